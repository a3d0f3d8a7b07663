// Part of the stand-in Outlook host, which loads the add-in as the VSTO runtime would: the Outlook
// user's side. A reader thread takes one command a line from the input and posts it to the UI
// thread, where commands run in order, also while the add-in has a modal message box up (the box's
// loop runs them), so a script can read and answer it.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Forms2 = Microsoft.Vbe.Interop.Forms;
using Office = Microsoft.Office.Core;
using Outlook = Microsoft.Office.Interop.Outlook;

namespace OutlookHost
{
    public sealed class CommandShell
    {
        private const string DateFormat = "M/d/yyyy H:mm";

        private static readonly string[] Help =
        {
            "help                                  this list",
            "new appointment|task|contact          a new, unsaved item becomes the current item",
            "list calendar|tasks|contacts|inbox    the folder's items, numbered for item, open and select",
            "item <n>                              item n of the last list becomes the current item",
            "open [<n>]                            opens (displays) item n of the last list, or the current item",
            "set <Field> <value>                   sets a field of the current item (dates M/d/yyyy H:mm, enums by name)",
            "userprop <Name> <value>               sets a user field of the current item",
            "recur <Field> <value>                 sets a field of the current item's recurrence pattern",
            "recur exception <original start>      an occurrence of the current item's series changed on its own",
            "recur none                            the current item stops recurring",
            "recip <name or address>               adds a recipient to the current item",
            "save                                  saves the current item",
            "close [save]                          closes the open inspector, discarding or saving",
            "delete [selection]                    deletes the current item, or the explorer's selection",
            "print                                 the current item's fields, recipients and user fields",
            "controls                              the open inspector's page controls",
            "select <n> [<n> ...]                  selects items of the last list in the explorer",
            "mail <sender> <address> <subject> [<body>]  a mail arrives in the Inbox (quote words with spaces)",
            "reminder                              the current item's reminder fires",
            "menu                                  the menu bar's popups and buttons",
            "click <caption>                       clicks a menu button ('&' and case ignored)",
            "dialog                                the open message box's caption and text",
            "answer OK|Cancel|Abort|Retry|Ignore|Yes|No  closes the message box with that result",
            "sleep <ms>                            waits before taking the next command (for what comes later)",
            "quit                                  shuts the add-in down and exits",
        };

        private readonly Outlook.Application outlook;
        private readonly TextReader input;
        private readonly TextWriter output;
        private readonly Control invoker = new Control();
        private readonly AutoResetEvent idle = new AutoResetEvent(false);
        private volatile bool busy;
        private Form answered;
        private oAlert2003.ThisAddIn addIn;
        private object current;
        private Outlook.Inspector inspector;
        private List<object> listed = new List<object>();
        private bool quitting;

        public CommandShell(Outlook.Application outlook, TextReader input, TextWriter output)
        {
            this.outlook = outlook;
            this.input = input;
            this.output = output;
        }

        /// <summary>
        /// Loads the add-in and runs the Windows Forms loop on this thread until quit or the end
        /// of the input.
        /// </summary>
        public void Run()
        {
            IntPtr handle = invoker.Handle; // BeginInvoke needs it
            outlook.Inspectors.NewInspector += OnNewInspector;
            Application.Idle += OnIdle;
            Post(Load);
            Thread reader = new Thread(Read);
            reader.IsBackground = true;
            reader.Start();
            Application.Run();
        }

        private void Load()
        {
            try
            {
                addIn = AddInLoader.Load(outlook);
                output.WriteLine("loaded " + addIn.GetType().FullName);
            }
            catch (Exception ex)
            {
                output.WriteLine("error: loading the add-in: " + Inner(ex).Message);
            }
        }

        /// <summary>
        /// Takes the next line once the UI thread has gone idle after the previous one: it has
        /// finished, or it waits in a modal dialog's loop, where the next command then runs.
        /// </summary>
        private void Read()
        {
            idle.WaitOne();
            string line;
            while ((line = input.ReadLine()) != null)
            {
                string[] words = line.Trim().Split(new[] { ' ' }, 2);
                int milliseconds;
                if (words[0] == "sleep" && words.Length == 2 && int.TryParse(words[1], out milliseconds))
                {
                    Thread.Sleep(milliseconds);
                    continue;
                }
                string command = line;
                Post(() => Execute(command));
                if (words[0] == "quit")
                    return;
                idle.WaitOne();
            }
            Post(() => Execute("quit"));
        }

        private void Post(MethodInvoker command)
        {
            try
            {
                invoker.BeginInvoke(new MethodInvoker(() =>
                {
                    busy = true;
                    command();
                }));
            }
            catch (InvalidOperationException)
            {
                // The loop has ended.
            }
        }

