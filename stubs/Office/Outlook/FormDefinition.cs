// Stand-in for Outlook 2003's custom forms (Microsoft.Office.Interop.Outlook), in memory, for
// running the add-in without Outlook: a form's fields and pages, and the text form of an .oft
// template that the stand-in reads, Outlook's own binary .oft not being writable here.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Microsoft.Vbe.Interop.Forms;

namespace Microsoft.Office.Interop.Outlook
{
    /// <summary>
    /// A custom form: the message class of its items, its user fields and its pages. A template
    /// file is read one entry a line, columns separated by "|", blank lines and lines starting
    /// with "#" skipped:
    ///   messageclass | IPM.Appointment
    ///   field        | name | yesno or text
    ///   page         | name
    ///   checkbox     | name | bound field or empty | caption
    ///   label        | name | bound field or empty | caption
    /// checkbox and label belong to the page above them.
    /// </summary>
    internal sealed class FormDefinition
    {
        private FormDefinition(string messageClass, List<FieldDefinition> fields, List<PageDefinition> pages)
        {
            MessageClass = messageClass;
            Fields = fields;
            Pages = pages;
        }

        public string MessageClass { get; private set; }

        public List<FieldDefinition> Fields { get; private set; }

        public List<PageDefinition> Pages { get; private set; }

        /// <summary>The stock class a message class derives from: "IPM.Appointment.6Alert6" gives "IPM.Appointment".</summary>
        public static string StockClassOf(string messageClass)
        {
            string[] parts = (messageClass ?? string.Empty).Split('.');
            return parts.Length > 2 ? parts[0] + "." + parts[1] : messageClass ?? string.Empty;
        }

        public static FormDefinition Load(string path)
        {
            string messageClass = null;
            List<FieldDefinition> fields = new List<FieldDefinition>();
            List<PageDefinition> pages = new List<PageDefinition>();
            string[] lines = File.ReadAllLines(path);

            for (int i = 0; i < lines.Length; i++)
            {
                string line = lines[i].Trim();
                if (line.Length == 0 || line.StartsWith("#"))
                    continue;

                string[] columns = line.Split('|').Select(column => column.Trim()).ToArray();
                string where = string.Format("{0}, line {1}", path, i + 1);
                switch (columns[0].ToLowerInvariant())
                {
                    case "messageclass":
                        messageClass = Column(columns, 1, where);
                        break;
                    case "field":
                        fields.Add(new FieldDefinition(Column(columns, 1, where), TypeOf(Column(columns, 2, where), where)));
                        break;
                    case "page":
                        pages.Add(new PageDefinition(Column(columns, 1, where)));
                        break;
                    case "checkbox":
                    case "label":
                        if (pages.Count == 0)
                            throw new FormatException(where + ": a control before any page.");
                        string field = columns.Length > 2 && columns[2].Length > 0 ? columns[2] : null;
                        if (field != null && !fields.Any(f => f.Name.Equals(field, StringComparison.OrdinalIgnoreCase)))
                            throw new FormatException(string.Format("{0}: no field \"{1}\" above.", where, field));
                        pages[pages.Count - 1].Controls.Add(new ControlDefinition(
                            columns[0].ToLowerInvariant(), Column(columns, 1, where), field,
                            columns.Length > 3 ? columns[3] : string.Empty));
                        break;
                    default:
                        throw new FormatException(string.Format("{0}: unknown entry \"{1}\".", where, columns[0]));
                }
            }

            if (messageClass == null)
                throw new FormatException(path + ": no messageclass entry.");
            return new FormDefinition(messageClass, fields, pages);
        }

        /// <summary>The form of item, published under name: the item's user fields and its form's pages.</summary>
        public static FormDefinition Publish(OutlookItem item, string name)
        {
            List<FieldDefinition> fields = item.UserPropertiesValue.Cast<UserProperty>()
                .Select(property => new FieldDefinition(property.Name, property.ValueType)).ToList();
            List<PageDefinition> pages = item.Form == null ? new List<PageDefinition>() : item.Form.Pages;
            return new FormDefinition(StockClassOf(item.MessageClassValue) + "." + name, fields, pages);
        }

        /// <summary>New pages for one inspector, their controls bound to the item's user fields.</summary>
        public UserForm[] CreatePages(UserProperties properties)
        {
            return Pages.Select(page =>
            {
                UserForm form = new UserForm(page.Name);
                foreach (ControlDefinition control in page.Controls)
                {
                    UserProperty field = control.Field == null ? null : properties.Find(control.Field);
                    form.Controls.Add(control.Kind == "checkbox"
                        ? (Control)new CheckBox(control.Name, control.Caption, field)
                        : new Label(control.Name, control.Caption, field));
                }
                return form;
            }).ToArray();
        }

        private static string Column(string[] columns, int index, string where)
        {
            if (columns.Length <= index || columns[index].Length == 0)
                throw new FormatException(string.Format("{0}: column {1} is missing.", where, index + 1));
            return columns[index];
        }

        private static Type TypeOf(string name, string where)
        {
            switch (name.ToLowerInvariant())
            {
                case "yesno":
                    return typeof(bool);
                case "text":
                    return typeof(string);
                default:
                    throw new FormatException(string.Format("{0}: unknown field type \"{1}\".", where, name));
            }
        }
    }

    internal sealed class FieldDefinition
    {
        public FieldDefinition(string name, Type valueType)
        {
            Name = name;
            ValueType = valueType;
        }

        public string Name { get; private set; }

        public Type ValueType { get; private set; }
    }

    internal sealed class PageDefinition
    {
        public PageDefinition(string name)
        {
            Name = name;
            Controls = new List<ControlDefinition>();
        }

        public string Name { get; private set; }

        public List<ControlDefinition> Controls { get; private set; }
    }

    internal sealed class ControlDefinition
    {
        public ControlDefinition(string kind, string name, string field, string caption)
        {
            Kind = kind;
            Name = name;
            Field = field;
            Caption = caption;
        }

        public string Kind { get; private set; }

        public string Name { get; private set; }

        public string Field { get; private set; }

        public string Caption { get; private set; }
    }
}
