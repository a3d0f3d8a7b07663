// Stand-in for Outlook 2003's object model (Microsoft.Office.Interop.Outlook), in memory, for
// running the add-in without Outlook: a recurring appointment's pattern and its exceptions.
using System;
using System.Collections;
using System.Collections.Generic;

namespace Microsoft.Office.Interop.Outlook
{
    public class RecurrencePattern
    {
        /// <summary>Outlook's "no end" date.</summary>
        private static readonly DateTime NoEnd = new DateTime(4500, 8, 31, 23, 59, 0);

        private readonly Exceptions exceptions = new Exceptions();
        private DateTime patternEndDate = NoEnd;

        /// <summary>A new pattern recurs every week on the day of start, with no end, as in Outlook.</summary>
        internal RecurrencePattern(DateTime start)
        {
            RecurrenceType = OlRecurrenceType.olRecursWeekly;
            Interval = 1;
            DayOfWeekMask = (OlDaysOfWeek)(1 << (int)start.DayOfWeek);
        }

        public OlRecurrenceType RecurrenceType { get; set; }

        public int Interval { get; set; }

        public OlDaysOfWeek DayOfWeekMask { get; set; }

        /// <summary>For olRecursMonthNth and olRecursYearNth: the week of the month, 1 to 4, or 5 for the last.</summary>
        public int Instance { get; set; }

        /// <summary>Setting true drops the end date; setting an end date makes it false.</summary>
        public bool NoEndDate
        {
            get { return patternEndDate == NoEnd; }
            set
            {
                if (value)
                    patternEndDate = NoEnd;
                else if (patternEndDate == NoEnd)
                    patternEndDate = DateTime.Today.AddYears(1);
            }
        }

        public DateTime PatternEndDate
        {
            get { return patternEndDate; }
            set { patternEndDate = value; }
        }

        public Exceptions Exceptions
        {
            get { return exceptions; }
        }
    }

    /// <summary>The occurrences of a series that were changed or deleted.</summary>
    public class Exceptions : IEnumerable
    {
        private readonly List<DateTime> originalDates = new List<DateTime>();

        internal Exceptions()
        {
        }

        public int Count
        {
            get { return originalDates.Count; }
        }

        /// <summary>
        /// The stand-in's own, for the host to act as the user: the occurrence that was due on
        /// originalDate has been changed or deleted on its own.
        /// </summary>
        public void Add(DateTime originalDate)
        {
            originalDates.Add(originalDate);
        }

        /// <summary>The original dates of the changed occurrences.</summary>
        public IEnumerator GetEnumerator()
        {
            return originalDates.ToArray().GetEnumerator();
        }
    }
}
