/*
 * Adapts a timetable event for a calendar display. The constructor copies the event id, pins the
 * event's start and end onto the sample date that SettingsDAO gives for its course day, and builds
 * a label from the module name. StartTime, EndTime and the label are set only in the constructor,
 * so they do not follow later edits to the event.
 */
using System;
using ELLAVO.LINQSQL.Model;
using ELLAVO.LINQSQL.DAO;

namespace ELLAVO.LINQSQL.Views
{
    public class TimetableEventView
    {
        private String calendarDisplayString;
        private Guid timetableEventId;
        private TimetableEvent timetableEvent;
        private DateTime startTime;
        private DateTime endTime;

        SettingsDAO settingsDAO = new SettingsDAO();

        public TimetableEventView(TimetableEvent timetableEvent)
        {
            timetableEventId = timetableEvent.TimetableEventId;
            TimetableEvent = timetableEvent;
            StartTime = settingsDAO.getSampleDateForTimetableEvent(timetableEvent);
            // Keeps the sample date and replaces its time with the event's hours and minutes,
            // dropping seconds; a Tuesday event at 09:15 becomes Tuesday's sample date at
            // 09:15:00.
            StartTime = new DateTime(StartTime.Year, StartTime.Month, StartTime.Day, timetableEvent.StartTime.Hours, timetableEvent.StartTime.Minutes, 0);
            EndTime = settingsDAO.getSampleDateForTimetableEvent(timetableEvent);
            EndTime = new DateTime(EndTime.Year, EndTime.Month, EndTime.Day, timetableEvent.EndTime.Hours, timetableEvent.EndTime.Minutes, 0);
            // The label is the module name in parentheses, for example "(Databases)".
            CalendarDisplayString = "(" + timetableEvent.Module.ModuleName + ")";

        }
        public String CalendarDisplayString
        {
            get { return calendarDisplayString; }
            set { calendarDisplayString = value; }
        }

        public Guid TimetableEventId
        {
            get { return timetableEventId; }
            set { timetableEventId = value; }
        }

        public TimetableEvent TimetableEvent
        {
            get { return timetableEvent; }
            set { timetableEvent = value; }
        }
        public DateTime StartTime
        {
            get { return startTime; }
            set { startTime = value; }
        }
        public DateTime EndTime
        {
            get { return endTime; }
            set { endTime = value; }
        }
    }
}
