/*
 * Turns Outlook contact fields and the user's own saved settings into Device records for the alert
 * web service. DeviceCommon has static factories that put a channel code, device type code and
 * address on a new Device. It also has a contact path: BuildContactDevices walks the selected
 * contact fields and checks each non-empty phone, fax, mobile, email and IM entry, normalizing the
 * numbers first. Good entries become devices, and each bad one adds a message to a shared error
 * buffer. DefaultDevice reads the member's own numbers and accounts from Settings.Default. It also
 * exposes the selection flags as a Hashtable keyed by the names the contact path reads.
 */
using System;
using System.Text;
using System.Collections;
using Outlook = Microsoft.Office.Interop.Outlook;
using oAlert2003.AlertWS;
using oAlert2003.Properties;

namespace oAlert2003
{
    /// <summary>
    /// The factory methods are static, but the contact path is instance work because its private
    /// builders report into sbErrors, so two overlapping BuildContactDevices calls on one instance
    /// would share and reset the same buffer.
    /// </summary>
    internal class DeviceCommon
    {
        /// <summary>
        /// Null until BuildContactDevices replaces it, so the error branches of the private Build*
        /// helpers depend on being reached through that method.
        /// </summary>
        private StringBuilder sbErrors = null;

        /// <summary>
        /// Shared factory behind every New*Device method: it copies channel, device type and
        /// address onto a fresh Device and sets ServiceProviderName only when a provider is given.
        /// </summary>
        public static Device NewDevice(string channel, string deviceType, string deviceAddress, string serviceProviderName)
        {
            Device d = new Device();
            d.Channel = channel;
            d.DeviceType = deviceType;
            // Providers are stored upper case, so the lower-case "aim" passed by NewAimDevice or
            // returned by ValidateAndSplitImAccount ends up as "AIM"; a null or empty provider
            // leaves the property untouched.
            if (!string.IsNullOrEmpty(serviceProviderName)) d.ServiceProviderName = serviceProviderName.ToUpper();
            d.DeviceAddress = deviceAddress;
            return d;
        }

        /// <summary>
        /// The provider travels as its own argument; the address is the account alone, without the
        /// "provider:" prefix found in a contact's IM field.
        /// </summary>
        public static Device NewIMDevice(string deviceType, string imAccount, string serviceProviderName)
        {
            return NewDevice(Notification.Common.ChannelCode.IM, deviceType, imAccount, serviceProviderName);
        }

        /// <summary>
        /// Fixes the provider to aim; the Msn and Yahoo factories below do the same with msn and
        /// yahoo.
        /// </summary>
        public static Device NewAimDevice(string deviceType, string aimScreenName)
        {
            return NewDevice(Notification.Common.ChannelCode.IM, deviceType, aimScreenName, "aim");
        }

        public static Device NewMsnDevice(string deviceType, string msnMessengerAccount)
        {
            return NewDevice(Notification.Common.ChannelCode.IM, deviceType, msnMessengerAccount, "msn");
        }

        public static Device NewYahooDevice(string deviceType, string yahooMessengerId)
        {
            return NewDevice(Notification.Common.ChannelCode.IM, deviceType, yahooMessengerId, "yahoo");
        }

        /// <summary>
        /// Email, fax, SMS+ and phone devices carry no service provider, so they pass null and
        /// NewDevice leaves ServiceProviderName untouched.
        /// </summary>
        public static Device NewEmailDevice(string deviceType, string emailAccount)
        {
            return NewDevice(Notification.Common.ChannelCode.Email, deviceType, emailAccount, null);
        }

        public static Device NewFaxDevice(string deviceType, string faxNumber)
        {
            return NewDevice(Notification.Common.ChannelCode.Fax, deviceType, faxNumber, null);
        }

        public static Device NewSmsPlusDevice(string deviceType, string mobileNumber)
        {
            return NewDevice(Notification.Common.ChannelCode.SmsPlus, deviceType, mobileNumber, null);
        }

        public static Device NewPhoneDevice(string deviceType, string phoneNumber)
        {
            return NewDevice(Notification.Common.ChannelCode.Phone, deviceType, phoneNumber, null);
        }

