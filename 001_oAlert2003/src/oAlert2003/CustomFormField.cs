/*
 * Keeps a custom Outlook message form in step with the add-in's saved settings. The Create methods
 * copy the user's own device addresses and selections, and the contact device selections, from
 * Properties.Settings.Default into the item's user properties when a message is first made with
 * the form. The Update methods read those stored selections back and restyle the form's checkboxes
 * and labels from them. For the user's own devices they also compare each stored address with the
 * current setting, color any label whose address changed and write the new address back. A Flag
 * user property, written by SetFlag and read by IsCreatedWithoutCustomForm, marks items made with
 * the form. Phone and fax numbers are stored as dashed groups and IM accounts in parentheses on
 * both paths, so the update comparison sees the same format the create step wrote.
 */
using System;
using Microsoft.Office.Interop.Outlook;
using Microsoft.Vbe.Interop.Forms;
using Outlook = Microsoft.Office.Interop.Outlook;

namespace oAlert2003
{
    /// <summary>
    /// All members are static and the class keeps no state of its own between calls; every method
    /// reads Properties.Settings.Default afresh and works only on the UserProperties or UserForm
    /// passed in.
    /// </summary>
    public class CustomFormField
    {
        #region public const string members

        /// <summary>
        /// Names of the item's user properties that hold the user's own device selections as
        /// booleans; SetMemberDeviceForCreate writes them and SetMemberDeviceForUpdate casts them
        /// back to bool, so each must exist on the form and hold a boolean value.
        /// </summary>
        public const string SelectMyPhone1 = "SelectMyPhone1";
        public const string SelectMyPhone2 = "SelectMyPhone2";
        public const string SelectMyCell1 = "SelectMyCell1";
        public const string SelectMySmsPlus1 = "SelectMySmsPlus1";
        public const string SelectMyCell2 = "SelectMyCell2";
        public const string SelectMySmsPlus2 = "SelectMySmsPlus2";
        public const string SelectMyEmail1 = "SelectMyEmail1";
        public const string SelectMyEmail2 = "SelectMyEmail2";
        public const string SelectMyIMAim = "SelectMyIMAim";
        public const string SelectMyIMMsn = "SelectMyIMMsn";
        public const string SelectMyIMYahoo = "SelectMyIMYahoo";
        public const string SelectMyFax = "SelectMyFax";

        #endregion public const string members

        #region private const string members

        /// <summary>
        /// My device checkbox constants
        /// </summary>
        /// <remarks>
        /// These names MUST match in the VBA and C# code.  They are used to
        /// identify the corresponding fields and corresponding control on
        /// the custom form.
        /// </remarks>
        private const string ChkMyPhone1 = "chkMyPhone1";
        private const string ChkMyPhone2 = "chkMyPhone2";
        private const string ChkMyCell1 = "chkMyCell1";
        private const string ChkMySmsPlus1 = "chkMySmsPlus1";
        private const string ChkMyCell2 = "chkMyCell2";
        private const string ChkMySmsPlus2 = "chkMySmsPlus2";
        private const string ChkMyEmail1 = "chkMyEmail1";
        private const string ChkMyEmail2 = "chkMyEmail2";
        private const string ChkMyIMAim = "chkMyIMAim";
        private const string ChkMyIMMsn = "chkMyIMMsn";
        private const string ChkMyIMYahoo = "chkMyIMYahoo";
        private const string ChkMyFax = "chkMyFax";

        /// <summary>
        /// My device access constants
        /// </summary>
        private const string MyPhoneNumber1 = "MyPhoneNumber1";
        private const string MyPhoneNumber2 = "MyPhoneNumber2";
        private const string MyCellNumber1 = "MyCellNumber1";
        private const string MyCellNumber2 = "MyCellNumber2";
        private const string MyEmailAccount1 = "MyEmailAccount1";
        private const string MyEmailAccount2 = "MyEmailAccount2";
        private const string MyIMAimScreenName = "MyIMAimScreenName";
        private const string MyIMMsnMessengerAccount = "MyIMMsnMessengerAccount";
        private const string MyIMYahooMessengerId = "MyIMYahooMessengerId";
        private const string MyFaxNumber = "MyFaxNumber";

