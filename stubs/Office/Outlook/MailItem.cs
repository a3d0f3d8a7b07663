// Stand-in for Outlook 2003's object model (Microsoft.Office.Interop.Outlook), in memory, for
// running the add-in without Outlook: a mail message.

namespace Microsoft.Office.Interop.Outlook
{
    public class MailItem : OutlookItem
    {
        internal MailItem(Application application)
            : base(application, "IPM.Note", OlDefaultFolders.olFolderInbox)
        {
            SenderName = string.Empty;
            SenderEmailAddress = string.Empty;
        }

        /// <summary>Read-only in Outlook, which fills it on receipt; settable here for the host.</summary>
        public string SenderName { get; set; }

        /// <summary>Read-only in Outlook, which fills it on receipt; settable here for the host.</summary>
        public string SenderEmailAddress { get; set; }
    }
}
