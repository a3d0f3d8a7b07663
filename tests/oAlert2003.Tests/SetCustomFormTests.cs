using System.Collections;
using System.Diagnostics;
using System.IO;
using Microsoft.Win32;
using SetCustomForm;
using Xunit;

namespace oAlert2003.Tests
{
    /// <summary>
    /// J18, J19: the setup custom action, run as setup runs it.
    /// </summary>
    [Collection("Registry")]
    public class SetCustomFormTests
    {
        private const string CUSTOM_FORMS = @"Software\Microsoft\Office\11.0\Outlook\Custom Forms";
        private static readonly string Dll = Path.Combine(
            Path.GetDirectoryName(typeof(MyInstaller).Assembly.Location), "SetCustomForm.dll");

        private static string Run(string program, string args)
        {
            // Mono's installutil takes an argument starting with "/" for an option, so the
            // assembly is named from its own folder.
            ProcessStartInfo start = new ProcessStartInfo("mono", string.Format("\"{0}\" {1} SetCustomForm.dll", program, args));
            start.WorkingDirectory = Path.GetDirectoryName(Dll);
            start.UseShellExecute = false;
            start.RedirectStandardOutput = true;
            using (Process process = Process.Start(start))
            {
                string output = process.StandardOutput.ReadToEnd();
                process.WaitForExit();
                Assert.Equal(0, process.ExitCode);
                return output;
            }
        }

        private static byte[] FormValue(string key)
        {
            using (RegistryKey forms = Registry.CurrentUser.OpenSubKey(CUSTOM_FORMS + "\\" + key))
                return forms == null ? null : (byte[])forms.GetValue("IPM.Appointment");
        }

        [Fact]
        public void InstallutilWritesTheFormForComposeAndRead()
        {
            Run("/usr/lib/mono/4.5/installutil.exe", "");

            Assert.Equal("IPM.Appointment.6Alert6\0\0", System.Text.Encoding.ASCII.GetString(FormValue("Compose")));
            Assert.Equal("IPM.Appointment.6Alert6\0", System.Text.Encoding.ASCII.GetString(FormValue("Read")));
        }

        [Fact]
        public void UninstallRemovesBothKeys()
        {
            string installUtil = Path.Combine(Path.GetDirectoryName(Dll), "InstallUtil.exe");
            Run(installUtil, "");
            Run(installUtil, "/u");

            Assert.Null(FormValue("Compose"));
            Assert.Null(FormValue("Read"));
        }

        [Fact]
        public void RollbackRemovesBothKeys()
        {
            MyInstaller installer = new MyInstaller();
            IDictionary state = new Hashtable();
            installer.Install(state);
            installer.Rollback(state);

            Assert.Null(FormValue("Compose"));
            Assert.Null(FormValue("Read"));
        }
    }
}
