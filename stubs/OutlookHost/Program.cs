// The stand-in Outlook host: it plays Outlook 2003 and loads the add-in as the VSTO runtime would,
// in a domain of its own configured by the add-in's oAlert2003.dll.config, then lets a person or a
// script act as the Outlook user through commands on stdin (see CommandShell).
using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;

namespace OutlookHost
{
    public static class Program
    {
        public const string AddInConfigFile = "oAlert2003.dll.config";

        [STAThread]
        public static int Main(string[] args)
        {
            if (AppDomain.CurrentDomain.IsDefaultAppDomain())
                return RunInAddInDomain(args);

            string name = "Pat Doe";
            string email = "pat@example.com";
            for (int i = 0; i < args.Length; i++)
            {
                if (args[i] == "--name" && i + 1 < args.Length)
                    name = args[++i];
                else if (args[i] == "--email" && i + 1 < args.Length)
                    email = args[++i];
                else
                {
                    Console.Error.WriteLine("Usage: OutlookHost [--name \"Pat Doe\"] [--email pat@example.com]");
                    return 2;
                }
            }

            ProfileAccount.Write(name, email);
            Application.SetUnhandledExceptionMode(UnhandledExceptionMode.CatchException);
            Application.ThreadException += (sender, e) => Console.Error.WriteLine("error: " + e.Exception.Message);
            new CommandShell(new Microsoft.Office.Interop.Outlook.Application(), Console.In, Console.Out).Run();
            return 0;
        }

        /// <summary>
        /// Runs this program again in a new domain whose configuration file is the add-in's, as the
        /// VSTO runtime gives each add-in its own domain and .dll.config.
        /// </summary>
        private static int RunInAddInDomain(string[] args)
        {
            string folder = AppDomain.CurrentDomain.BaseDirectory;
            AppDomainSetup setup = new AppDomainSetup();
            setup.ApplicationBase = folder;
            setup.ConfigurationFile = Path.Combine(folder, AddInConfigFile);
            AppDomain domain = AppDomain.CreateDomain("oAlert2003", null, setup);
            int exitCode = domain.ExecuteAssembly(Assembly.GetEntryAssembly().Location, args);
            // The stdin reader may still be blocked in a read; end the process without waiting for it.
            Environment.Exit(exitCode);
            return exitCode;
        }
    }
}