        /// <summary>
        /// My device label control constants
        /// </summary>
        private const string LblMyPhone1 = "lblMyPhone1";
        private const string LblMyPhone2 = "lblMyPhone2";
        private const string LblMyCell1 = "lblMyCell1";
        private const string LblMySmsPlus1 = "lblMySmsPlus1";
        private const string LblMyCell2 = "lblMyCell2";
        private const string LblMySmsPlus2 = "lblMySmsPlus2";
        private const string LblMyEmail1 = "lblMyEmail1";
        private const string LblMyEmail2 = "lblMyEmail2";
        private const string LblMyIMAim = "lblMyIMAim";
        private const string LblMyIMMsn = "lblMyIMMsn";
        private const string LblMyIMYahoo = "lblMyIMYahoo";
        private const string LblMyFax = "lblMyFax";

        #endregion private const string members

        #region public const string members

        /// <summary>
        /// contact's device checkbox constants
        /// </summary>
        public const string SelectContactAssistantPhone = "SelectContactAssistantPhone";
        public const string SelectContactBusinessPhone = "SelectContactBusinessPhone";
        public const string SelectContactBusinessPhone2 = "SelectContactBusinessPhone2";
        public const string SelectContactCallbackPhone = "SelectContactCallbackPhone";
        public const string SelectContactCarPhone = "SelectContactCarPhone";
        public const string SelectContactCompanyPhone = "SelectContactCompanyPhone";
        public const string SelectContactHomePhone = "SelectContactHomePhone";
        public const string SelectContactHomePhone2 = "SelectContactHomePhone2";
        public const string SelectContactMobilePhone = "SelectContactMobilePhone";
        public const string SelectContactOtherPhone = "SelectContactOtherPhone";
        public const string SelectContactPrimaryPhone = "SelectContactPrimaryPhone";
        public const string SelectContactEmail = "SelectContactEmail";
        public const string SelectContactEmail2 = "SelectContactEmail2";
        public const string SelectContactEmail3 = "SelectContactEmail3";
        public const string SelectContactBusinessFax = "SelectContactBusinessFax";
        public const string SelectContactHomeFax = "SelectContactHomeFax";
        public const string SelectContactOtherFax = "SelectContactOtherFax";
        public const string SelectContactSmsPlus = "SelectContactSmsPlus";
        public const string SelectContactIM = "SelectContactIM";

        /// <summary>
        /// Names of the contact device checkbox controls, looked up on the form page in
        /// SetOneContactDeviceForUpdate; each pairs with the SelectContact constant of the same
        /// suffix above, which names the stored selection that decides its highlight.
        /// </summary>
        public const string ChkContactAssistantPhone = "chkContactAssistantPhone";
        public const string ChkContactBusinessPhone = "chkContactBusinessPhone";
        public const string ChkContactBusinessPhone2 = "chkContactBusinessPhone2";
        public const string ChkContactCallbackPhone = "chkContactCallbackPhone";
        public const string ChkContactCarPhone = "chkContactCarPhone";
        public const string ChkContactCompanyPhone = "chkContactCompanyPhone";
        public const string ChkContactHomePhone = "chkContactHomePhone";
        public const string ChkContactHomePhone2 = "chkContactHomePhone2";
        public const string ChkContactMobilePhone = "chkContactMobilePhone";
        public const string ChkContactOtherPhone = "chkContactOtherPhone";
        public const string ChkContactPrimaryPhone = "chkContactPrimaryPhone";
        public const string ChkContactEmail = "chkContactEmail";
        public const string ChkContactEmail2 = "chkContactEmail2";
        public const string ChkContactEmail3 = "chkContactEmail3";
        public const string ChkContactBusinessFax = "chkContactBusinessFax";
        public const string ChkContactHomeFax = "chkContactHomeFax";
        public const string ChkContactOtherFax = "chkContactOtherFax";
        public const string ChkContactSmsPlus = "chkContactSmsPlus";
        public const string ChkContactIM = "chkContactIM";

        #endregion public const string members

        #region private const string members

