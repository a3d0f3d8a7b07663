// Stand-in for Outlook 2003's object model (Microsoft.Office.Interop.Outlook), in memory, for
// running the add-in without Outlook: the main window, its menu bar and its selection.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Office.Core;
using OfficeStandIn;

namespace Microsoft.Office.Interop.Outlook
{
    public class Explorer
    {
        private readonly CommandBars commandBars = new CommandBars();
        private readonly Selection selection = new Selection();

        internal Explorer()
        {
        }

        public event ExplorerEvents_10_SelectionChangeEventHandler SelectionChange;

        public CommandBars CommandBars
        {
            get { return commandBars; }
        }

        public Selection Selection
        {
            get { return selection; }
        }

        #region the stand-in's own members, for the host and tests to act as the user

        /// <summary>The user selects these items (none clears the selection): raises SelectionChange.</summary>
        public void Select(params object[] items)
        {
            items = items ?? new object[0];
            if (items.Any(item => !(item is OutlookItem)))
                throw new ArgumentException("Outlook: only Outlook items can be selected.", "items");

            selection.Replace(items);
            Handlers.Raise("SelectionChange", SelectionChange);
        }

        /// <summary>
        /// The user deletes the selected items: each is deleted (ItemRemove), and then the selection,
        /// now empty, changes once (SelectionChange).
        /// </summary>
        public void DeleteSelection()
        {
            object[] items = selection.Cast<object>().ToArray();
            selection.Replace(new object[0]);
            foreach (OutlookItem item in items)
                item.Delete();
            Handlers.Raise("SelectionChange", SelectionChange);
        }

        #endregion

        /// <summary>A deleted item leaves the selection, which raises SelectionChange.</summary>
        internal void Deselect(OutlookItem item)
        {
            object[] items = selection.Cast<object>().ToArray();
            if (!items.Contains(item))
                return;

            selection.Replace(items.Where(selected => selected != item).ToArray());
            Handlers.Raise("SelectionChange", SelectionChange);
        }
    }

    public class Selection : IEnumerable
    {
        private readonly List<object> list = new List<object>();

        internal Selection()
        {
        }

        public int Count
        {
            get { return list.Count; }
        }

        /// <summary>The index-th selected item, 1-based.</summary>
        public object this[int index]
        {
            get
            {
                if (index < 1 || index > list.Count)
                    throw new IndexOutOfRangeException(string.Format("Outlook: no selected item {0} of {1}.", index, list.Count));
                return list[index - 1];
            }
        }

        public IEnumerator GetEnumerator()
        {
            return list.ToArray().GetEnumerator();
        }

        internal void Replace(IEnumerable<object> items)
        {
            list.Clear();
            list.AddRange(items);
        }
    }
}
