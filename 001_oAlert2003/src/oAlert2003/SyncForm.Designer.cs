namespace oAlert2003
{
    partial class SyncForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SyncForm));
            this.dtpEndDate = new System.Windows.Forms.DateTimePicker();
            this.dtpBeginDate = new System.Windows.Forms.DateTimePicker();
            this.lblFrom = new System.Windows.Forms.Label();
            this.lblTo = new System.Windows.Forms.Label();
            this.cmdList = new System.Windows.Forms.Button();
            this.gv = new System.Windows.Forms.DataGridView();
            this.colSelected = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.colStart = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSubject = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colBody = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSyncStatus = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.colError = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cmdClose = new System.Windows.Forms.Button();
            this.lblNote = new System.Windows.Forms.Label();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.cmdSync = new System.Windows.Forms.ToolStripButton();
            this.cmdCancel = new System.Windows.Forms.ToolStripButton();
            this.cmdResizeLayout = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.lblDateRangeSelected = new System.Windows.Forms.ToolStripLabel();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.lblFound = new System.Windows.Forms.ToolStripLabel();
            this.searchResultBar = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.gv)).BeginInit();
            this.toolStrip1.SuspendLayout();
            this.searchResultBar.SuspendLayout();
            this.SuspendLayout();
            // 
            // dtpEndDate
            // 
            this.dtpEndDate.CustomFormat = "";
            this.dtpEndDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpEndDate.Location = new System.Drawing.Point(161, 61);
            this.dtpEndDate.Margin = new System.Windows.Forms.Padding(4);
            this.dtpEndDate.MinDate = new System.DateTime(2006, 1, 1, 0, 0, 0, 0);
            this.dtpEndDate.Name = "dtpEndDate";
            this.dtpEndDate.ShowUpDown = true;
            this.dtpEndDate.Size = new System.Drawing.Size(124, 22);
            this.dtpEndDate.TabIndex = 5;
            this.toolTip1.SetToolTip(this.dtpEndDate, "Latest start date is 5 years from now");
            // 
            // dtpBeginDate
            // 
            this.dtpBeginDate.CustomFormat = "";
            this.dtpBeginDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpBeginDate.Location = new System.Drawing.Point(161, 30);
            this.dtpBeginDate.Margin = new System.Windows.Forms.Padding(4);
            this.dtpBeginDate.MinDate = new System.DateTime(2006, 1, 1, 0, 0, 0, 0);
            this.dtpBeginDate.Name = "dtpBeginDate";
            this.dtpBeginDate.ShowUpDown = true;
            this.dtpBeginDate.Size = new System.Drawing.Size(124, 22);
            this.dtpBeginDate.TabIndex = 2;
            this.toolTip1.SetToolTip(this.dtpBeginDate, "Earliest start date is 1/1/2006");
            this.dtpBeginDate.Value = new System.DateTime(2008, 12, 19, 12, 28, 0, 0);
            // 
            // lblFrom
            // 
            this.lblFrom.AutoSize = true;
            this.lblFrom.Location = new System.Drawing.Point(37, 33);
            this.lblFrom.Name = "lblFrom";
            this.lblFrom.Size = new System.Drawing.Size(113, 17);
            this.lblFrom.TabIndex = 1;
            this.lblFrom.Text = "From Start Time:";
            // 
            // lblTo
            // 
            this.lblTo.AutoSize = true;
            this.lblTo.Location = new System.Drawing.Point(52, 64);
            this.lblTo.Name = "lblTo";
            this.lblTo.Size = new System.Drawing.Size(98, 17);
            this.lblTo.TabIndex = 4;
            this.lblTo.Text = "To Start Time:";
            // 
            // cmdList
            // 
            this.cmdList.Location = new System.Drawing.Point(310, 32);
            this.cmdList.Margin = new System.Windows.Forms.Padding(4);
            this.cmdList.Name = "cmdList";
            this.cmdList.Size = new System.Drawing.Size(53, 50);
            this.cmdList.TabIndex = 8;
            this.cmdList.Text = "&List";
            this.toolTip1.SetToolTip(this.cmdList, "List the appointments started in the date range");
            this.cmdList.UseVisualStyleBackColor = true;
            this.cmdList.Click += new System.EventHandler(this.cmdPreview_Click);
            // 
            // gv
            // 
            this.gv.AllowUserToAddRows = false;
            this.gv.AllowUserToOrderColumns = true;
            this.gv.BackgroundColor = System.Drawing.Color.FromArgb(249, 249, 249);
            this.gv.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gv.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.gv.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gv.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colSelected,
            this.colStart,
            this.colSubject,
            this.colBody,
            this.colSyncStatus,
            this.colError});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.gv.DefaultCellStyle = dataGridViewCellStyle2;
            this.gv.Location = new System.Drawing.Point(3, 175);
            this.gv.Name = "gv";
            this.gv.ReadOnly = true;
            this.gv.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            this.gv.RowHeadersWidth = 5;
            this.gv.RowTemplate.Height = 24;
            this.gv.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.gv.Size = new System.Drawing.Size(836, 513);
            this.gv.TabIndex = 11;
            this.gv.CellMouseLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.gv_CellMouseLeave);
            this.gv.CellMouseEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.gv_CellMouseEnter);
            this.gv.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gv_CellClick);
            // 
            // colSelected
            // 
            this.colSelected.Frozen = true;
            this.colSelected.HeaderText = "To Sync";
            this.colSelected.MinimumWidth = 15;
            this.colSelected.Name = "colSelected";
            this.colSelected.ReadOnly = true;
            this.colSelected.ToolTipText = "Click to select/deselect all rows";
            this.colSelected.Width = 68;
            // 
            // colStart
            // 
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.colStart.DefaultCellStyle = dataGridViewCellStyle3;
            this.colStart.HeaderText = "Start Time";
            this.colStart.MinimumWidth = 150;
            this.colStart.Name = "colStart";
            this.colStart.ReadOnly = true;
            this.colStart.Width = 150;
            // 
            // colSubject
            // 
            this.colSubject.HeaderText = "Subject";
            this.colSubject.MinimumWidth = 50;
            this.colSubject.Name = "colSubject";
            this.colSubject.ReadOnly = true;
            this.colSubject.Width = 235;
            // 
            // colBody
            // 
            this.colBody.HeaderText = "Body";
            this.colBody.MinimumWidth = 50;
            this.colBody.Name = "colBody";
            this.colBody.ReadOnly = true;
            this.colBody.Width = 160;
            // 
            // colSyncStatus
            // 
            this.colSyncStatus.HeaderText = "Synced";
            this.colSyncStatus.Name = "colSyncStatus";
            this.colSyncStatus.ReadOnly = true;
            this.colSyncStatus.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colSyncStatus.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.colSyncStatus.Width = 55;
            // 
            // colError
            // 
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.Red;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.colError.DefaultCellStyle = dataGridViewCellStyle4;
            this.colError.HeaderText = "Error Message";
            this.colError.MinimumWidth = 50;
            this.colError.Name = "colError";
            this.colError.ReadOnly = true;
            this.colError.Width = 160;
            // 
            // cmdClose
            // 
            this.cmdClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdClose.Location = new System.Drawing.Point(3, 0);
            this.cmdClose.Name = "cmdClose";
            this.cmdClose.Size = new System.Drawing.Size(75, 23);
            this.cmdClose.TabIndex = 13;
            this.cmdClose.TabStop = false;
            this.cmdClose.Text = "Close";
            this.cmdClose.UseVisualStyleBackColor = true;
            this.cmdClose.Click += new System.EventHandler(this.cmdClose_Click);
            // 
            // lblNote
            // 
            this.lblNote.AutoSize = true;
            this.lblNote.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblNote.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblNote.ForeColor = System.Drawing.Color.Gray;
            this.lblNote.Location = new System.Drawing.Point(595, 19);
            this.lblNote.Name = "lblNote";
            this.lblNote.Padding = new System.Windows.Forms.Padding(5);
            this.lblNote.Size = new System.Drawing.Size(220, 80);
            this.lblNote.TabIndex = 14;
            this.lblNote.Text = "For reminders created before \r\n6Alert6 was installed, if their \r\nRemind Time are in the future,\r\nthe default devices will be used.";
            // 
            // toolStrip1
            // 
            this.toolStrip1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cmdSync,
            this.cmdCancel,
            this.cmdResizeLayout,
            this.toolStripSeparator1,
            this.lblDateRangeSelected,
            this.toolStripSeparator2,
            this.lblFound});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Padding = new System.Windows.Forms.Padding(7, 6, 0, 6);
            this.toolStrip1.Size = new System.Drawing.Size(723, 43);
            this.toolStrip1.TabIndex = 22;
            // 
            // cmdSync
            // 
            this.cmdSync.Enabled = false;
            this.cmdSync.Image = ((System.Drawing.Image)(resources.GetObject("cmdSync.Image")));
            this.cmdSync.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.cmdSync.Name = "cmdSync";
            this.cmdSync.Size = new System.Drawing.Size(59, 28);
            this.cmdSync.Text = "&Sync";
            this.cmdSync.ToolTipText = "Save selected appointments to brabeTro.com";
            this.cmdSync.Click += new System.EventHandler(this.cmdSync_Click);
            // 
            // cmdCancel
            // 
            this.cmdCancel.Enabled = false;
            this.cmdCancel.Image = ((System.Drawing.Image)(resources.GetObject("cmdCancel.Image")));
            this.cmdCancel.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.cmdCancel.Name = "cmdCancel";
            this.cmdCancel.Size = new System.Drawing.Size(70, 28);
            this.cmdCancel.Text = "&Cancel";
            this.cmdCancel.Click += new System.EventHandler(this.cmdCancel_Click);
            // 
            // cmdResizeLayout
            // 
            this.cmdResizeLayout.Image = ((System.Drawing.Image)(resources.GetObject("cmdResizeLayout.Image")));
            this.cmdResizeLayout.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.cmdResizeLayout.Name = "cmdResizeLayout";
            this.cmdResizeLayout.Size = new System.Drawing.Size(118, 28);
            this.cmdResizeLayout.Text = "&Resize Layout";
            this.cmdResizeLayout.ToolTipText = "Resize grid's layout; make data fit into grid";
            this.cmdResizeLayout.Click += new System.EventHandler(this.cmdResizeLayout_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Margin = new System.Windows.Forms.Padding(30, 0, 30, 0);
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 31);
            // 
            // lblDateRangeSelected
            // 
            this.lblDateRangeSelected.ForeColor = System.Drawing.Color.Maroon;
            this.lblDateRangeSelected.Name = "lblDateRangeSelected";
            this.lblDateRangeSelected.Size = new System.Drawing.Size(144, 28);
            this.lblDateRangeSelected.Text = "Date Range Selected";
            this.lblDateRangeSelected.ToolTipText = "Date Range Selected";
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Margin = new System.Windows.Forms.Padding(30, 0, 30, 0);
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 31);
            // 
            // lblFound
            // 
            this.lblFound.ForeColor = System.Drawing.Color.Teal;
            this.lblFound.Name = "lblFound";
            this.lblFound.Size = new System.Drawing.Size(142, 28);
            this.lblFound.Text = "Appointments Found";
            this.lblFound.ToolTipText = "Appointment(s) Found";
            // 
            // searchResultBar
            // 
            this.searchResultBar.Controls.Add(this.toolStrip1);
            this.searchResultBar.Location = new System.Drawing.Point(3, 129);
            this.searchResultBar.Name = "searchResultBar";
            this.searchResultBar.Size = new System.Drawing.Size(723, 43);
            this.searchResultBar.TabIndex = 23;
            // 
            // SyncForm
            // 
            this.AcceptButton = this.cmdList;
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.CancelButton = this.cmdClose;
            this.ClientSize = new System.Drawing.Size(842, 690);
            this.Controls.Add(this.searchResultBar);
            this.Controls.Add(this.lblNote);
            this.Controls.Add(this.cmdClose);
            this.Controls.Add(this.gv);
            this.Controls.Add(this.cmdList);
            this.Controls.Add(this.lblTo);
            this.Controls.Add(this.lblFrom);
            this.Controls.Add(this.dtpEndDate);
            this.Controls.Add(this.dtpBeginDate);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "SyncForm";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Manual Sync (import Outlook appointments into brabeTro.com)";
            this.Load += new System.EventHandler(this.SyncForm_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.SyncForm_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.gv)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.searchResultBar.ResumeLayout(false);
            this.searchResultBar.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.DateTimePicker dtpEndDate;
        private System.Windows.Forms.DateTimePicker dtpBeginDate;
        private System.Windows.Forms.Label lblFrom;
        private System.Windows.Forms.Label lblTo;
        private System.Windows.Forms.Button cmdList;
        private System.Windows.Forms.DataGridView gv;
        private System.Windows.Forms.Button cmdClose;
        private System.Windows.Forms.Label lblNote;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton cmdSync;
        private System.Windows.Forms.ToolStripButton cmdCancel;
        private System.Windows.Forms.ToolStripButton cmdResizeLayout;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripLabel lblDateRangeSelected;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripLabel lblFound;
        private System.Windows.Forms.DataGridViewCheckBoxColumn colSelected;
        private System.Windows.Forms.DataGridViewTextBoxColumn colStart;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSubject;
        private System.Windows.Forms.DataGridViewTextBoxColumn colBody;
        private System.Windows.Forms.DataGridViewCheckBoxColumn colSyncStatus;
        private System.Windows.Forms.DataGridViewTextBoxColumn colError;
        private System.Windows.Forms.Panel searchResultBar;
    }
}