        /// <summary>Color indicates what devices are enabled</summary>
        private const string LblDeviceNote = "lblDeviceNote";

        /// <summary>Color indicates what devices are selected</summary>
        private const string LblColorNote = "lblColorNote";

        /// <summary>Field that marks a message created with the custom form</summary>
        private const string FLAG = "Flag";

        #endregion private const string members

        #region private static readonly int members

        /// <summary>Set background color for selected device</summary>
        private static readonly int SelectedBackColor = 0xF1EDD3;  // Color is in BGR instead of RGB

        /// <summary>Set background color for changed address</summary>
        private static readonly int ChangedForeColor = 0xFF; // red

        #endregion private static readonly int members

        /// <summary>
        /// Used to identify if a custom message is created
        /// </summary>
        public const string FLAG_CREATE = "6c6";

        /// <summary>
        /// Disable checkbox for device that isn't exists
        /// </summary>
        /// <param name="page"></param>
        public static void EnableDisableMemberDevice(UserForm page)
        {
            // A null page leaves every checkbox untouched; otherwise each of the twelve checkboxes
            // below gets Enabled set to true or false from its setting, so calling again after the
            // settings change re-enables boxes as well as disabling them.
            if (page == null)
                return;

            // Each lookup is cast straight to CheckBox, so a control with this name that is not a
            // CheckBox throws InvalidCastException.
            CheckBox chkMyPhone1 = (CheckBox)page.Controls._GetItemByName(ChkMyPhone1);
            // Only a setting exactly equal to the empty string disables the box; a setting made
            // only of spaces still counts as an address and leaves it enabled.
            chkMyPhone1.Enabled = (Properties.Settings.Default.MyPhoneNumber1 != string.Empty);

            CheckBox chkMyPhone2 = (CheckBox)page.Controls._GetItemByName(ChkMyPhone2);
            chkMyPhone2.Enabled = (Properties.Settings.Default.MyPhoneNumber2 != string.Empty);

            CheckBox chkMyCell1 = (CheckBox)page.Controls._GetItemByName(ChkMyCell1);
            chkMyCell1.Enabled = (Properties.Settings.Default.MyCellNumber1 != string.Empty);

            // The SMS plus checkbox has no address setting of its own and follows the first cell
            // number, so clearing MyCellNumber1 disables both chkMyCell1 and chkMySmsPlus1.
            CheckBox chkMySmsPlus1 = (CheckBox)page.Controls._GetItemByName(ChkMySmsPlus1);
            chkMySmsPlus1.Enabled = (Properties.Settings.Default.MyCellNumber1 != string.Empty);

            CheckBox chkMyCell2 = (CheckBox)page.Controls._GetItemByName(ChkMyCell2);
            chkMyCell2.Enabled = (Properties.Settings.Default.MyCellNumber2 != string.Empty);

            CheckBox chkMySmsPlus2 = (CheckBox)page.Controls._GetItemByName(ChkMySmsPlus2);
            chkMySmsPlus2.Enabled = (Properties.Settings.Default.MyCellNumber2 != string.Empty);

            CheckBox chkMyEmail1 = (CheckBox)page.Controls._GetItemByName(ChkMyEmail1);
            chkMyEmail1.Enabled = (Properties.Settings.Default.MyEmailAccount1 != string.Empty);

            CheckBox chkMyEmail2 = (CheckBox)page.Controls._GetItemByName(ChkMyEmail2);
            chkMyEmail2.Enabled = (Properties.Settings.Default.MyEmailAccount2 != string.Empty);

            CheckBox chkMyIMAim = (CheckBox)page.Controls._GetItemByName(ChkMyIMAim);
            chkMyIMAim.Enabled = (Properties.Settings.Default.MyIMAimScreenName != string.Empty);

            CheckBox chkMyIMMsn = (CheckBox)page.Controls._GetItemByName(ChkMyIMMsn);
            chkMyIMMsn.Enabled = (Properties.Settings.Default.MyIMMsnMessengerAccount != string.Empty);

            CheckBox chkMyIMYahoo = (CheckBox)page.Controls._GetItemByName(ChkMyIMYahoo);
            chkMyIMYahoo.Enabled = (Properties.Settings.Default.MyIMYahooMessengerId != string.Empty);

            CheckBox chkMyFax = (CheckBox)page.Controls._GetItemByName(ChkMyFax);
            chkMyFax.Enabled = (Properties.Settings.Default.MyFaxNumber != string.Empty);
        }

