using System;
using System.Reflection;
using System.Windows.Forms;
using Notification.Common;

namespace oAlert2003
{
    /// <summary>
    /// Lists the member's alerts of a chosen period, as the service recorded them, with their
    /// delivery status.
    /// </summary>
    public partial class AlertHistoryForm : Form
    {
        /// <summary>
        /// These indexes must match the column order added in InitializeComponent and the cell
        /// order in AddOneRow.
        /// </summary>
        private enum ColumnIndex { EntryId = 0, Sequence = 1, AlertType = 2 };
        private const string NO_ALERTS = "No alerts in this period.";
        private static Form singletonForm = null;

        public AlertHistoryForm()
        {
            InitializeComponent();
            ddlPeriod.Items.AddRange(ReportDate.GetDateOptionList());
            ddlPeriod.SelectedIndex = 0;
        }

        private void AlertHistoryForm_Load(object sender, EventArgs e)
        {
            gvHistory.AlternatingRowsDefaultCellStyle.BackColor = UiSetting.AlternatingRowBackColor;
            gvHistory.ColumnHeadersHeight = this.Font.Height + UiSetting.GRID_HEADER_HEIGHT_COMPENSATION;
        }

        private void AlertHistoryForm_KeyPress(object sender, KeyPressEventArgs e)
        {
            // 27 is Escape; Close goes through FormClosing, so Escape only hides.
            if (27 == e.KeyChar)
            {
                this.Close();
            }
        }

        private void AlertHistoryForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Kept alive, as the Alert Monitor is, so Singleton returns the same window.
            e.Cancel = true;    // stop form being closed 
            this.Hide();    // hide the form instead
        }

        private void cmdShow_Click(object sender, EventArgs e)
        {
            LoadHistory();
        }

        /// <summary>
        /// Fetches the alerts of the period selected in ddlPeriod from the service and lists them.
        /// </summary>
        private void LoadHistory()
        {
            DateTime beginDate = DateTime.Now;
            DateTime endDate = DateTime.Now;
            ReportDate.BuildDateRange(ddlPeriod.SelectedIndex, ref beginDate, ref endDate);

            gvHistory.Rows.Clear();
            lblResult.Text = "";

            AlertWS.OutlookAlertHistory[] histories = null;
            this.Cursor = Cursors.WaitCursor;
            try
            {
                histories = new AlertWS.OutlookConnector().GetOutlookAlertHistory(
                    Utility.BuildLicense(), beginDate, endDate);
            }
            catch (Exception ex)
            {
                // A refused license comes back as a SOAP fault, whose message says why.
                Logger.Write(ex.ToString());
                MessageBox.Show(ex.Message, UiSetting.CAPTION, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }

            if (histories == null || histories.Length == 0)
            {
                lblResult.Text = NO_ALERTS;
                return;
            }

            foreach (AlertWS.OutlookAlertHistory history in histories)
            {
                AddOneRow(history);
            }
            lblResult.Text = string.Format("{0} alert(s) found", histories.Length);
        }

        private void AddOneRow(AlertWS.OutlookAlertHistory history)
        {
            DataGridViewRow dgRow = new DataGridViewRow();

            // The order is significant, should agree with ColumnIndex and the designer
            // hidden column: entryId
            DataGridViewCell dgCellEntryId = new DataGridViewTextBoxCell();
            dgCellEntryId.Value = history.EntryId;
            dgRow.Cells.Add(dgCellEntryId);

            // column: sequence number, a link to the original item
            DataGridViewLinkCell dgCellSequence = new DataGridViewLinkCell();
            dgCellSequence.Value = gvHistory.Rows.Count + 1;
            dgCellSequence.ToolTipText = UiSetting.VIEW_ORIGINAL_MESSAGE;
            dgRow.Cells.Add(dgCellSequence);

            // column: alert type
            DataGridViewCell dgCellAlertType = new DataGridViewTextBoxCell();
            dgCellAlertType.Value = GetAlertTypeName(history.AlertType);
            dgRow.Cells.Add(dgCellAlertType);

            // column: who
            DataGridViewCell dgCellWho = new DataGridViewTextBoxCell();
            dgCellWho.Value = history.Who;
            dgRow.Cells.Add(dgCellWho);

            // column: when
            DataGridViewCell dgCellWhen = new DataGridViewTextBoxCell();
            dgCellWhen.Value = history.AlertDateTime;
            dgRow.Cells.Add(dgCellWhen);

            // column: what
            DataGridViewCell dgCellWhat = new DataGridViewTextBoxCell();
            dgCellWhat.Value = history.Subject;
            dgRow.Cells.Add(dgCellWhat);

            // column: delivery status
            DataGridViewCell dgCellStatus = new DataGridViewTextBoxCell();
            dgCellStatus.Value = GetDeliveryStatusName(history.DeliveryStatus);
            dgRow.Cells.Add(dgCellStatus);

            gvHistory.Rows.Add(dgRow);
        }

        /// <summary>
        /// Maps an AlertTypeCode letter to its AlertType name; an unknown letter is shown as is.
        /// </summary>
        private static string GetAlertTypeName(string alertTypeCode)
        {
            switch (alertTypeCode)
            {
                case AlertTypeCode.Appointment:
                    return AlertType.Appointment;
                case AlertTypeCode.Task:
                    return AlertType.Task;
                case AlertTypeCode.NewMail:
                    return AlertType.NewMail;
            }
            return alertTypeCode;
        }

        /// <summary>
        /// The name of the DeliveryStatusCode constant holding the code; the first declared wins,
        /// so 0 reads Pending. An unknown code is shown as its number.
        /// </summary>
        private static string GetDeliveryStatusName(int deliveryStatusCode)
        {
            foreach (FieldInfo field in typeof(DeliveryStatusCode).GetFields(BindingFlags.Public | BindingFlags.Static))
            {
                if (field.IsLiteral && (int)field.GetRawConstantValue() == deliveryStatusCode)
                    return field.Name;
            }
            return deliveryStatusCode.ToString();
        }

        private void gvHistory_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Only the visible sequence link opens the item; the hidden EntryId cell holds its id.
            if (e.ColumnIndex == (int)ColumnIndex.Sequence && e.RowIndex >= 0)
            {
                string entryId = Convert.ToString(gvHistory[(int)ColumnIndex.EntryId, e.RowIndex].Value);
                string alertType = Convert.ToString(gvHistory[(int)ColumnIndex.AlertType, e.RowIndex].Value);

                Utility.ShowOutlookItem(entryId, alertType);
            }
        }

        private void gvHistory_CellMouseEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex != -1)
                gvHistory.Rows[e.RowIndex].DefaultCellStyle.BackColor = UiSetting.HighlightBackColor;
        }

        private void gvHistory_CellMouseLeave(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex != -1)
            {
                gvHistory.Rows[e.RowIndex].DefaultCellStyle.BackColor =
                    (e.RowIndex % 2 == 0 ? UiSetting.NormalBackColor : UiSetting.AlternatingRowBackColor);
            }
        }

        public static AlertHistoryForm Singleton
        {
            get
            {
                // Created on first use; later calls return that same hidden-or-shown window.
                if (singletonForm == null)
                    singletonForm = new AlertHistoryForm();
                return (AlertHistoryForm)singletonForm;
            }
        }
    }
}
