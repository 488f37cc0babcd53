// Stand-in for the switch box and the smart meter gateway in front of it, written for this
// project. The box's four relays with their switch orders, and its inputs. Orders carry times
// that are evaluated at each request (no timers): a delayed order becomes active at its
// activation time and ends when its duration runs out; the active order of the highest priority
// (the latest of equal ones) gives the relay's state, and the relay profile's defaultState holds
// when none is active.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Xml.Linq;

namespace BoxStandIn
{
    public partial class Box
    {
        private class Order
        {
            public string Command;
            public int Priority;
            public DateTime Start;
            public DateTime? End;
            public long Seq;

            public DateTime Until { get { return this.End ?? DateTime.MaxValue; } }
        }

        private class Relay
        {
            public string Name;
            public List<Order> Orders = new List<Order>();
            public string Shown = "off";
        }

        private readonly List<Relay> relays = new[] { "relay_s1", "relay_s2", "relay_w1", "relay_w2" }
            .Select(n => new Relay { Name = n }).ToList();
        private DateTime lastRefresh = DateTime.UtcNow;
        private long nextSeq = 1;
        private readonly Random random = new Random();
        private double frequency = 50.0;
        // Nothing presses the test button or drives the remote input here; they read idle.
        private readonly bool buttonPressed = false, buttonShort = false, buttonLong = false, testMode = false;
        private readonly bool remoteInput = false, fuseTripped = false;

        private Order Actual(Relay r, DateTime t)
        {
            Order best = null;
            foreach (Order o in r.Orders.Where(o => o.Start <= t && o.Until > t))
            {
                if (best == null || Beats(o, best))
                    best = o;
            }
            if (best != null)
                return best;
            XElement profile = this.relayProfiles.FirstOrDefault(x => Id(x) == r.Name);
            string state = profile != null ? Child(profile, "defaultState") : null;
            return new Order { Command = state == "on" ? "on" : "off", Priority = 0, Start = this.bootTime };
        }

        private static bool Beats(Order a, Order b)
        {
            if (a.Priority != b.Priority)
                return a.Priority > b.Priority;
            if (a.Start != b.Start)
                return a.Start > b.Start;
            return a.Seq > b.Seq;
        }

        /// <summary>
        /// Logs each change of a relay's state at the time it happened since the last call, and
        /// drops orders that ended or that an active order outranks for all their remaining time.
        /// </summary>
        private void RefreshRelays()
        {
            DateTime now = DateTime.UtcNow;
            List<Tuple<DateTime, string, string>> changes = new List<Tuple<DateTime, string, string>>();
            foreach (Relay r in this.relays)
            {
                IEnumerable<DateTime> times = r.Orders.Select(o => o.Start).Concat(r.Orders.Where(o => o.End != null).Select(o => o.End.Value))
                    .Where(t => t > this.lastRefresh && t < now).Append(now).Distinct().OrderBy(t => t);
                foreach (DateTime t in times)
                {
                    string command = Actual(r, t).Command;
                    if (command != r.Shown)
                    {
                        changes.Add(Tuple.Create(t, r.Name, command == "on" ? "1" : "0"));
                        r.Shown = command;
                    }
                }
                List<Order> dead = r.Orders.Where(o => o.Until <= now
                    || r.Orders.Any(n => n != o && n.Start <= now && Beats(n, o) && n.Until >= o.Until)).ToList();
                foreach (Order o in dead)
                    r.Orders.Remove(o);
            }
            foreach (Tuple<DateTime, string, string> c in changes.OrderBy(c => c.Item1))
                Log("relays", c.Item2, c.Item3, c.Item1);
            this.lastRefresh = now;
        }

        private XElement SwitchState(Order o)
        {
            string start = BoxUtc(o.Start).ToString("yyyy-MM-ddTHH:mm:ss", IC) + "Z";
            // An order without end shows its activation time as endTime.
            string end = o.End != null ? BoxUtc(o.End.Value).ToString("yyyy-MM-ddTHH:mm:ss", IC) + "Z" : start;
            return E("relay-switchstate",
                E("relayCommand", o.Command),
                E("priority", o.Priority),
                E("activationTime", start),
                E("endTime", end),
                E("infinite", o.End == null ? "true" : "false"));
        }

        private XElement RelayStatusAll()
        {
            DateTime now = DateTime.UtcNow;
            return E("relay-status-all", this.relays.Select(r => E("relay-status",
                E("relayName", r.Name),
                E("actualState", SwitchState(Actual(r, now))),
                E("delayedStates", r.Orders.Where(o => o.Start > now).OrderBy(o => o.Start).Select(SwitchState)),
                E("activeStates", r.Orders.Where(o => o.Start <= now).OrderBy(o => o.Start).Select(SwitchState)))));
        }

        private static string[] Group(string name)
        {
            switch (name)
            {
                case "relay_s1":
                case "relay_s2":
                case "relay_w1":
                case "relay_w2": return new[] { name };
                case "power_s": return new[] { "relay_s1", "relay_s2" };
                case "power_w": return new[] { "relay_w1", "relay_w2" };
                case "power_4": return new[] { "relay_s1", "relay_s2", "relay_w1", "relay_w2" };
                default: return null;
            }
        }

