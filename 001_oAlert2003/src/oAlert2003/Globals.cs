/*
 * Holds the add-in instance in a static slot that code such as SyncForm reads through
 * Globals.ThisAddIn.
 */
using System;
using System.Diagnostics;
using Office = Microsoft.Office.Core;
using Outlook = Microsoft.Office.Interop.Outlook;

namespace oAlert2003
{
    [DebuggerNonUserCode]
    internal sealed class Globals
    {
        private static ThisAddIn _ThisAddIn;

        internal static ThisAddIn ThisAddIn
        {
            get
            {
                return _ThisAddIn;
            }
            set
            {
                // The slot is write-once: any later assignment throws NotSupportedException, even
                // with the same value; assigning null first leaves it open.
                if (_ThisAddIn == null)
                {
                    _ThisAddIn = value;
                }
                else
                {
                    throw new NotSupportedException();
                }
            }
        }
    }
}
