// A plain stand-in of the vendor's sign-in and notification service for the Outlook add-in: it
// answers the add-in's web service calls and site pages on the OutlookConnector address of the
// add-in's config, checks members against a plain file, records alerts and reminders, and
// delivers nothing to phones or mailboxes. See README.md.
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using System.Xml;

namespace AlertService
{
    public static class Program
    {
        private const string AddInConfig = "001_oAlert2003/src/oAlert2003/app.config";
        private const string MembersFile = "stubs/AlertService/members.txt";

        /// <summary>
        /// AlertService.exe [config [members]]: config is the add-in's oAlert2003.dll.config or
        /// app.config, members the members file; each defaults to its place in the repo, looked
        /// for above the current folder and above the program's. Runs until killed or until a
        /// line "quit" on standard input; the end of standard input does not stop it.
        /// </summary>
        public static int Main(string[] args)
        {
            string configPath = (args.Length > 0) ? args[0] : FindInRepo(AddInConfig);
            string membersPath = (args.Length > 1) ? args[1] : FindInRepo(MembersFile);
            if (configPath == null || membersPath == null || args.Length > 2)
            {
                Console.Error.WriteLine("usage: AlertService.exe [oAlert2003.dll.config [members.txt]]");
                Console.Error.WriteLine("  (outside the repo both paths must be given)");
                return 2;
            }

            Dictionary<string, string> settings = ReadAppSettings(configPath);
            string connector;
            if (!settings.TryGetValue("OutlookConnector", out connector))
            {
                Console.Error.WriteLine("{0} has no OutlookConnector app setting", configPath);
                return 2;
            }
            Uri connectorUri = new Uri(connector);

            Server server = new Server(connectorUri.GetLeftPart(UriPartial.Authority) + "/", membersPath);
            AddPage(server, settings, "ContactUsPage", "Contact Us");
            AddPage(server, settings, "FaqPage", "FAQ");
            AddPage(server, settings, "HowDoIPage", "How Do I");
            AddPage(server, settings, "SignupPage", "Sign Up");
            server.Start();
            Console.WriteLine("Stand-in alert service on {0}, members from {1}; type quit to stop.", connectorUri, membersPath);

            string line;
            while ((line = Console.ReadLine()) != null && line.Trim() != "quit")
            {
            }
            if (line == null) Thread.Sleep(Timeout.Infinite);
            server.Stop();
            return 0;
        }

        private static void AddPage(Server server, Dictionary<string, string> settings, string key, string title)
        {
            string url;
            if (settings.TryGetValue(key, out url)) server.Pages[new Uri(url).AbsolutePath] = title;
        }

        private static Dictionary<string, string> ReadAppSettings(string path)
        {
            XmlDocument config = new XmlDocument();
            config.Load(path);
            Dictionary<string, string> settings = new Dictionary<string, string>();
            foreach (XmlElement add in config.SelectNodes("/configuration/appSettings/add"))
                settings[add.GetAttribute("key")] = add.GetAttribute("value");
            return settings;
        }

        private static string FindInRepo(string relativePath)
        {
            foreach (string start in new string[] { Environment.CurrentDirectory, AppDomain.CurrentDomain.BaseDirectory })
            {
                for (DirectoryInfo dir = new DirectoryInfo(start); dir != null; dir = dir.Parent)
                {
                    string candidate = Path.Combine(dir.FullName, relativePath);
                    if (File.Exists(candidate)) return candidate;
                }
            }
            return null;
        }
    }
}
