/*
 * Looks up an Outlook recipient in Active Directory and copies the user's e-mail and phone and fax
 * numbers into a new Outlook contact item. FindContactInAD parses the domain and login id out of
 * the recipient's address, searches the directory for a matching user and fills the contact
 * through GetEntry. EscapeFilterValue protects the search filter built from the parsed login id.
 * Any failure is logged and yields null instead of throwing.
 */
using System;
using System.Text;
using System.DirectoryServices;

namespace oAlert2003
{
    public class ActiveDirectory
    {
        private const string DEVICE_EMAIL = "mail";
        private const string DEVICE_TELEPHONE = "telephoneNumber";
        private const string DEVICE_OTHER_PHONE = "otherTelephone";
        private const string DEVICE_MOBILE = "mobile";
        private const string DEVICE_OTHER_MOBILE = "otherMobile";
        private const string DEVICE_HOME_PHONE = "homePhone";
        private const string DEVICE_OTHER_HOME_PHONE = "otherHomePhone";
        private const string DEVICE_FAX = "facsimileTelephoneNumber";
        private const string DEVICE_OTHER_FAX = "otherFacsimileTelephoneNumber";
        private const string DEVICE_IP_PHONE = "ipPhone";
        private const string DEVICE_OTHER_IP_PHONE = "otherIpPhone";

        /// <summary>
        /// Returns a new, unsaved contact when a directory user is found, or null when none matches
        /// or when any step throws.
        /// </summary>
        public static Microsoft.Office.Interop.Outlook.ContactItem FindContactInAD(Microsoft.Office.Interop.Outlook.Recipient recipient)
        {
            Microsoft.Office.Interop.Outlook.ContactItem mycontact = null;
            string path = recipient.Address;
            string domain = null;
            string loginId = null;

            try
            {
                // The address is split on '/', and the second segment and the last one are both
                // read as "key=value". An address with no '/' throws here and is logged below.
                string[] splitter = path.Split('/');
                // IndexOf gives -1 when a segment has no '=', so adding 1 starts at 0 and the
                // whole segment is kept. For "/o=corp/ou=x/cn=user1", splitter[1] is "o=corp" and
                // the last segment is "cn=user1", which gives domain "corp" and login id "user1".
                int intStartText1 = splitter[1].IndexOf("=") + 1;
                int intStartText2 = splitter[splitter.Length - 1].IndexOf("=") + 1;
                domain = splitter[1].Substring(intStartText1);
                loginId = splitter[splitter.Length - 1].Substring(intStartText2);

                DirectoryEntry entry = new DirectoryEntry(string.Format("LDAP://DC={0},DC=com", domain));
                // The login id is matched against the user's name attribute. It is escaped first
                // so characters such as '*' or '(' are matched literally.
                string filter = string.Format("(&(objectClass=user)(name={0}))", EscapeFilterValue(loginId));
                string[] loadattributes = new string[8] { DEVICE_EMAIL, DEVICE_TELEPHONE, DEVICE_OTHER_PHONE, DEVICE_MOBILE, DEVICE_HOME_PHONE, DEVICE_OTHER_HOME_PHONE, DEVICE_FAX, DEVICE_OTHER_FAX };
                DirectorySearcher search = new DirectorySearcher(entry, filter, loadattributes);
                SearchResult sr = search.FindOne();
                // FindOne returns null when nothing matches. A contact item is created only when a
                // user with at least one loaded property is found.
                if (sr != null && sr.Properties.Count > 0)
                {
                    mycontact = (Microsoft.Office.Interop.Outlook.ContactItem)Globals.ThisAddIn.Application.CreateItem(Microsoft.Office.Interop.Outlook.OlItemType.olContactItem);
                    mycontact.Email1Address = GetEntry(sr, DEVICE_EMAIL);
                    mycontact.PrimaryTelephoneNumber = GetEntry(sr, DEVICE_TELEPHONE);
                    mycontact.OtherTelephoneNumber = GetEntry(sr, DEVICE_OTHER_PHONE);
                    mycontact.MobileTelephoneNumber = GetEntry(sr, DEVICE_MOBILE);
                    mycontact.HomeTelephoneNumber = GetEntry(sr, DEVICE_HOME_PHONE);
                    mycontact.Home2TelephoneNumber = GetEntry(sr, DEVICE_OTHER_HOME_PHONE);
                    mycontact.BusinessFaxNumber = GetEntry(sr, DEVICE_FAX);
                    mycontact.OtherFaxNumber = GetEntry(sr, DEVICE_OTHER_FAX);
                }
                search.Dispose();
                entry.Dispose();
            }
            catch (Exception ex)
            {
                // If parsing fails, loginId and domain may still be null when this message is
                // written.
                Logger.Write(string.Format("Failed to find the contact's login id {0} in the domain {1}. Error:\n{2}", loginId, domain, ex.ToString()));
            }
            return mycontact;
        }
        private static string GetEntry(SearchResult sr, string entry)
        {
            // Multi-valued attributes contribute only their first value. A missing attribute
            // leaves the contact field null.
            return sr.Properties.Contains(entry) ? sr.Properties[entry][0].ToString() : null;
        }
        /// <summary>
        /// Replaces each LDAP filter metacharacter with a backslash and its two-digit hex code, so
        /// "a(b)" becomes "a\28b\29". Null or empty input is returned unchanged.
        /// </summary>
        private static string EscapeFilterValue(string value)
        {
            if (string.IsNullOrEmpty(value))
                return value;
            StringBuilder sb = new StringBuilder(value.Length);
            foreach (char c in value)
            {
                switch (c)
                {
                    case '\\': sb.Append("\\5c"); break;
                    case '*': sb.Append("\\2a"); break;
                    case '(': sb.Append("\\28"); break;
                    case ')': sb.Append("\\29"); break;
                    case '\0': sb.Append("\\00"); break;
                    default: sb.Append(c); break;
                }
            }
            return sb.ToString();
        }
    }
}
