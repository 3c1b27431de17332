using System;
using ELLAVO.LINQSQL.DAO;
using ELLAVO.LINQSQL.Model;

namespace DranoRa
{
    /// <summary>
    /// Rows of one test, all with new keys, stored through the project's DAOs: a semester of
    /// 2009 (so that it is neither current nor next), a cohort taking one module in it, the
    /// module's lecture and lab (the lab needs a facility of this fixture alone), and two rooms,
    /// of which only the second has that facility.
    /// </summary>
    public class Fixture
    {
        public Semester Semester;
        public Cohort Cohort;
        public Module Module;
        public ModuleEvent Lecture;
        public ModuleEvent Lab;
        public Facility Facility;
        public Room Hall;
        public Room LabRoom;

        public Fixture()
        {
            string tag = Guid.NewGuid().ToString("N").Substring(0, 8);
            Semester = new Semester { SemesterId = Guid.NewGuid(), SemesterName = "S " + tag, StartDate = new DateTime(2009, 1, 5), EndDate = new DateTime(2009, 6, 26) };
            Department department = new Department { DepartmentId = Guid.NewGuid(), DepartmentName = "D " + tag, Location = "L " + tag };
            CohortType cohortType = new CohortType { CohortTypeId = Guid.NewGuid(), CohortTypeName = "T " + tag, StartTime = TimeSpan.Parse("08:30"), EndTime = TimeSpan.Parse("20:30") };
            Cohort = new Cohort { CohortId = Guid.NewGuid(), CohortName = "C " + tag, Capacity = 30, Department = department, CohortType = cohortType };
            Module = new Module { ModuleId = Guid.NewGuid(), ModuleName = "M " + tag, ModuleDescription = "Module " + tag };
            ModuleEventType eventType = new ModuleEventType { ModuleEventTypeId = Guid.NewGuid(), ModuleEventTypeName = "E " + tag };
            Facility = new Facility { FacilityId = Guid.NewGuid(), FacilityName = "F " + tag };
            Lecture = new ModuleEvent { ModuleEventId = Guid.NewGuid(), Module = Module, ModuleEventType = eventType, Cohort = Cohort, TimeRequired = 2 };
            Lab = new ModuleEvent { ModuleEventId = Guid.NewGuid(), Module = Module, ModuleEventType = eventType, Cohort = Cohort, TimeRequired = 2 };
            new ModuleEventFacility { ModuleEvent = Lab, Facility = Facility };
            new CohortModule { Cohort = Cohort, Module = Module, Semester = Semester };
            Building building = new Building { BuilidingId = Guid.NewGuid(), BuidlingName = "B " + tag, Department = department };
            RoomType roomType = new RoomType { RoomTypeId = Guid.NewGuid(), RoomTypeName = "R " + tag };
            Hall = new Room { RoomId = Guid.NewGuid(), RoomName = "Hall " + tag, Capacity = 60, Building = building, RoomType = roomType };
            LabRoom = new Room { RoomId = Guid.NewGuid(), RoomName = "Lab " + tag, Capacity = 30, Building = building, RoomType = roomType };
            new RoomFacility { Room = LabRoom, Facility = Facility };
            new CohortDAO().insert(Cohort);
        }

        /// <summary>
        /// Reserves a slot in this semester through TimetableEventDAO.insert, as a front end does,
        /// for this fixture's cohort unless another is given.
        /// </summary>
        public TimetableEvent Reserve(ModuleEvent moduleEvent, Room room, string day, string start, string end, Cohort cohort = null)
        {
            TimetableEvent reservation = new TimetableEvent
            {
                CohortId = (cohort ?? Cohort).CohortId, SemesterId = Semester.SemesterId, ModuleId = Module.ModuleId, RoomId = room.RoomId,
                ModuleEventId = moduleEvent.ModuleEventId, CourseDayId = new CourseDayDAO().findByCourseDayName(day).CourseDayId,
                StartTime = TimeSpan.Parse(start), EndTime = TimeSpan.Parse(end),
                TimetableEventTypeId = new TimetableEventTypeDAO().getReservationEventType().TimetableEventTypeId
            };
            new TimetableEventDAO().insert(reservation);
            return reservation;
        }

        /// <summary>Generates the module event and stores it as the example program does.</summary>
        public TimetableEvent Generate(ModuleEvent moduleEvent)
        {
            TimetableEventDAO dao = new TimetableEventDAO();
            TimetableEvent generated = dao.generate(Semester, Cohort, moduleEvent);
            generated.TimetableEventId = Guid.NewGuid();
            generated.Module = Module;
            generated.TimetableEventType = new TimetableEventTypeDAO().getGenerationEventType();
            dao.save(generated);
            return generated;
        }

        /// <summary>
        /// An unsaved event of the cohort for the module event on the day. Release must be called
        /// after use, or the shared context would insert it at its next save.
        /// </summary>
        public TimetableEvent Unsaved(ModuleEvent moduleEvent, string day)
        {
            return new TimetableEvent { ModuleEvent = moduleEvent, Cohort = Cohort, Semester = Semester, CourseDay = new CourseDayDAO().findByCourseDayName(day) };
        }

        public static void Release(TimetableEvent timetableEvent)
        {
            timetableEvent.ModuleEvent = null;
            timetableEvent.Cohort = null;
            timetableEvent.Semester = null;
            timetableEvent.CourseDay = null;
            timetableEvent.Room = null;
            timetableEvent.Module = null;
        }
    }
}
