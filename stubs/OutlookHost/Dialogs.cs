// Part of the stand-in Outlook host, which loads the add-in as the VSTO runtime would: finds the
// message box the add-in has open and answers it as the user would. Mono's MessageBox.Show runs an
// internal form (MessageBox+MessageBoxForm) that keeps its text in the field msgbox_text and its
// buttons in msgbox_buttons; call these on the UI thread, e.g. from a System.Windows.Forms.Timer.
using System;
using System.Collections;
using System.Reflection;
using System.Windows.Forms;

namespace OutlookHost
{
    public static class Dialogs
    {
        private const BindingFlags InstanceFields = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;

        /// <summary>The message box shown last that is still open, or null.</summary>
        public static Form Current()
        {
            Form found = null;
            foreach (Form form in new ArrayList(Application.OpenForms))
            {
                if (form.GetType().FullName == "System.Windows.Forms.MessageBox+MessageBoxForm" && !form.IsDisposed)
                    found = form;
            }
            return found;
        }

        /// <summary>The open message box's text, or null when none is open.</summary>
        public static string CurrentText()
        {
            Form box = Current();
            return box == null ? null : (string)Field(box, "msgbox_text");
        }

        /// <summary>The open message box's caption, or null when none is open.</summary>
        public static string CurrentCaption()
        {
            Form box = Current();
            return box == null ? null : box.Text;
        }

        /// <summary>
        /// Closes the open message box with the result, as its button would; false when no box is
        /// open or it has no such button.
        /// </summary>
        public static bool Answer(DialogResult result)
        {
            Form box = Current();
            if (box == null || Array.IndexOf(Results((MessageBoxButtons)Field(box, "msgbox_buttons")), result) < 0)
                return false;
            box.DialogResult = result;
            return true;
        }

        private static DialogResult[] Results(MessageBoxButtons buttons)
        {
            switch (buttons)
            {
                case MessageBoxButtons.OKCancel:
                    return new[] { DialogResult.OK, DialogResult.Cancel };
                case MessageBoxButtons.AbortRetryIgnore:
                    return new[] { DialogResult.Abort, DialogResult.Retry, DialogResult.Ignore };
                case MessageBoxButtons.YesNoCancel:
                    return new[] { DialogResult.Yes, DialogResult.No, DialogResult.Cancel };
                case MessageBoxButtons.YesNo:
                    return new[] { DialogResult.Yes, DialogResult.No };
                case MessageBoxButtons.RetryCancel:
                    return new[] { DialogResult.Retry, DialogResult.Cancel };
                default:
                    return new[] { DialogResult.OK };
            }
        }

        private static object Field(Form box, string name)
        {
            for (Type type = box.GetType(); type != null; type = type.BaseType)
            {
                FieldInfo field = type.GetField(name, InstanceFields);
                if (field != null)
                    return field.GetValue(box);
            }
            throw new MissingFieldException(box.GetType().FullName, name);
        }
    }
}
