/*
 * Shows the add-in name and the running assembly's version in a small dialog, reached through
 * Singleton, which keeps one instance in a static field until the form closes.
 */
using System;
using System.Reflection;
using System.Windows.Forms;

namespace oAlert2003 {
    /// <summary>
    /// Shows the add-in's name and its assembly version.
    /// </summary>
    public partial class AboutForm : Form {
        private static Form singletonForm = null;

        public AboutForm() {
            InitializeComponent();
            lblName.Text = AddinSetting.Name;
            lblVersion.Text = "Version " + Assembly.GetExecutingAssembly().GetName().Version.ToString();
        }

        private void AboutForm_FormClosing(object sender, FormClosingEventArgs e) {
            // Cleared so the next Singleton call builds a new form instead of returning the closed
            // one.
            singletonForm = null;
        }

        private void cmdOK_Click(object sender, EventArgs e) {
            Close();
        }

        /// <summary>
        /// A singleton for AboutForm
        /// </summary>
        public static AboutForm Singleton {
            get {
                if (singletonForm == null) singletonForm = new AboutForm();
                return (AboutForm)singletonForm;
            }
        }
    }
}
