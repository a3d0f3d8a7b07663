// Stand-in for Outlook 2003's object model (Microsoft.Office.Interop.Outlook), in memory, for
// running the add-in without Outlook: the event handler types, named as in Outlook's interop.

namespace Microsoft.Office.Interop.Outlook
{
    public delegate void ApplicationEvents_11_NewMailExEventHandler(string EntryIDCollection);

    public delegate void ApplicationEvents_11_ReminderEventHandler(object Item);

    public delegate void ItemsEvents_ItemAddEventHandler(object Item);

    public delegate void ItemsEvents_ItemChangeEventHandler(object Item);

    public delegate void ItemsEvents_ItemRemoveEventHandler();

    public delegate void InspectorsEvents_NewInspectorEventHandler(Inspector Inspector);

    public delegate void ExplorerEvents_10_SelectionChangeEventHandler();
}
