// Stand-in for Office 2003's command bars (Microsoft.Office.Core, office.dll), in memory, for
// running the add-in without Outlook: the explorer's menu bar, its menus and buttons.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using OfficeStandIn;

namespace Microsoft.Office.Core
{
    public enum MsoControlType
    {
        msoControlButton = 1,
        msoControlPopup = 10
    }

    public delegate void _CommandBarButtonEvents_ClickEventHandler(CommandBarButton Ctrl, ref bool CancelDefault);

    public class CommandBars
    {
        private readonly CommandBar activeMenuBar = new CommandBar();

        internal CommandBars()
        {
        }

        public CommandBar ActiveMenuBar
        {
            get { return activeMenuBar; }
        }
    }

    public class CommandBar
    {
        private readonly CommandBarControls controls = new CommandBarControls();

        internal CommandBar()
        {
        }

        public CommandBarControls Controls
        {
            get { return controls; }
        }

        /// <summary>
        /// The first control that has the given type and tag (each ignored when missing or null),
        /// searching menus' controls too when recursive is true; null when none. Every control
        /// here is an add-in's own (Office gives those id 1) and visible, so id and visible are
        /// not looked at.
        /// </summary>
        public CommandBarControl FindControl(object type = null, object id = null, object tag = null,
            object visible = null, object recursive = null)
        {
            MsoControlType? wantedType = IsGiven(type) ? (MsoControlType?)Convert.ToInt32(type) : null;
            string wantedTag = IsGiven(tag) ? Convert.ToString(tag) : null;
            return controls.Find(wantedType, wantedTag, recursive is bool && (bool)recursive);
        }

        internal static bool IsGiven(object argument)
        {
            return argument != null && argument != Missing.Value;
        }
    }

    public class CommandBarControls : IEnumerable
    {
        private readonly List<CommandBarControl> list = new List<CommandBarControl>();

        internal CommandBarControls()
        {
        }

        /// <summary>
        /// A new button or menu (type; a button when missing), at the end. id, parameter, before
        /// and temporary are accepted and not used: every control here lasts as long as the
        /// application.
        /// </summary>
        public CommandBarControl Add(object type = null, object id = null, object parameter = null,
            object before = null, object temporary = null)
        {
            MsoControlType controlType = CommandBar.IsGiven(type)
                ? (MsoControlType)Convert.ToInt32(type)
                : MsoControlType.msoControlButton;

            CommandBarControl control;
            switch (controlType)
            {
                case MsoControlType.msoControlButton:
                    control = new CommandBarButton(this);
                    break;
                case MsoControlType.msoControlPopup:
                    control = new CommandBarPopup(this);
                    break;
                default:
                    throw new ArgumentException(string.Format("Office: cannot add a control of type {0}.", type), "type");
            }

            list.Add(control);
            return control;
        }

        public IEnumerator GetEnumerator()
        {
            return list.ToArray().GetEnumerator();
        }

        internal void Remove(CommandBarControl control)
        {
            list.Remove(control);
        }

        internal CommandBarControl Find(MsoControlType? type, string tag, bool recursive)
        {
            foreach (CommandBarControl control in list)
            {
                if ((type == null || control.Type == type) && (tag == null || control.Tag == tag))
                    return control;

                CommandBarPopup popup = control as CommandBarPopup;
                if (recursive && popup != null)
                {
                    CommandBarControl found = popup.Controls.Find(type, tag, true);
                    if (found != null)
                        return found;
                }
            }
            return null;
        }
    }

    public abstract class CommandBarControl
    {
        private CommandBarControls parent;

        internal CommandBarControl(CommandBarControls parent)
        {
            this.parent = parent;
            Caption = string.Empty;
            Tag = string.Empty;
        }

        public string Caption { get; set; }

        public string Tag { get; set; }

        public bool BeginGroup { get; set; }

        internal abstract MsoControlType Type { get; }

        /// <summary>Takes the control (and, for a menu, all it holds) off its bar or menu.</summary>
        public void Delete(object temporary = null)
        {
            if (parent == null)
                throw new InvalidOperationException("Office: the control has been deleted.");
            parent.Remove(this);
            parent = null;
        }
    }

    public class CommandBarPopup : CommandBarControl
    {
        private readonly CommandBarControls controls = new CommandBarControls();

        internal CommandBarPopup(CommandBarControls parent)
            : base(parent)
        {
        }

        public CommandBarControls Controls
        {
            get { return controls; }
        }

        internal override MsoControlType Type
        {
            get { return MsoControlType.msoControlPopup; }
        }
    }

    public class CommandBarButton : CommandBarControl
    {
        internal CommandBarButton(CommandBarControls parent)
            : base(parent)
        {
        }

        public event _CommandBarButtonEvents_ClickEventHandler Click;

        internal override MsoControlType Type
        {
            get { return MsoControlType.msoControlButton; }
        }

        /// <summary>The user clicks the button: raises Click (Office's Execute, used by the host).</summary>
        public void Execute()
        {
            Handlers.Raise("Click", Click, this, false);
        }
    }
}
