/*
 * Picks semesters relative to the current clock and checks whether a semester already has
 * timetable events. getCurrentSemester falls back to getNextSemester and then to any stored
 * semester, so it returns null only when there are no semesters.
 */
using System;
using System.Linq;
using ELLAVO.LINQSQL.Model;

namespace ELLAVO.LINQSQL.DAO
{
    public class SemesterDAO : GenericDAO<Semester, Guid>
    {
        public Semester getCurrentSemester()
        {
            // A semester counts as current when now lies between its start and end dates, both
            // inclusive; if several overlap, the unordered query decides which one comes first.
            var semester = from s in Context.Semesters
                    where ( s.StartDate <= DateTime.Now && s.EndDate >= DateTime.Now  )
                    select s;

            Semester currentSemester = semester.FirstOrDefault();

            if (currentSemester == null)
            {
                currentSemester = getNextSemester();
                if (currentSemester == null)
                {
                    // Reached only when no semester contains now and none starts later, so this is
                    // whichever ended semester the unordered query yields first.
                    currentSemester = Context.Semesters.FirstOrDefault();
                }
            }

            return currentSemester;

        }

        public Semester getNextSemester()
        {
            // Any semester starting now or later qualifies; the earliest one is returned.
            var semester = from s in Context.Semesters
                           where (s.StartDate >= DateTime.Now)
                           orderby s.StartDate
                           select s;

            Semester nextSemester = semester.FirstOrDefault();
            return nextSemester;
        }

        public Boolean areSemesterTimetablesGenerated(Semester semester)
        {
            var timetable = from e in Context.TimetableEvents
                        where e.Semester.Equals(semester)
                        select e;

            // True when at least one timetable event references the semester.
            Boolean returnValue = timetable.Count() > 0;
            return returnValue;
        }
    }
}
