// Stand-in for the way Outlook 2003 calls an add-in's event handlers: shared by every event the
// stand-in Office, Outlook and VSTO runtime raise, for running the add-in without Outlook.
using System;
using System.Reflection;

namespace OfficeStandIn
{
    /// <summary>
    /// Calls each handler of an event in turn. As in Outlook, an exception thrown by one handler
    /// does not stop the host or the other handlers: it is written to stderr as one line naming
    /// the event and the exception.
    /// </summary>
    internal static class Handlers
    {
        /// <summary>
        /// Raises eventName on every handler in handlers. The same args array is passed to each
        /// handler, so a ref argument (CancelDefault) set by one is seen by the next.
        /// </summary>
        public static void Raise(string eventName, Delegate handlers, params object[] args)
        {
            if (handlers == null)
                return;

            foreach (Delegate handler in handlers.GetInvocationList())
            {
                try
                {
                    handler.DynamicInvoke(args);
                }
                catch (TargetInvocationException ex)
                {
                    Report(eventName, ex.InnerException ?? ex);
                }
            }
        }

        private static void Report(string eventName, Exception ex)
        {
            string message = (ex.Message ?? string.Empty).Replace("\r", " ").Replace("\n", " ");
            Console.Error.WriteLine("Outlook: handler of {0} threw {1}: {2}",
                eventName, ex.GetType().FullName, message);
        }
    }
}
