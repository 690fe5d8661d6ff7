// Stand-in of the host program: starts the main window with the Orders module.
using System;
using System.Configuration;
using System.Windows.Forms;

namespace DesignerHost
{
    public static class Program
    {
        [STAThread]
        public static void Main()
        {
            Application.EnableVisualStyles();
            // Mono's Environment.UserInteractive is false, so Mono ends the program on an exception left in an event handler;
            // .NET shows its exception dialog and goes on, Abort (its Quit) ends the program.
            Application.ThreadException += (s, e) =>
            {
                using (ThreadExceptionDialog dialog = new ThreadExceptionDialog(e.Exception))
                    if (dialog.ShowDialog() == DialogResult.Abort) Application.Exit();
            };
            Application.Run(new HostWindow(ConfigurationManager.AppSettings));
        }
    }
}
