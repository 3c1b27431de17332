/*
 * Checks room lookup by name, the search and allocation of rooms for unsaved timetable events, and
 * DAOUtils' facility check. The fixture's hall lacks the lab's facility, which only its lab room
 * has. Events from Fixture.Unsaved are released in finally blocks even when an assertion fails.
 */
using System;
using System.Collections.Generic;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using ELLAVO.LINQSQL.DAO;
using ELLAVO.LINQSQL.Exceptions;
using ELLAVO.LINQSQL.Model;
using ELLAVO.LINQSQL.Utils;

namespace DranoRa
{
    [TestClass]
    public class RoomDAOTest
    {
        [TestMethod]
        public void FindsRoomByName()
        {
            Fixture fixture = new Fixture();
            Assert.AreSame(fixture.Hall, new RoomDAO().findRoomByRoomName(fixture.Hall.RoomName));
            // An unknown room name gives null, not an exception.
            Assert.IsNull(new RoomDAO().findRoomByRoomName("No such room"));
        }

        [TestMethod]
        public void AllocatesFreeRoomWithTheFacilities()
        {
            Fixture fixture = new Fixture();
            // The hall is booked 08:30–10:30 and the lab room 14:30–16:30 on Monday. A 09:00–11:00
            // event therefore overlaps only the hall's booking.
            fixture.Reserve(fixture.Lecture, fixture.Hall, "Monday", "08:30", "10:30");
            fixture.Reserve(fixture.Lecture, fixture.LabRoom, "Monday", "14:30", "16:30");
            RoomDAO dao = new RoomDAO();
            TimetableEvent lecture = fixture.Unsaved(fixture.Lecture, "Monday");
            TimetableEvent lab = fixture.Unsaved(fixture.Lab, "Monday");
            try
            {
                lecture.StartTime = lab.StartTime = TimeSpan.Parse("09:00");
                lecture.EndTime = lab.EndTime = TimeSpan.Parse("11:00");
                // The lecture needs no facility, so the free lab room qualifies while the booked
                // hall does not. Listing free rooms leaves the event's Room unset.
                List<Room> free = dao.getRoomForTimetableEvent(lecture);
                CollectionAssert.Contains(free, fixture.LabRoom);
                CollectionAssert.DoesNotContain(free, fixture.Hall);
                Assert.IsNull(lecture.Room);
                lecture.Room = fixture.LabRoom;
                // Once Room is set, the check reports a clash for the booked hall and none for the
                // lab room at the same day and times.
                Assert.IsFalse(new TimetableEventDAO().isTimetableEventExistingForAnyModule(lecture));
                lecture.Room = fixture.Hall;
                Assert.IsTrue(new TimetableEventDAO().isTimetableEventExistingForAnyModule(lecture));

                // On Tuesday every room is free, and only the lab room has the lab's facility.
                lab.CourseDay = new CourseDayDAO().findByCourseDayName("Tuesday");
                // allocateRoomToTimetableEvent returns the event with its Room filled in.
                Assert.AreSame(fixture.LabRoom, dao.allocateRoomToTimetableEvent(lab).Room);
            }
            finally
            {
                Fixture.Release(lecture);
                Fixture.Release(lab);
            }
        }

        [TestMethod]
        public void NoFreeRoomWithTheFacilitiesThrows()
        {
            Fixture fixture = new Fixture();
            // The only room with the lab's facility is booked 08:30–12:30 on Wednesday. The hall
            // is free but lacks the facility, so a 10:30–12:30 lab gets RoomNotAvailableException
            // instead of a room.
            fixture.Reserve(fixture.Lecture, fixture.LabRoom, "Wednesday", "08:30", "12:30");
            TimetableEvent lab = fixture.Unsaved(fixture.Lab, "Wednesday");
            try
            {
                lab.StartTime = TimeSpan.Parse("10:30");
                lab.EndTime = TimeSpan.Parse("12:30");
                Assert.ThrowsException<RoomNotAvailableException>(() => new RoomDAO().allocateRoomToTimetableEvent(lab));
            }
            finally
            {
                Fixture.Release(lab);
            }
        }

        [TestMethod]
        public void RoomMatchesOnlyWhenItHasEveryRequiredFacility()
        {
            Facility projector = new Facility { FacilityId = Guid.NewGuid() };
            Facility computers = new Facility { FacilityId = Guid.NewGuid() };
            List<RoomFacility> room = new List<RoomFacility> { new RoomFacility { Facility = projector } };
            List<ModuleEventFacility> none = new List<ModuleEventFacility>();
            List<ModuleEventFacility> both = new List<ModuleEventFacility> { new ModuleEventFacility { Facility = projector }, new ModuleEventFacility { Facility = computers } };

            // An empty requirement list is met by any room, even one with no facilities. A
            // projector-only room meets a projector-only requirement but not projector plus
            // computers, so every required facility must be present.
            Assert.IsTrue(DAOUtils.doesRoomFacilitiesContainModuleEventFacilities(new List<RoomFacility>(), none));
            Assert.IsTrue(DAOUtils.doesRoomFacilitiesContainModuleEventFacilities(room, both.GetRange(0, 1)));
            Assert.IsFalse(DAOUtils.doesRoomFacilitiesContainModuleEventFacilities(room, both));
        }
    }
}
