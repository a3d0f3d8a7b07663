// Part of the plain stand-in of the vendor's sign-in and notification service (see Program.cs).
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Xml;
using System.Xml.Serialization;
using Notification.Common;
using oAlert2003;

namespace AlertService
{
    /// <summary>
    /// A plain stand-in of the vendor's sign-in and notification service: it answers the SOAP 1.1
    /// calls of the add-in's proxy over HttpListener, checks each call's member ID and password,
    /// and records what it accepts. It delivers nothing to phones or mailboxes. Tests can run it
    /// in-process and read what it recorded with GetAlerts and GetReminders.
    /// </summary>
    public class Server
    {
        public const string Namespace = "http://tempuri.org/";
        private const string SoapNamespace = "http://schemas.xmlsoap.org/soap/envelope/";

        private static readonly Dictionary<string, XmlSerializer> serializers = new Dictionary<string, XmlSerializer>();

        private readonly HttpListener listener = new HttpListener();
        private readonly Dictionary<string, string> passwordHashes = new Dictionary<string, string>();
        private readonly Dictionary<string, List<OutlookAlertHistory>> alerts = new Dictionary<string, List<OutlookAlertHistory>>();
        private readonly Dictionary<string, Dictionary<string, Reminder>> reminders = new Dictionary<string, Dictionary<string, Reminder>>();
        private readonly object sync = new object();
        private Thread thread;
        private volatile bool stopping;

        /// <summary>
        /// The site pages the add-in's app settings name, by path, with the title each page shows.
        /// </summary>
        public IDictionary<string, string> Pages { get; private set; }

        /// <summary>
        /// Where each call's one line goes; null prints nothing.
        /// </summary>
        public TextWriter Log { get; set; }

        /// <param name="prefix">HttpListener prefix, e.g. "http://127.0.0.1:8731/".</param>
        /// <param name="members">Member IDs and their plain passwords.</param>
        public Server(string prefix, IDictionary<string, string> members)
        {
            listener.Prefixes.Add(prefix);
            foreach (KeyValuePair<string, string> member in members)
                passwordHashes[member.Key] = GetMd5Hash(member.Value);
            Pages = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            Pages["/ContactUs.aspx"] = "Contact Us";
            Pages["/Faq.aspx"] = "FAQ";
            Pages["/HowDoI.aspx"] = "How Do I";
            Pages["/Signup.aspx"] = "Sign Up";
            Log = Console.Out;
        }

        public Server(string prefix, string membersFile) : this(prefix, ReadMembers(membersFile))
        {
        }

        /// <summary>
        /// Reads "userId password" lines; blank lines and lines starting with # are skipped, and
        /// the password is the rest of the line after the first run of spaces or tabs.
        /// </summary>
        public static Dictionary<string, string> ReadMembers(string path)
        {
            Dictionary<string, string> members = new Dictionary<string, string>();
            foreach (string raw in File.ReadAllLines(path))
            {
                string line = raw.Trim();
                if (line.Length == 0 || line.StartsWith("#")) continue;
                string[] parts = line.Split(new char[] { ' ', '\t' }, 2, StringSplitOptions.RemoveEmptyEntries);
                if (parts.Length == 2) members[parts[0]] = parts[1].Trim();
            }
            return members;
        }

        /// <summary>
        /// The add-in's Utility.GetMd5Hash: lowercase hex of the MD5 of the Encoding.Default bytes.
        /// </summary>
        public static string GetMd5Hash(string input)
        {
            using (MD5 md5 = MD5.Create())
            {
                StringBuilder sb = new StringBuilder();
                foreach (byte b in md5.ComputeHash(Encoding.Default.GetBytes(input)))
                    sb.Append(b.ToString("x2"));
                return sb.ToString();
            }
        }

        public void Start()
        {
            listener.Start();
            thread = new Thread(Listen);
            thread.IsBackground = true;
            thread.Start();
        }

        public void Stop()
        {
            stopping = true;
            listener.Close();
            if (thread != null) thread.Join();
        }

        /// <summary>
        /// The alerts recorded for a member, oldest first; empty for one with none.
        /// </summary>
        public OutlookAlertHistory[] GetAlerts(string userId)
        {
            lock (sync)
            {
                List<OutlookAlertHistory> list;
                return alerts.TryGetValue(userId, out list) ? list.ToArray() : new OutlookAlertHistory[0];
            }
        }