        /// <summary>
        /// Returns devices for the fields whose deviceSelection flag is true, possibly a
        /// zero-length array. A selected non-empty field that fails its check adds a sentence to
        /// deviceError instead, which is an empty string when all pass. deviceSelection must hold a
        /// boxed bool under every key the helpers read, as GetSelectedContactDevice supplies; a
        /// missing key yields null and the (bool) cast throws.
        /// </summary>
        public Device[] BuildContactDevices(Outlook.ContactItem contact, Hashtable deviceSelection, out string deviceError)
        {
            // A fresh buffer per call keeps messages from an earlier contact out of this contact's
            // deviceError.
            sbErrors = new StringBuilder();
            ArrayList al = new ArrayList();

            // Build Phone devices
            BuildContactsAllPhoneDevices(contact, deviceSelection, ref al);
            // The call order sets the order of the result: phones, then email, fax, SMS+ and IM
            // devices.
            BuildContactsAllEmailDevices(contact, deviceSelection, ref al);
            BuildContactsAllFaxDevices(contact, deviceSelection, ref al);
            BuildContactsAllSmsPlusDevices(contact, deviceSelection, ref al);
            BuildContactsAllImDevices(contact, deviceSelection, ref al);
            // Messages are appended back to back with no separator, each ending in its own period.
            deviceError = sbErrors.ToString();

            // ToArray with typeof(Device) produces a typed array, so the cast to Device[] holds.
            return (Device[])al.ToArray(typeof(Device));
        }

        // Build member devices from contact item.
        // Method builds five types of contact devices.
        // device.Channel can be one the five channels: phone, email, SMS+, fax, or IM
        // device.DeviceType identifies which device in the contact item
        private void BuildContactsAllPhoneDevices(Outlook.ContactItem contact, Hashtable deviceSelection, ref ArrayList devices)
        {
            // Eleven phone fields are read in fixed order; each call passes the selection flag,
            // the oc-prefixed device type naming the contact field, the raw number and the label
            // used in any error message.
            BuildContactPhoneDevice(ref devices,
                (bool)deviceSelection["AssistantPhone"],
                "ocAssistantPhone",
                contact.AssistantTelephoneNumber,
                "Assistant", contact.FullName);

            BuildContactPhoneDevice(ref devices,
                (bool)deviceSelection["BusinessPhone"],
                "ocBusinessPhone",
                contact.BusinessTelephoneNumber,
                "Business", contact.FullName);

            BuildContactPhoneDevice(ref devices,
                (bool)deviceSelection["BusinessPhone2"],
                "ocBusinessPhone2",
                contact.Business2TelephoneNumber,
                "Business 2", contact.FullName);

            BuildContactPhoneDevice(ref devices,
                (bool)deviceSelection["CallbackPhone"],
                "ocCallbackPhone",
                contact.CallbackTelephoneNumber,
                "Callback", contact.FullName);

            BuildContactPhoneDevice(ref devices,
                (bool)deviceSelection["CarPhone"],
                "ocCarPhone",
                contact.CarTelephoneNumber,
                "Car", contact.FullName);

            BuildContactPhoneDevice(ref devices,
                (bool)deviceSelection["CompanyPhone"],
                "ocCompanyPhone",
                contact.CompanyMainTelephoneNumber,
                "Company", contact.FullName);

            BuildContactPhoneDevice(ref devices,
                (bool)deviceSelection["HomePhone"],
                "ocHomePhone",
                contact.HomeTelephoneNumber,
                "Home", contact.FullName);

            BuildContactPhoneDevice(ref devices,
                (bool)deviceSelection["HomePhone2"],
                "ocHomePhone2",
                contact.Home2TelephoneNumber,
                "Home 2", contact.FullName);

            BuildContactPhoneDevice(ref devices,
                (bool)deviceSelection["MobilePhone"],
                "ocMobilePhone",
                contact.MobileTelephoneNumber,
                "Mobile", contact.FullName);

            BuildContactPhoneDevice(ref devices,
                (bool)deviceSelection["OtherPhone"],
                "ocOtherPhone",
                contact.OtherTelephoneNumber,
                "Other", contact.FullName);

            BuildContactPhoneDevice(ref devices,
                (bool)deviceSelection["PrimaryPhone"],
                "ocPrimaryPhone",
                contact.PrimaryTelephoneNumber,
                "Primary", contact.FullName);

        }

