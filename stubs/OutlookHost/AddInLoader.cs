// Part of the stand-in Outlook host, which loads the add-in as the VSTO runtime would: creates
// ThisAddIn with the runtime's services and calls its IStartup methods in the runtime's order.
// The add-in reads its configuration from the current domain's configuration file, which the host
// makes oAlert2003.dll.config (see Program); tests calling this in-process use their own.
using System.Configuration;
using System.Reflection;
using System.Web.Configuration;
using Microsoft.VisualStudio.Tools.Applications.Runtime;
using oAlert2003;
using Outlook = Microsoft.Office.Interop.Outlook;

namespace OutlookHost
{
    public static class AddInLoader
    {
        /// <summary>Loads the add-in into the running Outlook: its start (ThisAddIn_Startup) runs here.</summary>
        public static ThisAddIn Load(Outlook.Application application)
        {
            KeepTheDomainsConfiguration();
            ThisAddIn addIn = new ThisAddIn(new RuntimeServiceProvider(application));
            addIn.Initialize();
            addIn.FinishInitialization();
            addIn.InitializeDataBindings();
            return addIn;
        }

        /// <summary>
        /// Mono's System.Web, which the add-in's web service proxy starts on its first call, swaps
        /// ConfigurationManager over to a web configuration that reads no appSettings from a domain's
        /// own configuration file (mono/mono#20196): the add-in would lose its appSettings after its
        /// first call. System.Web is started here, once, and the domain's configuration put back.
        /// </summary>
        private static void KeepTheDomainsConfiguration()
        {
            FieldInfo system = typeof(ConfigurationManager).GetField("configSystem", BindingFlags.Static | BindingFlags.NonPublic);
            if (system == null)
                return;                 // not Mono
            object own = system.GetValue(null);
            WebConfigurationManager.GetSection("system.web/webServices");
            system.SetValue(null, own);
        }

        /// <summary>Outlook closes: the add-in's shutdown (ThisAddIn_Shutdown) runs here.</summary>
        public static void Unload(ThisAddIn addIn)
        {
            addIn.OnShutdown();
        }
    }
}
