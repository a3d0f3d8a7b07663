using System;
using System.Collections.Specialized;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Office.Core;
using Microsoft.Win32;
using OutlookHost;
using Xunit;
using static oAlert2003.Tests.OutlookSession;
using Ol = Microsoft.Office.Interop.Outlook;
using Settings = oAlert2003.Properties.Settings;

namespace oAlert2003.Tests
{
    /// <summary>
    /// J5 alert monitor, J9 new-mail alert, J10 appointment and J11 task reminder alerts, J12 when
    /// alerts may go: as Outlook raises NewMailEx and Reminder, and as the user works the monitor.
    /// </summary>
    [Collection("Outlook")]
    public class AlertTests
    {
        private readonly OutlookSession session;

        /// <summary>
        /// xUnit builds a new instance for each test, so this reset runs before every test; the
        /// settings below go on top of SignIn's, and ToSyncAppointment is turned back off after
        /// SignIn turned it on.
        /// </summary>
        public AlertTests(OutlookSession session)
        {
            this.session = session;
            session.SignIn();
            Settings.Default.ShowAlertMonitorAlways = true;
            Settings.Default.SelectContactEmail = true;
            Settings.Default.SelectContactMobilePhone = true;
            Settings.Default.ToSyncAppointment = false;
            // The grid is cleared through Run because the monitor's controls belong to the
            // session's UI thread.
            session.Run(() => Monitor.gvInfo.Rows.Clear());
        }

        /// <summary>
        /// One form serves every test, which is why the constructor empties its grid.
        /// </summary>
        private static AlertMonitorForm Monitor
        {
            get { return AlertMonitorForm.Singleton; }
        }

        /// <summary>The monitor's rows as "type|who|status|result".</summary>
        private string[] Rows()
        {
            // Cells 3, 4 and 7 give their values and cell 2 gives its tooltip as the status;
            // string.Join writes a null cell as empty, so a row with no recipient reads
            // "Appointment||Fail|...".
            return session.Run(() => Monitor.gvInfo.Rows.Cast<DataGridViewRow>()
                .Select(r => string.Join("|", r.Cells[3].Value, r.Cells[4].Value, r.Cells[2].ToolTipText, r.Cells[7].Value))
                .ToArray());
        }

        /// <summary>The alerts the service recorded during the action, as "type who: devices".</summary>
        private string[] AlertsDuring(Action action)
        {
            // Only the alerts after the first `before` entries are returned, which counts on the
            // service appending new alerts to the end of its list.
            int before = session.Alerts().Length;
            session.Run(action);
            return session.Alerts().Skip(before).Select(a => a.AlertType + " " + a.Who + ": " + a.Devices).ToArray();
        }

        private void ReceiveMail(string sender, string address, string subject)
        {
            // Callers invoke this from inside Run, so the item is created and delivered on the UI
            // thread.
            Ol.MailItem mail = (Ol.MailItem)session.Outlook.CreateItem(Ol.OlItemType.olMailItem);
            mail.SenderName = sender;
            mail.SenderEmailAddress = address;
            mail.Subject = subject;
            session.Outlook.ReceiveMail(mail);
        }

        private Ol.AppointmentItem NewAppointment(params string[] recipients)
        {
            Ol.AppointmentItem appointment = (Ol.AppointmentItem)session.Outlook.CreateItem(Ol.OlItemType.olAppointmentItem);
            appointment.Subject = "Review";
            // End is one hour after Start; the item is not saved here, so a caller can change it
            // before saving.
            appointment.Start = DateTime.Now.AddHours(1);
            appointment.End = appointment.Start.AddHours(1);
            foreach (string recipient in recipients)
                appointment.Recipients.Add(recipient);
            return appointment;
        }

        private Ol.TaskItem NewTask(params string[] recipients)
        {
            Ol.TaskItem task = (Ol.TaskItem)session.Outlook.CreateItem(Ol.OlItemType.olTaskItem);
            task.Subject = "Report";
            foreach (string recipient in recipients)
                task.Recipients.Add(recipient);
            // Unlike NewAppointment, the task is saved before it is returned.
            task.Save();
            return task;
        }

        [Fact]
        public void NewMailSendsAMailAlertAndAddsAMonitorRow()
        {
            // Mail alerts have type "M", and with the SignIn settings only the member's first
            // e-mail account is listed as a device.
            Assert.Equal(new[] { "M Pat Doe: Email: pat.mobile@example.com" },
                AlertsDuring(() => ReceiveMail("Ann Lee", "ann@example.com", "Hello")));

            Assert.Equal(new[] { "New Mail|From:Ann Lee|OK|OK" }, Rows());
            Assert.Equal("Hello", session.Alerts().Last().Subject);
            Assert.Empty(session.TakeHandlerErrors());
        }

