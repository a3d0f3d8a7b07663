// Stand-in for Outlook 2003's object model (Microsoft.Office.Interop.Outlook), in memory, for
// running the add-in without Outlook: a folder's items, their restriction, sort and events.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using OfficeStandIn;

namespace Microsoft.Office.Interop.Outlook
{
    /// <summary>
    /// The items of a folder, or a restricted view of them (Restrict). A view reads the folder
    /// each time, so it sees items saved or deleted after it was made; events fire on the
    /// folder's own Items only.
    /// </summary>
    public class Items : IEnumerable
    {
        private readonly MAPIFolder folder;
        private readonly ItemFilter filter;
        private string sortProperty;
        private bool sortDescending;
        private List<OutlookItem> walk;
        private int walkPosition;

        internal Items(MAPIFolder folder, ItemFilter filter)
        {
            this.folder = folder;
            this.filter = filter;
        }

        public event ItemsEvents_ItemAddEventHandler ItemAdd;

        public event ItemsEvents_ItemChangeEventHandler ItemChange;

        public event ItemsEvents_ItemRemoveEventHandler ItemRemove;

        public int Count
        {
            get { return Current().Count; }
        }

        /// <summary>
        /// Kept as set; a recurring series is one item here, its occurrences are not expanded.
        /// </summary>
        public bool IncludeRecurrences { get; set; }

        /// <summary>
        /// A view of the items that meet filter: conditions "[Property] op 'value'" (op one of
        /// = &lt;&gt; &lt; &lt;= &gt; &gt;=) joined with "and". Dates are read as Outlook's filters
        /// write them, m/d/yyyy (en-US). The view keeps this one's sort.
        /// </summary>
        public Items Restrict(string filter)
        {
            Items view = new Items(folder, ItemFilter.Parse(filter).And(this.filter));
            view.sortProperty = sortProperty;
            view.sortDescending = sortDescending;
            return view;
        }

        /// <summary>Orders the items by property ("[Start]" or "Start"), ascending unless descending is true.</summary>
        public void Sort(string property, object descending = null)
        {
            if (string.IsNullOrEmpty(property))
                throw new ArgumentException("Outlook: Sort needs a property.", "property");
            sortProperty = property.Trim().TrimStart('[').TrimEnd(']');
            sortDescending = descending is bool && (bool)descending;
        }

        public object GetFirst()
        {
            walk = Current();
            walkPosition = 0;
            return GetNext();
        }

        public object GetNext()
        {
            if (walk == null || walkPosition >= walk.Count)
                return null;
            return walk[walkPosition++];
        }

        public IEnumerator GetEnumerator()
        {
            return Current().GetEnumerator();
        }

        internal void RaiseItemAdd(OutlookItem item)
        {
            Handlers.Raise("ItemAdd", ItemAdd, item);
        }

        internal void RaiseItemChange(OutlookItem item)
        {
            Handlers.Raise("ItemChange", ItemChange, item);
        }

        internal void RaiseItemRemove()
        {
            Handlers.Raise("ItemRemove", ItemRemove);
        }

        /// <summary>A snapshot of the items that pass the filter, in sort order.</summary>
        private List<OutlookItem> Current()
        {
            IEnumerable<OutlookItem> result = folder.Contents.ToList();
            if (filter != null)
                result = result.Where(filter.Matches);
            if (sortProperty != null)
            {
                Func<OutlookItem, object> key = item => ItemProperty.ValueOrNull(item, sortProperty);
                result = sortDescending
                    ? result.OrderByDescending(key, ItemProperty.Comparer)
                    : result.OrderBy(key, ItemProperty.Comparer);
            }
            return result.ToList();
        }
    }

    /// <summary>Reads an item's built-in property by name.</summary>
    internal static class ItemProperty
    {
        public static readonly IComparer<object> Comparer = new ValueComparer();

