/*
 * Keeps a static table of Outlook contacts keyed by full name, and uses it to turn a message's
 * recipients into contact items. The static constructor fills the table from the default Contacts
 * folder the first time the class is used. RetriveAllValidContacts then checks each recipient and
 * looks its contact up in the table or, for directory addresses, in Active Directory. It adds new
 * finds to the table and splits each name into first, middle and last parts. A rejected recipient
 * adds a message to the error string and the loop moves on to the next one.
 */
using System;
using System.Collections;
using System.Text;
using Microsoft.Office.Interop.Outlook;
using System.Windows.Forms;
using System.DirectoryServices;

namespace oAlert2003
{
    class ContactHelper
    {
        /// <summary>
        /// Shared by every caller. Keys are FullName strings and values are ContactItem objects.
        /// Each rebuild replaces the whole table with a new one.
        /// </summary>
        static Hashtable _htContact = null;

        static ContactHelper()
        {
            BuildContactLookupTable();
        }

        #region contact
        /// <summary>
        /// Contacts with an empty name are skipped. For a repeated name the first contact stays and
        /// later contacts with the same FullName are dropped.
        /// </summary>
        public static void AddOneEntryIntoContactLookupTable(ContactItem contact)
        {
            if ((!string.IsNullOrEmpty(contact.FullName)) &&
                (!_htContact.ContainsKey(contact.FullName)))
            {
                _htContact.Add(contact.FullName, contact);
            }
        }

        // 把联系人的姓名作检索用的标识
        public static void BuildContactLookupTable()
        {
            // A rebuild also discards contacts that were added earlier from Active Directory.
            _htContact = new Hashtable();

            NameSpace nameSpace = Globals.ThisAddIn.Application.GetNamespace("mapi");
            MAPIFolder folder = nameSpace.GetDefaultFolder(OlDefaultFolders.olFolderContacts);
            // Items of another type, such as a distribution list, are skipped.
            foreach (object folderItem in folder.Items)
            {
                ContactItem contactItem = folderItem as ContactItem;
                if (contactItem != null)
                    AddOneEntryIntoContactLookupTable(contactItem);
            }
        }

        public static ContactItem[] RetriveAllValidContacts(Recipients recipients, out string error)
        {
            StringBuilder errorMsg = new StringBuilder();

            ArrayList contacts = new ArrayList();
            string contactName = null;
            ContactItem foundContact = null;
            bool isResolvedFromActiveDirectory;
            int bracketPos;
            string[] nameParts;

            foreach (Recipient recipient in recipients)
            {
                if ((!recipient.Resolved) || (recipient.Address == null))
                {
                    errorMsg.Append(string.Format("Name \"{0}\" is not in your contcat list.", recipient.Name));
                    continue;
                }

                // A recipient whose display name equals its address has no separate name that
                // could be looked up.
                if (recipient.Name == recipient.Address)
                {
                    errorMsg.Append(string.Format("Name is required for the contact \"{0}\".", recipient.Name));
                    continue;
                }

                if ((recipient.Name == Properties.Settings.Default.DisplayName) ||
                    (recipient.Name == EmailAccount.GetUserNameWithoutDomainPrefix()))
                {
                    errorMsg.Append("Contact is yourself.");
                    continue;
                }

                // An address starting with "/" is treated as coming from the directory, and such a
                // name is used whole.
                isResolvedFromActiveDirectory = recipient.Address.StartsWith("/");
                if (isResolvedFromActiveDirectory)
                {
                    contactName = recipient.Name;
                }
                else
                {
                    // Keeps the text before the space that precedes the bracket. For "Ann Lee
                    // (Sales)", "(" is at 8, so Substring(0, 7) gives "Ann Lee". If "(" is absent,
                    // or at index 0 or 1, the full name is kept.
                    bracketPos = recipient.Name.IndexOf("(") - 1;
                    contactName = bracketPos > 0 ? recipient.Name.Substring(0, bracketPos) : recipient.Name;
                }

                if(UsedContacts.ContainsKey(contactName))
                {
                    foundContact = (ContactItem)UsedContacts[contactName];
                }
                else
                {
                    // Only directory addresses are searched in Active Directory; other names
                    // missing from the table are rejected.
                    if (!isResolvedFromActiveDirectory)
                    {
                        errorMsg.Append(string.Format("Cannot find the contact \"{0}\" in active directory.", recipient.Name));
                        continue;
                    }

                    foundContact = ActiveDirectory.FindContactInAD(recipient);
                    if (foundContact == null)
                    {
                        errorMsg.Append(string.Format("Name \"{0}\" is not in your contcat list.", recipient.Name));
                        continue;
                    }
                    // FullName is overwritten with the derived name before caching, so that name
                    // becomes the table key.
                    foundContact.FullName = contactName;
                    AddOneEntryIntoContactLookupTable(foundContact);   // 这样以免下次又得上AD 中去查询该联系人
                }

                // The name parts overwrite the found contact's fields, also for contacts taken
                // from the table. One word fills FirstName and two words fill first and last.
                // Three or more use the first, second and last words, so "A B C D" gives first A,
                // middle B and last D.
                nameParts = contactName.Split(new char[] { ' ' });
                switch (nameParts.Length)
                {
                    case 1:
                        foundContact.FirstName = contactName;
                        break;
                    case 2:
                        foundContact.FirstName = nameParts[0];
                        foundContact.LastName = nameParts[1];
                        break;
                    default:
                        foundContact.FirstName = nameParts[0];
                        foundContact.MiddleName = nameParts[1];
                        foundContact.LastName = nameParts[nameParts.Length - 1];
                        break;
                }

                contacts.Add(foundContact);
            }// foreach

            // Messages are joined without separators. The string is empty when every recipient
            // passed.
            error = errorMsg.ToString();
            return (ContactItem[])contacts.ToArray(typeof(ContactItem));
        }

        public static Hashtable UsedContacts
        {
            get { return _htContact; }
        }
        #endregion contact
    }
}
