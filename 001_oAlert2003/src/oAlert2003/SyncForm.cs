/*
 * Lists appointments from the default Outlook calendar whose start falls in a chosen date range
 * and shows one row per item with a checkbox. Sync then sends each checked item through
 * ReminderConnector and marks the row. Preview stores the restricted item collection in items, and
 * StartSync walks that same collection again, pairing the n-th item with grid row n. The
 * toContinue flag is shared by both loops; Cancel or closing the form clears it, and DoEvents lets
 * those clicks arrive mid-loop.
 */
using System;
using System.Windows.Forms;
using System.Configuration;
using Outlook = Microsoft.Office.Interop.Outlook;
using Office = Microsoft.Office.Core;
using Notification.Common;

namespace oAlert2003
{
    public partial class SyncForm : Form
    {
        #region Variables

        /// <summary>
        /// Set by Singleton and cleared in FormClosing, so at most one SyncForm is open through
        /// that property.
        /// </summary>
        private static Form singletonForm = null;
        /// <summary>
        /// A missing MaxBatchSize setting converts to 0, and then every range that finds any
        /// appointment is refused.
        /// </summary>
        int maxBatchSize = Convert.ToInt32(ConfigurationManager.AppSettings["MaxBatchSize"]);
        /// <summary>
        /// Next state applied by a header click; rows start checked, so the first header click
        /// unchecks all.
        /// </summary>
        bool selectAllRows = true;
        bool toContinue = true;

        /// <summary>
        /// Collection from the last accepted range; StartSync needs Preview to have filled it and
        /// the grid first.
        /// </summary>
        Outlook.Items items = null;
        #endregion

        #region Constructor

        public SyncForm()
        {
            InitializeComponent();
        }

        #endregion

        #region Form Event Handlers

        private void SyncForm_Load(object sender, EventArgs e)
        {
            // Limits are set before Value because a Value outside MinDate to MaxDate throws.
            DateTime maxDate = DateTime.Now.AddYears(GlobalSetting.MAX_YEARS_FROM_NOW);
            dtpBeginDate.MinDate = GlobalSetting.EarliestDate;
            dtpBeginDate.MaxDate = maxDate;
            // Default window starts three months back and ends one day short of three months
            // ahead.
            dtpBeginDate.Value = DateTime.Now.AddMonths(-3);
            dtpEndDate.MinDate = GlobalSetting.EarliestDate;
            dtpEndDate.MaxDate = maxDate;
            dtpEndDate.Value = DateTime.Now.AddMonths(3).AddDays(-1);

            // Shrunk rather than removed, so it still serves as the form's CancelButton and Esc
            // closes the form.
            cmdClose.Width = 1;
            cmdClose.Height = 1;

            searchResultBar.Left = gv.Location.X;
            searchResultBar.Width = gv.Width;
        }
        private void SyncForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Lets the next Singleton call build a fresh form once this one is closing, and stops a
            // list or sync that is still running on its grid.
            singletonForm = null;
            toContinue = false;
        }
        #endregion

        #region Event Handlers for Button Click

        private void cmdPreview_Click(object sender, EventArgs e)
        {
            Preview();
        }
        private void cmdResizeLayout_Click(object sender, EventArgs e)
        {
            ResizeGridLayout();
        }
        private void cmdSync_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Start synchronization. Are you sure?", "6Alert6",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                Cursor = Cursors.WaitCursor;

                // Close and Sync are disabled during the run because DoEvents inside StartSync
                // would otherwise let them fire again.
                cmdClose.Enabled = false;
                cmdCancel.Enabled = true;
                cmdSync.Enabled = false;
                // Repaints the button states before the blocking loop starts.
                System.Windows.Forms.Application.DoEvents();

                toContinue = true; // reset to continue the synchronization
                StartSync();

                // Restored unconditionally once StartSync returns, whether it finished or was
                // cancelled.
                cmdSync.Enabled = true;
                cmdCancel.Enabled = false;
                cmdClose.Enabled = true;

