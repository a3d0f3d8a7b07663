// Stand-in for Outlook 2003's object model (Microsoft.Office.Interop.Outlook), in memory, for
// running the add-in without Outlook: the application, its session, explorer and inspectors.
using System;
using System.Collections.Generic;
using System.Text;
using Microsoft.Win32;
using OfficeStandIn;

namespace Microsoft.Office.Interop.Outlook
{
    public class Application
    {
        /// <summary>Where Outlook 2003 looks up the form that replaces a stock form for new items.</summary>
        private const string ComposeKey = @"Software\Microsoft\Office\11.0\Outlook\Custom Forms\Compose";

        private readonly NameSpace session;
        private readonly Explorer explorer;
        private readonly Inspectors inspectors;

        /// <summary>The forms published with FormDescription.PublishForm, by message class.</summary>
        internal readonly Dictionary<string, FormDefinition> PublishedForms =
            new Dictionary<string, FormDefinition>(StringComparer.OrdinalIgnoreCase);

        /// <summary>Starts a session with one store holding Inbox, Calendar, Contacts and Tasks.</summary>
        public Application()
        {
            session = new NameSpace(this);
            explorer = new Explorer();
            inspectors = new Inspectors();
        }

        public event ApplicationEvents_11_NewMailExEventHandler NewMailEx;

        public event ApplicationEvents_11_ReminderEventHandler Reminder;

        public string Name
        {
            get { return "Outlook"; }
        }

        /// <summary>Outlook 2003 SP3.</summary>
        public string Version
        {
            get { return "11.0.8217"; }
        }

        public NameSpace Session
        {
            get { return session; }
        }

        public Inspectors Inspectors
        {
            get { return inspectors; }
        }

        public NameSpace GetNamespace(string type)
        {
            if (!string.Equals(type, "MAPI", StringComparison.OrdinalIgnoreCase))
                throw new ArgumentException(string.Format("Outlook: no namespace of type \"{0}\"; only MAPI.", type));
            return session;
        }

        public Explorer ActiveExplorer()
        {
            return explorer;
        }

        /// <summary>
        /// A new, unsaved item. It takes the custom form that HKCU's Custom Forms\Compose key names
        /// for its message class when that form is published.
        /// </summary>
        public object CreateItem(OlItemType itemType)
        {
            OutlookItem item = NewItem(itemType);
            FormDefinition form = FindComposeForm(item.MessageClassValue);
            if (form != null)
                item.UseForm(form);
            return item;
        }

        /// <summary>
        /// A new, unsaved item made from a template file (the stand-in's text form of an .oft);
        /// Save puts it in inFolder when that is a folder, else in its default folder.
        /// </summary>
        public object CreateItemFromTemplate(string templatePath, object inFolder = null)
        {
            FormDefinition form = FormDefinition.Load(templatePath);
            OutlookItem item = NewItem(ItemTypeOf(form.MessageClass));
            item.UseForm(form);
            item.TargetFolder = inFolder as MAPIFolder;
            return item;
        }

        #region the stand-in's own members, for the host and tests to act as the user

        /// <summary>
        /// A mail, or another item such as a request, arrives: it is saved into the Inbox (ItemAdd)
        /// and NewMailEx is raised with its EntryID.
        /// </summary>
        public void ReceiveMail(OutlookItem item)
        {
            if (item == null)
                throw new ArgumentNullException("item");
            if (item.EntryID != null)
                throw new ArgumentException("Outlook: the item has already arrived.", "item");

            item.TargetFolder = session.GetDefaultFolder(OlDefaultFolders.olFolderInbox);
            item.Save();
            Handlers.Raise("NewMailEx", NewMailEx, item.EntryID);
        }

        /// <summary>
        /// An item's reminder fires: Reminder is raised with the item, and then an appointment is
        /// saved again (ItemChange), as Outlook changes a calendar item when its reminder fires.
        /// </summary>
        public void FireReminder(object item)
        {
            OutlookItem outlookItem = item as OutlookItem;
            if (outlookItem == null || outlookItem.EntryID == null)
                throw new ArgumentException("Outlook: a reminder fires only for a saved item.", "item");

            Handlers.Raise("Reminder", Reminder, item);
            if (item is AppointmentItem)
                outlookItem.Save();
        }

        #endregion

        private OutlookItem NewItem(OlItemType itemType)
        {
            switch (itemType)
            {
                case OlItemType.olAppointmentItem:
                    return new AppointmentItem(this);
                case OlItemType.olTaskItem:
                    return new TaskItem(this);
                case OlItemType.olMailItem:
                    return new MailItem(this);
                case OlItemType.olContactItem:
                    return new ContactItem(this);
                case OlItemType.olDistributionListItem:
                    return new DistListItem(this);
                default:
                    throw new ArgumentException(string.Format("Outlook: cannot create an item of type {0}.", itemType));
            }
        }

        private static OlItemType ItemTypeOf(string messageClass)
        {
            string stock = FormDefinition.StockClassOf(messageClass);
            switch (stock.ToUpperInvariant())
            {
                case "IPM.APPOINTMENT":
                    return OlItemType.olAppointmentItem;
                case "IPM.TASK":
                    return OlItemType.olTaskItem;
                case "IPM.NOTE":
                    return OlItemType.olMailItem;
                case "IPM.CONTACT":
                    return OlItemType.olContactItem;
                default:
                    throw new FormatException(string.Format("Outlook: unknown message class \"{0}\".", messageClass));
            }
        }

        /// <summary>
        /// The published form the Compose key names for a stock message class, or null. The value
        /// is the message class in ASCII with trailing zeros (REG_BINARY), or a string.
        /// </summary>
        private FormDefinition FindComposeForm(string stockClass)
        {
            object value;
            using (RegistryKey key = Registry.CurrentUser.OpenSubKey(ComposeKey))
            {
                value = (key == null) ? null : key.GetValue(stockClass);
            }

            byte[] bytes = value as byte[];
            string messageClass = (bytes != null) ? Encoding.ASCII.GetString(bytes) : value as string;
            if (string.IsNullOrEmpty(messageClass))
                return null;

            FormDefinition form;
            PublishedForms.TryGetValue(messageClass.TrimEnd('\0'), out form);
            return form;
        }
    }
}
