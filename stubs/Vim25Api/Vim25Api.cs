/*
 * STAND-IN for VMware's Vim25Api SDK proxy, which no package registry serves. It holds only what
 * VmwareManageService calls: ManagedObjectReference and a VimService that logs in, finds a host's
 * objects and reads their properties. Each call is sent as a small XML request over HTTP to
 * http://HOST:PORT/sdk (stubs/EsxHost answers it) and its result is built from the answer.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Xml;

namespace Vim25Api
{
    /// <summary>
    /// Names one object on the host: its type (HostSystem, VirtualMachine) and its id there.
    /// </summary>
    public class ManagedObjectReference
    {
        public string type;
        public string Value;
    }

    /// <summary>
    /// An error the host answered with, such as a refused login.
    /// </summary>
    public class VimFault : Exception
    {
        public VimFault(string message) : base(message) { }
    }

    public class VimService
    {
        public string Url;
        private string session;

        public void Login(string userName, string password)
        {
            session = call("Login", null, "userName", userName, "password", password)[0].Value;
        }

        public void Logout()
        {
            call("Logout", null);
            session = null;
        }

        /// <summary>
        /// Every object of the given type on the host, in the host's order.
        /// </summary>
        public ManagedObjectReference[] FindAll(string type)
        {
            List<KeyValuePair<string, string>> found = call("FindAll", null, "type", type);
            ManagedObjectReference[] result = new ManagedObjectReference[found.Count];
            for (int i = 0; i < found.Count; i++)
            {
                result[i] = new ManagedObjectReference();
                result[i].type = found[i].Key;
                result[i].Value = found[i].Value;
            }
            return result;
        }

        public Dictionary<string, string> RetrieveProperties(ManagedObjectReference obj, params string[] paths)
        {
            string[] args = new string[paths.Length * 2];
            for (int i = 0; i < paths.Length; i++)
            {
                args[2 * i] = "path";
                args[2 * i + 1] = paths[i];
            }
            Dictionary<string, string> result = new Dictionary<string, string>();
            foreach (KeyValuePair<string, string> p in call("RetrieveProperties", obj, args))
            {
                result[p.Key] = p.Value;
            }
            return result;
        }

        private List<KeyValuePair<string, string>> call(string op, ManagedObjectReference obj, params string[] args)
        {
            XmlDocument doc = new XmlDocument();
            XmlElement req = doc.CreateElement("request");
            req.SetAttribute("op", op);
            if (session != null) req.SetAttribute("session", session);
            if (obj != null) req.SetAttribute("obj", obj.Value);
            for (int i = 0; i < args.Length; i += 2)
            {
                XmlElement arg = doc.CreateElement("arg");
                arg.SetAttribute("name", args[i]);
                arg.InnerText = args[i + 1];
                req.AppendChild(arg);
            }
            doc.AppendChild(req);

            HttpWebRequest web = (HttpWebRequest)WebRequest.Create(Url);
            web.Method = "POST";
            web.ContentType = "text/xml; charset=utf-8";
            web.Timeout = 10000;
            using (Stream s = web.GetRequestStream()) doc.Save(s);

            XmlDocument answer = new XmlDocument();
            try
            {
                using (WebResponse res = web.GetResponse())
                using (Stream s = res.GetResponseStream()) answer.Load(s);
            }
            catch (WebException e)
            {
                if (e.Response == null) throw;
                using (Stream s = e.Response.GetResponseStream()) answer.Load(s);
            }
            if (answer.DocumentElement.Name == "fault")
            {
                throw new VimFault(answer.DocumentElement.InnerText);
            }
            List<KeyValuePair<string, string>> result = new List<KeyValuePair<string, string>>();
            foreach (XmlElement val in answer.DocumentElement.SelectNodes("val"))
            {
                result.Add(new KeyValuePair<string, string>(val.GetAttribute("name"), val.InnerText));
            }
            return result;
        }
    }
}
