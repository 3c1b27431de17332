/*
 * Groups the timetable events reserved for one cohort, module, semester and course day, and gives
 * the group an identifier derived from its cohort and module.
 */
using System;
using System.Collections.Generic;
using ELLAVO.LINQSQL.Model;

namespace ELLAVO.LINQSQL.Views
{
    public class ReservationView
    {
        private Cohort cohort;
        private Module module;
        private Semester semester;
        private CourseDay courseDay;
        private List<TimetableEvent> reservedEvent;
        private String reservationViewId;
        
        public Cohort Cohort
        {
            get { return cohort; }
            set { cohort = value; }
        }

        public Module Module
        {
            get { return module; }
            set { module = value; }
        }

        public Semester Semester
        {
            get { return semester; }
            set { semester = value; }
        }

        public CourseDay CourseDay
        {
            get { return courseDay; }
            set { courseDay = value; }
        }

        public List<TimetableEvent> ReservedEvent
        {
            get { return reservedEvent; }
            set { reservedEvent = value; }
        }

        public String ReservationViewId
        {
            get 
            {
                // When both cohort and module are set, the id is rebuilt on every read and
                // overwrites any value given to the setter; for example, cohort id A and module id
                // B yield "A;B". Otherwise the last assigned value, or null, is returned.
                if (cohort != null && module != null)
                {
                    reservationViewId = Cohort.CohortId + ";" + module.ModuleId;
                }

                return reservationViewId; 
            }
            set { reservationViewId = value; }
        }
    }
}
