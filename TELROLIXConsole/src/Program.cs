/*
 * Console helpers for the timetable data layer: writing an object to a file and reading it back,
 * calling a method by name through reflection, a time-window check, and two routines that build
 * and insert a timetable event. serialize and deserialize are a matched pair, and deserialize
 * reads back what serialize wrote. Both insert routines fill a TimetableEvent from existing rows
 * and pass it to TimetableEventDAO.insert. addTimetableEvent sets foreign-key ids, while
 * TimetableMain sets the related objects themselves.
 */
using System;
using System.Linq;
using System.Reflection;
using ELLAVO.LINQSQL.Helper;
using ELLAVO.LINQSQL.Model;
using ELLAVO.LINQSQL.DAO;
using ELLAVO.SQL;
using System.Runtime.Serialization.Formatters.Binary;
using System.IO;

namespace TELROLIXConsole
{
    class Program
    {
        /// <summary>
        /// FileMode.Create creates fileName or overwrites it, and the finally block closes the
        /// stream even when Serialize throws, so a failed write leaves only the bytes written
        /// before the error.
        /// </summary>
        public static void serialize(Object obj, string fileName)
        {
            Stream serializedFile = File.Open(fileName, FileMode.Create);
            BinaryFormatter serializer = new BinaryFormatter();
            try
            {
                serializer.Serialize(serializedFile, obj);
            }
            finally
            {
                serializedFile.Close();
            }
        }


        /// <summary>
        /// File.Open throws if the file does not exist; the graph comes back as an untyped Object
        /// that callers must cast, and the stream is closed whether or not Deserialize succeeds.
        /// </summary>
        public static Object deserialize(string fileName)
        {
            Stream serializedFile = File.Open(fileName, FileMode.Open);
            BinaryFormatter serializer = new BinaryFormatter();

            Object obj;
            try
            {
                obj = serializer.Deserialize(serializedFile);
            }
            finally
            {
                serializedFile.Close();
            }
            return obj;
        }

        public static void addTimetableEvent(string[] args)
        {
            TELROLIXDataContext context = new TELROLIXDataContext();
            TimetableEvent te = new TimetableEvent();
            te.TimetableEventId = Guid.NewGuid();

            // SingleOrDefault returns null when no module has exactly this name and throws when
            // more than one does, and mod is dereferenced on the next line.
            var modules = from m in context.Modules
                          where m.ModuleName.Equals("Distributed System")
                          select m;
            var mod = modules.SingleOrDefault();
            te.ModuleId = mod.ModuleId;
            // The module's first event is used, and ElementAt(0) throws
            // ArgumentOutOfRangeException if the module has no events.
            te.ModuleEventId = mod.ModuleEvents.ElementAt<ModuleEvent>(0).ModuleEventId;

            te.StartTime = TimeSpan.Parse("08:30");
            te.EndTime = TimeSpan.Parse("10:30");

            // ToList loads every course day, and every room on the next line, before the first is
            // taken, so the choice follows the order the database returns.
            te.CourseDayId = context.CourseDays.ToList().ElementAt(0).CourseDayId;
            te.RoomId = context.Rooms.ToList().ElementAt(0).RoomId;
            te.TimetableEventTypeId = new TimetableEventTypeDAO().getReservationEventType().TimetableEventTypeId;

            new TimetableEventDAO().insert(te);

        }

        /// <summary>
        /// Both comparisons are strict, so the ends of the window are excluded: with start 09:00,
        /// end 10:30 and event 10:30, eventtime &lt; endtime is false and this prints False.
        /// </summary>
        public static void MainTime(string[] args)
        {
            string start = "09:00";
            string end = "10:30";
            string evstart = "10:30";

            TimeSpan starttime = TimeSpan.Parse(start);
            TimeSpan endtime = TimeSpan.Parse(end);
            TimeSpan eventtime = TimeSpan.Parse(evstart);

            Console.WriteLine((eventtime > starttime) && (eventtime < endtime));
        }



        public static void RunClass(Assembly assembly, string className, string methodName)
        {
            // attempt to retrieve the type
            Type foundType = null;

            try
            {
                // className must be the full type name including its namespace; a name that is not
                // found gives null here instead of an exception, and the null then surfaces as the
                // error reported by the next catch.
                foundType = assembly.GetType(className);
            }
            catch (Exception eu)
            {
                Console.WriteLine("\n\nError - couldn't obtain classrd from " + className);

                Console.WriteLine("EXCEPTION OUTPUT\n" + eu.Message + "\n" + eu.InnerException);
                return;
            }



            MethodInfo foundMethod = null;
            // attmpt to retrieive the method
            try
            {
                // GetMethod(string) looks up a public method by name and throws
                // AmbiguousMatchException when the name is overloaded.
                foundMethod = foundType.GetMethod(methodName);
            }
            catch (Exception eu)
            {
                Console.WriteLine("\n\nError - couldn't obtain method " + methodName + " from " + className);

                Console.WriteLine("EXCEPTION OUTPUT\n" + eu.Message + "\n" + eu.InnerException);
                return;
            }

            // make an instance of the class to execute on
            object instance = Activator.CreateInstance(foundType);
            // execute the method on this instance of the foundtype

            foundMethod.Invoke(instance, null);

        }











        private static void TimetableMain(string[] args)
        {

            TimetableEventTypeDAO tetd = new TimetableEventTypeDAO();
            TimetableEventDAO tDAO = new TimetableEventDAO();
            LecturerDAO lecturerDAO = new LecturerDAO();
            CourseDayDAO cdDAO = new CourseDayDAO();
            TELROLIXDataContext uc = DataContextHelper.Context;

            TimetableEvent te = new TimetableEvent();

            // Each related object is the first row from its DAO's selectAll, so a table with no
            // rows leaves that reference null.
            te.CourseDay = (new CourseDayDAO()).selectAll().FirstOrDefault();
            te.Module = (new ModuleDAO()).selectAll().FirstOrDefault();
            te.ModuleEvent = (new ModuleEventDAO()).selectAll().FirstOrDefault();
            te.Room = (new RoomDAO()).selectAll().FirstOrDefault();
            te.Semester = (new SemesterDAO()).selectAll().FirstOrDefault();
            te.Cohort = (new CohortDAO()).selectAll().FirstOrDefault();
            te.TimetableEventType = (new TimetableEventTypeDAO()).selectAll().FirstOrDefault();




            // Both times come from the clock, so after 21:00 the end wraps past midnight: a start
            // of 22:15 gives an end of 01:15, which is earlier than the start.
            te.StartTime = DateTime.Now.TimeOfDay;
            te.EndTime = DateTime.Now.AddHours(3).TimeOfDay;
            te.TimetableEventId = Guid.NewGuid();


            tDAO.insert(te);

        }
    }
}
