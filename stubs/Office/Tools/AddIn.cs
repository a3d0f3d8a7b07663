// Stand-in for the VSTO 2005 SE runtime's add-in base class (Microsoft.Office.Tools), for running
// the add-in without Outlook and the VSTO runtime.
using System;
using Microsoft.VisualStudio.Tools.Applications.Runtime;
using OfficeStandIn;

namespace Microsoft.Office.Tools
{
    /// <summary>
    /// The base of an add-in's ThisAddIn: the Startup and Shutdown events the runtime raises
    /// through the add-in's IStartup methods.
    /// </summary>
    public abstract class AddIn
    {
        protected AddIn(IHostItemProvider hostItemProvider, IRuntimeServiceProvider runtimeCallback,
            string primaryCookie, object container, string identifier)
        {
            if (runtimeCallback == null)
                throw new ArgumentNullException("runtimeCallback");
        }

        public event EventHandler Startup;

        public event EventHandler Shutdown;

        /// <summary>Nothing to set up here: an Outlook add-in has no host controls or cached data.</summary>
        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        /// <summary>The runtime's shutdown of the add-in: raises Shutdown.</summary>
        public virtual void OnShutdown()
        {
            Handlers.Raise("Shutdown", Shutdown, this, EventArgs.Empty);
        }

        /// <summary>Raises Startup; called from the add-in's FinishInitialization.</summary>
        protected virtual void OnStartup()
        {
            Handlers.Raise("Startup", Startup, this, EventArgs.Empty);
        }
    }
}
