/*
 * Reads, writes and schedules timetable events. Lookups are LINQ queries on the inherited Context,
 * while insert writes a row through ConnectionManager with a parameterised SQL statement.
 * Scheduling centres on generate: it calls getNextMatchingTime to step a candidate slot through a
 * day, asks RoomDAO to allocate a room, checks isCohortBusy, and moves to the next enabled course
 * day when a day runs out of time. The slot's StartTime and EndTime stay on the event between
 * calls, so each step builds on the times left by the previous one. Reservation events are grouped
 * into ReservationView objects through the reservationMap field.
 */
using System;
using System.Text;
using log4net;
using System.Collections.Generic;
using System.Linq;
using ELLAVO.LINQSQL.Exceptions;
using ELLAVO.LINQSQL.Model;
using ELLAVO.LINQSQL.Views;
using ELLAVO.SQL;
using System.Data.SqlClient;
using System.Data;

namespace ELLAVO.LINQSQL.DAO
{
   public class TimetableEventDAO : GenericDAO<TimetableEvent, Guid>
   {
      private static readonly ILog log = LogManager.GetLogger(typeof(TimetableEventDAO));
      private TimetableEventTypeDAO timetableEventTypeDAO = new TimetableEventTypeDAO();
      private ModuleDAO moduleDAO = new ModuleDAO();
      private ConnectionManager connectionManager = ConnectionManager.getInstance();
      /// <summary>
      /// Groups reservation events by a "semester;cohort;module" key. It lives on the instance and
      /// is cleared at the start of each getAllReservationViews call, so it holds only the groups
      /// from the most recent call.
      /// </summary>
      private Dictionary<string, List<TimetableEvent>> reservationMap = new Dictionary<string, List<TimetableEvent>>();

      private RoomDAO roomDAO = new RoomDAO();
      private SettingsDAO settingsDAO = new SettingsDAO();
      private CourseDayDAO courseDayDAO = new CourseDayDAO();



      public override TimetableEvent findById(Guid id)
      {
         IQueryable<TimetableEvent> result = from e in Context.TimetableEvents
                                             where e.TimetableEventId.Equals(id)

                                             select e;

         // SingleOrDefault returns null when no event has this id and throws if more than one row
         // matches.
         return result.SingleOrDefault();
      }

      public override void insert(TimetableEvent instance)
      {


         StringBuilder sql = new StringBuilder();
         // The column list is not named, so the parameter order below must match the
         // TIMETABLEEVENT column order in the table.
         sql.Append("INSERT INTO TIMETABLEEVENT VALUES (");
         sql.Append("@TimetableEventId,@CohortId,@SemesterId,@ModuleId,@RoomId,@ModuleEventId,@StartTime,@EndTime,@CourseDayId,@TimetableEventTypeId");

         sql.Append(")");

         List<SqlParameter> parameters = new List<SqlParameter>();

         SqlParameter pk = new SqlParameter("@TimetableEventId", SqlDbType.UniqueIdentifier);
         // The key is always a fresh Guid, so any TimetableEventId already set on the instance is
         // not used for the stored row.
         pk.Value = Guid.NewGuid();

         parameters.Add(pk);

         SqlParameter cohort = new SqlParameter("@CohortId", SqlDbType.UniqueIdentifier);
         cohort.Value = instance.CohortId;

         parameters.Add(cohort);

         SqlParameter semester = new SqlParameter("@SemesterId", SqlDbType.UniqueIdentifier);
         semester.Value = instance.SemesterId;
         parameters.Add(semester);

         SqlParameter module = new SqlParameter("@ModuleId", SqlDbType.UniqueIdentifier);
         module.Value = instance.ModuleId;
         parameters.Add(module);

         SqlParameter room = new SqlParameter("@RoomId", SqlDbType.UniqueIdentifier);
         room.Value = instance.RoomId;
         parameters.Add(room);

         SqlParameter moduleEvent = new SqlParameter("@ModuleEventId", SqlDbType.UniqueIdentifier);
         moduleEvent.Value = instance.ModuleEventId;
         parameters.Add(moduleEvent);

         SqlParameter startTime = new SqlParameter("@StartTime", SqlDbType.Time);
         startTime.Value = instance.StartTime;
         parameters.Add(startTime);

         SqlParameter endTime = new SqlParameter("@EndTime", SqlDbType.Time);
         endTime.Value = instance.EndTime;
         parameters.Add(endTime);

         SqlParameter courseDay = new SqlParameter("@CourseDayId", SqlDbType.UniqueIdentifier);
         courseDay.Value = instance.CourseDayId;
         parameters.Add(courseDay);

         SqlParameter timetableEventType = new SqlParameter("@TimetableEventTypeId", SqlDbType.UniqueIdentifier);
         timetableEventType.Value = instance.TimetableEventTypeId;
         parameters.Add(timetableEventType);

         connectionManager.update(sql.ToString(), parameters);
      }


