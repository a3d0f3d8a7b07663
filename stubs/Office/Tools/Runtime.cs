// Stand-in for the VSTO 2005 SE runtime's interfaces (Microsoft.VisualStudio.Tools.Applications.
// Runtime) that an add-in's designer code calls, for running the add-in without the VSTO runtime;
// with the stand-in's own RuntimeServiceProvider, which hands the host's Outlook to the add-in.
using System;
using Microsoft.Office.Interop.Outlook;

namespace Microsoft.VisualStudio.Tools.Applications.Runtime
{
    /// <summary>What the runtime calls on an add-in, in this order, and OnShutdown at the end.</summary>
    public interface IStartup
    {
        void Initialize();

        void FinishInitialization();

        void InitializeDataBindings();

        void OnShutdown();
    }

    public interface IRuntimeServiceProvider
    {
        object GetService(Type serviceType);
    }

    public interface IHostItemProvider
    {
        void GetHostObject(string primaryType, string primaryCookie, out object hostObject);
    }

    public interface ICachedDataProvider
    {
        bool IsCacheInitialized { get; }

        void FillCachedData(object hostItem);

        void StartCaching(object hostItem, string memberName);

        void StopCaching(object hostItem, string memberName);

        bool IsCached(object hostItem, string memberName);

        bool NeedsFill(object hostItem, string memberName);
    }

    /// <summary>Marks the add-in's startup class; index orders several.</summary>
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class StartupObjectAttribute : Attribute
    {
        public StartupObjectAttribute(int index)
        {
            Index = index;
        }

        public int Index { get; private set; }
    }

    /// <summary>
    /// The stand-in's own: the runtime's services for one add-in in the host. It provides
    /// IHostItemProvider, handing out the Outlook Application as
    /// "Microsoft.Office.Interop.Outlook.Application"; an Outlook add-in caches no data, so there
    /// is no ICachedDataProvider (GetService gives null).
    /// </summary>
    public class RuntimeServiceProvider : IRuntimeServiceProvider, IHostItemProvider
    {
        private readonly Application application;

        public RuntimeServiceProvider(Application application)
        {
            if (application == null)
                throw new ArgumentNullException("application");
            this.application = application;
        }

        public object GetService(Type serviceType)
        {
            if (serviceType == typeof(IHostItemProvider) || serviceType == typeof(IRuntimeServiceProvider))
                return this;
            return null;
        }

        public void GetHostObject(string primaryType, string primaryCookie, out object hostObject)
        {
            if (primaryType != typeof(Application).FullName)
                throw new ArgumentException(string.Format("Runtime: no host object of type \"{0}\".", primaryType), "primaryType");
            hostObject = application;
        }
    }
}