        /// <summary>
        /// The reminders kept for a member, by EntryID; empty for one with none.
        /// </summary>
        public Dictionary<string, Reminder> GetReminders(string userId)
        {
            lock (sync)
            {
                return new Dictionary<string, Reminder>(RemindersOf(userId));
            }
        }

        private void Listen()
        {
            while (!stopping)
            {
                HttpListenerContext context;
                try
                {
                    context = listener.GetContext();
                }
                catch (Exception)
                {
                    // Closing the listener ends a waiting GetContext with an exception.
                    if (stopping) return;
                    continue;
                }
                Serve(context);
            }
        }

        private void Serve(HttpListenerContext context)
        {
            HttpListenerRequest request = context.Request;
            try
            {
                string title;
                if (request.HttpMethod == "POST")
                    AnswerSoap(context);
                else if (request.HttpMethod == "GET" && Pages.TryGetValue(request.Url.AbsolutePath, out title))
                    AnswerPage(context, title);
                else
                {
                    Print("{0} {1}: not found", request.HttpMethod, request.Url.PathAndQuery);
                    context.Response.StatusCode = 404;
                }
            }
            catch (Exception ex)
            {
                Print("{0} {1}: failed: {2}", request.HttpMethod, request.Url.PathAndQuery, ex.Message);
                try { context.Response.StatusCode = 500; } catch (Exception) { }
            }
            finally
            {
                context.Response.Close();
            }
        }

        private void AnswerPage(HttpListenerContext context, string title)
        {
            StringBuilder html = new StringBuilder();
            html.AppendFormat("<html><head><title>{0}</title></head><body>\n<h1>{0}</h1>\n", WebUtility.HtmlEncode(title));
            html.Append("<p>A page of the stand-in alert service.</p>\n<p>Query:</p>\n<ul>\n");
            foreach (string key in context.Request.QueryString.AllKeys)
                html.AppendFormat("<li>{0}={1}</li>\n", WebUtility.HtmlEncode(key), WebUtility.HtmlEncode(context.Request.QueryString[key]));
            html.Append("</ul>\n</body></html>\n");
            Write(context.Response, 200, "text/html; charset=utf-8", Encoding.UTF8.GetBytes(html.ToString()));
            Print("GET {0}: {1} page", context.Request.Url.PathAndQuery, title);
        }

        private void AnswerSoap(HttpListenerContext context)
        {
            XmlDocument envelope = new XmlDocument();
            envelope.Load(context.Request.InputStream);
            XmlElement body = FirstElement(envelope.DocumentElement, "Body", SoapNamespace);
            XmlElement call = (body == null) ? null : FirstElement(body, null, null);
            if (call == null)
            {
                Print("POST {0}: no SOAP call", context.Request.Url.PathAndQuery);
                WriteFault(context.Response, "soap:Client", "The request holds no SOAP call.");
                return;
            }

            object result;
            try
            {
                result = Dispatch(call);
            }
            catch (Refusal refusal)
            {
                WriteFault(context.Response, "soap:Client", refusal.Message);
                return;
            }

            MemoryStream stream = new MemoryStream();
            using (XmlWriter writer = XmlWriter.Create(stream, new XmlWriterSettings { Encoding = new UTF8Encoding(false) }))
            {
                writer.WriteStartElement("soap", "Envelope", SoapNamespace);
                writer.WriteAttributeString("xmlns", "xsi", null, "http://www.w3.org/2001/XMLSchema-instance");
                writer.WriteAttributeString("xmlns", "xsd", null, "http://www.w3.org/2001/XMLSchema");
                writer.WriteStartElement("Body", SoapNamespace);
                writer.WriteStartElement(call.LocalName + "Response", Namespace);
                XmlSerializerNamespaces none = new XmlSerializerNamespaces();
                none.Add("", "");
                SerializerFor(result.GetType(), call.LocalName + "Result").Serialize(writer, result, none);
                writer.WriteEndElement();
                writer.WriteEndElement();
                writer.WriteEndElement();
            }
            Write(context.Response, 200, "text/xml; charset=utf-8", stream.ToArray());
        }

        /// <summary>
        /// Answers one call of the proxy; a call that can only answer an array (the history)
        /// refuses with a SOAP fault, which the proxy throws as a SoapException with its text.
        /// </summary>
        private object Dispatch(XmlElement call)
        {
            License license = Arg<License>(call, "license");
            string userId = (license == null) ? null : license.UserId;
            string refusal = CheckLicense(license);
            string name = call.LocalName;

