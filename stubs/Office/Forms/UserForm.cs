// Stand-in for the Microsoft Forms 2.0 controls of Outlook custom form pages
// (Microsoft.Vbe.Interop.Forms), in memory, for running the add-in without Outlook.
using System;
using System.Collections;
using System.Collections.Generic;
using Microsoft.Office.Interop.Outlook;

namespace Microsoft.Vbe.Interop.Forms
{
    public interface _UserForm
    {
        Controls Controls { get; }

        /// <summary>An OLE colour: 0xBBGGRR, or 0x800000nn for a system colour.</summary>
        int BackColor { get; set; }
    }

    /// <summary>A page of a custom form, as an inspector shows it.</summary>
    public class UserForm : _UserForm
    {
        /// <summary>The system colour of a dialog's face (&amp;H8000000F).</summary>
        internal const int DefaultBackColor = unchecked((int)0x8000000F);

        private readonly Controls controls = new Controls();

        internal UserForm(string name)
        {
            Name = name;
            BackColor = DefaultBackColor;
        }

        public string Name { get; private set; }

        public Controls Controls
        {
            get { return controls; }
        }

        public int BackColor { get; set; }
    }

    public class Controls : IEnumerable
    {
        private readonly List<Control> list = new List<Control>();

        internal Controls()
        {
        }

        /// <summary>The control named name (any case); throws when there is none.</summary>
        public object _GetItemByName(string name)
        {
            Control control = list.Find(item => string.Equals(item.Name, name, StringComparison.OrdinalIgnoreCase));
            if (control == null)
                throw new ArgumentException(string.Format("Forms: could not find the control \"{0}\".", name));
            return control;
        }

        public IEnumerator GetEnumerator()
        {
            return list.ToArray().GetEnumerator();
        }

        internal void Add(Control control)
        {
            list.Add(control);
        }
    }

    /// <summary>
    /// A control on a page. A control bound to a user field of the item shows that field: a
    /// check box's Value and a label's Caption read and write it.
    /// </summary>
    public abstract class Control
    {
        /// <summary>The system colour of button text (&amp;H80000012).</summary>
        private const int DefaultForeColor = unchecked((int)0x80000012);

        private string caption;

        internal Control(string name, string caption, UserProperty field)
        {
            Name = name;
            this.caption = caption;
            Field = field;
            Enabled = true;
            BackColor = UserForm.DefaultBackColor;
            ForeColor = DefaultForeColor;
        }

        public string Name { get; private set; }

        public bool Enabled { get; set; }

        public int BackColor { get; set; }

        public int ForeColor { get; set; }

        public virtual string Caption
        {
            get { return caption; }
            set { caption = value; }
        }

        internal UserProperty Field { get; private set; }
    }

    public class CheckBox : Control
    {
        private bool value;

        internal CheckBox(string name, string caption, UserProperty field)
            : base(name, caption, field)
        {
        }

        /// <summary>Ticked or not: the bound yes/no field, if any.</summary>
        public bool Value
        {
            get { return Field == null ? value : Convert.ToBoolean(Field.Value); }
            set
            {
                if (Field == null)
                    this.value = value;
                else
                    Field.Value = value;
            }
        }
    }

    public class Label : Control
    {
        internal Label(string name, string caption, UserProperty field)
            : base(name, caption, field)
        {
        }

        /// <summary>The bound field's value after the label's own text, if it is bound.</summary>
        public override string Caption
        {
            get
            {
                string text = base.Caption;
                if (Field == null)
                    return text;
                string fieldText = Convert.ToString(Field.Value);
                return string.IsNullOrEmpty(text) ? fieldText : text + " " + fieldText;
            }
            set { base.Caption = value; }
        }
    }
}
