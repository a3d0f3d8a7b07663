namespace oAlert2003 {
    partial class SetupForm {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SetupForm));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            this.cmdOK = new System.Windows.Forms.Button();
            this.cmdCancel = new System.Windows.Forms.Button();
            this.cmdApply = new System.Windows.Forms.Button();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.lblDynamicHelp = new System.Windows.Forms.Label();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.txtMyPhoneNumber1 = new System.Windows.Forms.TextBox();
            this.txtMyPhoneNumber2 = new System.Windows.Forms.TextBox();
            this.txtMyCellNumber1 = new System.Windows.Forms.TextBox();
            this.txtMyEmailAccount1 = new System.Windows.Forms.TextBox();
            this.txtMyEmailAccount2 = new System.Windows.Forms.TextBox();
            this.chkMyIMAim = new System.Windows.Forms.CheckBox();
            this.txtMyIMAimScreenName = new System.Windows.Forms.TextBox();
            this.chkMyIMMsn = new System.Windows.Forms.CheckBox();
            this.txtMyIMMsnMessengerAccount = new System.Windows.Forms.TextBox();
            this.chkMyIMYahoo = new System.Windows.Forms.CheckBox();
            this.txtMyIMYahooMessengerId = new System.Windows.Forms.TextBox();
            this.txtMyFaxNumber = new System.Windows.Forms.TextBox();
            this.txtMyCellNumber2 = new System.Windows.Forms.TextBox();
            this.chkSendInboxAlert = new System.Windows.Forms.CheckBox();
            this.rbSendAlertAtPeriod = new System.Windows.Forms.RadioButton();
            this.ddlDisplayName = new System.Windows.Forms.ComboBox();
            this.ddlDisplayEmail = new System.Windows.Forms.ComboBox();
            this.rbDoNotResolveRecurrenceDifference = new System.Windows.Forms.RadioButton();
            this.rbAjustRecurrenceDifference = new System.Windows.Forms.RadioButton();
            this.lblAppointmentSubjectFieldNote = new System.Windows.Forms.Label();
            this.chkAppointmentBody = new System.Windows.Forms.CheckBox();
            this.lblAppointmentStartFieldNote = new System.Windows.Forms.Label();
            this.lnkSignUp = new System.Windows.Forms.LinkLabel();
            this.chkEmailSubjectFilter = new System.Windows.Forms.CheckBox();
            this.chkEmailSenderFilter = new System.Windows.Forms.CheckBox();
            this.lblTotalEmailAddress = new System.Windows.Forms.Label();
            this.lblTotalSubject = new System.Windows.Forms.Label();
            this.chkAutoSync = new System.Windows.Forms.CheckBox();
            this.tabContactDevice = new System.Windows.Forms.TabPage();
            this.picGeneralHelp = new System.Windows.Forms.PictureBox();
            this.lblContactsDevicesTitle = new System.Windows.Forms.Label();
            this.grpBySmsPlus = new System.Windows.Forms.GroupBox();
            this.picSmsPlusHelp = new System.Windows.Forms.PictureBox();
            this.chkContactSmsPlus = new System.Windows.Forms.CheckBox();
            this.grpByFax = new System.Windows.Forms.GroupBox();
            this.chkContactOtherFax = new System.Windows.Forms.CheckBox();
            this.chkContactBusinessFax = new System.Windows.Forms.CheckBox();
            this.chkContactHomeFax = new System.Windows.Forms.CheckBox();
            this.grpByIm = new System.Windows.Forms.GroupBox();
            this.picImHelp = new System.Windows.Forms.PictureBox();
            this.chkContactIm = new System.Windows.Forms.CheckBox();
            this.grpByEmail = new System.Windows.Forms.GroupBox();
            this.chkContactEmail3 = new System.Windows.Forms.CheckBox();
            this.chkContactEmail2 = new System.Windows.Forms.CheckBox();
            this.chkContactEmail = new System.Windows.Forms.CheckBox();
            this.grpByPhone = new System.Windows.Forms.GroupBox();
            this.chkContactPrimaryPhone = new System.Windows.Forms.CheckBox();
            this.chkContactCarPhone = new System.Windows.Forms.CheckBox();
            this.chkContactOtherPhone = new System.Windows.Forms.CheckBox();
            this.chkContactCompanyPhone = new System.Windows.Forms.CheckBox();
            this.chkContactCallbackPhone = new System.Windows.Forms.CheckBox();
            this.chkContactAssistantPhone = new System.Windows.Forms.CheckBox();
            this.chkContactBusinessPhone2 = new System.Windows.Forms.CheckBox();
            this.chkContactBusinessPhone = new System.Windows.Forms.CheckBox();
            this.chkContactMobilePhone = new System.Windows.Forms.CheckBox();
            this.chkContactHomePhone2 = new System.Windows.Forms.CheckBox();
            this.chkContactHomePhone = new System.Windows.Forms.CheckBox();
            this.tabMyDevice = new System.Windows.Forms.TabPage();
            this.lblMyDevicesTitle = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.chkMySmsPlus2 = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.chkMyCell2 = new System.Windows.Forms.CheckBox();
            this.grpFax = new System.Windows.Forms.GroupBox();
            this.chkMyFax = new System.Windows.Forms.CheckBox();
            this.grpIM = new System.Windows.Forms.GroupBox();
            this.grpEmail = new System.Windows.Forms.GroupBox();
            this.chkMyEmail2 = new System.Windows.Forms.CheckBox();
            this.chkMyEmail1 = new System.Windows.Forms.CheckBox();
            this.grpCell = new System.Windows.Forms.GroupBox();
            this.chkMySmsPlus1 = new System.Windows.Forms.CheckBox();
            this.label11 = new System.Windows.Forms.Label();
            this.chkMyCell1 = new System.Windows.Forms.CheckBox();
            this.grpPhone = new System.Windows.Forms.GroupBox();
            this.chkMyPhone2 = new System.Windows.Forms.CheckBox();
            this.chkMyPhone1 = new System.Windows.Forms.CheckBox();
            this.lblRemindMeBy = new System.Windows.Forms.Label();
            this.tabInboxAlert = new System.Windows.Forms.TabPage();
            this.gvEmailSubject = new System.Windows.Forms.DataGridView();
            this.colSubject = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gvEmailSender = new System.Windows.Forms.DataGridView();
            this.SenderName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SenderEmailAddress = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grpEmailBodyFilter = new System.Windows.Forms.GroupBox();
            this.lblUnit = new System.Windows.Forms.Label();
            this.lblEmailBodyLength = new System.Windows.Forms.Label();
            this.nudEmailBodyLength = new System.Windows.Forms.NumericUpDown();
            this.tabAlerts = new System.Windows.Forms.TabPage();
            this.picHelpAlertStatus = new System.Windows.Forms.PictureBox();
            this.lblAlertsOn = new System.Windows.Forms.Label();
            this.grpNameEmailUsed = new System.Windows.Forms.GroupBox();
            this.picHelpPreferNameEmail = new System.Windows.Forms.PictureBox();
            this.lblDisplayName = new System.Windows.Forms.Label();
            this.lblDisplayEmail = new System.Windows.Forms.Label();
            this.grpWhatToAlert = new System.Windows.Forms.GroupBox();
            this.picHelpOldAppointments = new System.Windows.Forms.PictureBox();
            this.lnkInboxAlertSetting = new System.Windows.Forms.LinkLabel();
            this.chkSendTaskAlert = new System.Windows.Forms.CheckBox();
            this.chkSendAppointmentAlert = new System.Windows.Forms.CheckBox();
            this.grpAlertMonitor = new System.Windows.Forms.GroupBox();
            this.rbShowAlertMonitorOnly = new System.Windows.Forms.RadioButton();
            this.rbShowAlertMonitorAlways = new System.Windows.Forms.RadioButton();
            this.grpAlertFrenquency = new System.Windows.Forms.GroupBox();
            this.lblAlertPeriod = new System.Windows.Forms.Label();
            this.picTimeRangeHelp = new System.Windows.Forms.PictureBox();
            this.rbSendAlertAlways = new System.Windows.Forms.RadioButton();
            this.lblDash = new System.Windows.Forms.Label();
            this.dtpEndTime = new System.Windows.Forms.DateTimePicker();
            this.dtpBeginTime = new System.Windows.Forms.DateTimePicker();
            this.ddlIdleTime = new System.Windows.Forms.ComboBox();
            this.rbSendAlertWhenIdle = new System.Windows.Forms.RadioButton();
            this.tabGeneral = new System.Windows.Forms.TabPage();
            this.wbLoginHelp = new System.Windows.Forms.WebBrowser();
            this.lblWebServiceSite = new System.Windows.Forms.Label();
            this.grpLogin = new System.Windows.Forms.GroupBox();
            this.txtMemberId = new System.Windows.Forms.TextBox();
            this.lblMemberID = new System.Windows.Forms.Label();
            this.txtPassword = new System.Windows.Forms.TextBox();
            this.lblPassword = new System.Windows.Forms.Label();
            this.tab1 = new System.Windows.Forms.TabControl();
            this.tabAppointment = new System.Windows.Forms.TabPage();
            this.wbAppointmentHelp = new System.Windows.Forms.WebBrowser();
            this.grpOptionalFields = new System.Windows.Forms.GroupBox();
            this.chkAppointmentImportance = new System.Windows.Forms.CheckBox();
            this.chkAppointmentLocation = new System.Windows.Forms.CheckBox();
            this.chkAppointmentEndTime = new System.Windows.Forms.CheckBox();
            this.lblAutoSyncOn = new System.Windows.Forms.Label();
            this.grpRecurring = new System.Windows.Forms.GroupBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.nudDefaultRecurrence = new System.Windows.Forms.NumericUpDown();
            this.cmdHelp = new System.Windows.Forms.Button();
            this.tabContactDevice.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picGeneralHelp)).BeginInit();
            this.grpBySmsPlus.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picSmsPlusHelp)).BeginInit();
            this.grpByFax.SuspendLayout();
            this.grpByIm.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picImHelp)).BeginInit();
            this.grpByEmail.SuspendLayout();
            this.grpByPhone.SuspendLayout();
            this.tabMyDevice.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.grpFax.SuspendLayout();
            this.grpIM.SuspendLayout();
            this.grpEmail.SuspendLayout();
            this.grpCell.SuspendLayout();
            this.grpPhone.SuspendLayout();
            this.tabInboxAlert.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gvEmailSubject)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvEmailSender)).BeginInit();
            this.grpEmailBodyFilter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudEmailBodyLength)).BeginInit();
            this.tabAlerts.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picHelpAlertStatus)).BeginInit();
            this.grpNameEmailUsed.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picHelpPreferNameEmail)).BeginInit();
            this.grpWhatToAlert.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picHelpOldAppointments)).BeginInit();
            this.grpAlertMonitor.SuspendLayout();
            this.grpAlertFrenquency.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picTimeRangeHelp)).BeginInit();
            this.tabGeneral.SuspendLayout();
            this.grpLogin.SuspendLayout();
            this.tab1.SuspendLayout();
            this.tabAppointment.SuspendLayout();
            this.grpOptionalFields.SuspendLayout();
            this.grpRecurring.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudDefaultRecurrence)).BeginInit();
            this.SuspendLayout();
            // 
            // cmdOK
            // 
            this.cmdOK.Location = new System.Drawing.Point(505, 569);
            this.cmdOK.Margin = new System.Windows.Forms.Padding(4);
            this.cmdOK.Name = "cmdOK";
            this.cmdOK.Size = new System.Drawing.Size(77, 32);
            this.cmdOK.TabIndex = 100;
            this.cmdOK.Text = "OK";
            this.cmdOK.UseVisualStyleBackColor = true;
            this.cmdOK.Click += new System.EventHandler(this.cmdOK_Click);
            // 
            // cmdCancel
            // 
            this.cmdCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdCancel.Location = new System.Drawing.Point(599, 569);
            this.cmdCancel.Margin = new System.Windows.Forms.Padding(4);
            this.cmdCancel.Name = "cmdCancel";
            this.cmdCancel.Size = new System.Drawing.Size(77, 32);
            this.cmdCancel.TabIndex = 101;
            this.cmdCancel.Text = "Cancel";
            this.cmdCancel.UseVisualStyleBackColor = true;
            this.cmdCancel.Click += new System.EventHandler(this.cmdCancel_Click);
            // 
            // cmdApply
            // 
            this.cmdApply.Enabled = false;
            this.cmdApply.Location = new System.Drawing.Point(693, 569);
            this.cmdApply.Margin = new System.Windows.Forms.Padding(4);
            this.cmdApply.Name = "cmdApply";
            this.cmdApply.Size = new System.Drawing.Size(77, 32);
            this.cmdApply.TabIndex = 102;
            this.cmdApply.Text = "&Apply";
            this.cmdApply.UseVisualStyleBackColor = true;
            this.cmdApply.Click += new System.EventHandler(this.cmdApply_Click);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "hammer.gif");
            this.imageList1.Images.SetKeyName(1, "alarm.gif");
            this.imageList1.Images.SetKeyName(2, "alert.gif");
            this.imageList1.Images.SetKeyName(3, "member.gif");
            this.imageList1.Images.SetKeyName(4, "group.gif");
            this.imageList1.Images.SetKeyName(5, "16_Email.gif");
            // 
            // lblDynamicHelp
            // 
            this.lblDynamicHelp.AutoSize = true;
            this.lblDynamicHelp.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lblDynamicHelp.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblDynamicHelp.ForeColor = System.Drawing.Color.Teal;
            this.lblDynamicHelp.Location = new System.Drawing.Point(53, 548);
            this.lblDynamicHelp.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblDynamicHelp.Name = "lblDynamicHelp";
            this.lblDynamicHelp.Padding = new System.Windows.Forms.Padding(33, 26, 27, 26);
            this.lblDynamicHelp.Size = new System.Drawing.Size(153, 71);
            this.lblDynamicHelp.TabIndex = 23;
            this.lblDynamicHelp.Text = "dynamic help";
            this.lblDynamicHelp.Visible = false;
            // 
            // toolTip1
            // 
            this.toolTip1.AutomaticDelay = 0;
            this.toolTip1.AutoPopDelay = 5000;
            this.toolTip1.InitialDelay = 1000;
            this.toolTip1.IsBalloon = true;
            this.toolTip1.ReshowDelay = 100;
            this.toolTip1.ShowAlways = true;
            // 
            // txtMyPhoneNumber1
            // 
            this.txtMyPhoneNumber1.Location = new System.Drawing.Point(51, 30);
            this.txtMyPhoneNumber1.Margin = new System.Windows.Forms.Padding(4);
            this.txtMyPhoneNumber1.MaxLength = 13;
            this.txtMyPhoneNumber1.Name = "txtMyPhoneNumber1";
            this.txtMyPhoneNumber1.Size = new System.Drawing.Size(208, 22);
            this.txtMyPhoneNumber1.TabIndex = 2;
            this.toolTip1.SetToolTip(this.txtMyPhoneNumber1, "Phone number 1");
            this.txtMyPhoneNumber1.TextChanged += new System.EventHandler(this.common_control_changed);
            // 
            // txtMyPhoneNumber2
            // 
            this.txtMyPhoneNumber2.Location = new System.Drawing.Point(51, 66);
            this.txtMyPhoneNumber2.Margin = new System.Windows.Forms.Padding(4);
            this.txtMyPhoneNumber2.MaxLength = 13;
            this.txtMyPhoneNumber2.Name = "txtMyPhoneNumber2";
            this.txtMyPhoneNumber2.Size = new System.Drawing.Size(208, 22);
            this.txtMyPhoneNumber2.TabIndex = 4;
            this.toolTip1.SetToolTip(this.txtMyPhoneNumber2, "Phone number 2");
            this.txtMyPhoneNumber2.TextChanged += new System.EventHandler(this.common_control_changed);
            // 
            // txtMyCellNumber1
            // 
            this.txtMyCellNumber1.Location = new System.Drawing.Point(51, 30);
            this.txtMyCellNumber1.Margin = new System.Windows.Forms.Padding(4);
            this.txtMyCellNumber1.MaxLength = 13;
            this.txtMyCellNumber1.Name = "txtMyCellNumber1";
            this.txtMyCellNumber1.Size = new System.Drawing.Size(208, 22);
            this.txtMyCellNumber1.TabIndex = 7;
            this.toolTip1.SetToolTip(this.txtMyCellNumber1, "Cell number 1");
            this.txtMyCellNumber1.TextChanged += new System.EventHandler(this.common_control_changed);
            // 
            // txtMyEmailAccount1
            // 
            this.txtMyEmailAccount1.Location = new System.Drawing.Point(51, 30);
            this.txtMyEmailAccount1.Margin = new System.Windows.Forms.Padding(4);
            this.txtMyEmailAccount1.MaxLength = 50;
            this.txtMyEmailAccount1.Name = "txtMyEmailAccount1";
            this.txtMyEmailAccount1.Size = new System.Drawing.Size(260, 22);
            this.txtMyEmailAccount1.TabIndex = 19;
            this.toolTip1.SetToolTip(this.txtMyEmailAccount1, "Email address 1");
            this.txtMyEmailAccount1.TextChanged += new System.EventHandler(this.common_control_changed);
            // 
            // txtMyEmailAccount2
            // 
            this.txtMyEmailAccount2.Location = new System.Drawing.Point(51, 66);
            this.txtMyEmailAccount2.Margin = new System.Windows.Forms.Padding(4);
            this.txtMyEmailAccount2.MaxLength = 50;
            this.txtMyEmailAccount2.Name = "txtMyEmailAccount2";
            this.txtMyEmailAccount2.Size = new System.Drawing.Size(260, 22);
            this.txtMyEmailAccount2.TabIndex = 21;
            this.toolTip1.SetToolTip(this.txtMyEmailAccount2, "Email address 2");
            this.txtMyEmailAccount2.TextChanged += new System.EventHandler(this.common_control_changed);
            // 
            // chkMyIMAim
            // 
            this.chkMyIMAim.AutoSize = true;
            this.chkMyIMAim.Location = new System.Drawing.Point(24, 33);
            this.chkMyIMAim.Margin = new System.Windows.Forms.Padding(4);
            this.chkMyIMAim.Name = "chkMyIMAim";
            this.chkMyIMAim.Size = new System.Drawing.Size(53, 21);
            this.chkMyIMAim.TabIndex = 23;
            this.chkMyIMAim.Text = "AIM";
            this.toolTip1.SetToolTip(this.chkMyIMAim, "AIM screen name");
            this.chkMyIMAim.UseVisualStyleBackColor = true;
            this.chkMyIMAim.CheckedChanged += new System.EventHandler(this.common_control_changed);
            // 
            // txtMyIMAimScreenName
            // 
            this.txtMyIMAimScreenName.Location = new System.Drawing.Point(103, 30);
            this.txtMyIMAimScreenName.Margin = new System.Windows.Forms.Padding(4);
            this.txtMyIMAimScreenName.MaxLength = 50;
            this.txtMyIMAimScreenName.Name = "txtMyIMAimScreenName";
            this.txtMyIMAimScreenName.Size = new System.Drawing.Size(208, 22);
            this.txtMyIMAimScreenName.TabIndex = 24;
            this.toolTip1.SetToolTip(this.txtMyIMAimScreenName, "AIM screen name");
            this.txtMyIMAimScreenName.TextChanged += new System.EventHandler(this.common_control_changed);
            // 
            // chkMyIMMsn
            // 
            this.chkMyIMMsn.AutoSize = true;
            this.chkMyIMMsn.Location = new System.Drawing.Point(24, 69);
            this.chkMyIMMsn.Margin = new System.Windows.Forms.Padding(4);
            this.chkMyIMMsn.Name = "chkMyIMMsn";
            this.chkMyIMMsn.Size = new System.Drawing.Size(60, 21);
            this.chkMyIMMsn.TabIndex = 25;
            this.chkMyIMMsn.Text = "MSN";
            this.toolTip1.SetToolTip(this.chkMyIMMsn, "Msn messenger account");
            this.chkMyIMMsn.UseVisualStyleBackColor = true;
            this.chkMyIMMsn.CheckedChanged += new System.EventHandler(this.common_control_changed);
            // 
            // txtMyIMMsnMessengerAccount
            // 
            this.txtMyIMMsnMessengerAccount.Location = new System.Drawing.Point(103, 66);
            this.txtMyIMMsnMessengerAccount.Margin = new System.Windows.Forms.Padding(4);
            this.txtMyIMMsnMessengerAccount.MaxLength = 50;
            this.txtMyIMMsnMessengerAccount.Name = "txtMyIMMsnMessengerAccount";
            this.txtMyIMMsnMessengerAccount.Size = new System.Drawing.Size(208, 22);
            this.txtMyIMMsnMessengerAccount.TabIndex = 26;
            this.toolTip1.SetToolTip(this.txtMyIMMsnMessengerAccount, "Msn messenger account");
            this.txtMyIMMsnMessengerAccount.TextChanged += new System.EventHandler(this.common_control_changed);
            // 
            // chkMyIMYahoo
            // 
            this.chkMyIMYahoo.AutoSize = true;
            this.chkMyIMYahoo.Location = new System.Drawing.Point(24, 106);
            this.chkMyIMYahoo.Margin = new System.Windows.Forms.Padding(4);
            this.chkMyIMYahoo.Name = "chkMyIMYahoo";
            this.chkMyIMYahoo.Size = new System.Drawing.Size(71, 21);
            this.chkMyIMYahoo.TabIndex = 27;
            this.chkMyIMYahoo.Text = "Yahoo";
            this.toolTip1.SetToolTip(this.chkMyIMYahoo, "Yahoo messenger ID");
            this.chkMyIMYahoo.UseVisualStyleBackColor = true;
            this.chkMyIMYahoo.CheckedChanged += new System.EventHandler(this.common_control_changed);
            // 
            // txtMyIMYahooMessengerId
            // 
            this.txtMyIMYahooMessengerId.Location = new System.Drawing.Point(103, 103);
            this.txtMyIMYahooMessengerId.Margin = new System.Windows.Forms.Padding(4);
            this.txtMyIMYahooMessengerId.MaxLength = 50;
            this.txtMyIMYahooMessengerId.Name = "txtMyIMYahooMessengerId";
            this.txtMyIMYahooMessengerId.Size = new System.Drawing.Size(208, 22);
            this.txtMyIMYahooMessengerId.TabIndex = 28;
            this.toolTip1.SetToolTip(this.txtMyIMYahooMessengerId, "Yahoo messenger ID");
            this.txtMyIMYahooMessengerId.TextChanged += new System.EventHandler(this.common_control_changed);
            // 
            // txtMyFaxNumber
            // 
            this.txtMyFaxNumber.Location = new System.Drawing.Point(51, 30);
            this.txtMyFaxNumber.Margin = new System.Windows.Forms.Padding(4);
            this.txtMyFaxNumber.MaxLength = 13;
            this.txtMyFaxNumber.Name = "txtMyFaxNumber";
            this.txtMyFaxNumber.Size = new System.Drawing.Size(208, 22);
            this.txtMyFaxNumber.TabIndex = 31;
            this.toolTip1.SetToolTip(this.txtMyFaxNumber, "Fax number");
            this.txtMyFaxNumber.TextChanged += new System.EventHandler(this.common_control_changed);
            // 
            // txtMyCellNumber2
            // 
            this.txtMyCellNumber2.Location = new System.Drawing.Point(51, 30);
            this.txtMyCellNumber2.Margin = new System.Windows.Forms.Padding(4);
            this.txtMyCellNumber2.MaxLength = 13;
            this.txtMyCellNumber2.Name = "txtMyCellNumber2";
            this.txtMyCellNumber2.Size = new System.Drawing.Size(208, 22);
            this.txtMyCellNumber2.TabIndex = 13;
            this.toolTip1.SetToolTip(this.txtMyCellNumber2, "Cell number 2");
            this.txtMyCellNumber2.TextChanged += new System.EventHandler(this.common_control_changed);
            // 
            // chkSendInboxAlert
            // 
            this.chkSendInboxAlert.AutoSize = true;
            this.chkSendInboxAlert.Location = new System.Drawing.Point(24, 30);
            this.chkSendInboxAlert.Margin = new System.Windows.Forms.Padding(4);
            this.chkSendInboxAlert.Name = "chkSendInboxAlert";
            this.chkSendInboxAlert.Size = new System.Drawing.Size(63, 21);
            this.chkSendInboxAlert.TabIndex = 1;
            this.chkSendInboxAlert.Text = "Inbox";
            this.toolTip1.SetToolTip(this.chkSendInboxAlert, "When new Emails arrive");
            this.chkSendInboxAlert.UseVisualStyleBackColor = true;
            this.chkSendInboxAlert.CheckedChanged += new System.EventHandler(this.common_control_changed);
            // 
            // rbSendAlertAtPeriod
            // 
            this.rbSendAlertAtPeriod.AutoSize = true;
            this.rbSendAlertAtPeriod.Location = new System.Drawing.Point(24, 96);
            this.rbSendAlertAtPeriod.Margin = new System.Windows.Forms.Padding(4);
            this.rbSendAlertAtPeriod.Name = "rbSendAlertAtPeriod";
            this.rbSendAlertAtPeriod.Size = new System.Drawing.Size(17, 16);
            this.rbSendAlertAtPeriod.TabIndex = 9;
            this.toolTip1.SetToolTip(this.rbSendAlertAtPeriod, "In a time period");
            this.rbSendAlertAtPeriod.UseVisualStyleBackColor = true;
            this.rbSendAlertAtPeriod.CheckedChanged += new System.EventHandler(this.common_control_changed);
            // 
            // ddlDisplayName
            // 
            this.ddlDisplayName.FormattingEnabled = true;
            this.ddlDisplayName.Location = new System.Drawing.Point(81, 28);
            this.ddlDisplayName.Margin = new System.Windows.Forms.Padding(4);
            this.ddlDisplayName.Name = "ddlDisplayName";
            this.ddlDisplayName.Size = new System.Drawing.Size(203, 24);
            this.ddlDisplayName.TabIndex = 19;
            this.toolTip1.SetToolTip(this.ddlDisplayName, "Input a name or select one from the list");
            this.ddlDisplayName.SelectedValueChanged += new System.EventHandler(this.common_control_changed);
            // 
            // ddlDisplayEmail
            // 
            this.ddlDisplayEmail.FormattingEnabled = true;
            this.ddlDisplayEmail.Location = new System.Drawing.Point(81, 61);
            this.ddlDisplayEmail.Margin = new System.Windows.Forms.Padding(4);
            this.ddlDisplayEmail.Name = "ddlDisplayEmail";
            this.ddlDisplayEmail.Size = new System.Drawing.Size(203, 24);
            this.ddlDisplayEmail.TabIndex = 21;
            this.toolTip1.SetToolTip(this.ddlDisplayEmail, "Input an Email address or select one from the list");
            this.ddlDisplayEmail.SelectedValueChanged += new System.EventHandler(this.common_control_changed);
            // 
            // rbDoNotResolveRecurrenceDifference
            // 
            this.rbDoNotResolveRecurrenceDifference.AutoSize = true;
            this.rbDoNotResolveRecurrenceDifference.CheckAlign = System.Drawing.ContentAlignment.TopLeft;
            this.rbDoNotResolveRecurrenceDifference.Location = new System.Drawing.Point(24, 30);
            this.rbDoNotResolveRecurrenceDifference.Name = "rbDoNotResolveRecurrenceDifference";
            this.rbDoNotResolveRecurrenceDifference.Size = new System.Drawing.Size(195, 21);
            this.rbDoNotResolveRecurrenceDifference.TabIndex = 4;
            this.rbDoNotResolveRecurrenceDifference.Text = "Do not resolve differences";
            this.toolTip1.SetToolTip(this.rbDoNotResolveRecurrenceDifference, "Do not save to brabeTro.com as long as there is difference");
            this.rbDoNotResolveRecurrenceDifference.UseVisualStyleBackColor = true;
            this.rbDoNotResolveRecurrenceDifference.CheckedChanged += new System.EventHandler(this.common_control_changed);
            // 
            // rbAjustRecurrenceDifference
            // 
            this.rbAjustRecurrenceDifference.AutoSize = true;
            this.rbAjustRecurrenceDifference.Checked = true;
            this.rbAjustRecurrenceDifference.Location = new System.Drawing.Point(24, 57);
            this.rbAjustRecurrenceDifference.Name = "rbAjustRecurrenceDifference";
            this.rbAjustRecurrenceDifference.Size = new System.Drawing.Size(108, 21);
            this.rbAjustRecurrenceDifference.TabIndex = 5;
            this.rbAjustRecurrenceDifference.TabStop = true;
            this.rbAjustRecurrenceDifference.Text = "Fit in 6Alert6";
            this.toolTip1.SetToolTip(this.rbAjustRecurrenceDifference, "Adjust to the way 6Alert6 handles recurrence");
            this.rbAjustRecurrenceDifference.UseVisualStyleBackColor = true;
            this.rbAjustRecurrenceDifference.CheckedChanged += new System.EventHandler(this.common_control_changed);
            // 
            // lblAppointmentSubjectFieldNote
            // 
            this.lblAppointmentSubjectFieldNote.AutoSize = true;
            this.lblAppointmentSubjectFieldNote.ForeColor = System.Drawing.Color.Teal;
            this.lblAppointmentSubjectFieldNote.Location = new System.Drawing.Point(174, 71);
            this.lblAppointmentSubjectFieldNote.Name = "lblAppointmentSubjectFieldNote";
            this.lblAppointmentSubjectFieldNote.Size = new System.Drawing.Size(64, 17);
            this.lblAppointmentSubjectFieldNote.TabIndex = 14;
            this.lblAppointmentSubjectFieldNote.Text = "* Subject";
            this.toolTip1.SetToolTip(this.lblAppointmentSubjectFieldNote, "Always included");
            // 
            // chkAppointmentBody
            // 
            this.chkAppointmentBody.AutoSize = true;
            this.chkAppointmentBody.Checked = true;
            this.chkAppointmentBody.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkAppointmentBody.Location = new System.Drawing.Point(174, 30);
            this.chkAppointmentBody.Name = "chkAppointmentBody";
            this.chkAppointmentBody.Size = new System.Drawing.Size(62, 21);
            this.chkAppointmentBody.TabIndex = 13;
            this.chkAppointmentBody.Text = "Body";
            this.toolTip1.SetToolTip(this.chkAppointmentBody, "Description");
            this.chkAppointmentBody.UseVisualStyleBackColor = true;
            this.chkAppointmentBody.CheckedChanged += new System.EventHandler(this.common_control_changed);
            // 
            // lblAppointmentStartFieldNote
            // 
            this.lblAppointmentStartFieldNote.AutoSize = true;
            this.lblAppointmentStartFieldNote.ForeColor = System.Drawing.Color.Teal;
            this.lblAppointmentStartFieldNote.Location = new System.Drawing.Point(174, 108);
            this.lblAppointmentStartFieldNote.Name = "lblAppointmentStartFieldNote";
            this.lblAppointmentStartFieldNote.Size = new System.Drawing.Size(82, 17);
            this.lblAppointmentStartFieldNote.TabIndex = 15;
            this.lblAppointmentStartFieldNote.Text = "* Start Time";
            this.toolTip1.SetToolTip(this.lblAppointmentStartFieldNote, "Always included");
            // 
            // lnkSignUp
            // 
            this.lnkSignUp.AutoSize = true;
            this.lnkSignUp.Location = new System.Drawing.Point(160, 112);
            this.lnkSignUp.Name = "lnkSignUp";
            this.lnkSignUp.Size = new System.Drawing.Size(140, 17);
            this.lnkSignUp.TabIndex = 5;
            this.lnkSignUp.TabStop = true;
            this.lnkSignUp.Text = "Get brabeTro ID >>";
            this.toolTip1.SetToolTip(this.lnkSignUp, "Create an account in brabeTro.com");
            this.lnkSignUp.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkSignUp_LinkClicked);
            // 
            // chkEmailSubjectFilter
            // 
            this.chkEmailSubjectFilter.AutoSize = true;
            this.chkEmailSubjectFilter.Location = new System.Drawing.Point(33, 265);
            this.chkEmailSubjectFilter.Name = "chkEmailSubjectFilter";
            this.chkEmailSubjectFilter.Size = new System.Drawing.Size(150, 21);
            this.chkEmailSubjectFilter.TabIndex = 3;
            this.chkEmailSubjectFilter.Text = "Email Subject Filter";
            this.toolTip1.SetToolTip(this.chkEmailSubjectFilter, "Only send alert out when Email subject contains one of the phrases in the list");
            this.chkEmailSubjectFilter.UseVisualStyleBackColor = true;
            this.chkEmailSubjectFilter.CheckedChanged += new System.EventHandler(this.common_control_changed);
            // 
            // chkEmailSenderFilter
            // 
            this.chkEmailSenderFilter.AutoSize = true;
            this.chkEmailSenderFilter.Location = new System.Drawing.Point(33, 32);
            this.chkEmailSenderFilter.Name = "chkEmailSenderFilter";
            this.chkEmailSenderFilter.Size = new System.Drawing.Size(149, 21);
            this.chkEmailSenderFilter.TabIndex = 0;
            this.chkEmailSenderFilter.Text = "Email Sender Filter";
            this.toolTip1.SetToolTip(this.chkEmailSenderFilter, "Only send alert out when the sender's Email account or domain name is in the watch list");
            this.chkEmailSenderFilter.UseVisualStyleBackColor = true;
            this.chkEmailSenderFilter.CheckedChanged += new System.EventHandler(this.common_control_changed);
            // 
            // lblTotalEmailAddress
            // 
            this.lblTotalEmailAddress.ForeColor = System.Drawing.Color.Maroon;
            this.lblTotalEmailAddress.Location = new System.Drawing.Point(509, 34);
            this.lblTotalEmailAddress.Name = "lblTotalEmailAddress";
            this.lblTotalEmailAddress.Size = new System.Drawing.Size(139, 23);
            this.lblTotalEmailAddress.TabIndex = 1;
            this.lblTotalEmailAddress.Text = "Email Address Count";
            this.lblTotalEmailAddress.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTip1.SetToolTip(this.lblTotalEmailAddress, "Email Address Count");
            // 
            // lblTotalSubject
            // 
            this.lblTotalSubject.ForeColor = System.Drawing.Color.Maroon;
            this.lblTotalSubject.Location = new System.Drawing.Point(548, 266);
            this.lblTotalSubject.Name = "lblTotalSubject";
            this.lblTotalSubject.Size = new System.Drawing.Size(100, 23);
            this.lblTotalSubject.TabIndex = 4;
            this.lblTotalSubject.Text = "Subject Count";
            this.lblTotalSubject.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTip1.SetToolTip(this.lblTotalSubject, "Subject Count");
            // 
            // chkAutoSync
            // 
            this.chkAutoSync.AutoSize = true;
            this.chkAutoSync.CheckAlign = System.Drawing.ContentAlignment.TopLeft;
            this.chkAutoSync.Location = new System.Drawing.Point(33, 32);
            this.chkAutoSync.Margin = new System.Windows.Forms.Padding(4);
            this.chkAutoSync.Name = "chkAutoSync";
            this.chkAutoSync.Size = new System.Drawing.Size(205, 21);
            this.chkAutoSync.TabIndex = 1;
            this.chkAutoSync.Text = "To Auto Sync Appointments";
            this.chkAutoSync.UseVisualStyleBackColor = true;
            this.chkAutoSync.CheckedChanged += new System.EventHandler(this.common_control_changed);
            // 
            // tabContactDevice
            // 
            this.tabContactDevice.Controls.Add(this.picGeneralHelp);
            this.tabContactDevice.Controls.Add(this.lblContactsDevicesTitle);
            this.tabContactDevice.Controls.Add(this.grpBySmsPlus);
            this.tabContactDevice.Controls.Add(this.grpByFax);
            this.tabContactDevice.Controls.Add(this.grpByIm);
            this.tabContactDevice.Controls.Add(this.grpByEmail);
            this.tabContactDevice.Controls.Add(this.grpByPhone);
            this.tabContactDevice.ImageIndex = 4;
            this.tabContactDevice.Location = new System.Drawing.Point(4, 25);
            this.tabContactDevice.Margin = new System.Windows.Forms.Padding(4);
            this.tabContactDevice.Name = "tabContactDevice";
            this.tabContactDevice.Padding = new System.Windows.Forms.Padding(4);
            this.tabContactDevice.Size = new System.Drawing.Size(892, 504);
            this.tabContactDevice.TabIndex = 2;
            this.tabContactDevice.Text = "Contacts' Devices";
            this.tabContactDevice.ToolTipText = "alert meeting attendees and task assignees by way of";
            this.tabContactDevice.UseVisualStyleBackColor = true;
            // 
            // picGeneralHelp
            // 
            this.picGeneralHelp.Image = ((System.Drawing.Image)(resources.GetObject("picGeneralHelp.Image")));
            this.picGeneralHelp.Location = new System.Drawing.Point(725, 441);
            this.picGeneralHelp.Margin = new System.Windows.Forms.Padding(4);
            this.picGeneralHelp.Name = "picGeneralHelp";
            this.picGeneralHelp.Size = new System.Drawing.Size(21, 22);
            this.picGeneralHelp.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.picGeneralHelp.TabIndex = 24;
            this.picGeneralHelp.TabStop = false;
            this.picGeneralHelp.MouseLeave += new System.EventHandler(this.picHelp_common_MouseLeave);
            this.picGeneralHelp.MouseEnter += new System.EventHandler(this.picGeneralHelp_MouseEnter);
            // 
            // lblContactsDevicesTitle
            // 
            this.lblContactsDevicesTitle.AutoSize = true;
            this.lblContactsDevicesTitle.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblContactsDevicesTitle.Location = new System.Drawing.Point(33, 18);
            this.lblContactsDevicesTitle.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblContactsDevicesTitle.Name = "lblContactsDevicesTitle";
            this.lblContactsDevicesTitle.Size = new System.Drawing.Size(573, 17);
            this.lblContactsDevicesTitle.TabIndex = 2;
            this.lblContactsDevicesTitle.Text = "Select the DEFAULT devices from which your contacts will receive reminders and/or alerts";
            // 
            // grpBySmsPlus
            // 
            this.grpBySmsPlus.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("grpBySmsPlus.BackgroundImage")));
            this.grpBySmsPlus.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.grpBySmsPlus.Controls.Add(this.picSmsPlusHelp);
            this.grpBySmsPlus.Controls.Add(this.chkContactSmsPlus);
            this.grpBySmsPlus.Location = new System.Drawing.Point(528, 59);
            this.grpBySmsPlus.Margin = new System.Windows.Forms.Padding(4);
            this.grpBySmsPlus.Name = "grpBySmsPlus";
            this.grpBySmsPlus.Padding = new System.Windows.Forms.Padding(4);
            this.grpBySmsPlus.Size = new System.Drawing.Size(235, 71);
            this.grpBySmsPlus.TabIndex = 24;
            this.grpBySmsPlus.TabStop = false;
            this.grpBySmsPlus.Text = "    SMS";
            // 
            // picSmsPlusHelp
            // 
            this.picSmsPlusHelp.Image = ((System.Drawing.Image)(resources.GetObject("picSmsPlusHelp.Image")));
            this.picSmsPlusHelp.Location = new System.Drawing.Point(193, 29);
            this.picSmsPlusHelp.Margin = new System.Windows.Forms.Padding(4);
            this.picSmsPlusHelp.Name = "picSmsPlusHelp";
            this.picSmsPlusHelp.Size = new System.Drawing.Size(21, 22);
            this.picSmsPlusHelp.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.picSmsPlusHelp.TabIndex = 26;
            this.picSmsPlusHelp.TabStop = false;
            this.picSmsPlusHelp.MouseLeave += new System.EventHandler(this.picHelp_common_MouseLeave);
            this.picSmsPlusHelp.MouseEnter += new System.EventHandler(this.picSmsPlusHelp_MouseEnter);
            // 
            // chkContactSmsPlus
            // 
            this.chkContactSmsPlus.AutoSize = true;
            this.chkContactSmsPlus.Location = new System.Drawing.Point(24, 30);
            this.chkContactSmsPlus.Margin = new System.Windows.Forms.Padding(4);
            this.chkContactSmsPlus.Name = "chkContactSmsPlus";
            this.chkContactSmsPlus.Size = new System.Drawing.Size(126, 21);
            this.chkContactSmsPlus.TabIndex = 25;
            this.chkContactSmsPlus.Text = "Text Message+";
            this.chkContactSmsPlus.UseVisualStyleBackColor = true;
            this.chkContactSmsPlus.CheckedChanged += new System.EventHandler(this.common_control_changed);
            // 
            // grpByFax
            // 
            this.grpByFax.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("grpByFax.BackgroundImage")));
            this.grpByFax.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.grpByFax.Controls.Add(this.chkContactOtherFax);
            this.grpByFax.Controls.Add(this.chkContactBusinessFax);
            this.grpByFax.Controls.Add(this.chkContactHomeFax);
            this.grpByFax.Location = new System.Drawing.Point(259, 326);
            this.grpByFax.Margin = new System.Windows.Forms.Padding(4);
            this.grpByFax.Name = "grpByFax";
            this.grpByFax.Padding = new System.Windows.Forms.Padding(4);
            this.grpByFax.Size = new System.Drawing.Size(159, 137);
            this.grpByFax.TabIndex = 19;
            this.grpByFax.TabStop = false;
            this.grpByFax.Text = "        Fax";
            // 
            // chkContactOtherFax
            // 
            this.chkContactOtherFax.AutoSize = true;
            this.chkContactOtherFax.Location = new System.Drawing.Point(24, 96);
            this.chkContactOtherFax.Margin = new System.Windows.Forms.Padding(4);
            this.chkContactOtherFax.Name = "chkContactOtherFax";
            this.chkContactOtherFax.Size = new System.Drawing.Size(66, 21);
            this.chkContactOtherFax.TabIndex = 22;
            this.chkContactOtherFax.Text = "Other";
            this.chkContactOtherFax.UseVisualStyleBackColor = true;
            this.chkContactOtherFax.CheckedChanged += new System.EventHandler(this.common_control_changed);
            // 
            // chkContactBusinessFax
            // 
            this.chkContactBusinessFax.AutoSize = true;
            this.chkContactBusinessFax.Location = new System.Drawing.Point(24, 30);
            this.chkContactBusinessFax.Margin = new System.Windows.Forms.Padding(4);
            this.chkContactBusinessFax.Name = "chkContactBusinessFax";
            this.chkContactBusinessFax.Size = new System.Drawing.Size(87, 21);
            this.chkContactBusinessFax.TabIndex = 20;
            this.chkContactBusinessFax.Text = "Business";
            this.chkContactBusinessFax.UseVisualStyleBackColor = true;
            this.chkContactBusinessFax.CheckedChanged += new System.EventHandler(this.common_control_changed);
            // 
            // chkContactHomeFax
            // 
            this.chkContactHomeFax.AutoSize = true;
            this.chkContactHomeFax.Location = new System.Drawing.Point(24, 63);
            this.chkContactHomeFax.Margin = new System.Windows.Forms.Padding(4);
            this.chkContactHomeFax.Name = "chkContactHomeFax";
            this.chkContactHomeFax.Size = new System.Drawing.Size(67, 21);
            this.chkContactHomeFax.TabIndex = 21;
            this.chkContactHomeFax.Text = "Home";
            this.chkContactHomeFax.UseVisualStyleBackColor = true;
            this.chkContactHomeFax.CheckedChanged += new System.EventHandler(this.common_control_changed);
            // 
            // grpByIm
            // 
            this.grpByIm.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("grpByIm.BackgroundImage")));
            this.grpByIm.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.grpByIm.Controls.Add(this.picImHelp);
            this.grpByIm.Controls.Add(this.chkContactIm);
            this.grpByIm.Location = new System.Drawing.Point(528, 182);
            this.grpByIm.Margin = new System.Windows.Forms.Padding(4);
            this.grpByIm.Name = "grpByIm";
            this.grpByIm.Padding = new System.Windows.Forms.Padding(4);
            this.grpByIm.Size = new System.Drawing.Size(235, 71);
            this.grpByIm.TabIndex = 26;
            this.grpByIm.TabStop = false;
            this.grpByIm.Text = "     IM";
            // 
            // picImHelp
            // 
            this.picImHelp.Image = ((System.Drawing.Image)(resources.GetObject("picImHelp.Image")));
            this.picImHelp.Location = new System.Drawing.Point(193, 28);
            this.picImHelp.Margin = new System.Windows.Forms.Padding(4);
            this.picImHelp.Name = "picImHelp";
            this.picImHelp.Size = new System.Drawing.Size(21, 22);
            this.picImHelp.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.picImHelp.TabIndex = 23;
            this.picImHelp.TabStop = false;
            this.picImHelp.MouseLeave += new System.EventHandler(this.picHelp_common_MouseLeave);
            this.picImHelp.MouseEnter += new System.EventHandler(this.picImHelp_MouseEnter);
            // 
            // chkContactIm
            // 
            this.chkContactIm.AutoSize = true;
            this.chkContactIm.Location = new System.Drawing.Point(24, 30);
            this.chkContactIm.Margin = new System.Windows.Forms.Padding(4);
            this.chkContactIm.Name = "chkContactIm";
            this.chkContactIm.Size = new System.Drawing.Size(133, 21);
            this.chkContactIm.TabIndex = 27;
            this.chkContactIm.Text = "Instant Message";
            this.chkContactIm.UseVisualStyleBackColor = true;
            this.chkContactIm.CheckedChanged += new System.EventHandler(this.common_control_changed);
            // 
            // grpByEmail
            // 
            this.grpByEmail.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("grpByEmail.BackgroundImage")));
            this.grpByEmail.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.grpByEmail.Controls.Add(this.chkContactEmail3);
            this.grpByEmail.Controls.Add(this.chkContactEmail2);
            this.grpByEmail.Controls.Add(this.chkContactEmail);
            this.grpByEmail.Location = new System.Drawing.Point(33, 326);
            this.grpByEmail.Margin = new System.Windows.Forms.Padding(4);
            this.grpByEmail.Name = "grpByEmail";
            this.grpByEmail.Padding = new System.Windows.Forms.Padding(4);
            this.grpByEmail.Size = new System.Drawing.Size(159, 137);
            this.grpByEmail.TabIndex = 15;
            this.grpByEmail.TabStop = false;
            this.grpByEmail.Text = "       Email";
            // 
            // chkContactEmail3
            // 
            this.chkContactEmail3.AutoSize = true;
            this.chkContactEmail3.Location = new System.Drawing.Point(24, 96);
            this.chkContactEmail3.Margin = new System.Windows.Forms.Padding(4);
            this.chkContactEmail3.Name = "chkContactEmail3";
            this.chkContactEmail3.Size = new System.Drawing.Size(76, 21);
            this.chkContactEmail3.TabIndex = 18;
            this.chkContactEmail3.Text = "Email 3";
            this.chkContactEmail3.UseVisualStyleBackColor = true;
            this.chkContactEmail3.CheckedChanged += new System.EventHandler(this.common_control_changed);
            // 
            // chkContactEmail2
            // 
            this.chkContactEmail2.AutoSize = true;
            this.chkContactEmail2.Location = new System.Drawing.Point(24, 63);
            this.chkContactEmail2.Margin = new System.Windows.Forms.Padding(4);
            this.chkContactEmail2.Name = "chkContactEmail2";
            this.chkContactEmail2.Size = new System.Drawing.Size(76, 21);
            this.chkContactEmail2.TabIndex = 17;
            this.chkContactEmail2.Text = "Email 2";
            this.chkContactEmail2.UseVisualStyleBackColor = true;
            this.chkContactEmail2.CheckedChanged += new System.EventHandler(this.common_control_changed);
            // 
            // chkContactEmail
            // 
            this.chkContactEmail.AutoSize = true;
            this.chkContactEmail.Location = new System.Drawing.Point(24, 30);
            this.chkContactEmail.Margin = new System.Windows.Forms.Padding(4);
            this.chkContactEmail.Name = "chkContactEmail";
            this.chkContactEmail.Size = new System.Drawing.Size(64, 21);
            this.chkContactEmail.TabIndex = 16;
            this.chkContactEmail.Text = "Email";
            this.chkContactEmail.UseVisualStyleBackColor = true;
            this.chkContactEmail.CheckedChanged += new System.EventHandler(this.common_control_changed);
            // 
            // grpByPhone
            // 
            this.grpByPhone.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("grpByPhone.BackgroundImage")));
            this.grpByPhone.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.grpByPhone.Controls.Add(this.chkContactPrimaryPhone);
            this.grpByPhone.Controls.Add(this.chkContactCarPhone);
            this.grpByPhone.Controls.Add(this.chkContactOtherPhone);
            this.grpByPhone.Controls.Add(this.chkContactCompanyPhone);
            this.grpByPhone.Controls.Add(this.chkContactCallbackPhone);
            this.grpByPhone.Controls.Add(this.chkContactAssistantPhone);
            this.grpByPhone.Controls.Add(this.chkContactBusinessPhone2);
            this.grpByPhone.Controls.Add(this.chkContactBusinessPhone);
            this.grpByPhone.Controls.Add(this.chkContactMobilePhone);
            this.grpByPhone.Controls.Add(this.chkContactHomePhone2);
            this.grpByPhone.Controls.Add(this.chkContactHomePhone);
            this.grpByPhone.Location = new System.Drawing.Point(33, 59);
            this.grpByPhone.Margin = new System.Windows.Forms.Padding(4);
            this.grpByPhone.Name = "grpByPhone";
            this.grpByPhone.Padding = new System.Windows.Forms.Padding(4);
            this.grpByPhone.Size = new System.Drawing.Size(385, 236);
            this.grpByPhone.TabIndex = 3;
            this.grpByPhone.TabStop = false;
            this.grpByPhone.Text = "        Phone";
            // 
            // chkContactPrimaryPhone
            // 
            this.chkContactPrimaryPhone.AutoSize = true;
            this.chkContactPrimaryPhone.Location = new System.Drawing.Point(231, 162);
            this.chkContactPrimaryPhone.Margin = new System.Windows.Forms.Padding(4);
            this.chkContactPrimaryPhone.Name = "chkContactPrimaryPhone";
            this.chkContactPrimaryPhone.Size = new System.Drawing.Size(78, 21);
            this.chkContactPrimaryPhone.TabIndex = 14;
            this.chkContactPrimaryPhone.Text = "Primary";
            this.chkContactPrimaryPhone.UseVisualStyleBackColor = true;
            this.chkContactPrimaryPhone.CheckedChanged += new System.EventHandler(this.common_control_changed);
            // 
            // chkContactCarPhone
            // 
            this.chkContactCarPhone.AutoSize = true;
            this.chkContactCarPhone.Location = new System.Drawing.Point(24, 162);
            this.chkContactCarPhone.Margin = new System.Windows.Forms.Padding(4);
            this.chkContactCarPhone.Name = "chkContactCarPhone";
            this.chkContactCarPhone.Size = new System.Drawing.Size(52, 21);
            this.chkContactCarPhone.TabIndex = 8;
            this.chkContactCarPhone.Text = "Car";
            this.chkContactCarPhone.UseVisualStyleBackColor = true;
            this.chkContactCarPhone.CheckedChanged += new System.EventHandler(this.common_control_changed);
            // 
            // chkContactOtherPhone
            // 
            this.chkContactOtherPhone.AutoSize = true;
            this.chkContactOtherPhone.Location = new System.Drawing.Point(231, 129);
            this.chkContactOtherPhone.Margin = new System.Windows.Forms.Padding(4);
            this.chkContactOtherPhone.Name = "chkContactOtherPhone";
            this.chkContactOtherPhone.Size = new System.Drawing.Size(66, 21);
            this.chkContactOtherPhone.TabIndex = 13;
            this.chkContactOtherPhone.Text = "Other";
            this.chkContactOtherPhone.UseVisualStyleBackColor = true;
            this.chkContactOtherPhone.CheckedChanged += new System.EventHandler(this.common_control_changed);
            // 
            // chkContactCompanyPhone
            // 
            this.chkContactCompanyPhone.AutoSize = true;
            this.chkContactCompanyPhone.Location = new System.Drawing.Point(24, 196);
            this.chkContactCompanyPhone.Margin = new System.Windows.Forms.Padding(4);
            this.chkContactCompanyPhone.Name = "chkContactCompanyPhone";
            this.chkContactCompanyPhone.Size = new System.Drawing.Size(89, 21);
            this.chkContactCompanyPhone.TabIndex = 9;
            this.chkContactCompanyPhone.Text = "Company";
            this.chkContactCompanyPhone.UseVisualStyleBackColor = true;
            this.chkContactCompanyPhone.CheckedChanged += new System.EventHandler(this.common_control_changed);
            // 
            // chkContactCallbackPhone
            // 
            this.chkContactCallbackPhone.AutoSize = true;
            this.chkContactCallbackPhone.Location = new System.Drawing.Point(24, 129);
            this.chkContactCallbackPhone.Margin = new System.Windows.Forms.Padding(4);
            this.chkContactCallbackPhone.Name = "chkContactCallbackPhone";
            this.chkContactCallbackPhone.Size = new System.Drawing.Size(83, 21);
            this.chkContactCallbackPhone.TabIndex = 7;
            this.chkContactCallbackPhone.Text = "Callback";
            this.chkContactCallbackPhone.UseVisualStyleBackColor = true;
            this.chkContactCallbackPhone.CheckedChanged += new System.EventHandler(this.common_control_changed);
            // 
            // chkContactAssistantPhone
            // 
            this.chkContactAssistantPhone.AutoSize = true;
            this.chkContactAssistantPhone.Location = new System.Drawing.Point(24, 30);
            this.chkContactAssistantPhone.Margin = new System.Windows.Forms.Padding(4);
            this.chkContactAssistantPhone.Name = "chkContactAssistantPhone";
            this.chkContactAssistantPhone.Size = new System.Drawing.Size(87, 21);
            this.chkContactAssistantPhone.TabIndex = 4;
            this.chkContactAssistantPhone.Text = "Assistant";
            this.chkContactAssistantPhone.UseVisualStyleBackColor = true;
            this.chkContactAssistantPhone.CheckedChanged += new System.EventHandler(this.common_control_changed);
            // 
            // chkContactBusinessPhone2
            // 
            this.chkContactBusinessPhone2.AutoSize = true;
            this.chkContactBusinessPhone2.Location = new System.Drawing.Point(24, 96);
            this.chkContactBusinessPhone2.Margin = new System.Windows.Forms.Padding(4);
            this.chkContactBusinessPhone2.Name = "chkContactBusinessPhone2";
            this.chkContactBusinessPhone2.Size = new System.Drawing.Size(99, 21);
            this.chkContactBusinessPhone2.TabIndex = 6;
            this.chkContactBusinessPhone2.Text = "Business 2";
            this.chkContactBusinessPhone2.UseVisualStyleBackColor = true;
            this.chkContactBusinessPhone2.CheckedChanged += new System.EventHandler(this.common_control_changed);
            // 
            // chkContactBusinessPhone
            // 
            this.chkContactBusinessPhone.AutoSize = true;
            this.chkContactBusinessPhone.Location = new System.Drawing.Point(24, 63);
            this.chkContactBusinessPhone.Margin = new System.Windows.Forms.Padding(4);
            this.chkContactBusinessPhone.Name = "chkContactBusinessPhone";
            this.chkContactBusinessPhone.Size = new System.Drawing.Size(87, 21);
            this.chkContactBusinessPhone.TabIndex = 5;
            this.chkContactBusinessPhone.Text = "Business";
            this.chkContactBusinessPhone.UseVisualStyleBackColor = true;
            this.chkContactBusinessPhone.CheckedChanged += new System.EventHandler(this.common_control_changed);
            // 
            // chkContactMobilePhone
            // 
            this.chkContactMobilePhone.AutoSize = true;
            this.chkContactMobilePhone.Location = new System.Drawing.Point(231, 96);
            this.chkContactMobilePhone.Margin = new System.Windows.Forms.Padding(4);
            this.chkContactMobilePhone.Name = "chkContactMobilePhone";
            this.chkContactMobilePhone.Size = new System.Drawing.Size(71, 21);
            this.chkContactMobilePhone.TabIndex = 12;
            this.chkContactMobilePhone.Text = "Mobile";
            this.chkContactMobilePhone.UseVisualStyleBackColor = true;
            this.chkContactMobilePhone.CheckedChanged += new System.EventHandler(this.common_control_changed);
            // 
            // chkContactHomePhone2
            // 
            this.chkContactHomePhone2.AutoSize = true;
            this.chkContactHomePhone2.Location = new System.Drawing.Point(231, 63);
            this.chkContactHomePhone2.Margin = new System.Windows.Forms.Padding(4);
            this.chkContactHomePhone2.Name = "chkContactHomePhone2";
            this.chkContactHomePhone2.Size = new System.Drawing.Size(79, 21);
            this.chkContactHomePhone2.TabIndex = 11;
            this.chkContactHomePhone2.Text = "Home 2";
            this.chkContactHomePhone2.UseVisualStyleBackColor = true;
            this.chkContactHomePhone2.CheckedChanged += new System.EventHandler(this.common_control_changed);
            // 
            // chkContactHomePhone
            // 
            this.chkContactHomePhone.AutoSize = true;
            this.chkContactHomePhone.Location = new System.Drawing.Point(231, 30);
            this.chkContactHomePhone.Margin = new System.Windows.Forms.Padding(4);
            this.chkContactHomePhone.Name = "chkContactHomePhone";
            this.chkContactHomePhone.Size = new System.Drawing.Size(67, 21);
            this.chkContactHomePhone.TabIndex = 10;
            this.chkContactHomePhone.Text = "Home";
            this.chkContactHomePhone.UseVisualStyleBackColor = true;
            this.chkContactHomePhone.CheckedChanged += new System.EventHandler(this.common_control_changed);
            // 
            // tabMyDevice
            // 
            this.tabMyDevice.Controls.Add(this.lblMyDevicesTitle);
            this.tabMyDevice.Controls.Add(this.groupBox2);
            this.tabMyDevice.Controls.Add(this.grpFax);
            this.tabMyDevice.Controls.Add(this.grpIM);
            this.tabMyDevice.Controls.Add(this.grpEmail);
            this.tabMyDevice.Controls.Add(this.grpCell);
            this.tabMyDevice.Controls.Add(this.grpPhone);
            this.tabMyDevice.Controls.Add(this.lblRemindMeBy);
            this.tabMyDevice.ImageIndex = 3;
            this.tabMyDevice.Location = new System.Drawing.Point(4, 25);
            this.tabMyDevice.Margin = new System.Windows.Forms.Padding(4);
            this.tabMyDevice.Name = "tabMyDevice";
            this.tabMyDevice.Padding = new System.Windows.Forms.Padding(4);
            this.tabMyDevice.Size = new System.Drawing.Size(892, 504);
            this.tabMyDevice.TabIndex = 1;
            this.tabMyDevice.Text = "My Devices";
            this.tabMyDevice.ToolTipText = "Alert me by devices I specify here";
            this.tabMyDevice.UseVisualStyleBackColor = true;
            // 
            // lblMyDevicesTitle
            // 
            this.lblMyDevicesTitle.AutoSize = true;
            this.lblMyDevicesTitle.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblMyDevicesTitle.Location = new System.Drawing.Point(33, 18);
            this.lblMyDevicesTitle.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblMyDevicesTitle.Name = "lblMyDevicesTitle";
            this.lblMyDevicesTitle.Size = new System.Drawing.Size(602, 17);
            this.lblMyDevicesTitle.TabIndex = 0;
            this.lblMyDevicesTitle.Text = "Input and select the DEFAULT devices from which you'd like to receive reminders and/or alerts";
            // 
            // groupBox2
            // 
            this.groupBox2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("groupBox2.BackgroundImage")));
            this.groupBox2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.groupBox2.Controls.Add(this.chkMySmsPlus2);
            this.groupBox2.Controls.Add(this.label1);
            this.groupBox2.Controls.Add(this.txtMyCellNumber2);
            this.groupBox2.Controls.Add(this.chkMyCell2);
            this.groupBox2.Location = new System.Drawing.Point(36, 341);
            this.groupBox2.Margin = new System.Windows.Forms.Padding(4);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Padding = new System.Windows.Forms.Padding(4);
            this.groupBox2.Size = new System.Drawing.Size(307, 111);
            this.groupBox2.TabIndex = 11;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "     Cell Phone 2";
            // 
            // chkMySmsPlus2
            // 
            this.chkMySmsPlus2.AutoSize = true;
            this.chkMySmsPlus2.Location = new System.Drawing.Point(24, 70);
            this.chkMySmsPlus2.Margin = new System.Windows.Forms.Padding(4);
            this.chkMySmsPlus2.Name = "chkMySmsPlus2";
            this.chkMySmsPlus2.Size = new System.Drawing.Size(18, 17);
            this.chkMySmsPlus2.TabIndex = 14;
            this.chkMySmsPlus2.UseVisualStyleBackColor = true;
            this.chkMySmsPlus2.CheckedChanged += new System.EventHandler(this.common_control_changed);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(48, 70);
            this.label1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(104, 17);
            this.label1.TabIndex = 15;
            this.label1.Text = "Text Message+";
            // 
            // chkMyCell2
            // 
            this.chkMyCell2.AutoSize = true;
            this.chkMyCell2.Location = new System.Drawing.Point(24, 33);
            this.chkMyCell2.Margin = new System.Windows.Forms.Padding(4);
            this.chkMyCell2.Name = "chkMyCell2";
            this.chkMyCell2.Size = new System.Drawing.Size(18, 17);
            this.chkMyCell2.TabIndex = 12;
            this.chkMyCell2.UseVisualStyleBackColor = true;
            this.chkMyCell2.CheckedChanged += new System.EventHandler(this.common_control_changed);
            // 
            // grpFax
            // 
            this.grpFax.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("grpFax.BackgroundImage")));
            this.grpFax.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.grpFax.Controls.Add(this.chkMyFax);
            this.grpFax.Controls.Add(this.txtMyFaxNumber);
            this.grpFax.Location = new System.Drawing.Point(458, 376);
            this.grpFax.Margin = new System.Windows.Forms.Padding(4);
            this.grpFax.Name = "grpFax";
            this.grpFax.Padding = new System.Windows.Forms.Padding(4);
            this.grpFax.Size = new System.Drawing.Size(349, 74);
            this.grpFax.TabIndex = 29;
            this.grpFax.TabStop = false;
            this.grpFax.Text = "        Fax";
            // 
            // chkMyFax
            // 
            this.chkMyFax.AutoSize = true;
            this.chkMyFax.Location = new System.Drawing.Point(24, 33);
            this.chkMyFax.Margin = new System.Windows.Forms.Padding(4);
            this.chkMyFax.Name = "chkMyFax";
            this.chkMyFax.Size = new System.Drawing.Size(18, 17);
            this.chkMyFax.TabIndex = 30;
            this.chkMyFax.UseVisualStyleBackColor = true;
            this.chkMyFax.CheckedChanged += new System.EventHandler(this.common_control_changed);
            // 
            // grpIM
            // 
            this.grpIM.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("grpIM.BackgroundImage")));
            this.grpIM.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.grpIM.Controls.Add(this.txtMyIMYahooMessengerId);
            this.grpIM.Controls.Add(this.chkMyIMYahoo);
            this.grpIM.Controls.Add(this.txtMyIMMsnMessengerAccount);
            this.grpIM.Controls.Add(this.chkMyIMMsn);
            this.grpIM.Controls.Add(this.txtMyIMAimScreenName);
            this.grpIM.Controls.Add(this.chkMyIMAim);
            this.grpIM.Location = new System.Drawing.Point(458, 200);
            this.grpIM.Margin = new System.Windows.Forms.Padding(4);
            this.grpIM.Name = "grpIM";
            this.grpIM.Padding = new System.Windows.Forms.Padding(4);
            this.grpIM.Size = new System.Drawing.Size(349, 146);
            this.grpIM.TabIndex = 22;
            this.grpIM.TabStop = false;
            this.grpIM.Text = "      Instant Message";
            // 
            // grpEmail
            // 
            this.grpEmail.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("grpEmail.BackgroundImage")));
            this.grpEmail.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.grpEmail.Controls.Add(this.chkMyEmail2);
            this.grpEmail.Controls.Add(this.txtMyEmailAccount2);
            this.grpEmail.Controls.Add(this.chkMyEmail1);
            this.grpEmail.Controls.Add(this.txtMyEmailAccount1);
            this.grpEmail.Location = new System.Drawing.Point(458, 59);
            this.grpEmail.Margin = new System.Windows.Forms.Padding(4);
            this.grpEmail.Name = "grpEmail";
            this.grpEmail.Padding = new System.Windows.Forms.Padding(4);
            this.grpEmail.Size = new System.Drawing.Size(349, 111);
            this.grpEmail.TabIndex = 17;
            this.grpEmail.TabStop = false;
            this.grpEmail.Text = "       Email";
            // 
            // chkMyEmail2
            // 
            this.chkMyEmail2.AutoSize = true;
            this.chkMyEmail2.Location = new System.Drawing.Point(24, 71);
            this.chkMyEmail2.Margin = new System.Windows.Forms.Padding(4);
            this.chkMyEmail2.Name = "chkMyEmail2";
            this.chkMyEmail2.Size = new System.Drawing.Size(18, 17);
            this.chkMyEmail2.TabIndex = 20;
            this.chkMyEmail2.UseVisualStyleBackColor = true;
            this.chkMyEmail2.CheckedChanged += new System.EventHandler(this.common_control_changed);
            // 
            // chkMyEmail1
            // 
            this.chkMyEmail1.AutoSize = true;
            this.chkMyEmail1.Location = new System.Drawing.Point(24, 33);
            this.chkMyEmail1.Margin = new System.Windows.Forms.Padding(4);
            this.chkMyEmail1.Name = "chkMyEmail1";
            this.chkMyEmail1.Size = new System.Drawing.Size(18, 17);
            this.chkMyEmail1.TabIndex = 18;
            this.chkMyEmail1.UseVisualStyleBackColor = true;
            this.chkMyEmail1.CheckedChanged += new System.EventHandler(this.common_control_changed);
            // 
            // grpCell
            // 
            this.grpCell.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("grpCell.BackgroundImage")));
            this.grpCell.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.grpCell.Controls.Add(this.chkMySmsPlus1);
            this.grpCell.Controls.Add(this.label11);
            this.grpCell.Controls.Add(this.chkMyCell1);
            this.grpCell.Controls.Add(this.txtMyCellNumber1);
            this.grpCell.Location = new System.Drawing.Point(33, 200);
            this.grpCell.Margin = new System.Windows.Forms.Padding(4);
            this.grpCell.Name = "grpCell";
            this.grpCell.Padding = new System.Windows.Forms.Padding(4);
            this.grpCell.Size = new System.Drawing.Size(307, 111);
            this.grpCell.TabIndex = 5;
            this.grpCell.TabStop = false;
            this.grpCell.Text = "     Cell Phone 1";
            // 
            // chkMySmsPlus1
            // 
            this.chkMySmsPlus1.AutoSize = true;
            this.chkMySmsPlus1.Location = new System.Drawing.Point(24, 70);
            this.chkMySmsPlus1.Margin = new System.Windows.Forms.Padding(4);
            this.chkMySmsPlus1.Name = "chkMySmsPlus1";
            this.chkMySmsPlus1.Size = new System.Drawing.Size(18, 17);
            this.chkMySmsPlus1.TabIndex = 8;
            this.chkMySmsPlus1.UseVisualStyleBackColor = true;
            this.chkMySmsPlus1.CheckedChanged += new System.EventHandler(this.common_control_changed);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(48, 70);
            this.label11.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(104, 17);
            this.label11.TabIndex = 9;
            this.label11.Text = "Text Message+";
            // 
            // chkMyCell1
            // 
            this.chkMyCell1.AutoSize = true;
            this.chkMyCell1.Location = new System.Drawing.Point(24, 33);
            this.chkMyCell1.Margin = new System.Windows.Forms.Padding(4);
            this.chkMyCell1.Name = "chkMyCell1";
            this.chkMyCell1.Size = new System.Drawing.Size(18, 17);
            this.chkMyCell1.TabIndex = 6;
            this.chkMyCell1.UseVisualStyleBackColor = true;
            this.chkMyCell1.CheckedChanged += new System.EventHandler(this.common_control_changed);
            // 
            // grpPhone
            // 
            this.grpPhone.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("grpPhone.BackgroundImage")));
            this.grpPhone.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.grpPhone.Controls.Add(this.chkMyPhone2);
            this.grpPhone.Controls.Add(this.txtMyPhoneNumber2);
            this.grpPhone.Controls.Add(this.chkMyPhone1);
            this.grpPhone.Controls.Add(this.txtMyPhoneNumber1);
            this.grpPhone.Location = new System.Drawing.Point(33, 59);
            this.grpPhone.Margin = new System.Windows.Forms.Padding(4);
            this.grpPhone.Name = "grpPhone";
            this.grpPhone.Padding = new System.Windows.Forms.Padding(4);
            this.grpPhone.Size = new System.Drawing.Size(307, 111);
            this.grpPhone.TabIndex = 0;
            this.grpPhone.TabStop = false;
            this.grpPhone.Text = "        Phone";
            // 
            // chkMyPhone2
            // 
            this.chkMyPhone2.AutoSize = true;
            this.chkMyPhone2.Location = new System.Drawing.Point(24, 71);
            this.chkMyPhone2.Margin = new System.Windows.Forms.Padding(4);
            this.chkMyPhone2.Name = "chkMyPhone2";
            this.chkMyPhone2.Size = new System.Drawing.Size(18, 17);
            this.chkMyPhone2.TabIndex = 3;
            this.chkMyPhone2.UseVisualStyleBackColor = true;
            this.chkMyPhone2.CheckedChanged += new System.EventHandler(this.common_control_changed);
            // 
            // chkMyPhone1
            // 
            this.chkMyPhone1.AutoSize = true;
            this.chkMyPhone1.Location = new System.Drawing.Point(24, 33);
            this.chkMyPhone1.Margin = new System.Windows.Forms.Padding(4);
            this.chkMyPhone1.Name = "chkMyPhone1";
            this.chkMyPhone1.Size = new System.Drawing.Size(18, 17);
            this.chkMyPhone1.TabIndex = 1;
            this.chkMyPhone1.UseVisualStyleBackColor = true;
            this.chkMyPhone1.CheckedChanged += new System.EventHandler(this.common_control_changed);
            // 
            // lblRemindMeBy
            // 
            this.lblRemindMeBy.AutoSize = true;
            this.lblRemindMeBy.Location = new System.Drawing.Point(19, 16);
            this.lblRemindMeBy.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblRemindMeBy.Name = "lblRemindMeBy";
            this.lblRemindMeBy.Size = new System.Drawing.Size(0, 17);
            this.lblRemindMeBy.TabIndex = 0;
            // 
            // tabInboxAlert
            // 
            this.tabInboxAlert.Controls.Add(this.lblTotalSubject);
            this.tabInboxAlert.Controls.Add(this.lblTotalEmailAddress);
            this.tabInboxAlert.Controls.Add(this.gvEmailSubject);
            this.tabInboxAlert.Controls.Add(this.gvEmailSender);
            this.tabInboxAlert.Controls.Add(this.chkEmailSubjectFilter);
            this.tabInboxAlert.Controls.Add(this.chkEmailSenderFilter);
            this.tabInboxAlert.Controls.Add(this.grpEmailBodyFilter);
            this.tabInboxAlert.ImageIndex = 5;
            this.tabInboxAlert.Location = new System.Drawing.Point(4, 25);
            this.tabInboxAlert.Name = "tabInboxAlert";
            this.tabInboxAlert.Padding = new System.Windows.Forms.Padding(3);
            this.tabInboxAlert.Size = new System.Drawing.Size(892, 504);
            this.tabInboxAlert.TabIndex = 3;
            this.tabInboxAlert.Text = "Inbox Alert ";
            this.tabInboxAlert.UseVisualStyleBackColor = true;
            // 
            // gvEmailSubject
            // 
            this.gvEmailSubject.AllowUserToOrderColumns = true;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(243)))), ((int)(((byte)(243)))));
            this.gvEmailSubject.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.gvEmailSubject.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gvEmailSubject.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.gvEmailSubject.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(235)))));
            this.gvEmailSubject.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gvEmailSubject.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.gvEmailSubject.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colSubject});
            this.gvEmailSubject.Location = new System.Drawing.Point(33, 292);
            this.gvEmailSubject.Name = "gvEmailSubject";
            this.gvEmailSubject.RowHeadersWidth = 20;
            this.gvEmailSubject.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gvEmailSubject.RowsDefaultCellStyle = dataGridViewCellStyle3;
            this.gvEmailSubject.RowTemplate.Height = 24;
            this.gvEmailSubject.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gvEmailSubject.Size = new System.Drawing.Size(615, 167);
            this.gvEmailSubject.TabIndex = 5;
            // 
            // colSubject
            // 
            this.colSubject.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.colSubject.DefaultCellStyle = dataGridViewCellStyle4;
            this.colSubject.FillWeight = 65F;
            this.colSubject.HeaderText = "Subject Contains";
            this.colSubject.MaxInputLength = 150;
            this.colSubject.MinimumWidth = 150;
            this.colSubject.Name = "colSubject";
            this.colSubject.ToolTipText = "Subject contains the text like \"Quotation\"";
            // 
            // gvEmailSender
            // 
            this.gvEmailSender.AllowUserToOrderColumns = true;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(243)))), ((int)(((byte)(243)))));
            this.gvEmailSender.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle5;
            this.gvEmailSender.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gvEmailSender.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.gvEmailSender.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(235)))));
            this.gvEmailSender.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gvEmailSender.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.gvEmailSender.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.SenderName,
            this.SenderEmailAddress});
            this.gvEmailSender.Location = new System.Drawing.Point(33, 61);
            this.gvEmailSender.Name = "gvEmailSender";
            this.gvEmailSender.RowHeadersWidth = 20;
            this.gvEmailSender.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gvEmailSender.RowsDefaultCellStyle = dataGridViewCellStyle7;
            this.gvEmailSender.RowTemplate.Height = 24;
            this.gvEmailSender.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gvEmailSender.Size = new System.Drawing.Size(615, 167);
            this.gvEmailSender.TabIndex = 2;
            // 
            // SenderName
            // 
            this.SenderName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.SenderName.DefaultCellStyle = dataGridViewCellStyle8;
            this.SenderName.FillWeight = 35F;
            this.SenderName.HeaderText = "Sender Name";
            this.SenderName.MaxInputLength = 100;
            this.SenderName.MinimumWidth = 60;
            this.SenderName.Name = "SenderName";
            this.SenderName.ToolTipText = "Name is optional";
            // 
            // SenderEmailAddress
            // 
            this.SenderEmailAddress.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.SenderEmailAddress.DefaultCellStyle = dataGridViewCellStyle9;
            this.SenderEmailAddress.FillWeight = 65F;
            this.SenderEmailAddress.HeaderText = "* Sender Email Address/Domain Name";
            this.SenderEmailAddress.MaxInputLength = 100;
            this.SenderEmailAddress.MinimumWidth = 150;
            this.SenderEmailAddress.Name = "SenderEmailAddress";
            this.SenderEmailAddress.ToolTipText = "Exact Email address or just domain name like \"hotmail.com\"";
            // 
            // grpEmailBodyFilter
            // 
            this.grpEmailBodyFilter.Controls.Add(this.lblUnit);
            this.grpEmailBodyFilter.Controls.Add(this.lblEmailBodyLength);
            this.grpEmailBodyFilter.Controls.Add(this.nudEmailBodyLength);
            this.grpEmailBodyFilter.Location = new System.Drawing.Point(710, 32);
            this.grpEmailBodyFilter.Name = "grpEmailBodyFilter";
            this.grpEmailBodyFilter.Size = new System.Drawing.Size(143, 134);
            this.grpEmailBodyFilter.TabIndex = 6;
            this.grpEmailBodyFilter.TabStop = false;
            this.grpEmailBodyFilter.Text = "Email Body";
            // 
            // lblUnit
            // 
            this.lblUnit.AutoSize = true;
            this.lblUnit.Location = new System.Drawing.Point(21, 95);
            this.lblUnit.Name = "lblUnit";
            this.lblUnit.Size = new System.Drawing.Size(85, 17);
            this.lblUnit.TabIndex = 9;
            this.lblUnit.Text = "character(s)";
            // 
            // lblEmailBodyLength
            // 
            this.lblEmailBodyLength.AutoSize = true;
            this.lblEmailBodyLength.Location = new System.Drawing.Point(16, 33);
            this.lblEmailBodyLength.Name = "lblEmailBodyLength";
            this.lblEmailBodyLength.Size = new System.Drawing.Size(92, 17);
            this.lblEmailBodyLength.TabIndex = 7;
            this.lblEmailBodyLength.Text = "Send out first";
            // 
            // nudEmailBodyLength
            // 
            this.nudEmailBodyLength.Increment = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.nudEmailBodyLength.Location = new System.Drawing.Point(21, 63);
            this.nudEmailBodyLength.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.nudEmailBodyLength.Name = "nudEmailBodyLength";
            this.nudEmailBodyLength.Size = new System.Drawing.Size(77, 22);
            this.nudEmailBodyLength.TabIndex = 8;
            this.nudEmailBodyLength.ValueChanged += new System.EventHandler(this.common_control_changed);
            // 
            // tabAlerts
            // 
            this.tabAlerts.Controls.Add(this.picHelpAlertStatus);
            this.tabAlerts.Controls.Add(this.lblAlertsOn);
            this.tabAlerts.Controls.Add(this.grpNameEmailUsed);
            this.tabAlerts.Controls.Add(this.grpWhatToAlert);
            this.tabAlerts.Controls.Add(this.grpAlertMonitor);
            this.tabAlerts.Controls.Add(this.grpAlertFrenquency);
            this.tabAlerts.ImageIndex = 2;
            this.tabAlerts.Location = new System.Drawing.Point(4, 25);
            this.tabAlerts.Name = "tabAlerts";
            this.tabAlerts.Padding = new System.Windows.Forms.Padding(3);
            this.tabAlerts.Size = new System.Drawing.Size(892, 504);
            this.tabAlerts.TabIndex = 5;
            this.tabAlerts.Text = "Alerts";
            this.tabAlerts.UseVisualStyleBackColor = true;
            // 
            // picHelpAlertStatus
            // 
            this.picHelpAlertStatus.Image = ((System.Drawing.Image)(resources.GetObject("picHelpAlertStatus.Image")));
            this.picHelpAlertStatus.Location = new System.Drawing.Point(746, 445);
            this.picHelpAlertStatus.Margin = new System.Windows.Forms.Padding(4);
            this.picHelpAlertStatus.Name = "picHelpAlertStatus";
            this.picHelpAlertStatus.Size = new System.Drawing.Size(21, 22);
            this.picHelpAlertStatus.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.picHelpAlertStatus.TabIndex = 25;
            this.picHelpAlertStatus.TabStop = false;
            this.picHelpAlertStatus.MouseLeave += new System.EventHandler(this.picHelp_common_MouseLeave);
            this.picHelpAlertStatus.MouseEnter += new System.EventHandler(this.picHelpAlertStatus_MouseEnter);
            // 
            // lblAlertsOn
            // 
            this.lblAlertsOn.ForeColor = System.Drawing.Color.Maroon;
            this.lblAlertsOn.Location = new System.Drawing.Point(577, 450);
            this.lblAlertsOn.Name = "lblAlertsOn";
            this.lblAlertsOn.Size = new System.Drawing.Size(143, 17);
            this.lblAlertsOn.TabIndex = 22;
            this.lblAlertsOn.Text = "-- Alerts are off --";
            this.lblAlertsOn.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // grpNameEmailUsed
            // 
            this.grpNameEmailUsed.Controls.Add(this.picHelpPreferNameEmail);
            this.grpNameEmailUsed.Controls.Add(this.ddlDisplayEmail);
            this.grpNameEmailUsed.Controls.Add(this.lblDisplayName);
            this.grpNameEmailUsed.Controls.Add(this.ddlDisplayName);
            this.grpNameEmailUsed.Controls.Add(this.lblDisplayEmail);
            this.grpNameEmailUsed.Location = new System.Drawing.Point(483, 210);
            this.grpNameEmailUsed.Margin = new System.Windows.Forms.Padding(4);
            this.grpNameEmailUsed.Name = "grpNameEmailUsed";
            this.grpNameEmailUsed.Padding = new System.Windows.Forms.Padding(4);
            this.grpNameEmailUsed.Size = new System.Drawing.Size(310, 134);
            this.grpNameEmailUsed.TabIndex = 17;
            this.grpNameEmailUsed.TabStop = false;
            this.grpNameEmailUsed.Text = "Preferred Name && Email Address";
            // 
            // picHelpPreferNameEmail
            // 
            this.picHelpPreferNameEmail.Image = ((System.Drawing.Image)(resources.GetObject("picHelpPreferNameEmail.Image")));
            this.picHelpPreferNameEmail.Location = new System.Drawing.Point(263, 98);
            this.picHelpPreferNameEmail.Margin = new System.Windows.Forms.Padding(4);
            this.picHelpPreferNameEmail.Name = "picHelpPreferNameEmail";
            this.picHelpPreferNameEmail.Size = new System.Drawing.Size(21, 22);
            this.picHelpPreferNameEmail.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.picHelpPreferNameEmail.TabIndex = 26;
            this.picHelpPreferNameEmail.TabStop = false;
            this.picHelpPreferNameEmail.MouseLeave += new System.EventHandler(this.picHelp_common_MouseLeave);
            this.picHelpPreferNameEmail.MouseEnter += new System.EventHandler(this.picHelpPreferNameEmail_MouseEnter);
            // 
            // lblDisplayName
            // 
            this.lblDisplayName.AutoSize = true;
            this.lblDisplayName.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblDisplayName.Location = new System.Drawing.Point(24, 32);
            this.lblDisplayName.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblDisplayName.Name = "lblDisplayName";
            this.lblDisplayName.Size = new System.Drawing.Size(49, 17);
            this.lblDisplayName.TabIndex = 18;
            this.lblDisplayName.Text = "Name:";
            // 
            // lblDisplayEmail
            // 
            this.lblDisplayEmail.AutoSize = true;
            this.lblDisplayEmail.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblDisplayEmail.Location = new System.Drawing.Point(24, 65);
            this.lblDisplayEmail.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblDisplayEmail.Name = "lblDisplayEmail";
            this.lblDisplayEmail.Size = new System.Drawing.Size(46, 17);
            this.lblDisplayEmail.TabIndex = 20;
            this.lblDisplayEmail.Text = "Email:";
            // 
            // grpWhatToAlert
            // 
            this.grpWhatToAlert.Controls.Add(this.picHelpOldAppointments);
            this.grpWhatToAlert.Controls.Add(this.lnkInboxAlertSetting);
            this.grpWhatToAlert.Controls.Add(this.chkSendInboxAlert);
            this.grpWhatToAlert.Controls.Add(this.chkSendTaskAlert);
            this.grpWhatToAlert.Controls.Add(this.chkSendAppointmentAlert);
            this.grpWhatToAlert.Location = new System.Drawing.Point(33, 32);
            this.grpWhatToAlert.Margin = new System.Windows.Forms.Padding(4);
            this.grpWhatToAlert.Name = "grpWhatToAlert";
            this.grpWhatToAlert.Padding = new System.Windows.Forms.Padding(4);
            this.grpWhatToAlert.Size = new System.Drawing.Size(362, 139);
            this.grpWhatToAlert.TabIndex = 0;
            this.grpWhatToAlert.TabStop = false;
            this.grpWhatToAlert.Text = "Types of Alerts to Send Out/Receive";
            // 
            // picHelpOldAppointments
            // 
            this.picHelpOldAppointments.Image = ((System.Drawing.Image)(resources.GetObject("picHelpOldAppointments.Image")));
            this.picHelpOldAppointments.Location = new System.Drawing.Point(259, 63);
            this.picHelpOldAppointments.Margin = new System.Windows.Forms.Padding(4);
            this.picHelpOldAppointments.Name = "picHelpOldAppointments";
            this.picHelpOldAppointments.Size = new System.Drawing.Size(21, 22);
            this.picHelpOldAppointments.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.picHelpOldAppointments.TabIndex = 32;
            this.picHelpOldAppointments.TabStop = false;
            this.picHelpOldAppointments.MouseLeave += new System.EventHandler(this.picHelp_common_MouseLeave);
            this.picHelpOldAppointments.MouseEnter += new System.EventHandler(this.picHelpOldAppointments_MouseEnter);
            // 
            // lnkInboxAlertSetting
            // 
            this.lnkInboxAlertSetting.AutoSize = true;
            this.lnkInboxAlertSetting.Location = new System.Drawing.Point(106, 32);
            this.lnkInboxAlertSetting.Name = "lnkInboxAlertSetting";
            this.lnkInboxAlertSetting.Size = new System.Drawing.Size(79, 17);
            this.lnkInboxAlertSetting.TabIndex = 2;
            this.lnkInboxAlertSetting.TabStop = true;
            this.lnkInboxAlertSetting.Text = "Settings >>";
            this.lnkInboxAlertSetting.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkInboxAlertSetting_LinkClicked);
            // 
            // chkSendTaskAlert
            // 
            this.chkSendTaskAlert.AutoSize = true;
            this.chkSendTaskAlert.Location = new System.Drawing.Point(24, 98);
            this.chkSendTaskAlert.Margin = new System.Windows.Forms.Padding(4);
            this.chkSendTaskAlert.Name = "chkSendTaskAlert";
            this.chkSendTaskAlert.Size = new System.Drawing.Size(61, 21);
            this.chkSendTaskAlert.TabIndex = 4;
            this.chkSendTaskAlert.Text = "Task";
            this.chkSendTaskAlert.UseVisualStyleBackColor = true;
            this.chkSendTaskAlert.CheckedChanged += new System.EventHandler(this.common_control_changed);
            // 
            // chkSendAppointmentAlert
            // 
            this.chkSendAppointmentAlert.AutoSize = true;
            this.chkSendAppointmentAlert.Location = new System.Drawing.Point(24, 64);
            this.chkSendAppointmentAlert.Margin = new System.Windows.Forms.Padding(4);
            this.chkSendAppointmentAlert.Name = "chkSendAppointmentAlert";
            this.chkSendAppointmentAlert.Size = new System.Drawing.Size(176, 21);
            this.chkSendAppointmentAlert.TabIndex = 3;
            this.chkSendAppointmentAlert.Text = "Appointment && Meeting";
            this.chkSendAppointmentAlert.UseVisualStyleBackColor = true;
            this.chkSendAppointmentAlert.CheckedChanged += new System.EventHandler(this.common_control_changed);
            // 
            // grpAlertMonitor
            // 
            this.grpAlertMonitor.Controls.Add(this.rbShowAlertMonitorOnly);
            this.grpAlertMonitor.Controls.Add(this.rbShowAlertMonitorAlways);
            this.grpAlertMonitor.Location = new System.Drawing.Point(483, 32);
            this.grpAlertMonitor.Margin = new System.Windows.Forms.Padding(4);
            this.grpAlertMonitor.Name = "grpAlertMonitor";
            this.grpAlertMonitor.Padding = new System.Windows.Forms.Padding(4);
            this.grpAlertMonitor.Size = new System.Drawing.Size(310, 113);
            this.grpAlertMonitor.TabIndex = 14;
            this.grpAlertMonitor.TabStop = false;
            this.grpAlertMonitor.Text = "Show Alert Monitor Window";
            // 
            // rbShowAlertMonitorOnly
            // 
            this.rbShowAlertMonitorOnly.AutoSize = true;
            this.rbShowAlertMonitorOnly.Location = new System.Drawing.Point(24, 69);
            this.rbShowAlertMonitorOnly.Margin = new System.Windows.Forms.Padding(4);
            this.rbShowAlertMonitorOnly.Name = "rbShowAlertMonitorOnly";
            this.rbShowAlertMonitorOnly.Size = new System.Drawing.Size(213, 21);
            this.rbShowAlertMonitorOnly.TabIndex = 16;
            this.rbShowAlertMonitorOnly.TabStop = true;
            this.rbShowAlertMonitorOnly.Text = "Only when there is a problem";
            this.rbShowAlertMonitorOnly.UseVisualStyleBackColor = true;
            this.rbShowAlertMonitorOnly.CheckedChanged += new System.EventHandler(this.common_control_changed);
            // 
            // rbShowAlertMonitorAlways
            // 
            this.rbShowAlertMonitorAlways.AutoSize = true;
            this.rbShowAlertMonitorAlways.Checked = true;
            this.rbShowAlertMonitorAlways.Location = new System.Drawing.Point(24, 30);
            this.rbShowAlertMonitorAlways.Margin = new System.Windows.Forms.Padding(4);
            this.rbShowAlertMonitorAlways.Name = "rbShowAlertMonitorAlways";
            this.rbShowAlertMonitorAlways.Size = new System.Drawing.Size(72, 21);
            this.rbShowAlertMonitorAlways.TabIndex = 15;
            this.rbShowAlertMonitorAlways.TabStop = true;
            this.rbShowAlertMonitorAlways.Text = "Always";
            this.rbShowAlertMonitorAlways.UseVisualStyleBackColor = true;
            this.rbShowAlertMonitorAlways.CheckedChanged += new System.EventHandler(this.common_control_changed);
            // 
            // grpAlertFrenquency
            // 
            this.grpAlertFrenquency.Controls.Add(this.lblAlertPeriod);
            this.grpAlertFrenquency.Controls.Add(this.picTimeRangeHelp);
            this.grpAlertFrenquency.Controls.Add(this.rbSendAlertAlways);
            this.grpAlertFrenquency.Controls.Add(this.lblDash);
            this.grpAlertFrenquency.Controls.Add(this.dtpEndTime);
            this.grpAlertFrenquency.Controls.Add(this.dtpBeginTime);
            this.grpAlertFrenquency.Controls.Add(this.rbSendAlertAtPeriod);
            this.grpAlertFrenquency.Controls.Add(this.ddlIdleTime);
            this.grpAlertFrenquency.Controls.Add(this.rbSendAlertWhenIdle);
            this.grpAlertFrenquency.Location = new System.Drawing.Point(33, 210);
            this.grpAlertFrenquency.Margin = new System.Windows.Forms.Padding(4);
            this.grpAlertFrenquency.Name = "grpAlertFrenquency";
            this.grpAlertFrenquency.Padding = new System.Windows.Forms.Padding(4);
            this.grpAlertFrenquency.Size = new System.Drawing.Size(362, 169);
            this.grpAlertFrenquency.TabIndex = 5;
            this.grpAlertFrenquency.TabStop = false;
            this.grpAlertFrenquency.Text = "When to Send Out/Receive Alerts";
            // 
            // lblAlertPeriod
            // 
            this.lblAlertPeriod.AutoSize = true;
            this.lblAlertPeriod.ForeColor = System.Drawing.Color.Black;
            this.lblAlertPeriod.Location = new System.Drawing.Point(46, 130);
            this.lblAlertPeriod.Name = "lblAlertPeriod";
            this.lblAlertPeriod.Size = new System.Drawing.Size(78, 17);
            this.lblAlertPeriod.TabIndex = 13;
            this.lblAlertPeriod.Text = "time period";
            // 
            // picTimeRangeHelp
            // 
            this.picTimeRangeHelp.Image = ((System.Drawing.Image)(resources.GetObject("picTimeRangeHelp.Image")));
            this.picTimeRangeHelp.Location = new System.Drawing.Point(323, 95);
            this.picTimeRangeHelp.Margin = new System.Windows.Forms.Padding(4);
            this.picTimeRangeHelp.Name = "picTimeRangeHelp";
            this.picTimeRangeHelp.Size = new System.Drawing.Size(21, 22);
            this.picTimeRangeHelp.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.picTimeRangeHelp.TabIndex = 24;
            this.picTimeRangeHelp.TabStop = false;
            this.picTimeRangeHelp.MouseLeave += new System.EventHandler(this.picHelp_common_MouseLeave);
            this.picTimeRangeHelp.MouseEnter += new System.EventHandler(this.picTimeRangeHelp_MouseEnter);
            // 
            // rbSendAlertAlways
            // 
            this.rbSendAlertAlways.AutoSize = true;
            this.rbSendAlertAlways.Checked = true;
            this.rbSendAlertAlways.Location = new System.Drawing.Point(24, 30);
            this.rbSendAlertAlways.Name = "rbSendAlertAlways";
            this.rbSendAlertAlways.Size = new System.Drawing.Size(72, 21);
            this.rbSendAlertAlways.TabIndex = 6;
            this.rbSendAlertAlways.TabStop = true;
            this.rbSendAlertAlways.Text = "Always";
            this.rbSendAlertAlways.UseVisualStyleBackColor = true;
            this.rbSendAlertAlways.CheckedChanged += new System.EventHandler(this.common_control_changed);
            // 
            // lblDash
            // 
            this.lblDash.AutoSize = true;
            this.lblDash.Location = new System.Drawing.Point(171, 98);
            this.lblDash.Name = "lblDash";
            this.lblDash.Size = new System.Drawing.Size(13, 17);
            this.lblDash.TabIndex = 11;
            this.lblDash.Text = "-";
            // 
            // dtpEndTime
            // 
            this.dtpEndTime.CustomFormat = "HH:mm tt";
            this.dtpEndTime.Format = System.Windows.Forms.DateTimePickerFormat.Time;
            this.dtpEndTime.Location = new System.Drawing.Point(188, 95);
            this.dtpEndTime.Margin = new System.Windows.Forms.Padding(4);
            this.dtpEndTime.MinDate = new System.DateTime(2006, 1, 1, 0, 0, 0, 0);
            this.dtpEndTime.Name = "dtpEndTime";
            this.dtpEndTime.ShowUpDown = true;
            this.dtpEndTime.Size = new System.Drawing.Size(119, 22);
            this.dtpEndTime.TabIndex = 12;
            this.dtpEndTime.ValueChanged += new System.EventHandler(this.common_time_period_changed);
            // 
            // dtpBeginTime
            // 
            this.dtpBeginTime.CustomFormat = "hh:mm tt";
            this.dtpBeginTime.Format = System.Windows.Forms.DateTimePickerFormat.Time;
            this.dtpBeginTime.Location = new System.Drawing.Point(46, 95);
            this.dtpBeginTime.Margin = new System.Windows.Forms.Padding(4);
            this.dtpBeginTime.MinDate = new System.DateTime(2006, 1, 1, 0, 0, 0, 0);
            this.dtpBeginTime.Name = "dtpBeginTime";
            this.dtpBeginTime.ShowUpDown = true;
            this.dtpBeginTime.Size = new System.Drawing.Size(119, 22);
            this.dtpBeginTime.TabIndex = 10;
            this.dtpBeginTime.Value = new System.DateTime(2008, 12, 19, 12, 28, 0, 0);
            this.dtpBeginTime.ValueChanged += new System.EventHandler(this.common_time_period_changed);
            // 
            // ddlIdleTime
            // 
            this.ddlIdleTime.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddlIdleTime.FormattingEnabled = true;
            this.ddlIdleTime.Items.AddRange(new object[] {
            "5 minutes",
            "10 minutes",
            "15 minutes",
            "30 minutes",
            "45 minutes",
            "1 hour",
            "2 hours"});
            this.ddlIdleTime.Location = new System.Drawing.Point(203, 61);
            this.ddlIdleTime.Margin = new System.Windows.Forms.Padding(4);
            this.ddlIdleTime.Name = "ddlIdleTime";
            this.ddlIdleTime.Size = new System.Drawing.Size(104, 24);
            this.ddlIdleTime.TabIndex = 8;
            this.ddlIdleTime.SelectedIndexChanged += new System.EventHandler(this.common_control_changed);
            // 
            // rbSendAlertWhenIdle
            // 
            this.rbSendAlertWhenIdle.AutoSize = true;
            this.rbSendAlertWhenIdle.Location = new System.Drawing.Point(24, 63);
            this.rbSendAlertWhenIdle.Margin = new System.Windows.Forms.Padding(4);
            this.rbSendAlertWhenIdle.Name = "rbSendAlertWhenIdle";
            this.rbSendAlertWhenIdle.Size = new System.Drawing.Size(161, 21);
            this.rbSendAlertWhenIdle.TabIndex = 7;
            this.rbSendAlertWhenIdle.TabStop = true;
            this.rbSendAlertWhenIdle.Text = "Only when I am away";
            this.rbSendAlertWhenIdle.UseVisualStyleBackColor = true;
            this.rbSendAlertWhenIdle.CheckedChanged += new System.EventHandler(this.common_control_changed);
            // 
            // tabGeneral
            // 
            this.tabGeneral.Controls.Add(this.wbLoginHelp);
            this.tabGeneral.Controls.Add(this.lblWebServiceSite);
            this.tabGeneral.Controls.Add(this.grpLogin);
            this.tabGeneral.ImageIndex = 0;
            this.tabGeneral.Location = new System.Drawing.Point(4, 25);
            this.tabGeneral.Margin = new System.Windows.Forms.Padding(4);
            this.tabGeneral.Name = "tabGeneral";
            this.tabGeneral.Padding = new System.Windows.Forms.Padding(4);
            this.tabGeneral.Size = new System.Drawing.Size(892, 504);
            this.tabGeneral.TabIndex = 0;
            this.tabGeneral.Text = "General";
            this.tabGeneral.UseVisualStyleBackColor = true;
            // 
            // wbLoginHelp
            // 
            this.wbLoginHelp.Location = new System.Drawing.Point(475, 35);
            this.wbLoginHelp.MinimumSize = new System.Drawing.Size(20, 20);
            this.wbLoginHelp.Name = "wbLoginHelp";
            this.wbLoginHelp.ScrollBarsEnabled = false;
            this.wbLoginHelp.Size = new System.Drawing.Size(357, 300);
            this.wbLoginHelp.TabIndex = 32;
            // 
            // lblWebServiceSite
            // 
            this.lblWebServiceSite.ForeColor = System.Drawing.Color.Silver;
            this.lblWebServiceSite.Location = new System.Drawing.Point(92, 446);
            this.lblWebServiceSite.Name = "lblWebServiceSite";
            this.lblWebServiceSite.Size = new System.Drawing.Size(220, 17);
            this.lblWebServiceSite.TabIndex = 9;
            this.lblWebServiceSite.Text = "Web Service Site";
            this.lblWebServiceSite.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // grpLogin
            // 
            this.grpLogin.Controls.Add(this.lnkSignUp);
            this.grpLogin.Controls.Add(this.txtMemberId);
            this.grpLogin.Controls.Add(this.lblMemberID);
            this.grpLogin.Controls.Add(this.txtPassword);
            this.grpLogin.Controls.Add(this.lblPassword);
            this.grpLogin.Location = new System.Drawing.Point(33, 32);
            this.grpLogin.Margin = new System.Windows.Forms.Padding(4);
            this.grpLogin.Name = "grpLogin";
            this.grpLogin.Padding = new System.Windows.Forms.Padding(4);
            this.grpLogin.Size = new System.Drawing.Size(333, 154);
            this.grpLogin.TabIndex = 0;
            this.grpLogin.TabStop = false;
            this.grpLogin.Text = "Login";
            // 
            // txtMemberId
            // 
            this.txtMemberId.Location = new System.Drawing.Point(129, 29);
            this.txtMemberId.Margin = new System.Windows.Forms.Padding(4);
            this.txtMemberId.MaxLength = 20;
            this.txtMemberId.Name = "txtMemberId";
            this.txtMemberId.Size = new System.Drawing.Size(171, 22);
            this.txtMemberId.TabIndex = 2;
            this.txtMemberId.TextChanged += new System.EventHandler(this.common_control_changed);
            // 
            // lblMemberID
            // 
            this.lblMemberID.AutoSize = true;
            this.lblMemberID.Location = new System.Drawing.Point(24, 32);
            this.lblMemberID.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblMemberID.Name = "lblMemberID";
            this.lblMemberID.Size = new System.Drawing.Size(97, 17);
            this.lblMemberID.TabIndex = 1;
            this.lblMemberID.Text = "brabeTro ID:";
            // 
            // txtPassword
            // 
            this.txtPassword.Location = new System.Drawing.Point(129, 68);
            this.txtPassword.Margin = new System.Windows.Forms.Padding(4);
            this.txtPassword.MaxLength = 12;
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.PasswordChar = '*';
            this.txtPassword.Size = new System.Drawing.Size(171, 22);
            this.txtPassword.TabIndex = 4;
            this.txtPassword.TextChanged += new System.EventHandler(this.common_control_changed);
            // 
            // lblPassword
            // 
            this.lblPassword.AutoSize = true;
            this.lblPassword.Location = new System.Drawing.Point(24, 71);
            this.lblPassword.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblPassword.Name = "lblPassword";
            this.lblPassword.Size = new System.Drawing.Size(73, 17);
            this.lblPassword.TabIndex = 3;
            this.lblPassword.Text = "Password:";
            // 
            // tab1
            // 
            this.tab1.Controls.Add(this.tabGeneral);
            this.tab1.Controls.Add(this.tabAppointment);
            this.tab1.Controls.Add(this.tabAlerts);
            this.tab1.Controls.Add(this.tabInboxAlert);
            this.tab1.Controls.Add(this.tabMyDevice);
            this.tab1.Controls.Add(this.tabContactDevice);
            this.tab1.ImageList = this.imageList1;
            this.tab1.Location = new System.Drawing.Point(7, 16);
            this.tab1.Margin = new System.Windows.Forms.Padding(4);
            this.tab1.Name = "tab1";
            this.tab1.SelectedIndex = 0;
            this.tab1.Size = new System.Drawing.Size(900, 533);
            this.tab1.TabIndex = 1;
            this.tab1.Selected += new System.Windows.Forms.TabControlEventHandler(this.tab1_Selected);
            // 
            // tabAppointment
            // 
            this.tabAppointment.Controls.Add(this.wbAppointmentHelp);
            this.tabAppointment.Controls.Add(this.chkAutoSync);
            this.tabAppointment.Controls.Add(this.grpOptionalFields);
            this.tabAppointment.Controls.Add(this.lblAutoSyncOn);
            this.tabAppointment.Controls.Add(this.grpRecurring);
            this.tabAppointment.ImageIndex = 1;
            this.tabAppointment.Location = new System.Drawing.Point(4, 25);
            this.tabAppointment.Name = "tabAppointment";
            this.tabAppointment.Padding = new System.Windows.Forms.Padding(3);
            this.tabAppointment.Size = new System.Drawing.Size(892, 504);
            this.tabAppointment.TabIndex = 6;
            this.tabAppointment.Text = "Appointment ";
            this.tabAppointment.UseVisualStyleBackColor = true;
            // 
            // wbAppointmentHelp
            // 
            this.wbAppointmentHelp.Location = new System.Drawing.Point(432, 32);
            this.wbAppointmentHelp.MinimumSize = new System.Drawing.Size(20, 20);
            this.wbAppointmentHelp.Name = "wbAppointmentHelp";
            this.wbAppointmentHelp.Size = new System.Drawing.Size(432, 445);
            this.wbAppointmentHelp.TabIndex = 31;
            // 
            // grpOptionalFields
            // 
            this.grpOptionalFields.Controls.Add(this.lblAppointmentStartFieldNote);
            this.grpOptionalFields.Controls.Add(this.chkAppointmentBody);
            this.grpOptionalFields.Controls.Add(this.lblAppointmentSubjectFieldNote);
            this.grpOptionalFields.Controls.Add(this.chkAppointmentImportance);
            this.grpOptionalFields.Controls.Add(this.chkAppointmentLocation);
            this.grpOptionalFields.Controls.Add(this.chkAppointmentEndTime);
            this.grpOptionalFields.Location = new System.Drawing.Point(33, 71);
            this.grpOptionalFields.Margin = new System.Windows.Forms.Padding(4);
            this.grpOptionalFields.Name = "grpOptionalFields";
            this.grpOptionalFields.Padding = new System.Windows.Forms.Padding(4);
            this.grpOptionalFields.Size = new System.Drawing.Size(287, 157);
            this.grpOptionalFields.TabIndex = 9;
            this.grpOptionalFields.TabStop = false;
            this.grpOptionalFields.Text = "To Include Appointment Fields";
            // 
            // chkAppointmentImportance
            // 
            this.chkAppointmentImportance.AutoSize = true;
            this.chkAppointmentImportance.Location = new System.Drawing.Point(24, 108);
            this.chkAppointmentImportance.Name = "chkAppointmentImportance";
            this.chkAppointmentImportance.Size = new System.Drawing.Size(100, 21);
            this.chkAppointmentImportance.TabIndex = 12;
            this.chkAppointmentImportance.Text = "Importance";
            this.chkAppointmentImportance.UseVisualStyleBackColor = true;
            this.chkAppointmentImportance.CheckedChanged += new System.EventHandler(this.common_control_changed);
            // 
            // chkAppointmentLocation
            // 
            this.chkAppointmentLocation.AutoSize = true;
            this.chkAppointmentLocation.Location = new System.Drawing.Point(24, 69);
            this.chkAppointmentLocation.Name = "chkAppointmentLocation";
            this.chkAppointmentLocation.Size = new System.Drawing.Size(84, 21);
            this.chkAppointmentLocation.TabIndex = 11;
            this.chkAppointmentLocation.Text = "Location";
            this.chkAppointmentLocation.UseVisualStyleBackColor = true;
            this.chkAppointmentLocation.CheckedChanged += new System.EventHandler(this.common_control_changed);
            // 
            // chkAppointmentEndTime
            // 
            this.chkAppointmentEndTime.AutoSize = true;
            this.chkAppointmentEndTime.Location = new System.Drawing.Point(24, 30);
            this.chkAppointmentEndTime.Name = "chkAppointmentEndTime";
            this.chkAppointmentEndTime.Size = new System.Drawing.Size(90, 21);
            this.chkAppointmentEndTime.TabIndex = 10;
            this.chkAppointmentEndTime.Text = "End Time";
            this.chkAppointmentEndTime.UseVisualStyleBackColor = true;
            this.chkAppointmentEndTime.CheckedChanged += new System.EventHandler(this.common_control_changed);
            // 
            // lblAutoSyncOn
            // 
            this.lblAutoSyncOn.ForeColor = System.Drawing.Color.Maroon;
            this.lblAutoSyncOn.Location = new System.Drawing.Point(77, 460);
            this.lblAutoSyncOn.Name = "lblAutoSyncOn";
            this.lblAutoSyncOn.Size = new System.Drawing.Size(161, 17);
            this.lblAutoSyncOn.TabIndex = 19;
            this.lblAutoSyncOn.Text = "*** Auto Sync is off ***";
            this.lblAutoSyncOn.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // grpRecurring
            // 
            this.grpRecurring.Controls.Add(this.rbAjustRecurrenceDifference);
            this.grpRecurring.Controls.Add(this.rbDoNotResolveRecurrenceDifference);
            this.grpRecurring.Controls.Add(this.label4);
            this.grpRecurring.Controls.Add(this.label3);
            this.grpRecurring.Controls.Add(this.nudDefaultRecurrence);
            this.grpRecurring.Location = new System.Drawing.Point(33, 256);
            this.grpRecurring.Margin = new System.Windows.Forms.Padding(4);
            this.grpRecurring.Name = "grpRecurring";
            this.grpRecurring.Padding = new System.Windows.Forms.Padding(4);
            this.grpRecurring.Size = new System.Drawing.Size(287, 176);
            this.grpRecurring.TabIndex = 3;
            this.grpRecurring.TabStop = false;
            this.grpRecurring.Text = "Recurrence Difference Resolution";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(109, 132);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(79, 17);
            this.label4.TabIndex = 8;
            this.label4.Text = "occurrence";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(43, 86);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(210, 34);
            this.label3.TabIndex = 6;
            this.label3.Text = "When End Date is not specified,\r\nadjust to \"End After\":";
            // 
            // nudDefaultRecurrence
            // 
            this.nudDefaultRecurrence.Location = new System.Drawing.Point(43, 129);
            this.nudDefaultRecurrence.Maximum = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.nudDefaultRecurrence.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudDefaultRecurrence.Name = "nudDefaultRecurrence";
            this.nudDefaultRecurrence.Size = new System.Drawing.Size(46, 22);
            this.nudDefaultRecurrence.TabIndex = 7;
            this.nudDefaultRecurrence.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.nudDefaultRecurrence.ValueChanged += new System.EventHandler(this.common_control_changed);
            // 
            // cmdHelp
            // 
            this.cmdHelp.Enabled = false;
            this.cmdHelp.Location = new System.Drawing.Point(787, 569);
            this.cmdHelp.Margin = new System.Windows.Forms.Padding(4);
            this.cmdHelp.Name = "cmdHelp";
            this.cmdHelp.Size = new System.Drawing.Size(77, 32);
            this.cmdHelp.TabIndex = 103;
            this.cmdHelp.Text = "&Help";
            this.cmdHelp.UseVisualStyleBackColor = true;
            this.cmdHelp.Click += new System.EventHandler(this.cmdHelp_Click);
            // 
            // SetupForm
            // 
            this.AcceptButton = this.cmdOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.CancelButton = this.cmdCancel;
            this.ClientSize = new System.Drawing.Size(914, 621);
            this.Controls.Add(this.cmdHelp);
            this.Controls.Add(this.lblDynamicHelp);
            this.Controls.Add(this.tab1);
            this.Controls.Add(this.cmdCancel);
            this.Controls.Add(this.cmdOK);
            this.Controls.Add(this.cmdApply);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Location = new System.Drawing.Point(100, 100);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SetupForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Options";
            this.Load += new System.EventHandler(this.SetupForm_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.SetupForm_FormClosing);
            this.tabContactDevice.ResumeLayout(false);
            this.tabContactDevice.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picGeneralHelp)).EndInit();
            this.grpBySmsPlus.ResumeLayout(false);
            this.grpBySmsPlus.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picSmsPlusHelp)).EndInit();
            this.grpByFax.ResumeLayout(false);
            this.grpByFax.PerformLayout();
            this.grpByIm.ResumeLayout(false);
            this.grpByIm.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picImHelp)).EndInit();
            this.grpByEmail.ResumeLayout(false);
            this.grpByEmail.PerformLayout();
            this.grpByPhone.ResumeLayout(false);
            this.grpByPhone.PerformLayout();
            this.tabMyDevice.ResumeLayout(false);
            this.tabMyDevice.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.grpFax.ResumeLayout(false);
            this.grpFax.PerformLayout();
            this.grpIM.ResumeLayout(false);
            this.grpIM.PerformLayout();
            this.grpEmail.ResumeLayout(false);
            this.grpEmail.PerformLayout();
            this.grpCell.ResumeLayout(false);
            this.grpCell.PerformLayout();
            this.grpPhone.ResumeLayout(false);
            this.grpPhone.PerformLayout();
            this.tabInboxAlert.ResumeLayout(false);
            this.tabInboxAlert.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gvEmailSubject)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvEmailSender)).EndInit();
            this.grpEmailBodyFilter.ResumeLayout(false);
            this.grpEmailBodyFilter.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudEmailBodyLength)).EndInit();
            this.tabAlerts.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picHelpAlertStatus)).EndInit();
            this.grpNameEmailUsed.ResumeLayout(false);
            this.grpNameEmailUsed.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picHelpPreferNameEmail)).EndInit();
            this.grpWhatToAlert.ResumeLayout(false);
            this.grpWhatToAlert.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picHelpOldAppointments)).EndInit();
            this.grpAlertMonitor.ResumeLayout(false);
            this.grpAlertMonitor.PerformLayout();
            this.grpAlertFrenquency.ResumeLayout(false);
            this.grpAlertFrenquency.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picTimeRangeHelp)).EndInit();
            this.tabGeneral.ResumeLayout(false);
            this.grpLogin.ResumeLayout(false);
            this.grpLogin.PerformLayout();
            this.tab1.ResumeLayout(false);
            this.tabAppointment.ResumeLayout(false);
            this.tabAppointment.PerformLayout();
            this.grpOptionalFields.ResumeLayout(false);
            this.grpOptionalFields.PerformLayout();
            this.grpRecurring.ResumeLayout(false);
            this.grpRecurring.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudDefaultRecurrence)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button cmdOK;
        private System.Windows.Forms.Button cmdCancel;
        private System.Windows.Forms.Button cmdApply;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.Label lblDynamicHelp;
        private System.Windows.Forms.TabPage tabContactDevice;
        private System.Windows.Forms.Label lblContactsDevicesTitle;
        private System.Windows.Forms.PictureBox picGeneralHelp;
        private System.Windows.Forms.GroupBox grpBySmsPlus;
        private System.Windows.Forms.PictureBox picSmsPlusHelp;
        private System.Windows.Forms.CheckBox chkContactSmsPlus;
        private System.Windows.Forms.GroupBox grpByFax;
        private System.Windows.Forms.CheckBox chkContactOtherFax;
        private System.Windows.Forms.CheckBox chkContactBusinessFax;
        private System.Windows.Forms.CheckBox chkContactHomeFax;
        private System.Windows.Forms.GroupBox grpByIm;
        private System.Windows.Forms.PictureBox picImHelp;
        private System.Windows.Forms.CheckBox chkContactIm;
        private System.Windows.Forms.GroupBox grpByEmail;
        private System.Windows.Forms.CheckBox chkContactEmail3;
        private System.Windows.Forms.CheckBox chkContactEmail2;
        private System.Windows.Forms.CheckBox chkContactEmail;
        private System.Windows.Forms.GroupBox grpByPhone;
        private System.Windows.Forms.CheckBox chkContactPrimaryPhone;
        private System.Windows.Forms.CheckBox chkContactCarPhone;
        private System.Windows.Forms.CheckBox chkContactOtherPhone;
        private System.Windows.Forms.CheckBox chkContactCompanyPhone;
        private System.Windows.Forms.CheckBox chkContactCallbackPhone;
        private System.Windows.Forms.CheckBox chkContactAssistantPhone;
        private System.Windows.Forms.CheckBox chkContactBusinessPhone2;
        private System.Windows.Forms.CheckBox chkContactBusinessPhone;
        private System.Windows.Forms.CheckBox chkContactMobilePhone;
        private System.Windows.Forms.CheckBox chkContactHomePhone2;
        private System.Windows.Forms.CheckBox chkContactHomePhone;
        private System.Windows.Forms.TabPage tabMyDevice;
        private System.Windows.Forms.Label lblMyDevicesTitle;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.CheckBox chkMySmsPlus2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtMyCellNumber2;
        private System.Windows.Forms.CheckBox chkMyCell2;
        private System.Windows.Forms.GroupBox grpFax;
        private System.Windows.Forms.CheckBox chkMyFax;
        private System.Windows.Forms.TextBox txtMyFaxNumber;
        private System.Windows.Forms.GroupBox grpIM;
        private System.Windows.Forms.TextBox txtMyIMYahooMessengerId;
        private System.Windows.Forms.CheckBox chkMyIMYahoo;
        private System.Windows.Forms.TextBox txtMyIMMsnMessengerAccount;
        private System.Windows.Forms.CheckBox chkMyIMMsn;
        private System.Windows.Forms.TextBox txtMyIMAimScreenName;
        private System.Windows.Forms.CheckBox chkMyIMAim;
        private System.Windows.Forms.GroupBox grpEmail;
        private System.Windows.Forms.CheckBox chkMyEmail2;
        private System.Windows.Forms.TextBox txtMyEmailAccount2;
        private System.Windows.Forms.CheckBox chkMyEmail1;
        private System.Windows.Forms.TextBox txtMyEmailAccount1;
        private System.Windows.Forms.GroupBox grpCell;
        private System.Windows.Forms.CheckBox chkMySmsPlus1;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.CheckBox chkMyCell1;
        private System.Windows.Forms.TextBox txtMyCellNumber1;
        private System.Windows.Forms.GroupBox grpPhone;
        private System.Windows.Forms.CheckBox chkMyPhone2;
        private System.Windows.Forms.TextBox txtMyPhoneNumber2;
        private System.Windows.Forms.CheckBox chkMyPhone1;
        private System.Windows.Forms.TextBox txtMyPhoneNumber1;
        private System.Windows.Forms.Label lblRemindMeBy;
        private System.Windows.Forms.TabPage tabInboxAlert;
        private System.Windows.Forms.GroupBox grpEmailBodyFilter;
        private System.Windows.Forms.Label lblUnit;
        private System.Windows.Forms.Label lblEmailBodyLength;
        private System.Windows.Forms.NumericUpDown nudEmailBodyLength;
        private System.Windows.Forms.CheckBox chkEmailSenderFilter;
        private System.Windows.Forms.TabPage tabAlerts;
        private System.Windows.Forms.GroupBox grpNameEmailUsed;
        private System.Windows.Forms.ComboBox ddlDisplayEmail;
        private System.Windows.Forms.Label lblDisplayName;
        private System.Windows.Forms.ComboBox ddlDisplayName;
        private System.Windows.Forms.Label lblDisplayEmail;
        private System.Windows.Forms.GroupBox grpWhatToAlert;
        private System.Windows.Forms.LinkLabel lnkInboxAlertSetting;
        private System.Windows.Forms.CheckBox chkSendInboxAlert;
        private System.Windows.Forms.CheckBox chkSendTaskAlert;
        private System.Windows.Forms.CheckBox chkSendAppointmentAlert;
        private System.Windows.Forms.GroupBox grpAlertMonitor;
        private System.Windows.Forms.RadioButton rbShowAlertMonitorOnly;
        private System.Windows.Forms.RadioButton rbShowAlertMonitorAlways;
        private System.Windows.Forms.GroupBox grpAlertFrenquency;
        private System.Windows.Forms.Label lblAlertPeriod;
        private System.Windows.Forms.PictureBox picTimeRangeHelp;
        private System.Windows.Forms.RadioButton rbSendAlertAlways;
        private System.Windows.Forms.Label lblDash;
        private System.Windows.Forms.DateTimePicker dtpEndTime;
        private System.Windows.Forms.DateTimePicker dtpBeginTime;
        private System.Windows.Forms.RadioButton rbSendAlertAtPeriod;
        private System.Windows.Forms.ComboBox ddlIdleTime;
        private System.Windows.Forms.RadioButton rbSendAlertWhenIdle;
        private System.Windows.Forms.TabPage tabGeneral;
        private System.Windows.Forms.Label lblWebServiceSite;
        private System.Windows.Forms.GroupBox grpLogin;
        private System.Windows.Forms.TextBox txtMemberId;
        private System.Windows.Forms.Label lblMemberID;
        private System.Windows.Forms.TextBox txtPassword;
        private System.Windows.Forms.Label lblPassword;
        private System.Windows.Forms.TabControl tab1;
        private System.Windows.Forms.TabPage tabAppointment;
        private System.Windows.Forms.GroupBox grpRecurring;
        private System.Windows.Forms.CheckBox chkAutoSync;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.NumericUpDown nudDefaultRecurrence;
        private System.Windows.Forms.Label lblAlertsOn;
        private System.Windows.Forms.Label lblAutoSyncOn;
        private System.Windows.Forms.GroupBox grpOptionalFields;
        private System.Windows.Forms.CheckBox chkAppointmentLocation;
        private System.Windows.Forms.CheckBox chkAppointmentEndTime;
        private System.Windows.Forms.CheckBox chkAppointmentImportance;
        private System.Windows.Forms.RadioButton rbAjustRecurrenceDifference;
        private System.Windows.Forms.RadioButton rbDoNotResolveRecurrenceDifference;
        private System.Windows.Forms.PictureBox picHelpOldAppointments;
        private System.Windows.Forms.PictureBox picHelpAlertStatus;
        private System.Windows.Forms.CheckBox chkAppointmentBody;
        private System.Windows.Forms.Label lblAppointmentSubjectFieldNote;
        private System.Windows.Forms.Label lblAppointmentStartFieldNote;
        private System.Windows.Forms.PictureBox picHelpPreferNameEmail;
        private System.Windows.Forms.LinkLabel lnkSignUp;
        private System.Windows.Forms.WebBrowser wbAppointmentHelp;
        private System.Windows.Forms.WebBrowser wbLoginHelp;
        private System.Windows.Forms.Button cmdHelp;
        private System.Windows.Forms.CheckBox chkEmailSubjectFilter;
        private System.Windows.Forms.DataGridView gvEmailSender;
        private System.Windows.Forms.DataGridView gvEmailSubject;
        private System.Windows.Forms.DataGridViewTextBoxColumn SenderName;
        private System.Windows.Forms.DataGridViewTextBoxColumn SenderEmailAddress;
        private System.Windows.Forms.Label lblTotalSubject;
        private System.Windows.Forms.Label lblTotalEmailAddress;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSubject;
    }
}