            switch (name)
            {
                case "ValidateLicense":
                    Print("{0} {1}: {2}", name, userId, (refusal == null) ? "a member" : "refused: " + refusal);
                    return refusal ?? "";

                case "SendAppointmentItem":
                    return Send(call, AlertTypeCode.Appointment, Arg<OutlookAppointmentItem>(call, "item"), userId, refusal);
                case "SendTaskItem":
                    return Send(call, AlertTypeCode.Task, Arg<OutlookTaskItem>(call, "item"), userId, refusal);
                case "SendMailItem":
                    return Send(call, AlertTypeCode.NewMail, Arg<OutlookMailItem>(call, "item"), userId, refusal);

                case "CreateReminder":
                case "ModifyReminder":
                    return SaveReminder(name, Arg<Reminder>(call, "reminder"), Arg<string>(call, "entryId"), userId, refusal);

                case "DeleteReminder":
                    return DeleteReminders(Arg<string>(call, "entryIds"), userId, refusal);

                case "GetOutlookAlertHistory":
                    DateTime begin = Arg<DateTime>(call, "beginDate");
                    DateTime end = Arg<DateTime>(call, "endDate");
                    if (refusal != null)
                    {
                        Print("{0} {1}: refused: {2}", name, userId, refusal);
                        throw new Refusal(refusal);
                    }
                    List<OutlookAlertHistory> found = new List<OutlookAlertHistory>();
                    foreach (OutlookAlertHistory alert in GetAlerts(userId))
                        if (alert.AlertDateTime >= begin && alert.AlertDateTime <= end) found.Add(alert);
                    Print("{0} {1}: {2} alert(s) from {3} to {4}", name, userId, found.Count, begin, end);
                    return found.ToArray();

                default:
                    Print("{0} {1}: unknown call", name, userId);
                    throw new Refusal("The service has no call " + name + ".");
            }
        }

        private string CheckLicense(License license)
        {
            string hash;
            if (license == null || string.IsNullOrEmpty(license.UserId))
                return "No member ID was given.";
            if (!passwordHashes.TryGetValue(license.UserId, out hash) || hash != license.Password)
                return "The member ID or password is not valid.";
            return null;
        }

        private string Send(XmlElement call, string typeCode, OutlookAlert item, string userId, string refusal)
        {
            Person person = Arg<Person>(call, "person");
            string who = (person == null) ? null : person.FullName;
            StringBuilder devices = new StringBuilder();
            if (person != null && person.Devices != null)
            {
                foreach (Device device in person.Devices)
                {
                    if (device == null || string.IsNullOrEmpty(device.DeviceAddress)) continue;
                    if (devices.Length > 0) devices.Append("; ");
                    devices.Append(device.Channel).Append(": ").Append(device.DeviceAddress);
                }
            }

            if (refusal == null && item == null)
                refusal = "No item was given to alert of.";
            if (refusal == null && devices.Length == 0)
                refusal = string.Format("No device with an address was given to alert {0}.", who);
            if (refusal != null)
            {
                Print("{0} {1}: refused: {2}", call.LocalName, userId, refusal);
                return refusal;
            }

            OutlookAlertHistory alert = new OutlookAlertHistory();
            alert.AlertDateTime = DateTime.Now;
            alert.AlertType = typeCode;
            alert.EntryId = item.EntryId;
            alert.Who = who;
            alert.Devices = devices.ToString();
            alert.Subject = item.Subject;
            alert.DeliveryStatus = DeliveryStatusCode.Pending;
            lock (sync)
            {
                if (!alerts.ContainsKey(userId)) alerts[userId] = new List<OutlookAlertHistory>();
                alerts[userId].Add(alert);
            }
            Print("{0} {1}: recorded {2} alert {3} \"{4}\" for {5} ({6})",
                call.LocalName, userId, typeCode, alert.EntryId, alert.Subject, who, alert.Devices);
            return "";
        }

