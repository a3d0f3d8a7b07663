// Stand-in for Outlook 2003's object model (Microsoft.Office.Interop.Outlook), in memory, for
// running the add-in without Outlook: an appointment's or task's recipients.
using System;
using System.Collections;
using System.Collections.Generic;

namespace Microsoft.Office.Interop.Outlook
{
    public class Recipients : IEnumerable
    {
        private readonly OutlookItem owner;
        private readonly List<Recipient> list = new List<Recipient>();

        internal Recipients(OutlookItem owner)
        {
            this.owner = owner;
        }

        public int Count
        {
            get { return list.Count; }
        }

        /// <summary>
        /// Adds a recipient and resolves it: against the Contacts folder by full name (any case),
        /// taking the contact's full name and Email1Address; else, a name holding "@" is taken as
        /// an address, as Outlook resolves a typed SMTP address; else it stays unresolved.
        /// </summary>
        public Recipient Add(string name)
        {
            Recipient recipient = new Recipient(name);
            MAPIFolder contacts = owner.Application.Session.GetDefaultFolder(OlDefaultFolders.olFolderContacts);
            ContactItem contact = null;
            foreach (object item in contacts.Items)
            {
                ContactItem candidate = item as ContactItem;
                if (candidate != null && string.Equals(candidate.FullName, name, StringComparison.CurrentCultureIgnoreCase))
                {
                    contact = candidate;
                    break;
                }
            }

            if (contact != null)
                recipient.ResolveTo(contact.FullName, contact.Email1Address);
            else if (name != null && name.Contains("@"))
                recipient.ResolveTo(name, name);

            list.Add(recipient);
            return recipient;
        }

        public IEnumerator GetEnumerator()
        {
            return list.ToArray().GetEnumerator();
        }
    }

    public class Recipient
    {
        internal Recipient(string name)
        {
            Name = name;
        }

        public string Name { get; private set; }

        /// <summary>Null until resolved.</summary>
        public string Address { get; private set; }

        public bool Resolved { get; private set; }

        internal void ResolveTo(string name, string address)
        {
            Name = name;
            Address = address;
            Resolved = true;
        }
    }
}