        /// <summary>
        /// The accountOrder argument is placed right after "Email" in error text: "" gives "Email
        /// account x is invalid." and " 2" gives "Email 2 account x is invalid.".
        /// </summary>
        private void BuildContactsAllEmailDevices(Outlook.ContactItem contact, Hashtable deviceSelection, ref ArrayList devices)
        {
            BuildContactEmailDevice(ref devices,
                (bool)deviceSelection["Email"],
                "ocEmail",
                contact.Email1Address,
                "", contact.FullName);

            BuildContactEmailDevice(ref devices,
                (bool)deviceSelection["Email2"],
                "ocEmail2",
                contact.Email2Address,
                " 2", contact.FullName);

            BuildContactEmailDevice(ref devices,
                (bool)deviceSelection["Email3"],
                "ocEmail3",
                contact.Email3Address,
                " 3", contact.FullName);
        }

        /// <summary>
        /// Fax numbers get the same normalization and US phone check as phone numbers but become
        /// Fax channel devices.
        /// </summary>
        private void BuildContactsAllFaxDevices(Outlook.ContactItem contact, Hashtable deviceSelection, ref ArrayList devices)
        {
            BuildContactFaxDevice(ref devices,
                (bool)deviceSelection["HomeFax"],
                "ocHomeFax",
                contact.HomeFaxNumber,
                "Home", contact.FullName);

            BuildContactFaxDevice(ref devices,
                (bool)deviceSelection["BusinessFax"],
                "ocBusinessFax",
                contact.BusinessFaxNumber,
                "Business",contact.FullName);

            BuildContactFaxDevice(ref devices,
                (bool)deviceSelection["OtherFax"],
                "ocOtherFax",
                contact.OtherFaxNumber,
                "Other", contact.FullName);
        }

        /// <summary>
        /// SMS+ reads MobileTelephoneNumber, the same field as the MobilePhone entry, so with both
        /// flags set one mobile number can yield a Phone and an SmsPlus device, or two error
        /// messages if rejected.
        /// </summary>
        private void BuildContactsAllSmsPlusDevices(Outlook.ContactItem contact, Hashtable deviceSelection, ref ArrayList devices)
        {
            BuildContactSmsPlusDevice(ref devices,
                (bool)deviceSelection["SmsPlus"],
                "ocSmsPlus",
                contact.MobileTelephoneNumber);
        }

        /// <summary>
        /// The contact's IMAddress holds provider and account in one string, which
        /// BuildContactImDevice has split.
        /// </summary>
        private void BuildContactsAllImDevices(Outlook.ContactItem contact, Hashtable deviceSelection, ref ArrayList devices)
        {
            BuildContactImDevice(ref devices,
                (bool)deviceSelection["IM"],
                "ocIM",
                contact.IMAddress,
                contact.FullName);
        }

        /// <summary>
        /// Returns without effect when the field is unselected, null or empty. Otherwise the number
        /// is normalized, and if IsUSPhoneNumber accepts it, a Phone device holding the normalized
        /// digits is added. A rejected number is quoted as the contact typed it, as in "Home phone
        /// number 555-1234 is invalid.".
        /// </summary>
        private void BuildContactPhoneDevice(ref ArrayList devices,
            bool selected, string deviceType, string phoneNumber, string phoneType, string fullName)
        {
            if(selected  && !string.IsNullOrEmpty(phoneNumber))
            {
                string normalizedPhoneNumber = NormalizePhoneNumber(phoneNumber);
                if (Notification.Common.ValidatorCommon.IsUSPhoneNumber(normalizedPhoneNumber))
                    devices.Add(NewPhoneDevice(deviceType, normalizedPhoneNumber));
                else
                    sbErrors.Append(string.Format("{0} phone number {1} is invalid.", phoneType, phoneNumber));
            }
        }

        /// <summary>
        /// Unlike the number builders, the address is checked and stored exactly as read from the
        /// contact, with no normalization.
        /// </summary>
        private void BuildContactEmailDevice(ref ArrayList devices,
            bool selected, string deviceType, string emailAddress, string accountOrder, string fullName)
        {
            if(selected  && !string.IsNullOrEmpty(emailAddress))
            {
                string entry = string.Format("Email{0} account {1}", accountOrder, emailAddress);
                if (global::Notification.Common.ValidatorCommon.IsEmailAccount(emailAddress))
                    devices.Add(NewEmailDevice(deviceType, emailAddress));
                else
                    sbErrors.Append(string.Format("{0} is invalid.", entry));
            }
        }

