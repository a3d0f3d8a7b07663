/*
 * Reads the current user's Outlook mail accounts from the registry, one subkey per account under
 * the profile key, telling POP3 from Exchange accounts by each subkey's clsid value.
 * GetOulookAccounts collects lowercased addresses as Hashtable keys, which IsExistingOulookAccount
 * uses for membership tests. GetExistingEmailAccounts fills two DataTables with name/address rows
 * and reports which row matches the saved DisplayName and DisplayEmailAddress settings. When no
 * account matches a saved value, it inserts that value at row 0. Binary registry values become
 * text through RegBinaryToString.
 */
using System;
using System.Text;
using System.Data;
using System.Collections;
using System.DirectoryServices;
using System.Security.Principal;
using Microsoft.Win32;
using oAlert2003.Properties;

namespace oAlert2003
{
    public class EmailAccount
    {
        public const string COLUMN_USER_NAME = "UserName";
        public const string COLUMN_SMTP_ADDRESS = "SmtpAddress";

        private const string KEY_OUTLOOK_ACCOUNT =
            @"Software\Microsoft\Windows NT\CurrentVersion\Windows Messaging Subsystem\Profiles\Outlook\9375CFF0413111d3B88A00104B2A6676";

        /// <summary>
        /// Subkeys whose clsid is neither of these two values are skipped by both readers.
        /// </summary>
        private const string POP3_CLASS_ID = "{ED475411-B0D6-11D2-8C3B-00104B2A6676}";
        private const string EXCHANGE_CLASS_ID = "{ED475414-B0D6-11D2-8C3B-00104B2A6676}";
        private const string NAME_CLASS_ID = "clsid";
        private const string POP3_DISPLAY_NAME = "Display Name";
        private const string POP3_EMAIL = "Email";
        private const string EXCHANGE_IDENTITY_EID = "Identity Eid";
        private const string EXCHANGE_EMAIL = "Account Name";

        public static bool IsExistingOulookAccount(string emailAccount)
        {
            if (string.IsNullOrEmpty(emailAccount)) return false;
            // Keys are stored lowercased, so lowercasing the argument makes the lookup
            // case-insensitive, e.g. "User@Host" finds "user@host".
            return GetOulookAccounts().ContainsKey(emailAccount.ToLower());
        }

        public static Hashtable GetOulookAccounts()
        {
            Hashtable accounts = new Hashtable();
            RegistryKey subKeyOutlookAccount = Registry.CurrentUser.OpenSubKey(KEY_OUTLOOK_ACCOUNT);
            // A user with no Outlook profile has no accounts.
            if (subKeyOutlookAccount == null) return accounts;
            string[] accountKeyNames = subKeyOutlookAccount.GetSubKeyNames();

            foreach (string accountKeyName in accountKeyNames)
            {
                RegistryKey rKey = subKeyOutlookAccount.OpenSubKey(accountKeyName);
                string classId = rKey.GetValue(NAME_CLASS_ID).ToString();
                string emailAddress = null;

                if (classId == POP3_CLASS_ID)
                {
                    emailAddress = RegBinaryToString((byte[]) rKey.GetValue(POP3_EMAIL)).ToLower();
                }
                else if (classId == EXCHANGE_CLASS_ID && rKey.GetValue(EXCHANGE_IDENTITY_EID) != null)
                {
                    emailAddress = RegBinaryToString((byte[]) rKey.GetValue(EXCHANGE_EMAIL)).ToLower();
                }

                // An address found under several subkeys is stored once; the empty value is never
                // read, only the keys matter.
                if (!string.IsNullOrEmpty(emailAddress) && !accounts.ContainsKey(emailAddress))
                {
                    accounts.Add(emailAddress, "");
                }
                rKey.Close();
            }
            subKeyOutlookAccount.Close();

            return accounts;
        }

