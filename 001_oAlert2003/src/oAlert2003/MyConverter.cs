/*
 * Copies Outlook interop appointment, task and mail items into new objects of the AlertWS types.
 * Each builder sets the entry id, trims non-empty text, and writes dates with the "{0:d}"
 * short-date pattern. The two enum helpers turn Outlook importance and task status codes into
 * words, and the builders call them. Application settings decide which optional appointment fields
 * are copied and how much of a mail body is kept.
 */
using System;
using Microsoft.Office.Interop.Outlook;

namespace oAlert2003
{
    class MyConverter
    {
        /// <summary>
        /// Returns null for any importance value outside the three listed cases.
        /// </summary>
        public static string OlImportanceToString(OlImportance code)
        {
            string retVal = null;
            switch (code)
            {
                case OlImportance.olImportanceHigh:
                    retVal = "High";
                    break;
                case OlImportance.olImportanceLow:
                    retVal = "Low";
                    break;
                case OlImportance.olImportanceNormal:
                    retVal = "Normal";
                    break;                
            }
            return retVal;
        }
        
        /// <summary>
        /// Returns null for any status value not matched by one of the five cases.
        /// </summary>
        public static string OlTaskStatusToString(OlTaskStatus code)
        {
            string retVal = null;
            switch (code)
            {
                case OlTaskStatus.olTaskComplete:
                    retVal = "Complete";
                    break;
                case OlTaskStatus.olTaskDeferred:
                    retVal = "Deferred";
                    break;
                case OlTaskStatus.olTaskInProgress:
                    retVal = "In Progress";
                    break;
                case OlTaskStatus.olTaskNotStarted:
                    retVal = "Not Started";
                    break;
                case OlTaskStatus.olTaskWaiting:
                    retVal = "Waiting";
                    break;
            }
            return retVal;
        }

        /// <summary>
        /// Subject is copied whenever it is non-empty. Body, importance, location and end time are
        /// copied only when their settings are on; otherwise those properties are not assigned
        /// here.
        /// </summary>
        public static oAlert2003.AlertWS.OutlookAppointmentItem NewWsAppointmentItem(AppointmentItem item)
        {
            oAlert2003.AlertWS.OutlookAppointmentItem oAppointmentItem = new oAlert2003.AlertWS.OutlookAppointmentItem();
            oAppointmentItem.EntryId = item.EntryID;
            // "{0:d}" keeps only the date in the current culture's short pattern, so a 3 PM start
            // loses its time of day.
            oAppointmentItem.Start = String.Format("{0:d}", item.Start);
            if(!String.IsNullOrEmpty(item.Subject)) oAppointmentItem.Subject = item.Subject.Trim();
            if (oAlert2003.Properties.Settings.Default.IncludeAppointmentBody && !String.IsNullOrEmpty(item.Body)) oAppointmentItem.Body = item.Body.Trim();
            if (oAlert2003.Properties.Settings.Default.IncludeAppointmentImportance) oAppointmentItem.Importance = MyConverter.OlImportanceToString(item.Importance);
            if (oAlert2003.Properties.Settings.Default.IncludeAppointmentLocation && !String.IsNullOrEmpty(item.Location)) oAppointmentItem.Location = item.Location.Trim();
            if (oAlert2003.Properties.Settings.Default.IncludeAppointmentEndTime) oAppointmentItem.End = String.Format("{0:d}", item.End);
            return oAppointmentItem;
        }

        /// <summary>
        /// Unlike appointments, every task field is copied without checking any setting.
        /// </summary>
        public static oAlert2003.AlertWS.OutlookTaskItem NewWsTaskItem(TaskItem item)
        {
            oAlert2003.AlertWS.OutlookTaskItem oTaskItem = new oAlert2003.AlertWS.OutlookTaskItem();
            oTaskItem.EntryId = item.EntryID;
            if (!String.IsNullOrEmpty(item.Subject)) oTaskItem.Subject = item.Subject.Trim();
            if (!String.IsNullOrEmpty(item.Body)) oTaskItem.Body = item.Body.Trim();
            oTaskItem.Importance = MyConverter.OlImportanceToString(item.Importance); 
            oTaskItem.Status = MyConverter.OlTaskStatusToString(item.Status);
            oTaskItem.PercentageOfCompletion = item.PercentComplete;
            oTaskItem.ActualWorkHour = item.ActualWork;
            oTaskItem.TotalWorkHour = item.TotalWork; 
            oTaskItem.StartDate = String.Format("{0:d}", item.StartDate); 
            oTaskItem.DueDate = String.Format("{0:d}", item.DueDate); 
            oTaskItem.DateCompleted = String.Format("{0:d}", item.DateCompleted);
            return oTaskItem;
        }

        public static oAlert2003.AlertWS.OutlookMailItem NewWsMailItem(MailItem item)
        {
            oAlert2003.AlertWS.OutlookMailItem oMailItem = new oAlert2003.AlertWS.OutlookMailItem();
            oMailItem.EntryId = item.EntryID;
            // Falls back to the sender's address when the display name is null or empty.
            oMailItem.SenderName = String.IsNullOrEmpty(item.SenderName) ? item.SenderEmailAddress : item.SenderName;
            oMailItem.SenderEmailAddress = item.SenderEmailAddress;
            if (!String.IsNullOrEmpty(item.Subject)) oMailItem.Subject = item.Subject.Trim();

            //Get the settings for the length
            int length = oAlert2003.Properties.Settings.Default.LengthOfEmailBodyToBeSent;
            // A length of zero or less leaves the body unassigned, even when the mail has one.
            if (!String.IsNullOrEmpty(item.Body) && length > 0)
            {                
                // The limit is checked against the untrimmed body. With a limit of 100, a
                // 250-character body becomes its first 100 characters, not trimmed, while an
                // 80-character body is trimmed and kept whole.
                if (item.Body.Length > length) 
                    oMailItem.Body = item.Body.Substring(0, length);
                else
                    oMailItem.Body = item.Body.Trim(); 
            }
                
            // Importance is always set, through the same mapping the other builders use.
            oMailItem.Importance = MyConverter.OlImportanceToString(item.Importance);
            return oMailItem;
        }



    }
}
