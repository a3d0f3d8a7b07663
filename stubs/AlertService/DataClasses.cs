// Part of the plain stand-in of the vendor's sign-in and notification service (see Program.cs).
using System;
using System.Xml.Serialization;

namespace AlertService
{
    // The service's side of the data the add-in's proxy (oAlert2003.AlertWS) sends and reads:
    // the same element names in the same namespace, so XmlSerializer reads what the proxy writes.

    [XmlType(Namespace = Server.Namespace)]
    public class License
    {
        public string UserId;
        public string Password;
        public string ClientName;
        public string ClientLicenseCode;
        public string ClientProgramName;
        public string ClientProgramVersion;
        public string InputChannel;
        public string MacAddress;
    }

    [XmlType(Namespace = Server.Namespace)]
    public class Device
    {
        public string Channel;
        public string DeviceType;
        public string DeviceAddress;
        public string ServiceProviderName;
    }

    [XmlType(Namespace = Server.Namespace)]
    public class Person
    {
        public string FullName;
        public Device[] Devices;
    }

    [XmlType(Namespace = Server.Namespace)]
    public class Member
    {
        public Device[] Devices;
    }

    [XmlType(Namespace = Server.Namespace)]
    public class Contact
    {
        public string FirstName;
        public string MiddleName;
        public string LastName;
        public Device[] Devices;
    }

    [XmlType(Namespace = Server.Namespace)]
    public class CalendarEvent
    {
        public string EventDateTimeString;
        public string Subject;
        public string Description;
        public string RepeatOptionString;
        public bool RepeatAtLastWeek;
        public string RepeatEndDateString;
    }

    [XmlType(Namespace = Server.Namespace)]
    public class Reminder
    {
        public CalendarEvent Event;
        public string RemindDateTime;
        public Member User;
        public Contact[] Contacts;
    }

    [XmlType(Namespace = Server.Namespace)]
    [XmlInclude(typeof(OutlookAppointmentItem))]
    [XmlInclude(typeof(OutlookTaskItem))]
    [XmlInclude(typeof(OutlookMailItem))]
    public class OutlookAlert
    {
        public string EntryId;
        public string Subject;
        public string Body;
        public string Importance;
    }

    [XmlType(Namespace = Server.Namespace)]
    public class OutlookAppointmentItem : OutlookAlert
    {
        public string Start;
        public string End;
        public string Location;
    }

    [XmlType(Namespace = Server.Namespace)]
    public class OutlookTaskItem : OutlookAlert
    {
        public string Status;
        public int PercentageOfCompletion;
        public int ActualWorkHour;
        public int TotalWorkHour;
        public string StartDate;
        public string DueDate;
        public string DateCompleted;
    }

    [XmlType(Namespace = Server.Namespace)]
    public class OutlookMailItem : OutlookAlert
    {
        public string SenderName;
        public string SenderEmailAddress;
    }

    /// <summary>
    /// One accepted send, as the service records it and answers it to GetOutlookAlertHistory.
    /// AlertType is the add-in's AlertTypeCode letter ("A", "T" or "M"); DeliveryStatus is a
    /// Notification.Common.DeliveryStatusCode, always Pending here since nothing is delivered.
    /// </summary>
    [XmlType(Namespace = Server.Namespace)]
    public class OutlookAlertHistory
    {
        public DateTime AlertDateTime;
        public string AlertType;
        public string EntryId;
        public string Who;
        public string Devices;
        public string Subject;
        public int DeliveryStatus;
    }
}
