/*
 * Calls VmwareManager.fetchHostDetails against the ESX host that TestHost starts on a loopback
 * port. A good login must fill the host's details, figures and VM list from the sample inventory.
 * A refused login or an unreachable port must throw and leave ServerData null.
 */
using System;
using VMProgressBar;
using VmwareManageService;
using Xunit;

namespace VMMonitor.Tests
{
    public class VmwareManagerTests
    {
        [Fact]
        public void FillsHostAndVMsFromTheHost()
        {
            // The inventory is a shared temp file that EditInventory can change, so it is restored
            // to the sample first.
            TestHost.ResetInventory();
            VMHostDetails vmhd = TestHost.Host("127.0.0.1", "secret");
            VmwareManager.fetchHostDetails(vmhd);

            Assert.Equal("VMware ESX Server", vmhd.VMServerName);
            Assert.Equal("3.5.0", vmhd.VMServerVersion);
            Assert.Equal("esx-lab-01.lab.local", vmhd.DnsName);
            Assert.Equal("HostSystem", vmhd.HostSystem.type);
            VMData host = vmhd.ServerData;
            Assert.Equal("esx-lab-01", host.name);
            // 1296000 seconds of uptime is 15 days (15 × 86400).
            Assert.Equal(new float[] { 4250, 6730, 120, 85, 340, 210, 1296000 },
                new float[] { host.CPU, host.MEM, host.DiskRead, host.DiskWrite, host.NetRx, host.NetTx, host.Uptime });

            Assert.Equal(3, vmhd.vmList.Count);
            VMData web = (VMData)vmhd.vmList[0], db = (VMData)vmhd.vmList[1], build = (VMData)vmhd.vmList[2];
            Assert.Equal("web01", web.name);
            Assert.Equal("VirtualMachine", web.VirtualMachine.type);
            Assert.StartsWith("Microsoft Windows Server 2003", web.GuestOSName);
            Assert.True(web.PowerOn);
            Assert.Equal(new float[] { 1820, 6540, 120, 95, 93784 }, new float[] { web.CPU, web.MEM, web.NetRx, web.NetTx, web.Uptime });
            Assert.False(db.PowerOn || db.PowerSuspended);
            Assert.True(build.PowerSuspended && !build.PowerOn);
        }

        [Fact]
        public void RefusedOrUnreachableHostThrowsAndFillsNothing()
        {
            VMHostDetails vmhd = TestHost.Host("127.0.0.1", "wrong");
            Assert.Throws<Vim25Api.VimFault>(() => VmwareManager.fetchHostDetails(vmhd));
            Assert.Null(vmhd.ServerData);

            vmhd = TestHost.Host("127.0.0.1", "secret");
            // Nothing is expected to listen on port 1, so the connection itself fails. ThrowsAny
            // accepts any exception type.
            vmhd.PortNumber = 1;
            Assert.ThrowsAny<Exception>(() => VmwareManager.fetchHostDetails(vmhd));
            Assert.Null(vmhd.ServerData);
        }
    }
}
