/*
 * Hides TimetableEventId from scaffolding; the times, course day and event type set no
 * DisplayName, so they keep default display.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace ELLAVO.LINQSQL.Metadata
{
    public class TimetableEventMetaData
    {
        [ScaffoldColumn(false)]
        public Object TimetableEventId { get; set; }

        public Object StartTime { get; set; }
        
        public Object EndTime { get; set; }

        public Object CourseDay { get; set; }
        
        public Object TimetableEventType { get; set; }
    }
}
