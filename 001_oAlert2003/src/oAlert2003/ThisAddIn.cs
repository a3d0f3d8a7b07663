/*
 * An Outlook add-in that forwards mail and reminder events as alerts and mirrors calendar
 * appointment adds, changes and deletes to a remote service through connector classes. Startup
 * publishes a custom appointment form, ensures a placeholder appointment exists, subscribes to
 * Outlook events and builds a top-level menu popup whose buttons open forms or web pages. Mail and
 * reminder alerts go out only when CanSenAlert allows it, based on settings for the master switch,
 * idle time and a daily time window. ItemRemove supplies no item, so deletes use entry IDs
 * gathered earlier from the explorer selection or an opened inspector. Changes made by a firing
 * reminder are recorded in htAlertId so the ItemChange that follows is not synced.
 */
namespace oAlert2003
{
    using System;
    using System.Collections;
    using System.ComponentModel;
    using System.Configuration;
    using System.Diagnostics;
    using System.IO;
    using System.Reflection;
    using System.Runtime.InteropServices;
    using System.Security.Permissions;
    using System.Text;
    using System.Windows.Forms;
    using Microsoft.Office.Core;
    using Microsoft.Office.Interop.Outlook;
    using Microsoft.VisualStudio.Tools.Applications.Runtime;


    [StartupObjectAttribute(0), ComVisible(false)]
    [PermissionSet(SecurityAction.Demand, Name = "FullTrust")]
    public sealed partial class ThisAddIn : Microsoft.Office.Tools.AddIn, IStartup
    {
        private const string NO_DEAULT_USER_NAME_AND_EMIAL = "Please specify the name and email account" 
            + "\nto be displayed in the alerts sent out.";
        private const string NO_ID_PASSWORD = "Please specify your brabeTro ID and password.";
        private const string NO_MEMBER_DEVICE = "Please provide and select at least one device"
            + "\nfor youself to receive alerts.";
        private const string NO_TYPE_OF_ALERT = "Please select at least one type of alerts.";

        /// <summary>
        /// Shown when a changed appointment is recurring and its pattern has exceptions; such
        /// changes are not sent to the service.
        /// </summary>
        private const string SINGLE_OCCURENCE
            = "You are working on an item from a recurring appointment series."
            + "\n\nSorry we only handle the entire series, not single occurence."
            + "\n6Aler6 will not sync the change."
            + "\n\nPlease click the Calendar tab on the lower lefthand side,"
            + "\nopen the appointment, and select \"Open the series\"."
            + "\nIf you are doing a delete, then select \"Delete the series\".";

        /// <summary>
        /// Splits the comma-separated list of entry IDs that NewMailEx delivers in one call.
        /// </summary>
        private const string DELIMITER = ",";
        /// <summary>
        /// Upper bound on the dash-joined entry-ID string sent per delete request;
        /// ThisAddIn_CalenmdarItemRemoved splits a large selection into batches under this size.
        /// </summary>
        private const int ENTRY_ID_STRING_MAX_LENGTH = 8000;
        /// <summary>
        /// Page names used to index the inspector's ModifiedFormPages; they must match the page
        /// names in the custom form template, or the lookup fails.
        /// </summary>
        private const string MY_DEVICE_PAGE = "My Devices";
        private const string CONTAC_DEVICE_PAGE = "Contacts' Devices";

        #region VSTO Designer generated code

        /// <summary>
        /// The base constructor receives the host item provider from the runtime callback; the
        /// callback is also kept for Initialize to query further services.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never), DebuggerNonUserCode]
        public ThisAddIn(IRuntimeServiceProvider RuntimeCallback) : 
                base(((IHostItemProvider)(RuntimeCallback.GetService(typeof(IHostItemProvider)))), 
                RuntimeCallback, "AddIn", null, "ThisAddIn")
        {
            this.RuntimeCallback = RuntimeCallback;
        }

        [EditorBrowsable(EditorBrowsableState.Never), DebuggerNonUserCode]
        public void Initialize()
        {
            // The host providers must be obtained before the Application object is fetched, since
            // GetHostObject comes from HostItemHost.
            this.HostItemHost = ((IHostItemProvider)(RuntimeCallback.GetService(typeof(IHostItemProvider))));
            this.DataHost = ((ICachedDataProvider)(RuntimeCallback.GetService(typeof(ICachedDataProvider))));
            object app;
            HostItemHost.GetHostObject("Microsoft.Office.Interop.Outlook.Application", "Application", out app);
            Application = (Microsoft.Office.Interop.Outlook.Application)app;
            // Set before any startup code runs, because PublishCustomForm and
            // CreateDummyAppointment reach the Application through Globals.ThisAddIn.
            Globals.ThisAddIn = this;

            System.Windows.Forms.Application.EnableVisualStyles();
            this.InitializeCachedData();
            this.InitializeControls();
            this.InitializeComponents();
            this.InitializeData();
            // BeginInit here is paired with EndInit in InitializeDataBindings.
            this.BeginInitialization();
        }

        [EditorBrowsable(EditorBrowsableState.Never), DebuggerNonUserCode]
        public void FinishInitialization()
        {
            // InternalStartup attaches the Startup and Shutdown handlers, so it has to run before
            // OnStartup raises Startup.
            this.InternalStartup();
            this.OnStartup();
        }

