/*
 * Hides SemesterId from scaffolded UI and gives the semester name and its start and end dates
 * readable captions.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace ELLAVO.LINQSQL.Metadata
{
    public class SemesterMetaData
    {
        [ScaffoldColumn(false)]
        public Object SemesterId { get; set; }

        [DisplayName("Semester Name")]
        public Object SemesterName { get; set; }

        [DisplayName("Start Date")]
        public Object StartDate { get; set; }

        [DisplayName("End Date")]
        public Object EndDate { get; set; }
    }
}
