/*
 * Supplies fixed calendar settings: the timetable's daily start and end times, and a sample date
 * for each course day, which TimetableEventView combines with event times to place events on a
 * calendar.
 */
using System;
using ELLAVO.LINQSQL.Model;

namespace ELLAVO.LINQSQL.DAO
{
    public class SettingsDAO
    {
        /// <summary>
        /// Start time on the timetable calendar
        /// </summary>
        public TimeSpan getStartTime()
        {
            return TimeSpan.Parse("08:30");
        }

        /// <summary>
        /// End time on the timetable calendar
        /// </summary>
        public TimeSpan getEndTime()
        {
            return TimeSpan.Parse("20:30");
        }

        public DateTime getSampleDateForTimetableEvent(TimetableEvent timetableEvent)
        {
            String courseDayName = timetableEvent.CourseDay.CourseDayName;
            // This stays the result for any course day name outside the seven cases, such as a
            // lowercase or misspelled one, so the returned date then depends on the current clock.
            DateTime sampleDate = DateTime.Now;

            // Maps each weekday name to one of seven consecutive fixed dates, Monday first, so all
            // events sharing a day name land on the same date; the match is exact and
            // case-sensitive.
            switch(courseDayName)
            {
                case "Monday" :
                    sampleDate = new DateTime(2009, 3, 23);
                    break;

                case "Tuesday":
                    sampleDate = new DateTime(2009, 3, 24);
                    break;

                case "Wednesday":
                    sampleDate = new DateTime(2009, 3, 25);
                    break;
                case "Thursday":
                    sampleDate = new DateTime(2009, 3, 26);
                    break;
                case "Friday":
                    sampleDate = new DateTime(2009, 3, 27);
                    break;
                case "Saturday":
                    sampleDate = new DateTime(2009, 3, 28);
                    break;
                case "Sunday":
                    sampleDate = new DateTime(2009, 3, 29);
                    break;
            }

            return sampleDate;
        }
    }
}
