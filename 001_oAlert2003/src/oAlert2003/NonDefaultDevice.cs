/*
 * Reads boolean user properties from an Outlook item's custom form and turns them into device
 * selections. BuildMemberDevices maps each owner flag to a device whose address comes from the
 * application settings. GetSelectedContactDevice returns a table of contact field names with their
 * flags, and the two Has methods report whether any owner or contact flag is set. Every method
 * treats a null or empty property set as nothing selected.
 */
using Microsoft.Office.Interop.Outlook;
using System.Collections;

namespace oAlert2003
{
    /// <summary>
    /// Every member is static, and DeviceCommon's factory methods are called through the class
    /// name.
    /// </summary>
    class NonDefaultDevice : DeviceCommon
    {
        #region methods

        /// <summary>
        /// Missing properties give null here, while properties whose flags are all false give an
        /// empty array. Each flag must hold a bool, or the cast throws.
        /// </summary>
        public static AlertWS.Device[] BuildMemberDevices(UserProperties prop)
        {
            if (prop == null || prop.Count == 0)
                return null;

            // Devices are added in the fixed order of the checks below, whatever order the user
            // ticked them in.
            ArrayList memberDevices = new ArrayList();

            // Each device gets a fixed first argument such as "omPhone1" and the matching setting,
            // which is read at call time, so changed settings show up in the next build.
            if ((bool)prop["SelectMyPhone1"].Value)
                memberDevices.Add(
                    DeviceCommon.NewPhoneDevice("omPhone1", Properties.Settings.Default.MyPhoneNumber1)
                    );

            if ((bool)prop["SelectMyPhone2"].Value)
                memberDevices.Add(
                    DeviceCommon.NewPhoneDevice("omPhone2", Properties.Settings.Default.MyPhoneNumber2)
                    );

            if ((bool)prop["SelectMyCell1"].Value)
                memberDevices.Add(
                    DeviceCommon.NewPhoneDevice("omCell1", Properties.Settings.Default.MyCellNumber1)
                    );

            if ((bool)prop["SelectMyCell2"].Value)
                memberDevices.Add(
                    DeviceCommon.NewPhoneDevice("omCell2", Properties.Settings.Default.MyCellNumber2)
                    );

            // The SMS-plus devices reuse the cell numbers, so ticking both Cell1 and SmsPlus1
            // produces two devices for the same number.
            if ((bool)prop["SelectMySmsPlus1"].Value)
                memberDevices.Add(
                    DeviceCommon.NewSmsPlusDevice("omSmsPlus1", Properties.Settings.Default.MyCellNumber1)
                    );

            if ((bool)prop["SelectMySmsPlus2"].Value)
                memberDevices.Add(
                    DeviceCommon.NewSmsPlusDevice("omSmsPlus2", Properties.Settings.Default.MyCellNumber2)
                    );

            if ((bool)prop["SelectMyEmail1"].Value)
                memberDevices.Add(
                    DeviceCommon.NewEmailDevice("omEmail1", Properties.Settings.Default.MyEmailAccount1)
                    );

            if ((bool)prop["SelectMyEmail2"].Value)
                memberDevices.Add(
                    DeviceCommon.NewEmailDevice("omEmail2", Properties.Settings.Default.MyEmailAccount2)
                    );

            if ((bool)prop["SelectMyIMAim"].Value)
                memberDevices.Add(
                    DeviceCommon.NewAimDevice("omAim", Properties.Settings.Default.MyIMAimScreenName)
                    );

            if ((bool)prop["SelectMyIMMsn"].Value)
                memberDevices.Add(
                    DeviceCommon.NewMsnDevice("omMsn", Properties.Settings.Default.MyIMMsnMessengerAccount)
                    );

            if ((bool)prop["SelectMyIMYahoo"].Value)
                memberDevices.Add(
                    DeviceCommon.NewYahooDevice("omYahoo", Properties.Settings.Default.MyIMYahooMessengerId)
                    );

            if ((bool)prop["SelectMyFax"].Value)
                memberDevices.Add(
                    DeviceCommon.NewFaxDevice("omFax", Properties.Settings.Default.MyFaxNumber)
                    );

            // Passing the element type yields a typed Device array. With no flags set it is empty,
            // not null.
            return (AlertWS.Device[])memberDevices.ToArray(typeof(AlertWS.Device));
        }