        [EditorBrowsable(EditorBrowsableState.Never), DebuggerNonUserCode]
        public void InitializeDataBindings()
        {
            this.BindToData();
            this.EndInitialization();
        }

        [DebuggerNonUserCode, EditorBrowsable(EditorBrowsableState.Never)]
        public override void OnShutdown()
        {
            base.OnShutdown();
        }
        #endregion

        #region VSTO Designer generated fields and methods, do not modify

        #region Fields

        [EditorBrowsable(EditorBrowsableState.Never)]
        private IRuntimeServiceProvider RuntimeCallback;

        [EditorBrowsable(EditorBrowsableState.Never)]
        private IHostItemProvider HostItemHost;

        [EditorBrowsable(EditorBrowsableState.Never)]
        private ICachedDataProvider DataHost;
        #endregion

        [EditorBrowsable(EditorBrowsableState.Never), DebuggerNonUserCode]
        private void InitializeCachedData()
        {
            // Without a cached-data provider there is nothing to restore, so cache filling is
            // skipped.
            if ((this.DataHost == null))
            {
                return;
            }

            if (this.DataHost.IsCacheInitialized)
            {
                this.DataHost.FillCachedData(this);
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never), DebuggerNonUserCode]
        private void InitializeData()
        {
        }

        [EditorBrowsable(EditorBrowsableState.Never), DebuggerNonUserCode]
        private void BindToData()
        {
        }

        [EditorBrowsable(EditorBrowsableState.Advanced), DebuggerNonUserCode]
        private void StartCaching(string MemberName)
        {
            this.DataHost.StartCaching(this, MemberName);
        }

        [EditorBrowsable(EditorBrowsableState.Advanced), DebuggerNonUserCode]
        private void StopCaching(string MemberName)
        {
            this.DataHost.StopCaching(this, MemberName);
        }

        [EditorBrowsable(EditorBrowsableState.Advanced), DebuggerNonUserCode]
        private bool IsCached(string MemberName)
        {
            return this.DataHost.IsCached(this, MemberName);
        }

        [EditorBrowsable(EditorBrowsableState.Never), DebuggerNonUserCode]
        private void BeginInitialization()
        {
            this.BeginInit();
        }

        [EditorBrowsable(EditorBrowsableState.Never), DebuggerNonUserCode]
        private void EndInitialization()
        {
            this.EndInit();
        }

        [EditorBrowsable(EditorBrowsableState.Never), DebuggerNonUserCode]
        private void InitializeControls()
        {
        }

        [EditorBrowsable(EditorBrowsableState.Never), DebuggerNonUserCode]
        private void InitializeComponents()
        {
        }

        [EditorBrowsable(EditorBrowsableState.Never), DebuggerNonUserCode]
        private bool NeedsFill(string MemberName)
        {
            return this.DataHost.NeedsFill(this, MemberName);
        }
        #endregion


        /// <summary>
        /// Passed for optional COM parameters that the add-in leaves at their defaults.
        /// </summary>
        object missing = System.Type.Missing;
        internal Microsoft.Office.Interop.Outlook.Application Application;
        Microsoft.Office.Core.CommandBarButton btnAbout = null;
        Microsoft.Office.Core.CommandBarButton btnAlertHistory = null;
        Microsoft.Office.Core.CommandBarButton btnAlertMonitor = null;
        Microsoft.Office.Core.CommandBarButton btnContactUs = null;
        Microsoft.Office.Core.CommandBarButton btnCheckAlertsPreRequisite = null;
        Microsoft.Office.Core.CommandBarButton btnFaq = null;
        Microsoft.Office.Core.CommandBarButton btnHowDoI = null;
        Microsoft.Office.Core.CommandBarButton btnSetup = null;
        Microsoft.Office.Core.CommandBarButton btnSync = null;
        /// <summary>
        /// The COM objects whose events are handled are held in fields so they remain referenced
        /// and their subscriptions keep firing while the add-in runs.
        /// </summary>
        Microsoft.Office.Interop.Outlook.Inspectors openInspectors = null;
        Microsoft.Office.Interop.Outlook.MAPIFolder calendarFolder = null;
        Microsoft.Office.Interop.Outlook.Items items = null;
        Microsoft.Office.Interop.Outlook.Explorer explorer = null;
        /// <summary>
        /// Tags the popup and, with the caption appended, each button; RemoveMenubar finds a
        /// leftover popup by this tag.
        /// </summary>
        private string menuTag = "NORVELIX-menu";
        /// <summary>
        /// Entry IDs of the appointments the user last selected or opened;
        /// ThisAddIn_CalenmdarItemRemoved sends these for deletion and then clears the list.
        /// </summary>
        private ArrayList selectedEntryIdList = new ArrayList();
        /// <summary>
        /// Keys are appointment EntryIDs whose reminder just fired; values are unused. A key is
        /// removed by the next ItemChange for that item.
        /// </summary>
        private Hashtable htAlertId = new Hashtable();
        /// <summary>
        /// Static so the static ShowAlertsMenuBarCaption can update it; it stays null until startup
        /// has created the popup.
        /// </summary>
        private static CommandBarPopup alertMenuBar;
        
        /// <summary>
        /// Idle thresholds in minutes, selected by the IdleTimeThreshHold setting as an index.
        /// </summary>
        private static int[] IdelTimeOption = new int[]{ 5, 10, 15, 30, 45, 60, 120 };

