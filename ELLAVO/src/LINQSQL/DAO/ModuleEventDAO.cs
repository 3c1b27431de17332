/*
 * Queries module events and splits a module's events into those a semester's timetable already
 * uses and those it does not. The unallocated list is worked out in memory from the allocated
 * query's result, so it depends on that query and on the module's loaded ModuleEvents.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ELLAVO.LINQSQL.Helper;
using ELLAVO.LINQSQL.Model;
using ELLAVO.LINQSQL.Validator;

namespace ELLAVO.LINQSQL.DAO
{
    public class ModuleEventDAO:GenericDAO<ModuleEvent, Guid>
    {
        public List<ModuleEvent> findModuleEventByModuleId(Guid moduleId)
        {
            IQueryable<ModuleEvent> moduleEvents = (from m in Context.ModuleEvents
                                   where m.Module.ModuleId.Equals(moduleId)
                                   select m);
            return moduleEvents.ToList<ModuleEvent>();
        }

        /// <summary>
        /// Matches on the Module entity rather than its id, and drops repeated rows with Distinct.
        /// </summary>
        public List<ModuleEvent> findModuleEventByModule(Module module)
        {
            IQueryable<ModuleEvent> moduleEvents = (from m in Context.ModuleEvents
                                   where m.Module.Equals(module)
                                   select m);
            return moduleEvents.Distinct().ToList<ModuleEvent>();
        }

        public List<ModuleEvent> getAllocatedModuleEventBySemesterAndModule(Semester semester, Module module)
        {
            // Takes the module event of every timetable event for this module and semester; there
            // is no Distinct, so an event used twice appears twice.
            IQueryable<ModuleEvent> result =(from timetableEvent in Context.TimetableEvents
                                             where timetableEvent.Module.Equals(module) && timetableEvent.Semester.Equals(semester)
                                             select timetableEvent.ModuleEvent);
            return result.ToList<ModuleEvent>();
        }

        /// <summary>
        /// Example: a module with events A, B and C whose timetable in this semester uses A gives B
        /// and C, in the order of module.ModuleEvents.
        /// </summary>
        public List<ModuleEvent> getUnAllocatedModuleEventBySemesterAndModule(Semester semester, Module module)
        {
            List<ModuleEvent> filteredModuleEvents = new List<ModuleEvent>();
            List<ModuleEvent> allocatedModuleEvents = getAllocatedModuleEventBySemesterAndModule(semester, module);
            foreach (ModuleEvent moduleEvent in module.ModuleEvents)
            {
                // Contains compares with Equals, so matching relies on how ModuleEvent defines
                // equality.
                if (!allocatedModuleEvents.Contains(moduleEvent))
                    filteredModuleEvents.Add(moduleEvent);
            }
            return filteredModuleEvents;
        }
    }
}
