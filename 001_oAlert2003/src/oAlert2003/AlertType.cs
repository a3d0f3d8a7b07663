/*
 * Names three alert types by display string and maps each one to a lowercase noun for use in
 * messages.
 */
namespace oAlert2003
{
    public class AlertType
    {
        public const string Appointment = "Appointment";
        public const string Task = "Task";
        public const string NewMail = "New Mail";

        public static string GetItemDescription(string itemType)
        {
            // Stays null for any itemType outside the three constants; matching is exact and
            // case-sensitive, so "task" also yields null.
            string itemDes = null;
            switch (itemType)
            {
                case AlertType.Appointment:
                    itemDes = "appointment";
                    break;
                case AlertType.Task:
                    itemDes = "task";
                    break;
                case AlertType.NewMail:
                    itemDes = "mail";
                    break;
            }
            return itemDes;
        }

    }
}