      public List<TimetableEvent> findTimetableEventsByModuleId(Guid moduleId)
      {

         // The module is loaded first so that findTimetableEventsForModule can compare stored
         // events against its ModuleEvents.
         Module module = moduleDAO.findById(moduleId);

         return findTimetableEventsForModule(module);
      }

      public List<TimetableEvent> getTimetableEventsForSemester(Semester semester)
      {
         IQueryable<TimetableEvent> results = from e in Context.TimetableEvents

                                              where e.Semester.Equals(semester)


                                              select e;
         return results.ToList();
      }
      public bool doesTimetableEventsContainModuleEventForSemester(ModuleEvent moduleEvent, Semester semester)
      {

         bool result = false;

         foreach (TimetableEvent tableEvent in getTimetableEventsForSemester(semester))
         {
            // Returns true as soon as any event in the semester refers to this module event; every
            // call runs a fresh semester query through getTimetableEventsForSemester.
            if (tableEvent.ModuleEvent.Equals(moduleEvent))
            {
               result = true;
               break;
            }

         }
         return result;
      }
      public bool doesTimetableEventsContainModuleEvent(ModuleEvent moduleEvent, List<TimetableEvent> events)
      {
         bool result = false;

         foreach (TimetableEvent tableEvent in events)
         {
            if (tableEvent.ModuleEvent.Equals(moduleEvent))
            {
               result = true;
               break;
            }

         }
         return result;
      }
      public List<TimetableEvent> findTimetableEventsForModule(Module module)
      {


         IQueryable<TimetableEvent> results = from e in Context.TimetableEvents

                                              where e.Module.Equals(module)


                                              select e;
         List<TimetableEvent> eventsForModule = results.ToList();


         // Padding happens only when there are fewer stored events than module events. In that
         // case each ModuleEvent without a matching stored event gets an unsaved placeholder. For
         // example, 3 module events with 1 stored event yields 1 stored event plus 2 placeholders.
         if (eventsForModule == null || eventsForModule.Count < module.ModuleEvents.Count)
         {


            if (eventsForModule == null)
            {
               eventsForModule = new List<TimetableEvent>();
            }


            foreach (ModuleEvent moduleEvent in module.ModuleEvents)
            {

               if (!doesTimetableEventsContainModuleEvent(moduleEvent, eventsForModule))
               {
                  // The placeholder carries only Module and ModuleEvent. Its times, room and day
                  // stay at their defaults, and it is never inserted here.
                  TimetableEvent te = new TimetableEvent();
                  te.Module = module;
                  te.ModuleEvent = moduleEvent;
                  eventsForModule.Add(te);
               }
            }

         }

         return eventsForModule;

      }
      public List<TimetableEvent> getAllReservationEvents(Semester semester)
      {

         IQueryable<TimetableEvent> results = from reservation in Context.TimetableEvents

                                              where reservation.TimetableEventType.Equals(timetableEventTypeDAO.getReservationEventType()) && reservation.SemesterId.Equals(semester.SemesterId)

                                              select reservation;

         return results.ToList();

      }
      public List<ReservationView> getAllReservationViews(Semester semester)
      {
         List<TimetableEvent> allReservations = getAllReservationEvents(semester);
         List<ReservationView> reservations = new List<ReservationView>();

         reservationMap.Clear();

         foreach (TimetableEvent e in allReservations)
         {
            // Events that share semester, cohort and module fall into one group. For example, two
            // reservations for the same cohort and module in one semester produce a single view
            // holding both events.
            string key = e.SemesterId + ";" + e.CohortId + ";" + e.ModuleId;

            if (reservationMap.ContainsKey(key))
            {
               reservationMap[key].Add(e);
            }
            else
            {
               List<TimetableEvent> currentEvents = new List<TimetableEvent>();
               currentEvents.Add(e);
               reservationMap.Add(key, currentEvents);
            }
         }



         foreach (KeyValuePair<string, List<TimetableEvent>> map in reservationMap)
         {

            ReservationView reserved = new ReservationView();

            // Cohort, Module, CourseDay and Semester are overwritten on each pass, so the view
            // keeps the values of the last event in the group. Every event in the group is
            // appended to ReservedEvent.
            foreach (TimetableEvent e2 in map.Value)
            {
               reserved.Cohort = e2.Cohort;

               reserved.Module = e2.Module;
               reserved.CourseDay = e2.CourseDay;
               reserved.Semester = e2.Semester;

               if (reserved.ReservedEvent == null)
               {
                  reserved.ReservedEvent = new List<TimetableEvent>();
               }
               reserved.ReservedEvent.Add(e2);
            }
            reservations.Add(reserved);
         }

         return reservations;
      }
      public bool isTimetableEventExistingForAnyModule(TimetableEvent timetableEvent)
      {

         IQueryable<TimetableEvent> results = from e in Context.TimetableEvents

                                              where e.Semester.Equals(timetableEvent.Semester) &&
                                              e.CourseDay.Equals(timetableEvent.CourseDay) && e.EndTime >= timetableEvent.StartTime
                                              && e.StartTime < timetableEvent.EndTime
                                              && e.Room.Equals(timetableEvent.Room)




                                              select e;

         List<TimetableEvent> currentTimetableEvents = results.ToList();

         return currentTimetableEvents.Count > 0;
      }
      public bool isCohortBusy(TimetableEvent timetableEvent)
      {

         IQueryable<TimetableEvent> results = from e in Context.TimetableEvents

                                              where e.CourseDay.Equals(timetableEvent.CourseDay) &&
                                              timetableEvent.StartTime >= e.StartTime &&
                                              timetableEvent.StartTime < e.EndTime &&
                                              timetableEvent.Semester.Equals(e.Semester) &&
                                              timetableEvent.Cohort.Equals(e.Cohort)



                                              select e;

         return results.ToList().Count > 0;
      }
      public bool isReservationValid(TimetableEvent timetableEvent)
      {


         IQueryable<TimetableEvent> results = from e in Context.TimetableEvents

                                              where e.CourseDay.Equals(timetableEvent.CourseDay) &&
                                              timetableEvent.StartTime >= e.StartTime &&
                                              timetableEvent.StartTime < e.EndTime

                                              select e;

         List<TimetableEvent> currentTimetableEvents = results.ToList();

         return currentTimetableEvents.Count == 0;


      }