        /// <summary>
        /// Copy current device address and user selections to the custom form. 
        /// </summary>
        /// <param name="prop"></param>
        public static void SetMemberDeviceForCreate(UserProperties prop)
        {
            // Returns without writing anything when the collection is null or holds no user
            // properties.
            if (prop == null || prop.Count == 0) return;

            // A device is stored as selected only when its address is set and the saved selection
            // is on; for example SelectMyCell1 true with MyCellNumber1 empty stores false, so the
            // form never opens with a blank device marked as selected.
            prop[SelectMyPhone1].Value = (Properties.Settings.Default.MyPhoneNumber1 != string.Empty
                                          && Properties.Settings.Default.SelectMyPhone1);
            prop[SelectMyPhone2].Value = (Properties.Settings.Default.MyPhoneNumber2 != string.Empty
                                          && Properties.Settings.Default.SelectMyPhone2);
            prop[SelectMyCell1].Value = (Properties.Settings.Default.MyCellNumber1 != string.Empty
                                         && Properties.Settings.Default.SelectMyCell1);
            // SMS plus selections depend on the matching cell number being present, the same
            // pairing used in EnableDisableMemberDevice.
            prop[SelectMySmsPlus1].Value = (Properties.Settings.Default.MyCellNumber1 != string.Empty
                                            && Properties.Settings.Default.SelectMySmsPlus1);
            prop[SelectMyCell2].Value = (Properties.Settings.Default.MyCellNumber2 != string.Empty
                                         && Properties.Settings.Default.SelectMyCell2);
            prop[SelectMySmsPlus2].Value = (Properties.Settings.Default.MyCellNumber2 != string.Empty
                                            && Properties.Settings.Default.SelectMySmsPlus2);
            prop[SelectMyEmail1].Value = (Properties.Settings.Default.MyEmailAccount1 != string.Empty
                                          && Properties.Settings.Default.SelectMyEmail1);
            prop[SelectMyEmail2].Value = (Properties.Settings.Default.MyEmailAccount2 != string.Empty
                                          && Properties.Settings.Default.SelectMyEmail2);
            prop[SelectMyIMAim].Value = (Properties.Settings.Default.MyIMAimScreenName != string.Empty
                                         && Properties.Settings.Default.SelectMyIMAim);
            prop[SelectMyIMMsn].Value = (Properties.Settings.Default.MyIMMsnMessengerAccount != string.Empty
                                         && Properties.Settings.Default.SelectMyIMMsn);
            prop[SelectMyIMYahoo].Value = (Properties.Settings.Default.MyIMYahooMessengerId != string.Empty
                                           && Properties.Settings.Default.SelectMyIMYahoo);
            prop[SelectMyFax].Value = (Properties.Settings.Default.MyFaxNumber != string.Empty
                                       && Properties.Settings.Default.SelectMyFax);

            // Addresses are written in display form: phone and fax numbers become dashed groups,
            // emails are copied unchanged and IM accounts are wrapped in parentheses.
            // SetMemberDeviceForUpdate formats the current settings the same way before comparing,
            // so both paths must keep matching formats or every label would be marked as changed.
            prop[MyPhoneNumber1].Value = FormatPhoneNumber(Properties.Settings.Default.MyPhoneNumber1);
            prop[MyPhoneNumber2].Value = FormatPhoneNumber(Properties.Settings.Default.MyPhoneNumber2);
            prop[MyCellNumber1].Value = FormatPhoneNumber(Properties.Settings.Default.MyCellNumber1);
            prop[MyCellNumber2].Value = FormatPhoneNumber(Properties.Settings.Default.MyCellNumber2);

            prop[MyEmailAccount1].Value = Properties.Settings.Default.MyEmailAccount1;
            prop[MyEmailAccount2].Value = Properties.Settings.Default.MyEmailAccount2;

            // An empty IM setting is stored as an empty string, not as empty parentheses.
            prop[MyIMAimScreenName].Value = FormatImAccount(Properties.Settings.Default.MyIMAimScreenName);
            prop[MyIMMsnMessengerAccount].Value = FormatImAccount(Properties.Settings.Default.MyIMMsnMessengerAccount);
            prop[MyIMYahooMessengerId].Value = FormatImAccount(Properties.Settings.Default.MyIMYahooMessengerId);

            prop[MyFaxNumber].Value = FormatPhoneNumber(Properties.Settings.Default.MyFaxNumber);
        }
        
