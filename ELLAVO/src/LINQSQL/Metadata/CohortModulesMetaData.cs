/*
 * Gives the cohort-module link a display name; its three navigation properties carry no attributes
 * of their own.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace ELLAVO.LINQSQL.Metadata
{
    [DisplayName("Modules in Cohort")]
    public class CohortModulesMetaData
    {
        public Object Cohort { get; set; }

        public Object Module { get; set; }

        public Object Semester { get; set; }
    }
}