      public List<ModuleEvent> getUnallocatedModuleEventsBySemesterAndCohort(Semester semester, Cohort cohort)
      {
         // The list stays null when every module event is already allocated, so callers get null
         // rather than an empty list.
         List<ModuleEvent> moduleEvents = null;

         // Only the cohort's modules assigned to the given semester are considered.
         IEnumerable<CohortModule> results = from cohortMod in cohort.CohortModules where cohortMod.Semester.Equals(semester) select cohortMod;


         foreach (CohortModule mod in results.ToList())
         {

            foreach (ModuleEvent moduleEvent in mod.Module.ModuleEvents)
            {

               // Each module event triggers its own semester query to check whether it already has
               // a timetable event.
               if (!doesTimetableEventsContainModuleEventForSemester(moduleEvent, semester))
               {
                  if (moduleEvents == null)
                  {
                     moduleEvents = new List<ModuleEvent>();
                  }
                  moduleEvents.Add(moduleEvent);
               }
            }

         }

         return moduleEvents;

      }

      public TimetableEvent getBestFitTimetableEvent(ModuleEvent moduleEvent)
      {
         return null;
      }

      public List<TimetableEvent> getUsedTimetableEvents(ModuleEvent moduleEvent)
      {
         List<TimetableEvent> events = new List<TimetableEvent>();
         // Queries once per course day. Each query keeps events on that day whose room differs
         // from the room RoomDAO gives for the module event.
         foreach (var day in Context.CourseDays)
         {
            IQueryable<TimetableEvent> results = from e in Context.TimetableEvents

                                                 where e.CourseDay.Equals(day) && !e.Room.Equals(roomDAO.getRoomForModuleEvent(moduleEvent))



                                                 select e;

            events.AddRange(results.ToList());
         }
         return events;
      }

