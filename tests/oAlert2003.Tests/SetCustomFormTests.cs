using System;
using System.Collections;
using System.Diagnostics;
using System.IO;
using System.Xml;
using Microsoft.Win32;
using SetCustomForm;
using Xunit;

namespace oAlert2003.Tests
{
    /// <summary>
    /// J18, J19: the setup custom action, run as setup runs it.
    /// </summary>
    public class SetCustomFormTests : IDisposable
    {
        private const string CUSTOM_FORMS = @"Software\Microsoft\Office\11.0\Outlook\Custom Forms";
        private readonly string home = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
        private static readonly string Dll = Path.Combine(
            Path.GetDirectoryName(typeof(MyInstaller).Assembly.Location), "SetCustomForm.dll");

        /// <summary>
        /// Runs the program on SetCustomForm.dll with a home folder, so a registry, of its own,
        /// since Mono keeps registry keys of this process cached.
        /// </summary>
        private void Run(string program, string args)
        {
            // Mono's installutil takes an argument starting with "/" for an option, so the
            // assembly is named from its own folder.
            ProcessStartInfo start = new ProcessStartInfo("mono", string.Format("\"{0}\" {1} SetCustomForm.dll", program, args));
            start.WorkingDirectory = Path.GetDirectoryName(Dll);
            start.UseShellExecute = false;
            start.EnvironmentVariables["HOME"] = home;
            using (Process process = Process.Start(start))
            {
                process.WaitForExit();
                Assert.Equal(0, process.ExitCode);
            }
        }

        /// <summary>The IPM.Appointment value of the key in that registry's files, or null.</summary>
        private byte[] FormValue(string key)
        {
            string values = Path.Combine(home, ".mono", "registry", "CurrentUser", CUSTOM_FORMS.ToLowerInvariant().Replace('\\', '/'),
                key.ToLowerInvariant(), "values.xml");
            if (!File.Exists(values))
                return null;
            XmlElement value = (XmlElement)new XmlDocument { InnerXml = File.ReadAllText(values) }
                .SelectSingleNode("/values/value[@name='IPM.Appointment']");
            return Convert.FromBase64String(value.InnerText);
        }

        private static byte[] InProcessFormValue(string key)
        {
            using (RegistryKey forms = Registry.CurrentUser.OpenSubKey(CUSTOM_FORMS + "\\" + key))
                return forms == null ? null : (byte[])forms.GetValue("IPM.Appointment");
        }

        /// <summary>Leaves the custom form installed for the add-in's tests.</summary>
        public void Dispose()
        {
            new MyInstaller().Install(new Hashtable());
            if (Directory.Exists(home)) Directory.Delete(home, true);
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

            Assert.Null(InProcessFormValue("Compose"));
            Assert.Null(InProcessFormValue("Read"));
            installer.Rollback(state);   // the keys are gone already
        }
    }
}
