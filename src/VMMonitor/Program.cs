using System;
using System.Windows.Forms;
using VMProgressBar;

namespace VMMonitor
{
    public class Program
    {
        [STAThread]
        public static void Main()
        {
            Application.EnableVisualStyles();
            Application.Run(start());
        }

        /// <summary>
        /// Reads the saved hosts, asks for them when there are none, and builds the main window,
        /// which shows the hosts and the tip of the day when it opens.
        /// </summary>
        public static MainWindow start()
        {
            GeneralUtil.readServerDetails();
            if (!GeneralUtil.isDataAvailable())
            {
                MainWindow.askSettings();
            }
            MainWindow main = new MainWindow();
            main.Shown += delegate
            {
                main.showHosts();
                TipForm tip = new TipForm();
                tip.loadTip(GeneralUtil.gettip());
                tip.Show(main);
            };
            return main;
        }
    }
}