        private void ThisAddIn_Startup(object sender, System.EventArgs e)
        {
            Logger.Write("Starting up ...");

            // First-run defaults are written before any later startup step reads the settings.
            if (Properties.Settings.Default.RunFirstTime)
                DefaultSetting.RunFirstTime();

            CheckVersion();
            PublishCustomForm();
            CreateDummyAppointment();

            // Mail and reminder handlers are attached before the calendar and UI hooks; each
            // handler checks the settings again on every event.
            Application.NewMailEx += new ApplicationEvents_11_NewMailExEventHandler(ThisAddIn_NewMailEx);
            Application.Reminder += new ApplicationEvents_11_ReminderEventHandler(ThisAddIn_Reminder);

            // ItemAdd, ItemChange and ItemRemove fire on the Items collection of the default
            // calendar folder only, so appointments in other folders are not synced.
            calendarFolder = Application.Session.GetDefaultFolder(OlDefaultFolders.olFolderCalendar);
            items = calendarFolder.Items;
            items.ItemAdd += new ItemsEvents_ItemAddEventHandler(ThisAddIn_CalenmdarItemAdded);
            items.ItemChange += new ItemsEvents_ItemChangeEventHandler(ThisAddIn_CalenmdarItemChanged);
            items.ItemRemove += new ItemsEvents_ItemRemoveEventHandler(ThisAddIn_CalenmdarItemRemoved);

            openInspectors = Application.Inspectors;
            openInspectors.NewInspector += new InspectorsEvents_NewInspectorEventHandler(ThisAddIn_NewInspector);

            explorer = Application.ActiveExplorer();
            explorer.SelectionChange += new ExplorerEvents_10_SelectionChangeEventHandler(Explorer_SelectionChanged);

            // Deleting an existing popup with the same tag first keeps a restart from leaving two
            // Alerts menus.
            RemoveMenubar();
            // The final true makes the popup temporary, so it is not saved with the menu bar.
            alertMenuBar = (CommandBarPopup)explorer.CommandBars.ActiveMenuBar.Controls.Add(
                MsoControlType.msoControlPopup, missing, missing, missing, true);
            alertMenuBar.Tag = menuTag;

            // Buttons appear in the order added; a true second argument starts a new group with a
            // separator above that button.
            btnSetup = AddMenuButton("&Setup", false, btnSetup_Click);
            btnSync = AddMenuButton("S&ync", false, btnSync_Click);
            btnAlertMonitor = AddMenuButton("Alert &Monitor", true, btnAlertMonitor_Click);
            btnAlertHistory = AddMenuButton("Alert &History", false, btnAlertHistory_Click);
            btnCheckAlertsPreRequisite = AddMenuButton("&Check Alerts Prerequisite", true, btnCheckAlertsPrerequisite_Click);
            btnFaq = AddMenuButton("&FAQ", true, btnFaq_Click);
            btnHowDoI = AddMenuButton("How &Do I", false, btnHowDoI_Click);
            btnContactUs = AddMenuButton("Contact &Us", false, btnContactUs_Click);
            btnAbout = AddMenuButton("&About", true, btnAbout_Click);

            // Sets the On/Off caption once the popup exists.
            ShowAlertsMenuBarCaption();
        }

        private CommandBarButton AddMenuButton(string caption, bool beginGroup,
            _CommandBarButtonEvents_ClickEventHandler handler)
        {
            // Added as a temporary button on the popup, like the popup itself. The tag combines
            // menuTag with the caption, so every button gets its own tag.
            CommandBarButton button = (CommandBarButton)alertMenuBar.Controls.Add(
                MsoControlType.msoControlButton, missing, missing, missing, true);
            button.Caption = caption;
            button.Tag = menuTag + caption;
            button.BeginGroup = beginGroup;
            button.Click += handler;
            return button;
        }

        private void ThisAddIn_Shutdown(object sender, System.EventArgs e)
        {
            // The COM references gathered at startup are released and then nulled so no later code
            // uses a released wrapper.
            Logger.Write("Shutting down ...");

            // If you use COM objects in your sample and you do not use Application.ExecuteRecursiveEnd, 
            // you need to call Marshal.ReleaseComObject on each COM 
            // object to make sure that the objects are released correctly.
            if (btnAbout != null) Marshal.ReleaseComObject(btnAbout);
            if (btnAlertHistory != null) Marshal.ReleaseComObject(btnAlertHistory);
            if (btnAlertMonitor != null) Marshal.ReleaseComObject(btnAlertMonitor);
            if (btnContactUs != null) Marshal.ReleaseComObject(btnContactUs);
            if (btnCheckAlertsPreRequisite != null) Marshal.ReleaseComObject(btnCheckAlertsPreRequisite);
            if (btnFaq != null) Marshal.ReleaseComObject(btnFaq);
            if (btnHowDoI != null) Marshal.ReleaseComObject(btnHowDoI);
            if (btnSetup != null) Marshal.ReleaseComObject(btnSetup);
            if (btnSync != null) Marshal.ReleaseComObject(btnSync);
            if (openInspectors != null) Marshal.ReleaseComObject(openInspectors);
            if (calendarFolder != null) Marshal.ReleaseComObject(calendarFolder);
            if (items != null) Marshal.ReleaseComObject(items);

            btnAbout = null;
            btnAlertHistory = null;
            btnAlertMonitor = null;
            btnContactUs = null;
            btnCheckAlertsPreRequisite = null;
            btnFaq = null;
            btnSetup = null;
            btnSync = null;
            openInspectors = null;
            calendarFolder = null;
            items = null;

            // The explorer is released last, after the objects taken from it.
            if (explorer != null) Marshal.ReleaseComObject(explorer);
            explorer = null;
        }