                Cursor = Cursors.Default;
            }
        }
        private void cmdCancel_Click(object sender, EventArgs e)
        {
            toContinue = false; // to halt the synchronization process
        }
        private void cmdClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        #endregion

        #region Event Handlers for Data Grid
        /// <summary>
        /// Ordinals match the order the columns are added to the grid, so these values index cells
        /// directly.
        /// </summary>
        enum ColumnIndex
        {
            Checkbox,
            Start,
            Subject,
            Body,
            Synced,
            ErrorMessage
        }
        private void gv_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == (int)ColumnIndex.Checkbox)
            {
                if (e.RowIndex == -1) // clicked on the column header
                {
                    // Every row gets the new value; single-cell clicks do not change this flag, so
                    // one header click may change nothing visible.
                    selectAllRows = !selectAllRows;
                    for (int i = 0; i < gv.RowCount; i++)
                        gv[(int)ColumnIndex.Checkbox, i].Value = selectAllRows;
                }
                else // clicked on the grid cells
                {
                    // The grid is ReadOnly, so the checkbox is flipped here instead of by the
                    // control; each row's value starts as true.
                    DataGridViewCheckBoxCell cell = ((DataGridViewCheckBoxCell)gv[e.ColumnIndex, e.RowIndex]);
                    cell.Value = !(bool)cell.Value;
                }
            }
        }
        private void gv_CellMouseEnter(object sender, DataGridViewCellEventArgs e)
        {
            // Row -1 is the header and is skipped; only body rows are highlighted.
            if (e.RowIndex != -1)
                gv.Rows[e.RowIndex].DefaultCellStyle.BackColor = UiSetting.HighlightBackColor;
        }
        private void gv_CellMouseLeave(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex != -1)
            {
                // Restores stripes by index: row 0 white, row 1 light grey, row 2 white.
                gv.Rows[e.RowIndex].DefaultCellStyle.BackColor =
                    (e.RowIndex % 2 == 0) ? UiSetting.NormalBackColor : UiSetting.AlternatingRowBackColor;
            }
        }


        #endregion

        #region Utility Functions

        /// <summary>
        /// Add one row to the data grid view
        /// </summary>
        /// <param name="item"></param>
        private void AddOneRow(Outlook.AppointmentItem item)
        {
            DataGridViewRow row = new DataGridViewRow();

            // check box
            DataGridViewCell checkBoxCell = new DataGridViewCheckBoxCell();
            checkBoxCell.Value = true;
            row.Cells.Add(checkBoxCell);

            // start
            DataGridViewCell startCell = new DataGridViewTextBoxCell();
            startCell.Value = item.Start.ToString();
            row.Cells.Add(startCell);

            // subject
            DataGridViewCell subjectCell = new DataGridViewTextBoxCell();
            // Display only: subject is cut to 100 characters and body to 50, and null stays null;
            // sync sends the Outlook item, not these texts.
            subjectCell.Value = item.Subject != null && item.Subject.Length > 100 ?
                item.Subject.Substring(0, 100) : item.Subject;
            row.Cells.Add(subjectCell);

            // body
            DataGridViewCell bodyCell = new DataGridViewTextBoxCell();
            bodyCell.Value = item.Body != null && item.Body.Length > 50 ? item.Body.Substring(0, 50) : item.Body;
            row.Cells.Add(bodyCell);

            gv.Rows.Add(row);
        }

        /// <summary>
        /// Get Appointment items in date range and output results to the grid view
        /// </summary>
        private void Preview()
        {
            try
            {
                Cursor = Cursors.WaitCursor;

                // swap dates if begin date bigger than end date
                if (dtpBeginDate.Value > dtpEndDate.Value)
                {
                    // The pickers are swapped on screen, so the user sees the corrected range.
                    DateTime tmpDate = dtpBeginDate.Value;
                    dtpBeginDate.Value = dtpEndDate.Value;
                    dtpEndDate.Value = tmpDate;
                }
                // The end is made exclusive one day later: with both pickers on day D, the filter
                // covers D up to the start of D+1. The {0:d} short date follows the current
                // culture.
                string filter = string.Format("[Start] >= '{0:d}' and [Start] < '{1:d}'",
                    dtpBeginDate.Value, dtpEndDate.Value.AddDays(1));

                Outlook.NameSpace outlookNamespace = Globals.ThisAddIn.Application.GetNamespace("mapi");
                Outlook.MAPIFolder folder = outlookNamespace.GetDefaultFolder(Outlook.OlDefaultFolders.olFolderCalendar);
                // Kept apart until the range is accepted, so a refused range leaves Sync on the
                // listed rows' items.
                Outlook.Items found = folder.Items.Restrict(filter);

                // Exact DateTime comparison, time parts included.
                lblDateRangeSelected.Text = (dtpBeginDate.Value == dtpEndDate.Value) ?
                    string.Format("{0:MMM d, yyyy}", dtpBeginDate.Value) :
                    string.Format("{0:MMM d, yyyy} - {1:MMM d, yyyy}", dtpBeginDate.Value, dtpEndDate.Value);
                lblFound.Text = found.Count.ToString();

                // With a limit of 200 and 250 found, the warning shows and the method returns;
                // both labels already show the new range while the grid and items keep the old
                // listing.
                if (found.Count > maxBatchSize)
                {
                    Cursor = Cursors.Default;
                    MessageBox.Show("There are too many appointments.\n\nPlease narrow down date range.\n" +
                        string.Format("{0} record(s) at a time.", maxBatchSize),
                        UiSetting.CAPTION, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                items = found;

                // Ascending by start time; StartSync relies on this same order to pair rows with
                // items.
                items.Sort("[Start]", false);
                // Recurring series are listed once rather than as separate occurrences.
                items.IncludeRecurrences = false;

                gv.Rows.Clear();
                toContinue = true; // a Cancel of an earlier sync would otherwise list nothing
                Outlook.AppointmentItem item = (Outlook.AppointmentItem)items.GetFirst();
                while (item != null && toContinue) // toContinue for results pruning
                {
                    AddOneRow(item);
                    // Lets Close be processed mid-list; FormClosing then clears toContinue and
                    // ends the loop.
                    System.Windows.Forms.Application.DoEvents();
                    item = (Outlook.AppointmentItem)items.GetNext();
                }

                Cursor = Cursors.Default;

                // Uses the collection count, so Sync is enabled even when listing stopped early.
                if (items.Count > 0)
                {
                    cmdSync.Enabled = true;
                    ResizeGridLayout();
                }
            }
            catch (Exception ex)
            {
                // Any Outlook or grid failure is logged in full and shown only as a generic
                // message.
                Cursor = Cursors.Default;
                Logger.Write(ex.ToString());
                MessageBox.Show("Something is wrong. Please try again.",
                    "6Alert6", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void ResizeGridLayout()
        {
            this.gv.AutoResizeRows();
            this.gv.AutoResizeColumns();
        }

        private void StartSync()
        {
            int row = 0, syncedCount = 0;
            string returnString = string.Empty;

            Outlook.AppointmentItem item = (Outlook.AppointmentItem)items.GetFirst();
            // Stops at the first of: items exhausted, rows exhausted, or cancellation. Row n is
            // assumed to be the n-th item in sorted order.
            while (item != null && row < this.gv.RowCount && toContinue)
            {
                if (Convert.ToBoolean(this.gv[(int)ColumnIndex.Checkbox, row].Value))
                {
                    // An empty or null result means success; any other text is treated as the
                    // error to show.
                    returnString = (new ReminderConnector().ModifyReminder(item,false));
                    // Written even on success, so an empty result clears an earlier error in that
                    // row.
                    gv[(int)ColumnIndex.ErrorMessage, row].Value = returnString;
                    if (string.IsNullOrEmpty(returnString))
                    {
                        syncedCount++;
                        gv[(int)ColumnIndex.Synced, row].Value = true;
                    }
                }

                System.Windows.Forms.Application.DoEvents();
                // Advances the item cursor for unchecked rows too, keeping items and rows in step.
                item = (Outlook.AppointmentItem)items.GetNext();
                row++;
            }

            // Reset here and again by cmdSync_Click after this returns.
            Cursor = Cursors.Default;

            // finishing message
            if (syncedCount == 0)
                MessageBox.Show("No appointments were copied.",
                    UiSetting.CAPTION, MessageBoxButtons.OK, MessageBoxIcon.Information);
            else
                MessageBox.Show(string.Format("{0} appointment(s) has(ve) been copied OK", syncedCount),
                     UiSetting.CAPTION, MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        #endregion

        /// <summary>
        /// Returns the open form until it starts closing; after that, the next call builds a new
        /// one.
        /// </summary>
        public static Form Singleton
        {
            get
            {
                if (singletonForm == null)
                    singletonForm = new SyncForm();

                return singletonForm;
            }
        }
    }
}
