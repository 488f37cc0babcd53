// Stand-in for the switch box and the smart meter gateway in front of it, written for this
// project. The box's state in memory (clock, relay profiles, switch tables, users, roles, network
// profile, log) and the routing of the tool's requests (paths after /lsg/hgp) to it. A restart
// resets the state.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Xml;
using System.Xml.Linq;

namespace BoxStandIn
{
    public class Reply
    {
        public int Code;
        public string Body;

        public Reply(int code, string body)
        {
            this.Code = code;
            this.Body = body;
        }
    }

    /// <summary>
    /// A request the box can't read; answered with 400 and the message as description.
    /// </summary>
    public class BadRequestException : Exception
    {
        public BadRequestException(string message) : base(message)
        {
        }
    }

    public partial class Box
    {
        // The device's own identity: device-id-hex is the LOGIN default, and device-id is its
        // EDNT form (0E444E54 = "EDNT", 0x00E5FC0A = 15072266).
        public const string DeviceIdHex = "0E444E540000E5FC0A";
        private const string DeviceId = "EDNT0015072266";
        private static readonly XNamespace NS = "urn:schema-smgw:hgp-3-0";
        private static readonly CultureInfo IC = CultureInfo.InvariantCulture;

        private readonly string user;
        private readonly string password;
        private TimeSpan clockOffset = TimeSpan.Zero;
        private DateTime bootTime = DateTime.UtcNow;
        private int bootCount = 1;
        private string lastUpdate = "none";
        private readonly List<XElement> relayProfiles = new List<XElement>();
        private readonly List<XElement> switchTables = new List<XElement>();
        private readonly List<XElement> users = new List<XElement>();
        private readonly List<XElement> roles = new List<XElement>();
        private XElement network;
        private readonly List<XElement> log = new List<XElement>();
        private int nextLogId = 1;

        public Box(string user, string password)
        {
            this.user = user;
            this.password = password;
            foreach (Relay r in this.relays)
            {
                this.relayProfiles.Add(E("relay-profile", new XAttribute("id", r.Name), new XAttribute("rev", "1"),
                    E("description", "relay " + r.Name.Substring(6).ToUpperInvariant()),
                    E("relayName", r.Name),
                    E("defaultState", "off")));
            }
            this.roles.Add(E("rolemanagement", new XAttribute("rev", "1"), new XAttribute("id", "operator"),
                E("description", "LSG ROLE Profile"),
                E("role-profile", new XAttribute("rev", "1"),
                    E("role-name", "operator"),
                    E("priority", "1"),
                    E("system-defined", "true"),
                    Rights(true, true, true))));
            this.users.Add(E("usermanagement", new XAttribute("rev", "1"), new XAttribute("id", "operator"),
                E("description", "LSG USER Profile"),
                E("user-profile", new XAttribute("rev", "1"),
                    E("user-name", "operator"),
                    E("full-user-name", "Operator"),
                    E("company-name", "Grid operator"),
                    E("system-defined", "true"),
                    E("role-name", "operator"),
                    E("password", "operator1"),
                    Rights(true, true, false))));
            this.network = E("network-profile", new XAttribute("rev", "1"), new XAttribute("id", "han-cls"),
                E("description", "HAN-CLS interface"),
                E("mode", "BONJOUR"),
                E("ip4", "192.168.168.168"),
                E("netmask", "255.255.255.0"),
                E("gateway", "192.168.168.1"),
                E("dnsserver", "192.168.168.1"));
        }

        private static XElement Rights(bool switchAllowed, bool statusAllowed, bool configAllowed)
        {
            return E("user-right-set",
                Right("Relay_Switch_Allowed", switchAllowed),
                Right("Relay_GetStatus_Allowed", statusAllowed),
                Right("Relay_SetConfig_Allowed", configAllowed));
        }

        private static XElement Right(string name, bool granted)
        {
            return E("user-right", new XAttribute("granted", granted ? "true" : "false"), new XAttribute("exclusive", "false"), name);
        }

        // ---- request routing

        public Reply Handle(string method, string target, byte[] body)
        {
            lock (this)
            {
                try
                {
                    return Route(method, target, body);
                }
                catch (Exception ex) when (ex is BadRequestException || ex is XmlException || ex is FormatException
                                           || ex is OverflowException || ex is ArgumentException)
                {
                    return Error(400, ex.Message);
                }
                catch (Exception ex)
                {
                    Console.Error.WriteLine(ex);
                    return Error(500, ex.Message);
                }
            }
        }

