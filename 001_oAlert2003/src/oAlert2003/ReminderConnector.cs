/*
 * Turns an Outlook appointment into a reminder for the web service, and creates, modifies or
 * deletes that reminder there. BuildReminder calls BuildCalendarEvent, which checks the start
 * time, subject and recurrence and builds the event with its description. BuildReminder then adds
 * the remind time, the member's devices and the contacts that have devices. Validation problems
 * travel back through the errorMessage field, which the public methods check after BuildReminder
 * and before calling the service, either showing the message in a box or returning it. Otherwise
 * each public method returns the service reply or an exception message.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Text;
using Microsoft.Office.Interop.Outlook;
using ContactItem = Microsoft.Office.Interop.Outlook.ContactItem;

namespace oAlert2003
{
	class ReminderConnector
	{
        /// <summary>
        /// Appended to a validation message when it is shown to the user in a message box.
        /// </summary>
        private const string NOT_SAVE = "\n\nThe appointment will NOT be synced to brabeTro.com.\nPlease make adjustment and save again.";

        #region public handling methods

        /// <summary>
        /// Shows a validation problem in a warning box and returns null without calling the
        /// service; otherwise returns the service reply or the exception message.
        /// </summary>
        public string CreateReminder(AppointmentItem item)
		{
			AlertWS.OutlookConnector agent = new AlertWS.OutlookConnector();

            AlertWS.Reminder reminder = BuildReminder(item);
            if (!String.IsNullOrEmpty(errorMessage))
            {
                MessageBox.Show(errorMessage + ReminderConnector.NOT_SAVE, 
                    "6Alert6", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return null;
            }

			try
			{
                errorMessage = agent.CreateReminder(Utility.BuildLicense(), reminder, item.EntryID);
			}
			catch (System.Exception ex)
			{
                errorMessage = ex.Message;
				Logger.Write(ex.ToString());
			}
			return errorMessage;
		}


		/// <summary>
		/// Sends the entry ids as one string with no local checks, and returns the service reply or
		/// the exception message.
		/// </summary>
		public string DeleteReminder(string entryIds)
		{
			AlertWS.OutlookConnector agent = new AlertWS.OutlookConnector();
			try
			{
                errorMessage = agent.DeleteReminder(Utility.BuildLicense(), entryIds);
			}
			catch (System.Exception ex)
			{
                errorMessage = ex.Message;
				Logger.Write(ex.ToString());
			}
			return errorMessage;
		}

		/// <summary>
		/// With displayError true, a validation problem is shown in a box and null is returned;
		/// with false, the message itself is returned. In neither case is the service called.
		/// </summary>
		public string ModifyReminder(AppointmentItem item, bool displayError)
		{
			AlertWS.OutlookConnector agent = new AlertWS.OutlookConnector();
            
            AlertWS.Reminder reminder = BuildReminder(item);

            if (!String.IsNullOrEmpty(errorMessage))
            {
                if(displayError)
                {
                    MessageBox.Show(errorMessage + ReminderConnector.NOT_SAVE, 
                        "6Alert6", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return null;
                }
                return errorMessage;
            }
			try
			{
                errorMessage = agent.ModifyReminder(Utility.BuildLicense(), reminder, item.EntryID);

			}
			catch (System.Exception ex)
			{
                errorMessage = ex.Message;
				Logger.Write(ex.ToString());
			}
			return errorMessage;
		}

        #endregion

        #region private helper methods

        /// <summary>
        /// Returns null when the event fails validation or the remind time is not in the future,
        /// leaving the reason in errorMessage. When the appointment has no reminder set, the result
        /// carries only the event, with no remind time, user or contacts.
        /// </summary>
        private AlertWS.Reminder BuildReminder(AppointmentItem item)
        {
            AlertWS.Reminder reminder = new AlertWS.Reminder();

            reminder.Event = BuildCalendarEvent(item);

            if (reminder.Event == null || !String.IsNullOrEmpty(errorMessage)) return null;

            if (item.ReminderSet)
            {
                DateTime startDate = item.Start;
                // The remind time is the start minus the reminder minutes: a 10:00 start with 15
                // minutes gives 9:45, which is accepted only if it is still after now.
                DateTime remindDate = startDate.AddMinutes(-item.ReminderMinutesBeforeStart);

                if (remindDate.CompareTo(DateTime.Now) > 0)
                {
                    reminder.RemindDateTime = remindDate.ToString();

                    UserProperties up = item.UserProperties;
                    // Member devices and contact selection both come from the appointment's own
                    // UserProperties.
                    if (MemberDevice.HasSpecifyAnyDevice(up))
                    {
                        reminder.User = new AlertWS.Member();
                        reminder.User.Devices = MemberDevice.BuildDevices(up);
                    }

                    if (item.Recipients.Count > 0 && ContactDevice.HasSelectOneDevice(up))
                    {
                        reminder.Contacts = BuildContactsWithDevices(item);
                    }
                }
                else
                {
                    errorMessage = "Remind time is not in the future.";
                    return null;
                }
            }
            return reminder;
        }


        /// <summary>
        /// Upper bound for start and end dates, set when the instance is created. The Daily branch
        /// of BuildCalendarEvent reassigns it to one year from now.
        /// </summary>
        private DateTime latestDate = DateTime.Now.AddYears(Notification.Common.GlobalSetting.MAX_YEARS_FROM_NOW);
        /// <summary>
        /// Shared by the methods of this instance: validation writes its reason here, and the
        /// public methods then store the service reply or the exception message in the same field.
        /// </summary>
        private string errorMessage = null;
        
        /// <summary>
        /// Checks, in order, the start against GlobalSetting.EarliestDate and latestDate, a
        /// non-blank subject, and then, for recurring items, the repeat option and end date. The
        /// first failure sets errorMessage and returns null.
        /// </summary>
        private AlertWS.CalendarEvent BuildCalendarEvent(AppointmentItem item)
        {
            // Check Start Time
            DateTime startTime = item.Start;
            if (startTime.CompareTo(Notification.Common.GlobalSetting.EarliestDate) < 0)
            {
                errorMessage = String.Format("Start time is earlier than {0:d}.",
                    Notification.Common.GlobalSetting.EarliestDate);
                return null;
            }
            if (startTime.CompareTo(latestDate) > 0)
            {
                errorMessage = String.Format("Start time is more than {0} years away from now.\n" +
                 String.Format("It should be earlier later than {0:d}.", latestDate), Notification.Common.GlobalSetting.MAX_YEARS_FROM_NOW);
                return null;
            }

            // Check Subject
            if (item.Subject == null
                || item.Subject.Trim().Length == 0)
            {
                errorMessage = "Subject is blank.";
                return null;
            }

            AlertWS.CalendarEvent calendarEvent = new AlertWS.CalendarEvent();

            // Check recurrence pattern
            if (item.IsRecurring)
            {
                RecurrencePattern rp = item.GetRecurrencePattern();
                string repeatOption = null;
                bool isRepeatingAtLastWeek = false;
                // The repeat option comes back through the ref argument; an option of "None" stops
                // here, with the conversion's returned text as the error.
                string conversionMessage = MyRecurrence.ConvertToRepeatOption(rp, item.Start
                        , ref repeatOption, ref isRepeatingAtLastWeek);

                if (repeatOption == "None")
                {
                    errorMessage = conversionMessage;
                    return null;
                }

				// Cal. End Date
                DateTime repeatEndDate = DateTime.Now;

				// An open-ended recurrence gets a computed end date only when
				// AjustRecurrenceDifference is on; otherwise it is rejected.
				if (rp.NoEndDate)
				{
                    if (Properties.Settings.Default.AjustRecurrenceDifference)
                    {
                        repeatEndDate = GetDefaultEndDate(item.Start, repeatOption);
                    }
                    else
                    {
                        errorMessage = "End date of the recurrence is not specified.";
                        return null;
                    }
				}
                else
                {
                    repeatEndDate = rp.PatternEndDate;
                }

				// Check End Date
                if (repeatEndDate.CompareTo(latestDate) > 0)
				{
					errorMessage = String.Format("End date is {0} or more than {0} years away from now.\n" +
						String.Format("It should be earlier later than {0:d}.", latestDate), Notification.Common.GlobalSetting.MAX_YEARS_FROM_NOW);
					return null;
				}
                // Daily series get a stricter bound: the end date must fall before one year from
                // now.
                if (repeatOption == "Daily")
                {
                    latestDate = DateTime.Now.AddYears(1);
                    if (repeatEndDate.CompareTo(latestDate) >= 0)
                    {
                        errorMessage = String.Format("End date is one more than one year away from now.\n" +
                            String.Format("It should be earlier later than {0:d}.", latestDate), 5);
                        return null;
                    }
                }

                calendarEvent.RepeatOptionString = repeatOption;
                calendarEvent.RepeatAtLastWeek = isRepeatingAtLastWeek;
                // The end date is sent as a short date string and the start below as a full date
                // and time, both formatted in the current culture.
                calendarEvent.RepeatEndDateString = repeatEndDate.ToString("d");
            }

            calendarEvent.EventDateTimeString = item.Start.ToString();
            calendarEvent.Subject = item.Subject.Trim();
            calendarEvent.Description = BuildDescription(item);

            return calendarEvent;
        }

        /// <summary>
        /// Builds the description from the end time, location, importance and body. Each part is
        /// included only when its setting is on and, for location and body, only when the value is
        /// non-empty. Since earlier lines end with a line break, the extra "\n" puts a blank line
        /// before the body.
        /// </summary>
        private string BuildDescription(AppointmentItem item)
        {
            //Build Memo
            StringBuilder sb = new StringBuilder();

            if (Properties.Settings.Default.IncludeAppointmentEndTime && item.End != null)
                sb.Append("End: ").AppendLine(item.End.ToString());
            if (Properties.Settings.Default.IncludeAppointmentLocation
                && !String.IsNullOrEmpty(item.Location))
                sb.Append("Location: ").AppendLine(item.Location);

            if (Properties.Settings.Default.IncludeAppointmentImportance)
                sb.Append("Importance: ").AppendLine(MyConverter.OlImportanceToString(item.Importance));

            if (Properties.Settings.Default.IncludeAppointmentBody
                && !String.IsNullOrEmpty(item.Body))
            {
                sb.Append((sb.Length > 0) ? "\n" : "").AppendLine(item.Body.Trim());
            }

            // The description is cut to MAX_DESCRIPTION_SIZE (1024) characters.
            return (sb.Length > Notification.Common.GlobalSetting.MAX_DESCRIPTION_SIZE)
                ? sb.ToString().Substring(0, Notification.Common.GlobalSetting.MAX_DESCRIPTION_SIZE) : sb.ToString();
        }

        /// <summary>
        /// Returns null when no recipient resolves to a valid contact. Otherwise it returns the
        /// contacts that have at least one selected device, which may be an empty array. Names are
        /// sent as separate first, middle and last parts.
        /// </summary>
        private AlertWS.Contact[] BuildContactsWithDevices(AppointmentItem item)
        {
            string error;
            ContactItem[] contacts = ContactHelper.RetriveAllValidContacts(item.Recipients, out error);

            if (contacts.Length == 0) return null;

            Hashtable htMemberDeviceFlag = ContactDevice.GetSelectedDevices(item.UserProperties);

            StringBuilder deviceErrors = new StringBuilder();
            List<AlertWS.Contact> toSend = new List<AlertWS.Contact>();
            foreach (ContactItem one in contacts)
            {
                AlertWS.Contact contact = new AlertWS.Contact();
                contact.FirstName = one.FirstName;
                contact.MiddleName = one.MiddleName;
                contact.LastName = one.LastName;

                string deviceError = null;
                contact.Devices = new DeviceCommon().BuildContactDevices(one, htMemberDeviceFlag, out deviceError);
                
                if (contact.Devices.Length > 0)
                    toSend.Add(contact);
                if (!String.IsNullOrEmpty(deviceError))
                    deviceErrors.AppendLine(deviceError);
            }

            return toSend.ToArray();
        }
        
        /// <summary>
        /// Computes an end date for an open-ended recurrence as DefaultRecurrence periods after the
        /// start. With a count of 2, "Once Every Two Weeks" gives the start plus 28 days and
        /// "Quarterly" the start plus six months. An option not listed leaves the start date
        /// unchanged.
        /// </summary>
        private DateTime GetDefaultEndDate(DateTime startDate, string repeatOption)
        {
            DateTime endDate = startDate;

            int repeatNumber = Properties.Settings.Default.DefaultRecurrence;
			switch (repeatOption)
			{
				case "Daily":
                    endDate = startDate.AddDays(repeatNumber);
					break;
				case "Weekly":
				case "Weekdays Only":
				case "Weekends Only":
                    endDate = startDate.AddDays(repeatNumber * 7);
					break;
				case "Once Every Two Weeks":
                    endDate = startDate.AddDays(repeatNumber * 7 * 2);
					break;
				case "Monthly":
                    endDate = startDate.AddMonths(repeatNumber);
					break;
				case "Same Week Every Month":
					// The month is reached the same way as for Monthly and then passed through
					// Utility.GetEndOfMonth.
					endDate = Utility.GetEndOfMonth(startDate.AddMonths(repeatNumber));
					break;
				case "Quarterly":
                    endDate = startDate.AddMonths(repeatNumber * 3);
					break;
				case "Semi Annually":
                    endDate = startDate.AddMonths(repeatNumber * 6);
					break;
				case "Annually":
                    endDate = startDate.AddYears(repeatNumber);
					break;
			}

            return endDate;
        }

        #endregion
    }
}
