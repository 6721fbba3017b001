/*
 * STAND-IN for a VMware ESX host's SDK endpoint, which can't be had here. It listens on loopback at
 * http://127.0.0.1:PORT/sdk (and localhost), takes the user and password it was started with, and
 * answers the requests of the Vim25Api stand-in from an inventory file: the host's name, version,
 * figures, and its VMs with their power state, guest OS and figures. The file is read on every
 * request, so editing it changes what the next refresh shows.
 * Usage: mono EsxHost.exe PORT USER PASSWORD INVENTORY.xml
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;
using System.Threading;
using System.Xml;

namespace EsxHost
{
    public class EsxHost
    {
        private readonly HttpListener listener = new HttpListener();
        private readonly string user, password, inventory;
        private readonly HashSet<string> sessions = new HashSet<string>();

        public EsxHost(int port, string user, string password, string inventory)
        {
            this.user = user;
            this.password = password;
            this.inventory = inventory;
            listener.Prefixes.Add("http://127.0.0.1:" + port + "/sdk/");
            listener.Prefixes.Add("http://localhost:" + port + "/sdk/");
        }

        public static void Main(string[] args)
        {
            EsxHost host = new EsxHost(int.Parse(args[0]), args[1], args[2], args[3]);
            host.Start();
            Console.WriteLine("stand-in ESX host listening on http://127.0.0.1:" + args[0] + "/sdk");
            Thread.Sleep(Timeout.Infinite);
        }

        public void Start()
        {
            listener.Start();
            Thread th = new Thread(serve);
            th.IsBackground = true;
            th.Start();
        }

        public void Stop()
        {
            listener.Close();
        }

        private void serve()
        {
            while (listener.IsListening)
            {
                HttpListenerContext ctx;
                try { ctx = listener.GetContext(); }
                catch (Exception) { return; }
                string body;
                try
                {
                    XmlDocument req = new XmlDocument();
                    req.Load(ctx.Request.InputStream);
                    body = "<response>" + answer(req.DocumentElement) + "</response>";
                    ctx.Response.StatusCode = 200;
                }
                catch (Exception e)
                {
                    body = "<fault>" + escape(e.Message) + "</fault>";
                    ctx.Response.StatusCode = 500;
                }
                byte[] bytes = Encoding.UTF8.GetBytes(body);
                ctx.Response.ContentType = "text/xml; charset=utf-8";
                ctx.Response.OutputStream.Write(bytes, 0, bytes.Length);
                ctx.Response.Close();
            }
        }

        private static string escape(string s)
        {
            return System.Security.SecurityElement.Escape(s);
        }

        private static string val(string name, string value)
        {
            return "<val name=\"" + escape(name) + "\">" + escape(value) + "</val>";
        }

        private string answer(XmlElement req)
        {
            string op = req.GetAttribute("op");
            if (op == "Login")
            {
                if (arg(req, "userName") != user || arg(req, "password") != password)
                {
                    throw new Exception("Cannot complete login due to an incorrect user name or password.");
                }
                string session = Guid.NewGuid().ToString();
                // Sessions here stay valid until Logout and never expire, unlike a real ESX host,
                // which ends idle sessions after a timeout.
                lock (sessions) sessions.Add(session);
                return val("session", session);
            }
            lock (sessions)
            {
                if (!sessions.Contains(req.GetAttribute("session")))
                {
                    throw new Exception("The session is not authenticated.");
                }
                if (op == "Logout")
                {
                    sessions.Remove(req.GetAttribute("session"));
                    return "";
                }
            }
            XmlDocument inv = new XmlDocument();
            inv.Load(inventory);
            XmlNodeList vms = inv.DocumentElement.SelectNodes("vm");
            StringBuilder sb = new StringBuilder();
            if (op == "FindAll" && arg(req, "type") == "HostSystem")
            {
                sb.Append(val("HostSystem", "ha-host"));
            }
            else if (op == "FindAll" && arg(req, "type") == "VirtualMachine")
            {
                // VM ids here are only positions in the inventory file, so removing a vm element
                // shifts the ids of the ones after it. On a real host, each VM keeps its own id.
                for (int i = 1; i <= vms.Count; i++) sb.Append(val("VirtualMachine", "vm-" + i));
            }
            else if (op == "RetrieveProperties")
            {
                string obj = req.GetAttribute("obj");
                int i;
                XmlElement e = obj == "ha-host" ? inv.DocumentElement
                    : obj.StartsWith("vm-") && int.TryParse(obj.Substring(3), out i) && i >= 1 && i <= vms.Count ? (XmlElement)vms[i - 1]
                    : null;
                if (e == null) throw new Exception("The object " + obj + " has already been deleted or has not been completely created.");
                foreach (XmlElement p in req.SelectNodes("arg[@name='path']"))
                {
                    if (!e.HasAttribute(p.InnerText)) throw new Exception("InvalidProperty: " + p.InnerText);
                    sb.Append(val(p.InnerText, e.GetAttribute(p.InnerText)));
                }
            }
            else
            {
                throw new Exception("Not supported: " + op);
            }
            return sb.ToString();
        }

        private static string arg(XmlElement req, string name)
        {
            XmlNode n = req.SelectSingleNode("arg[@name='" + name + "']");
            return n == null ? null : n.InnerText;
        }
    }
}
