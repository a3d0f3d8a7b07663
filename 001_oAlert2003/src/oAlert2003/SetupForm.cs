/*
 * An options dialog that copies stored user settings (Properties.Settings.Default) into six tab
 * pages of controls and keeps a single "edited" flag in the Apply button's Enabled state. OK and
 * Apply both go through SaveAllSetting. It validates the General, My Devices and Alerts tabs, and
 * a changed ID or password is checked against a web service. It then writes every tab back to
 * settings and saves them to disk. After a save it recomputes the auto-sync and alerts on/off
 * flags, tells the user when either one flips, and may warn about a combination that sends
 * duplicate reminders. One instance is reached through Singleton and cleared when the form closes;
 * the public Show methods bring it forward on a chosen tab.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using System.IO;
using System.Configuration;
using System.Collections.Specialized;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Web;

namespace oAlert2003 {
    /// <summary>
    /// Setup screen to take various settings
    /// </summary>
    public partial class SetupForm : Form {
        #region Class consts
        /// <summary>
        /// Key into the application's appSettings; LoadGeneralSetting parses its value as a URI and
        /// shows only the host name on the General tab.
        /// </summary>
        private const string WEB_SERVICE_TAG = "OutlookConnector";

        private const int TAB_COUNT = 6;
        /// <summary>
        /// These indexes must match the order in which the designer adds pages to tab1: General,
        /// Appointment, Alerts, Inbox Alert, My Devices, Contacts' Devices. tab1_Selected,
        /// cmdHelp_Click, the validators and the Show methods all switch on these values, so
        /// reordering the pages means renumbering here.
        /// </summary>
        private const int TAB_GENERAL = 0;
        private const int TAB_APPOINTMENT = 1;
        private const int TAB_ALERTS = 2;
        private const int TAB_INBOX_ALERT = 3;
        private const int TAB_MY_DEVICES = 4;
        private const int TAB_CONTACTS_DEVICES = 5;
        /// <summary>
        /// Help page file names that BuildHelpPageUrl joins to helpFolder. The login and
        /// appointment pages are shown inside the browser controls on load; the others are opened
        /// externally by the Help button.
        /// </summary>
        private const string HTML_ALERTS = "AlertsHelp.htm";
        private const string HTML_INBOX_ALERT = "InboxAlertHelp.htm";
        private const string HTML_APPOINTMENT = "AppointmentHelp.htm";
        private const string HTML_CONTACT_DEVICES = "ContactDevicesHelp.htm";
        private const string HTML_LOGIN = "LoginHelp.htm";
        
        /// <summary>
        /// Column positions in gvEmailSender: the designer adds the name column first and the
        /// address column second. Both the per-cell validation and SaveEmailSenderFilter index
        /// cells by these numbers.
        /// </summary>
        private const int COL_NAME = 0;
        private const int COL_EMAILADDRESS = 1;
        /// <summary>
        /// Shown by CheckAndWarnConflict after a save whenever the stored auto-sync flag, the
        /// stored alerts flag and the appointment-alert option are all on.
        /// </summary>
        private const string CONFLICT_WARNING = "You have selected both Auto Sync and Appointment Alert." +
            "\n\n" + "For each appointment, TWICE you'll probably receive the same reminder" +
            "\n" + "from brabeTro.com. One from alerts fired inside Outlook and relayed by" +
            "\n" + "brabeTro.com; the other from the appointment saved into the web site" +
            "\n" + "previously and fired from right there when remind time is up." +
            "\n\n" + "If that is not your intention, please deselect one of them.";
        
        /// <summary>
        /// Dynamic help texts. Each is passed to ShowHelp by the MouseEnter handler of one help
        /// icon and hidden again by picHelp_common_MouseLeave.
        /// </summary>
        private const string GENERAL_HELP = "If a contact does not have the devices selected " +
            "\n" + "here, the devices will be ignored." +
            "\n\n" + "The actual email accounts, phone numbers, etc." +
            "\n" + "will be taken first from your Outlook Contact List," +
            "\n" + "then Active Directory if a recipient is not in the" +
            "\n" + "list and you're connected to Exchange Server.";
        private const string IM_HELP = "When adding an instant messenger account for a contact" +
            "\n" + "from Outlook Contact Manager, add the IM type, such as" +
            "\n" + "\"AIM\", \"MSN\", or \"Yahoo\", and a semi-colon \":\" in front"  +
            "\n" + "of the account. For example, \"AIM:MyScreenName\".";
        private const string HELP_ALERT_STATUS =
            "Alerts will be turned ON when all of the following prerequisites are met:"
            + "\n\n1. A valid selvaNix ID and password are provided"
            + "\n\n2. At least one type of alert is selected"
            + "\n\n3. At least one device is specified for yourself to receive alerts" 
            + "\n\nAlerts will be turned OFF when any one of the prerequisites became unsatisfied.";
        private const string HELP_OLD_APPOINTMENT =
            "For those reminders created before 6Alert6 was installed,"
            + "\nwhen remind times are due and the reminders are fired, the"
            + "\ndefault devices specified in the My Devices tab and the"
            + "\nContacts' Devices tab will be used."
            + "\n\nThe selection of devices can be further tailored, from a"
            + "\nreminder's My Devices tab and Contact's Devices tab, when" 
            + "\nthe reminder is opened and modified.";
        private const string HELP_PREFER_NAME_EMAIL =
            "This section is optional."
            + "\n\nIf it is left empty, the signup name and Email account"
            + "\nyou input in brabeTro.com will be used in the alerts"
            + "\nsent out. Otherwise, the name and Emaill account input"
            + "\nhere will be used.";

        private const string SMSPLUS_HELP = "Text message+ will use the \"Mobile\" number you entered" +
            "\n" + "for a contact from Outlook Contact Manager.";
        /// <summary>
        /// Describes the same three cases that SetTimePeriodLabel separates when it builds the
        /// period label: equal times, begin before end, and begin after end.
        /// </summary>
        private const string TIME_RANGE_HELP = "If start time is the same as end time, then it is Whole Day."
            + "\n\nIf start time is 9am and end time is 9pm, then the time period is Half Day 9am-9pm." 
            + "\n\nIf start time is 9pm but end time is 9am, then the time period is 9pm-9am Overnight.";
        private const string ELIGIBLE_EMAIL_ADDRESS_HELP = "Exact Email address, or domain name like \"gmail.com\".";
        #endregion

        #region Class vars
        /// <summary>
        /// Cached MemberId in localsetting, when SetupForm loads at the beginning.
        /// This gets saved when validations takes place after OK or Apply button is clicked.
        /// The purpose is to save time by not to validate MemberId against the website if
        /// the MemberId has not changed.
        /// </summary>
        private string oldMemberId = DefaultSetting.GetMemberIdSetting();
        /// <summary>
        /// Cached password in localsetting, when SetupForm loads at the beginning.
        /// This gets saved when validations takes place after OK or Apply button is clicked.
        /// The purpose is to save time by not to validate password against the website if
        /// the password has not changed.
        /// </summary>
        private string oldPassword = DefaultSetting.GetPasswordSetting();
        /// <summary>
        /// Help documents are in install foler/help
        /// </summary>
        private string helpFolder = Utility.GetProgramInstalledLocation() + "/help";
        #endregion

        /// <summary>
        /// Constructor
        /// </summary>
        public SetupForm() {
            // InitializeComponent creates the controls and wires the designer event handlers; no
            // settings are read until the Load event.
            InitializeComponent();
        }

        /// <summary>
        /// Load setting when form loads
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SetupForm_Load(object sender, EventArgs e) {
            // A failure in any loader is logged and reported, but the form still opens. Controls
            // filled before the failing step keep their loaded values, and the rest keep the
            // designer defaults.
            try {
                LoadAllSetting();
            } catch (Exception ex) {
                Logger.Write(ex.ToString());
                MessageBox.Show("Unable to load saved options", "6Alert6",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            // Events are wired here after data are all loaded
            ddlDisplayName.SelectedIndexChanged += new EventHandler(common_control_changed);
            // These handlers are attached only after loading, so filling the combo boxes and grids
            // does not count as an edit or trigger a recount. The loaders set the count labels
            // themselves.
            ddlDisplayName.TextChanged += new EventHandler(common_control_changed);
            ddlDisplayEmail.SelectedIndexChanged += new EventHandler(common_control_changed);
            ddlDisplayEmail.TextChanged += new EventHandler(common_control_changed);
            // The sender grid gets a handler that validates the edited cell before enabling Apply;
            // the subject grid's value changes go straight to common_control_changed.
            gvEmailSender.CellValueChanged += new DataGridViewCellEventHandler(gvEmailAddress_CellValueChanged);
            gvEmailSender.RowsAdded += new DataGridViewRowsAddedEventHandler(gvEmailAddress_row_AddedRemoved);
            gvEmailSender.RowsRemoved += new DataGridViewRowsRemovedEventHandler(gvEmailAddress_row_AddedRemoved);
            gvEmailSubject.CellValueChanged += new DataGridViewCellEventHandler(common_control_changed);
            gvEmailSubject.RowsAdded += new DataGridViewRowsAddedEventHandler(gvSubject_row_AddedRemoved);
            gvEmailSubject.RowsRemoved += new DataGridViewRowsRemovedEventHandler(gvSubject_row_AddedRemoved);

            // Rows and columns are autosized only now, after the loaders have put the stored
            // entries into both grids.
            ResizeLayout();

            // Designer-wired handlers such as TextChanged and CheckedChanged fire while
            // LoadAllSetting assigns values, and that turns Apply on. Resetting it here makes
            // Apply mean "edited since the dialog opened", which cmdOK_Click relies on to skip
            // saving.
            cmdApply.Enabled = false;

            // The login and appointment help pages appear inline in the two browser controls; the
            // other help pages are reached only through the Help button.
            wbLoginHelp.Url = BuildHelpPageUri(HTML_LOGIN);
            wbAppointmentHelp.Url = BuildHelpPageUri(HTML_APPOINTMENT);
        }

        private void SetupForm_FormClosing(object sender, FormClosingEventArgs e) {
            // Clearing the static reference makes the next Singleton access build a new form
            // instead of returning this closing one.
            singletonForm = null;
        }

        private void cmdApply_Click(object sender, EventArgs e) {
            // Apply is disabled only after a successful save. After a failed validation or save it
            // stays enabled, so the edits remain pending and OK will try again.
            if (SaveAllSetting()) ((Button)sender).Enabled = false;
        }

        private void cmdCancel_Click(object sender, EventArgs e) {
            Close();
        }

        private void cmdHelp_Click(object sender, EventArgs e) {
            // Only tabs that have a help page get a case. General and My Devices fall through and
            // do nothing, and tab1_Selected keeps the button disabled on those two tabs anyway.
            switch (tab1.SelectedIndex) {
                case TAB_APPOINTMENT:
                    // Process.Start with a file path hands the page to the shell, which opens it
                    // in the viewer associated with .htm files.
                    Process.Start(BuildHelpPageUrl(HTML_APPOINTMENT));
                    break;
                case TAB_ALERTS:
                    Process.Start(BuildHelpPageUrl(HTML_ALERTS));
                    break;
                case TAB_INBOX_ALERT:
                    Process.Start(BuildHelpPageUrl(HTML_INBOX_ALERT));
                    break;
                case TAB_CONTACTS_DEVICES:
                    Process.Start(BuildHelpPageUrl(HTML_CONTACT_DEVICES));
                    break;
            }
        }

        /// <summary>
        /// When nothing was edited, OK closes without any validation. Otherwise the form closes
        /// only if SaveAllSetting succeeds; on failure it stays open on the tab that the failing
        /// validator selected.
        /// </summary>
        private void cmdOK_Click(object sender, EventArgs e) {
            // if apply button is disabled, it means there is no change to save
            if (!cmdApply.Enabled)
                Close();
            else
                if (SaveAllSetting()) Close();
        }

        /// <summary>
        /// Shared by nearly every input control. The only edit state this form keeps is Apply's
        /// Enabled flag.
        /// </summary>
        private void common_control_changed(object sender, EventArgs e) {
            cmdApply.Enabled = true;
        }

        private void common_time_period_changed(Object sender, System.EventArgs e) {
            // The time pickers also rebuild the period label, so its text follows each change of
            // either picker.
            common_control_changed(sender, e);
            SetTimePeriodLabel();
        }

        private void gvEmailAddress_row_AddedRemoved(object sender, EventArgs e) {
            // The grid keeps a trailing placeholder row for new entries, so RowCount is one more
            // than the number of entries. With three entries RowCount is 4, and the label shows 3.
            ShowTotalEmailAddress(gvEmailSender.RowCount - 1);
            common_control_changed(sender, e);
        }

        private void gvSubject_row_AddedRemoved(object sender, EventArgs e) {
            // Same placeholder subtraction for the subject grid.
            ShowTotalSubject(gvEmailSubject.RowCount - 1);
            common_control_changed(sender, e);
        }

        private void gvEmailAddress_CellValueChanged(object sender, DataGridViewCellEventArgs e) {
            // Validation runs each time a cell value is committed. An invalid value stays in the
            // grid, marked red, and does not enable Apply. SaveEmailSenderFilter later drops any
            // row whose name or address fails these same checks.
            DataGridViewCell cell = gvEmailSender[e.ColumnIndex, e.RowIndex];
            if (cell.Value == null)
                return; // The value is null when user clicks elsewhere

            string value = cell.Value.ToString().Trim();
            if (value == string.Empty)
                return; // Empty value is allowed

            Boolean valid = true;
            // Name portion can't contain |
            if (e.ColumnIndex == COL_NAME) {
                if (!IsValidSenderName(value)) {
                    valid = false;
                    MessageBox.Show(string.Format("Name \"{0}\" should not contain the chracter \"{1}\"", value, '|'),
                        "6Alert6",
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            // The value can be an Email account or domain name
            else if (e.ColumnIndex == COL_EMAILADDRESS) {
                valid = Notification.Common.ValidatorCommon.IsDomainName(value) ||
                    Notification.Common.ValidatorCommon.IsEmailAccount(value);
                if (!valid) {
                    MessageBox.Show(string.Format("\"{0}\" is not a valid Email address or domain name", value),
                        "6Alert6",
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }

            // Only a valid edit enables Apply here. Apply may already be enabled by earlier edits,
            // and marking a cell red does not turn it off.
            if (valid) {
                UnMarkCell(cell);
                common_control_changed(sender, e);
            } else {
                MarkCell(cell);
            }
        }

        private void lnkInboxAlertSetting_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
            // The link jumps from the inbox check box on the Alerts tab to the Inbox Alert tab,
            // which holds the filter grids.
            SelectTab(TAB_INBOX_ALERT);
        }

        /// <summary>
        /// This is to relay browsing sign up page to brabetro
        /// </summary>
        private void lnkSignUp_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
            // The sign-up address is read from the appSettings key SignupPage and handed to the
            // shell, which opens it in the default browser.
            Process.Start(System.Configuration.ConfigurationManager.AppSettings["SignupPage"]);
        }

        private void tab1_Selected(object sender, TabControlEventArgs e) {
            // The Help button is enabled for exactly the tabs for which cmdHelp_Click has a help
            // page.
            switch (e.TabPageIndex) {
                case TAB_GENERAL:
                    cmdHelp.Enabled = false;
                    break;
                case TAB_APPOINTMENT:
                    cmdHelp.Enabled = true;
                    break;
                case TAB_ALERTS:
                    cmdHelp.Enabled = true;
                    break;
                case TAB_INBOX_ALERT:
                    cmdHelp.Enabled = true;
                    break;
                case TAB_MY_DEVICES:
                    cmdHelp.Enabled = false;
                    break;
                case TAB_CONTACTS_DEVICES:
                    cmdHelp.Enabled = true;
                    break;
            }
        }
        
        /// <summary>
        /// Load settings from Application Settings.
        /// </summary>
        private void LoadAllSetting() {
            // Each loader fills one tab. SetOnOffLabels runs last and reads the stored flags
            // rather than any control, so the labels show the state as of the last save.
            LoadGeneralSetting();
            LoadAppointmentSetting();
            LoadAlertsSetting();
            LoadMyDeviceSetting();
            LoadContactDeviceSetting();
            LoadInboxAlertSetting();

            SetOnOffLabels();
        }

        /// <summary>
        /// Load general settings: MemberId and Password.
        /// </summary>
        private void LoadGeneralSetting() {
            // The stored password is shown masked because the text box has a PasswordChar set.
            txtMemberId.Text = Properties.Settings.Default.UserId;
            txtPassword.Text = Properties.Settings.Default.Password;

            // Show the name of host
            Uri wsUrl = new Uri(ConfigurationManager.AppSettings[WEB_SERVICE_TAG]);
            // Only the host part of the configured web-service address is shown. If that setting
            // is missing or not an absolute URI, the Uri constructor throws, and the handler in
            // SetupForm_Load skips every loader that would run after this one.
            lblWebServiceSite.Text = wsUrl.Host;
        }

        /// <summary>
        /// Load appointment settings
        /// </summary>
        private void LoadAppointmentSetting() {
            chkAutoSync.Checked = Properties.Settings.Default.ToSyncAppointment;
            chkAppointmentBody.Checked = Properties.Settings.Default.IncludeAppointmentBody;
            chkAppointmentEndTime.Checked = Properties.Settings.Default.IncludeAppointmentEndTime;
            chkAppointmentLocation.Checked = Properties.Settings.Default.IncludeAppointmentLocation;
            chkAppointmentImportance.Checked = Properties.Settings.Default.IncludeAppointmentImportance;

            // The two recurrence options form one radio group. Assigning each stored flag lets a
            // true value check its button, and checking one button unchecks the other.
            rbDoNotResolveRecurrenceDifference.Checked = Properties.Settings.Default.DoNotResolveRecurrenceDifference;
            rbAjustRecurrenceDifference.Checked = Properties.Settings.Default.AjustRecurrenceDifference;
            // nudDefaultRecurrence accepts 1 to 5. A stored value outside that range makes the
            // Value setter throw ArgumentOutOfRangeException, which is caught in SetupForm_Load.
            nudDefaultRecurrence.Value = Properties.Settings.Default.DefaultRecurrence;
        }

        /// <summary>
        /// Load alerts settings
        /// </summary>
        private void LoadAlertsSetting() {
            // The name and email combo boxes are filled and preselected before the alert check
            // boxes; see BuildProfileDropDownList.
            BuildProfileDropDownList();
            chkSendAppointmentAlert.Checked = Properties.Settings.Default.ToSendAppointmentAlert;
            chkSendTaskAlert.Checked = Properties.Settings.Default.ToSendTaskAlert;
            chkSendInboxAlert.Checked = Properties.Settings.Default.ToSendInboxAlert;

            // The three "when to send" options are stored as three booleans. Radio buttons in the
            // same group box clear each other, so the one stored as true ends up checked.
            rbSendAlertAlways.Checked = Properties.Settings.Default.SendAlertAlways;
            rbSendAlertWhenIdle.Checked = Properties.Settings.Default.SendAlertWhenIdle;
            // The stored value is an index into the seven idle choices (0 is 5 minutes, 6 is 2
            // hours), and SaveAlertsSetting writes SelectedIndex back unchanged. A value of -1
            // leaves nothing selected; a value below -1 or above 6 throws.
            ddlIdleTime.SelectedIndex = Properties.Settings.Default.IdleTimeThreshHold;

            rbSendAlertAtPeriod.Checked = Properties.Settings.Default.SendAlertAtPeriod;
            // Date value is just placeholder; only time portion is valid
            dtpBeginTime.Value = Properties.Settings.Default.AlertPeriodStart;
            // A stored value earlier than the pickers' MinDate, set in the designer, makes the
            // Value setter throw, which stops the remaining loaders.
            dtpEndTime.Value = Properties.Settings.Default.AlertPeriodEnd;

            rbShowAlertMonitorAlways.Checked = Properties.Settings.Default.ShowAlertMonitorAlways;
            // Only one flag is stored for the monitor choice, so the second button is set to its
            // inverse.
            rbShowAlertMonitorOnly.Checked = ! rbShowAlertMonitorAlways.Checked;
        }

        /// <summary>
        /// Load my device setting
        /// </summary>
        private void LoadMyDeviceSetting() {
            // Each personal device is a pair of settings, a selection flag and the number or
            // account. SaveMyDeviceSetting writes the same pairs back under the same names.
            chkMyPhone1.Checked = Properties.Settings.Default.SelectMyPhone1;
            txtMyPhoneNumber1.Text = Properties.Settings.Default.MyPhoneNumber1;

            chkMyPhone2.Checked = Properties.Settings.Default.SelectMyPhone2;
            txtMyPhoneNumber2.Text = Properties.Settings.Default.MyPhoneNumber2;

            chkMyCell1.Checked = Properties.Settings.Default.SelectMyCell1;
            txtMyCellNumber1.Text = Properties.Settings.Default.MyCellNumber1;

            chkMyCell2.Checked = Properties.Settings.Default.SelectMyCell2;
            txtMyCellNumber2.Text = Properties.Settings.Default.MyCellNumber2;

            // The Text Message+ boxes have no number of their own. They sit in the cell phone
            // groups beside cell numbers 1 and 2.
            chkMySmsPlus1.Checked = Properties.Settings.Default.SelectMySmsPlus1;
            chkMySmsPlus2.Checked = Properties.Settings.Default.SelectMySmsPlus2;

            chkMyEmail1.Checked = Properties.Settings.Default.SelectMyEmail1;
            txtMyEmailAccount1.Text = Properties.Settings.Default.MyEmailAccount1;
            chkMyEmail2.Checked = Properties.Settings.Default.SelectMyEmail2;
            txtMyEmailAccount2.Text = Properties.Settings.Default.MyEmailAccount2;

            chkMyIMAim.Checked = Properties.Settings.Default.SelectMyIMAim;
            txtMyIMAimScreenName.Text = Properties.Settings.Default.MyIMAimScreenName;
            chkMyIMMsn.Checked = Properties.Settings.Default.SelectMyIMMsn;
            txtMyIMMsnMessengerAccount.Text = Properties.Settings.Default.MyIMMsnMessengerAccount;
            chkMyIMYahoo.Checked = Properties.Settings.Default.SelectMyIMYahoo;
            txtMyIMYahooMessengerId.Text = Properties.Settings.Default.MyIMYahooMessengerId;

            chkMyFax.Checked = Properties.Settings.Default.SelectMyFax;
            txtMyFaxNumber.Text = Properties.Settings.Default.MyFaxNumber;
        }

        /// <summary>
        /// Load contact device setting
        /// </summary>
        private void LoadContactDeviceSetting() {
            // Only selection flags are stored for contacts' devices; this dialog holds no contact
            // numbers or accounts.
            chkContactAssistantPhone.Checked = Properties.Settings.Default.SelectContactAssistantPhone;
            chkContactBusinessPhone.Checked = Properties.Settings.Default.SelectContactBusinessPhone;
            chkContactBusinessPhone2.Checked = Properties.Settings.Default.SelectContactBusinessPhone2;
            chkContactCallbackPhone.Checked = Properties.Settings.Default.SelectContactCallbackPhone;
            chkContactCarPhone.Checked = Properties.Settings.Default.SelectContactCarPhone;
            chkContactCompanyPhone.Checked = Properties.Settings.Default.SelectContactCompanyPhone;
            chkContactHomePhone.Checked = Properties.Settings.Default.SelectContactHomePhone;
            chkContactHomePhone2.Checked = Properties.Settings.Default.SelectContactHomePhone2;
            chkContactMobilePhone.Checked = Properties.Settings.Default.SelectContactMobilePhone;
            chkContactOtherPhone.Checked = Properties.Settings.Default.SelectContactOtherPhone;
            chkContactPrimaryPhone.Checked = Properties.Settings.Default.SelectContactPrimaryPhone;

            chkContactEmail.Checked = Properties.Settings.Default.SelectContactEmail;
            chkContactEmail2.Checked = Properties.Settings.Default.SelectContactEmail2;
            chkContactEmail3.Checked = Properties.Settings.Default.SelectContactEmail3;

            chkContactBusinessFax.Checked = Properties.Settings.Default.SelectContactBusinessFax;
            chkContactHomeFax.Checked = Properties.Settings.Default.SelectContactHomeFax;
            chkContactOtherFax.Checked = Properties.Settings.Default.SelectContactOtherFax;

            chkContactIm.Checked = Properties.Settings.Default.SelectContactIM;

            chkContactSmsPlus.Checked = Properties.Settings.Default.SelectContactSmsPlus;
        }

        /// <summary>
        /// Load inbox alert settings
        /// </summary>
        private void LoadInboxAlertSetting() {
            LoadEmailSenderFilter();
            LoadEmailSubjectFilter();
            // nudEmailBodyLength ranges from 0 to 1000 in steps of 100. A stored value outside
            // that range throws like the recurrence control does.
            nudEmailBodyLength.Value = Properties.Settings.Default.LengthOfEmailBodyToBeSent;
        }

        private void LoadEmailSenderFilter() {
            // The check box shows the stored flag. SaveEmailSenderFilter stores the flag as true
            // only when at least one entry survives.
            chkEmailSenderFilter.Checked = Properties.Settings.Default.IsEmailSenderFilterOn;

            StringCollection lstSender = Properties.Settings.Default.EmailSenderList;
            DataGridViewRow row;
            // With no stored list, the grid is seeded with one blank row. The RowsAdded handler is
            // not wired yet, so the count label is set explicitly at the end.
            if (lstSender == null) {
                row = new DataGridViewRow(); // An empty row
                gvEmailSender.Rows.Add(row);
            } else {
                for (int i = 0; i < lstSender.Count; i++) {
                    // Entries are stored as "name|address" by SaveEmailSenderFilter, for example
                    // "|example.com" when no name was given, which splits into "" and
                    // "example.com". Saving rejects names that contain '|', so the first '|' ends
                    // the name and parts[1] holds the address.
                    string[] parts = lstSender[i].Split('|');
                    row = new DataGridViewRow();
                    DataGridViewCell cellName = new DataGridViewTextBoxCell();
                    cellName.Value = parts[0];
                    DataGridViewCell cellEmailAddress = new DataGridViewTextBoxCell();
                    cellEmailAddress.Value = parts[1];
                    row.Cells.Add(cellName);
                    row.Cells.Add(cellEmailAddress);
                    gvEmailSender.Rows.Add(row);
                }
            }
            // The label shows the number of stored entries, not the grid's RowCount, which also
            // includes the placeholder row.
            ShowTotalEmailAddress(lstSender == null ? 0 : lstSender.Count);
        }

        private void LoadEmailSubjectFilter() {
            chkEmailSubjectFilter.Checked = Properties.Settings.Default.IsEmailSubjectFilterOn;

            // Subjects are stored one per collection entry with no separator, so each entry fills
            // one cell.
            StringCollection lstSubject = Properties.Settings.Default.EmailSubjectList;
            DataGridViewRow row;
            if (lstSubject == null) {
                row = new DataGridViewRow(); // An empty row
                gvEmailSubject.Rows.Add(row);
            } else {
                for (int i = 0; i < lstSubject.Count; i++) {
                    row = new DataGridViewRow();
                    DataGridViewCell cell = new DataGridViewTextBoxCell();
                    cell.Value = lstSubject[i];
                    row.Cells.Add(cell);
                    gvEmailSubject.Rows.Add(row);
                }
            }
            ShowTotalSubject(lstSubject == null ? 0 : lstSubject.Count);
        }
        
        /// <summary>
        /// Save setting
        /// </summary>
        /// <returns>Whether saved successfully</returns>
        private Boolean SaveAllSetting() {
            // Starts false, so any exception thrown while saving makes the method report failure.
            Boolean saved = false;

            int selectedTabIndex;

            try {
                // Leading and trailing white spaces are always removed
                txtMemberId.Text = txtMemberId.Text.Trim();
                // Both fields are trimmed here and again inside ValidateGeneralSetting, which also
                // strips characters from the ID.
                txtPassword.Text = txtPassword.Text.Trim();

                // Each validator switches tab1 to its own tab so that its error message and focus
                // land on a visible control. The validators run in the order General, My Devices,
                // Alerts, and the first failure returns at once. The user's tab is restored only
                // when all three pass, so on failure the offending tab stays shown. The return
                // also skips the flag block below.
                selectedTabIndex = tab1.SelectedIndex;
                // Successfully validated tabs will be saved
                if (!ValidateGeneralSetting() || !ValidateMyDeviceSetting() || !ValidateAlertsSetting()) return false;
                // Restoring the tab fires tab1_Selected, which sets the Help button to match that
                // tab again.
                tab1.SelectedIndex = selectedTabIndex;
        
                // Save all
                SaveGeneralSetting();
                // Every tab is copied into settings, including the tabs that have no validator.
                // Nothing reaches disk until Save runs, so an exception here leaves the file
                // unchanged even though the in-memory settings may be partly updated.
                SaveAppointmentSetting();
                SaveAlertsSetting();
                SaveMyDeviceSetting();
                SaveContactDeviceSetting();
                SaveInboxAlertSetting();

                // Save to disk
                Properties.Settings.Default.Save();

                // Set only after the disk write, so a true result means the settings file holds
                // the new values.
                saved = true;
            } catch (Exception ex) {
                Logger.Write(ex.ToString());
                MessageBox.Show("Unable to save options", "6Alert6",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            try {
                // This block runs after the catch, so the flags are recomputed even when saving
                // threw. Its own failures are only logged and cannot change the returned value.
                DoFlags();

                // The conflict check runs after every save that gets this far, not only when a
                // flag changed. A user who keeps all three options on sees the warning on each
                // Apply.
                CheckAndWarnConflict();
            } catch (Exception ex) {
                Logger.Write(ex.ToString());
            }

            // False keeps the dialog open and Apply enabled.
            return saved;
        }

        /// <summary>
        /// Save general setting: MemberId and Password
        /// </summary>
        private void SaveGeneralSetting() {
            // By now ValidateGeneralSetting has trimmed both text boxes and cleaned the ID, so the
            // cleaned values are what gets stored.
            Properties.Settings.Default.UserId = txtMemberId.Text;
            Properties.Settings.Default.Password = txtPassword.Text;
        }

        /// <summary>
        /// Save appointment setting
        /// </summary>
        private void SaveAppointmentSetting() {
            Properties.Settings.Default.ToSyncAppointment = chkAutoSync.Checked;
            Properties.Settings.Default.IncludeAppointmentBody = chkAppointmentBody.Checked;
            Properties.Settings.Default.IncludeAppointmentEndTime = chkAppointmentEndTime.Checked;
            Properties.Settings.Default.IncludeAppointmentLocation = chkAppointmentLocation.Checked;
            Properties.Settings.Default.IncludeAppointmentImportance = chkAppointmentImportance.Checked;

            Properties.Settings.Default.DoNotResolveRecurrenceDifference = rbDoNotResolveRecurrenceDifference.Checked;
            Properties.Settings.Default.AjustRecurrenceDifference = rbAjustRecurrenceDifference.Checked;
            // Cast from the control's decimal; the control shows no decimal places, so the value
            // stays within 1 to 5 without a fraction.
            Properties.Settings.Default.DefaultRecurrence = (int)nudDefaultRecurrence.Value;
        }

        /// <summary>
        /// Save alerts setting
        /// </summary>
        private void SaveAlertsSetting() {
            Properties.Settings.Default.ToSendAppointmentAlert = chkSendAppointmentAlert.Checked;
            Properties.Settings.Default.ToSendTaskAlert = chkSendTaskAlert.Checked;
            Properties.Settings.Default.ToSendInboxAlert = chkSendInboxAlert.Checked;

            Properties.Settings.Default.SendAlertAlways = rbSendAlertAlways.Checked;
            Properties.Settings.Default.SendAlertWhenIdle = rbSendAlertWhenIdle.Checked;
            // Saved as the raw list position that LoadAlertsSetting feeds back into SelectedIndex;
            // reordering the idle choices changes what the stored numbers mean.
            Properties.Settings.Default.IdleTimeThreshHold = ddlIdleTime.SelectedIndex;

            Properties.Settings.Default.SendAlertAtPeriod = rbSendAlertAtPeriod.Checked;
            // The whole DateTime is stored, though only the time of day is used by the period
            // label logic.
            Properties.Settings.Default.AlertPeriodStart = dtpBeginTime.Value;
            Properties.Settings.Default.AlertPeriodEnd = dtpEndTime.Value;

            Properties.Settings.Default.ShowAlertMonitorAlways = rbShowAlertMonitorAlways.Checked;

            // Text is saved rather than SelectedValue, so a typed name or address is kept as well
            // as a picked one. ValidateAlertsSetting has already cleaned both.
            Properties.Settings.Default.DisplayName = ddlDisplayName.Text;
            Properties.Settings.Default.DisplayEmailAddress = ddlDisplayEmail.Text;
        }

        /// <summary>
        /// Save my device setting
        /// </summary>
        private void SaveMyDeviceSetting() {
            // The text boxes were trimmed by ValidateMyDeviceSetting, which must pass before this
            // runs.
            Properties.Settings.Default.SelectMyPhone1 = chkMyPhone1.Checked;
            Properties.Settings.Default.MyPhoneNumber1 = txtMyPhoneNumber1.Text;
            Properties.Settings.Default.SelectMyPhone2 = chkMyPhone2.Checked;
            Properties.Settings.Default.MyPhoneNumber2 = txtMyPhoneNumber2.Text;

            Properties.Settings.Default.SelectMyCell1 = chkMyCell1.Checked;
            Properties.Settings.Default.MyCellNumber1 = txtMyCellNumber1.Text;
            Properties.Settings.Default.SelectMyCell2 = chkMyCell2.Checked;
            Properties.Settings.Default.MyCellNumber2 = txtMyCellNumber2.Text;
            Properties.Settings.Default.SelectMySmsPlus1 = chkMySmsPlus1.Checked;
            Properties.Settings.Default.SelectMySmsPlus2 = chkMySmsPlus2.Checked;

            Properties.Settings.Default.SelectMyEmail1 = chkMyEmail1.Checked;
            Properties.Settings.Default.MyEmailAccount1 = txtMyEmailAccount1.Text;
            Properties.Settings.Default.SelectMyEmail2 = chkMyEmail2.Checked;
            Properties.Settings.Default.MyEmailAccount2 = txtMyEmailAccount2.Text;

            Properties.Settings.Default.SelectMyIMAim = chkMyIMAim.Checked;
            Properties.Settings.Default.MyIMAimScreenName = txtMyIMAimScreenName.Text;
            Properties.Settings.Default.SelectMyIMMsn = chkMyIMMsn.Checked;
            Properties.Settings.Default.MyIMMsnMessengerAccount = txtMyIMMsnMessengerAccount.Text;
            Properties.Settings.Default.SelectMyIMYahoo = chkMyIMYahoo.Checked;
            Properties.Settings.Default.MyIMYahooMessengerId = txtMyIMYahooMessengerId.Text;

            Properties.Settings.Default.SelectMyFax = chkMyFax.Checked;
            Properties.Settings.Default.MyFaxNumber = txtMyFaxNumber.Text;
        }

        /// <summary>
        /// Save contact device setting
        /// </summary>
        private void SaveContactDeviceSetting() {
            Properties.Settings.Default.SelectContactAssistantPhone = chkContactAssistantPhone.Checked;
            Properties.Settings.Default.SelectContactBusinessPhone = chkContactBusinessPhone.Checked;
            Properties.Settings.Default.SelectContactBusinessPhone2 = chkContactBusinessPhone2.Checked;
            Properties.Settings.Default.SelectContactCallbackPhone = chkContactCallbackPhone.Checked;
            Properties.Settings.Default.SelectContactCarPhone = chkContactCarPhone.Checked;
            Properties.Settings.Default.SelectContactCompanyPhone = chkContactCompanyPhone.Checked;
            Properties.Settings.Default.SelectContactHomePhone = chkContactHomePhone.Checked;
            Properties.Settings.Default.SelectContactHomePhone2 = chkContactHomePhone2.Checked;
            Properties.Settings.Default.SelectContactMobilePhone = chkContactMobilePhone.Checked;
            Properties.Settings.Default.SelectContactOtherPhone = chkContactOtherPhone.Checked;
            Properties.Settings.Default.SelectContactPrimaryPhone = chkContactPrimaryPhone.Checked;

            Properties.Settings.Default.SelectContactEmail = chkContactEmail.Checked;
            Properties.Settings.Default.SelectContactEmail2 = chkContactEmail2.Checked;
            Properties.Settings.Default.SelectContactEmail3 = chkContactEmail3.Checked;

            Properties.Settings.Default.SelectContactSmsPlus = chkContactSmsPlus.Checked;

            Properties.Settings.Default.SelectContactIM = chkContactIm.Checked;

            Properties.Settings.Default.SelectContactBusinessFax = chkContactBusinessFax.Checked;
            Properties.Settings.Default.SelectContactHomeFax = chkContactHomeFax.Checked;
            Properties.Settings.Default.SelectContactOtherFax = chkContactOtherFax.Checked;
        }

        /// <summary>
        /// Save inbox alert setting
        /// </summary>
        private void SaveInboxAlertSetting() {
            // The sender and subject lists are rebuilt from the grids, and their filter flags are
            // derived from whether anything survived.
            SaveEmailSenderFilter();
            SaveEmailSubjectFilter();

            // Cast from decimal; the control's step of 100 keeps typical values at whole hundreds
            // from 0 to 1000.
            Properties.Settings.Default.LengthOfEmailBodyToBeSent = (int)nudEmailBodyLength.Value;
        }

        private void SaveEmailSenderFilter() {
            Hashtable hSender = new Hashtable();
            StringCollection lstSender = new StringCollection();
            // RowCount includes the placeholder row; its cells are null, so the null test skips
            // it.
            for (int i = 0; i < gvEmailSender.RowCount; i++) {
                DataGridViewCell name = gvEmailSender[COL_NAME, i];
                DataGridViewCell emailAddress = gvEmailSender[COL_EMAILADDRESS, i];
                if (emailAddress.Value != null) {
                    // A missing name becomes an empty string, so the stored entry starts with '|'.
                    string sName = name.Value == null ? "" : name.Value.ToString();
                    if (IsValidSenderName(sName)) {
                        string sEmailAddress = emailAddress.Value.ToString();
                        // Same acceptance rule as the cell handler. For rows "example.com",
                        // "example.com" and "not valid", only one entry is stored.
                        if (!hSender.ContainsKey(sEmailAddress) && (Notification.Common.ValidatorCommon.IsEmailAccount(sEmailAddress)
                    || Notification.Common.ValidatorCommon.IsDomainName(sEmailAddress))) {
                            hSender.Add(sEmailAddress, "");
                            lstSender.Add(string.Format("{0}{1}{2}", sName, '|', sEmailAddress));
                        }
                    }
                }
            }
            Properties.Settings.Default.EmailSenderList = lstSender;
            // The flag is stored as on only if the box is checked and at least one entry survived.
            // With the box checked but an empty grid, the filter is saved off and loads unchecked
            // next time.
            Properties.Settings.Default.IsEmailSenderFilterOn = chkEmailSenderFilter.Checked && lstSender.Count > 0;
        }

        private void SaveEmailSubjectFilter() {
            // Same first-wins duplicate removal as the sender list, here applied to subjects.
            Hashtable hSubject = new Hashtable();
            StringCollection lstSubject = new StringCollection();
            for (int i = 0; i < gvEmailSubject.RowCount; i++) {
                DataGridViewCell subject = gvEmailSubject[0, i];
                if (subject.Value != null) {
                    // Subjects are trimmed before the duplicate test, so " Quote" and "Quote"
                    // count as one; case still matters.
                    string sSubject = subject.Value.ToString().Trim();
                    if (sSubject != string.Empty && !hSubject.ContainsKey(sSubject)) {
                        hSubject.Add(sSubject, "");
                        lstSubject.Add(sSubject);
                    }
                }
            }
            Properties.Settings.Default.EmailSubjectList = lstSubject;
            // Same rule as the sender filter: the flag is on only when checked and the list is not
            // empty.
            Properties.Settings.Default.IsEmailSubjectFilterOn = chkEmailSubjectFilter.Checked && lstSubject.Count > 0;
        }
        /// <summary>
        /// 6Alert6 keeps some flags for faster computation in the future.
        /// </summary>
        private void DoFlags() {
            // One sentence is collected for each flag that changed, and the dialog below is shown
            // only if something was collected.
            StringBuilder sbMsg = new StringBuilder();

            // The current state comes from DefaultSetting, and the stored flag holds the value
            // from the previous save. A difference means this save turned the feature on or off;
            // for example, stored false and computed true appends "Auto Sync is now ON."
            Boolean isOn = DefaultSetting.IsAutoSyncOn();
            // If Auto Sync flag is changed
            if (Properties.Settings.Default.IsAutoSyncOn != isOn) {
                Properties.Settings.Default.IsAutoSyncOn = isOn;
                sbMsg.Append(isOn ? "Auto Sync is now ON." : "Auto Sync has been turned off.");
            }

            // Same comparison for alerts. If both flags flip on, the message reads the auto-sync
            // sentence, a blank line, then "Alerts are now ON."
            isOn = DefaultSetting.AreAlertsOn();
            // If Alerts flag is changed
            if (Properties.Settings.Default.AreAlertsOn != isOn) {
                Properties.Settings.Default.AreAlertsOn = isOn;
                if (sbMsg.Length > 0) sbMsg.Append("\n\n");
                sbMsg.Append(isOn ? "Alerts are now ON." : "Alerts have been turned off.");
            }

            // If any of the flags is chagned, messages will be shown to the user
            if (sbMsg.Length > 0) {
                // The main save has already run, so this second Save persists the updated flags.
                // The on/off labels and the add-in's menu caption are refreshed only when a flag
                // changed.
                Properties.Settings.Default.Save();
                SetOnOffLabels();
                ThisAddIn.ShowAlertsMenuBarCaption();
                MessageBox.Show(sbMsg.ToString(), "6Alert6",
                            MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Show on/off label
        /// </summary>
        private void SetOnOffLabels() {
            // Reads the stored flags rather than the controls, so before a save the labels still
            // show the last saved state.
            if (Properties.Settings.Default.IsAutoSyncOn) {
                lblAutoSyncOn.Text = "-- Auto Sync is ON --";
                lblAutoSyncOn.ForeColor = Color.Green;
            } else {
                lblAutoSyncOn.Text = "*** Auto Sync is off ***";
                lblAutoSyncOn.ForeColor = Color.Maroon;
            }

            if (Properties.Settings.Default.AreAlertsOn) {
                lblAlertsOn.Text = "-- Alerts are ON --";
                lblAlertsOn.ForeColor = Color.Green;
            } else {
                lblAlertsOn.Text = "*** Alerts are off ***";
                lblAlertsOn.ForeColor = Color.Maroon;
            }
        }

        /// <summary>
        /// Whether alerts settings pass validation
        /// </summary>
        /// <returns>True if passed validation
        /// False if invalid inputs</returns>
        private Boolean ValidateAlertsSetting() {
            // Selecting the Alerts tab first puts the display name and email combo boxes on screen
            // for the focus call below.
            tab1.SelectedIndex = TAB_ALERTS;
            // Remove any non-apphabetic, period and space characters from name
            ddlDisplayName.Text = Notification.Common.ValidatorCommon.RemoveIllegalCharacters(ddlDisplayName.Text.Trim());
            // Name and address are trimmed, passed through RemoveIllegalCharacters, and written
            // back, so the user sees the cleaned text that will be saved.
            string sAcct = Notification.Common.ValidatorCommon.RemoveIllegalCharacters(ddlDisplayEmail.Text.Trim());
            ddlDisplayEmail.Text = sAcct;

            // An empty address is allowed; a non-empty one must pass IsEmailAccount.
            if (sAcct.Length > 0 && !Notification.Common.ValidatorCommon.IsEmailAccount(sAcct)) {
                MessageBox.Show("The Email account is invalid", "6Alert6",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                ddlDisplayEmail.Focus();
                return false;
            }

            return true;
        }

        /// <summary>
        /// Whether General settings pass validation:
        /// 1. LoginId 2. Password 3. Web service returned message
        /// </summary>
        /// <returns>True if passed validation
        /// False if invalid inputs</returns>
        private Boolean ValidateGeneralSetting() {

            // Selecting the General tab first lets the error messages and focus calls below land
            // on visible text boxes.
            tab1.SelectedIndex = TAB_GENERAL;

            // The ID is trimmed and cleaned, while the password is only trimmed. Both are written
            // back, so SaveGeneralSetting stores exactly what was validated.
            string memberId = Notification.Common.ValidatorCommon.RemoveIllegalCharacters(txtMemberId.Text.Trim());
            string password = txtPassword.Text.Trim();
            txtMemberId.Text = memberId;
            txtPassword.Text = password;

            // Empty pair is allowed and doesn't need further validation
            if (memberId == string.Empty && password == string.Empty) {
                // Clearing both fields is accepted without any web call, and the empty pair is
                // saved as is.
                return true;
            }

            // Want to prevent open connection for validation as long as
            // the MemberID and password are unchanged.
            // The machine will open connection only when the MemberID or 
            // the password have been changed.
            if (oldMemberId == memberId && oldPassword == password) {
                // The pair is compared with the values read when this instance was constructed.
                // Re-saving unchanged credentials never contacts the web service, even while it is
                // unreachable.
                return true;
            } else if (memberId == string.Empty) {
                // The local checks run in this order: blank ID, blank password, then a password
                // shorter than 2 characters. For ID "abc" with password "x", the third check
                // rejects the save before any network call.
                SelectTab(TAB_GENERAL);
                MessageBox.Show("ID is blank", "6Alert6",
                                MessageBoxButtons.OK, MessageBoxIcon.Error);
                txtMemberId.Focus();
                return false;
            } else if (password == string.Empty) {
                SelectTab(TAB_GENERAL);
                MessageBox.Show("Password is blank", "6Alert6",
                                MessageBoxButtons.OK, MessageBoxIcon.Error);
                txtPassword.Focus();
                return false;
            } else if (password.Length < 2) {
                SelectTab(TAB_GENERAL);
                MessageBox.Show("Passwords should be at least 2 chracters", "6Alert6",
                                MessageBoxButtons.OK, MessageBoxIcon.Error);
                txtPassword.Focus();
                return false;
            } else {
                // Build up license and call web service to validate
                try {
                    // The license is built from the trimmed fields, and the service call blocks
                    // while the wait cursor is shown.
                    AlertWS.License lic = Utility.BuildLicense(txtMemberId.Text.Trim(), txtPassword.Text.Trim());
                    Cursor = Cursors.WaitCursor;
                    string strResult = new AlertWS.OutlookConnector().ValidateLicense(lic);
                    Cursor = Cursors.Default;
                    // The service returns an error message to display, or an empty value when the
                    // ID and password are accepted.
                    if (!string.IsNullOrEmpty(strResult)) {
                        SelectTab(TAB_GENERAL);
                        MessageBox.Show(strResult, "6Alert6",
                                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                        txtMemberId.Focus();
                        return false;
                    }
                } catch (Exception) {
                    // Any exception, such as a network failure, resets the cursor and rejects the
                    // save. Changed credentials cannot be stored until the service answers.
                    Cursor = Cursors.Default;
                    MessageBox.Show("Unable to validate ID and password at this time", "6Alert6",
                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }
                return true;
            }
        }

        /// <summary>
        /// Whether my devices settings pass validation
        /// </summary>
        /// <returns>True if passed validation
        /// False if invalid inputs</returns>
        private Boolean ValidateMyDeviceSetting() {
            // Each field is trimmed, written back and checked in a fixed order, and the first
            // failure stops the method. The Validator methods return error text, or an empty value
            // when the input passes.
            tab1.SelectedIndex = TAB_MY_DEVICES;
            string msg = null;
            txtMyPhoneNumber1.Text = txtMyPhoneNumber1.Text.Trim();
            msg = Validator.ValidUSPhoneNumber(txtMyPhoneNumber1);
            if (!string.IsNullOrEmpty(msg)) {
                SelectTab(TAB_MY_DEVICES);
                MessageBox.Show("Phone number 1 " + msg, "6Alert6",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                txtMyPhoneNumber1.Focus();
                return false;
            }

            txtMyPhoneNumber2.Text = txtMyPhoneNumber2.Text.Trim();
            msg = Validator.ValidUSPhoneNumber(txtMyPhoneNumber2);
            if (!string.IsNullOrEmpty(msg)) {
                SelectTab(TAB_MY_DEVICES);
                MessageBox.Show("Phone number 2 " + msg, "6Alert6",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                txtMyPhoneNumber2.Focus();
                return false;
            }

            // The duplicate test applies only when phone number 2 is filled in; two identical
            // non-empty numbers are rejected.
            if (txtMyPhoneNumber2.Text != string.Empty && txtMyPhoneNumber2.Text == txtMyPhoneNumber1.Text) {
                MessageBox.Show("Phone number 2 is identical with phone number 1", "6Alert6",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                txtMyPhoneNumber2.Focus();
                return false;
            }

            txtMyCellNumber1.Text = txtMyCellNumber1.Text.Trim();
            msg = Validator.ValidUSPhoneNumber(txtMyCellNumber1);
            if (!string.IsNullOrEmpty(msg)) {
                SelectTab(TAB_MY_DEVICES);
                MessageBox.Show("Cell number 1 " + msg, "6Alert6",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                txtMyCellNumber1.Focus();
                return false;
            }

            txtMyCellNumber2.Text = txtMyCellNumber2.Text.Trim();
            msg = Validator.ValidUSPhoneNumber(txtMyCellNumber2);
            if (!string.IsNullOrEmpty(msg)) {
                SelectTab(TAB_MY_DEVICES);
                MessageBox.Show("Cell number 2 " + msg, "6Alert6",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                txtMyCellNumber2.Focus();
                return false;
            }

            if (txtMyCellNumber2.Text != string.Empty && txtMyCellNumber2.Text == txtMyCellNumber1.Text) {
                MessageBox.Show("Cell number 2 is identical with cell number 1", "6Alert6",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                txtMyCellNumber2.Focus();
                return false;
            }

            txtMyEmailAccount1.Text = txtMyEmailAccount1.Text.Trim();
            // Email 1 is checked only when it is not empty, while the phone, IM and fax fields go
            // to their validators even when empty.
            if (txtMyEmailAccount1.Text != string.Empty) {
                msg = Validator.ValidEmailAddress(txtMyEmailAccount1);
                if (!string.IsNullOrEmpty(msg)) {
                    SelectTab(TAB_MY_DEVICES);
                    MessageBox.Show("Email account 1 " + msg, "6Alert6",
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                    txtMyEmailAccount1.Focus();
                    return false;
                }
            }

            txtMyEmailAccount2.Text = txtMyEmailAccount2.Text.Trim();
            if (txtMyEmailAccount2.Text != string.Empty) {
                // For email 2 the duplicate test runs before the format check, so two identical
                // addresses report as identical even if the text is malformed.
                if (txtMyEmailAccount2.Text != string.Empty && txtMyEmailAccount2.Text == txtMyEmailAccount1.Text) {
                    MessageBox.Show("Email account 2 is identical with Email account 1", "6Alert6",
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                    txtMyEmailAccount2.Focus();
                    return false;
                }
                msg = Validator.ValidEmailAddress(txtMyEmailAccount2);
                if (!string.IsNullOrEmpty(msg)) {
                    SelectTab(TAB_MY_DEVICES);
                    MessageBox.Show("Email account 2 " + msg, "6Alert6",
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                    txtMyEmailAccount2.Focus();
                    return false;
                }
            }

            txtMyIMAimScreenName.Text = txtMyIMAimScreenName.Text.Trim();
            msg = Validator.ValidAimScreenName(txtMyIMAimScreenName);
            if (!string.IsNullOrEmpty(msg)) {
                SelectTab(TAB_MY_DEVICES);
                MessageBox.Show("AIM screen name " + msg, "6Alert6",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                txtMyIMAimScreenName.Focus();
                return false;
            }

            txtMyIMMsnMessengerAccount.Text = txtMyIMMsnMessengerAccount.Text.Trim();
            // The MSN account is checked with the email address validator.
            msg = Validator.ValidEmailAddress(txtMyIMMsnMessengerAccount);
            if (!string.IsNullOrEmpty(msg)) {
                SelectTab(TAB_MY_DEVICES);
                MessageBox.Show("MSN messenger account " + msg, "6Alert6",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                txtMyIMMsnMessengerAccount.Focus();
                return false;
            }

            txtMyIMYahooMessengerId.Text = txtMyIMYahooMessengerId.Text.Trim();
            msg = Validator.ValidYahooMessengerID(txtMyIMYahooMessengerId);
            if (!string.IsNullOrEmpty(msg)) {
                SelectTab(TAB_MY_DEVICES);
                MessageBox.Show("Yahoo messenger ID " + msg, "6Alert6",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                txtMyIMYahooMessengerId.Focus();
                return false;
            }

            txtMyFaxNumber.Text = txtMyFaxNumber.Text.Trim();
            msg = Validator.ValidUSPhoneNumber(txtMyFaxNumber);
            if (!string.IsNullOrEmpty(msg)) {
                SelectTab(TAB_MY_DEVICES);
                MessageBox.Show("Fax number " + msg, "6Alert6",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                txtMyFaxNumber.Focus();
                return false;
            }

            return true;
        }

        /// <summary>
        /// '|' separates name from address in stored sender entries, so a name containing it could
        /// not be split back correctly on load.
        /// </summary>
        private Boolean IsValidSenderName(string name) {
            return !name.Contains('|'.ToString());
        }

        /// <summary>
        /// Build help page Uri
        /// </summary>
        /// <param name="helpPage">file name</param>
        /// <returns>Page Uri</returns>
        private Uri BuildHelpPageUri(string helpPage) {
            // The path must be absolute for the Uri constructor to accept it; it then becomes a
            // file URI for the browser controls.
            return new Uri(BuildHelpPageUrl(helpPage));
        }

        /// <summary>
        /// Build help page URL
        /// </summary>
        /// <param name="helpPage">file name</param>
        /// <returns>Page URL</returns>
        private string BuildHelpPageUrl(string helpPage) {
            // A forward slash joins folder and file: with helpFolder "<install>/help" and
            // "AlertsHelp.htm", the result is "<install>/help/AlertsHelp.htm".
            return string.Format("{0}/{1}", helpFolder, helpPage);
        }

        /// <summary>
        /// Build DropDownList for name and Email account
        /// </summary>
        private void BuildProfileDropDownList() {
            // Both indexes stay -1, which selects nothing, unless GetExistingEmailAccounts sets
            // them.
            int idxName = -1;
            int idxAcct = -1;
            DataTable dtDisplayName = new DataTable();
            DataTable dtDisplayEmail = new DataTable();
            EmailAccount.GetExistingEmailAccounts(dtDisplayName, dtDisplayEmail, ref idxName, ref idxAcct);
            // Both tables carry UserName and SmtpAddress columns, and the two combo boxes display
            // opposite columns. The name combo shows user names and holds the address as its
            // value; the email combo does the reverse.
            ddlDisplayName.DataSource = dtDisplayName;
            ddlDisplayName.ValueMember = "SmtpAddress"; // hidden, but it contains the smtp address selected
            ddlDisplayName.DisplayMember = "UserName";  // it's the one displayed if duplications removed
            ddlDisplayName.SelectedIndex = idxName;

            ddlDisplayEmail.DataSource = dtDisplayEmail;
            ddlDisplayEmail.ValueMember = "UserName"; // hidden, but it contains the user name for reference
            ddlDisplayEmail.DisplayMember = "SmtpAddress"; // on this combo box, the dueplcicates should remain in tact
            ddlDisplayEmail.SelectedIndex = idxAcct;
        }

        /// <summary>
        /// If a flag is turned on and conflict is likely to happen,
        /// the user will be warned.
        /// </summary>
        private void CheckAndWarnConflict() {
            // Conflict is likely to be caused by Auto Sync and Appointment Alert
            if (Properties.Settings.Default.IsAutoSyncOn &&
                Properties.Settings.Default.AreAlertsOn &&
                Properties.Settings.Default.ToSendAppointmentAlert)
            {
                // Shown on every save while all three conditions hold, not only when one of them
                // just changed.
                MessageBox.Show(CONFLICT_WARNING, "6Alert6",
                                MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Cells in error condition are marked Red. Upon fixing, they're back to normal
        /// </summary>
        /// <param name="cell"></param>
        private void MarkCell(DataGridViewCell cell) {
            // The colour is set on the cell's own style, so only that cell turns red; UnMarkCell
            // sets it back to black.
            cell.Style.ForeColor = Color.Red;
        }

        private void ResizeLayout() {
            // Autosizing follows the grid contents, so it is called after the loaders have added
            // rows.
            gvEmailSender.AutoResizeRows();
            gvEmailSender.AutoResizeColumns();

            gvEmailSubject.AutoResizeRows();
            gvEmailSubject.AutoResizeColumns();
        }

        /// <summary>
        /// Tab click causes validation for the earlier tab to fail
        /// perform the following code when a tab is clicked to select
        /// and avoid causing validation error
        /// just want user to see this other tab; don't want the textchanged 
        /// event which causes validation for 1 tab to fail
        /// </summary>
        /// <param name="tabIndex"></param>
        private void SelectTab(int tabIndex) {
            // Assigning is skipped when the tab is already current, so no selection events fire
            // for a tab the user is already on.
            if (tab1.SelectedIndex != tabIndex)
                tab1.SelectedIndex = tabIndex;
        }

        /// <summary>
        /// Show Begin time - End time in text label.
        /// </summary>
        private void SetTimePeriodLabel() {
            // Only times of day are compared. 9:00 and 9:00 give Whole Day; 9:00 AM and 9:00 PM
            // give "9:00 AM to 9:00 PM". Begin 9:00 PM with end midnight gives "to Midnight", but
            // only when the current culture formats midnight as "12:00 AM". Begin 9:00 PM with end
            // 9:00 AM gives the overnight text.
            if (dtpBeginTime.Value.TimeOfDay == dtpEndTime.Value.TimeOfDay)
                lblAlertPeriod.Text = "Time period is Whole Day";
            else if (dtpBeginTime.Value.TimeOfDay.CompareTo(dtpEndTime.Value.TimeOfDay) < 0)
                lblAlertPeriod.Text = string.Format("Time period is {0:t} to {1:t}", dtpBeginTime.Value, dtpEndTime.Value);
            else if (dtpEndTime.Value.ToString("t") == "12:00 AM")
                lblAlertPeriod.Text = string.Format("Time period is {0:t} to Midnight", dtpBeginTime.Value);
            else
                lblAlertPeriod.Text = string.Format("{0:t} - Midnight - Next Day {1:t}",
                    dtpBeginTime.Value, dtpEndTime.Value);
        }

        /// <summary>
        /// Right justified on subject gridview
        /// </summary>
        /// <param name="count"></param>
        private void ShowTotalSubject(int count) {
            // Displays the number passed in; callers pass either the stored entry count or
            // RowCount minus the placeholder row.
            lblTotalSubject.Text = Convert.ToString(count);
        }

        /// <summary>
        /// Right justified on email address gridview
        /// </summary>
        /// <param name="count"></param>
        private void ShowTotalEmailAddress(int count) {
            // Same as ShowTotalSubject for the sender list.
            lblTotalEmailAddress.Text = Convert.ToString(count);
        }

        /// <summary>
        /// Show the setup form with a specified tab
        /// </summary>
        /// <param name="tabIndex">see TAB_xxx constants</param>
        private void ShowTab(int tabIndex) {
            // The form is shown first, then the requested tab is selected.
            Utility.ShowForm(this);
            tab1.SelectedIndex = tabIndex;
        }

        /// <summary>
        /// Clean mark in a cell
        /// </summary>
        /// <param name="cell"></param>
        private void UnMarkCell(DataGridViewCell cell) {
            // Resets the colour set by MarkCell once the cell holds a valid value.
            cell.Style.ForeColor = Color.Black;
        }

        //------------
        // Dynamic helps
        //------------
        private void picImHelp_MouseEnter(object sender, EventArgs e) {
            ShowHelp(IM_HELP);
        }

        private void picGeneralHelp_MouseEnter(object sender, EventArgs e) {
            ShowHelp(GENERAL_HELP);
        }

        private void picHelpAlertStatus_MouseEnter(object sender, EventArgs e) {
            ShowHelp(HELP_ALERT_STATUS);
        }

        private void picHelpOldAppointments_MouseEnter(object sender, EventArgs e) {
            ShowHelp(HELP_OLD_APPOINTMENT);
        }

        private void picHelpPreferNameEmail_MouseEnter(object sender, EventArgs e) {
            ShowHelp(HELP_PREFER_NAME_EMAIL);
        }

        private void picSmsPlusHelp_MouseEnter(object sender, EventArgs e) {
            ShowHelp(SMSPLUS_HELP);
        }

        private void picTimeRangeHelp_MouseEnter(object sender, EventArgs e) {
            ShowHelp(TIME_RANGE_HELP);
        }

        private void picEligibleEmailAddressHelp_MouseEnter(object sender, EventArgs e) {
            ShowHelp(ELIGIBLE_EMAIL_ADDRESS_HELP);
        }

        /// <summary>
        /// Shared MouseLeave handler for every help icon; hiding the label is all it does.
        /// </summary>
        private void picHelp_common_MouseLeave(object sender, EventArgs e) {
            lblDynamicHelp.Visible = false;
        }

        /// <summary>
        /// Show dynamic help
        /// </summary>
        /// <param name="helpMessage"></param>
        private void ShowHelp(string helpMessage) {
            // Visible and Text are set before the position is computed, so the autosized label's
            // new size is used. For a 300 by 150 label in the 914 by 621 client area, X is
            // (914-300)/2-20 = 287 and Y is (621-150)/2-40 = 195.
            lblDynamicHelp.Visible = true;
            lblDynamicHelp.Text = helpMessage;
            lblDynamicHelp.Location = new System.Drawing.Point((ClientSize.Width - lblDynamicHelp.Width) / 2 - 20,
                                                                (ClientSize.Height - lblDynamicHelp.Height) / 2 - 40);
        }

        /// <summary>
        /// Bring setup form to front with focus on input box for MemberId
        /// </summary>
        public void InputIdPassword() {
            // ShowMainTab brings the form forward on the General tab, and the ID box then gets the
            // focus.
            ShowMainTab();
            txtMemberId.Focus();
        }

        /// <summary>
        /// Bring setup form to front with focus on Alert tab
        /// </summary>
        public void ShowAlertTab() {
            // Utility.ShowForm brings the form forward first; selecting the tab afterwards also
            // updates the Help button through tab1_Selected.
            Utility.ShowForm(this);
            tab1.SelectedIndex = TAB_ALERTS;
        }

        /// <summary>
        /// Bring setup form to front with focus on main tab
        /// </summary>
        public void ShowMainTab() {
            Utility.ShowForm(this);
            tab1.SelectedIndex = TAB_GENERAL;
        }

        /// <summary>
        /// Bring setup form to front with focus on my devices tab
        /// </summary>
        public void ShowMyDeviceTab() {
            Utility.ShowForm(this);
            tab1.SelectedIndex = TAB_MY_DEVICES;
        }

        /// <summary>
        /// A singleton for SetupForm
        /// </summary>
        public static SetupForm Singleton {
            get {
                // The form is created on first access and reused until SetupForm_FormClosing
                // clears the field, after which the next access builds a new one.
                if (singletonForm == null) singletonForm = new SetupForm();
                return (SetupForm)singletonForm;
            }
        }
        /// <summary>
        /// Typed as Form, so the getter casts it back to SetupForm.
        /// </summary>
        private static Form singletonForm = null;
    }
}
