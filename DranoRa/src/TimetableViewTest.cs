/*
 * Tests the timetable views from TimetableEventDAO and the sample-week dates from SettingsDAO,
 * using events that two Fixture instances reserve or generate. Each test builds its own fixtures,
 * then reads the views back and checks how events are grouped and checks ids, times and display
 * strings.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using ELLAVO.LINQSQL.DAO;
using ELLAVO.LINQSQL.Model;
using ELLAVO.LINQSQL.Views;

namespace DranoRa
{
    [TestClass]
    public class TimetableViewTest
    {
        [TestMethod]
        public void OneReservationViewPerCohortAndModule()
        {
            Fixture fixture = new Fixture();
            fixture.Reserve(fixture.Lecture, fixture.Hall, "Monday", "08:30", "10:30");
            fixture.Reserve(fixture.Lab, fixture.LabRoom, "Tuesday", "08:30", "10:30");
            Fixture other = new Fixture();
            // This fixture makes the reservation, but for the other fixture's cohort, so the event
            // must land in a separate view.
            fixture.Reserve(fixture.Lecture, fixture.Hall, "Wednesday", "08:30", "10:30", other.Cohort);
            // Generated events are not counted: the cohort's own view below still holds only its
            // two reservations.
            fixture.Generate(fixture.Lab);

            List<ReservationView> views = new TimetableEventDAO().getAllReservationViews(fixture.Semester);
            Assert.AreEqual(2, views.Count);
            ReservationView own = views.Single(v => v.Cohort == fixture.Cohort);
            Assert.AreEqual(2, own.ReservedEvent.Count);
            Assert.AreSame(fixture.Module, own.Module);
            // The view id is the cohort id and the module id joined by a semicolon.
            Assert.AreEqual(fixture.Cohort.CohortId + ";" + fixture.Module.ModuleId, own.ReservationViewId);
            Assert.AreEqual(1, views.Single(v => v.Cohort == other.Cohort).ReservedEvent.Count);
        }

        [TestMethod]
        public void CalendarViewsOnSampleWeek()
        {
            Fixture fixture = new Fixture();
            Fixture other = new Fixture();
            // The view drops the seconds of the start time, so 09:15:30 comes back as 09:15 on the
            // sample Tuesday.
            fixture.Reserve(fixture.Lecture, fixture.Hall, "Tuesday", "09:15:30", "11:15");
            fixture.Reserve(fixture.Lab, fixture.LabRoom, "Friday", "14:00", "16:00", other.Cohort);
            TimetableEventDAO dao = new TimetableEventDAO();

            Assert.AreEqual(2, dao.getTimetableEventsViewForSemester(fixture.Semester).Count);
            // With a null cohort, both events come back, the same as the whole-semester query.
            Assert.AreEqual(2, dao.getTimetableEventsViewBySemesterAndCohort(fixture.Semester, null).Count);
            TimetableEventView view = dao.getTimetableEventsViewBySemesterAndCohort(fixture.Semester, fixture.Cohort).Single();
            Assert.AreEqual(new DateTime(2009, 3, 24, 9, 15, 0), view.StartTime);
            Assert.AreEqual(new DateTime(2009, 3, 24, 11, 15, 0), view.EndTime);
            Assert.AreEqual("(" + fixture.Module.ModuleName + ")", view.CalendarDisplayString);
            Assert.AreEqual(view.TimetableEvent.TimetableEventId, view.TimetableEventId);
        }

        [TestMethod]
        public void SampleDateOfEachDayName()
        {
            SettingsDAO settings = new SettingsDAO();
            string[] names = { "Monday", "Tuesday", "Wednesday", "Thursday", "Friday", "Saturday", "Sunday" };
            for (int i = 0; i < names.Length; i++)
            {
                TimetableEvent e = new TimetableEvent { CourseDay = new CourseDay { CourseDayName = names[i] } };
                // Monday maps to the sample Monday, and each later name in the array adds one day,
                // so Sunday falls six days later.
                Assert.AreEqual(new DateTime(2009, 3, 23).AddDays(i), settings.getSampleDateForTimetableEvent(e));
            }
            // Day names are matched case-sensitively: a name that matches none, such as lowercase
            // "monday", falls back to today's date.
            TimetableEvent other = new TimetableEvent { CourseDay = new CourseDay { CourseDayName = "monday" } };
            Assert.AreEqual(DateTime.Today, settings.getSampleDateForTimetableEvent(other).Date);
        }
    }
}
