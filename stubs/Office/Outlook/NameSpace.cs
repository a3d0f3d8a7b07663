// Stand-in for Outlook 2003's object model (Microsoft.Office.Interop.Outlook), in memory, for
// running the add-in without Outlook: the MAPI session, its one store and the default folders.
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.InteropServices;

namespace Microsoft.Office.Interop.Outlook
{
    public class NameSpace
    {
        private readonly Dictionary<OlDefaultFolders, MAPIFolder> folders =
            new Dictionary<OlDefaultFolders, MAPIFolder>();
        private readonly string storeId;
        private readonly string storeGuid;
        private int lastEntryNumber;

        internal NameSpace(Application application)
        {
            Application = application;
            storeGuid = Guid.NewGuid().ToString("N").ToUpperInvariant();
            storeId = "0000000038A1BB1005E5101AA1BB08002B2A56C2" + storeGuid;

            folders.Add(OlDefaultFolders.olFolderInbox, new MAPIFolder(this));
            folders.Add(OlDefaultFolders.olFolderCalendar, new MAPIFolder(this));
            folders.Add(OlDefaultFolders.olFolderContacts, new MAPIFolder(this));
            folders.Add(OlDefaultFolders.olFolderTasks, new MAPIFolder(this));
        }

        internal Application Application { get; private set; }

        internal string StoreID
        {
            get { return storeId; }
        }

        public MAPIFolder GetDefaultFolder(OlDefaultFolders folderType)
        {
            MAPIFolder folder;
            if (!folders.TryGetValue(folderType, out folder))
                throw new ArgumentException(string.Format("Outlook: the store has no default folder {0}.", folderType));
            return folder;
        }

        /// <summary>
        /// The saved item with that EntryID; storeId, when given, must be this store's StoreID.
        /// Throws, as Outlook does, when there is no such item.
        /// </summary>
        public object GetItemFromID(string entryId, object storeId = null)
        {
            string store = storeId as string;
            bool anyStore = storeId == null || storeId == Missing.Value || store == string.Empty;
            if (!anyStore && !string.Equals(store, this.storeId, StringComparison.OrdinalIgnoreCase))
                throw new COMException("Outlook: the store could not be found.");

            if (!string.IsNullOrEmpty(entryId))
            {
                foreach (MAPIFolder folder in folders.Values)
                {
                    OutlookItem item = folder.Find(entryId);
                    if (item != null)
                        return item;
                }
            }
            throw new COMException(string.Format(
                "Outlook: the operation failed. An object could not be found (EntryID \"{0}\").", entryId));
        }

        /// <summary>A new EntryID: a hex string unique in this store.</summary>
        internal string NewEntryId()
        {
            lastEntryNumber++;
            return "00000000" + storeGuid + lastEntryNumber.ToString("X8");
        }
    }

    public class MAPIFolder
    {
        private readonly NameSpace session;
        private readonly Items items;
        private readonly List<OutlookItem> contents = new List<OutlookItem>();

        internal MAPIFolder(NameSpace session)
        {
            this.session = session;
            items = new Items(this, null);
        }

        /// <summary>The folder's items; the same object each time, and the one whose events fire.</summary>
        public Items Items
        {
            get { return items; }
        }

        public string StoreID
        {
            get { return session.StoreID; }
        }

        /// <summary>The items in the order they were saved into the folder.</summary>
        internal List<OutlookItem> Contents
        {
            get { return contents; }
        }

        internal OutlookItem Find(string entryId)
        {
            return contents.Find(item => string.Equals(item.EntryID, entryId, StringComparison.OrdinalIgnoreCase));
        }
    }
}
