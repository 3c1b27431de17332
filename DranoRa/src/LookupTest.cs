/*
 * Uses two fixtures, each with its own semester, cohort and module, to check that the cohort,
 * module and module event lookups return only the rows of the semester, cohort or module asked
 * for. The second fixture supplies a semester that the first cohort does not take. A second test
 * checks that a reservation moves a module event from the unallocated list to the allocated one.
 */
using System;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using ELLAVO.LINQSQL.DAO;
using ELLAVO.LINQSQL.Model;

namespace DranoRa
{
    [TestClass]
    public class LookupTest
    {
        [TestMethod]
        public void CohortsModulesAndModuleEventsOfSemester()
        {
            Fixture fixture = new Fixture();
            Fixture other = new Fixture();

            // The other fixture's cohort belongs to a different semester, so exactly one cohort
            // must come back.
            CollectionAssert.AreEqual(new[] { fixture.Cohort }, new CohortDAO().findCohortsBySemester(fixture.Semester));
            CohortModule cohortModule = new CohortModuleDAO().getCohortModulesForSemester(fixture.Semester)[0];
            Assert.AreSame(fixture.Module, cohortModule.Module);
            // The cohort takes one module in the semester, so the list holds exactly one entry,
            // and it carries the fixture's own Module object.
            Assert.AreEqual(1, new CohortModuleDAO().getCohortModulesForSemester(fixture.Semester).Count);

            ModuleDAO modules = new ModuleDAO();
            CollectionAssert.AreEqual(new[] { fixture.Module }, modules.findModulesByCohort(fixture.Cohort));
            CollectionAssert.AreEqual(new[] { fixture.Module }, modules.findModulesByCohortId(fixture.Cohort.CohortId));
            CollectionAssert.AreEqual(new[] { fixture.Module }, modules.findModulesByCohortAndSemester(fixture.Cohort, fixture.Semester));
            // Asking with the other fixture's semester gives an empty list, not null, since the
            // cohort takes its module only in its own semester.
            Assert.AreEqual(0, modules.findModulesByCohortAndSemester(fixture.Cohort, other.Semester).Count);

            ModuleEventDAO moduleEvents = new ModuleEventDAO();
            // AreEquivalent ignores order, so the lecture and the lab may come back in either
            // order.
            CollectionAssert.AreEquivalent(new[] { fixture.Lecture, fixture.Lab }, moduleEvents.findModuleEventByModule(fixture.Module));
            CollectionAssert.AreEquivalent(new[] { fixture.Lecture, fixture.Lab }, moduleEvents.findModuleEventByModuleId(fixture.Module.ModuleId));
        }

        [TestMethod]
        public void AllocatedAndUnallocatedModuleEvents()
        {
            Fixture fixture = new Fixture();
            ModuleEventDAO dao = new ModuleEventDAO();
            CollectionAssert.AreEquivalent(new[] { fixture.Lecture, fixture.Lab }, dao.getUnAllocatedModuleEventBySemesterAndModule(fixture.Semester, fixture.Module));

            // Reserving the lecture creates a timetable event for it in the semester, which moves
            // it to the allocated list and leaves only the lab unallocated.
            fixture.Reserve(fixture.Lecture, fixture.Hall, "Monday", "08:30", "10:30");
            CollectionAssert.AreEqual(new[] { fixture.Lecture }, dao.getAllocatedModuleEventBySemesterAndModule(fixture.Semester, fixture.Module));
            CollectionAssert.AreEqual(new[] { fixture.Lab }, dao.getUnAllocatedModuleEventBySemesterAndModule(fixture.Semester, fixture.Module));
        }
    }
}