        /// <summary>
        /// Unlike BuildMemberDevices, this returns every contact field with its flag, true or
        /// false. Callers therefore test the value for a name rather than checking whether the key
        /// is present.
        /// </summary>
        public static Hashtable GetSelectedContactDevice(UserProperties prop)
        {
            if (prop == null || prop.Count == 0)
                return null;

            // Keys are the property names without the "SelectContact" prefix, so "MobilePhone"
            // holds the value of SelectContactMobilePhone.
            Hashtable htSelectedContactDevices = new Hashtable();
            htSelectedContactDevices.Add("AssistantPhone", (bool)prop["SelectContactAssistantPhone"].Value);
            htSelectedContactDevices.Add("BusinessPhone", (bool)prop["SelectContactBusinessPhone"].Value);
            htSelectedContactDevices.Add("BusinessPhone2", (bool)prop["SelectContactBusinessPhone2"].Value);
            htSelectedContactDevices.Add("CallbackPhone", (bool)prop["SelectContactCallbackPhone"].Value);
            htSelectedContactDevices.Add("CarPhone", (bool)prop["SelectContactCarPhone"].Value);
            htSelectedContactDevices.Add("CompanyPhone", (bool)prop["SelectContactCompanyPhone"].Value);
            htSelectedContactDevices.Add("HomePhone", (bool)prop["SelectContactHomePhone"].Value);
            htSelectedContactDevices.Add("HomePhone2", (bool)prop["SelectContactHomePhone2"].Value);
            htSelectedContactDevices.Add("MobilePhone", (bool)prop["SelectContactMobilePhone"].Value);
            htSelectedContactDevices.Add("OtherPhone", (bool)prop["SelectContactOtherPhone"].Value);
            htSelectedContactDevices.Add("PrimaryPhone", (bool)prop["SelectContactPrimaryPhone"].Value);
            htSelectedContactDevices.Add("Email", (bool)prop["SelectContactEmail"].Value);
            htSelectedContactDevices.Add("Email2", (bool)prop["SelectContactEmail2"].Value);
            htSelectedContactDevices.Add("Email3", (bool)prop["SelectContactEmail3"].Value);
            htSelectedContactDevices.Add("BusinessFax", (bool)prop["SelectContactBusinessFax"].Value);
            htSelectedContactDevices.Add("HomeFax", (bool)prop["SelectContactHomeFax"].Value);
            htSelectedContactDevices.Add("OtherFax", (bool)prop["SelectContactOtherFax"].Value);
            htSelectedContactDevices.Add("IM", (bool)prop["SelectContactIM"].Value);
            htSelectedContactDevices.Add("SmsPlus", (bool)prop["SelectContactSmsPlus"].Value);

            return htSelectedContactDevices;
        }

        /// <summary>
        /// Checks the same twelve flags that BuildMemberDevices turns into devices, so true here
        /// means that method returns at least one device for the same properties.
        /// </summary>
        public static bool HasSpecifyAnyMemberDevices(UserProperties prop)
        {
            if (prop == null || prop.Count == 0)
                return false;

            // The || chain stops at the first true flag, so later properties are not read once one
            // flag is set.
            return
                (bool)prop["SelectMyPhone1"].Value
                || (bool)prop["SelectMyPhone2"].Value
                || (bool)prop["SelectMyCell1"].Value
                || (bool)prop["SelectMyCell2"].Value
                || (bool)prop["SelectMySmsPlus1"].Value
                || (bool)prop["SelectMySmsPlus2"].Value
                || (bool)prop["SelectMyEmail1"].Value
                || (bool)prop["SelectMyEmail2"].Value
                || (bool)prop["SelectMyIMAim"].Value
                || (bool)prop["SelectMyIMMsn"].Value
                || (bool)prop["SelectMyIMYahoo"].Value
                || (bool)prop["SelectMyFax"].Value;
        }

        /// <summary>
        /// Covers the same nineteen contact flags as GetSelectedContactDevice and is true exactly
        /// when that table holds a true value. For null or empty properties it returns false, while
        /// that method returns null.
        /// </summary>
        public static bool HasSelectOneContactDevice(UserProperties prop)
        {
            if (prop == null || prop.Count == 0)
                return false;

            return
                (bool)prop["SelectContactAssistantPhone"].Value
                || (bool)prop["SelectContactBusinessPhone"].Value
                || (bool)prop["SelectContactBusinessPhone2"].Value
                || (bool)prop["SelectContactCallbackPhone"].Value
                || (bool)prop["SelectContactCarPhone"].Value
                || (bool)prop["SelectContactCompanyPhone"].Value
                || (bool)prop["SelectContactHomePhone"].Value
                || (bool)prop["SelectContactHomePhone2"].Value
                || (bool)prop["SelectContactMobilePhone"].Value
                || (bool)prop["SelectContactOtherPhone"].Value
                || (bool)prop["SelectContactPrimaryPhone"].Value
                || (bool)prop["SelectContactEmail"].Value
                || (bool)prop["SelectContactEmail2"].Value
                || (bool)prop["SelectContactEmail3"].Value
                || (bool)prop["SelectContactBusinessFax"].Value
                || (bool)prop["SelectContactHomeFax"].Value
                || (bool)prop["SelectContactOtherFax"].Value
                || (bool)prop["SelectContactIM"].Value
                || (bool)prop["SelectContactSmsPlus"].Value;
        }
        #endregion methods
    }
}