        /// <summary>
        /// Same flow as BuildContactPhoneDevice; the error text quotes the raw number after its
        /// label, as in "The Business fax number x is invalid.".
        /// </summary>
        private void BuildContactFaxDevice(ref ArrayList devices,
            bool selected, string deviceType, string faxNumber, string faxType, string fullName)
        {
            string normalizedPhoneNumber = null;
            if (selected  && !string.IsNullOrEmpty(faxNumber))
            {
                normalizedPhoneNumber = NormalizePhoneNumber(faxNumber);
                if(Notification.Common.ValidatorCommon.IsUSPhoneNumber(normalizedPhoneNumber))
                    devices.Add(NewFaxDevice(deviceType, normalizedPhoneNumber));
                else
                    sbErrors.Append(string.Format("The {0} fax number {1} is invalid.", faxType, faxNumber, fullName));
            }
        }

        /// <summary>
        /// There is no label parameter, so the error text always reads "Mobile number x is
        /// invalid.".
        /// </summary>
        private void BuildContactSmsPlusDevice(ref ArrayList devices,
            bool selected, string deviceType, string mobileNumber)
        {
            if (selected  && !string.IsNullOrEmpty(mobileNumber))
            {
                string normalizedPhoneNumber = NormalizePhoneNumber(mobileNumber);
                if (Notification.Common.ValidatorCommon.IsUSPhoneNumber(normalizedPhoneNumber))
                    devices.Add(NewSmsPlusDevice(deviceType, normalizedPhoneNumber));
                else
                    sbErrors.Append(string.Format("Mobile number {0} is invalid.", mobileNumber));
            }
        }

        /// <summary>
        /// Parsing and per-provider checks happen in Validator.ValidateAndSplitImAccount; a null or
        /// empty result means success, and the provider and account it filled through ref become
        /// the device.
        /// </summary>
        private void BuildContactImDevice(ref ArrayList devices,
            bool selected, string deviceType, string twoInOneAddress, string fullName)
        {
            if(selected  && !string.IsNullOrEmpty(twoInOneAddress))
            {
                string serviceProvider = null;
                string imAccount = null;

                // Both locals stay null when the entry lacks a colon or has nothing after it, but
                // those cases also return an error, so they are read only on success.
                string errorMessage = Validator.ValidateAndSplitImAccount(twoInOneAddress, fullName, ref serviceProvider, ref imAccount);
                if (string.IsNullOrEmpty(errorMessage))
                    devices.Add(NewIMDevice(deviceType, imAccount, serviceProvider));
                else
                    sbErrors.Append(errorMessage);
            }
        }

        /// <summary>
        /// Normalization keeps only the first ten characters after stripping separators and a
        /// leading country code 1 ("+1 (555) 123-4567" gives "5551234567"). For example, "(555) 123-4567 x89" becomes "5551234567x89" and is then cut to "5551234567",
        /// which drops the extension. Letters or other signs within the first ten are kept and left
        /// for the US phone check to reject.
        /// </summary>
        private string NormalizePhoneNumber(string phoneNumber)
        {
            // strip all spaces, periods, hyphens and parenthesis
            string normalizedPhoneNumber =
                  System.Text.RegularExpressions.Regex.Replace(phoneNumber, "[ \\(\\)\\-\\.]", string.Empty);

            // drop a leading US country code, as in +1 555 123 4567
            normalizedPhoneNumber =
                  System.Text.RegularExpressions.Regex.Replace(normalizedPhoneNumber, "^\\+?1(?=\\d{10})", string.Empty);

            // remove the extension in xxxxxxxxxx ext nnn
            return (normalizedPhoneNumber.Length > 10) ?
                normalizedPhoneNumber.Substring(0, 10) : normalizedPhoneNumber;
        }
    }

    /// <summary>
    /// Adds the member's own device list, built from saved settings, plus static helpers that read
    /// the same settings to describe the current selection.
    /// </summary>
    internal class DefaultDevice : DeviceCommon
    {
        /// <summary>
        /// Array form of BuildMemberDeviceList, typed Device[] through ToArray(typeof(Device)).
        /// </summary>
        public Device[] BuildMemberDevices()
        {
            return (Device[])BuildMemberDeviceList().ToArray(typeof(Device));
        }