        /// <summary>
        /// Update the custom form with information entered into custom form.  The updated
        /// address(es) are appended to the end of the current address(es) based on the device.
        /// </summary>
        /// <param name="prop"></param>
        /// <param name="page"></param>
        public static void SetMemberDeviceForUpdate(UserProperties prop, UserForm page)
        {
            // Same guard as the create path; past it, page must not be null, since every helper
            // looks controls up on it, and each stored Select value must be a boolean for the
            // casts below.
            if (prop == null || prop.Count == 0) return;

            // Each call passes the stored selection and the current setting formatted exactly as
            // SetMemberDeviceForCreate formatted it, so an unchanged phone number compares equal
            // and only a changed one turns its label red.
            SetOneDeviceForUpdate(prop, page, ChkMyPhone1, LblMyPhone1, MyPhoneNumber1,
                (bool)prop[SelectMyPhone1].Value, FormatPhoneNumber(Properties.Settings.Default.MyPhoneNumber1));
            SetOneDeviceForUpdate(prop, page, ChkMyPhone2, LblMyPhone2, MyPhoneNumber2,
                (bool)prop[SelectMyPhone2].Value, FormatPhoneNumber(Properties.Settings.Default.MyPhoneNumber2));
            SetOneDeviceForUpdate(prop, page, ChkMyCell1, LblMyCell1, MyCellNumber1,
                (bool)prop[SelectMyCell1].Value, FormatPhoneNumber(Properties.Settings.Default.MyCellNumber1));
            SetOneDeviceForUpdate(prop, page, ChkMyCell2, LblMyCell2, MyCellNumber2,
                (bool)prop[SelectMyCell2].Value, FormatPhoneNumber(Properties.Settings.Default.MyCellNumber2));

            // SMS plus has no address field or label, so only the checkbox is styled; the raw cell
            // number is passed only for the empty test, so its formatting does not matter here.
            SetCheckBoxForUpdate(prop, page, ChkMySmsPlus1, 
                (bool)prop[SelectMySmsPlus1].Value, Properties.Settings.Default.MyCellNumber1);
            SetCheckBoxForUpdate(prop, page, ChkMySmsPlus2, 
                (bool)prop[SelectMySmsPlus2].Value, Properties.Settings.Default.MyCellNumber2);

            // Emails are passed unformatted, matching how SetMemberDeviceForCreate stored them, so
            // an unchanged email compares equal.
            SetOneDeviceForUpdate(prop, page, ChkMyEmail1, LblMyEmail1, MyEmailAccount1,
                (bool)prop[SelectMyEmail1].Value, Properties.Settings.Default.MyEmailAccount1);
            SetOneDeviceForUpdate(prop, page, ChkMyEmail2, LblMyEmail2, MyEmailAccount2,
                (bool)prop[SelectMyEmail2].Value, Properties.Settings.Default.MyEmailAccount2);

            SetOneDeviceForUpdate(prop, page, ChkMyIMAim, LblMyIMAim, MyIMAimScreenName,
                (bool)prop[SelectMyIMAim].Value, FormatImAccount(Properties.Settings.Default.MyIMAimScreenName));
            SetOneDeviceForUpdate(prop, page, ChkMyIMMsn, LblMyIMMsn, MyIMMsnMessengerAccount,
                (bool)prop[SelectMyIMMsn].Value, FormatImAccount(Properties.Settings.Default.MyIMMsnMessengerAccount));
            SetOneDeviceForUpdate(prop, page, ChkMyIMYahoo, LblMyIMYahoo, MyIMYahooMessengerId,
                (bool)prop[SelectMyIMYahoo].Value, FormatImAccount(Properties.Settings.Default.MyIMYahooMessengerId));

            SetOneDeviceForUpdate(prop, page, ChkMyFax, LblMyFax, MyFaxNumber,
                (bool)prop[SelectMyFax].Value, FormatPhoneNumber(Properties.Settings.Default.MyFaxNumber));
        }