        [Theory]
        [InlineData(true, false, "ann@example.com", "Hello", true)]
        [InlineData(true, false, "joe@PARTNER.com", "Hello", true)]
        [InlineData(true, false, "joe@other.com", "Hello", false)]
        [InlineData(false, true, "joe@other.com", "Re: urgent call", true)]
        [InlineData(false, true, "joe@other.com", "Hello there", false)]
        [InlineData(true, true, "ann@example.com", "Hello", false)]
        public void NewMailPassesTheSenderWhiteListAndSubjectPhrases(bool senderFilter, bool subjectFilter,
            string address, string subject, bool sent)
        {
            // Sender entries are "name|address or domain"; the cases expect an address to match
            // regardless of case, a domain to match an upper-case sender domain, and an unlisted
            // sender to be dropped.
            Settings.Default.IsEmailSenderFilterOn = senderFilter;
            Settings.Default.EmailSenderList = new StringCollection { "Ann Lee|Ann@Example.com", "Partner|partner.com" };
            Settings.Default.IsEmailSubjectFilterOn = subjectFilter;
            // When both filters are on, the mail must pass both: in the last case the sender is
            // listed but "Hello" lacks "urgent", so nothing is sent.
            Settings.Default.EmailSubjectList = new StringCollection { "urgent" };

            Assert.Equal(sent ? 1 : 0, AlertsDuring(() => ReceiveMail("Someone", address, subject)).Length);
        }

        [Fact]
        public void NewItemThatIsNoMailIsSkipped()
        {
            // An item that is not a MailItem must raise no alert and make no handler write an
            // error.
            Assert.Empty(AlertsDuring(() => session.Outlook.ReceiveMail((Ol.TaskItem)session.Outlook.CreateItem(Ol.OlItemType.olTaskItem))));
            Assert.Empty(session.TakeHandlerErrors());
        }

        [Fact]
        public void SenderFilterWithNoSendersSavedLetsNoMailThrough()
        {
            Settings.Default.IsEmailSenderFilterOn = true;
            // A null sender list with the filter on lets nothing through, and no handler error is
            // written.
            Settings.Default.EmailSenderList = null;   // as RunFirstTime leaves it

            Assert.Empty(AlertsDuring(() => ReceiveMail("Ann Lee", "ann@example.com", "Hello")));
            Assert.Empty(session.TakeHandlerErrors());
        }

        [Fact]
        public void NewMailIsAlertedWhenOutlookHasNoProfile()
        {
            // With the profile's accounts key gone the alert must still go out; the finally block
            // writes the account again for the tests that follow.
            Registry.CurrentUser.DeleteSubKeyTree(ProfileAccount.AccountsKey);
            try
            {
                Assert.Equal(new[] { "M Pat Doe: Email: pat.mobile@example.com" },
                    AlertsDuring(() => ReceiveMail("Ann Lee", "ann@example.com", "Hello")));
            }
            finally
            {
                ProfileAccount.Write("Pat Doe", "pat@example.com");
            }
        }

        [Theory]
        [InlineData("pat@example.com", "M Pat Doe: Email: pat.mobile@example.com")]
        [InlineData("ann@example.com", "M Pat Doe: Email: pat.mobile@example.com; Email: pat@example.com")]
        public void NewMailFromTheMembersOwnAccountDropsHisOwnAddresses(string address, string alert)
        {
            // The second account is set to the profile's own address: mail from that address drops
            // it from the devices, while mail from anyone else lists both accounts.
            Settings.Default.MyEmailAccount2 = "pat@example.com";
            Settings.Default.SelectMyEmail2 = true;

            Assert.Equal(new[] { alert }, AlertsDuring(() => ReceiveMail("Pat", address, "Hello")));
        }