        // Mail notification
        private void ThisAddIn_NewMailEx(string entryIDs)
        {
            // Returns at once when inbox alerts are off or no alert may be sent now, so no item is
            // looked up.
            if (!Properties.Settings.Default.ToSendInboxAlert || !CanSenAlert())
                return;

            Microsoft.Office.Interop.Outlook.MAPIFolder inbox =
                Application.Session.GetDefaultFolder(Microsoft.Office.Interop.Outlook.OlDefaultFolders.olFolderInbox);

            string[] entryIdArr;
            // One event can report several new items; each ID is handled on its own.
            entryIdArr = entryIDs.Split(DELIMITER.ToCharArray());

            for (int x = 0; x < entryIdArr.Length; x++)
            {
                // A new item of another type, such as a meeting request, gets no mail alert.
                Microsoft.Office.Interop.Outlook.MailItem mail =
                    Application.Session.GetItemFromID(entryIdArr[x], inbox.StoreID) as Microsoft.Office.Interop.Outlook.MailItem;
                if (mail == null)
                    continue;

                // Each filter that is switched on must pass: the sender must be whitelisted when
                // the sender filter is on, and the subject must contain a preset phrase when the
                // subject filter is on.
                if ((Properties.Settings.Default.IsEmailSenderFilterOn
                            && !IsInEmailSenderWhiteList(mail.SenderEmailAddress))
                        || (Properties.Settings.Default.IsEmailSubjectFilterOn
                            && !ContainsPresetPhrases(mail.Subject)))
                    continue;

                // A null or empty result means success; any other text, including an exception
                // message, is logged as the failure reason and the loop goes on to the next item.
                string rslt = null;
                try
                {
                    rslt = new AlertConnector().SendItem(mail);
                }
                catch (System.Exception ex)
                {
                    rslt = ex.Message;
                }
                if (!String.IsNullOrEmpty(rslt))
                    Logger.Write(String.Format("Failed to send Inbox alert. Reason: {0}", rslt));
            }
        }

        // Notification and scheduled item events
        private void ThisAddIn_Reminder(Object item)
        {
            // Save the EntryID of the item to keep track of the fact that the next ItemChanged event is 
            // caused by a reminder expired event
            if (item is Microsoft.Office.Interop.Outlook.AppointmentItem)
            {
                // Set, not Add: a reminder may fire again before the matching ItemChanged removes
                // the entry.
                htAlertId[((Microsoft.Office.Interop.Outlook.AppointmentItem)item).EntryID] = String.Empty;
            }

            // The entry ID above is recorded before these checks, so the reminder's own ItemChange
            // is skipped even when appointment alerts are off.
            if ((item is Microsoft.Office.Interop.Outlook.AppointmentItem && !Properties.Settings.Default.ToSendAppointmentAlert)
                    || (item is Microsoft.Office.Interop.Outlook.TaskItem && !Properties.Settings.Default.ToSendTaskAlert))
                return;

            if (!CanSenAlert())
                return;

            string rslt = null;

            // Reminders on other item types pass the checks above but send nothing.
            if (item is Microsoft.Office.Interop.Outlook.AppointmentItem)
            {
                try
                {
                    Logger.Write("Sending Appointment alert ...");
                    rslt = new AlertConnector().SendItem(item);
                }
                catch (System.Exception ex)
                {
                    rslt = ex.Message;
                    Logger.Write(String.Format("Failed to send Appointment alert. Reason: {0}", ex.ToString()));
                }
            }
            else if (item is Microsoft.Office.Interop.Outlook.TaskItem)
            {
                try
                {
                    Logger.Write("Sending Task alert ...");
                    rslt = new AlertConnector().SendItem(item);
                }
                catch (System.Exception ex)
                {
                    rslt = ex.Message;
                    Logger.Write(String.Format("Failed to send Task alert. Reason: {0}", ex.ToString()));
                }
            }
        }