        /// <summary>
        /// Update checkbox and label for creating page
        /// </summary>
        /// <param name="prop"></param>
        /// <param name="page"></param>
        /// <param name="checkboxControlName"></param>
        /// <param name="labelControlName"></param>
        /// <param name="addressFieldName"></param>
        /// <param name="isSelected"></param>
        /// <param name="currentAddress"></param>
        private static void SetOneDeviceForUpdate(UserProperties prop, UserForm page, 
            string checkboxControlName, string labelControlName,
            string addressFieldName, bool isSelected, string currentAddress)
        {
            // The checkbox is styled first from the stored selection, then the label step compares
            // the stored address with the current one and overwrites it, so by the end the item
            // holds the current setting.
            SetCheckBoxForUpdate(prop, page, checkboxControlName, isSelected, currentAddress);
            SetDeviceLabelForUpdate(prop, page, labelControlName, addressFieldName, currentAddress);
        }

        /// <summary>
        /// Update checkbox color
        /// </summary>
        /// <param name="prop"></param>
        /// <param name="page"></param>
        /// <param name="checkboxControlName"></param>
        /// <param name="isSelected"></param>
        /// <param name="currentAddress"></param>
        private static void SetCheckBoxForUpdate(UserProperties prop, UserForm page,
            string checkboxControlName, bool isSelected, string currentAddress)
        {
            // Three outcomes: a selected device gets the highlight background and stays enabled
            // even if its address has since been cleared; an unselected device whose current
            // address is empty is disabled; an unselected device with an address keeps whatever
            // state the form already gives it.
            CheckBox checkBox = (CheckBox)page.Controls._GetItemByName(checkboxControlName);
            if (isSelected)
                checkBox.BackColor = SelectedBackColor;
            else if (currentAddress == string.Empty)
                checkBox.Enabled = false;
        }

        /// <summary>
        /// Set device address for page first time open
        /// </summary>
        /// <param name="prop"></param>
        /// <param name="page"></param>
        /// <param name="labelControlName"></param>
        /// <param name="addressFieldName"></param>
        /// <param name="currentAddress"></param>
        private static void SetDeviceLabelForUpdate(UserProperties prop, UserForm page,
            string labelControlName, string addressFieldName, string currentAddress)
        {
            if (!prop[addressFieldName].Value.ToString().Equals(currentAddress, StringComparison.OrdinalIgnoreCase))
            {
                Label label = (Label)page.Controls._GetItemByName(labelControlName);
                label.ForeColor = ChangedForeColor;
            }
            // Written on every call, changed or not, so the next open compares against this value
            // rather than the one from creation.
            prop[addressFieldName].Value = currentAddress;
        }


