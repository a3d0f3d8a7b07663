// Stand-in for Outlook 2003's object model (Microsoft.Office.Interop.Outlook), in memory, for
// running the add-in without Outlook: the windows items are open in, and their form pages.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Microsoft.Vbe.Interop.Forms;
using OfficeStandIn;

namespace Microsoft.Office.Interop.Outlook
{
    public class Inspectors : IEnumerable
    {
        private readonly List<Inspector> list = new List<Inspector>();

        internal Inspectors()
        {
        }

        public event InspectorsEvents_NewInspectorEventHandler NewInspector;

        public int Count
        {
            get { return list.Count; }
        }

        /// <summary>The index-th open inspector, 1-based.</summary>
        public Inspector this[int index]
        {
            get
            {
                if (index < 1 || index > list.Count)
                    throw new IndexOutOfRangeException(string.Format("Outlook: no inspector {0} of {1}.", index, list.Count));
                return list[index - 1];
            }
        }

        public IEnumerator GetEnumerator()
        {
            return list.ToArray().GetEnumerator();
        }

        internal Inspector Find(OutlookItem item)
        {
            return list.Find(inspector => inspector.CurrentItem == item);
        }

        internal void Open(Inspector inspector)
        {
            list.Add(inspector);
            Handlers.Raise("NewInspector", NewInspector, inspector);
        }

        internal void Remove(Inspector inspector)
        {
            list.Remove(inspector);
        }

        /// <summary>Closes, unsaved, every inspector of a deleted item.</summary>
        internal void Discard(OutlookItem item)
        {
            list.RemoveAll(inspector => inspector.CurrentItem == item);
        }
    }

    public class Inspector
    {
        private readonly OutlookItem item;
        private readonly Pages pages;

        /// <summary>An item's window: its custom form's pages, bound to the item's user fields.</summary>
        internal Inspector(OutlookItem item)
        {
            this.item = item;
            pages = new Pages(item.Form == null
                ? new UserForm[0]
                : item.Form.CreatePages(item.UserPropertiesValue));
        }

        public object CurrentItem
        {
            get { return item; }
        }

        /// <summary>The custom form's pages; none for an item with Outlook's own form.</summary>
        public Pages ModifiedFormPages
        {
            get { return pages; }
        }

        /// <summary>Closes the window; olSave and olPromptForSave save the item first (ItemAdd or ItemChange).</summary>
        public void Close(OlInspectorClose saveMode)
        {
            if (saveMode != OlInspectorClose.olDiscard)
                item.Save();
            item.Application.Inspectors.Remove(this);
        }
    }

    public class Pages : IEnumerable
    {
        private readonly UserForm[] list;

        internal Pages(UserForm[] pages)
        {
            list = pages;
        }

        public int Count
        {
            get { return list.Length; }
        }

        /// <summary>The page named index (any case); throws when there is none.</summary>
        public UserForm this[object index]
        {
            get
            {
                string name = Convert.ToString(index, CultureInfo.InvariantCulture);
                UserForm page = list.FirstOrDefault(form => string.Equals(form.Name, name, StringComparison.OrdinalIgnoreCase));
                if (page == null)
                    throw new ArgumentException(string.Format("Outlook: the form has no page \"{0}\".", name));
                return page;
            }
        }

        public IEnumerator GetEnumerator()
        {
            return list.ToArray().GetEnumerator();
        }
    }
}
