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
            Application.Run(new HostWindow(ConfigurationManager.AppSettings));
        }
    }
}
