/*
 * Looks up three timetable event types by their fixed names in the TimetableEventTypes table, one
 * method for each name.
 */
using System;
using System.Linq;
using ELLAVO.LINQSQL.Helper;
using ELLAVO.LINQSQL.Model;

namespace ELLAVO.LINQSQL.DAO
{
    public class TimetableEventTypeDAO:GenericDAO<TimetableEventType, Guid>
    {
        public TimetableEventType getReservationEventType()
        {
            IQueryable<TimetableEventType> eventTypes = (from eventType in Context.TimetableEventTypes
                                                         where eventType.TimetableEventTypeName.Equals("Reservation")
                                                         select eventType);
            // Single throws unless exactly one row has this name.
            return eventTypes.Single();
        }

        public TimetableEventType getGenerationEventType()
        {
             IQueryable<TimetableEventType> eventTypes = (from eventType in Context.TimetableEventTypes
                                                         where eventType.TimetableEventTypeName.Equals("Generated")
                                                         select eventType);
            // As with the reservation lookup, a missing or repeated name throws rather than
            // returning null.
            return eventTypes.Single();
        }

        public TimetableEventType getScheduledEventType()
        {
            IQueryable<TimetableEventType> eventTypes = (from eventType in Context.TimetableEventTypes
                                                         where eventType.TimetableEventTypeName.Equals("Scheduled")
                                                         select eventType);
            // SingleOrDefault returns null when no row is named Scheduled, so callers must check
            // for null; two such rows still throw.
            return eventTypes.SingleOrDefault();
        }
    }
}
