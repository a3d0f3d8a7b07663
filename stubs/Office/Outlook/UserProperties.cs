// Stand-in for Outlook 2003's object model (Microsoft.Office.Interop.Outlook), in memory, for
// running the add-in without Outlook: an item's user-defined fields (a custom form's fields).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;

namespace Microsoft.Office.Interop.Outlook
{
    public class UserProperties : IEnumerable
    {
        private readonly List<UserProperty> list = new List<UserProperty>();

        internal UserProperties()
        {
        }

        public int Count
        {
            get { return list.Count; }
        }

        /// <summary>The field named index (any case), null when the item has no such field, as in Outlook.</summary>
        public UserProperty this[object index]
        {
            get { return Find(Convert.ToString(index, CultureInfo.InvariantCulture)); }
        }

        public IEnumerator GetEnumerator()
        {
            return list.ToArray().GetEnumerator();
        }

        internal UserProperty Find(string name)
        {
            return list.Find(property => string.Equals(property.Name, name, StringComparison.OrdinalIgnoreCase));
        }

        internal void Add(string name, Type valueType)
        {
            list.Add(new UserProperty(name, valueType));
        }

        internal void Clear()
        {
            list.Clear();
        }
    }

    /// <summary>
    /// A user field. Its Value keeps the field's type: a value set is converted to it, as Outlook
    /// does (a yes/no field set to "True" holds true); null sets the type's default.
    /// </summary>
    public class UserProperty
    {
        private object value;

        internal UserProperty(string name, Type valueType)
        {
            Name = name;
            ValueType = valueType;
            value = DefaultOf(valueType);
        }

        public string Name { get; private set; }

        public object Value
        {
            get { return value; }
            set
            {
                this.value = (value == null)
                    ? DefaultOf(ValueType)
                    : Convert.ChangeType(value, ValueType, CultureInfo.InvariantCulture);
            }
        }

        internal Type ValueType { get; private set; }

        /// <summary>A new field's value: false for yes/no, "" for text.</summary>
        internal static object DefaultOf(Type valueType)
        {
            return valueType == typeof(string) ? (object)string.Empty : Activator.CreateInstance(valueType);
        }
    }
}