        /// <summary>
        /// Casts straight to AppointmentItem; a non-empty result from CreateReminder is the failure
        /// reason shown to the user.
        /// </summary>
        private void ThisAddIn_CalenmdarItemAdded(object objItem)
        {
            if (Properties.Settings.Default.ToSyncAppointment)
            {
                string rslt = new ReminderConnector().CreateReminder((AppointmentItem)objItem);
                if (!string.IsNullOrEmpty(rslt))
                {
                    MessageBox.Show(
                    String.Format("Failed to add the appointment to the web site.\n\nReason: {0}", rslt), "6Alert6",
                        MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
            }
        }

        /// <summary>
        /// Runs on every change to a calendar item, including the change Outlook makes when a
        /// reminder fires.
        /// </summary>
        private void ThisAddIn_CalenmdarItemChanged(object item)
        {
            // Ignore automatic updates when alert is fired. EntryId is added in ThisAddIn_Reminder.
            AppointmentItem apptItem = (AppointmentItem)item;
            // The reminder mark is consumed here, so only the first change after a reminder is
            // ignored.
            if (htAlertId.ContainsKey(apptItem.EntryID))
            {
                htAlertId.Remove(apptItem.EntryID);
                return;
            }

            if (Properties.Settings.Default.ToSyncAppointment)
            {
                // A recurring appointment with modified or deleted occurrences is not synced; the
                // user is asked to edit the whole series.
                if (apptItem.IsRecurring && apptItem.GetRecurrencePattern().Exceptions.Count > 0)
                {
                    MessageBox.Show(SINGLE_OCCURENCE, "6Alert6", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
                else
                {
                    // An empty result means the service accepted the change; any text is shown as
                    // the reason.
                    string rslt = new ReminderConnector().ModifyReminder(apptItem, true);
                    if (!String.IsNullOrEmpty(rslt))
                    {
                        MessageBox.Show(String.Format(
                            "Failed to modify the item in the web site.\n\nReason: {0}", rslt), "6Alert6",
                            MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    }
                }
            }
        }

        /// <summary>
        /// Sends the remembered entry IDs in batches joined by "-". The length test counts one
        /// separator for every ID, including the first. With 140-character IDs a batch holds 56 of
        /// them (140 + 55 * 141 = 7,895, and one more would make 8,036 &gt; 8,000), so 100 selected
        /// IDs go out as requests of 56 and 44.
        /// </summary>
        private void ThisAddIn_CalenmdarItemRemoved()
        {
            if (Properties.Settings.Default.ToSyncAppointment && (selectedEntryIdList.Count > 0))
            {
                StringBuilder strIds = new StringBuilder();
                int i = 0; 
                do
                {
                    // i is not reset, so each pass of the outer loop continues from the first ID
                    // that did not fit in the previous batch.
                    for (; i < selectedEntryIdList.Count; i++)
                    {
                        string entryId = selectedEntryIdList[i].ToString();
                        if (strIds.Length + entryId.Length + 1 > ENTRY_ID_STRING_MAX_LENGTH)
                        {
                            break;
                        }

                        if (strIds.Length > 0) strIds.Append("-");
                        strIds.Append(entryId);
                    }

                    string rslt = null;
                    bool abort = false;
                    // Retry sends the same batch again, Ignore moves on to the next batch, and
                    // Abort stops all remaining batches.
                    while (strIds.Length > 0 && !abort)
                    {
                        rslt = new ReminderConnector().DeleteReminder(strIds.ToString());
                        if (String.IsNullOrEmpty(rslt))
                        {
                            break;
                        }

                        DialogResult dlgRslt = MessageBox.Show(
                            String.Format("Failed to remove some or all of the appointment(s)"
                                + " from the web site. Reason:\n{0}\nContinue deleting from web site?", rslt),
                            "6Alert6", MessageBoxButtons.AbortRetryIgnore, MessageBoxIcon.Exclamation);
                        if (dlgRslt == DialogResult.Abort)
                            abort = true;
                        else if (dlgRslt == DialogResult.Ignore)
                            break;
                    }

                    // After an abort the remaining IDs are not sent, but the selection is still
                    // cleared below.
                    if (abort)
                    {
                        break;
                    }
                    else
                        strIds.Remove(0, strIds.Length);
                }
                while (i < selectedEntryIdList.Count);

                // Clearing after the requests keeps a later removal from sending these IDs again.
                ClearEntryIdSelection();
            }
        }

        private void ThisAddIn_NewInspector(Microsoft.Office.Interop.Outlook.Inspector newInspector)
        {
            if ((newInspector.CurrentItem is Microsoft.Office.Interop.Outlook.AppointmentItem))
            {
                Microsoft.Office.Interop.Outlook.AppointmentItem item 
                    = (Microsoft.Office.Interop.Outlook.AppointmentItem)newInspector.CurrentItem;
                // In Outlook 2003 the opened appointment becomes the only remembered entry ID, so
                // deleting it from the inspector removes the right item from the service.
                if (Utility.IsOutlook2003())
                {
                    ClearEntryIdSelection();
                    if (item.EntryID != null)
                        AddOneEntryId(item.EntryID);
                }

                
                // A new, unsaved item (no EntryID) or one made without the custom form gets the
                // create-time device defaults and a create flag. Any other item loads its stored
                // devices into the form pages for update.
                if (item.EntryID == null || CustomFormField.IsCreatedWithoutCustomForm(item.UserProperties))
                {
                    CustomFormField.SetMemberDeviceForCreate(item.UserProperties);
                    CustomFormField.SetContactDeviceForCreate(item.UserProperties);
                    CustomFormField.SetFlag(item.UserProperties, CustomFormField.FLAG_CREATE);

                    Microsoft.Office.Interop.Outlook.Pages nps 
                        = (Microsoft.Office.Interop.Outlook.Pages)newInspector.ModifiedFormPages;
                    CustomFormField.EnableDisableMemberDevice((Microsoft.Vbe.Interop.Forms.UserForm)nps[MY_DEVICE_PAGE]);
                    CustomFormField.HideLabel((Microsoft.Vbe.Interop.Forms.UserForm)nps[MY_DEVICE_PAGE], true);
                    CustomFormField.HideLabel((Microsoft.Vbe.Interop.Forms.UserForm)nps[CONTAC_DEVICE_PAGE], true);
                }
                else
                {
                    Microsoft.Office.Interop.Outlook.Pages nps 
                        = (Microsoft.Office.Interop.Outlook.Pages)newInspector.ModifiedFormPages;
                    CustomFormField.SetMemberDeviceForUpdate(item.UserProperties, 
                        (Microsoft.Vbe.Interop.Forms.UserForm)nps[MY_DEVICE_PAGE]);
                    CustomFormField.SetContactDeviceForUpdate(item.UserProperties, 
                        (Microsoft.Vbe.Interop.Forms.UserForm)nps[CONTAC_DEVICE_PAGE]);

                    CustomFormField.HideLabel((Microsoft.Vbe.Interop.Forms.UserForm)nps[MY_DEVICE_PAGE], false);
                    CustomFormField.HideLabel((Microsoft.Vbe.Interop.Forms.UserForm)nps[CONTAC_DEVICE_PAGE], false);
                }
            }
            // The inspector passed to the event is released once the form pages have been set up.
            if (newInspector != null) Marshal.ReleaseComObject(newInspector);
            newInspector = null;
        }


        private void Explorer_SelectionChanged()
        {
            // Only the first selected item's type is checked. If a later item is not an
            // appointment, the cast throws and is logged, and the list keeps the IDs added before
            // it. A selection that does not start with an appointment leaves the previous list
            // unchanged.
            if (explorer.Selection.Count > 0
                    && explorer.Selection[1] is Microsoft.Office.Interop.Outlook.AppointmentItem)
            {
                ClearEntryIdSelection();
                try
                {
                    // Outlook selection indexes start at 1.
                    for (int i = 1; i <= explorer.Selection.Count; i++)
                    {
                        AddOneEntryId(((Microsoft.Office.Interop.Outlook.AppointmentItem)explorer.Selection[i]).EntryID);
                    }
                }
                catch (System.Exception ex)
                {
                    Logger.Write(ex.ToString());
                }
            }
        }

        #region Event Handlers

        private void btnAbout_Click(Microsoft.Office.Core.CommandBarButton ctrl, ref bool cancel)
        {
            Utility.ShowForm(AboutForm.Singleton);
        }

        private void btnAlertHistory_Click(Microsoft.Office.Core.CommandBarButton ctrl, ref bool cancel)
        {
            Utility.ShowForm(AlertHistoryForm.Singleton);
        }

        private void btnAlertMonitor_Click(Microsoft.Office.Core.CommandBarButton ctrl, ref bool cancel)
        {
            Utility.ShowForm(AlertMonitorForm.Singleton);
        }

        /// <summary>
        /// Reports the three prerequisites in one message box, then opens the setup form at the
        /// first one not met, in the order listed.
        /// </summary>
        private void btnCheckAlertsPrerequisite_Click(Microsoft.Office.Core.CommandBarButton ctrl, ref bool cancel)
        {
            bool bIdPasswordMissing = DefaultSetting.IsMissingUserIdPassword();
            bool bSelectedAlerts = DefaultSetting.HasSelectAnyTypeOfAlert();
            bool bSpecifiedMemberDevices = DefaultDevice.HasSpecifyAnyMemberDevices();

            bool bNotMet = bIdPasswordMissing || !bSelectedAlerts || !bSpecifiedMemberDevices;
            // NoString is used for the first item because its flag is true when the ID or password
            // is missing, so "Yes" still means the prerequisite is met.
            string msg = "Prerequisites for alerts:\n\n1. Provide valid brabeTro ID and password - "
                + NoString(bIdPasswordMissing)
                + "\n\n2. Select at least one type of alert - "
                + YesString(bSelectedAlerts)
                + "\n\n3. Specified at least one device - "
                + YesString(bSpecifiedMemberDevices)
                + "\n\n"
                + (bNotMet ? "Not all prerequisites were met." : "Everything is OK.");

            MessageBox.Show(
                msg, "6Alert6", MessageBoxButtons.OK, 
                bNotMet ? MessageBoxIcon.Error : MessageBoxIcon.Information);

            if (bIdPasswordMissing)
                SetupForm.Singleton.InputIdPassword();
            else if (!bSelectedAlerts)
                SetupForm.Singleton.ShowAlertTab();
            else if (!bSpecifiedMemberDevices)
                SetupForm.Singleton.ShowMyDeviceTab();
        } 

        /// <summary>
        /// Opens the configured contact page. Name and email are appended as escaped query
        /// parameters only when both settings are non-empty.
        /// </summary>
        private void btnContactUs_Click(Microsoft.Office.Core.CommandBarButton ctrl, ref bool cancel)
        {
            string url = ConfigurationManager.AppSettings["ContactUsPage"];
            if (!string.IsNullOrEmpty(Properties.Settings.Default.DisplayName)
                    && !string.IsNullOrEmpty(Properties.Settings.Default.DisplayEmailAddress))
            {
                url += string.Format("?{0}={1}&{2}={3}", "name", 
                    Uri.EscapeDataString(Properties.Settings.Default.DisplayName),
                    "email", 
                    Uri.EscapeDataString(Properties.Settings.Default.DisplayEmailAddress));
            }
            System.Diagnostics.Process.Start(url);
        }

        private void btnFaq_Click(Microsoft.Office.Core.CommandBarButton ctrl, ref bool cancel)
        {
            Process.Start(ConfigurationManager.AppSettings["FaqPage"]);
        }

        private void btnHowDoI_Click(Microsoft.Office.Core.CommandBarButton ctrl, ref bool cancel)
        {
            Process.Start(ConfigurationManager.AppSettings["HowDoIPage"]);
        }

        private void btnSetup_Click(Microsoft.Office.Core.CommandBarButton ctrl, ref bool cancel)
        {
            Utility.ShowForm(SetupForm.Singleton);
        } 

        private void btnSync_Click(Microsoft.Office.Core.CommandBarButton ctrl, ref bool cancel)
        {
            Utility.ShowForm(SyncForm.Singleton);
        } 
        #endregion

        /// <summary>
        /// Searches the active menu bar, including nested controls, for a popup carrying menuTag
        /// and deletes it. A failure is logged and shown, and startup then goes on to add the new
        /// popup.
        /// </summary>
        private void RemoveMenubar()
        {
            try
            {
                CommandBarPopup menu
                       = (CommandBarPopup)Application.ActiveExplorer().CommandBars.ActiveMenuBar.
                         FindControl(MsoControlType.msoControlPopup, null, menuTag, true, true);
                if (menu != null)
                {
                    menu.Delete(true);
                }
            }
            catch (System.Exception ex)
            {
                Logger.Write(ex.ToString());
                MessageBox.Show(ex.Message, "6Alert6", MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }

        /// <summary>
        /// Must run only after startup has created alertMenuBar, since the field is null until
        /// then.
        /// </summary>
        public static void ShowAlertsMenuBarCaption()
        {
            alertMenuBar.Caption = String.Format("&Alerts ({0})", 
                Properties.Settings.Default.AreAlertsOn ? "On" : "Off");
        }

        /// <summary>
        /// The master switch is checked first; when alerts are on, any one of the three modes
        /// (always, idle long enough, or inside the time window) allows an alert.
        /// </summary>
        private bool CanSenAlert()
        {
            if (!Properties.Settings.Default.AreAlertsOn)
                return false;

            return (Properties.Settings.Default.SendAlertAlways
                || (Properties.Settings.Default.SendAlertWhenIdle && IsIdleLongEnough())
                || (Properties.Settings.Default.SendAlertAtPeriod && IsInSpecifiedTimePeriod()));
        }

        private bool IsIdleLongEnough()
        {
            // IdleTimeThreshHold is an index into IdelTimeOption, not minutes; it must be 0 to 6
            // or the lookup throws. The minutes are scaled to milliseconds (60 * 1,000 per
            // minute), the unit Win32.GetIdleTime returns, so index 2 gives 15 minutes = 900,000.
            long dwEllapsedTime = (IdelTimeOption[Properties.Settings.Default.IdleTimeThreshHold] * 60 * 1000L);
            long dwIdelTime = Win32.GetIdleTime();
            return (dwIdelTime > dwEllapsedTime);
        }

        /// <summary>
        /// Start and end are moved onto today's date. If they are equal, the whole day counts as in
        /// range. If start is later than end, the window wraps past midnight: with 22:00 to 06:00,
        /// 23:30 is in range and 12:00 is not.
        /// </summary>
        private bool IsInSpecifiedTimePeriod()
        {
            DateTime pStart = this.MakeItToday(Properties.Settings.Default.AlertPeriodStart);
            DateTime pEnd = this.MakeItToday(Properties.Settings.Default.AlertPeriodEnd);

            bool bInRange = (pStart == pEnd);
            if (!bInRange)
            {
                DateTime now = System.DateTime.Now;
                if (pStart.CompareTo(pEnd) > 0)
                    bInRange = (now.CompareTo(pStart) >= 0 || now.CompareTo(pEnd) <= 0);
                else
                    bInRange = (now.CompareTo(pStart) >= 0 && now.CompareTo(pEnd) <= 0);
            }
            return bInRange;
        }

        /// <summary>
        /// An address that fails validation is never whitelisted. The address is lowercased and its
        /// domain is the text after the first @. It passes when either the domain or the full
        /// address is a key. The keys are matched case-sensitively, so they must be lowercase to
        /// match.
        /// </summary>
        private bool IsInEmailSenderWhiteList(string emailAddress)
        {
            if (!Notification.Common.ValidatorCommon.IsEmailAccount(emailAddress))
                return false;

            Hashtable htNameList = new Hashtable();
            Hashtable htDomainList = new Hashtable();

            DefaultSetting.GetEmailSenderList(ref htNameList, ref htDomainList);

            emailAddress = emailAddress.ToLower();
            string domain = emailAddress.Substring(emailAddress.IndexOf("@") + 1);
            return ((htDomainList.Count > 0 && htDomainList.ContainsKey(domain))
                    || (htNameList.Count > 0 && htNameList.ContainsKey(emailAddress)));
        }

        /// <summary>
        /// A null or empty subject never matches. Otherwise the first setting phrase found as a
        /// case-sensitive substring makes the result true.
        /// </summary>
        private bool ContainsPresetPhrases(string subject)
        {
            if (String.IsNullOrEmpty(subject))
                return false;

            bool rslt = false;
            foreach (string s in Properties.Settings.Default.EmailSubjectList)
            {
                if (subject.Contains(s))
                {
                    rslt = true;
                    break; 
                }
            }

            return rslt;
        }

        /// <summary>
        /// Null or empty IDs, for example an unsaved item's, are not remembered.
        /// </summary>
        private void AddOneEntryId(string entryId)
        {
            if (!string.IsNullOrEmpty(entryId))
                selectedEntryIdList.Add(entryId);
        }

        /// <summary>
        /// Compares the assembly name's suffix with the host's version string, checked textually
        /// against "12.". A mismatch only produces a warning, and startup continues.
        /// </summary>
        private void CheckVersion()
        {
            string assemblyName = Assembly.GetExecutingAssembly().GetName().Name;
            if (assemblyName.EndsWith("2003") && Application.Version.CompareTo("12.") >= 0)
            {
                MessageBox.Show(
                    "The version of 6Alert6 installed is for Outlook 2003 only.\n\n"
                    + "Please uninstall it, download and install the version for Outlook 2007.",
                    "6Alert6", MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
            else if (assemblyName.EndsWith("2007") && Application.Version.CompareTo("12.") < 0)
            {
                MessageBox.Show(
                    "The version of 6Alert6 installed is for Outlook 2007 only.\n\n"
                    + "Please uninstall it, download and install the version for Outlook 2003.",
                    "6Alert6", MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }

        /// <summary>
        /// Empties the shared entry-ID list in place, so the same list object stays in use.
        /// </summary>
        private void ClearEntryIdSelection()
        {
            if (selectedEntryIdList != null && selectedEntryIdList.Count > 0)
                selectedEntryIdList.RemoveRange(0, selectedEntryIdList.Count);
        }

        /// <summary>
        /// Restricts the default calendar to items that start before a fixed cutoff, without
        /// expanding recurrences. If none exist, it saves one appointment that starts earlier still
        /// and has no reminder.
        /// </summary>
        private void CreateDummyAppointment()
        {
            NameSpace ns = Globals.ThisAddIn.Application.GetNamespace("mapi");
            MAPIFolder cal = ns.GetDefaultFolder(OlDefaultFolders.olFolderCalendar);
            Items appts = cal.Items.Restrict("[Start] < '12/30/2005'");
            appts.IncludeRecurrences = false;
            if (appts.Count == 0)
            {
                AppointmentItem appt = (AppointmentItem) Application.CreateItem(OlItemType.olAppointmentItem);
                appt.Start = Convert.ToDateTime("1/1/2000");
                appt.Subject = "Dummy item created for 6Alert6. Please do not delete.";
                appt.ReminderSet = false;
                appt.Save();                     
            }            
        }

        /// <summary>
        /// Formats today's short date together with aDate's short time and parses the result back,
        /// so only the time of day is kept from aDate. A setting of 9:30 becomes today at 9:30.
        /// </summary>
        private DateTime MakeItToday(DateTime aDate)
        {
            return Convert.ToDateTime(String.Format("{0:d} {1:t}", DateTime.Now, aDate));
        }

        /// <summary>
        /// Loads the form template from the install location and creates an item from it in the
        /// default calendar folder. It sets that item's form description and publishes the form to
        /// the personal forms registry. The item is used only for its FormDescription and is not
        /// saved here. If the template file is absent, the user is told and nothing is published.
        /// </summary>
        private void PublishCustomForm()
        {
            string strFormTemplate = String.Format("{0}/6Alert6.oft", Utility.GetProgramInstalledLocation());
            if (!File.Exists(strFormTemplate))
            {
                MessageBox.Show(
                    "The 6Alert6 custom form is missing.\nPlease contact brabeTro customer support.",
                    "6Alert6", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return;
            }

            Microsoft.Office.Interop.Outlook.Application myOutlook = Globals.ThisAddIn.Application;
            Microsoft.Office.Interop.Outlook.NameSpace myNamespace = myOutlook.GetNamespace("MAPI");
            Microsoft.Office.Interop.Outlook.MAPIFolder myFolder
                = myNamespace.GetDefaultFolder(Microsoft.Office.Interop.Outlook.OlDefaultFolders.olFolderCalendar);

            Microsoft.Office.Interop.Outlook.AppointmentItem post
                = (Microsoft.Office.Interop.Outlook.AppointmentItem)myOutlook.CreateItemFromTemplate(
                                strFormTemplate, myFolder);

            Microsoft.Office.Interop.Outlook.FormDescription form = post.FormDescription;

            form.Name = "6Alert6";
            form.DisplayName = "6Alert6 Appointment";
            form.Category = "Calendar";
            form.Comment = "Select devices for each individual appointment";
            form.Version = "1.0";

            form.PublishForm(Microsoft.Office.Interop.Outlook.OlFormRegistry.olPersonalRegistry, Type.Missing);
        }

        /// <summary>
        /// Used where a true flag means the prerequisite is met.
        /// </summary>
        private string YesString(bool isYes)
        {
            return isYes ? "Yes" : "No";
        }

        /// <summary>
        /// Used where a true flag means the prerequisite is missing.
        /// </summary>
        private string NoString(bool isNot)
        {
            return isNot ? "No" : "Yes";
        }
        
        /// <summary>
        /// Called from FinishInitialization before OnStartup, so both handlers are attached before
        /// the host raises Startup.
        /// </summary>
        private void InternalStartup()
        {
            Startup += new System.EventHandler(ThisAddIn_Startup);
            Shutdown += new System.EventHandler(ThisAddIn_Shutdown);
        }

    }
}
