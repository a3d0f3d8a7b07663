// Stand-in for Outlook 2003's object model (Microsoft.Office.Interop.Outlook), in memory, for
// running the add-in without Outlook: a calendar item.
using System;

namespace Microsoft.Office.Interop.Outlook
{
    public class AppointmentItem : OutlookItem
    {
        private readonly Recipients recipients;
        private DateTime start;
        private DateTime end;
        private RecurrencePattern pattern;
        private FormDescription formDescription;

        /// <summary>A new appointment starts at the next half hour and lasts 30 minutes, with a 15-minute reminder.</summary>
        internal AppointmentItem(Application application)
            : base(application, "IPM.Appointment", OlDefaultFolders.olFolderCalendar)
        {
            recipients = new Recipients(this);
            DateTime now = DateTime.Now;
            start = now.Date.AddMinutes((Math.Floor(now.TimeOfDay.TotalMinutes / 30) + 1) * 30);
            end = start.AddMinutes(30);
            Location = string.Empty;
            ReminderSet = true;
            ReminderMinutesBeforeStart = 15;
        }

        /// <summary>Moving the start moves the end with it, keeping the duration, as in Outlook.</summary>
        public DateTime Start
        {
            get { return start; }
            set
            {
                end = end + (value - start);
                start = value;
            }
        }

        public DateTime End
        {
            get { return end; }
            set { end = value; }
        }

        public string Location { get; set; }

        public bool ReminderSet { get; set; }

        public int ReminderMinutesBeforeStart { get; set; }

        /// <summary>True once GetRecurrencePattern has been called, until ClearRecurrencePattern.</summary>
        public bool IsRecurring
        {
            get { return pattern != null; }
        }

        public Recipients Recipients
        {
            get { return recipients; }
        }

        /// <summary>The custom form's user fields; none for an appointment made with Outlook's own form.</summary>
        public UserProperties UserProperties
        {
            get { return UserPropertiesValue; }
        }

        public string MessageClass
        {
            get { return MessageClassValue; }
        }

        public FormDescription FormDescription
        {
            get
            {
                if (formDescription == null)
                    formDescription = new FormDescription(this);
                return formDescription;
            }
        }

        /// <summary>The series' pattern; the first call makes the appointment recurring (weekly on its start's day), as in Outlook.</summary>
        public RecurrencePattern GetRecurrencePattern()
        {
            if (pattern == null)
                pattern = new RecurrencePattern(start);
            return pattern;
        }

        public void ClearRecurrencePattern()
        {
            pattern = null;
        }
    }
}
