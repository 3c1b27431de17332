/*
 * Returns the cohort modules belonging to one semester, filtering either a caller's list or, when
 * null is passed, the whole CohortModules table.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ELLAVO.LINQSQL.Model;

namespace ELLAVO.LINQSQL.DAO
{
    public class CohortModuleDAO : GenericDAO<CohortModule, Guid>
    {
        public List<CohortModule> getCohortModuleForSemester(List<CohortModule> cohortModules, Semester semester)
        {
            // Null loads every row into memory before filtering; an empty list is kept and yields
            // an empty result.
            if (cohortModules == null)
            {
                cohortModules = Context.CohortModules.ToList<CohortModule>();
            }

            IEnumerable<CohortModule> cohortModulesForSemester = cohortModules.Where(cohortModule => cohortModule.Semester.Equals(semester));
            return cohortModulesForSemester.ToList<CohortModule>();
        }

        public List<CohortModule> getCohortModulesForSemester(Semester semester)
        {
            return getCohortModuleForSemester(null, semester);
        }
    }
}