        public static bool TryGet(OutlookItem item, string name, out object value, out Type type)
        {
            PropertyInfo property = item.GetType().GetProperty(name,
                BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase);
            if (property != null && property.GetIndexParameters().Length == 0)
            {
                value = property.GetValue(item, null);
                type = property.PropertyType;
                return true;
            }

            value = null;
            type = null;
            return false;
        }

        public static object ValueOrNull(OutlookItem item, string name)
        {
            object value;
            Type type;
            return TryGet(item, name, out value, out type) ? value : null;
        }

        private sealed class ValueComparer : IComparer<object>
        {
            public int Compare(object x, object y)
            {
                if (x == null || y == null)
                    return (x == null ? 0 : 1) - (y == null ? 0 : 1);
                if (x is string && y is string)
                    return string.Compare((string)x, (string)y, StringComparison.CurrentCultureIgnoreCase);
                return System.Collections.Comparer.Default.Compare(x, y);
            }
        }
    }

    /// <summary>A Restrict filter: conditions that must all hold.</summary>
    internal sealed class ItemFilter
    {
        private static readonly CultureInfo FilterCulture = CultureInfo.GetCultureInfo("en-US");

        private static readonly Regex ConditionPattern = new Regex(
            @"\G\s*\[(?<name>[^\]]+)\]\s*(?<op><=|>=|<>|=|<|>)\s*(?:'(?<value>[^']*)'|""(?<value>[^""]*)""|(?<value>[^\s'""]+))\s*(?<and>and\b)?",
            RegexOptions.IgnoreCase);

        private readonly List<Condition> conditions = new List<Condition>();

        public static ItemFilter Parse(string text)
        {
            ItemFilter filter = new ItemFilter();
            int position = 0;
            bool more = true;
            text = text ?? string.Empty;

            while (more)
            {
                Match match = ConditionPattern.Match(text, position);
                if (!match.Success || match.Index != position)
                    throw new ArgumentException(string.Format(
                        "Outlook: cannot parse condition. Error at \"{0}\".", text.Substring(position)));

                filter.conditions.Add(new Condition(
                    match.Groups["name"].Value.Trim(), match.Groups["op"].Value, match.Groups["value"].Value));
                position = match.Index + match.Length;
                more = match.Groups["and"].Success;
            }

            if (position != text.Length)
                throw new ArgumentException(string.Format(
                    "Outlook: cannot parse condition. Error at \"{0}\".", text.Substring(position)));
            return filter;
        }

        public ItemFilter And(ItemFilter other)
        {
            if (other != null)
                conditions.AddRange(other.conditions);
            return this;
        }

        /// <summary>An item without one of the properties does not match, as in Outlook.</summary>
        public bool Matches(OutlookItem item)
        {
            return conditions.All(condition => condition.Matches(item));
        }

        private sealed class Condition
        {
            private readonly string name;
            private readonly string op;
            private readonly string text;

            public Condition(string name, string op, string text)
            {
                this.name = name;
                this.op = op;
                this.text = text;
            }

            public bool Matches(OutlookItem item)
            {
                object value;
                Type type;
                if (!ItemProperty.TryGet(item, name, out value, out type))
                    return false;

                int order = ItemProperty.Comparer.Compare(value, Convert(type));
                switch (op)
                {
                    case "=": return order == 0;
                    case "<>": return order != 0;
                    case "<": return order < 0;
                    case "<=": return order <= 0;
                    case ">": return order > 0;
                    default: return order >= 0;
                }
            }

            private object Convert(Type type)
            {
                try
                {
                    if (type == typeof(DateTime))
                        return DateTime.Parse(text, FilterCulture, DateTimeStyles.AllowWhiteSpaces);
                    if (type == typeof(string))
                        return text;
                    return System.Convert.ChangeType(text, type, CultureInfo.InvariantCulture);
                }
                catch (FormatException)
                {
                    throw new ArgumentException(string.Format(
                        "Outlook: the value '{0}' in the condition on [{1}] is not valid.", text, name));
                }
            }
        }
    }
}
