using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using VMMonitor;
using VMProgressBar;
using Xunit;

namespace VMMonitor.Tests
{
    public class MainWindowTests
    {
        private static MainWindow Open()
        {
            // Program.start both reads the saved hosts and asks for settings when there are none.
            // Show raises Shown, whose handler calls showHosts and opens the tip, and Pump runs
            // the queued messages so that has happened before returning.
            MainWindow main = Program.start();
            main.Show();
            TestHost.Pump();
            return main;
        }

        private static void AssertStacked(List<UserControl> panels)
        {
            // Starts from the first panel's own top, so a scrolled stack with a negative top still
            // passes. Each next panel must sit at the previous top plus its height, for example
            // heights 165 and 165 from top 0 give 0 and 165.
            int y = panels[0].Top;
            foreach (UserControl p in panels)
            {
                Assert.Equal(y, p.Top);
                y += p.Height;
            }
        }

        [Fact]
        public void SavedHostsOpenWithHostAndVMPanelsAndATip()
        {
            TestHost.ResetInventory();
            TestHost.Restart(TestHost.Host("127.0.0.1", "secret"), TestHost.Host("localhost", "secret"));
            MainWindow main = Open();

            List<UserControl> panels = TestHost.Panels(main);
            Assert.Equal(8, panels.Count);
            ServerDetails sd = (ServerDetails)panels[0];
            Assert.Equal("Host : esx-lab-01", TestHost.Find<Label>(sd, "lbl_Title").Text);
            Assert.Equal("VMware ESX Server - 3.5.0", TestHost.Find<Label>(sd, "lbl_Name").Text);
            // The inventory's cpu 4250 shows as 42.50, just as the refresh test's 9100 shows as
            // 91.00.
            Assert.Equal("42.50", TestHost.Find<Label>(sd, "lbl_CPUVal").Text);
            Assert.Equal("1 out of 3 VirtualMachines are running", TestHost.Find<Label>(sd, "lbl_RunningVMs").Text);
            VMDetails web = (VMDetails)panels[1];
            Assert.Equal("VM : web01", TestHost.Find<Label>(web, "lbl_Title").Text);
            Assert.Equal("18.20", TestHost.Find<Label>(web, "lbl_CPUPer").Text);
            // The powered-off VM's title carries "(Off)".
            Assert.Equal("VM : db01(Off)", TestHost.Find<Label>(panels[2], "lbl_Title").Text);
            // Index 4 is the second host, since the first host's three VMs fill indexes 1 to 3.
            Assert.IsType<ServerDetails>(panels[4]);
            AssertStacked(panels);
            Assert.Contains(main.OwnedForms, f => f is TipForm);
            main.Close();
        }

        [Fact]
        public void SettingsAreAskedSavedAndAppliedAndCancelChangesNothing()
        {
            TestHost.ResetInventory();
            // With no saved hosts, start asks for settings, and the delegate given to
            // AnswerSettings fills and submits the dialog.
            TestHost.Restart();
            TestHost.AnswerSettings(delegate (ServerSettings ss)
            {
                TestHost.Find<TextBox>(ss, "txt_HostName").Text = "127.0.0.1";
                TestHost.Find<TextBox>(ss, "portText").Text = TestHost.Port.ToString();
                TestHost.Find<TextBox>(ss, "txt_UserName").Text = "root";
                TestHost.Find<TextBox>(ss, "txt_Passwd").Text = "secret";
                TestHost.Find<TextBox>(ss, "txt_CpuWarn").Text = "10";
                TestHost.Find<TextBox>(ss, "txt_CpuCrit").Text = "20";
                TestHost.Find<TextBox>(ss, "txt_MemWarn").Text = "30";
                TestHost.Find<TextBox>(ss, "txt_MemCrit").Text = "40";
                TestHost.Find<TextBox>(ss, "txt_RefreshInterval").Text = "5";
                TestHost.Find<Button>(ss, "btn_Connect").PerformClick();
            });
            MainWindow main = Open();

            string saved = File.ReadAllText(TestHost.SettingsFile);
            Assert.StartsWith("127.0.0.1::" + TestHost.Port + "::root::", saved);
            // The settings line starts with host, port and user separated by "::", and the
            // password isn't written as typed.
            Assert.DoesNotContain("secret", saved);
            List<UserControl> panels = TestHost.Panels(main);
            Assert.Equal(4, panels.Count);
            ServerDetails sd = (ServerDetails)panels[0];
            Assert.Equal(new int[] { 10, 20, 30, 40 }, new int[] { sd.graph_CPU.Warning, sd.graph_CPU.Critical, sd.graph_Mem.Warning, sd.graph_Mem.Critical });
            VMDetails vm = (VMDetails)panels[1];
            Assert.Equal(new int[] { 10, 20, 30, 40 }, new int[] { vm.cpuGraph.Warning, vm.cpuGraph.Critical, vm.memGraph.Warning, vm.memGraph.Critical });
            Assert.Equal(5, GeneralUtil.getRefreshInterval());

            TestHost.AnswerSettings(delegate (ServerSettings ss)
            {
                Assert.Equal("127.0.0.1", TestHost.Find<TextBox>(ss, "txt_HostName").Text);
                TestHost.Find<TextBox>(ss, "txt_CpuWarn").Text = "50";
                TestHost.Find<Button>(ss, "btn_Cancel").PerformClick();
            });
            TestHost.Click(TestHost.Find<PictureBox>(main, "pic_Settings"));
            // After the cancel, the warning typed as 50 isn't applied, the file is unchanged, and
            // the same host panel is still first because showHosts wasn't called.
            Assert.Equal(10, GeneralUtil.getCpuWarning());
            Assert.Equal(saved, File.ReadAllText(TestHost.SettingsFile));
            Assert.Same(sd, TestHost.Panels(main)[0]);
            main.Close();
        }

