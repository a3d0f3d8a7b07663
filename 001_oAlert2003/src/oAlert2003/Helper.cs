using System.Windows.Forms;
using Microsoft.Win32;
using System.DirectoryServices;
using System.Deployment.Application;
using System.Deployment;

namespace oAlert2003
{
}
