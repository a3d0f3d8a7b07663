/*
 * Static helpers for the add-in: building the AlertWS.License credential sent with web service
 * calls, MD5 hex hashing, error reporting, date and install-path helpers, and opening Outlook
 * items or forms. The MAC address is looked up once, when the class initializes, and reused in
 * every license built. BuildLicense, IsOutlook2003 and ShowOutlookItem read
 * Globals.ThisAddIn.Application, so they need the add-in loaded.
 */
using System;
using System.Net.NetworkInformation;
using System.Reflection;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;
using Microsoft.Office.Interop.Outlook;
using Application = Microsoft.Office.Interop.Outlook.Application;
using Microsoft.Win32;

namespace oAlert2003
{
    class Utility
    {
        /// <summary>
        /// Runs on first use of Utility; stays null when no network adapter is up.
        /// </summary>
        private static string macAddress = GetMacAddress();

        public static string GetMd5Hash(string input)
        {
            MD5 md5Hash = new MD5CryptoServiceProvider();
            // Encoding.Default is the machine's ANSI code page, so non-ASCII input may hash
            // differently on machines with other code pages; the result is always 32 lowercase hex
            // characters.
            byte[] data = md5Hash.ComputeHash(Encoding.Default.GetBytes(input));
            StringBuilder sBuilder = new StringBuilder();
            for (int i = 0; i < data.Length; i++)
            {
                // "x2" pads each byte to two lowercase hex digits, e.g. 10 becomes "0a".
                sBuilder.Append(data[i].ToString("x2"));
            }
            return sBuilder.ToString();
        }

        public static AlertWS.License BuildLicense()
        {
            return BuildLicense(DefaultSetting.GetMemberIdSetting(), DefaultSetting.GetPasswordSetting());
        }

        public static AlertWS.License BuildLicense(string userId, string password)
        {
            AlertWS.License license = new AlertWS.License();
            license.UserId = userId;
            // The password leaves as its MD5 hex digest, never as the text passed in.
            license.Password = GetMd5Hash(password);
            license.ClientName = "6Channel6";
            license.ClientLicenseCode = "YOUR-CLIENT-LICENSE-CODE";

            Assembly assemblyInfo = Assembly.GetExecutingAssembly();
            string assemblyVersion = assemblyInfo.GetName().Version.ToString();
            // Yields "<assembly name> <assembly version>/<Outlook name> <Outlook version>".
            license.ClientProgramName =
                String.Format("{0} {1}/{2} {3}",
                              assemblyInfo.GetName().Name,
                              assemblyVersion,
                              Globals.ThisAddIn.Application.Name,
                              Globals.ThisAddIn.Application.Version);
            license.ClientProgramVersion = assemblyVersion;
            license.InputChannel = "Outlook";
            license.MacAddress = macAddress;
            return license;
        }

        public static void HandleError(Exception ex, string errorMessage)
        {
            Logger.Write(ex.ToString());
            MessageBox.Show(errorMessage, "6Alert6", MessageBoxButtons.OK, MessageBoxIcon.Hand);
        }

        public static DateTime GetEndOfMonth(DateTime theDate)
        {
            int daysInMonth = DateTime.DaysInMonth(theDate.Year, theDate.Month);
            // Milliseconds are zero, so times within the final second of the month fall after this
            // value; for any day in a leap-year February the result is the 29th at 23:59:59.
            DateTime endOfMonth = new DateTime(theDate.Year, theDate.Month, daysInMonth, 23, 59, 59);
            return endOfMonth;
        }

        public static string GetProgramInstalledLocation()
        {
            string assemblyCodeBase = Assembly.GetExecutingAssembly().GetName().CodeBase;
            int idxEol = assemblyCodeBase.LastIndexOf("/");
            // file:///C:/... keeps the drive letter after the third slash; file:///home/... keeps
            // the leading slash of a rooted path.
            int idxStart = (assemblyCodeBase.Length > 9 && assemblyCodeBase[9] == ':') ? 8 : 7;
            string location = assemblyCodeBase.Substring(idxStart, idxEol - idxStart);
            return location;
        }

        private static string GetMacAddress()
        {
            string macAddress = null;
            NetworkInterface[] adapters = NetworkInterface.GetAllNetworkInterfaces();

            foreach (NetworkInterface adapter in adapters)
            {
                // The first adapter reporting Up, in enumeration order, wins;
                // PhysicalAddress.ToString gives hex digits without separators.
                if (adapter.OperationalStatus == OperationalStatus.Up)
                {
                    macAddress = adapter.GetPhysicalAddress().ToString();
                    break;
                }
            }

            return macAddress;
        }

        public static bool IsOutlook2003()
        {
            // Compares version strings as text: "11.0.8217" sorts before "12." so the result is
            // true, while "12.0.4518" sorts after it.
            return Globals.ThisAddIn.Application.Version.CompareTo("12.") < 0;
        }

        public static void ShowOutlookItem(string entryId, string alertType)
        {
            // Appointment, and any type other than Task or New Mail, looks in the calendar's
            // store.
            OlDefaultFolders df = OlDefaultFolders.olFolderCalendar;
            string itemDesc = AlertType.GetItemDescription(alertType);
            if (alertType == "Task")
            {
                df = OlDefaultFolders.olFolderTasks;
            }
            else if (alertType == "New Mail")
            {
                df = OlDefaultFolders.olFolderInbox;
            }

            Application app = Globals.ThisAddIn.Application;
            NameSpace nameSpace = app.GetNamespace("MAPI");
            MAPIFolder defaultFolder = app.Session.GetDefaultFolder(df);

            try
            {
                // The item is searched in the store holding the default folder of its type.
                object theObject = nameSpace.GetItemFromID(entryId, defaultFolder.StoreID);

                // Alert types other than these three display nothing and show no message.
                switch (alertType)
                {
                    case "Appointment":
                        ((AppointmentItem)theObject).Display(false);
                        break;
                    case "Task":
                        ((TaskItem)theObject).Display(false);
                        break;
                    case "New Mail":
                        ((MailItem)theObject).Display(false);
                        break;
                }
            }
            catch (Exception)
            {
                MessageBox.Show(
                    string.Format("The original {0} item cannot be found", itemDesc),
                    "6Alert6",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Exclamation);
            }
        }

        public static void ShowForm(Form theForm)
        {
            theForm.Show();
            theForm.Activate();
            // Show and Activate do not restore a minimized form, so its window state is reset to
            // bring it back on screen.
            if (theForm.WindowState == FormWindowState.Minimized)
            {
                theForm.WindowState = FormWindowState.Normal;
            }
        }        
    }
}
