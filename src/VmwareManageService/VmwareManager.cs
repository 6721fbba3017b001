using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using VMProgressBar;
using Vim25Api;

namespace VmwareManageService
{
    /// <summary>
    /// Talks to a VMware host through Vim25Api: logs in with a host's saved user and password and
    /// fills its VMHostDetails with the host's and its virtual machines' latest figures.
    /// </summary>
    public class VmwareManager
    {
        /// <summary>
        /// Fills HostSystem, DnsName, VMServerName, VMServerVersion, ServerData and vmList of the
        /// given host. A refused login or an unreachable host throws, and vmhd is left as it was.
        /// </summary>
        public static void fetchHostDetails(VMHostDetails vmhd)
        {
            VimService service = new VimService();
            service.Url = "http://" + vmhd.HostName + ":" + vmhd.PortNumber + "/sdk";
            service.Login(vmhd.UserName, vmhd.Password);
            try
            {
                ManagedObjectReference host = service.FindAll("HostSystem")[0];
                VMData sd = new VMData();
                Dictionary<string, string> hp = readFigures(service, host, sd, "dnsName", "product", "version", "diskRead", "diskWrite");
                sd.DiskRead = number(hp["diskRead"]);
                sd.DiskWrite = number(hp["diskWrite"]);

                ArrayList vms = new ArrayList();
                foreach (ManagedObjectReference vm in service.FindAll("VirtualMachine"))
                {
                    VMData vd = new VMData();
                    vd.VirtualMachine = vm;
                    vd.GuestOSName = readFigures(service, vm, vd, "guestOS")["guestOS"];
                    vms.Add(vd);
                }

                vmhd.HostSystem = host;
                vmhd.DnsName = hp["dnsName"];
                vmhd.VMServerName = hp["product"];
                vmhd.VMServerVersion = hp["version"];
                vmhd.ServerData = sd;
                vmhd.vmList = vms;
            }
            finally
            {
                service.Logout();
            }
        }

        /// <summary>
        /// Reads the name, power state and figures every host and VM has into vd, with the extra
        /// properties asked for, and returns all that was read.
        /// </summary>
        private static Dictionary<string, string> readFigures(VimService service, ManagedObjectReference obj, VMData vd, params string[] extra)
        {
            List<string> paths = new List<string>(new string[] { "name", "powerState", "cpu", "mem", "netRx", "netTx", "uptime" });
            paths.AddRange(extra);
            Dictionary<string, string> p = service.RetrieveProperties(obj, paths.ToArray());
            vd.name = p["name"];
            vd.PowerOn = p["powerState"] == "poweredOn";
            vd.PowerSuspended = p["powerState"] == "suspended";
            vd.CPU = number(p["cpu"]);
            vd.MEM = number(p["mem"]);
            vd.NetRx = number(p["netRx"]);
            vd.NetTx = number(p["netTx"]);
            vd.Uptime = number(p["uptime"]);
            return p;
        }

        private static float number(string s)
        {
            return float.Parse(s, CultureInfo.InvariantCulture);
        }
    }
}