        /// <summary>
        /// The UI thread waits for input: the command posted last has finished or waits in a
        /// modal loop. A message box just answered may still idle in its loop before that ends;
        /// the next command then waits until the code that showed it has gone on.
        /// </summary>
        private void OnIdle(object sender, EventArgs e)
        {
            if (answered != null && answered.Visible && !answered.IsDisposed)
                return;
            answered = null;
            if (busy)
            {
                busy = false;
                idle.Set();
            }
        }

        private void OnNewInspector(Outlook.Inspector opened)
        {
            inspector = opened;
            current = opened.CurrentItem;
            output.WriteLine("opened " + Describe(current));
        }

        private void Execute(string line)
        {
            List<string> words = Split(line);
            if (words.Count == 0 || words[0].StartsWith("#"))
                return;
            try
            {
                Execute(words[0].ToLowerInvariant(), words, Rest(line, words[0]));
            }
            catch (Exception ex)
            {
                output.WriteLine("error: " + Inner(ex).Message);
            }
        }

        private void Execute(string command, List<string> words, string rest)
        {
            switch (command)
            {
                case "help":
                    foreach (string text in Help)
                        output.WriteLine(text);
                    break;
                case "new":
                    current = outlook.CreateItem(ItemType(Word(words, 1)));
                    output.WriteLine("new " + Describe(current));
                    break;
                case "list":
                    List(Word(words, 1));
                    break;
                case "item":
                    current = Listed(Word(words, 1));
                    output.WriteLine("current " + Describe(current));
                    break;
                case "open":
                    Open(words.Count > 1 ? Listed(words[1]) : Current());
                    break;
                case "set":
                    Set(Current(), Word(words, 1), Rest(rest, words[1]));
                    break;
                case "userprop":
                    SetUserProperty(Word(words, 1), Rest(rest, words[1]));
                    break;
                case "recur":
                    Recur(Word(words, 1), Rest(rest, words[1]));
                    break;
                case "recip":
                    Word(words, 1);
                    AddRecipient(Unquote(rest));
                    break;
                case "save":
                    Item().Save();
                    output.WriteLine("saved " + Describe(current));
                    break;
                case "close":
                    Close(words.Count > 1 && words[1] == "save");
                    break;
                case "delete":
                    if (words.Count > 1 && words[1] == "selection")
                        DeleteSelection();
                    else
                        Delete();
                    break;
                case "print":
                    Print(Current(), "");
                    break;
                case "controls":
                    PrintControls();
                    break;
                case "select":
                    Select(words);
                    break;
                case "mail":
                    ReceiveMail(Word(words, 1), Word(words, 2), Word(words, 3), words.Count > 4 ? words[4] : "");
                    break;
                case "reminder":
                    outlook.FireReminder(Current());
                    output.WriteLine("reminder fired " + Describe(current));
                    break;
                case "menu":
                    PrintMenu(Explorer().CommandBars.ActiveMenuBar.Controls, "");
                    break;
                case "click":
                    Word(words, 1);
                    Click(Unquote(rest));
                    break;
                case "dialog":
                    output.WriteLine(Dialogs.Current() == null
                        ? "no dialog"
                        : "dialog " + Dialogs.CurrentCaption() + ": " + OneLine(Dialogs.CurrentText()));
                    break;
                case "answer":
                    DialogResult result = (DialogResult)Parse(Word(words, 1), typeof(DialogResult));
                    Form box = Dialogs.Current();
                    if (!Dialogs.Answer(result))
                        throw new InvalidOperationException("no open message box with " + result);
                    answered = box;
                    output.WriteLine("answered " + result);
                    break;
                case "sleep":
                    throw new ArgumentException("sleep takes milliseconds");
                case "quit":
                    Quit();
                    break;
                default:
                    output.WriteLine("error: unknown command " + command + " (help lists them)");
                    break;
            }
        }

        private void Quit()
        {
            if (quitting)
                return;
            quitting = true;
            try
            {
                if (addIn != null)
                    AddInLoader.Unload(addIn);
            }
            finally
            {
                output.WriteLine("bye");
                ExitLoop();
            }
        }

        /// <summary>
        /// Ends the Windows Forms loop. Quit may run inside a message box's loop, which takes the
        /// quit message for itself, so this comes again until the outer loop has ended.
        /// </summary>
        private void ExitLoop()
        {
            Application.ExitThread();
            invoker.BeginInvoke(new MethodInvoker(ExitLoop));
        }

