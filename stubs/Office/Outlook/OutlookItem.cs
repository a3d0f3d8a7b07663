// Stand-in for Outlook 2003's object model (Microsoft.Office.Interop.Outlook), in memory, for
// running the add-in without Outlook: what every item shares (the stand-in's own base class).
using System;
using OfficeStandIn;

namespace Microsoft.Office.Interop.Outlook
{
    /// <summary>
    /// The stand-in's own base of AppointmentItem, TaskItem, MailItem and ContactItem: saving into
    /// a folder (ItemAdd when new, ItemChange after), deleting (ItemRemove), opening an inspector
    /// (NewInspector), and the custom form the item was made with.
    /// </summary>
    public abstract class OutlookItem
    {
        private readonly OlDefaultFolders defaultFolder;
        private readonly UserProperties userProperties = new UserProperties();
        private bool deleted;

        internal OutlookItem(Application application, string messageClass, OlDefaultFolders defaultFolder)
        {
            Application = application;
            MessageClassValue = messageClass;
            this.defaultFolder = defaultFolder;
            Subject = string.Empty;
            Body = string.Empty;
            Importance = OlImportance.olImportanceNormal;
        }

        /// <summary>Null until the item is first saved, then a hex string unique in the store.</summary>
        public string EntryID { get; private set; }

        public string Subject { get; set; }

        public string Body { get; set; }

        public OlImportance Importance { get; set; }

        internal Application Application { get; private set; }

        /// <summary>The folder a new item goes to when saved (a template's folder), else its default one.</summary>
        internal MAPIFolder TargetFolder { get; set; }

        /// <summary>The folder the item is saved in, null before.</summary>
        internal MAPIFolder Folder { get; private set; }

        internal string MessageClassValue { get; set; }

        /// <summary>The custom form the item was made with, null for Outlook's own form.</summary>
        internal FormDefinition Form { get; set; }

        internal UserProperties UserPropertiesValue
        {
            get { return userProperties; }
        }

        /// <summary>
        /// Saves the item: a new one gets its EntryID, goes into its folder and raises that
        /// folder's ItemAdd; a saved one raises ItemChange.
        /// </summary>
        public void Save()
        {
            if (deleted)
                throw new InvalidOperationException("Outlook: the item has been moved or deleted.");

            if (EntryID == null)
            {
                MAPIFolder folder = TargetFolder ?? Application.Session.GetDefaultFolder(defaultFolder);
                EntryID = Application.Session.NewEntryId();
                Folder = folder;
                folder.Contents.Add(this);
                folder.Items.RaiseItemAdd(this);
            }
            else
            {
                Folder.Items.RaiseItemChange(this);
            }
        }

        /// <summary>
        /// Deletes the item: a saved one leaves its folder, which raises ItemRemove; its open
        /// inspectors close, and if it was selected the selection changes.
        /// </summary>
        public void Delete()
        {
            if (deleted)
                throw new InvalidOperationException("Outlook: the item has been moved or deleted.");
            deleted = true;

            Application.Inspectors.Discard(this);
            if (Folder != null)
            {
                Folder.Contents.Remove(this);
                Folder.Items.RaiseItemRemove();
                Application.ActiveExplorer().Deselect(this);
            }
        }

        /// <summary>
        /// Opens the item in an inspector, which raises NewInspector; an item already open is not
        /// opened twice. modal is accepted and ignored.
        /// </summary>
        public void Display(object modal = null)
        {
            if (deleted)
                throw new InvalidOperationException("Outlook: the item has been moved or deleted.");
            if (Application.Inspectors.Find(this) == null)
                Application.Inspectors.Open(new Inspector(this));
        }

        /// <summary>Gives the item a custom form: its message class and its user fields with their defaults.</summary>
        internal void UseForm(FormDefinition newForm)
        {
            Form = newForm;
            MessageClassValue = newForm.MessageClass;
            userProperties.Clear();
            foreach (FieldDefinition field in newForm.Fields)
                userProperties.Add(field.Name, field.ValueType);
        }
    }
}
