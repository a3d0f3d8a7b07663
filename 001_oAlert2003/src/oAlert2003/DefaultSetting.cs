/*
 * Holds default constants and static helpers over Properties.Settings.Default. RunFirstTime writes
 * a full set of starting values and saves them. The other methods read the stored credentials and
 * flags to decide whether alerts and appointment sync may run, or load the saved sender filter
 * into lookup tables. Only RunFirstTime and ClearUserIdPassword call Save, so their changes are
 * stored at once, while the remaining methods only read settings.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using Microsoft.Win32;
using Notification.Common;
using Microsoft.Office.Interop.Outlook;
using ContactItem = Microsoft.Office.Interop.Outlook.ContactItem;

namespace oAlert2003
{
	public class DefaultSetting
	{
		public DefaultSetting()
		{}


		public const bool CanSendAlert = false;
		public const bool IsAlertOn = false;
		public const bool SendAlertAlways = true;
		public const bool AlwaysShowAlertMonitor = true;
		public const bool SendError = false;
		/// <summary>
		/// Separates the display name from the address in each EmailSenderList entry, as in
		/// "Name|address".
		/// </summary>
		public const char Name_EmailAddress_Delimiter = '|';
		public const int IdleTimeThreshHold = 5;
		
		/// <summary>
		/// Positions of the parts after a sender entry is split on the delimiter; only the address
		/// at index 1 is read.
		/// </summary>
		private const int INDEX_NAME = 0;
		private const int INDEX_EMAILADDRESS = 1;

		/// <summary>
		/// True when at least one of the appointment, task or inbox alert types is switched on.
		/// </summary>
		public static bool HasSelectAnyTypeOfAlert()
		{
			return Properties.Settings.Default.ToSendAppointmentAlert || 
				Properties.Settings.Default.ToSendTaskAlert || 
				Properties.Settings.Default.ToSendInboxAlert;
		}


		/// <summary>
		/// Empties both credentials and saves at once. This makes IsMissingUserIdPassword true,
		/// which in turn makes AreAlertsOn and IsAutoSyncOn false.
		/// </summary>
		public static void ClearUserIdPassword()
		{
			Properties.Settings.Default.UserId = String.Empty;

			Properties.Settings.Default.Password = String.Empty;

			Properties.Settings.Default.Save();
		}


		public static string GetMemberIdSetting()
		{
			return Properties.Settings.Default.UserId;
		}

		public static string GetPasswordSetting()
		{
			return Properties.Settings.Default.Password;
		}


		/// <summary>
		/// Adds each saved sender to one of two tables keyed by the lowercased address part:
		/// domains go to htDomainName and everything else to htEmailAddress. Values are empty
		/// strings, so only the keys matter. Keys already present are skipped, making duplicates
		/// harmless, and the tables are only added to, never cleared.
		/// </summary>
		public static void GetEmailSenderList(ref Hashtable htEmailAddress, ref Hashtable htDomainName)
		{
			// RunFirstTime leaves the list null until a sender is saved.
			if (Properties.Settings.Default.EmailSenderList == null)
				return;

			foreach (string senderSetting in Properties.Settings.Default.EmailSenderList)
			{
				// Each entry must contain the delimiter, since index 1 is read; for "Name|ABC" the
				// key is "abc".
				string[] array = senderSetting.Split(Name_EmailAddress_Delimiter);
				string key = array[INDEX_EMAILADDRESS].ToLower();

				// ValidatorCommon.IsDomainName decides whether the entry filters a whole domain or
				// a single address.
				if (Notification.Common.ValidatorCommon.IsDomainName(key))
				{
					if (!htDomainName.ContainsKey(key))
						htDomainName.Add(key, "");
				}
				else
				{
					if (!htEmailAddress.ContainsKey(key))
					{
						htEmailAddress.Add(key, "");
					}
				}
			}
		}

		/// <summary>
		/// Resets every listed setting to its starting value: no credentials, all alert types and
		/// devices off, the appointment body included, recurrence adjustment on with
		/// DefaultRecurrence set to 1, and the monitor always shown. It then clears the
		/// RunFirstTime flag and saves everything in one call.
		/// </summary>
		public static void RunFirstTime()
		{
			Properties.Settings.Default.UserId = String.Empty;
			Properties.Settings.Default.Password = String.Empty;
			Properties.Settings.Default.ToSyncAppointment = false;

			Properties.Settings.Default.IncludeAppointmentBody = true;
			Properties.Settings.Default.IncludeAppointmentEndTime = false;
			Properties.Settings.Default.IncludeAppointmentImportance = false;
			Properties.Settings.Default.IncludeAppointmentLocation = false;
			Properties.Settings.Default.DoNotResolveRecurrenceDifference = false;
			Properties.Settings.Default.AjustRecurrenceDifference = true;

			// GetDefaultEndDate in ReminderConnector multiplies this count, so with the value 1 an
			// open-ended weekly recurrence ends seven days after its start.
			Properties.Settings.Default.DefaultRecurrence  = 1;
			
			Properties.Settings.Default.ToSendInboxAlert = false;
			Properties.Settings.Default.ToSendAppointmentAlert = false;
			Properties.Settings.Default.ToSendTaskAlert = false;
			Properties.Settings.Default.SendAlertAlways = true;
			Properties.Settings.Default.SendAlertAtPeriod = false;
			Properties.Settings.Default.SendAlertWhenIdle = false;
			// Equal start and end times make the alert period the whole day.
			Properties.Settings.Default.AlertPeriodStart = DateTime.Today;
			Properties.Settings.Default.AlertPeriodEnd = DateTime.Today;
            Properties.Settings.Default.DisplayName = String.Empty;
            Properties.Settings.Default.DisplayEmailAddress = String.Empty;
			Properties.Settings.Default.ShowAlertMonitorAlways = true;
			
			Properties.Settings.Default.MyPhoneNumber1 = String.Empty;
			Properties.Settings.Default.MyPhoneNumber2 = String.Empty;
			Properties.Settings.Default.MyCellNumber1 = String.Empty;
			Properties.Settings.Default.MyCellNumber2 = String.Empty;
			Properties.Settings.Default.MyEmailAccount1 = String.Empty;
			Properties.Settings.Default.MyEmailAccount2 = String.Empty;
			Properties.Settings.Default.MyIMAimScreenName = String.Empty;
			Properties.Settings.Default.MyIMMsnMessengerAccount = String.Empty;
			Properties.Settings.Default.MyIMYahooMessengerId = String.Empty;
			Properties.Settings.Default.MyFaxNumber = String.Empty;

			Properties.Settings.Default.SelectMyPhone1 = false;
			Properties.Settings.Default.SelectMyPhone2 = false;
			Properties.Settings.Default.SelectMyCell1 = false;
			Properties.Settings.Default.SelectMyCell2 = false;
			Properties.Settings.Default.SelectMySmsPlus1 = false;
			Properties.Settings.Default.SelectMySmsPlus2 = false;
			Properties.Settings.Default.SelectMyEmail1 = false;
			Properties.Settings.Default.SelectMyEmail2 = false;
			Properties.Settings.Default.SelectMyIMAim = false;
			Properties.Settings.Default.SelectMyIMMsn = false;
			Properties.Settings.Default.SelectMyIMYahoo = false;
			Properties.Settings.Default.SelectMyFax = false;
			
			Properties.Settings.Default.SelectContactAssistantPhone = false;
			Properties.Settings.Default.SelectContactBusinessPhone = false;
			Properties.Settings.Default.SelectContactBusinessPhone2 = false;
			Properties.Settings.Default.SelectContactCallbackPhone = false;
			Properties.Settings.Default.SelectContactCarPhone = false;
			Properties.Settings.Default.SelectContactCompanyPhone = false;
			Properties.Settings.Default.SelectContactHomePhone = false;
			Properties.Settings.Default.SelectContactHomePhone2 = false;
			Properties.Settings.Default.SelectContactMobilePhone = false;
			Properties.Settings.Default.SelectContactOtherPhone = false;
			Properties.Settings.Default.SelectContactPrimaryPhone = false;
			Properties.Settings.Default.SelectContactEmail = false;
			Properties.Settings.Default.SelectContactEmail2 = false;
			Properties.Settings.Default.SelectContactEmail3 = false;
			Properties.Settings.Default.SelectContactBusinessFax = false;
			Properties.Settings.Default.SelectContactHomeFax = false;
			Properties.Settings.Default.SelectContactOtherFax = false;
			Properties.Settings.Default.SelectContactSmsPlus = false;
			Properties.Settings.Default.SelectContactIM = false;

			// EmailSenderList becomes null here; GetEmailSenderList then finds no senders.
			Properties.Settings.Default.LengthOfEmailBodyToBeSent = 0;
			Properties.Settings.Default.IsEmailSenderFilterOn = false;
			Properties.Settings.Default.EmailSenderList = null;

			Properties.Settings.Default.RunFirstTime = false;

			Properties.Settings.Default.Save();
		}


		/// <summary>
		/// True when either credential is null or empty.
		/// </summary>
		public static bool IsMissingUserIdPassword()
		{
			return String.IsNullOrEmpty(Properties.Settings.Default.UserId) ||
						String.IsNullOrEmpty(Properties.Settings.Default.Password);
		}


		/// <summary>
		/// Requires stored credentials, at least one alert type, and at least one member device
		/// from DefaultDevice. The alert type test is the same one HasSelectAnyTypeOfAlert makes.
		/// </summary>
		public static bool AreAlertsOn()
		{
            return !IsMissingUserIdPassword() 
                && (Properties.Settings.Default.ToSendAppointmentAlert 
                    || Properties.Settings.Default.ToSendTaskAlert
                    || Properties.Settings.Default.ToSendInboxAlert)
                && DefaultDevice.HasSpecifyAnyMemberDevices();
		}

		/// <summary>
		/// Appointment sync needs stored credentials and the ToSyncAppointment flag, which
		/// RunFirstTime leaves off.
		/// </summary>
		public static bool IsAutoSyncOn()
		{
			return !IsMissingUserIdPassword() && Properties.Settings.Default.ToSyncAppointment;
		}

	}
}