        private Reply Route(string method, string target, byte[] body)
        {
            int q = target.IndexOf('?');
            string path = Uri.UnescapeDataString(q < 0 ? target : target.Substring(0, q));
            Dictionary<string, string> query = ParseQuery(q < 0 ? "" : target.Substring(q + 1));
            if (path != "/lsg/hgp" && !path.StartsWith("/lsg/hgp/"))
                return Error(404, "unknown path " + path);
            if (Arg(query, "user") != this.user || Arg(query, "password") != this.password)
                return Error(401, "wrong user or password");
            RefreshRelays();

            string rest = path.Substring("/lsg/hgp".Length);
            string m = Arg(query, "method");
            if (rest == "/system")
            {
                if (method == "GET" && m == "update")
                    return Ok(UpdateStatus());
                if (method == "POST" && m == "update")
                    return Update(query, body);
                if (method == "GET" && m == "status")
                    return Ok(Arg(query, "scope") == "selftest-runtime" ? Selftest() : Status());
                if (method == "GET" && m == "reboot")
                {
                    Reboot();
                    return Ok(E("reboot", "ok"));
                }
            }
            else if (rest == "/cls" && m == "time")
            {
                if (method == "GET")
                    return Ok(Time());
                if (method == "POST")
                    return SetTime(Read(body, "time"));
            }
            else if (rest == "/cls/relays" && m != "")
            {
                if (method == "GET" && m == "relay-status-all")
                    return Ok(RelayStatusAll());
                if (method == "POST" && m == "relay-switch-all")
                {
                    SwitchAll(Read(body, "relay-switch-all"));
                    RefreshRelays();
                    return Ok(RelayStatusAll());
                }
            }
            else if (rest == "/cls/relays/")
            {
                if (method == "GET")
                    return Ok(new[] { Reflection("swt"), Reflection("relay-switch-all") }.Concat(this.relayProfiles.Select(x => Reflection(Id(x)))));
            }
            else if (rest == "/cls/relays/swt" || rest.StartsWith("/cls/relays/swt/"))
                return Resource(this.switchTables, "switchtable", rest.Substring(Math.Min(rest.Length, 16)), method, body, true, false);
            else if (rest.StartsWith("/cls/relays/") && rest != "/cls/relays/relay-switch-all")
                return Resource(this.relayProfiles, "relay-profile", rest.Substring(12), method, body, false, false);
            else if (rest.StartsWith("/cls/lsguser/"))
                return Resource(this.users, "usermanagement", rest.Substring(13), method, body, true, true);
            else if (rest.StartsWith("/cls/lsgrole/"))
                return Resource(this.roles, "rolemanagement", rest.Substring(13), method, body, true, true);
            else if (rest.StartsWith("/network/"))
            {
                if (rest != "/network/han-cls")
                    return Error(404, "no network profile " + rest.Substring(9));
                if (method == "GET")
                    return Ok(new XElement(this.network));
                if (method == "POST")
                    return SetNetwork(Read(body, "network-profile"));
            }
            else if (rest == "/cls/inputs")
            {
                if (method == "GET")
                    return Inputs(m);
            }
            else if (rest == "/log" && m == "read")
            {
                if (method == "GET")
                    return ReadLog(query);
            }
            else
                return Error(404, "unknown path " + path);
            return Error(501, method + " " + path + (m != "" ? "?method=" + m : "") + " is not implemented");
        }

        private static Dictionary<string, string> ParseQuery(string query)
        {
            Dictionary<string, string> d = new Dictionary<string, string>();
            foreach (string part in query.Split('&'))
            {
                int eq = part.IndexOf('=');
                if (eq <= 0)
                    continue;
                string key = Uri.UnescapeDataString(part.Substring(0, eq));
                if (!d.ContainsKey(key))
                    d[key] = Uri.UnescapeDataString(part.Substring(eq + 1));
            }
            return d;
        }

        private static string Arg(Dictionary<string, string> query, string key)
        {
            string v;
            return query.TryGetValue(key, out v) ? v : "";
        }

        // ---- XML helpers

        private static XElement E(string name, params object[] content)
        {
            return new XElement(NS + name, content);
        }

        private static XElement Reflection(string id)
        {
            return E("reflection", new XAttribute("id", id));
        }

        private static string Id(XElement x)
        {
            return (string)x.Attribute("id") ?? "";
        }

        private static string Envelope(object content)
        {
            XElement envelope = new XElement(NS + "envelope-lsg-out", content);
            // An empty list still gets an end tag: <envelope-lsg-out ...></envelope-lsg-out>.
            if (envelope.IsEmpty)
                envelope.Value = "";
            return "<?xml version=\"1.0\" encoding=\"UTF-8\"?>" + envelope.ToString(SaveOptions.DisableFormatting);
        }