        #region ContactDevice
        /// <summary>
        /// Copy current contact device selections to the custom form.
        /// </summary>
        /// <param name="prop"></param>
        public static void SetContactDeviceForCreate(UserProperties prop)
        {
            // Unlike the member path, the saved selections are copied as they are, with no address
            // check, since nothing here tests whether the contact has that device.
            if (prop == null || prop.Count == 0) return;

            prop[SelectContactAssistantPhone].Value = (Properties.Settings.Default.SelectContactAssistantPhone);
            prop[SelectContactBusinessPhone].Value = (Properties.Settings.Default.SelectContactBusinessPhone);
            prop[SelectContactBusinessPhone2].Value = (Properties.Settings.Default.SelectContactBusinessPhone2);
            prop[SelectContactCallbackPhone].Value = (Properties.Settings.Default.SelectContactCallbackPhone);
            prop[SelectContactCarPhone].Value = (Properties.Settings.Default.SelectContactCarPhone);
            prop[SelectContactCompanyPhone].Value = (Properties.Settings.Default.SelectContactCompanyPhone);
            prop[SelectContactHomePhone].Value = (Properties.Settings.Default.SelectContactHomePhone);
            prop[SelectContactHomePhone2].Value = (Properties.Settings.Default.SelectContactHomePhone2);
            prop[SelectContactMobilePhone].Value = (Properties.Settings.Default.SelectContactMobilePhone);
            prop[SelectContactOtherPhone].Value = (Properties.Settings.Default.SelectContactOtherPhone);
            prop[SelectContactPrimaryPhone].Value = (Properties.Settings.Default.SelectContactPrimaryPhone);

            prop[SelectContactEmail].Value = (Properties.Settings.Default.SelectContactEmail);
            prop[SelectContactEmail2].Value = (Properties.Settings.Default.SelectContactEmail2);
            prop[SelectContactEmail3].Value = (Properties.Settings.Default.SelectContactEmail3);

            prop[SelectContactBusinessFax].Value = (Properties.Settings.Default.SelectContactBusinessFax);
            prop[SelectContactHomeFax].Value = (Properties.Settings.Default.SelectContactHomeFax);
            prop[SelectContactOtherFax].Value = (Properties.Settings.Default.SelectContactOtherFax);
            prop[SelectContactSmsPlus].Value = (Properties.Settings.Default.SelectContactSmsPlus);
            prop[SelectContactIM].Value = (Properties.Settings.Default.SelectContactIM);
        }

        /// <summary>
        /// Set members custom form
        /// </summary>
        /// <param name="prop"></param>
        /// <param name="page"></param>
        public static void SetContactDeviceForUpdate(UserProperties prop, UserForm page)
        {
            // Only highlights checkboxes whose stored selection is true; it never disables a box
            // or clears a highlight, so unselected contact devices keep whatever state the form
            // gives them. Each stored value must be a boolean for the casts.
            if (prop == null || prop.Count == 0) return;

            SetOneContactDeviceForUpdate(page, ChkContactAssistantPhone, (bool)prop[SelectContactAssistantPhone].Value);
            SetOneContactDeviceForUpdate(page, ChkContactBusinessPhone, (bool)prop[SelectContactBusinessPhone].Value);
            SetOneContactDeviceForUpdate(page, ChkContactBusinessPhone2, (bool)prop[SelectContactBusinessPhone2].Value);
            SetOneContactDeviceForUpdate(page, ChkContactBusinessPhone, (bool)prop[SelectContactBusinessPhone].Value);
            SetOneContactDeviceForUpdate(page, ChkContactCallbackPhone, (bool)prop[SelectContactCallbackPhone].Value);
            SetOneContactDeviceForUpdate(page, ChkContactCarPhone, (bool)prop[SelectContactCarPhone].Value);
            SetOneContactDeviceForUpdate(page, ChkContactCompanyPhone, (bool)prop[SelectContactCompanyPhone].Value);
            SetOneContactDeviceForUpdate(page, ChkContactHomePhone, (bool)prop[SelectContactHomePhone].Value);
            SetOneContactDeviceForUpdate(page, ChkContactHomePhone2, (bool)prop[SelectContactHomePhone2].Value);
            SetOneContactDeviceForUpdate(page, ChkContactMobilePhone, (bool)prop[SelectContactMobilePhone].Value);
            SetOneContactDeviceForUpdate(page, ChkContactOtherPhone, (bool)prop[SelectContactOtherPhone].Value);
            SetOneContactDeviceForUpdate(page, ChkContactPrimaryPhone, (bool)prop[SelectContactPrimaryPhone].Value);

            SetOneContactDeviceForUpdate(page, ChkContactEmail, (bool)prop[SelectContactEmail].Value);
            SetOneContactDeviceForUpdate(page, ChkContactEmail2, (bool)prop[SelectContactEmail2].Value);
            SetOneContactDeviceForUpdate(page, ChkContactEmail3, (bool)prop[SelectContactEmail3].Value);

            SetOneContactDeviceForUpdate(page, ChkContactBusinessFax, (bool)prop[SelectContactBusinessFax].Value);
            SetOneContactDeviceForUpdate(page, ChkContactHomeFax, (bool)prop[SelectContactHomeFax].Value);
            SetOneContactDeviceForUpdate(page, ChkContactOtherFax, (bool)prop[SelectContactOtherFax].Value);

            SetOneContactDeviceForUpdate(page, ChkContactSmsPlus, (bool)prop[SelectContactSmsPlus].Value);
            SetOneContactDeviceForUpdate(page, ChkContactIM, (bool)prop[SelectContactIM].Value);
        }

