/*
 * Sends an Outlook appointment, task or incoming mail to the alert web service and reports the
 * outcome. SendItem picks a branch by the item's runtime type and converts the item with
 * MyConverter. It then sends the item to the member's own devices and, for appointments and tasks,
 * to each recipient contact through SendItemToContacts. Sends are logged through Trace, which
 * writes to Logger and may add a row to the shared alert monitor form. Failures are caught rather
 * than thrown, so service replies and exception messages come back as the returned string, where
 * null or empty means nothing to report.
 */
using System;
using System.Collections;
using System.Text;
using Notification.Common;
using System.Diagnostics;
using System.Windows.Forms;
using Microsoft.Office.Interop.Outlook;
using ContactItem = Microsoft.Office.Interop.Outlook.ContactItem;

namespace oAlert2003
{
	public class AlertConnector
	{
        /// <summary>
        /// Used in the Who column of Trace for alerts sent to the member; contact alerts use a
        /// "To:" prefix and mail alerts a "From:" prefix instead.
        /// </summary>
        private const string SELF = "self";

        /// <summary>
        /// Returns the lines reported by the service, or an exception message when any step throws.
        /// Returns null when the item is none of the three handled types or no device applies.
        /// </summary>
        public string SendItem(object item)
        { 
            //Setup web service
            AlertWS.OutlookConnector agent = new AlertWS.OutlookConnector();
            // The license is reused for the member send and every contact send; myInfo is filled
            // only for the member, and each contact gets its own Person.
            AlertWS.License license = Utility.BuildLicense();
            AlertWS.Person myInfo = new AlertWS.Person();
            myInfo.FullName = Properties.Settings.Default.DisplayName;

            string who=null, alertType=null, what = null, wsReturn = null, contactReturn= null;

            string returnSendingList = null;
            try
            {
                // Appointments read device choices from the item's own UserProperties, so each
                // appointment can carry its own selection.
                if (item is AppointmentItem)
                {
                    AppointmentItem newAppt = item as AppointmentItem;
                    AlertWS.OutlookAppointmentItem newWsAppt = MyConverter.NewWsAppointmentItem(newAppt);

                    alertType = "Appointment";
                    who = Properties.Settings.Default.DisplayName;
                    what = Properties.Settings.Default.DisplayEmailAddress;
                    LogStart(alertType);

                    //Send alert to subscriber 
                    UserProperties up = newAppt.UserProperties;
                    if (MemberDevice.HasSpecifyAnyDevice(up))
                    {
                        myInfo.Devices = MemberDevice.BuildDevices(up);
                        wsReturn = agent.SendAppointmentItem(who, what, myInfo, newWsAppt, license);

                        Trace(newWsAppt.EntryId, SELF, alertType, newWsAppt.Subject, wsReturn);
                    }

                    //Send alert to his/her contacts
                    if (newAppt.Recipients.Count > 0 && ContactDevice.HasSelectOneDevice(up))
                    {
                        // Reached only when the appointment has recipients and at least one
                        // contact device was selected.
                        contactReturn = SendItemToContacts(alertType, item, newWsAppt, agent, license);
                    }

                    // Joins the two results. With "A" from the member send and "B" from the
                    // contacts, the result is "A\nB". With only one non-empty, the result is that
                    // one. With both empty, it stays null.
                    returnSendingList = (!String.IsNullOrEmpty(wsReturn) && !String.IsNullOrEmpty(contactReturn))
                            ? wsReturn + "\n" + contactReturn
                            : (!String.IsNullOrEmpty(wsReturn)
                               ? wsReturn
                               : (!String.IsNullOrEmpty(contactReturn) ? contactReturn : null));
                }
                else if (item is TaskItem)
                {
                    TaskItem newTask = item as TaskItem;
                    AlertWS.OutlookTaskItem newWsTask = MyConverter.NewWsTaskItem(newTask);

                    alertType = "Task";
                    who = Properties.Settings.Default.DisplayName;
                    what = Properties.Settings.Default.DisplayEmailAddress;
                    LogStart(alertType);

                    //Send alert to subscriber 
                    if (MemberDevice.HasSpecifyAnyDevice())
                    {
                        // Unlike the appointment branch, device choice comes from the
                        // parameterless MemberDevice and ContactDevice overloads, not from
                        // properties stored on the task.
                        myInfo.Devices = MemberDevice.BuildDevices();
                        wsReturn = agent.SendTaskItem(who, what, myInfo, newWsTask, license);

                        Trace(newWsTask.EntryId, SELF, alertType, newWsTask.Subject, wsReturn);
                    }

                    //Send alert to his/her contacts
                    if (newTask.Recipients.Count > 0 && ContactDevice.HasSelectOneDevice())
                    {
                        contactReturn = SendItemToContacts(alertType, item, newWsTask, agent, license);
                    }

                    returnSendingList = (!String.IsNullOrEmpty(wsReturn) && !String.IsNullOrEmpty(contactReturn))
                            ? wsReturn + "\n" + contactReturn
                            : (!String.IsNullOrEmpty(wsReturn)
                               ? wsReturn
                               : (!String.IsNullOrEmpty(contactReturn) ? contactReturn : null));
                }
                else if (item is MailItem)
                {
                    // Mail goes only to the member, never to contacts, and only when some member
                    // device is configured.
                    if (MemberDevice.HasSpecifyAnyDevice())
                    {
                        ArrayList recipients = new DefaultDevice().BuildMemberDeviceList();

                        //Remove generated EmailAddress from list
                        Hashtable htAccount = EmailAccount.GetOulookAccounts();
                        // When the mail's sender is one of the Outlook accounts, email devices
                        // whose address is also one of those accounts are dropped, with both sides
                        // compared in lowercase.
                        if (htAccount.ContainsKey(((MailItem)item).SenderEmailAddress.ToLower()))
                        {
                            // The index advances only when nothing is removed, because RemoveAt
                            // shifts the next device into slot i. For [email to an own account,
                            // SMS], the email is removed with i still 0. The SMS is then kept and
                            // i becomes 1, equal to the count, so the loop ends.
                            int i = 0;
                            while (true)
                            {
                                AlertWS.Device dev = (AlertWS.Device)recipients[i];
                                if (dev.Channel == "Email" && htAccount.ContainsKey(dev.DeviceAddress.ToLower()))
                                {
                                    recipients.RemoveAt(i);
                                }
                                else { i++; }
                                if (i >= recipients.Count) break;
                            }
                        }

                        //has non-configured devices
                        if (recipients.Count > 0)
                        {
                            // Reached only if some device survived the filtering; otherwise
                            // nothing is sent and the result stays null.
                            myInfo.Devices = (AlertWS.Device[])recipients.ToArray(typeof(AlertWS.Device));

                            AlertWS.OutlookMailItem newWsMail = MyConverter.NewWsMailItem((MailItem)item);
                            alertType = "New Mail";
                            // For mail, Who and What describe the sender rather than the member.
                            who = newWsMail.SenderName;
                            what = newWsMail.SenderEmailAddress;
                            LogStart(alertType);

                            wsReturn = agent.SendMailItem(who, what, myInfo, newWsMail, license);

                            Trace(newWsMail.EntryId, "From:" + who, alertType, newWsMail.Subject, wsReturn);
                            returnSendingList = wsReturn;
                        }
                    }
                }
            }
            catch (System.Exception ex)
            {
                // Any exception, from conversion or from the service, ends the whole call. Its
                // message becomes the result and the full text goes to the log, so a failing
                // member send also skips the contact sends.
                returnSendingList = ex.Message;
                Logger.Write(ex.ToString());
            }

            return returnSendingList;
        }

