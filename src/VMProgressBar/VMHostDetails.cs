using System;
using System.Windows.Forms;
using VmwareManageService;
using Vim25Api;
using System.Collections;

namespace VMProgressBar
{
    /// <summary>
    /// Host Details class has details about a given host
    /// </summary>
    public class VMHostDetails
    {
        string uName, hName, passwd;
        int port = 443;
        ArrayList vml;
        VMData sd;
        string dnsName;
        string vmsn, vmsv;
        private ManagedObjectReference hostSystem;

        /// <summary>
        /// Empty Constructor for building the host details
        /// </summary>
        public VMHostDetails()
        {
            vml = new ArrayList();
            sd = null;
        }

        /// <summary>
        /// port number
        /// </summary>
        public int PortNumber
        {
            get
            {
                return this.port;
            }
            set
            {
                this.port = value;
            }
        }

        /// <summary>
        /// Host System object which is the server root
        /// </summary>
        public ManagedObjectReference HostSystem
        {
            get
            {
                return this.hostSystem;
            }
            set
            {
                this.hostSystem = value;
            }
        }

        /// <summary>
        /// DNS name of the host
        /// </summary>
        public String DnsName
        {
            get
            {
                return this.dnsName;
            }
            set
            {
                this.dnsName = value;
            }
        }

        /// <summary>
        /// UserName to login to the given host
        /// </summary>
        public string UserName
        {
            get
            {
                return uName;
            }
            set
            {
                uName = value;
            }
        }

        /// <summary>
        /// host name of the given host
        /// </summary>
        public string HostName
        {
            get
            {
                return hName;
            }
            set
            {
                hName = value;
            }
        }

        /// <summary>
        /// password for logging into the vmachine
        /// </summary>
        public string Password
        {
            get
            {
                return passwd;
            }
            set
            {
                passwd = value;
            }
        }

        /// <summary>
        /// list of virtual machines on the current host
        /// </summary>
        public ArrayList vmList
        {
            get
            {
                return vml;
            }
            set
            {
                vml = value;
            }
        }

        /// <summary>
        /// server data object
        /// </summary>
        public VMData ServerData
        {
            get
            {
                return this.sd;
            }
            set
            {
                this.sd = value;
            }
        }

        /// <summary>
        /// VM Server name of the host
        /// </summary>
        public string VMServerName
        {
            get
            {
                return this.vmsn;
            }
            set
            {
                this.vmsn = value;
            }
        }

        /// <summary>
        /// VM Server version of the host appliance
        /// </summary>
        public string VMServerVersion
        {
            get
            {
                return this.vmsv;
            }
            set
            {
                this.vmsv = value;
            }
        }
    }
}
