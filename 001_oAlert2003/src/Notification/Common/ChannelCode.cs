/*
 * Holds string codes naming delivery channels; the device factories in DeviceCommon set
 * Device.Channel from the Email, Fax, IM, Phone and SmsPlus codes.
 */
namespace Notification.Common
{
    public abstract class ChannelCode
    {
        public const string Email = "Email";
        public const string Excel = "Excel";
        public const string Fax = "Fax";
        public const string IM = "IM";
        public const string Outlook = "Outlook";
        public const string Phone = "Phone";
        public const string SMS = "SMS";
        public const string SmsPlus = "SmsPlus";
        public const string WebService = "WS";
        public const string Web = "Web";
    }
}
