/*
 * Sets up its rows through the DAOs, then fills the timetable in two ways: a reservation built
 * from foreign-key ids and stored with insert, and generated events that generate returns and save
 * stores. Both pass through the same TimetableEventDAO, which later reads them back through two
 * views for printing. The order matters: the cohort must be stored before reserving, and the
 * reservation must be stored before the unallocated events are asked for.
 */
using System;
using ELLAVO.LINQSQL.DAO;
using ELLAVO.LINQSQL.Model;
using ELLAVO.LINQSQL.Views;

namespace Example
{
    /// <summary>
    /// What a front end of ELLAVO does, against the database of the connection string in
    /// App.config: it sets up a semester, a cohort and a module of two module events, reserves a
    /// slot for one, generates the other, and prints the semester's calendar and reservations.
    /// </summary>
    class Program
    {
        static void Main(string[] args)
        {
            // The dates follow the run date, so a run on 10 January gives a semester ending 10
            // May.
            Semester semester = new Semester { SemesterId = Guid.NewGuid(), SemesterName = "Example semester", StartDate = DateTime.Today, EndDate = DateTime.Today.AddMonths(4) };
            new SemesterDAO().insert(semester);

            Department department = new Department { DepartmentId = Guid.NewGuid(), DepartmentName = "Computing", Location = "North campus" };
            CohortType fullTime = new CohortType { CohortTypeId = Guid.NewGuid(), CohortTypeName = "Full time", StartTime = TimeSpan.Parse("08:30"), EndTime = TimeSpan.Parse("20:30") };
            Cohort cohort = new Cohort { CohortId = Guid.NewGuid(), CohortName = "BSc Computing 1", Capacity = 40, Department = department, CohortType = fullTime };
            Module module = new Module { ModuleId = Guid.NewGuid(), ModuleName = "Distributed Systems", ModuleDescription = "Processes, messages and failures." };
            ModuleEventType lecture = new ModuleEventType { ModuleEventTypeId = Guid.NewGuid(), ModuleEventTypeName = "Lecture", TimeRequired = 2 };
            ModuleEventType lab = new ModuleEventType { ModuleEventTypeId = Guid.NewGuid(), ModuleEventTypeName = "Lab", TimeRequired = 2 };
            Facility computers = new Facility { FacilityId = Guid.NewGuid(), FacilityName = "Computers" };
            ModuleEvent lectureEvent = new ModuleEvent { ModuleEventId = Guid.NewGuid(), Module = module, ModuleEventType = lecture, Cohort = cohort, TimeRequired = 2 };
            ModuleEvent labEvent = new ModuleEvent { ModuleEventId = Guid.NewGuid(), Module = module, ModuleEventType = lab, Cohort = cohort, TimeRequired = 2 };
            // These link objects are kept in no variable and are reached only through the objects
            // they reference.
            new ModuleEventFacility { ModuleEvent = labEvent, Facility = computers };
            new CohortModule { Cohort = cohort, Module = module, Semester = semester };

            Building building = new Building { BuilidingId = Guid.NewGuid(), BuidlingName = "Babbage", Department = department };
            RoomType teaching = new RoomType { RoomTypeId = Guid.NewGuid(), RoomTypeName = "Teaching" };
            // Only computerRoom gets the Computers facility, which the lab event asks for.
            Room hall = new Room { RoomId = Guid.NewGuid(), RoomName = "B101", Capacity = 80, Building = building, RoomType = teaching };
            Room computerRoom = new Room { RoomId = Guid.NewGuid(), RoomName = "B202", Capacity = 40, Building = building, RoomType = teaching };
            new RoomFacility { Room = computerRoom, Facility = computers };
            // Every new object hangs off the cohort, the module or a room, so one save stores them all.
            new CohortDAO().insert(cohort);

            TimetableEventTypeDAO eventTypes = new TimetableEventTypeDAO();
            TimetableEventDAO timetableEvents = new TimetableEventDAO();
            // Course days are not created here, so a row named Monday must already exist.
            CourseDay monday = new CourseDayDAO().findByCourseDayName("Monday");

            // The reservation is set by ids rather than by objects, taking the lecture in the hall
            // on Monday from 08:30 to 10:30, the same 08:30 at which the full-time cohort type's
            // day starts.
            TimetableEvent reservation = new TimetableEvent
            {
                CohortId = cohort.CohortId, SemesterId = semester.SemesterId, ModuleId = module.ModuleId, RoomId = hall.RoomId,
                ModuleEventId = lectureEvent.ModuleEventId, CourseDayId = monday.CourseDayId,
                StartTime = TimeSpan.Parse("08:30"), EndTime = TimeSpan.Parse("10:30"),
                TimetableEventTypeId = eventTypes.getReservationEventType().TimetableEventTypeId
            };
            // The reservation has to be stored before the unallocated events are asked for, since
            // that query runs after it.
            timetableEvents.insert(reservation);

            foreach (ModuleEvent unallocated in timetableEvents.getUnallocatedModuleEventsBySemesterAndCohort(semester, cohort))
            {
                TimetableEvent generated = timetableEvents.generate(semester, cohort, unallocated);
                // Only the id, module and event type are set here; the rest comes from generate.
                // The generation type marks these rows apart from the reservation in the listing
                // below.
                generated.TimetableEventId = Guid.NewGuid();
                generated.Module = module;
                generated.TimetableEventType = eventTypes.getGenerationEventType();
                timetableEvents.save(generated);
            }

            Console.WriteLine("Calendar of " + semester.SemesterName + ", " + cohort.CohortName + ":");
            foreach (TimetableEventView view in timetableEvents.getTimetableEventsViewBySemesterAndCohort(semester, cohort))
            {
                TimetableEvent e = view.TimetableEvent;
                // The event type's name comes first, so reserved and generated rows can be told
                // apart. The start prints with its date, as in "yyyy-MM-dd 08:30", and the end
                // prints as its time alone.
                Console.WriteLine("  " + e.TimetableEventType.TimetableEventTypeName + " " + view.CalendarDisplayString + " "
                    + e.ModuleEvent.ModuleEventType.ModuleEventTypeName + ": " + e.CourseDay.CourseDayName + " "
                    + view.StartTime.ToString("yyyy-MM-dd HH:mm") + " to " + view.EndTime.ToString("HH:mm") + " in " + e.Room.RoomName);
            }
            Console.WriteLine("Reservations:");
            foreach (ReservationView view in timetableEvents.getAllReservationViews(semester))
            {
                // ReservedEvent.Count is the number of reserved events that the view groups for
                // the module, the cohort and the day.
                Console.WriteLine("  " + view.Module.ModuleName + " for " + view.Cohort.CohortName + ": " + view.ReservedEvent.Count + " reserved on " + view.CourseDay.CourseDayName);
            }
        }
    }
}
