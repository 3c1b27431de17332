/*
 * Reads course days from the data context in DisplayOrder, narrows them to the enabled ones, and
 * decides whether a day is the last enabled day of the week from that ordered list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ELLAVO.LINQSQL.Model;

namespace ELLAVO.LINQSQL.DAO
{
    public class CourseDayDAO : GenericDAO<CourseDay,Guid>
    {
        public override List<CourseDay> selectAll()
        {
            // Sorting here means every caller, including getEnabledCourseDays and so
            // isLastDayOfWeekForCourse, sees the days in DisplayOrder.
            var days = base.selectAll().OrderBy(courseday => courseday.DisplayOrder);
            return days.ToList();
        }

        /// <summary>
        /// Method to get a course day given the name of the course day
        /// </summary>
        public CourseDay findByCourseDayName(String courseDayName)
        {
            var courseday = from cd in Context.CourseDays
                            where cd.CourseDayName.Equals(courseDayName)
                            select cd;

            // Single throws unless exactly one course day has this name.
            return courseday.Single();
        }

        public List<CourseDay> getEnabledCourseDays()
        {
            var courseDays = from courseday in this.selectAll()
                             where (courseday.Enabled)
                             select courseday;
            return courseDays.ToList();
        }

        public Boolean isLastDayOfWeekForCourse(CourseDay day)
        {
            List<CourseDay> days = getEnabledCourseDays();
            // This is the last enabled day by DisplayOrder; with no enabled days, Count-1 is -1
            // and ElementAt throws.
            CourseDay lastDayOfWeek = days.ElementAt(days.Count-1);
            Boolean result = day.Equals(lastDayOfWeek);
            return result;
        }
    }
}
