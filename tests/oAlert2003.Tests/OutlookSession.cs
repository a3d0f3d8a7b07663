using System;
using System.Collections;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using AlertService;
using OutlookHost;
using SetCustomForm;
using Xunit;
using Ol = Microsoft.Office.Interop.Outlook;
using Settings = oAlert2003.Properties.Settings;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace oAlert2003.Tests
{
    [CollectionDefinition("Outlook")]
    public class OutlookCollection : ICollectionFixture<OutlookSession>
    {
    }

    /// <summary>
    /// One Outlook session for all the add-in's tests (the add-in can be loaded once a process):
    /// the stand-in service with one member, the custom form installed, a contact, and the add-in
    /// loaded by the stand-in host's loader on a UI thread of its own. Message boxes the add-in
    /// shows are answered with Reply and their texts kept in Messages.
    /// </summary>
    public sealed class OutlookSession : IDisposable
    {
        public const string MemberId = "tester";
        public const string MemberPassword = "secret";
        public const string ContactName = "Chris Roe";

        private const BindingFlags Private = BindingFlags.Instance | BindingFlags.NonPublic;

        public readonly Server Service;
        public Ol.Application Outlook;
        public ThisAddIn AddIn;
        public DialogResult Reply = DialogResult.OK;
        /// <summary>The message boxes shown while the add-in started.</summary>
        public readonly string[] StartupMessages;
        /// <summary>The RunFirstTime setting once the add-in had started.</summary>
        public readonly bool RunFirstTimeAfterStart;

        private readonly List<string> messages = new List<string>();
        private readonly StringWriter handlerErrors = new StringWriter();
        private Control ui;

        public OutlookSession()
        {
            Uri service = new Uri(ConfigurationManager.AppSettings["OutlookConnector"]);
            Service = new Server(service.GetLeftPart(UriPartial.Authority) + "/",
                new Dictionary<string, string> { { MemberId, MemberPassword } });
            Service.Log = TextWriter.Null;
            Service.Start();

            new MyInstaller().Install(new Hashtable());
            ProfileAccount.Write("Pat Doe", "pat@example.com");
            Console.SetError(TextWriter.Synchronized(handlerErrors));

            ManualResetEvent ready = new ManualResetEvent(false);
            Thread thread = new Thread(() =>
            {
                ui = new Control();
                ui.CreateControl();
                System.Windows.Forms.Timer answer = new System.Windows.Forms.Timer();
                answer.Interval = 20;
                answer.Tick += AnswerMessageBox;
                answer.Start();
                ready.Set();
                System.Windows.Forms.Application.Run();
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.IsBackground = true;
            thread.Start();
            ready.WaitOne();

            Run(() =>
            {
                Settings.Default.Reset();
                Outlook = new Ol.Application();
                Ol.ContactItem contact = (Ol.ContactItem)Outlook.CreateItem(Ol.OlItemType.olContactItem);
                contact.FullName = ContactName;
                contact.Email1Address = "chris@example.com";
                contact.MobileTelephoneNumber = "8005550199";
                contact.Save();
                AddIn = AddInLoader.Load(Outlook);
            });
            StartupMessages = TakeMessages();
            RunFirstTimeAfterStart = Settings.Default.RunFirstTime;
        }

        /// <summary>Runs the action on the UI thread, as Outlook calls the add-in.</summary>
        public void Run(Action action)
        {
            Exception error = null;
            ui.Invoke((MethodInvoker)delegate
            {
                try { action(); }
                catch (Exception ex) { error = ex; }
            });
            if (error != null)
                ExceptionDispatchInfo.Capture(error).Throw();
        }

        public T Run<T>(Func<T> function)
        {
            T result = default(T);
            Run(() => { result = function(); });
            return result;
        }

        /// <summary>The message boxes answered since the last call, oldest first.</summary>
        public string[] TakeMessages()
        {
            lock (messages)
            {
                string[] taken = messages.ToArray();
                messages.Clear();
                return taken;
            }
        }

        /// <summary>The lines the stand-in Outlook wrote for handlers that threw, since the last call.</summary>
        public string TakeHandlerErrors()
        {
            lock (handlerErrors)
            {
                string text = handlerErrors.ToString();
                handlerErrors.GetStringBuilder().Clear();
                return text;
            }
        }

        /// <summary>
        /// Starts a test from the saved defaults with the member signed in with one e-mail device,
        /// every alert type on and alerts always allowed, as Setup leaves them, and no message
        /// boxes or handler errors left over.
        /// </summary>
        public void SignIn()
        {
            Settings s = Settings.Default;
            s.Reset();
            s.RunFirstTime = false;
            s.AlertPeriodStart = s.AlertPeriodEnd = DateTime.Today;
            s.UserId = MemberId;
            s.Password = MemberPassword;
            s.DisplayName = "Pat Doe";
            s.DisplayEmailAddress = "pat@example.com";
            s.MyEmailAccount1 = "pat.mobile@example.com";
            s.SelectMyEmail1 = true;
            s.ToSendAppointmentAlert = true;
            s.ToSendTaskAlert = true;
            s.ToSendInboxAlert = true;
            s.ToSyncAppointment = true;
            s.SendAlertAlways = true;
            s.SendAlertWhenIdle = false;
            s.SendAlertAtPeriod = false;
            s.IsEmailSenderFilterOn = false;
            s.IsEmailSubjectFilterOn = false;
            s.AreAlertsOn = true;
            s.IsAutoSyncOn = true;
            Reply = DialogResult.OK;
            TakeMessages();
            TakeHandlerErrors();
        }

        /// <summary>A form's private field (its controls), as the user sees them.</summary>
        public static T Get<T>(object form, string field)
        {
            return (T)form.GetType().GetField(field, Private).GetValue(form);
        }

        /// <summary>Raises a control's event through its protected On... method, as a click or key does.</summary>
        public static void Raise(Control control, string method, EventArgs e)
        {
            control.GetType().GetMethod(method, Private, null, new[] { e.GetType() }, null).Invoke(control, new object[] { e });
        }

        public OutlookAlertHistory[] Alerts()
        {
            return Service.GetAlerts(MemberId);
        }

        private void AnswerMessageBox(object sender, EventArgs e)
        {
            string text = Dialogs.CurrentText();
            if (text == null)
                return;
            lock (messages)
                messages.Add(text);
            if (!Dialogs.Answer(Reply))
                Dialogs.Answer(DialogResult.OK);
        }

        public void Dispose()
        {
            Service.Stop();
            ui.BeginInvoke((MethodInvoker)System.Windows.Forms.Application.ExitThread);
        }
    }
}