        /// <summary>
        /// Sends one appointment or task package to each valid recipient contact, with one service
        /// call per contact, and returns the non-empty replies, each on its own line. Returns null
        /// when no contact is valid, and an empty string when every send returned nothing or no
        /// contact had devices.
        /// </summary>
        private string SendItemToContacts(string alertType, object item, AlertWS.OutlookAlert package
            , AlertWS.OutlookConnector agent, AlertWS.License license)
        {
            Recipients recipients = (item is AppointmentItem)
                ? ((AppointmentItem)item).Recipients
                : ((TaskItem)item).Recipients;

            string error;
            ContactItem[] contacts = ContactHelper.RetriveAllValidContacts(recipients, out error);

            // A problem resolving recipients is only traced, with no Who, and sending continues
            // with whatever contacts were found.
            if (!String.IsNullOrEmpty(error)) Trace(package.EntryId, null, alertType, null, error, null);
            if (contacts.Length == 0) return null;

            // Only appointments supply per-item device choices; tasks pass null to
            // GetSelectedDevices.
            UserProperties up = (item is AppointmentItem) ? ((AppointmentItem)item).UserProperties : null;
            Hashtable htMemberDeviceFlag = ContactDevice.GetSelectedDevices(up);

            StringBuilder deviceErrors = new StringBuilder();
            string deviceError = null;
            string wsReturn = null;
            foreach (ContactItem one in contacts)
            {
                AlertWS.Person contact = new AlertWS.Person();
                contact.FullName = one.FullName;
                // deviceError is traced for this contact but never added to the returned text.
                contact.Devices = new DeviceCommon().BuildContactDevices(one, htMemberDeviceFlag, out deviceError);
                // Reset for each contact so that a reply from the previous contact is not traced
                // or appended again.
                wsReturn = null;

                //Send alert if has any device
                if (contact.Devices.Length > 0)
                {
                    Logger.Write(String.Format("Sending {0} alert to contact {1}", alertType, one.FullName));
                    // Each send has its own try, so one failing contact does not stop the rest;
                    // the exception message takes the place of the reply.
                    try
                    {
                        // Any alertType other than "Appointment" is sent as a task, so package
                        // must be of the matching type for the cast to succeed.
                        wsReturn = (alertType == "Appointment")
                                     ? agent.SendAppointmentItem(Properties.Settings.Default.DisplayName,
                                                                 Properties.Settings.Default.DisplayEmailAddress, 
                                                                 contact, (AlertWS.OutlookAppointmentItem)package, license)
                                     : agent.SendTaskItem(Properties.Settings.Default.DisplayName,
                                                                 Properties.Settings.Default.DisplayEmailAddress, 
                                                                 contact, (AlertWS.OutlookTaskItem)package, license);

                    }
                    catch (System.Exception ex)
                    {
                        Logger.Write(ex.ToString());
                        wsReturn = ex.Message;
                    }
                }
                // Contacts with no devices are still traced, with a null reply, so their device
                // error reaches the log.
                Trace(package.EntryId, "To:" + contact.FullName, alertType, package.Subject, wsReturn, deviceError);
                if (!String.IsNullOrEmpty(wsReturn)) deviceErrors.AppendLine(wsReturn);
            }
            return deviceErrors.ToString();
        }