        /// <summary>
        /// Each entry is added only when its Select flag is on and its saved value is not the empty
        /// string. Values go into the Device exactly as stored, without the normalization and
        /// checks used on contact fields. The list order follows the statements below.
        /// </summary>
        public ArrayList BuildMemberDeviceList()
        {
            ArrayList devices = new ArrayList();

            if (Settings.Default.SelectMyPhone1 && Settings.Default.MyPhoneNumber1 != string.Empty)
                devices.Add(NewPhoneDevice("omPhone1", Settings.Default.MyPhoneNumber1));

            if (Settings.Default.SelectMyPhone2 && Settings.Default.MyPhoneNumber2 != string.Empty)
                devices.Add(NewPhoneDevice("omPhone2", Settings.Default.MyPhoneNumber2));

            if (Settings.Default.SelectMyCell1 && Settings.Default.MyCellNumber1 != string.Empty)
                devices.Add(NewPhoneDevice("omCell1", Settings.Default.MyCellNumber1));

            if (Settings.Default.SelectMyCell2 && Settings.Default.MyCellNumber2 != string.Empty)
                devices.Add(NewPhoneDevice("omCell2", Settings.Default.MyCellNumber2));

            // SMS+ entries reuse the cell numbers, so selecting Cell1 and SmsPlus1 yields a Phone
            // device and an SmsPlus device with the same number.
            if (Settings.Default.SelectMySmsPlus1 && Settings.Default.MyCellNumber1 != string.Empty)
                devices.Add(NewSmsPlusDevice("omSmsPlus1", Settings.Default.MyCellNumber1));

            if (Settings.Default.SelectMySmsPlus2 && Settings.Default.MyCellNumber2 != string.Empty)
                devices.Add(NewSmsPlusDevice("omSmsPlus2", Settings.Default.MyCellNumber2));

            if (Settings.Default.SelectMyEmail1 && Settings.Default.MyEmailAccount1 != string.Empty)
                devices.Add(NewEmailDevice("omEmail1", Settings.Default.MyEmailAccount1));

            if (Settings.Default.SelectMyEmail2 && Settings.Default.MyEmailAccount2 != string.Empty)
                devices.Add(NewEmailDevice("omEmail2", Settings.Default.MyEmailAccount2));

            // NewDevice upper-cases these provider names, giving AIM, MSN and YAHOO.
            if (Settings.Default.SelectMyIMAim && Settings.Default.MyIMAimScreenName != string.Empty)
                devices.Add(NewIMDevice("omAim", Settings.Default.MyIMAimScreenName, "aim"));

            if (Settings.Default.SelectMyIMMsn && Settings.Default.MyIMMsnMessengerAccount != string.Empty)
                devices.Add(NewIMDevice("omMsn", Settings.Default.MyIMMsnMessengerAccount, "msn"));

            if (Settings.Default.SelectMyIMYahoo && Settings.Default.MyIMYahooMessengerId != string.Empty)
                devices.Add(NewIMDevice("omYahoo", Settings.Default.MyIMYahooMessengerId, "yahoo"));

            if (Settings.Default.SelectMyFax && Settings.Default.MyFaxNumber != string.Empty)
                devices.Add(NewFaxDevice("omFax", Settings.Default.MyFaxNumber));

            return devices;
        }

        /// <summary>
        /// Copies the 19 contact selection flags into a Hashtable of boxed bools. Its keys are
        /// exactly the strings the BuildContactsAll helpers index, which makes it a ready
        /// deviceSelection argument for BuildContactDevices. The keys are all distinct, so Add
        /// never meets a duplicate.
        /// </summary>
        public static Hashtable GetSelectedContactDevice()
        {
            Hashtable ht = new Hashtable();
            ht.Add("AssistantPhone", Settings.Default.SelectContactAssistantPhone);
            ht.Add("BusinessPhone", Settings.Default.SelectContactBusinessPhone);
            ht.Add("BusinessPhone2", Settings.Default.SelectContactBusinessPhone2);
            ht.Add("CallbackPhone", Settings.Default.SelectContactCallbackPhone);
            ht.Add("CarPhone", Settings.Default.SelectContactCarPhone);
            ht.Add("CompanyPhone", Settings.Default.SelectContactCompanyPhone);
            ht.Add("HomePhone", Settings.Default.SelectContactHomePhone);
            ht.Add("HomePhone2", Settings.Default.SelectContactHomePhone2);
            ht.Add("MobilePhone", Settings.Default.SelectContactMobilePhone);
            ht.Add("OtherPhone", Settings.Default.SelectContactOtherPhone);
            ht.Add("PrimaryPhone", Settings.Default.SelectContactPrimaryPhone);
            ht.Add("Email", Settings.Default.SelectContactEmail);
            ht.Add("Email2", Settings.Default.SelectContactEmail2);
            ht.Add("Email3", Settings.Default.SelectContactEmail3);
            ht.Add("BusinessFax", Settings.Default.SelectContactBusinessFax);
            ht.Add("HomeFax", Settings.Default.SelectContactHomeFax);
            ht.Add("OtherFax", Settings.Default.SelectContactOtherFax);
            ht.Add("IM", Settings.Default.SelectContactIM);
            ht.Add("SmsPlus", Settings.Default.SelectContactSmsPlus);
            return ht;
        }