        private void List(string folderName)
        {
            Outlook.MAPIFolder folder = outlook.Session.GetDefaultFolder(Folder(folderName));
            listed = new List<object>();
            foreach (object item in folder.Items)
            {
                listed.Add(item);
                output.WriteLine(listed.Count + ": " + Describe(item));
            }
            if (listed.Count == 0)
                output.WriteLine("no items");
        }

        private void SetUserProperty(string name, string text)
        {
            Outlook.UserProperty property = ((Outlook.UserProperties)Get(Current(), "UserProperties"))[name];
            property.Value = Parse(Unquote(text), property.Value.GetType());
            output.WriteLine(name + " = " + Format(property.Value));
        }

        private void AddRecipient(string name)
        {
            Outlook.Recipient recipient = ((Outlook.Recipients)Get(Current(), "Recipients")).Add(name);
            output.WriteLine("recipient " + Describe(recipient));
        }

        private void Open(object item)
        {
            current = item;
            Outlook.Inspector before = inspector;
            Item().Display();
            if (inspector != before && inspector.CurrentItem == item)
                return;
            foreach (Outlook.Inspector open in outlook.Inspectors)
            {
                if (open.CurrentItem == item)
                    inspector = open;
            }
            output.WriteLine("already open " + Describe(item));
        }

        private void Close(bool save)
        {
            if (inspector == null)
                throw new InvalidOperationException("no inspector open");
            inspector.Close(save ? Outlook.OlInspectorClose.olSave : Outlook.OlInspectorClose.olDiscard);
            output.WriteLine("closed " + Describe(inspector.CurrentItem));
            inspector = null;
        }

        private void Recur(string name, string text)
        {
            Outlook.AppointmentItem appointment = Current() as Outlook.AppointmentItem;
            if (appointment == null)
                throw new InvalidOperationException("the current item is not an appointment");
            if (name == "none")
            {
                appointment.ClearRecurrencePattern();
                output.WriteLine("IsRecurring = " + Format(appointment.IsRecurring));
            }
            else if (name == "exception")
            {
                Outlook.RecurrencePattern pattern = appointment.GetRecurrencePattern();
                pattern.Exceptions.Add((DateTime)Parse(Unquote(text), typeof(DateTime)));
                output.WriteLine("Exceptions.Count = " + pattern.Exceptions.Count);
            }
            else
            {
                Set(appointment.GetRecurrencePattern(), name, text);
            }
        }

        private void Delete()
        {
            string description = Describe(Current());
            Item().Delete();
            current = null;
            output.WriteLine("deleted " + description);
        }

        private void DeleteSelection()
        {
            Outlook.Selection selection = Explorer().Selection;
            if (selection.Count == 0)
                throw new InvalidOperationException("nothing selected");
            List<string> descriptions = new List<string>();
            foreach (object item in selection)
                descriptions.Add(Describe(item));
            Explorer().DeleteSelection();
            foreach (string description in descriptions)
                output.WriteLine("deleted " + description);
        }

        private void Select(List<string> words)
        {
            object[] items = new object[words.Count - 1];
            for (int i = 1; i < words.Count; i++)
                items[i - 1] = Listed(words[i]);
            Explorer().Select(items);
            output.WriteLine("selected " + items.Length);
        }

        private void ReceiveMail(string senderName, string address, string subject, string body)
        {
            Outlook.MailItem mail = (Outlook.MailItem)outlook.CreateItem(Outlook.OlItemType.olMailItem);
            mail.SenderName = senderName;
            mail.SenderEmailAddress = address;
            mail.Subject = subject;
            mail.Body = body;
            outlook.ReceiveMail(mail);
            output.WriteLine("mail arrived " + Describe(mail));
        }

        private void Click(string caption)
        {
            Office.CommandBarButton button = FindButton(Explorer().CommandBars.ActiveMenuBar.Controls, Plain(caption));
            if (button == null)
                throw new ArgumentException("no menu button " + caption);
            button.Execute();
            output.WriteLine("clicked " + button.Caption);
        }

        private static Office.CommandBarButton FindButton(Office.CommandBarControls controls, string caption)
        {
            foreach (Office.CommandBarControl control in controls)
            {
                Office.CommandBarButton button = control as Office.CommandBarButton;
                if (button != null && Plain(button.Caption) == caption)
                    return button;
                Office.CommandBarPopup popup = control as Office.CommandBarPopup;
                if (popup != null && (button = FindButton(popup.Controls, caption)) != null)
                    return button;
            }
            return null;
        }

