/*
 * Console entry point plus ad-hoc routines that work on the timetable database. Main only prints a
 * weekday number. Three routines build TimetableEvent rows from existing modules, course days and
 * rooms and insert them through TimetableEventDAO, one asks TimetableEventDAO.generate to place an
 * unallocated module event, and Main22 counts events per course day. genericsql inserts a Building
 * row with hand-written parameterized SQL through ConnectionManager. update is a separate executor
 * that opens its own connection for each non-query command.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data.SqlClient;
using System.Configuration;
using System.Data;
using ELLAVO.LINQSQL.Helper;
using ELLAVO.LINQSQL.Model;
using ELLAVO.LINQSQL.DAO;
using ELLAVO.SQL;

namespace TELROLIXConsole
{
    class SQLConsoleProgram
    {
        public static void Main(string[] args)
        {
            

            // Casting DayOfWeek gives Sunday as 0 through Saturday as 6, so this prints the number
            // for the fixed date.
            DateTime d = new DateTime(2009, 3, 21);
            Console.WriteLine((int) d.DayOfWeek);
        }

        public static void TestTimetableEventGeneration()
        {
            Semester semester = new SemesterDAO().findById(new Guid("00000000-0000-0000-0000-000000000000"));

            // Narrows the semester's cohort modules to those for one module id, which gives access
            // to both the module and its cohort.
            var cms = from cm in semester.CohortModules
                      where cm.ModuleId.Equals(new Guid("7B6691F4-F081-4163-A518-329E7CDB176F"))
                      select cm;

            // SingleOrDefault throws if more than one cohort module matches and returns null if
            // none does, and cohortModule is dereferenced below.
            CohortModule cohortModule = cms.SingleOrDefault();

            ModuleEventDAO meDAO = new ModuleEventDAO();
            // The candidates are the module's events not yet allocated in this semester, and the
            // first of them is handed to generate.
            List<ModuleEvent> unallocatedModuleEvents = meDAO.getUnAllocatedModuleEventBySemesterAndModule(semester, cohortModule.Module);

            Console.WriteLine("Generating");
            // ElementAt(0) throws ArgumentOutOfRangeException when no unallocated event remains;
            // CourseDay and Room on the returned event are read below, so generate must fill both.
            TimetableEvent e = new TimetableEventDAO().generate(semester, cohortModule.Cohort, unallocatedModuleEvents.ElementAt(0));

            Console.WriteLine("Module Event = " + e.ModuleEventId);
            Console.WriteLine("Generated Day = " + e.CourseDay.CourseDayName);
            Console.WriteLine("Generated Start Time = " + e.StartTime);
            Console.WriteLine("Generated End Time = " + e.EndTime);
            Console.WriteLine("Generated Room = " + e.Room.RoomName);
           

          

        }

        /// <summary>
        /// For each course day this loads the timetable events whose CourseDay equals that day and
        /// prints their count.
        /// </summary>
        public static void Main22(string[] args)
        {

            // This uses the context shared through DataContextHelper, not a fresh TELROLIXDataContext.
            TELROLIXDataContext dc = DataContextHelper.Context;

            
            //for a module what times and days does it have anyting in?


            //query find the module event

            var me = (from e in dc.ModuleEvents
                  where e.ModuleId.Equals(new Guid("7B6691F4-F081-4163-A518-329E7CDB176F"))
                  select e).SingleOrDefault();


            //iterater through the days and find out what events have been assigned to those days
            foreach (CourseDay day in dc.CourseDays)
            {

                //find the time table events that  match this day
                var events = (from e in dc.TimetableEvents
                              where e.CourseDay.Equals(day)
                              select e).ToList<TimetableEvent>();


                // events has been materialized by ToList, so Count is a list count and a day with
                // no events prints 0.
                Console.WriteLine("Course Day Events found for " + day.CourseDayName + "   = " + events.Count);

                foreach (var item in events)
                {
                    
                }


            }


        
        }


        /// <summary>
        /// Builds a reservation for the module named Distributed System on the named day and in the
        /// named room, with start and end times taken from SettingsDAO.
        /// </summary>
        public static void FillDayWithEvent(string courseDayName, string roomName)
        {
            TELROLIXDataContext context = new TELROLIXDataContext();
            TimetableEvent te = new TimetableEvent();
            te.TimetableEventId = Guid.NewGuid();

            var modules = from m in context.Modules
                          where m.ModuleName.Equals("Distributed System")
                          select m;
            Module mod = modules.SingleOrDefault();
            te.ModuleId = mod.ModuleId;
            te.ModuleEventId = mod.ModuleEvents.ElementAt<ModuleEvent>(0).ModuleEventId;

            var settings = new SettingsDAO();
            te.StartTime = settings.getStartTime();
            te.EndTime = settings.getEndTime();

            // Day and room are found by name and their ids are read straight away, so both names
            // must match existing rows.
            te.CourseDayId = new CourseDayDAO().findByCourseDayName(courseDayName).CourseDayId;
            te.RoomId = new RoomDAO().findRoomByRoomName(roomName).RoomId;
            te.TimetableEventTypeId = new TimetableEventTypeDAO().getReservationEventType().TimetableEventTypeId;

            new TimetableEventDAO().insert(te);

        
        }

        /// <summary>
        /// Follows the same steps as FillDayWithEvent but with fixed times of 10:30 to 12:30 and
        /// the first course day and room in database order; TimeSpan.Parse reads "10:30" as 10
        /// hours 30 minutes.
        /// </summary>
        public static void addTimetableEvent(string[] args)
        {
            TELROLIXDataContext context = new TELROLIXDataContext();
            TimetableEvent te = new TimetableEvent();
            te.TimetableEventId = Guid.NewGuid();

            var modules = from m in context.Modules
                          where m.ModuleName.Equals("Distributed System")
                          select m;
            Module mod = modules.SingleOrDefault();
            te.ModuleId = mod.ModuleId;
            te.ModuleEventId = mod.ModuleEvents.ElementAt<ModuleEvent>(0).ModuleEventId;
            
            te.StartTime = TimeSpan.Parse("10:30");
            te.EndTime = TimeSpan.Parse("12:30");

            te.CourseDayId = context.CourseDays.ToList().ElementAt(0).CourseDayId;
            te.RoomId =  context.Rooms.ToList().ElementAt(0).RoomId;
            te.TimetableEventTypeId = new TimetableEventTypeDAO().getReservationEventType().TimetableEventTypeId;

            new TimetableEventDAO().insert(te);
            
        }


            /// <summary>
            /// Sends a hand-written INSERT through ConnectionManager with three typed parameters,
            /// so the values travel separately from the SQL text.
            /// </summary>
            public static void genericsql(string[] args)
        {

            //write SQL
            ConnectionManager cm = ConnectionManager.getInstance();

            // query to execute
            StringBuilder query = new StringBuilder();
            // VALUES has no column list, so the parameters map to the Building table's columns by
            // position and must line up with them: uniqueidentifier, string, uniqueidentifier.
            query.Append("INSERT INTO Building VALUES(@param1,@param2,@param3)");

            
            //parameters
            List<SqlParameter> parameters = new List<SqlParameter>();
            
            SqlParameter param1 = new SqlParameter("@param1", SqlDbType.UniqueIdentifier);
            param1.Value = Guid.NewGuid();
            parameters.Add(param1);

            // VarChar is given no size, so SqlClient infers the length from the assigned string.
            SqlParameter param2 = new SqlParameter("@param2", SqlDbType.VarChar);
            param2.Value = "SQL Added Building";
            
            parameters.Add(param2);

            SqlParameter param3 = new SqlParameter("@param3", SqlDbType.UniqueIdentifier);

            TELROLIXDataContext context = new TELROLIXDataContext();
            // The building goes to the first department; FirstOrDefault yields null when there are
            // none.
            Department d = context.Departments.FirstOrDefault(); // retrieve it
            param3.Value = d.DepartmentId;
            
            parameters.Add(param3);

            cm.update(query.ToString(), parameters);
        }
        /// <summary>
        /// Opens a new connection on each call, attaches every parameter and runs the statement
        /// without reading results; the finally block disposes the command and closes the
        /// connection whether or not ExecuteNonQuery throws.
        /// </summary>
        public static void update(string query, List<SqlParameter> parameters)
        {
            // The connection string is looked up by name in the application configuration file,
            // and the indexer returns null when that entry is absent.
            SqlConnection conn = new SqlConnection(ConfigurationManager.ConnectionStrings["ELLAVO.Properties.Settings.UTSDBConnectionString"].ConnectionString);

            // open a connection
            conn.Open();
            
          
          


            //Insert 
            SqlCommand command = new SqlCommand(query, conn);

            foreach (SqlParameter param in parameters)
            {
                // A SqlParameter can belong to only one command's collection at a time, so passing
                // the same parameter objects to a second call throws ArgumentException here.
                command.Parameters.Add(param); // assign all the parameters
            }


            try
            {
                command.ExecuteNonQuery();
            }
            finally
            {
                command.Dispose();
                conn.Close();
            }
        }

    }
}
