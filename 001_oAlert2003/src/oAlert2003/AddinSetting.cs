/*
 * Holds the add-in's name as one compile-time constant.
 */
using System.Deployment.Application;
using System.Windows.Forms;
using Microsoft.Win32;
using System.Windows;

namespace oAlert2003
{
    public class AddinSetting
    {
        public const string Name = "6Alert6";
    }
}
