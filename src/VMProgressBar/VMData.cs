/*
 * Holds one virtual machine's sampled metrics, power state, guest OS name and its vSphere managed
 * object reference. Each property reads or writes its backing field directly. getVMData and
 * setVMData pack and unpack a subset as a six-slot float array in the order cpu, disk, mem, netRx,
 * netTx, power flag. DiskRead, DiskWrite, Uptime, PowerSuspended, the name and the reference stay
 * outside that array.
 */
namespace VMProgressBar
{
    public class VMData
    {
        private float cpu;
        private float disk;
        private float diskRd;
        private float diskWr;
        private float mem;
        private float netRx;
        private float netTx;
        private bool powerOn;
        private bool powerSuspended;
        private float uptime;
        private Vim25Api.ManagedObjectReference vm;
        /// <summary>
        /// Both strings start empty, so their getters return null only if null is assigned.
        /// </summary>
        private string vmn = "";
        private string gos = "";
        public string GuestOSName { get { return gos; } set { gos = value; } }
        public VMData() { }
        public Vim25Api.ManagedObjectReference VirtualMachine
        {
            get
            {
                return vm;
            }

            set
            {
                vm = value;
            }
        }
        public string name
        {
            get { return vmn; }
            set { vmn = value; }
        }
        public float CPU { get { return cpu; } set { cpu = value; } }
        public float DiskRead { get { return diskRd; } set { diskRd = value; } }
        public float DiskWrite { get { return diskWr; } set { diskWr = value; } }
        public float DISK { get { return disk; } set { disk = value; } }
        public float MEM { get { return mem; } set { mem = value; } }
        public float NetRx { get { return netRx; } set { netRx = value; } }
        public float NetTx { get { return netTx; } set { netTx = value; } }
        public bool PowerOn { get { return powerOn; } set { powerOn = value; } }
        public bool PowerSuspended { get { return powerSuspended; } set { powerSuspended = value; } }
        public float Uptime { get { return uptime; } set { uptime = value; } }
        /// <summary>
        /// Builds a new array on each call; slot 5 is 1 when powerOn is true, else 0. Example: a
        /// powered-on VM with cpu 12.5 yields {12.5, disk, mem, netRx, netTx, 1}.
        /// </summary>
        public float[] getVMData()
        {
            float[] d = new float[6];
            d[0] = cpu;
            d[1] = disk;
            d[2] = mem;
            d[3] = netRx;
            d[4] = netTx;
            d[5] = 0;
            if (powerOn == true)
            { d[5] = 1; }
            else
            { d[5] = 0; }
            return (d);
        }
        /// <summary>
        /// Takes the same order getVMData produces. Only a po of exactly 0 clears powerOn; any
        /// other value, such as -1 or NaN, sets it.
        /// </summary>
        public void setVMData(float c,float d,float m,float nr,float nt,float po)
        {
            cpu = c;
            disk = d;
            mem = m;
            netRx = nr;
            netTx = nt;
            if (po == 0)
            { powerOn = false; }
            else
            { powerOn = true; }
        }

    }
}