      /// <summary>
      /// Enabled days are tried in the order returned. On each day, slots are stepped through until
      /// ExceedingMatchingTimeException signals the day is full, and then the next day is tried;
      /// NonMatchingTimeException on the last day ends the search.
      /// The same event instance is mutated throughout, so the returned object carries whatever day
      /// and times were last set.
      /// </summary>
      public TimetableEvent generate(Semester semester, Cohort cohort, ModuleEvent moduleEvent)
      {

         log.Debug("DAO Generating Timetable");


         TimetableEvent timetableEvent = new TimetableEvent();
         timetableEvent.ModuleEvent = moduleEvent;
         timetableEvent.Cohort = cohort;
         timetableEvent.Semester = semester;

         foreach (CourseDay day in courseDayDAO.getEnabledCourseDays())
         {
            // A new day starts with the times left by the previous day. The reset to zero before
            // each day-ending exception makes getNextMatchingTime restart from the configured
            // start time.
            timetableEvent.CourseDay = day;


            Exception exception = null;

            while (!(exception is ExceedingMatchingTimeException) && !(exception is NonMatchingTimeException))
            {
               timetableEvent.CourseDay = day;
               try
               {
                  // Time advances only on the first attempt of a day or after a room or cohort
                  // clash. Any other caught exception leaves the slot unchanged for the next
                  // attempt.
                  if (exception == null || exception is RoomNotAvailableException || exception is CohortNotAvailableException)
                  {
                     timetableEvent = getNextMatchingTime(timetableEvent);
                  }

                  if (timetableEvent != null)
                  {
                     // Any exception thrown while allocating the room is caught below and decides
                     // whether the next attempt advances the time.
                     timetableEvent = roomDAO.allocateRoomToTimetableEvent(timetableEvent);
                  }


                  if (timetableEvent != null)
                  {

                     // A room was found, so the remaining check is whether the cohort already has
                     // an event starting in that slot.
                     if (isCohortBusy(timetableEvent))
                     {
                        log.Debug("Cohort Busy at " + timetableEvent.CourseDay.CourseDayName + "(" + timetableEvent.StartTime + "-" + timetableEvent.EndTime + ")");
                        exception = new CohortNotAvailableException("Cohort is Busy at that time");
                     }
                     else
                     {
                        log.Debug("Cohort NOT Busy at " + timetableEvent.CourseDay.CourseDayName + "(" + timetableEvent.StartTime + "-" + timetableEvent.EndTime + ")");
                        exception = null;
                     }
                  }


               }
               catch (Exception e)
               {
                  exception = e;
               }

               if (exception == null)
               {
                  break;
               }
            }

            // A null exception means the inner loop ended with a workable slot, so no later day is
            // tried.
            if (exception == null)
            {
               break;
            }

         }

         return timetableEvent;
      }
      public TimetableEvent allocateTimeToTimetableEvent(TimetableEvent timetableEvent)
      {
         GenerationResult allocationResult = new GenerationResult();
         allocationResult.TimetableEvent = timetableEvent;

         try
         {
            // getNextMatchingTime mutates the passed event, so on success the returned object is
            // the same instance with new times.
            allocationResult.TimetableEvent = getNextMatchingTime(timetableEvent);
         }
         catch (Exception exception)
         {

            allocationResult.GenerationException = exception;
            // Exceptions other than the two end-of-time signals are rethrown unchanged.
            if (!(exception is ExceedingMatchingTimeException) && !(exception is NonMatchingTimeException))
            {
               throw;
            }


         }

         // When the day is exhausted, the passed event is returned with its StartTime and EndTime
         // already reset to zero by getNextMatchingTime.
         if (allocationResult.GenerationException is ExceedingMatchingTimeException)
         {
            allocationResult.TimetableEvent = allocationResult.TimetableEvent;
         }

         if (allocationResult.GenerationException is NonMatchingTimeException)
         {
            // When the whole week is exhausted, the caller receives null.
            allocationResult.TimetableEvent = null;
         }



         return allocationResult.TimetableEvent;
      }
      public TimetableEvent getNextMatchingTime(TimetableEvent timetableEvent)
      {
         // A zero StartTime means no slot has been tried yet, so the first slot begins at the
         // configured start time. Otherwise the new slot begins where the previous one ended.
         if (timetableEvent.StartTime.TotalHours == 0d)
         {
            timetableEvent.StartTime = settingsDAO.getStartTime();
         }
         else
         {
            timetableEvent.StartTime = timetableEvent.EndTime;
         }
      

         // TimeRequired is converted with Convert.ToInt32 and used as whole hours. For example, a
         // start of 09:00 and 2 hours gives 09:00-11:00, and the next call gives 11:00-13:00.
         TimeSpan timeRequired=new TimeSpan(Convert.ToInt32(timetableEvent.ModuleEvent.TimeRequired), 0, 0);

         timetableEvent.EndTime = timetableEvent.StartTime.Add(timeRequired);

         // If the end passes the configured closing time (say 16:00 + 2h = 18:00 against 17:00),
         // both times are zeroed so the next day starts fresh. NonMatchingTimeException is thrown
         // on the last course day of the week, ExceedingMatchingTimeException on any other day.
         if (timetableEvent.EndTime > settingsDAO.getEndTime())
         {
            if (courseDayDAO.isLastDayOfWeekForCourse(timetableEvent.CourseDay))
            {
               timetableEvent.StartTime = new TimeSpan();
               timetableEvent.EndTime = new TimeSpan();
               throw new NonMatchingTimeException("Could not find a Matching Time throughout the Whole Week ");
            }
            timetableEvent.StartTime = new TimeSpan();
            timetableEvent.EndTime = new TimeSpan();
            throw new ExceedingMatchingTimeException("Ending Time is After closure ");

         }


         return timetableEvent;
      }

