/*
 * Finds the cohorts that take any module in a given semester, reading the cohort-module links
 * through the inherited Context.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ELLAVO.LINQSQL.Helper;
using ELLAVO.LINQSQL.Model;

namespace ELLAVO.LINQSQL.DAO
{
    public class CohortDAO:GenericDAO<Cohort, Guid>
    {

        public List<Cohort> findCohortsBySemester(Semester semester)
        {
            IQueryable<Cohort> cohorts = (from c in Context.CohortModules
                                                where c.Semester.Equals(semester)
                                                select c.Cohort);
            // A cohort linked to several modules in the semester yields one row per link, so
            // Distinct returns it once.
            return cohorts.Distinct().ToList<Cohort>();
        }

       
    }
}