        /// <summary>
        /// Change checkbox for creating page
        /// </summary>
        /// <param name="page"></param>
        /// <param name="checkboxControlName"></param>
        /// <param name="isSelected"></param>
        private static void SetOneContactDeviceForUpdate(UserForm page,
                                                     string checkboxControlName, bool isSelected)
        {
            // An unselected checkbox is left unchanged here, unlike SetCheckBoxForUpdate, which
            // also disables unselected member devices that have no address.
            var checkBox = (CheckBox)page.Controls._GetItemByName(checkboxControlName);
            if (isSelected)
                checkBox.BackColor = SelectedBackColor;
        }
        #endregion ContactDevice


        /// <summary>
        /// prop must not be null, since its indexer is used directly.
        /// </summary>
        public static bool IsCreatedWithoutCustomForm(UserProperties prop)
        {
            // A missing or null Flag, or any value other than FLAG_CREATE, counts as created
            // without the custom form.
            UserProperty flag = prop[FLAG];
            // The != operator compares the value's string form ordinally and with case, so a value
            // that differs from FLAG_CREATE only in letter case still counts as created without
            // the form.
            return (flag == null || flag.Value == null || flag.Value.ToString() != FLAG_CREATE);
        }

        /// <summary>
        /// Set flag to custom form, so it won't fire again in ItemSend
        /// </summary>
        /// <param name="prop"></param>
        /// <param name="flag"></param>
        public static void SetFlag(UserProperties prop, string flag)
        {
            // Overwrites any earlier value; passing FLAG_CREATE makes IsCreatedWithoutCustomForm
            // return false for this item afterwards, while any other string makes it return true.
            prop[FLAG].Value = flag;
        }

        /// <summary>
        /// Hide label because we want to prompt SMS plus message when Cell device is selected
        /// </summary>
        /// <param name="page"></param>
        /// <param name="isOpenFirstTime"></param>
        public static void HideLabel(UserForm page, bool isOpenFirstTime)
        {
            // On first open the color note is hidden; on later opens the device note is hidden
            // instead, and only one of the two labels changes per call. Hiding sets the label's
            // text color to the page background, so the label keeps its place and caption but its
            // text blends into the page.
            if (isOpenFirstTime)
            {
                var colorNote = (Label)page.Controls._GetItemByName(LblColorNote);
                colorNote.ForeColor = page.BackColor;
            }
            else
            {
                var deviceNote = (Label)page.Controls._GetItemByName(LblDeviceNote);
                deviceNote.ForeColor = page.BackColor;
            }
        }

        /// <summary>
        /// Format a ten digit phone number to 888-888-8888
        /// </summary>
        /// <param name="number">8888888888</param>
        /// <returns>888-888-8888</returns>
        private static string FormatPhoneNumber(string number)
        {
            // Null and empty both give an empty string, so a device with no number stores an empty
            // value rather than a bare pair of dashes.
            if (String.IsNullOrEmpty(number)) return "";
            // Takes characters 0 to 2, 3 to 5 and 6 to 9, so the input needs at least ten
            // characters: 1234567890 gives 123-456-7890, anything after the tenth character is
            // dropped, and a shorter string makes Substring throw ArgumentOutOfRangeException.
            return string.Format("{0}-{1}-{2}", number.Substring(0, 3), number.Substring(3, 3), number.Substring(6, 4));
        }

        /// <summary>
        /// Put IM account inside ()
        /// </summary>
        /// <param name="account"></param>
        /// <returns></returns>
        private static string FormatImAccount(string account)
        {
            // Null and empty give an empty string; otherwise the account is wrapped as it is, for
            // example abc becomes (abc).
            return String.IsNullOrEmpty(account) ? "" : string.Format("({0})", account);
        } 

    }
}
