/*
 * Holds compile-time constants shared by the notification code: date and size limits, two
 * delimiter strings, and the string codes that name each kind of device. The device codes fall
 * into three groups: a plain set, a set prefixed "om" nested in OutlookMember, and a set prefixed
 * "oc" nested in OutlookContact. No code or mutable state lives here apart from one static date
 * read-only field.
 */
using System;
using Microsoft.Office.Interop.Outlook;

namespace Notification.Common
{
    /// <summary>
    /// Only constants and one static read-only field; nothing here is computed per call.
    /// </summary>
    public class GlobalSetting
    {
        public const int MAX_YEARS_FROM_NOW = 5;
        /// <summary>
        /// Parsed once, with the current thread culture, when the class is first touched, so the
        /// day/month order of the literal depends on that culture.
        /// </summary>
        public static readonly DateTime EarliestDate = Convert.ToDateTime("1/1/2006");
        public const int MAX_MONTHS_AHEAD = 6;
        public const int MAX_MONTHS_LATER = 6;

        /// <summary>
        /// Being const, these values are copied into every caller when it is compiled, so changing
        /// one needs callers to be rebuilt.
        /// </summary>
        public const int MAX_DEVICE_ADDRESS_SIZE = 50;
        public const int MAX_DESCRIPTION_SIZE = 1024;

        public const string IM_ACCOUNT_DELIMITER = ":";
        public const string ROW_DELIMITER = "-";
    }

    /// <summary>
    /// Every code string here is distinct across all three groups: the "om" and "oc" prefixes keep,
    /// for example, "Fax", "omFax" and "ocHomePhone" apart from "HomePhone", so a stored code alone
    /// tells which group it came from.
    /// </summary>
    public class DeviceTypeCode
    {
        public const string HomePhone = "HomePhone";
        public const string WorkPhone = "WorkPhone";
        public const string CellPhone = "CellPhone";
        public const string HomeEmail = "HomeEmail";
        public const string WorkEmail = "WorkEmail";
        public const string AIM = "AIM";
        public const string MSN = "MSN";
        public const string YAHOO = "YAHOO";
        public const string SMS = "SMS";
        public const string SmsPlus = "SmsPlus";
        public const string Fax = "Fax";

        /// <summary>
        /// Codes whose values all begin with "om".
        /// </summary>
        public class OutlookMember
        {
            public const string Phone1 = "omPhone1";
            public const string Phone2 = "omPhone2";
            public const string Cell1 = "omCell1";
            public const string Cell2 = "omCell2";
            public const string SmsPlus1 = "omSmsPlus1";
            public const string SmsPlus2 = "omSmsPlus2";
            public const string Email1 = "omEmail1";
            public const string Email2 = "omEmail2";
            public const string Aim = "omAim";
            public const string Msn = "omMsn";
            public const string Yahoo = "omYahoo";
            public const string Fax = "omFax";
        }

        /// <summary>
        /// Codes whose values all begin with "oc"; the phone, email and fax codes name separate
        /// fields, such as HomePhone2 or Email3.
        /// </summary>
        public class OutlookContact
        {
            public const string AssistantPhone = "ocAssistantPhone";
            public const string BusinessPhone = "ocBusinessPhone";
            public const string BusinessPhone2 = "ocBusinessPhone2";
            public const string CallbackPhone = "ocCallbackPhone";
            public const string CarPhone = "ocCarPhone";
            public const string CompanyPhone = "ocCompanyPhone";
            public const string HomePhone = "ocHomePhone";
            public const string HomePhone2 = "ocHomePhone2";
            public const string MobilePhone = "ocMobilePhone";
            public const string OtherPhone = "ocOtherPhone";
            public const string PrimaryPhone = "ocPrimaryPhone";
            public const string Email = "ocEmail";
            public const string Email2 = "ocEmail2";
            public const string Email3 = "ocEmail3";
            public const string HomeFax = "ocHomeFax";
            public const string BusinessFax = "ocBusinessFax";
            public const string OtherFax = "ocOtherFax";
            public const string IM = "ocIM";
            public const string SmsPlus = "ocSmsPlus";
        }
    }
}
