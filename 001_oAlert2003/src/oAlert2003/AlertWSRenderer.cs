using Microsoft.Office.Interop.Outlook;
using Outlook = Microsoft.Office.Interop.Outlook;
using System.Web.Services.Protocols;
using System.Windows.Forms;

namespace oAlert2003
{
    public enum AlertOption
    {
        Always = 1,		// Always send notification
        Away = 2,		// Only send notification when owner away
    }

    internal struct LASTINPUTINFO
    {
        public uint cbSize;
        public uint dwTime;
    }

    public enum ReportDateOption
    {
        Today,
        Yesterady,
        ThisWeek,
        LastWeek,
        LastSevenDays,
        CurrentMonth,
        LastMonth
    };
}

namespace oAlert2003.AlertWS {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3053")]
    public delegate void CreateReminderCompletedEventHandler(object sender, CreateReminderCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3053")]
    public delegate void DeleteOutlookAlertsCompletedEventHandler(object sender, DeleteOutlookAlertsCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3053")]
    public delegate void DeleteReminderCompletedEventHandler(object sender, DeleteReminderCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3053")]
    public delegate void GetOutlookAlertHistoryCompletedEventHandler(object sender, GetOutlookAlertHistoryCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3053")]
    public delegate void GetServiceNameCompletedEventHandler(object sender, GetServiceNameCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3053")]
    public delegate void ModifyReminderCompletedEventHandler(object sender, ModifyReminderCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3053")]
    public delegate void SendAppointmentItemCompletedEventHandler(object sender, SendAppointmentItemCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3053")]
    public delegate void SendMailItemCompletedEventHandler(object sender, SendMailItemCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3053")]
    public delegate void SendTaskItemCompletedEventHandler(object sender, SendTaskItemCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3053")]
    public delegate void ValidateLicenseCompletedEventHandler(object sender, ValidateLicenseCompletedEventArgs e);
}
