/*
 * When the first argument is "license", hooks assembly resolution so the wizard DLL loads from the
 * program's folder, then runs its registration wizard with Windows Forms styling enabled.
 */
using System;
using System.Reflection;
using System.IO;
using System.Windows.Forms;

namespace SetGalsaZaWebDAVServerLicense
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static int Main(string[] args)
        {
            // A missing argument is the only case that returns a nonzero exit code.
            if (args.Length < 1)
            {
                return 1;
            }

            //Specify the operation to perform.
            if (String.CompareOrdinal("license", args[0]) == 0)
            {
                try
                {
                    AppDomain currentDomain = AppDomain.CurrentDomain;
                    // Registered before RunRegWizard runs, so resolving the wizard assembly can
                    // reach this handler.
                    currentDomain.AssemblyResolve += currentDomain_AssemblyResolve;

                    Application.EnableVisualStyles();
                    Application.SetCompatibleTextRenderingDefault(false);
                    RunRegWizard();

                    return 0;
                }
                catch (Exception ex)
                {
                    // Errors are only shown here; the exit code stays 0.
                    MessageBox.Show(ex.ToString());
                }

                return 0;
            }

            return 0;
        }

        static Assembly currentDomain_AssemblyResolve(object sender, ResolveEventArgs args)
        {
            if (args.Name.StartsWith("GalsaZa.WebDAV.Server.Wizard", StringComparison.InvariantCultureIgnoreCase))
            {
                // Turns the calling assembly's escaped code-base URI into a local path and loads
                // the DLL from that directory.
                return Assembly.LoadFrom(Path.Combine(Path.GetDirectoryName(new Uri(Assembly.GetCallingAssembly().EscapedCodeBase).LocalPath), "GalsaZa.WebDAV.Server.Wizard.dll"));
            }
            // Null leaves every other assembly name unresolved by this handler.
            return null;
        }

        static void RunRegWizard()
        {
            GalsaZa.WebDAV.Server.Wizard5_6_3502_11.WebDavWizard.RegistrationRun();
        }
    }
}
