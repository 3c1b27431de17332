/*
 * Pairs a timetable event with an exception raised while generating it; both start null and can be
 * set freely.
 */
using System;

namespace ELLAVO.LINQSQL.Model
{
    public class GenerationResult
    {
        private TimetableEvent timetableEvent;

        public TimetableEvent TimetableEvent
        {
            get { return timetableEvent; }
            set { timetableEvent = value; }
        }
        private Exception generationException;

        public Exception GenerationException
        {
            get { return generationException; }
            set { generationException = value; }
        }
    }
}
