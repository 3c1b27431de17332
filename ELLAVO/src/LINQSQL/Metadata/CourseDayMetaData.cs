/*
 * Marks course-day fields for scaffolding: the id and DisplayOrder are hidden, CourseDayName shows
 * read-only, and Enabled stays editable.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace ELLAVO.LINQSQL.Metadata
{
    public class CourseDayMetaData
    {
        [ScaffoldColumn(false)]
        public Object CourseDayId { get; set; }

        [ReadOnly(true)]
        public Object CourseDayName { get; set; }

        public Object Enabled { get; set; }

        [ScaffoldColumn(false)]
        public Object DisplayOrder { get; set; }
    }
}
