/*
 * Shows a scrolling stack of host panels, each followed by its VM panels, built from the hosts
 * GeneralUtil holds and filled in by VmwareManager.fetchHostDetails. showHosts rebuilds the whole
 * stack and starts the timer. showHost refills one host panel and swaps in fresh VM panels right
 * after it. panels keeps the top-to-bottom order that layoutPanels uses to place every control,
 * and panelHosts maps each ServerDetails to its VMHostDetails, so the two must change together.
 * The refresh icon and the timer tick are both passed on to every host panel's
 * RefreshButtonClicked.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using VMProgressBar;
using VMProgressBar.Properties;
using VmwareManageService;

namespace VMMonitor
{
    /// <summary>
    /// The main window: one ServerDetails panel per saved host, each followed by one VMDetails
    /// panel per virtual machine of that host, with a refresh icon, a settings icon and a timer
    /// that refreshes every host.
    /// </summary>
    public class MainWindow : Form
    {
        private PictureBox pic_Refresh;
        private PictureBox pic_Settings;
        private Panel pnl_Hosts;
        /// <summary>
        /// Not started until showHosts has set its Interval.
        /// </summary>
        private Timer refreshTimer;

        /// <summary>
        /// The panels from top to bottom, and the host each ServerDetails shows.
        /// </summary>
        private ArrayList panels = new ArrayList();
        /// <summary>
        /// Keyed by ServerDetails only; VMDetails panels never go in it. Its keys are therefore the
        /// host panels that the refresh and settings icons act on, and the senders refreshHost
        /// expects.
        /// </summary>
        private Hashtable panelHosts = new Hashtable();

        public MainWindow()
        {
            this.Text = "VM Health Monitor";
            this.ClientSize = new Size(376, 600);

            this.pic_Refresh = new PictureBox();
            this.pic_Refresh.Name = "pic_Refresh";
            this.pic_Refresh.Location = new Point(4, 2);
            this.pic_Refresh.Size = new Size(20, 20);
            this.pic_Refresh.Image = Resources.green_S;
            this.pic_Refresh.Click += new EventHandler(this.pic_Refresh_Click);

            this.pic_Settings = new PictureBox();
            this.pic_Settings.Name = "pic_Settings";
            this.pic_Settings.Location = new Point(28, 2);
            this.pic_Settings.Size = new Size(20, 20);
            this.pic_Settings.Image = Resources.Settings;
            // The settings icon swaps images on hover and press; pic_Settings_Click puts the
            // normal image back before any dialog opens.
            this.pic_Settings.MouseEnter += delegate { this.pic_Settings.Image = Resources.SettingsHot; };
            this.pic_Settings.MouseDown += delegate { this.pic_Settings.Image = Resources.SettingsPressed; };
            this.pic_Settings.MouseLeave += delegate { this.pic_Settings.Image = Resources.Settings; };
            this.pic_Settings.Click += new EventHandler(this.pic_Settings_Click);

            this.pnl_Hosts = new Panel();
            // The panel starts at y 24, just under the 20-pixel icons at y 2, and 376 by 576 fills
            // the rest of the 376 by 600 client area; the anchors let it grow with the window, and
            // AutoScroll adds scrollbars once the stacked panels are taller than it.
            this.pnl_Hosts.Location = new Point(0, 24);
            this.pnl_Hosts.Size = new Size(376, 576);
            this.pnl_Hosts.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.pnl_Hosts.AutoScroll = true;

            this.refreshTimer = new Timer();
            // Timer ticks use the refresh icon's handler, so the Timer itself arrives as the
            // sender.
            this.refreshTimer.Tick += new EventHandler(this.pic_Refresh_Click);

            this.Controls.Add(this.pic_Refresh);
            this.Controls.Add(this.pic_Settings);
            this.Controls.Add(this.pnl_Hosts);
        }

        /// <summary>
        /// Shows the settings dialog with the saved hosts. Unless it is cancelled, saves the hosts
        /// it gives and applies its thresholds and refresh interval. Returns false when cancelled.
        /// </summary>
        public static bool askSettings()
        {
            ServerSettings ss = ServerSettings.getInstance();
            ss.populateDetails(GeneralUtil.getVMHostList());
            // populateDetails and renewCancel run before ShowDialog, which blocks until the dialog
            // closes; isCancelled is read only after that.
            ss.renewCancel();
            ss.ShowDialog();
            if (ss.isCancelled())
            {
                return false;
            }
            GeneralUtil.vmHostList = ss.getVMHostList();
            GeneralUtil.writeToFile(GeneralUtil.vmHostList);
            // setThresholds takes CPU critical before CPU warning but memory warning before memory
            // critical, so any change here must keep that argument order.
            GeneralUtil.setThresholds(ss.getCpuCritical(), ss.getCpuWarning(), ss.getMemWarning(), ss.getMemCritical(), ss.getRefreshInterval());
            return true;
        }

        /// <summary>
        /// Drops all panels and shows every saved host anew; restarts the timer with the current
        /// refresh interval.
        /// </summary>
        public void showHosts()
        {
            foreach (Control c in this.panels)
            {
                // Disposing a WinForms control also removes it from its parent, so pnl_Hosts drops
                // these panels too.
                c.Dispose();
            }
            this.panels.Clear();
            this.panelHosts.Clear();
            // Hashtable enumeration order isn't insertion order, so the hosts may appear in any
            // order.
            foreach (DictionaryEntry de in GeneralUtil.getVMHostList())
            {
                VMHostDetails vmhd = (VMHostDetails)de.Value;
                // A host whose fetch fails gets no panel at all; its message is shown and the loop
                // goes on, so one unreachable host doesn't hide the others.
                if (!this.fetch(vmhd))
                {
                    continue;
                }
                ServerDetails sd = new ServerDetails();
                sd.ctrlExp += new ServerDetails.ControlExpanded(this.layoutPanels);
                sd.ctrlShrk += new ServerDetails.ControlShrinked(this.layoutPanels);
                sd.refreshClicked += new ServerDetails.RefreshClicked(this.refreshHost);
                sd.settingsClicked += new ServerDetails.SettingsClicked(this.openSettings);
                // Both registrations must come before showHost: it reads this host from panelHosts
                // and looks up sd's index in panels to insert the VM panels after it.
                this.panelHosts[sd] = vmhd;
                this.panels.Add(sd);
                this.pnl_Hosts.Controls.Add(sd);
                this.showHost(sd);
            }
            // Minutes to milliseconds, for example 5 gives 300000. An interval of 0 gives 0, which
            // the WinForms Timer rejects with an exception.
            this.refreshTimer.Interval = GeneralUtil.getRefreshInterval() * 60000;
            this.refreshTimer.Start();
        }

        /// <summary>
        /// Fetches the host's figures; a host that can't be reached or refuses the login is told
        /// to the user.
        /// </summary>
        private bool fetch(VMHostDetails vmhd)
        {
            // fetchHostDetails only writes to vmhd after every call has succeeded, so on failure
            // vmhd keeps its earlier figures.
            try
            {
                VmwareManager.fetchHostDetails(vmhd);
                return true;
            }
            catch (Exception e)
            {
                this.showMessage("Could not connect to host " + vmhd.HostName + ": " + e.Message);
                return false;
            }
        }

        /// <summary>
        /// Virtual so a subclass can collect messages instead of opening a modal box.
        /// </summary>
        protected virtual void showMessage(string message)
        {
            MessageBox.Show(this, message, "VM Health Monitor", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        /// <summary>
        /// Puts the host's latest figures on its panel and replaces the VM panels under it.
        /// </summary>
        private void showHost(ServerDetails sd)
        {
            VMHostDetails vmhd = (VMHostDetails)this.panelHosts[sd];
            sd.setHostNameVersion(vmhd.VMServerName, vmhd.VMServerVersion);
            // Thresholds are read again on every refresh, so the graphs follow the current
            // settings.
            applyThresholds(sd.graph_CPU, sd.graph_Mem);
            sd.ServerData = vmhd.ServerData;
            sd.TotalVM = vmhd.vmList.Count;
            int up = 0;

            // Walks backwards so RemoveAt doesn't shift entries not yet visited. Panels are
            // matched by HostName alone, so every VM panel of any saved host with this name is
            // removed.
            for (int i = this.panels.Count - 1; i >= 0; i--)
            {
                VMDetails old = this.panels[i] as VMDetails;
                if (old != null && old.ParentHostName == vmhd.HostName)
                {
                    this.panels.RemoveAt(i);
                    old.Dispose();
                }
            }
            // Taken after the removals. For example, with [sd1, vmA, vmB, sd2] and sd1 refreshed,
            // the list becomes [sd1, sd2], at is 1, and three new VMs land at 1, 2 and 3: [sd1,
            // v1, v2, v3, sd2].
            int at = this.panels.IndexOf(sd) + 1;
            foreach (VMData vd in vmhd.vmList)
            {
                VMDetails vm = new VMDetails();
                vm.ParentHostName = vmhd.HostName;
                applyThresholds(vm.cpuGraph, vm.memGraph);
                vm.vmData = vd;
                vm.ctrlExp += new VMDetails.ControlExpanded(this.layoutPanels);
                vm.ctrlShrk += new VMDetails.ControlShrinked(this.layoutPanels);
                this.panels.Insert(at++, vm);
                this.pnl_Hosts.Controls.Add(vm);
                // Only powered-on VMs count as up; suspended and off ones don't.
                if (vd.PowerOn)
                {
                    up++;
                }
            }
            sd.VmUpCount = up;
            this.layoutPanels(sd);
        }

        private static void applyThresholds(VMGraphProgressBar cpu, VMGraphProgressBar mem)
        {
            cpu.Warning = GeneralUtil.getCpuWarning();
            cpu.Critical = GeneralUtil.getCpuCritical();
            mem.Warning = GeneralUtil.getMemWarning();
            mem.Critical = GeneralUtil.getMemCritical();
        }

        /// <summary>
        /// Stacks the panels from top to bottom, so none overlaps or leaves a gap after one of
        /// them is expanded or collapsed.
        /// </summary>
        private void layoutPanels(UserControl sender)
        {
            // AutoScrollPosition.Y is zero or negative, so when scrolled down 100 the first panel
            // goes to y -100 and the stack stays in line with the scrolled view. The sender is
            // ignored and every panel is placed again.
            int y = this.pnl_Hosts.AutoScrollPosition.Y;
            foreach (Control c in this.panels)
            {
                c.Location = new Point(0, y);
                y += c.Height;
            }
        }

        private void refreshHost(UserControl sender)
        {
            // If the fetch fails, the panel keeps its old figures and VM panels.
            if (this.fetch((VMHostDetails)this.panelHosts[sender]))
            {
                this.showHost((ServerDetails)sender);
            }
        }

        /// <summary>
        /// The sender goes unused and may be null. The panels are only rebuilt when the dialog
        /// wasn't cancelled.
        /// </summary>
        private void openSettings(UserControl sender)
        {
            if (askSettings())
            {
                this.showHosts();
            }
        }

        private void pic_Refresh_Click(object sender, EventArgs e)
        {
            // Loops over a copy of the keys, so the loop stays valid if a panel's handler changes
            // panelHosts.
            foreach (ServerDetails sd in new ArrayList(this.panelHosts.Keys))
            {
                sd.RefreshButtonClicked(sender, e);
            }
        }

        private void pic_Settings_Click(object sender, EventArgs e)
        {
            this.pic_Settings.Image = Resources.Settings;
            // Hands the click to the first host panel's own settings handler and stops. With no
            // host panels, the dialog is opened directly.
            foreach (ServerDetails sd in this.panelHosts.Keys)
            {
                sd.pic_HostSettings_Click(sender, e);
                return;
            }
            this.openSettings(null);
        }
    }
}