      public TimetableEventView getTimetableEventView(TimetableEvent timetableEvent)
      {
         // Each event is wrapped in a new TimetableEventView.
         TimetableEventView view = new TimetableEventView(timetableEvent);
         return view;

      }
      public List<TimetableEventView> getTimetableEventViews(List<TimetableEvent> events)
      {

         List<TimetableEventView> views = new List<TimetableEventView>();

         foreach (TimetableEvent e in events)
         {
            views.Add(getTimetableEventView(e));
         }
         return views;

      }

      public List<TimetableEventView> getTimetableEventsViewForSemester(Semester semester)
      {
         return getTimetableEventViews(getTimetableEventsForSemester(semester));
      }
      public List<TimetableEventView> getTimetableEventsViewBySemesterAndCohort(Semester semester, Cohort cohort)
      {

         List<TimetableEventView> views = getTimetableEventsViewForSemester(semester);
         List<TimetableEventView> result = new List<TimetableEventView>();
         // A null cohort returns every view in the semester. Otherwise, views are kept only when
         // their event's Cohort equals the given one.
         if (cohort == null)
         {
            result = views;
         }
         else
         {
            IEnumerable<TimetableEventView> results = from view in views where view.TimetableEvent.Cohort.Equals(cohort) select view;

            result = results.ToList();
         }
         return result;

      }


   }



}