        private string SaveReminder(string name, Reminder reminder, string entryId, string userId, string refusal)
        {
            if (refusal == null && string.IsNullOrEmpty(entryId))
                refusal = "No EntryID was given.";
            if (refusal == null)
            {
                lock (sync)
                {
                    Dictionary<string, Reminder> kept = RemindersOf(userId);
                    if (name == "CreateReminder" && kept.ContainsKey(entryId))
                        refusal = "A reminder for this appointment already exists.";
                    else
                        kept[entryId] = reminder;
                }
            }
            if (refusal != null)
            {
                Print("{0} {1}: refused: {2}", name, userId, refusal);
                return refusal;
            }
            string subject = (reminder == null || reminder.Event == null) ? null : reminder.Event.Subject;
            Print("{0} {1}: kept reminder {2} \"{3}\"", name, userId, entryId, subject);
            return "";
        }

        private string DeleteReminders(string entryIds, string userId, string refusal)
        {
            if (refusal != null)
            {
                Print("DeleteReminder {0}: refused: {1}", userId, refusal);
                return refusal;
            }
            List<string> removed = new List<string>();
            List<string> missing = new List<string>();
            lock (sync)
            {
                Dictionary<string, Reminder> kept = RemindersOf(userId);
                foreach (string entryId in (entryIds ?? "").Split(new char[] { '-' }, StringSplitOptions.RemoveEmptyEntries))
                {
                    if (kept.Remove(entryId)) removed.Add(entryId);
                    else missing.Add(entryId);
                }
            }
            Print("DeleteReminder {0}: removed {1}, not found {2}", userId, removed.Count, missing.Count);
            return (missing.Count == 0) ? "" : "No reminder was found for " + string.Join(", ", missing.ToArray()) + ".";
        }

        // Called under lock (sync).
        private Dictionary<string, Reminder> RemindersOf(string userId)
        {
            Dictionary<string, Reminder> kept;
            if (!reminders.TryGetValue(userId, out kept))
            {
                kept = new Dictionary<string, Reminder>();
                reminders[userId] = kept;
            }
            return kept;
        }

        /// <summary>
        /// Reads the call's parameter element of that name; default(T) when the proxy left it out
        /// (it leaves out a null).
        /// </summary>
        private static T Arg<T>(XmlElement call, string name)
        {
            XmlElement element = FirstElement(call, name, Namespace);
            if (element == null) return default(T);
            using (XmlNodeReader reader = new XmlNodeReader(element))
                return (T)SerializerFor(typeof(T), name).Deserialize(reader);
        }

        private static XmlSerializer SerializerFor(Type type, string elementName)
        {
            string key = type.FullName + " " + elementName;
            lock (serializers)
            {
                XmlSerializer serializer;
                if (!serializers.TryGetValue(key, out serializer))
                {
                    XmlRootAttribute root = new XmlRootAttribute(elementName);
                    root.Namespace = Namespace;
                    serializer = new XmlSerializer(type, root);
                    serializers[key] = serializer;
                }
                return serializer;
            }
        }

        private static XmlElement FirstElement(XmlElement parent, string localName, string namespaceUri)
        {
            foreach (XmlNode node in parent.ChildNodes)
            {
                XmlElement element = node as XmlElement;
                if (element != null && (localName == null || (element.LocalName == localName && element.NamespaceURI == namespaceUri)))
                    return element;
            }
            return null;
        }

        private static void WriteFault(HttpListenerResponse response, string code, string text)
        {
            StringBuilder xml = new StringBuilder();
            xml.Append("<?xml version=\"1.0\" encoding=\"utf-8\"?>");
            xml.AppendFormat("<soap:Envelope xmlns:soap=\"{0}\"><soap:Body><soap:Fault>", SoapNamespace);
            xml.AppendFormat("<faultcode>{0}</faultcode><faultstring>{1}</faultstring>", code, WebUtility.HtmlEncode(text));
            xml.Append("</soap:Fault></soap:Body></soap:Envelope>");
            Write(response, 500, "text/xml; charset=utf-8", new UTF8Encoding(false).GetBytes(xml.ToString()));
        }

        private static void Write(HttpListenerResponse response, int status, string contentType, byte[] bytes)
        {
            response.StatusCode = status;
            response.ContentType = contentType;
            response.ContentLength64 = bytes.Length;
            response.OutputStream.Write(bytes, 0, bytes.Length);
        }

        private void Print(string format, params object[] args)
        {
            TextWriter log = Log;
            if (log != null) log.WriteLine(DateTime.Now.ToString("HH:mm:ss") + " " + string.Format(format, args));
        }

        private class Refusal : Exception
        {
            public Refusal(string message) : base(message) { }
        }
    }
}
