/*
 * Creates the form, then the controller, which subscribes to the form's events before
 * Application.Run shows it; those subscriptions keep the controller reachable.
 */
using System;
using System.Windows.Forms;

namespace Aldevik.Apps.HashTool
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            frmMain main = new frmMain();
            ControllerMain controller = new ControllerMain(main);
            Application.Run(main);
        }
    }
}