        /// <summary>
        /// "10s", "5m", "2h", "1d" (any number of digits); empty gives the default.
        /// </summary>
        private static TimeSpan Span(string text, TimeSpan empty)
        {
            if (string.IsNullOrEmpty(text))
                return empty;
            Match m = Regex.Match(text, "^([0-9]+)([smhd])$");
            if (!m.Success)
                throw new BadRequestException("bad time span " + text);
            long n = long.Parse(m.Groups[1].Value);
            switch (m.Groups[2].Value)
            {
                case "m": return TimeSpan.FromMinutes(n);
                case "h": return TimeSpan.FromHours(n);
                case "d": return TimeSpan.FromDays(n);
                default: return TimeSpan.FromSeconds(n);
            }
        }

        /// <summary>
        /// One child per relay or power group, its fields as attributes (as UCSchaltbox sends
        /// them) or child elements: state on/off/discard or a power % (the group's first relays
        /// switch on in proportion), priority, duration (inf or a span) and activationDelay. The
        /// whole request is checked before any relay switches.
        /// </summary>
        private void SwitchAll(XElement all)
        {
            DateTime now = DateTime.UtcNow;
            List<Tuple<Relay, string, Order>> todo = new List<Tuple<Relay, string, Order>>();
            foreach (XElement x in all.Elements())
            {
                string name = x.Name.LocalName;
                string[] group = Group(name);
                if (group == null)
                    throw new BadRequestException("unknown relay " + name);
                string state = Field(x, "state");
                string prioText = Field(x, "priority");
                int priority = prioText == "" ? 1 : int.Parse(prioText);
                if (priority < 0 || priority > 255)
                    throw new BadRequestException("priority out of range: " + prioText);
                string durationText = Field(x, "duration");
                TimeSpan? duration = durationText == "" || durationText == "inf" ? (TimeSpan?)null : Span(durationText, TimeSpan.Zero);
                DateTime start = now + Span(Field(x, "activationDelay"), TimeSpan.Zero);
                DateTime? end = duration != null ? start + duration.Value : (DateTime?)null;
                int on;
                if (state == "on" || state == "off" || state == "discard")
                    on = -1;
                else if (!int.TryParse(state, out on) || on < 0 || on > 100)
                    throw new BadRequestException("bad state '" + state + "' for " + name);
                else
                    on = (int)Math.Round(on * group.Length / 100.0, MidpointRounding.AwayFromZero);
                for (int i = 0; i < group.Length; i++)
                {
                    string command = on < 0 ? state : (i < on ? "on" : "off");
                    todo.Add(Tuple.Create(this.relays.First(r => r.Name == group[i]), command,
                        new Order { Command = command, Priority = priority, Start = start, End = end }));
                }
            }
            foreach (Tuple<Relay, string, Order> t in todo)
            {
                if (t.Item2 == "discard")
                    t.Item1.Orders.RemoveAll(o => o.Priority <= t.Item3.Priority);
                else
                {
                    t.Item3.Seq = this.nextSeq++;
                    t.Item1.Orders.Add(t.Item3);
                }
            }
        }

        private static string Field(XElement x, string name)
        {
            XAttribute a = x.Attributes().FirstOrDefault(at => at.Name.LocalName == name);
            return (a != null ? a.Value : Child(x, name) ?? "").Trim();
        }

        // ---- inputs

        private Reply Inputs(string method)
        {
            DateTime now = DateTime.UtcNow;
            XElement x;
            switch (method)
            {
                case "":
                    return Ok(E("relays", this.relays.Select(r => E(r.Name, Actual(r, now).Command))));
                case "testbutton":
                    x = E("testbutton", E("pressed", Bool(this.buttonPressed)), E("short", Bool(this.buttonShort)),
                        E("long", Bool(this.buttonLong)), E("test", Bool(this.testMode)));
                    break;
                case "rm1":
                    x = E("rm1", E("rm1", this.remoteInput ? "1" : "0"));
                    break;
                case "magsensor":
                    x = E("magsensor", E("bx", Noise(19.6, 0.4)), E("by", Noise(-2.1, 0.4)), E("bz", Noise(44.3, 0.4)),
                        E("temp", Noise(31.5, 0.5)), E("fusetripped", Bool(this.fuseTripped)));
                    break;
                case "frequency":
                    this.frequency = Math.Max(49.9, Math.Min(50.1, this.frequency + (this.random.NextDouble() - 0.5) * 0.04));
                    x = E("frequency", E("frequency", this.frequency.ToString("0.000", IC)));
                    break;
                default:
                    return Error(501, "input " + method + " is not implemented");
            }
            // Each reading goes into the log, booleans as 1 or 0.
            foreach (XElement v in x.Elements())
                Log("inputs", v.Name.LocalName, v.Value == "true" ? "1" : v.Value == "false" ? "0" : v.Value);
            return Ok(x);
        }

        private string Noise(double center, double range)
        {
            return (center + (this.random.NextDouble() - 0.5) * 2 * range).ToString("0.0", IC);
        }

        private static string Bool(bool b)
        {
            return b ? "true" : "false";
        }
    }
}
