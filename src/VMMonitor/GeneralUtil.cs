using System;
using System.Collections.Generic;
using System.Text;
using VMProgressBar;
using System.IO;
using System.Security.Cryptography;
using System.Collections;
using VmwareManageService;
using Vim25Api;
using System.Windows.Forms;
using System.Threading;
using System.Xml;

namespace VMMonitor
{
    /// <summary>
    /// This class is used to set and retreive general utility variables
    /// </summary>
    public class GeneralUtil
    {

        public static Hashtable vmHostList = new Hashtable();
        public static String hostName = null;
        public static int port = 443;
        public static String userName = null;
        public static String passwd = null;
        
        /// <summary>
        /// CPU's warning and critical thresholds
        /// </summary>
        public static int cpuWarn = 60, cpuCrit = 80;

        /// <summary>
        /// memory warning and critical thresholds
        /// </summary>
        public static int memCrit = 80, memWarn = 60;

        /// <summary>
        /// Refresh interval in minutes, default is 15 minutes
        /// </summary>
        public static int refInt = 15;

        /// <summary>
        /// return the refresh interval in minutes
        /// </summary>
        /// <returns></returns>
        public static int getRefreshInterval()
        {
            return refInt;
        }
        /// <summary>
        /// return the CPU warning threshold
        /// </summary>
        /// <returns></returns>
        public static int getCpuWarning()
        {
            return cpuWarn;
        }
        /// <summary>
        /// return the CPU critical threshold
        /// </summary>
        /// <returns></returns>
        public static int getCpuCritical()
        {
            return cpuCrit;
        }
        /// <summary>
        /// return the memory warning threshold
        /// </summary>
        /// <returns></returns>
        public static int getMemWarning()
        {
            return memWarn;
        }
        /// <summary>
        /// return the memory critical threshold
        /// </summary>
        /// <returns></returns>
        public static int getMemCritical()
        {
            return memCrit;
        }
        /// <summary>
        /// set thresholds with warning and critical thresholds
        /// </summary>
        /// <param name="cc"></param>
        /// <param name="cw"></param>
        /// <param name="mw"></param>
        /// <param name="mc"></param>
        /// <param name="ri"></param>
        public static void setThresholds(int cc, int cw, int mw, int mc, int ri)
        {
            cpuCrit = cc;
            cpuWarn = cw;
            memCrit = mc;
            memWarn = mw;
            refInt = ri;
        }
        /// <summary>
        /// return the host name of the remote machine
        /// </summary>
        /// <returns></returns>
        public static String getHostName()
        {
            // for debug only
            return "192.168.117.126";
        }
        /// <summary>
        /// return the user name of the remote machine
        /// </summary>
        /// <returns></returns>
        public static String getUserName()
        {
            // for debug only
            return "root";
        }
        /// <summary>
        /// return the password used to connect to the remote machine
        /// </summary>
        /// <returns></returns>
        public static String getPasswd()
        {
            // for debug only
            return "PASSWORD_PLACEHOLDER";
        }

