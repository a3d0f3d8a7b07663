/*
 * Shows a window that gathers one grid row per alert that other code reports through AddOneRow:
 * status icon, sender, time, subject and result. One instance is created on first use of Singleton
 * and reused afterwards. Clicking a row's sequence link reads that row's hidden entry id and its
 * alert source and passes them to Utility.ShowOutlookItem. Toolbar buttons empty the grid or
 * auto-size it, and Escape closes the window.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Office.Interop.Outlook;

namespace oAlert2003
{
    public class AlertMonitorForm : Form
    {
        /// <summary>
        /// Cell positions in gvInfo; they must match both the column order added in
        /// InitializeComponent and the order in which AddOneRow adds cells. AlertSource points at
        /// colAlertType, which holds the alertType argument.
        /// </summary>
        private enum ColumnIndex { EntryId = 0, Sequence = 1, StatusIcon = 2, AlertSource = 3 };
        /// <summary>
        /// Set on the first Singleton read and never cleared here; typed as Form, so Singleton
        /// casts it back.
        /// </summary>
        private static Form singletonForm = null;

        public System.Windows.Forms.DataGridView gvInfo;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.ImageList imlStatus;
        private System.Windows.Forms.DataGridViewTextBoxColumn colEntryId;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSequence;
        private System.Windows.Forms.DataGridViewImageColumn colStatusIcon;
        private System.Windows.Forms.DataGridViewTextBoxColumn colAlertType;
        private System.Windows.Forms.DataGridViewTextBoxColumn colWho;
        private System.Windows.Forms.DataGridViewTextBoxColumn colWhen;
        private System.Windows.Forms.DataGridViewTextBoxColumn colWhat;
        private System.Windows.Forms.DataGridViewTextBoxColumn colResult;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton cmdClearList;
        private System.Windows.Forms.ToolStripButton cmdResizeLayout;
        private System.ComponentModel.IContainer components = null;

        public AlertMonitorForm()
        {
            InitializeComponent();
        }

        private void AlertMonitorForm_Load(object sender, EventArgs e)
        {
            gvInfo.AlternatingRowsDefaultCellStyle.BackColor = UiSetting.AlternatingRowBackColor;
            // Header height is the form font's height plus a fixed compensation from UiSetting.
            gvInfo.ColumnHeadersHeight = this.Font.Height + UiSetting.GRID_HEADER_HEIGHT_COMPENSATION;
            // Puts the grid directly below the toolbar and gives it the remaining client height
            // minus 4 pixels.
            gvInfo.Height = this.ClientSize.Height - this.toolStrip1.Height - 4;
            gvInfo.Top = this.toolStrip1.Top + this.toolStrip1.Height;
        }

        private void AlertMonitorForm_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Character 27 is Escape; KeyPreview, set in InitializeComponent, lets the form see
            // this key while the grid has focus.
            if (27 == e.KeyChar)
            {
                this.Close();
            }
        }

        private void AlertMonitorForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Cancelling keeps the instance alive, so Singleton keeps returning the same window
            // and its rows survive being closed by the user. A session end or an exit closes it.
            if (e.CloseReason != CloseReason.UserClosing)
                return;
            e.Cancel = true;    // stop form being closed 
            this.Hide();    // hide the form instead
        }

        private void cmdClearList_Click(object sender, EventArgs e)
        {
            // Sequence numbers come from Rows.Count, so after clearing, the next alert is numbered
            // 1 again.
            gvInfo.Rows.Clear();
        }

        private void cmdResizeLayout_Click(object sender, EventArgs e)
        {
            gvInfo.AutoResizeRows();
            gvInfo.AutoResizeColumns();
        }

        /// <summary>
        /// RowIndex is -1 for a header click, so only data-row clicks on the sequence link open an
        /// item.
        /// </summary>
        private void gvInfo_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // verify we clicked on column = (int)ColumnIndex.Sequence
            if (e.ColumnIndex == (int)ColumnIndex.Sequence && e.RowIndex >= 0)
            {
                // ToString is called on both cell values, so every row must hold non-null entry id
                // and alert type values.
                string entryId = gvInfo[(int)ColumnIndex.EntryId, e.RowIndex].Value.ToString();
                string alertSource = gvInfo[(int)ColumnIndex.AlertSource, e.RowIndex].Value.ToString();

                Utility.ShowOutlookItem(entryId, alertSource);
            }
        }

        private void gvInfo_CellMouseEnter(object sender, DataGridViewCellEventArgs e)
        {
            // Overrides the row's own style, which takes priority over the alternating style until
            // the mouse leaves.
            if (e.RowIndex != -1)
                gvInfo.Rows[e.RowIndex].DefaultCellStyle.BackColor = UiSetting.HighlightBackColor;
        }

        private void gvInfo_CellMouseLeave(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex != -1)
            {
                // Restores the colour by parity to match AlternatingRowsDefaultCellStyle from
                // Load: row 0 gets NormalBackColor, row 1 gets AlternatingRowBackColor.
                gvInfo.Rows[e.RowIndex].DefaultCellStyle.BackColor =
                    (e.RowIndex % 2 == 0 ? UiSetting.NormalBackColor : UiSetting.AlternatingRowBackColor);
            }
        }

        /// <summary>
        /// Builds the cells one by one in ColumnIndex order, appends the row and makes it current.
        /// It then shows the window, brings it to the front and restores it if it is minimized.
        /// </summary>
        public void AddOneRow(string alertType, string entryId, string who,
            string what, string prompt, bool allOk, bool partialOk)
        {
            DataGridViewRow dgRow = new DataGridViewRow();

            // The order is significant, should agree with the DataGridView designer
            // hidden column: entryId
            DataGridViewCell dgCellEntryId = new DataGridViewTextBoxCell();
            dgCellEntryId.Value = entryId;
            dgRow.Cells.Add(dgCellEntryId);

            // column: sequence number
            DataGridViewLinkCell dgCellSequence = new DataGridViewLinkCell();
            // Numbered from the current count: with 3 rows present, the new row shows 4.
            dgCellSequence.Value = gvInfo.Rows.Count + 1;
            dgCellSequence.ToolTipText = "Click to view the original message";
            dgRow.Cells.Add(dgCellSequence);

            // column: image
            DataGridViewImageCell dgCellImage = new DataGridViewImageCell();
            // allOk takes precedence over partialOk; the Fail icon is used only when both are
            // false.
            if (allOk)
            {
                // A new UtilityForm is created for each row only to fetch its image.
                dgCellImage.Value = new UtilityForm().OKImage;
                dgCellImage.ToolTipText = "OK";
            }
            else if (partialOk)
            {
                dgCellImage.Value = new UtilityForm().PartialOKImage;
                dgCellImage.ToolTipText = "Parial OK. Some devices were skipped.";
            }
            else
            {
                dgCellImage.Value = new UtilityForm().FailImage;
                dgCellImage.ToolTipText = "Fail";
            }
            dgRow.Cells.Add(dgCellImage);    

            // column: alert type
            DataGridViewCell dgCellAlertType = new DataGridViewTextBoxCell();
            dgCellAlertType.Value = alertType;
            dgRow.Cells.Add(dgCellAlertType);

            // column: who
            DataGridViewCell dgCellWho = new DataGridViewTextBoxCell();
            // A sender equal to the configured DisplayName is shown as "yourself".
            dgCellWho.Value = (who == oAlert2003.Properties.Settings.Default.DisplayName ? "yourself" : who);
            dgRow.Cells.Add(dgCellWho);

            // column: when
            DataGridViewCell dgCellWhen = new DataGridViewTextBoxCell();
            // Records when the row was added, not a time taken from the item.
            dgCellWhen.Value = DateTime.Now;
            dgRow.Cells.Add(dgCellWhen);

            // column: what
            DataGridViewCell dgCellWhat = new DataGridViewTextBoxCell();
            dgCellWhat.Value = what;
            dgRow.Cells.Add(dgCellWhat);

            // column: result
            DataGridViewCell dgCellResult = new DataGridViewTextBoxCell();
            dgCellResult.Value = prompt;
            dgRow.Cells.Add(dgCellResult);

            gvInfo.Rows.Add(dgRow);
            // Making the new last row's icon cell current makes the grid scroll to show it.
            gvInfo.CurrentCell = gvInfo[(int)ColumnIndex.StatusIcon, gvInfo.Rows.Count - 1];
            // display
            this.Show();
            // bring it to front; restore form to display first
            this.BringToFront();
            if (this.WindowState == FormWindowState.Minimized)
                this.WindowState = FormWindowState.Normal;
        }

        public static AlertMonitorForm Singleton
        {
            get 
            { 
                // Created lazily on first access; every later call returns the same window.
                if (singletonForm == null)
                    singletonForm = new AlertMonitorForm();
                return (AlertMonitorForm)singletonForm; 
            }
        }

        /// <summary>
        /// Designer layout. The column order added here defines the cell indexes that ColumnIndex
        /// and AddOneRow depend on, and KeyPreview makes the Escape handler work.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle headerCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle defaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AlertMonitorForm));
            this.gvInfo = new System.Windows.Forms.DataGridView();
            this.colEntryId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSequence = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colStatusIcon = new System.Windows.Forms.DataGridViewImageColumn();
            this.colAlertType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colWho = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colWhen = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colWhat = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colResult = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.imlStatus = new System.Windows.Forms.ImageList(this.components);
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.cmdClearList = new System.Windows.Forms.ToolStripButton();
            this.cmdResizeLayout = new System.Windows.Forms.ToolStripButton();
            ((System.ComponentModel.ISupportInitialize)(this.gvInfo)).BeginInit();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // gvInfo
            // 
            this.gvInfo.AllowUserToAddRows = false;
            this.gvInfo.AllowUserToOrderColumns = true;
            this.gvInfo.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.gvInfo.BackgroundColor = System.Drawing.Color.White;
            this.gvInfo.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            headerCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            headerCellStyle.BackColor = System.Drawing.SystemColors.Control;
            headerCellStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            headerCellStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            headerCellStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            headerCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gvInfo.ColumnHeadersDefaultCellStyle = headerCellStyle;
            this.gvInfo.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colEntryId,
            this.colSequence,
            this.colStatusIcon,
            this.colAlertType,
            this.colWho,
            this.colWhen,
            this.colWhat,
            this.colResult});
            defaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            defaultCellStyle.BackColor = System.Drawing.SystemColors.Window;
            defaultCellStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            defaultCellStyle.ForeColor = System.Drawing.SystemColors.ControlText;
            defaultCellStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            defaultCellStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            defaultCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gvInfo.DefaultCellStyle = defaultCellStyle;
            this.gvInfo.Location = new System.Drawing.Point(3, 29);
            this.gvInfo.Margin = new System.Windows.Forms.Padding(7, 8, 7, 8);
            this.gvInfo.Name = "gvInfo";
            this.gvInfo.ReadOnly = true;
            this.gvInfo.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            this.gvInfo.RowHeadersVisible = false;
            this.gvInfo.RowHeadersWidth = 20;
            this.gvInfo.RowTemplate.Height = 24;
            this.gvInfo.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.gvInfo.ShowEditingIcon = false;
            this.gvInfo.Size = new System.Drawing.Size(723, 329);
            this.gvInfo.TabIndex = 4;
            this.gvInfo.CellMouseLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.gvInfo_CellMouseLeave);
            this.gvInfo.CellMouseEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.gvInfo_CellMouseEnter);
            this.gvInfo.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gvInfo_CellContentClick);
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
            this.colSequence.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colSequence.ToolTipText = "Alert Sequence";
            this.colSequence.Width = 40;
            // 
            // colStatusIcon
            // 
            this.colStatusIcon.HeaderText = "Status";
            this.colStatusIcon.Name = "colStatusIcon";
            this.colStatusIcon.ReadOnly = true;
            this.colStatusIcon.ToolTipText = "Alert Status Icon";
            this.colStatusIcon.Width = 50;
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
            this.colWhen.Width = 170;
            // 
            // colWhat
            // 
            this.colWhat.HeaderText = "Subject";
            this.colWhat.Name = "colWhat";
            this.colWhat.ReadOnly = true;
            this.colWhat.Width = 200;
            // 
            // colResult
            // 
            this.colResult.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colResult.HeaderText = "Result";
            this.colResult.Name = "colResult";
            this.colResult.ReadOnly = true;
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
            // imlStatus
            // 
            this.imlStatus.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlStatus.ImageStream")));
            this.imlStatus.TransparentColor = System.Drawing.Color.Transparent;
            this.imlStatus.Images.SetKeyName(0, "status_2_completed.gif");
            this.imlStatus.Images.SetKeyName(1, "status_4_failed.gif");
            // 
            // toolStrip1
            // 
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cmdClearList,
            this.cmdResizeLayout});
            this.toolStrip1.Location = new System.Drawing.Point(3, 4);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Padding = new System.Windows.Forms.Padding(3, 0, 1, 0);
            this.toolStrip1.Size = new System.Drawing.Size(723, 25);
            this.toolStrip1.TabIndex = 5;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // cmdClearList
            // 
            this.cmdClearList.Image = ((System.Drawing.Image)(resources.GetObject("cmdClearList.Image")));
            this.cmdClearList.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.cmdClearList.Name = "cmdClearList";
            this.cmdClearList.Size = new System.Drawing.Size(71, 22);
            this.cmdClearList.Text = "&Clear List";
            this.cmdClearList.ToolTipText = "Clear entire grid";
            this.cmdClearList.Click += new System.EventHandler(this.cmdClearList_Click);
            // 
            // cmdResizeLayout
            // 
            this.cmdResizeLayout.Image = ((System.Drawing.Image)(resources.GetObject("cmdResizeLayout.Image")));
            this.cmdResizeLayout.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.cmdResizeLayout.Name = "cmdResizeLayout";
            this.cmdResizeLayout.Size = new System.Drawing.Size(94, 22);
            this.cmdResizeLayout.Text = "&Resize Layout";
            this.cmdResizeLayout.ToolTipText = "Resize grid's layout; make data fit into grid";
            this.cmdResizeLayout.Click += new System.EventHandler(this.cmdResizeLayout_Click);
            // 
            // AlertMonitorForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(729, 366);
            this.Controls.Add(this.gvInfo);
            this.Controls.Add(this.toolStrip1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(2);
            this.Name = "AlertMonitorForm";
            this.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Show;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Alert Monitor";
            this.Load += new System.EventHandler(this.AlertMonitorForm_Load);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.AlertMonitorForm_KeyPress);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.AlertMonitorForm_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.gvInfo)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
