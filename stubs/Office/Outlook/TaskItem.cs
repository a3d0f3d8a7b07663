// Stand-in for Outlook 2003's object model (Microsoft.Office.Interop.Outlook), in memory, for
// running the add-in without Outlook: a task.
using System;

namespace Microsoft.Office.Interop.Outlook
{
    public class TaskItem : OutlookItem
    {
        /// <summary>Outlook's "None" date, which an unset task date holds.</summary>
        private static readonly DateTime NoDate = new DateTime(4501, 1, 1);

        private readonly Recipients recipients;

        internal TaskItem(Application application)
            : base(application, "IPM.Task", OlDefaultFolders.olFolderTasks)
        {
            recipients = new Recipients(this);
            Status = OlTaskStatus.olTaskNotStarted;
            StartDate = NoDate;
            DueDate = NoDate;
            DateCompleted = NoDate;
        }

        public OlTaskStatus Status { get; set; }

        public int PercentComplete { get; set; }

        /// <summary>Minutes.</summary>
        public int ActualWork { get; set; }

        /// <summary>Minutes.</summary>
        public int TotalWork { get; set; }

        public DateTime StartDate { get; set; }

        public DateTime DueDate { get; set; }

        public DateTime DateCompleted { get; set; }

        public Recipients Recipients
        {
            get { return recipients; }
        }
    }
}
