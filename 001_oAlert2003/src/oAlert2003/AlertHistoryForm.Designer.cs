namespace oAlert2003
{
    partial class AlertHistoryForm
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
            System.Windows.Forms.DataGridViewCellStyle headerCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle defaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            this.lblPeriod = new System.Windows.Forms.Label();
            this.ddlPeriod = new System.Windows.Forms.ComboBox();
            this.cmdShow = new System.Windows.Forms.Button();
            this.lblResult = new System.Windows.Forms.Label();
            this.gvHistory = new System.Windows.Forms.DataGridView();
            this.colEntryId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSequence = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAlertType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colWho = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colWhen = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colWhat = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDeliveryStatus = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.gvHistory)).BeginInit();
            this.SuspendLayout();
            // 
            // lblPeriod
            // 
            this.lblPeriod.AutoSize = true;
            this.lblPeriod.Location = new System.Drawing.Point(9, 14);
            this.lblPeriod.Name = "lblPeriod";
            this.lblPeriod.Size = new System.Drawing.Size(40, 13);
            this.lblPeriod.TabIndex = 0;
            this.lblPeriod.Text = "&Period:";
            // 
            // ddlPeriod
            // 
            this.ddlPeriod.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddlPeriod.Location = new System.Drawing.Point(55, 10);
            this.ddlPeriod.Name = "ddlPeriod";
            this.ddlPeriod.Size = new System.Drawing.Size(140, 21);
            this.ddlPeriod.TabIndex = 1;
            this.toolTip1.SetToolTip(this.ddlPeriod, "Period of the alerts to show");
            // 
            // cmdShow
            // 
            this.cmdShow.Location = new System.Drawing.Point(205, 9);
            this.cmdShow.Name = "cmdShow";
            this.cmdShow.Size = new System.Drawing.Size(60, 23);
            this.cmdShow.TabIndex = 2;
            this.cmdShow.Text = "&Show";
            this.toolTip1.SetToolTip(this.cmdShow, "Show the alerts sent in the period");
            this.cmdShow.UseVisualStyleBackColor = true;
            this.cmdShow.Click += new System.EventHandler(this.cmdShow_Click);
            // 
            // lblResult
            // 
            this.lblResult.AutoSize = true;
            this.lblResult.ForeColor = System.Drawing.Color.Teal;
            this.lblResult.Location = new System.Drawing.Point(280, 14);
            this.lblResult.Name = "lblResult";
            this.lblResult.Size = new System.Drawing.Size(0, 13);
            this.lblResult.TabIndex = 3;
            // 
            // gvHistory
            // 
            this.gvHistory.AllowUserToAddRows = false;
            this.gvHistory.AllowUserToOrderColumns = true;
            this.gvHistory.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.gvHistory.BackgroundColor = System.Drawing.Color.White;
            this.gvHistory.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            headerCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            headerCellStyle.BackColor = System.Drawing.SystemColors.Control;
            headerCellStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            headerCellStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            headerCellStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            headerCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gvHistory.ColumnHeadersDefaultCellStyle = headerCellStyle;
            this.gvHistory.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colEntryId,
            this.colSequence,
            this.colAlertType,
            this.colWho,
            this.colWhen,
            this.colWhat,
            this.colDeliveryStatus});
            defaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            defaultCellStyle.BackColor = System.Drawing.SystemColors.Window;
            defaultCellStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            defaultCellStyle.ForeColor = System.Drawing.SystemColors.ControlText;
            defaultCellStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            defaultCellStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            defaultCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gvHistory.DefaultCellStyle = defaultCellStyle;
            this.gvHistory.Location = new System.Drawing.Point(3, 40);
            this.gvHistory.Name = "gvHistory";
            this.gvHistory.ReadOnly = true;
            this.gvHistory.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            this.gvHistory.RowHeadersVisible = false;
            this.gvHistory.RowHeadersWidth = 20;
            this.gvHistory.RowTemplate.Height = 24;
            this.gvHistory.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.gvHistory.ShowEditingIcon = false;
            this.gvHistory.Size = new System.Drawing.Size(723, 323);
            this.gvHistory.TabIndex = 4;
            this.gvHistory.CellMouseLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.gvHistory_CellMouseLeave);
            this.gvHistory.CellMouseEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.gvHistory_CellMouseEnter);
            this.gvHistory.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gvHistory_CellContentClick);
            // 
            // colEntryId
            // 
            this.colEntryId.HeaderText = "EntryId";
            this.colEntryId.Name = "colEntryId";
            this.colEntryId.ReadOnly = true;
            this.colEntryId.Visible = false;
            // 
            // colSequence
            // 
            this.colSequence.HeaderText = "#";
            this.colSequence.Name = "colSequence";
            this.colSequence.ReadOnly = true;
            this.colSequence.ToolTipText = "Alert Sequence";
            this.colSequence.Width = 40;
            // 
            // colAlertType
            // 
            this.colAlertType.HeaderText = "Alert Source";
            this.colAlertType.Name = "colAlertType";
            this.colAlertType.ReadOnly = true;
            // 
            // colWho
            // 
            this.colWho.HeaderText = "Who";
            this.colWho.Name = "colWho";
            this.colWho.ReadOnly = true;
            this.colWho.ToolTipText = "To/From who";
            this.colWho.Width = 150;
            // 
            // colWhen
            // 
            this.colWhen.HeaderText = "When";
            this.colWhen.Name = "colWhen";
            this.colWhen.ReadOnly = true;
            this.colWhen.ToolTipText = "Alert Time";
            this.colWhen.Width = 150;
            // 
            // colWhat
            // 
            this.colWhat.HeaderText = "Subject";
            this.colWhat.Name = "colWhat";
            this.colWhat.ReadOnly = true;
            this.colWhat.Width = 180;
            // 
            // colDeliveryStatus
            // 
            this.colDeliveryStatus.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colDeliveryStatus.HeaderText = "Delivery Status";
            this.colDeliveryStatus.Name = "colDeliveryStatus";
            this.colDeliveryStatus.ReadOnly = true;
            // 
            // toolTip1
            // 
            this.toolTip1.AutoPopDelay = 5000;
            this.toolTip1.InitialDelay = 1000;
            this.toolTip1.ReshowDelay = 100;
            // 
            // AlertHistoryForm
            // 
            this.AcceptButton = this.cmdShow;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(729, 366);
            this.Controls.Add(this.gvHistory);
            this.Controls.Add(this.lblResult);
            this.Controls.Add(this.cmdShow);
            this.Controls.Add(this.ddlPeriod);
            this.Controls.Add(this.lblPeriod);
            this.KeyPreview = true;
            this.Name = "AlertHistoryForm";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Show;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Alert History";
            this.Load += new System.EventHandler(this.AlertHistoryForm_Load);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.AlertHistoryForm_KeyPress);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.AlertHistoryForm_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.gvHistory)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label lblPeriod;
        private System.Windows.Forms.ComboBox ddlPeriod;
        private System.Windows.Forms.Button cmdShow;
        private System.Windows.Forms.Label lblResult;
        private System.Windows.Forms.DataGridView gvHistory;
        private System.Windows.Forms.DataGridViewTextBoxColumn colEntryId;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSequence;
        private System.Windows.Forms.DataGridViewTextBoxColumn colAlertType;
        private System.Windows.Forms.DataGridViewTextBoxColumn colWho;
        private System.Windows.Forms.DataGridViewTextBoxColumn colWhen;
        private System.Windows.Forms.DataGridViewTextBoxColumn colWhat;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDeliveryStatus;
        private System.Windows.Forms.ToolTip toolTip1;
    }
}
