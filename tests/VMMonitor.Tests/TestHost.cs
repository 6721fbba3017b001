using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Windows.Forms;
using VMMonitor;
using VMProgressBar;

namespace VMMonitor.Tests
{
    /// <summary>
    /// The stand-in ESX host the tests talk to, started once on a free loopback port with user
    /// root / secret and a copy of the sample inventory, and helpers to drive the program's forms.
    /// </summary>
    public static class TestHost
    {
        public static readonly int Port;
        public static readonly string Inventory = Path.GetTempFileName();
        private static readonly string sample = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "inventory.xml");
        public static readonly string SettingsFile = Path.Combine(Application.StartupPath, "sd.sdf");

        static TestHost()
        {
            TcpListener l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            Port = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            ResetInventory();
            new EsxHost.EsxHost(Port, "root", "secret", Inventory).Start();
        }

        public static void ResetInventory()
        {
            File.Copy(sample, Inventory, true);
        }

        public static void EditInventory(string from, string to)
        {
            File.WriteAllText(Inventory, File.ReadAllText(Inventory).Replace(from, to));
        }

        public static VMHostDetails Host(string name, string password)
        {
            VMHostDetails vmhd = new VMHostDetails();
            vmhd.HostName = name;
            vmhd.PortNumber = Port;
            vmhd.UserName = "root";
            vmhd.Password = password;
            return vmhd;
        }

        /// <summary>
        /// Forgets what GeneralUtil holds, as a new start of the program would, and saves the
        /// given hosts as the settings file (none: no settings file).
        /// </summary>
        public static void Restart(params VMHostDetails[] hosts)
        {
            GeneralUtil.vmHostList = new Hashtable();
            GeneralUtil.hostName = null;
            GeneralUtil.setThresholds(80, 60, 60, 80, 15);
            File.Delete(SettingsFile);
            if (hosts.Length > 0)
            {
                GeneralUtil.writeToFile(hosts);
            }
        }

        public static T Find<T>(Control parent, string name) where T : Control
        {
            return (T)parent.Controls.Find(name, true)[0];
        }

        public static void Click(Control c)
        {
            typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(c, new object[] { EventArgs.Empty });
        }

        public static void Pump()
        {
            for (int i = 0; i < 20; i++)
            {
                Application.DoEvents();
            }
        }

        /// <summary>
        /// Answers the settings dialog as soon as it shows: fill gets the open dialog and ends by
        /// pressing one of its buttons.
        /// </summary>
        public static void AnswerSettings(Action<ServerSettings> fill)
        {
            Timer t = new Timer();
            t.Interval = 200;
            t.Tick += delegate
            {
                ServerSettings ss = ServerSettings.getInstance();
                if (ss.Visible)
                {
                    t.Stop();
                    fill(ss);
                }
            };
            t.Start();
        }

        /// <summary>
        /// The host and VM panels of a main window, from top to bottom.
        /// </summary>
        public static List<UserControl> Panels(MainWindow main)
        {
            List<UserControl> panels = new List<UserControl>();
            foreach (Control c in main.Controls)
            {
                if (c is Panel)
                {
                    foreach (Control p in c.Controls)
                    {
                        panels.Add((UserControl)p);
                    }
                }
            }
            panels.Sort(delegate (UserControl a, UserControl b) { return a.Top.CompareTo(b.Top); });
            return panels;
        }
    }
}