        /// <summary>
        /// Mirrors the conditions of BuildMemberDeviceList, except that an email account equal to
        /// DisplayEmailAddress does not count; with only SelectMyEmail1 on and MyEmailAccount1
        /// equal to DisplayEmailAddress, this returns false although the list would hold one email
        /// device.
        /// </summary>
        public static bool HasSpecifyAnyMemberDevices()
        {
            return
                (Settings.Default.SelectMyPhone1  &&  Settings.Default.MyPhoneNumber1  != string.Empty)
                || (Settings.Default.SelectMyPhone2  &&  Settings.Default.MyPhoneNumber2  != string.Empty)
                || (Settings.Default.SelectMyCell1  &&  Settings.Default.MyCellNumber1  != string.Empty)
                || (Settings.Default.SelectMyCell2  &&  Settings.Default.MyCellNumber2  != string.Empty)
                || (Settings.Default.SelectMySmsPlus1  &&  Settings.Default.MyCellNumber1  != string.Empty)
                || (Settings.Default.SelectMySmsPlus2  &&  Settings.Default.MyCellNumber2  != string.Empty)
                || (Settings.Default.SelectMyEmail1  &&  Settings.Default.MyEmailAccount1  != string.Empty
                    &&  Settings.Default.MyEmailAccount1  != Settings.Default.DisplayEmailAddress)
                || (Settings.Default.SelectMyEmail2  &&  Settings.Default.MyEmailAccount2  != string.Empty
                    &&  Settings.Default.MyEmailAccount2  != Settings.Default.DisplayEmailAddress)
                || (Settings.Default.SelectMyIMAim  &&  Settings.Default.MyIMAimScreenName  != string.Empty)
                || (Settings.Default.SelectMyIMMsn  &&  Settings.Default.MyIMMsnMessengerAccount  != string.Empty)
                || (Settings.Default.SelectMyIMYahoo  &&  Settings.Default.MyIMYahooMessengerId  != string.Empty)
                || (Settings.Default.SelectMyFax  &&  Settings.Default.MyFaxNumber  != string.Empty);
        }

        /// <summary>
        /// True if any of the same 19 flags GetSelectedContactDevice copies is on; it looks only at
        /// settings, so a contact lacking every selected field can still produce no devices.
        /// </summary>
        public static bool HasSelectOneContactDevice()
        {
            return
                (Settings.Default.SelectContactAssistantPhone
                || Settings.Default.SelectContactBusinessPhone
                || Settings.Default.SelectContactBusinessPhone2
                || Settings.Default.SelectContactCallbackPhone
                || Settings.Default.SelectContactCarPhone
                || Settings.Default.SelectContactCompanyPhone
                || Settings.Default.SelectContactHomePhone
                || Settings.Default.SelectContactHomePhone2
                || Settings.Default.SelectContactMobilePhone
                || Settings.Default.SelectContactOtherPhone
                || Settings.Default.SelectContactPrimaryPhone
                || Settings.Default.SelectContactEmail
                || Settings.Default.SelectContactEmail2
                || Settings.Default.SelectContactEmail3
                || Settings.Default.SelectContactBusinessFax
                || Settings.Default.SelectContactHomeFax
                || Settings.Default.SelectContactOtherFax
                || Settings.Default.SelectContactSmsPlus
                || Settings.Default.SelectContactIM);
        }
    }
}
