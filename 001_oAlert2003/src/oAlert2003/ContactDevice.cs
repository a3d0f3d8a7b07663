/*
 * Names the contact device types as string constants (email, fax, IM, SmsPlus and phone kinds) and
 * routes two queries, which devices are selected and whether one device is selected, to one of two
 * sources. When the Outlook user properties passed in are null or empty, or CustomFormField
 * reports the item was created without the custom form, DefaultDevice answers. Otherwise
 * NonDefaultDevice answers from those properties. The parameterless overloads pass null, so they
 * always take the default path.
 */
using System.Collections;
using Microsoft.Office.Interop.Outlook;

namespace oAlert2003
{
    public class ContactDevice
    {
        public const string Email = "Email";
        public const string Email2 = "Email2";
        public const string Email3 = "Email3";
        public const string HomeFax = "HomeFax";
        public const string BusinessFax = "BusinessFax";
        public const string OtherFax = "OtherFax";
        public const string IM = "IM";
        public const string SmsPlus = "SmsPlus";

        public const string AssistantPhone = "AssistantPhone";
        public const string BusinessPhone = "BusinessPhone";
        public const string BusinessPhone2 = "BusinessPhone2";
        public const string CallbackPhone = "CallbackPhone";
        public const string CarPhone = "CarPhone";
        public const string CompanyPhone = "CompanyPhone";
        public const string HomePhone = "HomePhone";
        public const string HomePhone2 = "HomePhone2";
        public const string MobilePhone = "MobilePhone";
        public const string OtherPhone = "OtherPhone";
        public const string PrimaryPhone = "PrimaryPhone";        

        public static Hashtable GetSelectedDevices()
        {
            return GetSelectedDevices(null);
        }

        public static Hashtable GetSelectedDevices(UserProperties prop)
        {
            // The || chain short-circuits, so Count is read only on a non-null collection and
            // IsCreatedWithoutCustomForm sees only a non-empty one; HasSelectOneDevice repeats
            // this exact test, and both must stay in step so the two queries consult the same
            // source.
            if (prop == null || prop.Count == 0 || CustomFormField.IsCreatedWithoutCustomForm(prop))
            {
                return DefaultDevice.GetSelectedContactDevice();
            }
            else
            {
                return NonDefaultDevice.GetSelectedContactDevice(prop);
            }
        }

        public static bool HasSelectOneDevice()
        {
            return HasSelectOneDevice(null);
        }

        public static bool HasSelectOneDevice(UserProperties prop)
        {
            if (prop == null || prop.Count == 0 || CustomFormField.IsCreatedWithoutCustomForm(prop))
            {
                return DefaultDevice.HasSelectOneContactDevice();
            }
            else
            {
                return NonDefaultDevice.HasSelectOneContactDevice(prop);
            }
        }
    }
}
