/*
 * Checks getCurrentSemester and getNextSemester against semesters dated relative to today. It also
 * checks the fallbacks when no semester contains today, and that areSemesterTimetablesGenerated
 * turns true once a semester has a timetable event.
 */
using System;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using ELLAVO.LINQSQL.DAO;
using ELLAVO.LINQSQL.Model;

namespace DranoRa
{
    /// <summary>
    /// The fixtures' semesters lie in 2009, so the semesters made here are the only current or
    /// next ones; each test removes its own.
    /// </summary>
    [TestClass]
    public class SemesterDAOTest
    {
        private static Semester Store(int fromDays, int toDays)
        {
            // Dates are offsets from today. For example, Store(-1, 30) runs from yesterday to 30
            // days ahead and so contains today, while Store(31, 120) starts the day after it ends.
            Semester semester = new Semester { SemesterId = Guid.NewGuid(), SemesterName = "Semester", StartDate = DateTime.Today.AddDays(fromDays), EndDate = DateTime.Today.AddDays(toDays) };
            new SemesterDAO().insert(semester);
            return semester;
        }

        [TestMethod]
        public void CurrentNextAndGenerated()
        {
            SemesterDAO dao = new SemesterDAO();
            Semester current = Store(-1, 30);
            Semester next = Store(31, 120);
            try
            {
                Assert.AreSame(current, dao.getCurrentSemester());
                Assert.AreSame(next, dao.getNextSemester());
            }
            finally
            {
                dao.remove(current);
                dao.remove(next);
            }

            Fixture fixture = new Fixture();
            // A new fixture semester has no timetable events yet, so it does not count as
            // generated.
            Assert.IsFalse(dao.areSemesterTimetablesGenerated(fixture.Semester));
            fixture.Reserve(fixture.Lecture, fixture.Hall, "Monday", "08:30", "10:30");
            // A single reservation is enough for the semester to count as generated.
            Assert.IsTrue(dao.areSemesterTimetablesGenerated(fixture.Semester));
        }

        [TestMethod]
        public void WithoutCurrentSemesterFallsBackToNextThenAny()
        {
            SemesterDAO dao = new SemesterDAO();
            new Fixture();
            // The later semester is stored first. getCurrentSemester returning the one starting in
            // 10 days shows the nearest upcoming semester is preferred over the first one stored.
            Semester later = Store(200, 300);
            Semester next = Store(10, 100);
            try
            {
                Assert.AreSame(next, dao.getCurrentSemester());
            }
            finally
            {
                dao.remove(later);
                dao.remove(next);
            }
            // With the upcoming semesters removed, a semester that started before today is still
            // returned, at least the fixture's 2009 one, rather than null.
            Semester any = dao.getCurrentSemester();
            Assert.IsNotNull(any);
            Assert.IsTrue(any.StartDate < DateTime.Today);
        }
    }
}