        [Fact]
        public void AppointmentReminderAlertsTheMemberAndEachContactAndReportsInvalidRecipients()
        {
            session.Run(() =>
            {
                // Contacts persist across tests in the shared session, so the member's own contact
                // is created only if no contact has his name yet.
                if (session.Outlook.Session.GetDefaultFolder(Ol.OlDefaultFolders.olFolderContacts).Items
                        .Cast<Ol.ContactItem>().All(c => c.FullName != "Pat Doe"))
                {
                    Ol.ContactItem me = (Ol.ContactItem)session.Outlook.CreateItem(Ol.OlItemType.olContactItem);
                    me.FullName = "Pat Doe";
                    me.Email1Address = "pat@example.com";
                    me.Save();
                }
            });
            // The recipients are the shared contact, a name that matches no contact and the member
            // himself; only the member, once, and the shared contact are alerted, and the expected
            // rows hold one Fail row for the other two.
            Ol.AppointmentItem appointment = NewAppointment(OutlookSession.ContactName, "Nobody Known", "Pat Doe");
            session.Run(() => appointment.Save());
            // Syncing is turned on only after the save, so that the check below sees whether the
            // reminder itself caused a sync.
            Settings.Default.ToSyncAppointment = true;

            Assert.Equal(new[] { "A Pat Doe: Email: pat.mobile@example.com", "A Chris Roe: Phone: 8005550199; Email: chris@example.com" },
                AlertsDuring(() => session.Outlook.FireReminder(appointment)));

            Assert.Equal(new[]
            {
                "Appointment|self|OK|OK",
                "Appointment||Fail|Name \"Nobody Known\" is not in your contcat list.Contact is yourself.",
                "Appointment|To:Chris Roe|OK|OK",
            }, Rows());
            // The reminder's own ItemChange is not synced.
            Assert.False(session.Service.GetReminders(OutlookSession.MemberId).ContainsKey(appointment.EntryID));
            Assert.Empty(session.TakeHandlerErrors());

            // Row 1 is the Fail row; clicking it still opens the appointment, and Inspectors is
            // 1-based, so index Count is the newest inspector.
            session.Run(() => Raise(Monitor.gvInfo, "OnCellContentClick", new DataGridViewCellEventArgs(1, 1)));
            Assert.Same(appointment, session.Outlook.Inspectors[session.Outlook.Inspectors.Count].CurrentItem);
        }

        [Fact]
        public void ContactsFolderWithADistributionListStillListsTheContacts()
        {
            // A distribution list in the contacts folder must not stop the contact table from
            // being built; the list is deleted in the finally block so later tests never see it.
            Ol.DistListItem list = session.Run(() => (Ol.DistListItem)session.Outlook.CreateItem(Ol.OlItemType.olDistributionListItem));
            session.Run(() => list.Save());
            try
            {
                session.Run(() => ContactHelper.BuildContactLookupTable());
            }
            finally
            {
                session.Run(() => list.Delete());
            }

            // Two alerts are expected: the member's and the shared contact's.
            Assert.Equal(2, AlertsDuring(() => session.Outlook.FireReminder(NewTask(OutlookSession.ContactName))).Length);
        }

        [Fact]
        public void AppointmentReminderUsesTheItemsOwnDeviceChoices()
        {
            // The item's own properties override the global choices: first account off, second on,
            // contact e-mail off, so the member gets only the second account and the contact only
            // the phone.
            Settings.Default.MyEmailAccount2 = "pat.work@example.com";
            Ol.AppointmentItem appointment = NewAppointment(OutlookSession.ContactName);
            session.Run(() =>
            {
                appointment.Display();
                appointment.UserProperties["SelectMyEmail1"].Value = false;
                appointment.UserProperties["SelectMyEmail2"].Value = true;
                appointment.UserProperties["SelectContactEmail"].Value = false;
                appointment.Save();
            });

            Assert.Equal(new[] { "A Pat Doe: Email: pat.work@example.com", "A Chris Roe: Phone: 8005550199" },
                AlertsDuring(() => session.Outlook.FireReminder(appointment)));
        }

        [Fact]
        public void TaskReminderAlertsTheMemberAndTheTasksRecipients()
        {
            // With Other fax selected, the contact's invalid fax "555" is skipped while the
            // remaining devices still go; the finally block restores the shared contact's numbers.
            Settings.Default.SelectContactOtherFax = true;
            Ol.TaskItem task = session.Run(() => NewTask(OutlookSession.ContactName));
            Ol.ContactItem chris = session.Run(() => session.Outlook.Session.GetDefaultFolder(Ol.OlDefaultFolders.olFolderContacts)
                .Items.Cast<Ol.ContactItem>().First(c => c.FullName == OutlookSession.ContactName));
            chris.OtherFaxNumber = "555";
            chris.MobileTelephoneNumber = "+1 (800) 555-0199";   // the country code is dropped
            try
            {
                Assert.Equal(new[] { "T Pat Doe: Email: pat.mobile@example.com", "T Chris Roe: Phone: 8005550199; Email: chris@example.com" },
                    AlertsDuring(() => session.Outlook.FireReminder(task)));
            }
            finally
            {
                chris.OtherFaxNumber = null;
                chris.MobileTelephoneNumber = "8005550199";
            }
            // The skipped device turns the contact's row into a partial status whose result names
            // the invalid number.
            Assert.Equal(new[] { "Task|self|OK|OK", "Task|To:Chris Roe|Parial OK. Some devices were skipped.|The Other fax number 555 is invalid." },
                Rows());
        }

