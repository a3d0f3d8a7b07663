// Stand-in for .NET's installutil.exe, for uninstalling under Mono: Mono's own installutil runs
// Install for /u as well, and Mono's TransactedInstaller does nothing. This one creates each
// [RunInstaller(true)] installer of the assembly and calls Install then Commit (Rollback when
// Install throws), or Uninstall with /u.
using System;
using System.Collections;
using System.ComponentModel;
using System.Configuration.Install;
using System.Reflection;

namespace InstallUtil
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            bool uninstall = false;
            string path = null;
            foreach (string arg in args)
            {
                string option = arg.TrimStart('/', '-').ToLowerInvariant();
                if (option == "u" || option == "uninstall")
                    uninstall = true;
                else
                    path = arg;
            }
            if (path == null)
            {
                Console.Error.WriteLine("Usage: InstallUtil [/u] assembly.dll");
                return 1;
            }

            foreach (Type type in Assembly.LoadFrom(path).GetTypes())
            {
                RunInstallerAttribute run = (RunInstallerAttribute)Attribute.GetCustomAttribute(
                    type, typeof(RunInstallerAttribute));
                if (!typeof(Installer).IsAssignableFrom(type) || run == null || !run.RunInstaller)
                    continue;

                Installer installer = (Installer)Activator.CreateInstance(type);
                installer.Context = new InstallContext(null, args);
                IDictionary state = new Hashtable();
                try
                {
                    if (uninstall)
                    {
                        installer.Uninstall(state);
                        Console.WriteLine("Uninstalled {0}", type.FullName);
                    }
                    else
                    {
                        Install(installer, state);
                        Console.WriteLine("Installed {0}", type.FullName);
                    }
                }
                catch (Exception ex)
                {
                    Console.Error.WriteLine("{0} failed: {1}", type.FullName, ex.Message);
                    return 1;
                }
            }
            return 0;
        }

        /// <summary>
        /// Installs and commits; an install that throws is rolled back and the error passed on.
        /// </summary>
        public static void Install(Installer installer, IDictionary state)
        {
            try
            {
                installer.Install(state);
            }
            catch (Exception)
            {
                installer.Rollback(state);
                throw;
            }
            installer.Commit(state);
        }
    }
}