        private static Reply Ok(object content)
        {
            return new Reply(200, Envelope(content));
        }

        public static Reply Error(int code, string description)
        {
            return new Reply(code, Envelope(E("error", E("description", description))));
        }

        /// <summary>
        /// The first element of that local name in the body (the tool sends hgp-2-0 and hgp-3-0),
        /// copied into hgp-3-0 without whitespace between elements and with leaf texts trimmed.
        /// </summary>
        private static XElement Read(byte[] body, string name)
        {
            string text = Encoding.UTF8.GetString(body).TrimStart('\uFEFF');
            if (text.Trim() == "")
                throw new BadRequestException("empty body, <" + name + "> expected");
            XElement x = XDocument.Parse(text).Descendants().FirstOrDefault(e => e.Name.LocalName == name);
            if (x == null)
                throw new BadRequestException("no <" + name + "> in the body");
            return Normalize(x);
        }

        private static XElement Normalize(XElement e)
        {
            XElement n = new XElement(NS + e.Name.LocalName,
                e.Attributes().Where(a => !a.IsNamespaceDeclaration).Select(a => new XAttribute(a.Name.LocalName, a.Value)));
            if (e.HasElements)
                n.Add(e.Elements().Select(Normalize));
            else
                n.Value = e.Value.Trim();
            return n;
        }

        private static string Child(XElement x, string name)
        {
            XElement c = x.Elements().FirstOrDefault(e => e.Name.LocalName == name);
            return c != null ? c.Value : null;
        }

        // ---- clock and log

        private DateTime BoxUtc(DateTime realUtc)
        {
            return realUtc + this.clockOffset;
        }

        private DateTime BoxLocal(DateTime realUtc)
        {
            return TimeZoneInfo.ConvertTimeFromUtc(BoxUtc(realUtc), TimeZoneInfo.Local);
        }

        private void Log(string domain, string name, string value, DateTime? realUtc = null)
        {
            this.log.Add(E("log-entry", new XAttribute("id", this.nextLogId++),
                E("time", BoxLocal(realUtc ?? DateTime.UtcNow).ToString("yyyy-MM-ddTHH:mm:ss", IC)),
                E("domain", domain),
                E("name", name),
                E("value", value)));
        }

        private Reply ReadLog(Dictionary<string, string> query)
        {
            IEnumerable<XElement> entries = this.log;
            int n;
            if (int.TryParse(Arg(query, "count"), out n))
                entries = this.log.Skip(Math.Max(0, this.log.Count - n));
            else if (int.TryParse(Arg(query, "id"), out n))
                entries = this.log.Where(e => (int)e.Attribute("id") >= n);
            return Ok(E("log", entries.Select(e => new XElement(e))));
        }

        private XElement Time()
        {
            DateTime now = DateTime.UtcNow;
            return E("time", new XAttribute("rev", "1"),
                E("utc", BoxUtc(now).ToString("yyyy-MM-ddTHH:mm:ss", IC) + "Z"),
                E("local", BoxLocal(now).ToString("yyyy-MM-ddTHH:mm:ss", IC)));
        }

        /// <summary>
        /// The local time sets the clock (the SET TIME dialog edits only that one); without it
        /// the utc time does.
        /// </summary>
        private Reply SetTime(XElement time)
        {
            string local = Child(time, "local");
            string utc = Child(time, "utc");
            DateTime boxUtc;
            if (!string.IsNullOrEmpty(local))
                boxUtc = TimeZoneInfo.ConvertTimeToUtc(DateTime.SpecifyKind(DateTime.Parse(local, IC), DateTimeKind.Unspecified), TimeZoneInfo.Local);
            else if (!string.IsNullOrEmpty(utc))
                boxUtc = DateTime.Parse(utc, IC, DateTimeStyles.AdjustToUniversal | DateTimeStyles.AssumeUniversal);
            else
                throw new BadRequestException("<time> needs <local> or <utc>");
            this.clockOffset = boxUtc - DateTime.UtcNow;
            XElement now = Time();
            Log("system", "time", Child(now, "local"));
            return Ok(now);
        }

        // ---- system

        private XElement UpdateStatus()
        {
            return E("update-status",
                E("hw-id", "LSG-HW-2.1"),
                E("serial-number", "1SB0015072266"),
                E("device-id", DeviceId),
                E("device-id-hex", DeviceIdHex),
                E("kernel", "4.19.94"),
                E("os", "2.4.1"),
                E("smgw", "3.2.0"),
                E("han-protocol", "hgp-3-0"),
                E("wan-protocol", "1.1"),
                E("xsd", "3.0"),
                E("openssl", "1.1.1w"));
        }

