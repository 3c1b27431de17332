using System;
using System.Collections.Generic;
using System.Linq;
using ELLAVO.LINQSQL.Model;

namespace ELLAVO.LINQSQL.DAO
{
    /// <summary>
    /// Data access for Module entities; inherits the generic find and select operations keyed by
    /// Guid.
    /// </summary>
    public class ModuleDAO : GenericDAO<Module,Guid>
    {
        CohortDAO cohortDAO = new CohortDAO();

        /// <summary>
        /// Looks up the cohort first so the module query can compare against a loaded Cohort entity
        /// rather than a raw id.
        /// </summary>
        public List<Module> findModulesByCohortId(Guid cohortId)
        {
            Cohort cohort = cohortDAO.findById(cohortId);
            return findModulesByCohort(cohort);
        }

        /// <summary>
        /// Find the list of all modules that belong to a particular cohort
        /// </summary>
        /// <param name="cohort">Cohort object</param>
        /// <returns>List of modules</returns>
        public List<Module> findModulesByCohort(Cohort cohort)
        {
            // Modules are reached through the CohortModules link table, so a module linked to the
            // cohort more than once appears once per link.
            var modules = from m in Context.CohortModules
                          where (m.Cohort.Equals(cohort))
                          select m.Module;

            return modules.ToList();
        }

        /// <summary>
        /// Find the list of all modules that belong to a particular cohort and semester
        /// </summary>
        /// <param name="cohort">Cohort</param>
        /// <param name="semester">Semester</param>
        public List<Module> findModulesByCohortAndSemester(Cohort cohort, Semester semester)
        {
            // Both cohort and semester must match on the same link row; a module taught to the
            // cohort in another semester is excluded.
            var modules = from m in Context.CohortModules
                          where (m.Cohort.Equals(cohort) && m.Semester.Equals(semester))
                          select m.Module;

            return modules.ToList();
        }

        

    }
}