        private void PrintMenu(Office.CommandBarControls controls, string indent)
        {
            foreach (Office.CommandBarControl control in controls)
            {
                if (control.BeginGroup)
                    output.WriteLine(indent + "---");
                Office.CommandBarPopup popup = control as Office.CommandBarPopup;
                output.WriteLine(indent + (popup != null ? "popup " : "button ") + control.Caption);
                if (popup != null)
                    PrintMenu(popup.Controls, indent + "  ");
            }
        }

        private void Print(object target, string prefix)
        {
            foreach (PropertyInfo property in target.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance))
            {
                if (property.GetIndexParameters().Length == 0 && IsPlain(property.PropertyType))
                    output.WriteLine(prefix + property.Name + " = " + Format(property.GetValue(target, null)));
            }
            PropertyInfo recipients = target.GetType().GetProperty("Recipients");
            if (recipients != null)
            {
                foreach (Outlook.Recipient recipient in (Outlook.Recipients)recipients.GetValue(target, null))
                    output.WriteLine(prefix + "Recipient " + Describe(recipient));
            }
            PropertyInfo userProperties = target.GetType().GetProperty("UserProperties");
            if (userProperties != null)
            {
                foreach (Outlook.UserProperty property in (Outlook.UserProperties)userProperties.GetValue(target, null))
                    output.WriteLine(prefix + "UserProperty " + property.Name + " = " + Format(property.Value));
            }
            Outlook.AppointmentItem appointment = target as Outlook.AppointmentItem;
            if (appointment != null && appointment.IsRecurring)
            {
                Outlook.RecurrencePattern pattern = appointment.GetRecurrencePattern();
                Print(pattern, "Recurrence.");
                foreach (DateTime originalDate in pattern.Exceptions)
                    output.WriteLine("Recurrence.Exception = " + Format(originalDate));
            }
        }

        private void PrintControls()
        {
            if (inspector == null)
                throw new InvalidOperationException("no inspector open");
            if (inspector.ModifiedFormPages.Count == 0)
                output.WriteLine("no pages (Outlook's own form)");
            foreach (Forms2.UserForm page in inspector.ModifiedFormPages)
            {
                output.WriteLine(page.Name + ": BackColor=" + Color(page.BackColor));
                foreach (Forms2.Control control in page.Controls)
                {
                    Forms2.CheckBox checkBox = control as Forms2.CheckBox;
                    output.WriteLine(page.Name + ": " + control.Name + " " + control.GetType().Name
                        + " Enabled=" + control.Enabled
                        + " BackColor=" + Color(control.BackColor)
                        + " ForeColor=" + Color(control.ForeColor)
                        + (checkBox != null ? " Value=" + checkBox.Value : "")
                        + " Caption=\"" + OneLine(control.Caption) + "\"");
                }
            }
        }

        private Outlook.Explorer Explorer()
        {
            return outlook.ActiveExplorer();
        }

        private Outlook.OutlookItem Item()
        {
            return (Outlook.OutlookItem)Current();
        }

        private object Current()
        {
            if (current == null)
                throw new InvalidOperationException("no current item (new, item or open one)");
            return current;
        }

        private object Listed(string number)
        {
            int n = int.Parse(number, CultureInfo.InvariantCulture);
            if (n < 1 || n > listed.Count)
                throw new ArgumentException("no item " + n + " in the last list");
            return listed[n - 1];
        }

        private static Outlook.OlItemType ItemType(string name)
        {
            switch (name.ToLowerInvariant())
            {
                case "appointment": return Outlook.OlItemType.olAppointmentItem;
                case "task": return Outlook.OlItemType.olTaskItem;
                case "contact": return Outlook.OlItemType.olContactItem;
                default: throw new ArgumentException("no item type " + name + " (appointment, task or contact)");
            }
        }

        private static Outlook.OlDefaultFolders Folder(string name)
        {
            switch (name.ToLowerInvariant())
            {
                case "calendar": return Outlook.OlDefaultFolders.olFolderCalendar;
                case "tasks": return Outlook.OlDefaultFolders.olFolderTasks;
                case "contacts": return Outlook.OlDefaultFolders.olFolderContacts;
                case "inbox": return Outlook.OlDefaultFolders.olFolderInbox;
                default: throw new ArgumentException("no folder " + name + " (calendar, tasks, contacts or inbox)");
            }
        }

        private static string Describe(object item)
        {
            Outlook.Recipient recipient = item as Outlook.Recipient;
            if (recipient != null)
                return recipient.Name + " <" + recipient.Address + "> " + (recipient.Resolved ? "resolved" : "unresolved");
            PropertyInfo title = item.GetType().GetProperty("FullName") ?? item.GetType().GetProperty("Subject");
            string entryId = ((Outlook.OutlookItem)item).EntryID;
            return item.GetType().Name + " " + (entryId ?? "(unsaved)") + " \"" + title.GetValue(item, null) + "\"";
        }