        private void LogStart(string itemType)
        {
            Logger.Write(String.Format("Send {0} alert to member", itemType));
        }

        /// <summary>
        /// Shorthand for a trace with no device error.
        /// </summary>
        private void Trace(string entryId, string who, string alertType, string what, string wsError)
        {
            Trace(entryId, who, alertType, what, wsError, null);
        }

        /// <summary>
        /// Logs one alert attempt. When the settings say to always show the monitor, or the service
        /// reported an error, it also adds a row to the monitor form and shows it.
        /// </summary>
        private void Trace(string entryId, string who, string alertType, string what
            , string wsError, string deviceError)
        {
            // A device error outranks a service error in the comment. With wsError "timeout" and
            // deviceError "no phone", the comment is "no phone" and isOk is false. With both
            // empty, the comment is "OK".
            bool isOk = String.IsNullOrEmpty(wsError) && String.IsNullOrEmpty(deviceError);
            bool isDeviceError = !String.IsNullOrEmpty(deviceError);

            string comment = isOk ? "OK" : (isDeviceError ? deviceError : wsError);

            Logger.Write(String.Format("AlertType:{0}\nEntryId:{1}\nWho:{2}\nWhat:{3}\nWS Error:{4}\nDevice Error:{5}\n"
                , alertType, entryId, who, what, wsError, deviceError));

            // A device error on its own shows the form only when ShowAlertMonitorAlways is set.
            if (Properties.Settings.Default.ShowAlertMonitorAlways || !String.IsNullOrEmpty(wsError))
            {
                AlertMonitorForm.Singleton.AddOneRow(alertType, entryId, who, what, comment, isOk, isDeviceError);
                Utility.ShowForm(AlertMonitorForm.Singleton);
            }
        }
    }
}