        /// <summary>
        /// The four columns are added here, so the tables must not already hold columns of these
        /// names; dtName orders name before address, dtEmail address before name. Both positions
        /// come back as -1 when nothing is selected.
        /// </summary>
        public static void GetExistingEmailAccounts(DataTable dtName, DataTable dtEmail, ref int posName, ref int posEmail)
        {
            posName = -1;
            posEmail = -1;
            dtName.Columns.Add(COLUMN_USER_NAME);
            dtName.Columns.Add(COLUMN_SMTP_ADDRESS);
            dtEmail.Columns.Add(COLUMN_SMTP_ADDRESS);
            dtEmail.Columns.Add(COLUMN_USER_NAME);

            // Declared outside the loop, so a subkey of neither type leaves the previous account's
            // values in place for the match checks below.
            string displayName = null;
            string emailAddress = null;

            // Any exception while scanning, including a missing profile key, is logged and ends
            // the scan; rows appended before it stay.
            try
            {
                RegistryKey subKeyOutlookAccount = Registry.CurrentUser.OpenSubKey(KEY_OUTLOOK_ACCOUNT);
                string[] accountKeyNames = subKeyOutlookAccount.GetSubKeyNames();

                foreach (string accountKeyName in accountKeyNames)
                {
                    RegistryKey rKey = subKeyOutlookAccount.OpenSubKey(accountKeyName);
                    string classId = rKey.GetValue(NAME_CLASS_ID).ToString();

                    if (classId == POP3_CLASS_ID)
                    {
                        displayName = RegBinaryToString((byte[]) rKey.GetValue(POP3_DISPLAY_NAME));
                        emailAddress = RegBinaryToString((byte[]) rKey.GetValue(POP3_EMAIL));                        

                        AppendOneRow(dtName, displayName, emailAddress);
                        AppendOneRow(dtEmail, displayName, emailAddress);
                    }
                    else if (classId == EXCHANGE_CLASS_ID && rKey.GetValue(EXCHANGE_IDENTITY_EID) != null)
                    {
                        string userName = WindowsIdentity.GetCurrent().Name.Replace("\\", "/");
                        DirectoryEntry AD = new DirectoryEntry("WinNT://" + userName);
                        if (AD != null && AD.Properties["FullName"].Value != null)
                        {
                            displayName = AD.Properties["FullName"].Value.ToString();
                        }
                        else
                        {
                            string fullName = Encoding.ASCII.GetString((byte[]) rKey.GetValue(EXCHANGE_IDENTITY_EID));
                            // Fallback takes the text after the last "/CN=" in the identity entry
                            // and drops its final character, e.g. "/o=X/CN=abc" plus one trailing
                            // byte gives pos at 'a', length 3, so "abc".
                            int pos = fullName.LastIndexOf("/CN=") + 4;
                            displayName = fullName.Substring(pos, fullName.Length - pos - 1);
                        }                        
                        AD.Dispose();
                        
                        emailAddress = RegBinaryToString((byte[]) rKey.GetValue(EXCHANGE_EMAIL));

                        AppendOneRow(dtName, displayName, emailAddress);
                        AppendOneRow(dtEmail, displayName, emailAddress);
                    }

                    if (null != displayName && !string.IsNullOrEmpty(Settings.Default.DisplayName) &&
                        Settings.Default.DisplayName.Equals(displayName, StringComparison.OrdinalIgnoreCase))
                    {
                        // Each matched account has just been appended to both tables, so the last
                        // row index is its position.
                        posName = dtName.Rows.Count - 1;
                        // Clearing the matched value stops a later subkey of neither type, which
                        // leaves the variables untouched, from re-matching and moving the position
                        // to a row that is not the account.
                        displayName = null;
                    }
                    if (null != emailAddress && !string.IsNullOrEmpty(Settings.Default.DisplayEmailAddress) &&
                        Settings.Default.DisplayEmailAddress.Equals(emailAddress, StringComparison.OrdinalIgnoreCase))
                    {
                        posEmail = dtEmail.Rows.Count - 1;
                        emailAddress = null;
                    }
                    rKey.Close();
                }
                subKeyOutlookAccount.Close();
            }
            catch (Exception e)
            {
                Logger.Write(string.Format("Cannot read registry. Error: {0}", e));
            }

            try
            {
                // A saved selection not found among the accounts is inserted at row 0 and becomes
                // the selection; in dtName the saved name fills both columns.
                if (posName == -1 && !string.IsNullOrEmpty(Settings.Default.DisplayName))
                {
                    PrefixOneRow(dtName, Settings.Default.DisplayName, Settings.Default.DisplayName);
                    posName = 0;
                }
                if (posEmail == -1 && !string.IsNullOrEmpty(Settings.Default.DisplayEmailAddress))
                {
                    // dtEmail's prefixed row pairs the saved name with the saved address.
                    PrefixOneRow(dtEmail, Settings.Default.DisplayName, Settings.Default.DisplayEmailAddress);
                    posEmail = 0;
                }
            }
            catch (Exception e)
            {
                Logger.Write(string.Format("Failed to add previously selected name & email. Error: {0}", e));
            }
        }

        private static void PrefixOneRow(DataTable dt, string name, string emailAddress)
        {
            // InsertAt 0 shifts every existing row down by one.
            dt.Rows.InsertAt(BuildOneRow(dt, name, emailAddress), 0);
        }

        private static void AppendOneRow(DataTable dt, string name, string emailAddress)
        {
            dt.Rows.Add(BuildOneRow(dt, name, emailAddress));
        }

        private static DataRow BuildOneRow(DataTable dt, string name, string emailAddress)
        {
            DataRow row = dt.NewRow();
            row[COLUMN_USER_NAME] = name;
            row[COLUMN_SMTP_ADDRESS] = emailAddress;
            return row;
        }

        private static string RegBinaryToString(byte[] regValue)
        {
            // ASCII-decoding a UTF-16 registry value leaves a NUL after each character; splitting
            // on NUL and joining removes them, e.g. bytes 61 00 62 00 00 00 give "ab". Bytes above
            // 127 decode as '?'.
            return string.Join(string.Empty, Encoding.ASCII.GetString(regValue).Split(new char[] {'\0'}));
        }

        public static string GetUserNameWithoutDomainPrefix()
        {
            string userNameWithDomainPrefix = WindowsIdentity.GetCurrent().Name;
            int idxSepStart = userNameWithDomainPrefix.IndexOf(@"\");
            return idxSepStart > 0 ? userNameWithDomainPrefix.Substring(idxSepStart + 1) : userNameWithDomainPrefix;
        }
    }
}
