/*
 * Checks how TimetableEventDAO stores reservations and generates events. Generation tries course
 * days from Monday and the cohort type's 08:30–20:30 day in steps of the event's two hours,
 * skipping slots where the cohort is busy or every room with the needed facilities is taken.
 * Further tests cover the slot stepping itself and a module's events with unsaved placeholders.
 * They also cover cohort busy checks, reservation validity, the events counted as used and the
 * unallocated module events of a cohort.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using ELLAVO.LINQSQL.DAO;
using ELLAVO.LINQSQL.Exceptions;
using ELLAVO.LINQSQL.Model;

namespace DranoRa
{
    [TestClass]
    public class TimetableEventDAOTest
    {
        private static TimeSpan Time(string time)
        {
            return TimeSpan.Parse(time);
        }

        [TestMethod]
        public void ReservedSlotIsStored()
        {
            Fixture fixture = new Fixture();
            fixture.Reserve(fixture.Lecture, fixture.Hall, "Monday", "08:30", "10:30");
            // Single both fetches the event and asserts that the new semester holds no other.
            TimetableEvent stored = new TimetableEventDAO().getTimetableEventsForSemester(fixture.Semester).Single();
            Assert.AreSame(fixture.Hall, stored.Room);
            Assert.AreSame(fixture.Lecture, stored.ModuleEvent);
            Assert.AreEqual("Monday", stored.CourseDay.CourseDayName);
            Assert.AreEqual(Time("08:30"), stored.StartTime);
            Assert.AreEqual(Time("10:30"), stored.EndTime);
            // Reserve takes its type from getReservationEventType, whose stored name must be
            // "Reservation".
            Assert.AreEqual("Reservation", stored.TimetableEventType.TimetableEventTypeName);
            Assert.AreSame(stored, new TimetableEventDAO().findById(stored.TimetableEventId));
        }

        [TestMethod]
        public void GeneratesFirstFreeSlotInRoomWithFacilities()
        {
            Fixture fixture = new Fixture();
            // With nothing booked, the lab lands in the first slot, Monday 08:30–10:30, in the lab
            // room, the only room with its facility.
            TimetableEvent generated = fixture.Generate(fixture.Lab);
            Assert.AreEqual("Monday", generated.CourseDay.CourseDayName);
            Assert.AreEqual(Time("08:30"), generated.StartTime);
            Assert.AreEqual(Time("10:30"), generated.EndTime);
            Assert.AreSame(fixture.LabRoom, generated.Room);
            Assert.AreSame(generated, new TimetableEventDAO().findById(generated.TimetableEventId));
        }

        /// <summary>
        /// The one-minute timeout makes a generation that never finds a result fail instead of
        /// holding up the run.
        /// </summary>
        [TestMethod, Timeout(60000)]
        public void GenerateMovesOnWhenCohortOrRoomIsTakenOrDayIsFull()
        {
            Fixture fixture = new Fixture();
            // The cohort's own lecture fills Monday 08:30–10:30, so the lab is placed in the next
            // slot, 10:30–12:30.
            fixture.Reserve(fixture.Lecture, fixture.Hall, "Monday", "08:30", "10:30");
            TimetableEvent afterCohort = fixture.Generate(fixture.Lab);
            Assert.AreEqual("Monday", afterCohort.CourseDay.CourseDayName);
            Assert.AreEqual(Time("10:30"), afterCohort.StartTime);

            // Another cohort holds the only room with the facility until 10:30; a room counts as
            // taken by an event that ends at or after the new start and starts before its end.
            Fixture roomTaken = new Fixture();
            // The booking is for the first fixture's cohort, so roomTaken's own cohort stays free.
            // The 10:30–12:30 slot is still taken because the booking ends exactly at 10:30, which
            // puts the lab at 12:30.
            roomTaken.Reserve(roomTaken.Lecture, roomTaken.LabRoom, "Monday", "08:30", "10:30", fixture.Cohort);
            TimetableEvent afterRoom = roomTaken.Generate(roomTaken.Lab);
            Assert.AreEqual("Monday", afterRoom.CourseDay.CourseDayName);
            Assert.AreEqual(Time("12:30"), afterRoom.StartTime);

            Fixture dayFull = new Fixture();
            // A booking from 08:30 to 20:30 fills the cohort's whole Monday, so generation moves
            // on to Tuesday's first slot.
            dayFull.Reserve(dayFull.Lecture, dayFull.Hall, "Monday", "08:30", "20:30");
            TimetableEvent nextDay = dayFull.Generate(dayFull.Lab);
            Assert.AreEqual("Tuesday", nextDay.CourseDay.CourseDayName);
            Assert.AreEqual(Time("08:30"), nextDay.StartTime);

            // No room has a facility that this lab also needs: the overrun on the week's last day
            // ends the search, with the times reset and no room.
            Fixture noRoom = new Fixture();
            // The new facility is linked to the lab and stored through ModuleEventDAO.save()
            // before generating; no room has it.
            new ModuleEventFacility { ModuleEvent = noRoom.Lab, Facility = new Facility { FacilityId = Guid.NewGuid(), FacilityName = "None " + noRoom.Module.ModuleName } };
            new ModuleEventDAO().save();
            // generate is called directly instead of Fixture.Generate, so the roomless result is
            // never saved, and it is released in finally.
            TimetableEvent none = new TimetableEventDAO().generate(noRoom.Semester, noRoom.Cohort, noRoom.Lab);
            try
            {
                Assert.AreEqual("Friday", none.CourseDay.CourseDayName);
                Assert.AreEqual(TimeSpan.Zero, none.StartTime);
                Assert.IsNull(none.Room);
            }
            finally
            {
                Fixture.Release(none);
            }
        }

        [TestMethod]
        public void SlotsPackFromOpeningUntilClosing()
        {
            Fixture fixture = new Fixture();
            TimetableEventDAO dao = new TimetableEventDAO();
            TimetableEvent monday = fixture.Unsaved(fixture.Lab, "Monday");
            TimetableEvent friday = fixture.Unsaved(fixture.Lab, "Friday");
            try
            {
                // Each call moves the event one two-hour slot on. From zero times it goes to
                // 08:30–10:30, then to 10:30–12:30.
                dao.getNextMatchingTime(monday);
                Assert.AreEqual(Time("08:30"), monday.StartTime);
                Assert.AreEqual(Time("10:30"), monday.EndTime);
                dao.getNextMatchingTime(monday);
                Assert.AreEqual(Time("10:30"), monday.StartTime);
                Assert.AreEqual(Time("12:30"), monday.EndTime);

                // From an end of 18:30, the next slot ends at 20:30, the closing time. One more
                // step would pass it, so the call throws ExceedingMatchingTimeException and resets
                // the start to zero.
                monday.EndTime = Time("18:30");
                dao.getNextMatchingTime(monday);
                Assert.AreEqual(Time("20:30"), monday.EndTime);
                Assert.ThrowsException<ExceedingMatchingTimeException>(() => dao.getNextMatchingTime(monday));
                Assert.AreEqual(TimeSpan.Zero, monday.StartTime);

                friday.StartTime = Time("18:30");
                friday.EndTime = Time("20:30");
                // The same overrun on Friday, the last enabled day, throws
                // NonMatchingTimeException instead.
                Assert.ThrowsException<NonMatchingTimeException>(() => dao.getNextMatchingTime(friday));

                monday.StartTime = Time("18:30");
                monday.EndTime = Time("20:30");
                // allocateTimeToTimetableEvent absorbs both exceptions. After the Monday overrun
                // it returns the same event object, and after the Friday one it returns null.
                Assert.AreSame(monday, dao.allocateTimeToTimetableEvent(monday));
                friday.StartTime = Time("18:30");
                friday.EndTime = Time("20:30");
                Assert.IsNull(dao.allocateTimeToTimetableEvent(friday));
            }
            finally
            {
                Fixture.Release(monday);
                Fixture.Release(friday);
            }
        }

        [TestMethod]
        public void EventsOfModuleWithPlaceholders()
        {
            Fixture fixture = new Fixture();
            fixture.Reserve(fixture.Lecture, fixture.Hall, "Monday", "08:30", "10:30");
            TimetableEventDAO dao = new TimetableEventDAO();
            // One entry per module event comes back: the stored lecture reservation, and for the
            // unallocated lab a placeholder with an empty id that carries the lab and the module.
            List<TimetableEvent> events = dao.findTimetableEventsByModuleId(fixture.Module.ModuleId);
            try
            {
                Assert.AreEqual(2, events.Count);
                TimetableEvent placeholder = events.Single(e => e.TimetableEventId == Guid.Empty);
                Assert.AreSame(fixture.Lab, placeholder.ModuleEvent);
                Assert.AreSame(fixture.Module, placeholder.Module);
            }
            finally
            {
                events.Where(e => e.TimetableEventId == Guid.Empty).ToList().ForEach(Fixture.Release);
            }

            // Once the lab is also reserved, findTimetableEventsForModule, given the module
            // object, returns only stored events.
            fixture.Reserve(fixture.Lab, fixture.LabRoom, "Tuesday", "08:30", "10:30");
            Assert.IsTrue(dao.findTimetableEventsForModule(fixture.Module).All(e => e.TimetableEventId != Guid.Empty));
        }

        [TestMethod]
        public void CohortBusyReservationValidUsedAndUnallocated()
        {
            Fixture fixture = new Fixture();
            TimetableEventDAO dao = new TimetableEventDAO();
            CollectionAssert.AreEquivalent(new[] { fixture.Lecture, fixture.Lab }, dao.getUnallocatedModuleEventsBySemesterAndCohort(fixture.Semester, fixture.Cohort));

            fixture.Reserve(fixture.Lecture, fixture.Hall, "Thursday", "08:30", "10:30");
            // Reserving the lecture on Thursday 08:30–10:30 leaves only the lab unallocated.
            CollectionAssert.AreEqual(new[] { fixture.Lab }, dao.getUnallocatedModuleEventsBySemesterAndCohort(fixture.Semester, fixture.Cohort));
            TimetableEvent probe = fixture.Unsaved(fixture.Lab, "Thursday");
            try
            {
                // The probe's end time stays unset. A start of 09:30 falls inside the lecture, so
                // the cohort is busy; a start of 10:30, exactly when the lecture ends, does not
                // count.
                probe.StartTime = Time("09:30");
                Assert.IsTrue(dao.isCohortBusy(probe));
                probe.StartTime = Time("10:30");
                Assert.IsFalse(dao.isCohortBusy(probe));
            }
            finally
            {
                Fixture.Release(probe);
            }

            TimetableEvent sundayLab = fixture.Reserve(fixture.Lab, fixture.LabRoom, "Sunday", "08:30", "10:30");
            // With every module event reserved, the method returns null rather than an empty list.
            Assert.IsNull(dao.getUnallocatedModuleEventsBySemesterAndCohort(fixture.Semester, fixture.Cohort));
            // The result is filtered to this semester. Both reservations come back for the lab,
            // the Thursday lecture and the Sunday lab, so the list is not limited to the given
            // module event.
            List<TimetableEvent> used = dao.getUsedTimetableEvents(fixture.Lab).Where(e => e.SemesterId == fixture.Semester.SemesterId).ToList();
            Assert.AreEqual(2, used.Count);
            Assert.IsTrue(used.Any(e => e.CourseDayId == sundayLab.CourseDayId));
            TimetableEvent sunday = fixture.Unsaved(fixture.Lab, "Sunday");
            try
            {
                // Against the Sunday lab booked 08:30–10:30, starts of 12:00 and 08:00 are valid,
                // but 09:30, inside the booking, is not.
                sunday.StartTime = Time("12:00");
                Assert.IsTrue(dao.isReservationValid(sunday));
                sunday.StartTime = Time("08:00");
                Assert.IsTrue(dao.isReservationValid(sunday));
                sunday.StartTime = Time("09:30");
                Assert.IsFalse(dao.isReservationValid(sunday));
            }
            finally
            {
                Fixture.Release(sunday);
            }
        }
    }
}
