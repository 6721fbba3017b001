/*
 * Tests the monitor's display and storage pieces without the ESX host: VMData figures, the
 * VMDetails panel's labels and graphs, VMGraphProgressBar's threshold colours, and GeneralUtil's
 * settings file. Controls are built directly and read back through TestHost.Find or by rendering
 * to a bitmap. The settings test relies on TestHost.Restart to clear GeneralUtil's static state
 * and delete the file first.
 */
using System.Collections;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using VMMonitor;
using VMProgressBar;
using Xunit;

namespace VMMonitor.Tests
{
    public class PanelTests
    {
        [Fact]
        public void VMDataFiguresRoundTrip()
        {
            VMData vd = new VMData();
            vd.setVMData(1820, 3, 6540, 120, 95, 1);
            Assert.Equal(new float[] { 1820, 3, 6540, 120, 95, 1 }, vd.getVMData());
            // All-zero figures must leave PowerOn false.
            vd.setVMData(0, 0, 0, 0, 0, 0);
            Assert.False(vd.PowerOn);
        }

        [Fact]
        public void VMPanelShowsUptimeOnlyWhenRunning()
        {
            VMData vd = new VMData();
            vd.name = "web01";
            vd.GuestOSName = "Linux";
            vd.PowerOn = true;
            // 93784 seconds is 1 day (86400) plus 7384, which is 2 hours (7200) with 184 left
            // over. The expected text shows only days and hours, each followed by two spaces.
            vd.Uptime = 93784;
            VMDetails vm = new VMDetails();
            vm.vmData = vd;
            Assert.Equal("1 days  2 hours  ", TestHost.Find<Label>(vm, "lbl_UptimeVal").Text);

            vd.PowerOn = false;
            vd.PowerSuspended = true;
            vm.vmData = vd;
            Assert.Equal("Not Available", TestHost.Find<Label>(vm, "lbl_UptimeVal").Text);
            Assert.Equal("VM : web01(Suspended)", TestHost.Find<Label>(vm, "lbl_Title").Text);
        }

        [Fact]
        public void WholeFiguresInHundredthsFillTheVMGraphsInPercent()
        {
            VMData vd = new VMData();
            vd.GuestOSName = "Linux";
            VMDetails vm = new VMDetails();
            vm.vmData = vd;
            // The first two arguments are in hundredths of a percent: 5000 puts 50 on the CPU
            // graph and in its label, and 3000 puts 30 on the memory graph.
            vm.setValues(5000, 3000, 1, 2);
            Assert.Equal(new float[] { 50, 30 }, new float[] { vm.cpuGraph.Value, vm.memGraph.Value });
            Assert.Equal("50", TestHost.Find<Label>(vm, "lbl_CPUPer").Text);
        }

        [Fact]
        public void ThresholdsColourTheGraph()
        {
            VMGraphProgressBar graph = new VMGraphProgressBar();
            graph.Size = new Size(100, 10);
            graph.Warning = 60;
            graph.Critical = 80;
            // 60.9 is just above Warning 60 yet must keep the green fill. 70 must be orange, and
            // 81, above Critical 80, red.
            Assert.Equal(Color.FromArgb(154, 221, 60).ToArgb(), Fill(graph, 60.9f));
            Assert.Equal(Color.Orange.ToArgb(), Fill(graph, 70));
            Assert.Equal(Color.FromArgb(255, 63, 54).ToArgb(), Fill(graph, 81));
        }

        private static int Fill(VMGraphProgressBar graph, float value)
        {
            graph.Value = value;
            using (Bitmap bmp = new Bitmap(100, 10))
            {
                graph.DrawToBitmap(bmp, new Rectangle(0, 0, 100, 10));
                // Pixel (1, 5) is at the left edge, half-way down, so it lies inside the filled
                // part for each value used.
                return bmp.GetPixel(1, 5).ToArgb();
            }
        }

        [Fact]
        public void SettingsFileKeepsHostsWithPasswordEncrypted()
        {
            TestHost.Restart();
            // Restart without hosts deleted the settings file, so nothing can be read.
            Assert.False(GeneralUtil.readServerDetails());
            Assert.False(GeneralUtil.isDataAvailable());

            Hashtable ht = new Hashtable();
            ht["esx1"] = TestHost.Host("esx1", "s3cret!pw");
            ht["esx2"] = TestHost.Host("esx2", "other");
            Assert.True(GeneralUtil.writeToFile(ht));
            Assert.DoesNotContain("s3cret!pw", File.ReadAllText(TestHost.SettingsFile));

            // Emptying the in-memory list means the read below can only come from the file.
            GeneralUtil.vmHostList = new Hashtable();
            Assert.True(GeneralUtil.readServerDetails());
            VMHostDetails read = (VMHostDetails)GeneralUtil.getVMHostList()["esx1"];
            Assert.Equal(2, GeneralUtil.getVMHostList().Count);
            Assert.Equal("s3cret!pw", read.Password);
            Assert.Equal(TestHost.Port, read.PortNumber);
            Assert.Equal("root", read.UserName);
        }
    }
}