        private XElement Status()
        {
            DateTime now = DateTime.UtcNow;
            return E("status",
                E("system.devid", DeviceId),
                E("system.local-time", BoxLocal(now).ToString("yyyy-MM-ddTHH:mm:ss.fff", IC)),
                E("system.utc-time", BoxUtc(now).ToString("yyyy-MM-ddTHH:mm:ss.fff", IC) + "Z"),
                E("system.uptime", ((long)(now - this.bootTime).TotalSeconds).ToString(IC)),
                E("system.boot-count", this.bootCount),
                E("system.last-update", this.lastUpdate),
                this.relays.Select(r => E("relays." + r.Name, Actual(r, now).Command)),
                E("log.entries", this.log.Count),
                E("cls.switchtables", this.switchTables.Count),
                E("cls.users", this.users.Count),
                E("cls.roles", this.roles.Count));
        }

        private XElement Selftest()
        {
            DateTime now = DateTime.UtcNow;
            Log("system", "selftest", "ok");
            return E("status",
                E("scm.selftest", "ok"),
                E("scm.selftest-time", BoxLocal(now).ToString("yyyy-MM-ddTHH:mm:ss", IC)),
                E("scm.relays", this.relays.Count),
                E("scm.inputs", "ok"));
        }

        private void Reboot()
        {
            this.bootTime = DateTime.UtcNow;
            this.bootCount++;
            Log("system", "reboot", this.bootCount.ToString(IC));
        }

        private Reply Update(Dictionary<string, string> query, byte[] body)
        {
            if (body.Length == 0)
                throw new BadRequestException("no update file in the body");
            string name = Arg(query, "filename");
            this.lastUpdate = (name != "" ? name : "unnamed") + " (" + body.Length + " bytes)";
            Log("system", "update", name);
            if (Arg(query, "reboot") == "true")
                Reboot();
            return Ok(E("update", E("filename", name), E("size", body.Length), E("reboot", Arg(query, "reboot") == "true" ? "true" : "false")));
        }

        // ---- profiles, switch tables, users, roles, network

        /// <summary>
        /// List (empty id), GET, POST and DELETE of one kind of element kept by its id. A POST
        /// stores the element under its id attribute, or the id of the path when it has none; when
        /// that differs from the path's id, the entry of the path's id is renamed.
        /// </summary>
        private Reply Resource(List<XElement> list, string name, string id, string method, byte[] body, bool deletable, bool keepOne)
        {
            if (id == "")
            {
                if (method == "GET")
                    return Ok(list.Select(x => Reflection(Id(x))));
                return Error(501, method + " of the " + name + " list is not implemented");
            }
            XElement item = list.FirstOrDefault(x => Id(x) == id);
            if (method == "GET")
                return item != null ? Ok(new XElement(item)) : Error(404, "no " + name + " " + id);
            if (method == "POST")
            {
                XElement x = Read(body, name);
                string key = Id(x) != "" ? Id(x) : id;
                if (key == "swt" || key == "relay-switch-all")
                    throw new BadRequestException(key + " can't be used as id");
                x.SetAttributeValue("id", key);
                if (key != id && item != null)
                    list.Remove(item);
                int i = list.FindIndex(e => Id(e) == key);
                if (i >= 0)
                    list[i] = x;
                else
                    list.Add(x);
                Log(name, key, "set");
                return new Reply(i >= 0 ? 200 : 201, Envelope(new XElement(x)));
            }
            if (method == "DELETE" && deletable)
            {
                if (item == null)
                    return Error(404, "no " + name + " " + id);
                if (keepOne && list.Count == 1)
                    return Error(409, "the last " + name + " can't be deleted");
                list.Remove(item);
                Log(name, id, "deleted");
                return Ok(item);
            }
            return Error(501, method + " of " + name + " is not implemented");
        }

        private Reply SetNetwork(XElement x)
        {
            string mode = (Child(x, "mode") ?? "").ToUpperInvariant();
            if (mode != "BONJOUR" && mode != "FIXEDIP")
                throw new BadRequestException("mode must be BONJOUR or FIXEDIP");
            if (x.Elements().Count(e => e.Name.LocalName == "dnsserver") > 2)
                throw new BadRequestException("at most two dnsserver");
            x.Elements().First(e => e.Name.LocalName == "mode").Value = mode;
            x.SetAttributeValue("id", "han-cls");
            if (x.Attribute("rev") == null || x.Attribute("rev").Value == "")
                x.SetAttributeValue("rev", "1");
            this.network = x;
            Log("network-profile", "han-cls", mode);
            return Ok(new XElement(x));
        }
    }
}
