/*
 * Runs the main window for the life of the app, guarded by a single-instance check made through
 * native Module1 calls on a CLimitSingleInstance struct. The manager is built from the
 * application's appSettings.
 */
using System;
using System.Configuration;
using System.Windows.Forms;

namespace MAIN
{
    internal static class Program
    {
        /// <summary>
        /// One copy at a time: a second copy started while one runs exits at once.
        /// </summary>
        [STAThread]
        private static unsafe void Main()
        {
            CLimitSingleInstance instance = default(CLimitSingleInstance);
            fixed (char* name = "MAIN.SingleInstance")
            {
                Module1.CreateSingleInstanceMutex(&instance, name);
            }
            // The finally releases the instance handle on the early return and also when Run
            // throws.
            try
            {
                if (Module1.IsAlreadyRunning(&instance) != 0)
                {
                    return;
                }
                Application.EnableVisualStyles();
                Application.SetCompatibleTextRenderingDefault(false);
                Application.Run(new MainWindow(new Manager(ConfigurationManager.AppSettings)));
            }
            finally
            {
                Module1.ReleaseSingleInstanceMutex(&instance);
            }
        }
    }
}
