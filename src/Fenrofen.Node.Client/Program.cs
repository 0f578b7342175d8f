using System;
using System.Windows.Forms;

namespace Fenrofen.Node.Client
{
    internal static class Program
    {
        /// <summary>
        /// Shows the splash screen while the main window is made, then runs the main window with
        /// the client worker's checks going.
        /// </summary>
        [STAThread]
        private static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            MainForm mainForm;
            using (SplashForm splashForm = new SplashForm())
            {
                SpalshScreenUpdateHandler splashScreenUpdate = new SpalshScreenUpdateHandler(splashForm.OnSpalshScreenUpdateEventHandler);
                splashForm.Show();
                splashScreenUpdate("Starting...");
                Application.DoEvents();
                mainForm = new MainForm(splashScreenUpdate);
            }

            ClientWorker.StartClientWorker();
            Application.Run(mainForm);
            ClientWorker.StopClientWorker();
        }
    }
}
