/*
 * Hides DepartmentId from scaffolded views and gives the department name and location readable
 * captions.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace ELLAVO.LINQSQL.Metadata
{
    public class DepartmentMetaData
    {
        [ScaffoldColumn(false)]
        public Object DepartmentId { get; set; }

        [DisplayName("Department Name")]
        public Object DepartmentName { get; set; }

        [DisplayName("Location")]
        public Object Location { get; set; }
    }
}
