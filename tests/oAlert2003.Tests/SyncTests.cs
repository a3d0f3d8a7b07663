/*
 * Drives the add-in's handlers for saving, changing and deleting appointments and for opening
 * them, through the Outlook session fixture. It then checks the reminders the alert service keeps
 * for the signed-in member and the messages shown to the user. Helpers save appointments on one
 * fixed future day, look a kept reminder up by the item's EntryID, and reach the custom form pages
 * and their controls in an open inspector. Each test sets Settings.Default flags before acting:
 * sync on or off, recurrence adjustment and the default recurrence period. Expectations depend on
 * those flags.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using AlertService;
using Notification.Common;
using Xunit;
using Forms = Microsoft.Vbe.Interop.Forms;
using Ol = Microsoft.Office.Interop.Outlook;
using Settings = oAlert2003.Properties.Settings;

namespace oAlert2003.Tests
{
    /// <summary>
    /// J13-J15 auto sync of new, changed and deleted appointments, J16 the custom form on an
    /// opened appointment: as Outlook raises ItemAdd, ItemChange, ItemRemove and NewInspector.
    /// </summary>
    [Collection("Outlook")]
    public class SyncTests
    {
        /// <summary>
        /// Page names of the custom form, used as keys into an inspector's ModifiedFormPages.
        /// </summary>
        private const string MyDevices = "My Devices";
        private const string ContactDevices = "Contacts' Devices";

        /// <summary>Later than the Sync window's default range, within the service's limits.</summary>
        private static readonly DateTime Day = DateTime.Today.AddMonths(8).AddHours(12);

        private readonly OutlookSession session;

        public SyncTests(OutlookSession session)
        {
            this.session = session;
            // xUnit builds a new instance for each test, so every test starts signed in and the
            // service has a member to keep reminders for.
            session.SignIn();
        }

        private Ol.Explorer Explorer
        {
            // Read on each use, so it always returns whichever explorer is active at that moment.
            get { return session.Outlook.ActiveExplorer(); }
        }

        private Ol.AppointmentItem New()
        {
            return (Ol.AppointmentItem)session.Outlook.CreateItem(Ol.OlItemType.olAppointmentItem);
        }

        /// <summary>A new appointment on Day, changed by set, saved (ItemAdd).</summary>
        private Ol.AppointmentItem Save(string subject, Action<Ol.AppointmentItem> set = null)
        {
            // Runs on the session's thread and returns the item, so the test can later find its
            // reminder by EntryID.
            return session.Run(() =>
            {
                Ol.AppointmentItem item = New();
                item.Subject = subject;
                item.Start = Day;
                // set runs before Save so the save handler sees the final fields; with no set the
                // item is a single appointment at noon on Day.
                if (set != null) set(item);
                item.Save();
                return item;
            });
        }

        private Reminder Kept(Ol.AppointmentItem item)
        {
            Reminder reminder;
            // TryGetValue leaves reminder null when the service holds nothing for that EntryID,
            // which is how tests assert that nothing was sent.
            session.Service.GetReminders(OutlookSession.MemberId).TryGetValue(item.EntryID, out reminder);
            return reminder;
        }

        private Ol.Inspector InspectorOf(Ol.AppointmentItem item)
        {
            // Matches the inspector by item reference; Single throws unless exactly one open
            // inspector shows the item, so the item must have been displayed once.
            return session.Outlook.Inspectors.Cast<Ol.Inspector>().Single(i => i.CurrentItem == item);
        }

        private Forms.UserForm Page(Ol.AppointmentItem item, string name)
        {
            return InspectorOf(item).ModifiedFormPages[name];
        }

        private static T Control<T>(Forms.UserForm page, string name)
        {
            // _GetItemByName returns an untyped control; the caller picks the form control type to
            // cast to.
            return (T)page.Controls._GetItemByName(name);
        }

        [Fact]
        public void SavingANewAppointmentCreatesItsReminder()
        {
            // Created outside Run and edited while displayed, so the save comes from closing the
            // inspector rather than from Save().
            Ol.AppointmentItem item = New();
            session.Run(() =>
            {
                item.Display();
                // The padding is trimmed by the add-in: the kept subject is "Lunch".
                item.Subject = " Lunch ";
                item.Start = Day;
                item.Recipients.Add(OutlookSession.ContactName);
                // Getting the recurrence pattern makes the item recurring; the kept option is
                // WEEKLY and its end date is two months after Day.
                item.GetRecurrencePattern().PatternEndDate = Day.AddMonths(2);
                // The contact's mobile phone is ticked on the form page, so the reminder carries
                // that contact's device.
                Control<Forms.CheckBox>(Page(item, ContactDevices), "chkContactMobilePhone").Value = true;
                // Closing with olSave is the save that the add-in syncs.
                InspectorOf(item).Close(Ol.OlInspectorClose.olSave);
            });

            Assert.Empty(session.TakeMessages());
            Reminder reminder = Kept(item);
            Assert.Equal("Lunch", reminder.Event.Subject);
            // Times are compared in DateTime.ToString form; the remind time is 15 minutes before
            // start, for example 11:45 for noon on Day.
            Assert.Equal(Day.ToString(), reminder.Event.EventDateTimeString);
            Assert.Equal(RepeatOption.WEEKLY, reminder.Event.RepeatOptionString);
            Assert.Equal(Day.AddMonths(2).ToString("d"), reminder.Event.RepeatEndDateString);
            Assert.Equal(Day.AddMinutes(-15).ToString(), reminder.RemindDateTime);
            // The user's device comes from the default settings, the contact's from the recipient
            // added above.
            Assert.Equal("pat.mobile@example.com", reminder.User.Devices.Single().DeviceAddress);
            Assert.Equal("8005550199", reminder.Contacts.Single().Devices.Single().DeviceAddress);
        }

        [Theory]
        [InlineData("early", "Start time is earlier than 01/01/2006.")]
        [InlineData("far", "Start time is more than 5 years away from now.")]
        [InlineData("subject", "Subject is blank.")]
        [InlineData("interval", "You have input a number other than 1 in the \n\"Every x day(s)\"")]
        [InlineData("days", "You have selected more than one day in a week")]
        [InlineData("no end", "End date of the recurrence is not specified.")]
        [InlineData("reminder", "Remind time is not in the future.")]
        public void InvalidNewAppointmentIsWarnedAndNotSent(string fault, string warning)
        {
            // With adjustment off, recurrence faults are reported instead of being corrected.
            Settings.Default.AjustRecurrenceDifference = false;
            Ol.AppointmentItem item = Save("Invalid", a =>
            {
                if (fault == "early") a.Start = new DateTime(2005, 12, 31, 12, 0, 0);
                if (fault == "far") a.Start = DateTime.Today.AddYears(6);
                if (fault == "subject") a.Subject = "  ";
                // A daily series with interval 2 is refused, because only an interval of 1 is
                // accepted.
                if (fault == "interval") a.GetRecurrencePattern().RecurrenceType = Ol.OlRecurrenceType.olRecursDaily;
                if (fault == "interval") a.GetRecurrencePattern().Interval = 2;
                // Two weekdays in one weekly series are refused; an end date is given so that only
                // this fault applies.
                if (fault == "days") a.GetRecurrencePattern().DayOfWeekMask = Ol.OlDaysOfWeek.olMonday | Ol.OlDaysOfWeek.olFriday;
                if (fault == "days") a.GetRecurrencePattern().PatternEndDate = Day.AddMonths(1);
                // Only reading the pattern makes the series recurring with no end date, which is
                // refused while adjustment is off.
                if (fault == "no end") a.GetRecurrencePattern();
                // The reminder lead is the time left until start plus 60 minutes, so the remind
                // time falls an hour before now.
                if (fault == "reminder") a.ReminderMinutesBeforeStart = (int)(a.Start - DateTime.Now).TotalMinutes + 60;
            });

            // Exactly one warning is shown, starting with the fault text and ending with the
            // common refusal line, and no reminder is kept.
            string message = Assert.Single(session.TakeMessages());
            Assert.StartsWith(warning, message);
            Assert.EndsWith("will NOT be synced to brabeTro.com.\nPlease make adjustment and save again.", message);
            Assert.Null(Kept(item));
        }

        /// <summary>Series without an end date: the option and the end DefaultRecurrence (1) period later.</summary>
        [Theory]
        [InlineData(Ol.OlRecurrenceType.olRecursDaily, 1, 0, 0, "Daily", false, "d", 1)]
        [InlineData(Ol.OlRecurrenceType.olRecursWeekly, 1, 127, 0, "Daily", false, "d", 1)]
        [InlineData(Ol.OlRecurrenceType.olRecursWeekly, 1, 65, 0, "Weekends Only", false, "d", 7)]
        [InlineData(Ol.OlRecurrenceType.olRecursWeekly, 1, 62, 0, "Weekdays Only", false, "d", 7)]
        [InlineData(Ol.OlRecurrenceType.olRecursWeekly, 1, 34, 0, "Weekly", false, "d", 7)]
        [InlineData(Ol.OlRecurrenceType.olRecursWeekly, 2, 2, 0, "Once Every Two Weeks", false, "d", 14)]
        [InlineData(Ol.OlRecurrenceType.olRecursMonthly, 1, 0, 0, "Monthly", false, "m", 1)]
        [InlineData(Ol.OlRecurrenceType.olRecursMonthly, 3, 0, 0, "Quarterly", false, "m", 3)]
        [InlineData(Ol.OlRecurrenceType.olRecursMonthly, 6, 0, 0, "Semi Annually", false, "m", 6)]
        [InlineData(Ol.OlRecurrenceType.olRecursMonthNth, 1, 2, 5, "Same Week Every Month", true, "end of month", 1)]
        [InlineData(Ol.OlRecurrenceType.olRecursYearly, 12, 0, 0, "Annually", false, "y", 1)]
        [InlineData(Ol.OlRecurrenceType.olRecursYearNth, 12, 2, 1, "Annually", false, "y", 1)]
        public void RecurrenceIsMappedToTheServicesRepeatOption(Ol.OlRecurrenceType type, int interval, int days,
            int instance, string option, bool lastWeek, string unit, int periods)
        {
            // With adjustment on, a series without an end is given DefaultRecurrence periods, here
            // 1: weekly gives Day plus 7 days, quarterly Day plus 3 months.
            Settings.Default.AjustRecurrenceDifference = true;
            Settings.Default.DefaultRecurrence = 1;
            Ol.AppointmentItem item = Save("Series", a =>
            {
                Ol.RecurrencePattern pattern = a.GetRecurrencePattern();
                pattern.RecurrenceType = type;
                pattern.Interval = interval;
                // days is cast to the OlDaysOfWeek bit mask; 127 sets all seven days, so a weekly
                // series on every day maps to Daily.
                pattern.DayOfWeekMask = (Ol.OlDaysOfWeek)days;
                pattern.Instance = instance;
            });

            // The expected end per unit is Day plus days, months or years. The month-Nth case
            // expects the last day of the month after Day's: with Day on 10 March, 10 May less 10
            // days gives 30 April.
            DateTime end = unit == "d" ? Day.AddDays(periods) : unit == "m" ? Day.AddMonths(periods)
                : unit == "y" ? Day.AddYears(periods) : Day.AddMonths(2).AddDays(-Day.AddMonths(2).Day);
            Assert.Empty(session.TakeMessages());
            Assert.Equal(option, Kept(item).Event.RepeatOptionString);
            Assert.Equal(lastWeek, Kept(item).Event.RepeatAtLastWeek);
            // The end date is compared as a short date string.
            Assert.Equal(end.ToString("d"), Kept(item).Event.RepeatEndDateString);
        }

        [Fact]
        public void SavingAgainModifiesTheReminder()
        {
            // The first save creates the reminder; saving again raises ItemChange, which updates
            // the reminder under the same EntryID.
            Ol.AppointmentItem item = Save("Review");
            session.Run(() =>
            {
                item.Subject = "Review moved";
                item.Start = Day.AddDays(1);
                item.Save();
            });

            Assert.Empty(session.TakeMessages());
            Assert.Equal("Review moved", Kept(item).Event.Subject);
            Assert.Equal(Day.AddDays(1).ToString(), Kept(item).Event.EventDateTimeString);
        }

        [Fact]
        public void SeriesWithAChangedOccurrenceIsWarnedAndNotSent()
        {
            Ol.AppointmentItem item = Save("Standup", a => a.GetRecurrencePattern().PatternEndDate = Day.AddMonths(1));
            session.Run(() =>
            {
                // Adding an exception gives the series a changed occurrence, so the second save is
                // refused.
                item.GetRecurrencePattern().Exceptions.Add(Day.AddDays(7));
                item.Subject = "Standup moved";
                item.Save();
            });

            // The expected warning is the add-in's private static SINGLE_OCCURENCE value, read by
            // reflection; the reminder keeps the first subject.
            object warning = typeof(ThisAddIn).GetField("SINGLE_OCCURENCE", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
            Assert.Equal(new[] { warning }, session.TakeMessages());
            Assert.Equal("Standup", Kept(item).Event.Subject);
        }

        [Theory]
        [InlineData(false)]
        [InlineData(true)]
        public void DeletedAppointmentsAreDeletedFromTheService(bool opened)
        {
            // Both are saved with sync on, so both start with reminders.
            Ol.AppointmentItem first = Save("Gone"), second = Save("Gone too");
            session.Run(() =>
            {
                // When opened, only the displayed item is deleted and the second keeps its
                // reminder. Otherwise both are selected and deleted together, and both reminders
                // go.
                if (opened)
                {
                    first.Display();
                    first.Delete();
                }
                else
                {
                    Explorer.Select(first, second);
                    Explorer.DeleteSelection();
                }
            });

            Assert.Empty(session.TakeMessages());
            Assert.Null(Kept(first));
            Assert.Equal(opened, Kept(second) != null);
        }

        /// <summary>
        /// 171 selected, 170 of them never sent (saved while sync was off): the service refuses the
        /// first batch (163 EntryIDs, 8000 characters at most) and the second (7 and the one it holds).
        /// </summary>
        [Theory]
        [InlineData(DialogResult.Ignore, 2)]
        [InlineData(DialogResult.Abort, 1)]
        public void RefusedDeleteAsksPerBatch(DialogResult reply, int dialogs)
        {
            // The 170 items saved with sync off have no reminders; only "Sent", saved after sync
            // is turned back on, has one.
            Settings.Default.ToSyncAppointment = false;
            List<object> selected = Enumerable.Range(0, 170).Select(n => (object)Save("Never sent " + n)).ToList();
            Settings.Default.ToSyncAppointment = true;
            Ol.AppointmentItem sent = Save("Sent");
            selected.Add(sent);

            // The fixture gives this answer to the failure dialog. Ignore goes on to the second
            // batch and Abort stops after the first; finally restores OK for later tests.
            session.Reply = reply;
            try
            {
                session.Run(() =>
                {
                    Explorer.Select(selected.ToArray());
                    Explorer.DeleteSelection();
                });
            }
            finally
            {
                session.Reply = DialogResult.OK;
            }

            string[] messages = session.TakeMessages();
            Assert.Equal(dialogs, messages.Length);
            Assert.All(messages, m => Assert.StartsWith("Failed to remove some or all of the appointment(s)", m));
            // The first refusal splits on commas into 163 parts, matching the first batch's 163
            // EntryIDs.
            Assert.Equal(163, messages[0].Split(',').Length);
            // Only the second batch holds the sent item, so aborting after the first leaves its
            // reminder in place.
            Assert.Equal(reply == DialogResult.Abort, Kept(sent) != null);
        }

        [Fact]
        public void NewAppointmentOpenedGetsTheDefaultDevices()
        {
            // With email selection on, a newly opened appointment ticks the email boxes on both
            // pages.
            Settings.Default.SelectContactEmail = true;
            session.Run(() =>
            {
                Ol.AppointmentItem item = New();
                item.Display();
                Forms.UserForm mine = Page(item, MyDevices), contacts = Page(item, ContactDevices);

                Assert.Equal("pat.mobile@example.com", item.UserProperties["MyEmailAccount1"].Value);
                Assert.True(Control<Forms.CheckBox>(mine, "chkMyEmail1").Value);
                Assert.True(Control<Forms.CheckBox>(contacts, "chkContactEmail").Value);
                // Email 1 is enabled because it has an address; phone 1 has none and is disabled.
                Assert.True(Control<Forms.CheckBox>(mine, "chkMyEmail1").Enabled);
                Assert.False(Control<Forms.CheckBox>(mine, "chkMyPhone1").Enabled);
                // The colour-note labels are drawn in the page's back colour, so they cannot be
                // read on a new item, while the device note can.
                Assert.Equal(mine.BackColor, Control<Forms.Label>(mine, "lblColorNote").ForeColor);
                Assert.Equal(contacts.BackColor, Control<Forms.Label>(contacts, "lblColorNote").ForeColor);
                Assert.NotEqual(mine.BackColor, Control<Forms.Label>(mine, "lblDeviceNote").ForeColor);
                // Discarded, so no appointment is saved.
                InspectorOf(item).Close(Ol.OlInspectorClose.olDiscard);
            });
        }

        /// <summary>Issue 6.</summary>
        [Fact]
        public void ReopenedAppointmentKeepsItsOwnChoicesAndMarksAChangedAddress()
        {
            // Selected is the back colour expected on a choice stored with the item; Red is the
            // colour expected on the label of an address that changed since the save.
            const int Selected = 0xF1EDD3, Red = 0xFF;
            Settings.Default.MyCellNumber1 = "8005551234";
            // Set before the item is created, so cell 1 is ticked as a default when it is first
            // displayed.
            Settings.Default.SelectMyCell1 = true;
            Ol.AppointmentItem item = New();
            session.Run(() =>
            {
                item.Display();
                item.Subject = "Own choices";
                item.Start = Day;
                // The item's own choices differ from the defaults: email 1 is unticked and the
                // contact's home phone is ticked.
                Control<Forms.CheckBox>(Page(item, MyDevices), "chkMyEmail1").Value = false;
                Control<Forms.CheckBox>(Page(item, ContactDevices), "chkContactHomePhone").Value = true;
                InspectorOf(item).Close(Ol.OlInspectorClose.olSave);
            });
            // Changed after the save, so the cell number stored on the item no longer matches the
            // setting.
            Settings.Default.MyCellNumber1 = "8005559999";

            session.Run(() =>
            {
                item.Display();
                Forms.UserForm mine = Page(item, MyDevices), contacts = Page(item, ContactDevices);

                // The reopened item shows its saved choices, not the current defaults.
                Assert.Equal(Selected, Control<Forms.CheckBox>(mine, "chkMyCell1").BackColor);
                Assert.NotEqual(Selected, Control<Forms.CheckBox>(mine, "chkMyEmail1").BackColor);
                Assert.Equal(Selected, Control<Forms.CheckBox>(contacts, "chkContactHomePhone").BackColor);
                // Only cell 1's label turns red, because only that address changed.
                Assert.Equal(Red, Control<Forms.Label>(mine, "lblMyCell1").ForeColor);
                Assert.NotEqual(Red, Control<Forms.Label>(mine, "lblMyEmail1").ForeColor);
                // With a changed address, the device note is drawn in the page's back colour, the
                // reverse of a new item.
                Assert.Equal(mine.BackColor, Control<Forms.Label>(mine, "lblDeviceNote").ForeColor);
                // Deleted, so the item does not stay in the calendar for later tests.
                item.Delete();
            });
        }
    }
}
