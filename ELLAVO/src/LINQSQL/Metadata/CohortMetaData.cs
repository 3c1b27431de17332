/*
 * Declares display attributes for cohort fields: CohortId is hidden from scaffolded UI, while
 * name, capacity and department get captions.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace ELLAVO.LINQSQL.Metadata
{
    public class CohortMetaData
    {
        [ScaffoldColumn(false)]
        public Object CohortId { get; set; }

        [DisplayName("Cohort Name")]
        public Object CohortName { get; set; }

        [DisplayName("Capacity")]
        public Object Capacity { get; set; }

        [DisplayName("Department")]
        public Object Department { get; set; }
    }
}
