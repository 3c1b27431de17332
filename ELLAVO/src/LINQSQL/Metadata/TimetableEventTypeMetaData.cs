/*
 * Hides TimetableEventTypeId from scaffolded UI and captions the type name as Timetable Event Type
 * Name.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace ELLAVO.LINQSQL.Metadata
{
    public class TimetableEventTypeMetaData
    {
        [ScaffoldColumn(false)]
        public Object TimetableEventTypeId { get; set; }

        [DisplayName("Timetable Event Type Name")]
        public Object TimetableEventTypeName { get; set; }
    }
}
