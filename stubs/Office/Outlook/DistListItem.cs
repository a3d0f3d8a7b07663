// Stand-in for Outlook 2003's object model (Microsoft.Office.Interop.Outlook), in memory, for
// running the add-in without Outlook: a distribution list, kept among the contacts.
namespace Microsoft.Office.Interop.Outlook
{
    public class DistListItem : OutlookItem
    {
        internal DistListItem(Application application)
            : base(application, "IPM.DistList", OlDefaultFolders.olFolderContacts)
        {
        }
    }
}