        /// <summary>
        /// find if the files on the disk really had some readable data
        /// </summary>
        /// <returns></returns>
        public static bool isDataAvailable()
        {
            if(vmHostList.Count <= 0)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Write the server details onto the file
        /// </summary>
        /// <param name="vmhd"></param>
        /// <returns></returns>
        public static bool writeToFile(VMHostDetails[] vmhd)
        {
            try
            {
                String file = Application.StartupPath + "\\sd.sdf";
                using (StreamWriter sw = new StreamWriter(file))
                {
                    StringBuilder sb = new StringBuilder();
                    for (int i = 0; i < vmhd.Length; i++)
                    {
                        sb.Append(vmhd[i].HostName);
                        sb.Append("::");
                        sb.Append(vmhd[i].PortNumber);
                        sb.Append("::");
                        sb.Append(vmhd[i].UserName);
                        sb.Append("::");
                        sb.Append(Encrypt(vmhd[i].Password));
                        sb.Append("::");
                    }
                    sw.WriteLine(sb.ToString());
                }
            }
            catch (Exception e)
            {
                Console.Out.WriteLine(e.Message);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Write the server details onto the file
        /// </summary>
        /// <param name="ht"></param>
        /// <returns></returns>
        public static bool writeToFile(Hashtable ht)
        {
            try
            {
                String file = Application.StartupPath + "\\sd.sdf";
                using (StreamWriter sw = new StreamWriter(file))
                {
                    StringBuilder sb = new StringBuilder();
                    foreach(String keyVal in ht.Keys)
                    {
                        VMHostDetails vmhd = (VMHostDetails)ht[keyVal];
                        sb.Append(vmhd.HostName);
                        sb.Append("::");
                        sb.Append(vmhd.PortNumber);
                        sb.Append("::");
                        sb.Append(vmhd.UserName);
                        sb.Append("::");
                        sb.Append(Encrypt(vmhd.Password));
                        sb.Append("::");
                    }
                    sw.WriteLine(sb.ToString());
                }
            }
            catch (Exception e)
            {
                Console.Out.WriteLine(e.Message);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Return the VMHostList to the caller
        /// </summary>
        /// <returns></returns>
        public static Hashtable getVMHostList()
        {
            return vmHostList;
        }

        /// <summary>
        /// look for a VM by this host name
        /// </summary>
        /// <param name="hName"></param>
        /// <returns></returns>
        public VMHostDetails getVMByHostName(String hName)
        {
            if(vmHostList.ContainsKey(hName))
            {
                return (VMHostDetails)vmHostList[hName];
            }
            return null;
        }

        /// <summary>
        /// Decrypt the given string
        /// </summary>
        /// <param name="cryptedString"></param>
        /// <returns></returns>
        public static string Decrypt(string cryptedString)
        {
            if (string.IsNullOrEmpty(cryptedString))
            {
                throw new ArgumentNullException
                   ("The string which needs to be decrypted can not be null.");
            }
            DESCryptoServiceProvider cryptoProvider = new DESCryptoServiceProvider();
            MemoryStream memoryStream = new MemoryStream(Convert.FromBase64String(cryptedString));
            CryptoStream cryptoStream = new CryptoStream(memoryStream, cryptoProvider.CreateDecryptor(bytes, bytes), CryptoStreamMode.Read);
            StreamReader reader = new StreamReader(cryptoStream);
            return reader.ReadToEnd();
        }

        public static string Encrypt(string originalString)
        {
            if (string.IsNullOrEmpty(originalString))
            {
                throw new ArgumentNullException
                   ("The string which needs to be encrypted can not be null.");
            }
            DESCryptoServiceProvider cryptoProvider = new DESCryptoServiceProvider();
            MemoryStream memoryStream = new MemoryStream();
            CryptoStream cryptoStream = new CryptoStream(memoryStream, cryptoProvider.CreateEncryptor(bytes, bytes), CryptoStreamMode.Write);
            StreamWriter writer = new StreamWriter(cryptoStream);
            writer.Write(originalString);
            writer.Flush();
            cryptoStream.FlushFinalBlock();
            writer.Flush();
            return Convert.ToBase64String(memoryStream.GetBuffer(), 0, (int)memoryStream.Length);
        }

        private static byte[] bytes = ASCIIEncoding.ASCII.GetBytes("KEY_HERE");

        /// <summary>
        /// Read the file to see if there are any details and if we can connect to it.
        /// </summary>
        /// <returns></returns>
        public static bool readServerDetails()
        {
            bool isSuccess = false;
            String file = Application.StartupPath + "\\sd.sdf";
            try
            {
                if (File.Exists(file))
                {
                    String line;
                    using (StreamReader sr = new StreamReader(file))
                    {
                        line = sr.ReadLine();
                        String[] lineArray = line.Split(':');
                        for (int i = 0, limit = lineArray.Length; i < limit; i += 8)
                        {
                            if (lineArray[i].Trim().Length == 0)
                            {
                                continue;
                            }
                            if (hostName == null)
                            {
                                hostName = lineArray[i];
                                port = Convert.ToInt32(lineArray[i + 2]);
                                userName = lineArray[i + 4];
                                passwd = Decrypt(lineArray[i + 6]);
                            }
                            VMHostDetails vmHd = new VMHostDetails();
                            vmHd.HostName = lineArray[i];
                            vmHd.PortNumber = Convert.ToInt32(lineArray[i + 2]);
                            vmHd.UserName = lineArray[i + 4];
                            vmHd.Password = Decrypt(lineArray[i + 6]);
                            vmHostList.Add(lineArray[i], vmHd);
                            isSuccess = true;
                        }
                    }
                }
            }                
            catch (Exception)
            {
                isSuccess = false;
            }
            return isSuccess;
        }

        /// <summary>
        /// Get today's tips information from the xml document
        /// </summary>
        /// <returns></returns>
        public static String gettip()
        {
            int pos = 0;
            String[] tips = new String[10];
            tips[0] = "Did you know that you can read help by clicking on the icon with question mark ?";
            tips[1] = "Did you know that you can configure the refresh interval on the settings screen by clicking on the Settings icon ?";
            tips[2] = "Did you know that threshold values are not retained once the tools is shutdown ?";
            tips[3] = "Cpu Utilization horizontal graph is shown in red color if it exceeds Critical threshold";
            tips[4] = "Memory Utilization horizontal graph is shown in red color if it exceeds Critical threshold";
            tips[5] = "You can view only the power up status for each VM and host by clicking on the collapse icon";
            tips[6] = "Click on the refresh icon to fetch values from the host and view the latest values";
            tips[7] = "You can see details of two hosts at any given time";
            tips[8] = "You can see the number of running VM's out of the total available VM's";
            tips[9] = "You can download more free tools if you click on the \"Monitor more VMWare Servers >>\" link";

            try
            {
                using (XmlReader reader = XmlReader.Create(@"..\help\tipconf.xml"))
                {
                    reader.MoveToContent();
                    // Read tipNumber and perform processing ...
                    while (reader.Read())
                    {
                        if (reader.Name == "tipNumber")
                        {
                            String value = reader.ReadElementString();
                            pos = Convert.ToInt32(value);
                        }
                    }
                }
            }
            catch (Exception)
            {
            }

            // sanity checks
            if (pos < 0 || pos >= tips.Length)
            {
                pos = 0;
            }

            // write back to the file so that we can initialize with the next tip
            try
            {
                using (XmlWriter writer = XmlWriter.Create("..\\help\\tipconf.xml"))
                {
                    int i = pos + 1;
                    writer.WriteStartDocument();
                    writer.WriteStartElement("tipsData");
                    writer.WriteElementString("tipNumber", "" + i);
                    writer.WriteEndElement();
                    writer.WriteEndDocument();
                }
            }
            catch (Exception)
            {
            }

            // try to do online fetches (if you have internet, it will work)
            try
            {
                Thread th = new Thread(new ThreadStart(fetchingTips));
                th.Start();
            }
            catch (Exception)
            {
            }
            return tips[pos];
        }

        /// <summary>
        /// try to reach the online xml file with the tips feed.
        /// </summary>
        public static void fetchingTips()
        {
            try
            {
                using (XmlReader reader = XmlReader.Create("http://www.tips.example/products/vm-health-monitor/vmhealthmonitor-tips.xml"))
                {
                    reader.MoveToContent();
                    reader.Read();
                }
            }
            catch (Exception)
            {
            }
        }
    }
}