        [Theory]
        [InlineData("mail")]
        [InlineData("appointment")]
        [InlineData("task")]
        public void AnAlertTypeSwitchedOffSendsNothing(string type)
        {
            // Each case switches off one type; alert strings start with the type letter, so
            // "appointment" gives 'A' and no "A ..." alert may appear, while mail ("M") and task
            // ("T") alerts may.
            Settings.Default.ToSendInboxAlert = type != "mail";
            Settings.Default.ToSendAppointmentAlert = type != "appointment";
            Settings.Default.ToSendTaskAlert = type != "task";

            Assert.DoesNotContain(AlertsDuring(() =>
            {
                ReceiveMail("Ann Lee", "ann@example.com", "Hello");
                Ol.AppointmentItem appointment = NewAppointment();
                appointment.Save();
                session.Outlook.FireReminder(appointment);
                session.Outlook.FireReminder(NewTask());
            }), a => a[0] == char.ToUpper(type[0]));
        }

        [Theory]
        [InlineData("off", 0, 0, false)]
        [InlineData("idle", 0, 0, false)]
        [InlineData("period", 3, 3, true)]
        [InlineData("period", -1, 1, true)]
        [InlineData("period", 1, 2, false)]
        [InlineData("period", 2, 1, true)]
        [InlineData("period", 1, -1, false)]
        public void AlertsGoOnlyWhenAllowed(string when, int startHours, int endHours, bool sent)
        {
            // "off" clears AreAlertsOn while SendAlertAlways stays on, and nothing must be sent;
            // "idle" uses a threshold of 0 and also expects nothing.
            Settings.Default.AreAlertsOn = when != "off";
            Settings.Default.SendAlertAlways = when == "off";
            Settings.Default.SendAlertWhenIdle = when == "idle";
            Settings.Default.IdleTimeThreshHold = 0;
            Settings.Default.SendAlertAtPeriod = when == "period";
            // The period cases expect an alert for a start equal to the end, for now within the
            // period and for a start after the end, and none for (1, 2) or (1, -1).
            Settings.Default.AlertPeriodStart = DateTime.Now.AddHours(startHours);
            Settings.Default.AlertPeriodEnd = DateTime.Now.AddHours(endHours);
            Ol.TaskItem task = session.Run(() => NewTask());

            Assert.Equal(sent, AlertsDuring(() => session.Outlook.FireReminder(task)).Length > 0);
        }

        [Fact]
        public void MonitorOpensFromTheMenuClearsResizesOpensTheItemAndHidesOnEscape()
        {
            Ol.TaskItem task = null;
            // Everything runs in one Run call, since the monitor and the explorer's menu belong to
            // the UI thread.
            session.Run(() =>
            {
                task = NewTask();
                Monitor.Hide();
                // The constructor set ShowAlertMonitorAlways, so a reminder brings the hidden
                // monitor back.
                session.Outlook.FireReminder(task);
                Assert.True(Monitor.Visible);
                Monitor.Hide();
                ((CommandBarButton)session.Outlook.ActiveExplorer().CommandBars.ActiveMenuBar
                    .FindControl(MsoControlType.msoControlButton, null, "NORVELIX-menuAlert &Monitor", true, true)).Execute();
                Assert.True(Monitor.Visible);

                int width = Monitor.gvInfo.Columns[4].Width;
                // The layout button must change column 4's width from what it was.
                Get<ToolStripButton>(Monitor, "cmdResizeLayout").PerformClick();
                Assert.NotEqual(width, Monitor.gvInfo.Columns[4].Width);

                // Row 0 is the reminder just fired, so clicking it opens the task in the newest
                // inspector.
                Raise(Monitor.gvInfo, "OnCellContentClick", new DataGridViewCellEventArgs(1, 0));
                Assert.Same(task, session.Outlook.Inspectors[session.Outlook.Inspectors.Count].CurrentItem);

                // Escape (27) must only hide the monitor, not dispose it, since it is the
                // singleton.
                Raise(Monitor, "OnKeyPress", new KeyPressEventArgs((char)27));
                Assert.False(Monitor.Visible);
                Assert.False(Monitor.IsDisposed);
                FormClosingEventArgs shutdown = new FormClosingEventArgs(CloseReason.WindowsShutDown, false);
                // On a Windows shutdown the form must not cancel its closing.
                Raise(Monitor, "OnFormClosing", shutdown);
                Assert.False(shutdown.Cancel);

                Get<ToolStripButton>(Monitor, "cmdClearList").PerformClick();
                Assert.Equal(0, Monitor.gvInfo.Rows.Count);
            });
        }

        [Fact]
        public void MonitorTellsWhenTheOriginalItemIsGone()
        {
            Ol.TaskItem task = null;
            session.Run(() =>
            {
                task = NewTask();
                session.Outlook.FireReminder(task);
                task.Delete();
                // The task is deleted before the click, so the monitor shows a message box, which
                // the session's timer answers and records.
                Raise(Monitor.gvInfo, "OnCellContentClick", new DataGridViewCellEventArgs(1, 0));
            });
            Assert.Equal(new[] { "The original task item cannot be found" }, session.TakeMessages());
        }
    }
}
