// Part of the stand-in Outlook host, which loads the add-in as the VSTO runtime would: the Outlook
// profile's POP3 account, written into HKCU where Outlook 2003 keeps it and EmailAccount reads it.
using System.Text;
using Microsoft.Win32;

namespace OutlookHost
{
    public static class ProfileAccount
    {
        public const string AccountsKey =
            @"Software\Microsoft\Windows NT\CurrentVersion\Windows Messaging Subsystem\Profiles\Outlook\9375CFF0413111d3B88A00104B2A6676";
        public const string AccountSubKey = "00000002";
        public const string Pop3ClassId = "{ED475411-B0D6-11D2-8C3B-00104B2A6676}";

        /// <summary>
        /// Writes the profile's one POP3 account; Outlook stores its strings as NUL-terminated
        /// UTF-16 binary values.
        /// </summary>
        public static void Write(string displayName, string email)
        {
            using (RegistryKey account = Registry.CurrentUser.CreateSubKey(AccountsKey + @"\" + AccountSubKey))
            {
                account.SetValue("clsid", Pop3ClassId, RegistryValueKind.String);
                account.SetValue("Display Name", Encoding.Unicode.GetBytes(displayName + "\0"), RegistryValueKind.Binary);
                account.SetValue("Email", Encoding.Unicode.GetBytes(email + "\0"), RegistryValueKind.Binary);
            }
        }
    }
}
