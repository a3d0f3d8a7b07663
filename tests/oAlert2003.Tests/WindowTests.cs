/*
 * Opens the add-in's windows from its menu inside the Outlook session fixture and uses their
 * controls as a user would. It covers the setup tabs, validation, filter grids and help, the
 * prerequisite check, the Sync window's listing, sending, cancelling and batch limit, alert
 * history, About and the web links. Forms are reached through their Singleton properties after a
 * menu Click, and controls by name through Get. Raise calls an event method by name where no
 * public trigger exists. Tests compare the messages the fixture collected, the saved settings and
 * the reminders kept by the service.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Configuration;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.Office.Core;
using Xunit;
using static oAlert2003.Tests.OutlookSession;
using Ol = Microsoft.Office.Interop.Outlook;
using Settings = oAlert2003.Properties.Settings;

namespace oAlert2003.Tests
{
    /// <summary>
    /// The add-in's windows and pages as the user opens them from its menu: J2 Setup, J3 the
    /// alerts prerequisite check, J4 manual sync, J6 alert history, J7 About, J8 FAQ, How Do I and
    /// Contact Us.
    /// </summary>
    [Collection("Outlook")]
    public class WindowTests
    {
        private readonly OutlookSession session;

        public WindowTests(OutlookSession session)
        {
            this.session = session;
            // Each test starts signed in, and the constructor then turns off automatic sync for
            // that test.
            session.SignIn();
            // Saving an appointment then syncs nothing of itself: only the Sync window sends.
            Settings.Default.ToSyncAppointment = false;
            Settings.Default.IsAutoSyncOn = false;
        }

        private CommandBarPopup Menu()
        {
            // FindControl looks for the popup by its tag, searching submenus as well.
            return (CommandBarPopup)session.Outlook.ActiveExplorer().CommandBars.ActiveMenuBar
                .FindControl(MsoControlType.msoControlPopup, null, "NORVELIX-menu", true, true);
        }

        /// <summary>Clicks the add-in's menu button of that caption; call on the UI thread.</summary>
        private void Click(string caption)
        {
            // Ampersands are removed before matching; Single throws when the caption is missing or
            // repeated, and Execute runs the button's Click handler.
            Menu().Controls.OfType<CommandBarButton>().Single(b => b.Caption.Replace("&", "") == caption).Execute();
        }

        private SetupForm OpenSetup()
        {
            Click("Setup");
            // The Setup click shows the form, and the form is then reached through its Singleton
            // property.
            return SetupForm.Singleton;
        }

        private Ol.AppointmentItem[] NewAppointments(DateTime start, params string[] subjects)
        {
            return session.Run(() => subjects.Select((subject, i) =>
            {
                Ol.AppointmentItem item = (Ol.AppointmentItem)session.Outlook.CreateItem(Ol.OlItemType.olAppointmentItem);
                item.Subject = subject;
                // i % 8 keeps start hours between 9 and 16, so any number of items stays on that
                // day; the tenth item (i = 9) starts at 10:00.
                item.Start = start.AddHours(9 + i % 8);   // all on that day
                item.End = item.Start.AddHours(1);
                item.Save();
                return item;
            }).ToArray());
        }

        private void Delete(IEnumerable<Ol.AppointmentItem> items)
        {
            // Runs on the session's thread, so appointments a test created do not appear in later
            // tests' ranges.
            session.Run(() => { foreach (Ol.AppointmentItem item in items) item.Delete(); });
        }

        /// <summary>Opens Sync and lists the appointments from begin to end.</summary>
        private Form ListForSync(DateTime begin, DateTime end)
        {
            Click("Sync");
            Form form = SyncForm.Singleton;
            // Both dates are set before cmdList, whose click lists that range.
            Get<DateTimePicker>(form, "dtpBeginDate").Value = begin;
            Get<DateTimePicker>(form, "dtpEndDate").Value = end;
            Get<Button>(form, "cmdList").PerformClick();
            return form;
        }

        private static bool[] Synced(Form sync)
        {
            // Cell 4 holds each row's synced state; Convert.ToBoolean turns an empty (null) cell
            // into false.
            return Get<DataGridView>(sync, "gv").Rows.Cast<DataGridViewRow>().Select(r => Convert.ToBoolean(r.Cells[4].Value)).ToArray();
        }

        /// <summary>Hands each line the service logs to an action, on the service's thread.</summary>
        private sealed class ServiceLog : System.IO.StringWriter
        {
            public Action<string> OnLine;

            public override void WriteLine(string value)
            {
                // Only WriteLine(string) is overridden, so only those calls reach the action, on
                // whichever thread the service writes from.
                OnLine(value);
            }
        }

        [Fact]
        public void SetupLoadsTheSavedSettingsAndApplySavesThemRecomputesTheFlagsAndTheMenu()
        {
            // Saved before Setup opens, so the form must load these values onto their tabs.
            Settings.Default.MyCellNumber1 = "8005550123";
            Settings.Default.SelectContactMobilePhone = true;
            Settings.Default.LengthOfEmailBodyToBeSent = 300;
            session.Run(() =>
            {
                SetupForm form = OpenSetup();
                // One setting of each of the six tabs.
                Assert.Equal("tester", Get<TextBox>(form, "txtMemberId").Text);
                Assert.False(Get<CheckBox>(form, "chkAutoSync").Checked);
                Assert.Equal("pat@example.com", Get<ComboBox>(form, "ddlDisplayEmail").Text);
                Assert.Equal(300, Get<NumericUpDown>(form, "nudEmailBodyLength").Value);
                Assert.Equal("8005550123", Get<TextBox>(form, "txtMyCellNumber1").Text);
                Assert.True(Get<CheckBox>(form, "chkContactMobilePhone").Checked);
                // Apply starts disabled because nothing has been edited yet.
                Assert.False(Get<Button>(form, "cmdApply").Enabled);

                // Unticking all three alert types turns alerts off; Apply saves that, and the
                // caption shows Off even though auto sync is ticked.
                foreach (string type in new[] { "chkSendAppointmentAlert", "chkSendTaskAlert", "chkSendInboxAlert" })
                    Get<CheckBox>(form, type).Checked = false;
                Get<CheckBox>(form, "chkAutoSync").Checked = true;
                Get<Button>(form, "cmdApply").PerformClick();
                Assert.Equal("&Alerts (Off)", Menu().Caption);

                // Ticking appointment alerts again and pressing OK saves, closes and disposes the
                // form and turns the caption On.
                Get<CheckBox>(form, "chkSendAppointmentAlert").Checked = true;
                Get<Button>(form, "cmdOK").PerformClick();
                Assert.True(form.IsDisposed);
                Assert.Equal("&Alerts (On)", Menu().Caption);
            });

            string[] messages = session.TakeMessages();
            // The first two messages are the state changes in order, and the third warns about
            // combining auto sync with appointment alerts.
            Assert.Equal(new[] { "Auto Sync is now ON.\n\nAlerts have been turned off.", "Alerts are now ON." }, messages.Take(2));
            Assert.StartsWith("You have selected both Auto Sync and Appointment Alert.", messages[2]);
            Assert.Equal(3, messages.Length);
            // OK has saved auto sync on, alerts on and only the appointment alert type.
            Assert.True(Settings.Default.ToSyncAppointment && Settings.Default.IsAutoSyncOn && Settings.Default.AreAlertsOn);
            Assert.True(Settings.Default.ToSendAppointmentAlert && !Settings.Default.ToSendTaskAlert);
        }

        [Theory]
        [InlineData("txtPassword", "wrong", "Password", 0, "The member ID or password is not valid.")]
        [InlineData("txtMemberId", "", "UserId", 0, "ID is blank")]
        [InlineData("txtPassword", "x", "Password", 0, "Passwords should be at least 2 chracters")]
        [InlineData("txtMyPhoneNumber1", "800-555-01", "MyPhoneNumber1", 4, "Phone number 1 should be 10 digits long (you have 8)")]
        [InlineData("txtMyEmailAccount2", "pat.mobile@example.com", "MyEmailAccount2", 4, "Email account 2 is identical with Email account 1")]
        [InlineData("ddlDisplayEmail", "pat@", "DisplayEmailAddress", 2, "The Email account is invalid")]
        public void ApplyRefusesAnInvalidFieldOnItsTabAndCancelKeepsTheSavedValue(
            string field, string value, string setting, int tab, string message)
        {
            // The saved value is kept, so the test can check that Cancel leaves it unchanged.
            object saved = Settings.Default[setting];
            session.Run(() =>
            {
                SetupForm form = OpenSetup();
                // Setting Text through the base Control type works for the text boxes and the
                // combo box alike.
                Get<Control>(form, field).Text = value;
                Get<Button>(form, "cmdApply").PerformClick();
                // Apply refuses and switches to the tab that holds the bad field, and stays
                // enabled because the edit is still unsaved.
                Assert.Equal(tab, Get<TabControl>(form, "tab1").SelectedIndex);
                Assert.True(Get<Button>(form, "cmdApply").Enabled);
                Get<Button>(form, "cmdCancel").PerformClick();
                Assert.True(form.IsDisposed);
            });
            // Exactly that one message is shown; Cancel neither saves nor asks anything.
            Assert.Equal(new[] { message }, session.TakeMessages());
            Assert.Equal(saved, Settings.Default[setting]);
        }

        [Fact]
        public void FilterGridsLoadAndSaveTheSenderAndSubjectLists()
        {
            // Sender entries are stored as name and address joined by "|", and the grid shows them
            // in two columns.
            Settings.Default.EmailSenderList = new StringCollection { "Ann|gmail.com" };
            Settings.Default.EmailSubjectList = new StringCollection { "Quote" };
            Settings.Default.IsEmailSenderFilterOn = Settings.Default.IsEmailSubjectFilterOn = true;
            session.Run(() =>
            {
                SetupForm form = OpenSetup();
                DataGridView senders = Get<DataGridView>(form, "gvEmailSender");
                Assert.Equal(new object[] { "Ann", "gmail.com" }, new[] { senders[0, 0].Value, senders[1, 0].Value });
                Assert.Equal("Quote", Get<DataGridView>(form, "gvEmailSubject")[0, 0].Value);
                // Nothing else changes: OK must still save the unticked filter.
                Get<CheckBox>(form, "chkEmailSubjectFilter").Checked = false;
                Get<Button>(form, "cmdOK").PerformClick();
            });
            Assert.False(Settings.Default.IsEmailSubjectFilterOn);

            session.Run(() =>
            {
                SetupForm form = OpenSetup();
                DataGridView senders = Get<DataGridView>(form, "gvEmailSender");
                senders.Rows.Add("Bob", "bob@example.com");
                // A row is added with an empty address, which is then set to an invalid value that
                // the grid paints red.
                int bad = senders.Rows.Add("Cy", "");
                senders[1, bad].Value = "not an address";
                Assert.Equal(Color.Red, senders[1, bad].Style.ForeColor);
                // The total counts all three sender rows, including the invalid one.
                Assert.Equal("3", Get<Label>(form, "lblTotalEmailAddress").Text);
                Get<Button>(form, "cmdOK").PerformClick();
            });
            // OK reports the invalid entry once and saves only the two valid rows, joined with
            // "|".
            Assert.Equal(new[] { "\"not an address\" is not a valid Email address or domain name" }, session.TakeMessages());
            Assert.Equal(new[] { "Ann|gmail.com", "Bob|bob@example.com" }, Settings.Default.EmailSenderList.Cast<string>());
            // The sender filter stays on, as it was saved before this run.
            Assert.True(Settings.Default.IsEmailSenderFilterOn);
        }

        [Theory]
        [InlineData(0, false)]
        [InlineData(1, true)]
        [InlineData(2, true)]
        [InlineData(3, true)]
        [InlineData(4, false)]
        [InlineData(5, true)]
        public void HelpOpensTheHelpPageOfEachTabThatHasOne(int tab, bool hasHelp)
        {
            // Record.Exception keeps what the help click throws instead of failing inside Run;
            // help is enabled only on tabs 1, 2, 3 and 5.
            Exception opened = null;
            session.Run(() =>
            {
                SetupForm form = OpenSetup();
                Get<TabControl>(form, "tab1").SelectedIndex = tab;
                Button help = Get<Button>(form, "cmdHelp");
                Assert.Equal(hasHelp, help.Enabled);
                if (hasHelp)
                    opened = Record.Exception(() => help.PerformClick());
                // Closed on every tab, so the next test's Setup click opens a fresh form.
                form.Close();
            });
            // Mono 6.8 hands no document to xdg-open: a page it finds it refuses to run ("Access
            // denied"); one it does not find is "Cannot find the specified file".
            if (hasHelp)
                Assert.Equal("Access denied", opened.Message);
        }

        [Fact]
        public void SignUpLinkOpensTheSignUpPage()
        {
            Exception opened = null;
            session.Run(() =>
            {
                SetupForm form = OpenSetup();
                LinkLabel link = Get<LinkLabel>(form, "lnkSignUp");
                // OnLinkClicked is raised with the label's first link; the click's error arrives
                // wrapped, so its inner exception holds the message.
                opened = Record.Exception(() => Raise(link, "OnLinkClicked", new LinkLabelLinkClickedEventArgs(link.Links[0])));
                form.Close();
            });
            // Mono 6.8 opens no URL: Process.Start looks for a program of that name.
            Assert.Equal("Cannot find the specified file", opened.InnerException.Message);
        }

        [Theory]
        [InlineData("", false, false, 0)]
        [InlineData("secret", false, false, 2)]
        [InlineData("secret", true, false, 4)]
        [InlineData("secret", true, true, -1)]
        public void CheckAlertsPrerequisiteTellsWhichAreMetAndOpensSetupAtTheFirstMissing(
            string password, bool alertType, bool device, int tab)
        {
            // Each prerequisite is set independently: a non-empty password, all three alert types,
            // and email 1 ticked as a device.
            Settings.Default.Password = password;
            Settings.Default.ToSendAppointmentAlert = Settings.Default.ToSendTaskAlert = Settings.Default.ToSendInboxAlert = alertType;
            Settings.Default.SelectMyEmail1 = device;
            // Formats each prerequisite as Yes or No in the expected message.
            Func<bool, string> yes = met => met ? "Yes" : "No";

            Form setup = session.Run(() =>
            {
                Click("Check Alerts Prerequisite");
                // Read from the private static singletonForm field, which stays null when the
                // check opens no Setup window.
                return (Form)typeof(SetupForm).GetField("singletonForm", BindingFlags.Static | BindingFlags.NonPublic).GetValue(null);
            });

            // One message lists each prerequisite; a password with no alert type gives Yes, No,
            // No, and Setup opens at tab 2.
            Assert.Equal(new[] { string.Format("Prerequisites for alerts:\n\n1. Provide valid brabeTro ID and password - {0}"
                + "\n\n2. Select at least one type of alert - {1}\n\n3. Specified at least one device - {2}\n\n{3}",
                yes(password != ""), yes(alertType), yes(device),
                tab < 0 ? "Everything is OK." : "Not all prerequisites were met.") }, session.TakeMessages());
            // tab -1 stands for all prerequisites met, in which case no Setup window is opened.
            if (tab < 0)
                Assert.Null(setup);
            else
                session.Run(() =>
                {
                    Assert.True(setup.Visible);
                    Assert.Equal(tab, Get<TabControl>(setup, "tab1").SelectedIndex);
                    setup.Close();
                });
        }

        [Fact]
        public void SyncListsTheRangesAppointmentsAndSendsEachTickedOne()
        {
            // Each Sync test uses its own day about two years ahead, so their listed ranges do not
            // share appointments.
            DateTime day = DateTime.Today.AddYears(2).AddDays(10);
            // The null subject gives a row with a blank subject, which cannot be sent.
            Ol.AppointmentItem[] items = NewAppointments(day, "Sync A", "Sync B", null);
            // Yes answers the "Are you sure?" confirmation that Sync asks.
            session.Reply = DialogResult.Yes;
            session.Run(() =>
            {
                Form form = ListForSync(day, day);
                DataGridView gv = Get<DataGridView>(form, "gv");
                Assert.Equal(new object[] { "Sync A", "Sync B", null }, gv.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[2].Value));
                // Clicking column 0 of the second row changes its tick; after Sync only the first
                // row is synced, and the blank row shows its reason in column 5.
                Raise(gv, "OnCellClick", new DataGridViewCellEventArgs(0, 1));
                Get<ToolStripButton>(form, "cmdSync").PerformClick();
                Assert.Equal(new[] { true, false, false }, Synced(form));
                Assert.Equal("Subject is blank.", gv[5, 2].Value);
                form.Close();
            });
            Delete(items);

            // The confirmation and the result are the only messages, and the result counts the one
            // copied appointment.
            Assert.Equal(new[] { "Start synchronization. Are you sure?", "1 appointment(s) has(ve) been copied OK" }, session.TakeMessages());
            Dictionary<string, AlertService.Reminder> reminders = session.Service.GetReminders(OutlookSession.MemberId);
            // The service keeps a reminder for the first item only.
            Assert.Equal(new[] { true, false, false }, items.Select(i => reminders.ContainsKey(i.EntryID)));
            Assert.Equal("Sync A", reminders[items[0].EntryID].Event.Subject);
        }

        [Fact]
        public void CancelStopsTheSyncAndTheRangeCanBeListedAgain()
        {
            DateTime day = DateTime.Today.AddYears(2).AddDays(20);
            Ol.AppointmentItem[] items = NewAppointments(day, "One", "Two", "Three");
            session.Reply = DialogResult.Yes;
            session.Run(() =>
            {
                Form form = ListForSync(day, day);
                ToolStripButton cancel = Get<ToolStripButton>(form, "cmdCancel");
                // The user clicks Cancel while the first appointment is being sent.
                session.Service.Log = new ServiceLog { OnLine = line => form.BeginInvoke((MethodInvoker)cancel.PerformClick) };
                Get<ToolStripButton>(form, "cmdSync").PerformClick();
                // Reset right away, so later sends in other tests do not click Cancel.
                session.Service.Log = System.IO.TextWriter.Null;
                Assert.Equal(new[] { true, false, false }, Synced(form));

                // Listing again after the cancel shows all three rows, so the stopped sync left
                // the window usable.
                Get<Button>(form, "cmdList").PerformClick();
                Assert.Equal(3, Get<DataGridView>(form, "gv").RowCount);
                form.Close();
            });
            Delete(items);
            Assert.Equal("1 appointment(s) has(ve) been copied OK", session.TakeMessages().Last());
        }

        [Fact]
        public void ClosingTheWindowWhileItListsStopsTheList()
        {
            DateTime day = DateTime.Today.AddYears(2).AddDays(26);
            Ol.AppointmentItem[] items = NewAppointments(day, "One", "Two", "Three");
            session.Run(() =>
            {
                Click("Sync");
                Form form = SyncForm.Singleton;
                Get<DateTimePicker>(form, "dtpBeginDate").Value = day;
                Get<DateTimePicker>(form, "dtpEndDate").Value = day;
                // The user closes the window with its title bar button while the rows are added.
                form.BeginInvoke((MethodInvoker)form.Close);
                Get<Button>(form, "cmdList").PerformClick();
            });
            Delete(items);
            Assert.Empty(session.TakeMessages());
        }

        [Fact]
        public void SyncRefusesMoreAppointmentsThanMaxBatchSize()
        {
            // The limit comes from the app's configuration; one appointment more than the limit on
            // the day must be refused.
            int max = int.Parse(ConfigurationManager.AppSettings["MaxBatchSize"]);
            DateTime day = DateTime.Today.AddYears(2).AddDays(30);
            Ol.AppointmentItem[] items = NewAppointments(day, Enumerable.Repeat("Busy", max + 1).ToArray());
            Ol.AppointmentItem[] listed = NewAppointments(day.AddDays(-1), "Listed");
            string refused = string.Format("There are too many appointments.\n\nPlease narrow down date range.\n{0} record(s) at a time.", max);
            session.Run(() =>
            {
                Form form = ListForSync(day, day);
                // The found count is shown, but no rows are listed and Sync is disabled.
                Assert.Equal((max + 1).ToString(), Get<ToolStripItem>(form, "lblFound").Text);
                Assert.Equal(0, Get<DataGridView>(form, "gv").RowCount);
                Assert.False(Get<ToolStripButton>(form, "cmdSync").Enabled);
                form.Close();
            });
            // The refusal names the configured limit.
            Assert.Equal(new[] { refused }, session.TakeMessages());

            // A refused range after a listed one leaves Sync on the listed rows.
            session.Reply = DialogResult.Yes;
            session.Run(() =>
            {
                // A valid day is listed first and the over-limit day second in the same window;
                // Sync then sends the earlier rows.
                Form form = ListForSync(day.AddDays(-1), day.AddDays(-1));
                ListForSync(day, day);
                Get<ToolStripButton>(form, "cmdSync").PerformClick();
                form.Close();
            });
            Delete(items.Concat(listed));
            Dictionary<string, AlertService.Reminder> reminders = session.Service.GetReminders(OutlookSession.MemberId);
            // The listed item got its reminder, while the over-limit items got none.
            Assert.True(reminders.ContainsKey(listed[0].EntryID));
            Assert.False(reminders.ContainsKey(items[0].EntryID));
        }

        [Fact]
        public void AlertHistoryListsThePeriodsAlertsWithTheirStatusAndOpensTheOriginalItem()
        {
            // A unique subject picks this mail's row out of any other alerts in today's history.
            string subject = "History " + Guid.NewGuid();
            Ol.MailItem mail = session.Run(() =>
            {
                Ol.MailItem item = (Ol.MailItem)session.Outlook.CreateItem(Ol.OlItemType.olMailItem);
                item.SenderName = "Ann Lee";
                item.SenderEmailAddress = "ann@example.com";
                item.Subject = subject;
                // Delivered as incoming mail, so an alert for it shows in today's history.
                session.Outlook.ReceiveMail(item);
                return item;
            });

            session.Run(() =>
            {
                Click("Alert History");
                AlertHistoryForm form = AlertHistoryForm.Singleton;
                ComboBox period = Get<ComboBox>(form, "ddlPeriod");
                Button show = Get<Button>(form, "cmdShow");
                DataGridView gv = Get<DataGridView>(form, "gvHistory");
                // The period list equals ReportDate's option list; index 1 is Yesterday and index
                // 0 is Today.
                Assert.Equal(ReportDate.GetDateOptionList(), period.Items.Cast<string>());

                period.SelectedIndex = 1;   // Yesterday
                show.PerformClick();
                Assert.Equal("No alerts in this period.", Get<Label>(form, "lblResult").Text);

                period.SelectedIndex = 0;   // Today
                show.PerformClick();
                DataGridViewRow row = gv.Rows.Cast<DataGridViewRow>().Single(r => (string)r.Cells[5].Value == subject);
                // Column 2 holds the alert type, column 5 the subject and column 6 the status; the
                // result label counts every listed row.
                Assert.Equal(new object[] { "New Mail", "Pending" }, new[] { row.Cells[2].Value, row.Cells[6].Value });
                Assert.Equal(string.Format("{0} alert(s) found", gv.RowCount), Get<Label>(form, "lblResult").Text);

                // Clicking column 1 of the row opens the original mail in a new inspector, which
                // is the last one in the collection.
                Raise(gv, "OnCellContentClick", new DataGridViewCellEventArgs(1, row.Index));
                Ol.Inspector opened = session.Outlook.Inspectors.Cast<Ol.Inspector>().Last();
                Assert.Same(mail, opened.CurrentItem);
                opened.Close(Ol.OlInspectorClose.olDiscard);

                // A wrong password makes the next Show fail with the sign-in message, the only
                // message in this test.
                Settings.Default.Password = "wrong";
                show.PerformClick();
                form.Close();
                // Closing hides the form.
                Assert.False(form.Visible);
            });
            Assert.Equal(new[] { "The member ID or password is not valid." }, session.TakeMessages());
        }

        [Fact]
        public void AboutShowsTheAddInsNameAndVersion()
        {
            session.Run(() =>
            {
                Click("About");
                AboutForm form = AboutForm.Singleton;
                Assert.True(form.Visible);
                Assert.Equal("6Alert6", Get<Label>(form, "lblName").Text);
                // The version label shows the add-in assembly's own version.
                Assert.Equal("Version " + typeof(ThisAddIn).Assembly.GetName().Version, Get<Label>(form, "lblVersion").Text);
                Get<Button>(form, "cmdOK").PerformClick();
                // OK closes and disposes About.
                Assert.True(form.IsDisposed);
            });
        }

        [Fact]
        public void FaqHowDoIAndContactUsFindNoBrowserUnderMono()
        {
            session.Run(() =>
            {
                // Each of the three buttons fails inside its Click handler; the session records
                // those errors instead of throwing them into Run.
                Click("FAQ");
                Click("How Do I");
                Click("Contact Us");
            });
            // Mono 6.8's Process.Start(url) gives up before it runs xdg-open, on every machine.
            Assert.Equal(Enumerable.Repeat("Outlook: handler of Click threw System.ComponentModel.Win32Exception: Cannot find the specified file", 3),
                session.TakeHandlerErrors().Split(new[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries));
        }
    }
}