        [Fact]
        public void CollapseAndExpandRestackThePanels()
        {
            TestHost.ResetInventory();
            TestHost.Restart(TestHost.Host("127.0.0.1", "secret"));
            MainWindow main = Open();
            ServerDetails sd = (ServerDetails)TestHost.Panels(main)[0];
            VMDetails web = (VMDetails)TestHost.Panels(main)[1];

            sd.pic_UpDown_Click(null, null);
            // Collapsed panels are 25 high and an expanded VM panel is 165. After each toggle, the
            // ctrlExp and ctrlShrk events must restack everything.
            Assert.Equal(25, sd.Height);
            AssertStacked(TestHost.Panels(main));
            web.pic_UpDown_Click(null, null);
            Assert.Equal(25, web.Height);
            AssertStacked(TestHost.Panels(main));

            sd.pic_UpDown_Click(null, null);
            Assert.True(sd.Height > 25);
            AssertStacked(TestHost.Panels(main));
            web.pic_UpDown_Click(null, null);
            Assert.Equal(165, web.Height);
            AssertStacked(TestHost.Panels(main));
            main.Close();
        }

        [Fact]
        public void RefreshShowsTheHostsNewFigures()
        {
            TestHost.ResetInventory();
            TestHost.Restart(TestHost.Host("127.0.0.1", "secret"));
            MainWindow main = Open();
            TestHost.EditInventory("cpu=\"4250\"", "cpu=\"9100\"");
            TestHost.EditInventory("powerState=\"poweredOff\"", "powerState=\"poweredOn\"");

            TestHost.Click(TestHost.Find<PictureBox>(main, "pic_Refresh"));
            List<UserControl> panels = TestHost.Panels(main);
            // Still 4 panels, because refreshing replaces the host's VM panels instead of adding
            // to them.
            Assert.Equal(4, panels.Count);
            Assert.Equal("91.00", TestHost.Find<Label>(panels[0], "lbl_CPUVal").Text);
            Assert.Equal("2 out of 3 VirtualMachines are running", TestHost.Find<Label>(panels[0], "lbl_RunningVMs").Text);
            Assert.Equal("VM : db01", TestHost.Find<Label>(panels[2], "lbl_Title").Text);
            AssertStacked(panels);
            main.Close();
            // Puts the inventory back for the tests that follow.
            TestHost.ResetInventory();
        }

        private class Watched : MainWindow
        {
            public List<string> messages = new List<string>();

            /// <summary>
            /// Records the message instead of opening a modal box, which would stop the test.
            /// </summary>
            protected override void showMessage(string message)
            {
                this.messages.Add(message);
            }
        }

        [Fact]
        public void RefusedHostIsToldAndTheOtherStillShows()
        {
            TestHost.ResetInventory();
            TestHost.Restart(TestHost.Host("127.0.0.1", "wrong"), TestHost.Host("localhost", "secret"));
            GeneralUtil.readServerDetails();
            Watched main = new Watched();
            main.Show();
            // Called directly instead of through Program.start, so no tip is opened.
            main.showHosts();

            Assert.Single(main.messages);
            Assert.Contains("127.0.0.1", main.messages[0]);
            List<UserControl> panels = TestHost.Panels(main);
            // One message naming the refused host, and only localhost's panels: 1 host + 3 VMs.
            Assert.Equal(4, panels.Count);
            Assert.Single(panels, p => p is ServerDetails);
            main.Close();
        }

        [Fact]
        public void TipOfTheDayMovesOnAndWrapsAround()
        {
            string dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(Path.Combine(dir, "run"));
            Directory.CreateDirectory(Path.Combine(dir, "help"));
            string cwd = Directory.GetCurrentDirectory();
            // The working directory is process-wide, so it is restored in finally. Running from
            // run makes gettip use the sibling help folder, where its tipconf.xml is checked.
            Directory.SetCurrentDirectory(Path.Combine(dir, "run"));
            try
            {
                string first = GeneralUtil.gettip();
                string second = GeneralUtil.gettip();
                Assert.NotEqual(first, second);
                Assert.Contains("<tipNumber>2</tipNumber>", File.ReadAllText(Path.Combine(dir, "help", "tipconf.xml")));

                File.WriteAllText(Path.Combine(dir, "help", "tipconf.xml"), "<tipsData><tipNumber>10</tipNumber></tipsData>");
                // Setting tipNumber to 10 makes the next tip the first one again.
                Assert.Equal(first, GeneralUtil.gettip());
            }
            finally
            {
                Directory.SetCurrentDirectory(cwd);
            }
        }
    }
}