        private void Set(object target, string name, string text)
        {
            PropertyInfo property = target.GetType().GetProperty(name,
                BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase);
            if (property == null || !property.CanWrite)
                throw new ArgumentException("no field " + name + " to set on " + target.GetType().Name);
            property.SetValue(target, Parse(Unquote(text), property.PropertyType), null);
            output.WriteLine(property.Name + " = " + Format(property.GetValue(target, null)));
        }

        private static object Parse(string text, Type type)
        {
            try
            {
                if (type == typeof(string) || type == typeof(object))
                    return text;
                if (type.IsEnum)
                    return ParseEnum(text, type);
                if (type == typeof(DateTime))
                    return DateTime.Parse(text, CultureInfo.InvariantCulture);
                return Convert.ChangeType(text, type, CultureInfo.InvariantCulture);
            }
            catch (FormatException)
            {
                throw new FormatException("not a " + type.Name + ": " + text);
            }
            catch (ArgumentException)
            {
                throw new FormatException("not a " + type.Name + ": " + text);
            }
        }

        /// <summary>
        /// An enum value by its name, the end of its name (High for olImportanceHigh) or its number;
        /// flags joined with commas.
        /// </summary>
        private static object ParseEnum(string text, Type type)
        {
            long value = 0;
            foreach (string part in text.Split(','))
            {
                string word = part.Trim();
                string match = null;
                foreach (string name in Enum.GetNames(type))
                {
                    if (name.Equals(word, StringComparison.OrdinalIgnoreCase))
                    {
                        match = name;
                        break;
                    }
                    if (name.EndsWith(word, StringComparison.OrdinalIgnoreCase))
                        match = name;
                }
                value |= Convert.ToInt64(Enum.Parse(type, match ?? word, true));
            }
            return Enum.ToObject(type, value);
        }

        private static bool IsPlain(Type type)
        {
            return type.IsPrimitive || type.IsEnum || type == typeof(string) || type == typeof(DateTime);
        }

        private static string Format(object value)
        {
            if (value == null)
                return "";
            if (value is DateTime)
                return ((DateTime)value).ToString(DateFormat, CultureInfo.InvariantCulture);
            return OneLine(Convert.ToString(value, CultureInfo.InvariantCulture));
        }

        /// <summary>An OLE colour: 0xBBGGRR, or 0x800000nn for a system colour.</summary>
        private static string Color(int value)
        {
            return "0x" + value.ToString("X6");
        }

        private static object Get(object target, string name)
        {
            PropertyInfo property = target.GetType().GetProperty(name);
            if (property == null)
                throw new InvalidOperationException("a " + target.GetType().Name + " has no " + name);
            return property.GetValue(target, null);
        }

        private static string Plain(string caption)
        {
            return (caption ?? "").Replace("&", "").Trim().ToLowerInvariant();
        }

        private static string OneLine(string text)
        {
            return (text ?? "").Replace("\r", "").Replace("\n", "\\n");
        }

        private static Exception Inner(Exception ex)
        {
            while (ex is TargetInvocationException && ex.InnerException != null)
                ex = ex.InnerException;
            return ex;
        }

        /// <summary>The words of a line; double quotes group words with spaces.</summary>
        private static List<string> Split(string line)
        {
            List<string> words = new List<string>();
            StringBuilder word = null;
            bool quoted = false;
            foreach (char c in line)
            {
                if (c == '"')
                {
                    quoted = !quoted;
                    word = word ?? new StringBuilder();
                }
                else if (char.IsWhiteSpace(c) && !quoted)
                {
                    if (word != null)
                        words.Add(word.ToString());
                    word = null;
                }
                else
                {
                    (word = word ?? new StringBuilder()).Append(c);
                }
            }
            if (word != null)
                words.Add(word.ToString());
            return words;
        }

        /// <summary>What follows the first word of text, as typed.</summary>
        private static string Rest(string text, string first)
        {
            text = text.Trim();
            int start = text.IndexOf(first, StringComparison.Ordinal);
            return start < 0 ? "" : text.Substring(start + first.Length).Trim();
        }

        private static string Unquote(string text)
        {
            return text.Length >= 2 && text[0] == '"' && text[text.Length - 1] == '"'
                ? text.Substring(1, text.Length - 2)
                : text;
        }

        private static string Word(List<string> words, int index)
        {
            if (index >= words.Count)
                throw new ArgumentException("missing argument " + index + " (help lists the commands)");
            return words[index];
        }
    }
}
