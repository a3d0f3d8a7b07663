/*
 * Checks what the add-in does when the host loads and unloads it, inside the shared Outlook
 * session fixture. After start-up there must be no messages, no pending first-run flag, a menu
 * popup with a fixed caption and item list, one dummy appointment dated before the end of 2005,
 * and user properties on every new appointment. Shut-down is triggered by unloading the add-in
 * through the host's loader. The test then checks the newest log file and the handler errors the
 * session recorded.
 */
using System.IO;
using System.Linq;
using Microsoft.Office.Core;
using Xunit;
using Ol = Microsoft.Office.Interop.Outlook;

namespace oAlert2003.Tests
{
    /// <summary>J1 start-up and J17 shut-down, as the host loads and unloads the add-in.</summary>
    [Collection("Outlook")]
    public class StartupTests
    {
        private readonly OutlookSession session;

        public StartupTests(OutlookSession session)
        {
            this.session = session;
        }

        [Fact]
        public void StartupSavesDefaultsBuildsTheMenuAndPublishesTheForm()
        {
            Assert.Empty(session.StartupMessages);
            // These are read before any Run call in this test, so they hold only what loading the
            // add-in produced.
            Assert.False(session.RunFirstTimeAfterStart);

            session.Run(() =>
            {
                // FindControl searches the active menu bar recursively by tag; "(Off)" in the
                // caption shows alerts are off right after start-up.
                CommandBarPopup menu = (CommandBarPopup)session.Outlook.ActiveExplorer().CommandBars.ActiveMenuBar
                    .FindControl(MsoControlType.msoControlPopup, null, "NORVELIX-menu", true, true);
                Assert.Equal("&Alerts (Off)", menu.Caption);
                // Ampersands that mark access keys are stripped, so the captions compare as plain
                // text.
                Assert.Equal(
                    new[] { "Setup", "Sync", "Alert Monitor", "Alert History", "Check Alerts Prerequisite",
                            "FAQ", "How Do I", "Contact Us", "About" },
                    menu.Controls.Cast<CommandBarControl>().Select(c => c.Caption.Replace("&", "")).ToArray());

                Ol.Items calendar = session.Outlook.Session.GetDefaultFolder(Ol.OlDefaultFolders.olFolderCalendar).Items;
                // Restrict filters the calendar by a date string; exactly one item before that
                // date may start with "Dummy item".
                Assert.Single(calendar.Restrict("[Start] < '12/30/2005'").Cast<Ol.AppointmentItem>(),
                    a => a.Subject.StartsWith("Dummy item"));

                Ol.AppointmentItem appointment = (Ol.AppointmentItem)session.Outlook.CreateItem(Ol.OlItemType.olAppointmentItem);
                // A non-zero count shows the form's user properties are attached to a freshly
                // created appointment.
                Assert.NotEqual(0, appointment.UserProperties.Count);
            });
        }

        [Fact]
        public void ShutdownRunsTheAddInsShutdownHandler()
        {
            // Drains errors left by earlier tests, so the check below sees only those raised by
            // this unload.
            session.TakeHandlerErrors();
            session.Run(() => OutlookHost.AddInLoader.Unload(session.AddIn));

            // The most recently written file in the install's log folder is taken as this
            // session's log; FileShare.ReadWrite lets it open while the logger may still hold it.
            string log = Directory.GetFiles(Path.Combine(Utility.GetProgramInstalledLocation(), "log"))
                .OrderBy(File.GetLastWriteTime).Last();
            using (StreamReader reader = new StreamReader(new FileStream(log, FileMode.Open, FileAccess.Read, FileShare.ReadWrite)))
                Assert.Contains("Shutting down ...", reader.ReadToEnd());
            // Marshal.ReleaseComObject refuses the stand-in's objects, which are not COM objects.
            Assert.Contains("handler of Shutdown threw System.ArgumentException", session.TakeHandlerErrors());
        }
    }
}
