/*
 * Chooses where the owner's own notification devices come from: the item's custom-form properties
 * when it has them, otherwise the default device settings. Building the device list and checking
 * for any device use the same test, so both always agree on which source applies.
 */
using Microsoft.Office.Interop.Outlook;

namespace oAlert2003
{
    public class MemberDevice
    {
        public static AlertWS.Device[] BuildDevices()
        {
            return BuildDevices(null);
        }

        public static AlertWS.Device[] BuildDevices(UserProperties prop)
        {
            if (prop == null || prop.Count == 0 || CustomFormField.IsCreatedWithoutCustomForm(prop))
            {
                return new DefaultDevice().BuildMemberDevices();
            }
            else
            {
                return NonDefaultDevice.BuildMemberDevices(prop);
            }
        }

        public static bool HasSpecifyAnyDevice()
        {
            return HasSpecifyAnyDevice(null);
        }

        public static bool HasSpecifyAnyDevice(UserProperties prop)
        {
            if (prop == null || prop.Count == 0 || CustomFormField.IsCreatedWithoutCustomForm(prop))
                return DefaultDevice.HasSpecifyAnyMemberDevices();
            else
                return NonDefaultDevice.HasSpecifyAnyMemberDevices(prop);
        }
    }
}
