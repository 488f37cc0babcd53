/*
 * Builds text request lines for a device and tracks one request from sending to its reply. Begin
 * copies its arguments into public fields, disables the main menu, calls the OnRequest hook, and
 * maps the Command to a verb, path, method and filter. CreateRequest turns these into a single
 * string, which main.SendRequest sends together with Content. End is the other half: it re-enables
 * the menu, shows a status, and calls OnTimeout, OnSuccess or OnFailed. IsStatusOK and
 * ExtractDictionary read the reply code and content that main.tlsMgr holds, so they only mean
 * something after a reply has arrived.
 */
using LibTLS;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace ObdeVik
{
    /// <summary>
    /// Each instance keeps one request's parameters in public fields. Each Begin overwrites them,
    /// so a subclass that reads them in a callback sees the values of the latest Begin.
    /// </summary>
    public abstract class Request
    {
        #region ENUM

        /// <summary>
        /// Begin has no case for UNDEFINED, so that value sends an empty request string. SETRELAY1
        /// to SETRELAY4 and SETRELAYALL build the same request and differ only in RequestId.
        /// </summary>
        public enum Command
        {
            UNDEFINED,
            GETSYSTEMCORE,
            GETSYSTEMSTATI,
            REBOOT,
            SELFTEST,
            UPDATEFIRMWARE,
            SETTIME,
            GETRELAYSTATUSALL,
            SETRELAY1,
            SETRELAY2,
            SETRELAY3,
            SETRELAY4,
            SETRELAYALL,
            GETRELAYPROFILES,
            GETRELAYPROFILE,
            SETRELAYPROFILE,
            GETROLES,
            GETROLE,
            SETROLE,
            DELETEROLE,
            GETUSERS,
            GETUSER,
            SETUSER,
            DELETEUSER,
            GETLOGBYID,
            GETLOGBYCOUNT,
            GETTIME,
            GETINPUT,
            GETINPUTTESTBUTTON,
            GETINPUTREMOTE,
            GETINPUTMAGSENSOR,
            GETINPUTFREQUENCY,
            GETSWTPROFILE,
            GETSWTPROFILES,
            SETSWTPROFILE,
            DELETESWTPROFILE,
            GETNETPROFILE,
            SETNETPROFILE
        }

        /// <summary>
        /// The verb that starts the request string, followed by a space.
        /// </summary>
        public enum eType
        {
            GET,
            POST,
            DELETE
        }
        /// <summary>
        /// The base path. EMPTY adds nothing, so any subject follows the verb directly, starting
        /// with "/".
        /// </summary>
        public enum ePath
        {
            EMPTY,
            LSGUSER,
            LSGRELAYS,
            LSGSYSTEM,
            LSGROLE,
            LSGCLS,
            LSGLOG,
            LSGINPUTS,
            LSGSWT,
            LSGNET
        }
        /// <summary>
        /// Becomes the "?method=" part of the query. EMPTY adds only a bare "?", so the parameters
        /// that follow still start a query.
        /// </summary>
        public enum eMethod
        {
            EMPTY,
            RELAYSWITCHALL,
            RELAYSTATUSALL,
            TIME,
            STATUS,
            UPDATE,
            REBOOT,
            READ,
            TESTBUTTON,
            REMOTE,
            MAGSENSOR,
            FREQUENCY
        }
        /// <summary>
        /// Names the query key written before the filter value. With EMPTY the value is appended
        /// with no key in front of it.
        /// </summary>
        public enum eFilter
        {
            EMPTY,
            SCOPE,
            ID,
            INTERFACE,
            COUNT
        }

        #endregion

        //Constants

        private const int MAX_RETRIES = 1;

        //Members

        public Command RequestId = Command.UNDEFINED;
        /// <summary>
        /// Sent as the second argument of SendRequest. CreateRequest also reads this field: a value
        /// starting with "FILE:" adds filename and reboot parameters to the request line.
        /// </summary>
        public string Content = "";
        public string Subject = "";
        public string Filter = "";
        /// <summary>
        /// The last request string Begin built. It stays set after the send.
        /// </summary>
        public string RequestStr = "";

        /// <summary>
        /// Begin never resets this counter, so a fresh Begin does not restore retries that an
        /// earlier Retry used up.
        /// </summary>
        private int m_RetryCount = MAX_RETRIES;
        /// <summary>
        /// The owning form. Every member besides the constructor dereferences it for the menu,
        /// sending, status text, reply data, settings and password.
        /// </summary>
        private FMain main;

        //Abstract

        public abstract void OnRequest();
        /// <summary>
        /// Called by End when the reply code passes IsStatusOK.
        /// </summary>
        public abstract void OnSuccess();
        /// <summary>
        /// Called by End(true). In that case the reply code is not checked.
        /// </summary>
        public abstract void OnTimeout();
        /// <summary>
        /// Called by End when there was no timeout and the code is not one of the accepted ones.
        /// </summary>
        public abstract void OnFailed();

        //Functions

        public Request(FMain _main)
        {
            // The reference is stored unchecked, so a null form fails only later, in Begin or End.
            this.main = _main;
        }
        /// <summary>
        /// The fields are set first because the switch below reads Subject and Filter, and
        /// CreateRequest reads Content.
        /// </summary>
        public void Begin(Command _requestId, string _content = "",string _subject = "", string _filter = "")
        {
            RequestId = _requestId;
            Content = _content;
            Subject = _subject;
            Filter = _filter;

            // Stays disabled until End runs.
            main.MenuLeiste.Enabled = false;
            // Runs before the request is built, so any change OnRequest makes to Subject, Filter
            // or Content goes into the string that is sent.
            OnRequest();

            // Stays empty for any command with no case below.
            string str = "";
            switch(RequestId)
            {
                // Example: with Subject "" and Filter "5", this builds "GET
                // /lsg/hgp/log?method=read&id=5&user=…&password=…".
                case Command.GETLOGBYID: str += CreateRequest(eType.GET, ePath.LSGLOG, eMethod.READ, Subject, Filter, eFilter.ID, false); break;
                case Command.GETLOGBYCOUNT: str += CreateRequest(eType.GET, ePath.LSGLOG, eMethod.READ, Subject, Filter, eFilter.COUNT, false); break;

                case Command.GETSYSTEMCORE: str += CreateRequest(eType.GET, ePath.LSGSYSTEM, eMethod.UPDATE, Subject, Filter, eFilter.EMPTY, false); break;
                case Command.GETSYSTEMSTATI: str += CreateRequest(eType.GET, ePath.LSGSYSTEM, eMethod.STATUS, Subject, Filter, eFilter.EMPTY, false); break;
                case Command.REBOOT: str += CreateRequest(eType.GET, ePath.LSGSYSTEM, eMethod.REBOOT, Subject, Filter, eFilter.EMPTY, false); break;
                case Command.UPDATEFIRMWARE: str += CreateRequest(eType.POST, ePath.LSGSYSTEM, eMethod.UPDATE, Subject, Filter, eFilter.EMPTY, false); break;
                // Ignores the Filter field and always sends scope=selftest-runtime.
                case Command.SELFTEST: str += CreateRequest(eType.GET, ePath.LSGSYSTEM, eMethod.STATUS, Subject, "selftest-runtime", eFilter.SCOPE, false); break;
                case Command.SETTIME: str += CreateRequest(eType.POST, ePath.LSGCLS, eMethod.TIME, Subject, Filter, eFilter.EMPTY, false); break;
                case Command.GETTIME: str += CreateRequest(eType.GET, ePath.LSGCLS, eMethod.TIME, Subject, Filter, eFilter.EMPTY, false); break;

                case Command.GETRELAYSTATUSALL: str += CreateRequest(eType.GET, ePath.LSGRELAYS, eMethod.RELAYSTATUSALL, Subject, Filter, eFilter.EMPTY, false); break;
                case Command.SETRELAY1:
                case Command.SETRELAY2:
                case Command.SETRELAY3:
                case Command.SETRELAY4:
                case Command.SETRELAYALL: str += CreateRequest(eType.POST, ePath.LSGRELAYS, eMethod.RELAYSWITCHALL, Subject, Filter, eFilter.EMPTY, false); break;
                // The reflection flag adds a trailing "/". For GETUSERS with empty subject and
                // filter, CreateRequest builds "GET /lsg/hgp/cls/lsguser/?user=…&password=…" with
                // no "&" after the "?".
                case Command.GETRELAYPROFILES: str += CreateRequest(eType.GET, ePath.LSGRELAYS, eMethod.EMPTY, Subject, Filter, eFilter.EMPTY, true); break;
                case Command.GETRELAYPROFILE: str += CreateRequest(eType.GET, ePath.LSGRELAYS, eMethod.EMPTY, Subject, Filter, eFilter.EMPTY, false); break;
                case Command.SETRELAYPROFILE: str += CreateRequest(eType.POST, ePath.LSGRELAYS, eMethod.EMPTY, Subject, Filter, eFilter.EMPTY, false); break;

                case Command.GETUSERS: str += CreateRequest(eType.GET, ePath.LSGUSER, eMethod.EMPTY, Subject, Filter, eFilter.EMPTY, true); break;
                case Command.GETUSER: str += CreateRequest(eType.GET, ePath.LSGUSER, eMethod.EMPTY, Subject, Filter, eFilter.EMPTY, false); break;
                case Command.SETUSER: str += CreateRequest(eType.POST, ePath.LSGUSER, eMethod.EMPTY, Subject, Filter, eFilter.EMPTY, false); break;
                case Command.DELETEUSER: str += CreateRequest(eType.DELETE, ePath.LSGUSER, eMethod.EMPTY, Subject, Filter, eFilter.EMPTY, false); break;

                case Command.GETROLES: str += CreateRequest(eType.GET, ePath.LSGROLE, eMethod.EMPTY, Subject, Filter, eFilter.EMPTY, true); break;
                case Command.GETROLE: str += CreateRequest(eType.GET, ePath.LSGROLE, eMethod.EMPTY, Subject, Filter, eFilter.EMPTY, false); break;
                case Command.SETROLE: str += CreateRequest(eType.POST, ePath.LSGROLE, eMethod.EMPTY, Subject, Filter, eFilter.EMPTY, false); break;
                case Command.DELETEROLE: str += CreateRequest(eType.DELETE, ePath.LSGROLE, eMethod.EMPTY, Subject, Filter, eFilter.EMPTY, false); break;

                case Command.GETINPUT: str += CreateRequest(eType.GET, ePath.LSGINPUTS, eMethod.EMPTY, Subject, Filter, eFilter.EMPTY, false); break;
                case Command.GETINPUTTESTBUTTON: str += CreateRequest(eType.GET, ePath.LSGINPUTS, eMethod.TESTBUTTON, Subject, Filter, eFilter.EMPTY, false); break;
                case Command.GETINPUTREMOTE: str += CreateRequest(eType.GET, ePath.LSGINPUTS, eMethod.REMOTE, Subject, Filter, eFilter.EMPTY, false); break;
                case Command.GETINPUTMAGSENSOR: str += CreateRequest(eType.GET, ePath.LSGINPUTS, eMethod.MAGSENSOR, Subject, Filter, eFilter.EMPTY, false); break;
                case Command.GETINPUTFREQUENCY: str += CreateRequest(eType.GET, ePath.LSGINPUTS, eMethod.FREQUENCY, Subject, Filter, eFilter.EMPTY, false); break;

                case Command.GETSWTPROFILE: str += CreateRequest(eType.GET, ePath.LSGSWT, eMethod.EMPTY, Subject, Filter, eFilter.EMPTY, false); break;
                case Command.GETSWTPROFILES: str += CreateRequest(eType.GET, ePath.LSGSWT, eMethod.EMPTY, Subject, Filter, eFilter.EMPTY, true); break;
                case Command.SETSWTPROFILE: str += CreateRequest(eType.POST, ePath.LSGSWT, eMethod.EMPTY, Subject, Filter, eFilter.EMPTY, false); break;
                case Command.DELETESWTPROFILE: str += CreateRequest(eType.DELETE, ePath.LSGSWT, eMethod.EMPTY, Subject, Filter, eFilter.EMPTY, false); break;

                case Command.GETNETPROFILE: str += CreateRequest(eType.GET, ePath.LSGNET, eMethod.EMPTY, Subject, Filter, eFilter.EMPTY, false); break;
                case Command.SETNETPROFILE: str += CreateRequest(eType.POST, ePath.LSGNET, eMethod.EMPTY, Subject, Filter, eFilter.EMPTY, false); break;
            }

            // Stored before sending, so RequestStr holds the request even if SendRequest throws.
            RequestStr = str;
            // Content travels separately from the request line.
            main.SendRequest(str, Content);
        }
        /// <summary>
        /// While the counter is above zero, a call resends the request and counts down. With the
        /// counter at zero, a call only refills it to MAX_RETRIES and sends nothing, so a request
        /// is resent at most MAX_RETRIES times in a row.
        /// </summary>
        public void Retry()
        {
            if (m_RetryCount > 0)
            {
                m_RetryCount--;
                // The resend keeps the filter, so GETLOGBYID and GETLOGBYCOUNT go out again with
                // their id or count.
                Begin(RequestId, Content, Subject, Filter);
            }
            else
            {
                m_RetryCount = MAX_RETRIES;
            }
        }
        /// <summary>
        /// A timeout takes precedence over any reply code that tlsMgr may still hold.
        /// </summary>
        public void End(bool timeout = false)
        {
            // Re-enabled before the callbacks, so that a request they chain keeps it disabled.
            main.MenuLeiste.Enabled = true;
            if (timeout)
            {
                main.Status("timeout");
                OnTimeout();
            }
            else
            {
                // Decides success only from the code that tlsMgr holds at this moment.
                if(this.IsStatusOK)
                {
                    // The status line shows the raw code, such as "OK 201".
                    main.Status("OK " + main.tlsMgr.InCode);
                    OnSuccess();
                }
                else
                {
                    main.Status("NOK " + main.tlsMgr.InCode);
                    OnFailed();
                }
            }
        }
        /// <summary>
        /// Builds "VERB
        /// path[/subject][/]?method…[&amp;key=value][&amp;filename=…&amp;reboot=true]&amp;user=…&amp;password=…".
        /// Parts with an empty input are skipped.
        /// </summary>
        public string CreateRequest(eType type, ePath path, eMethod method, string subject, string filterValue, eFilter filter = eFilter.EMPTY, bool reflection = false)
        {
            StringBuilder sb = new StringBuilder();

            switch (type)
            {
                case eType.GET: sb.Append("GET "); break;
                case eType.POST: sb.Append("POST "); break;
                case eType.DELETE: sb.Append("DELETE "); break;
            }
            switch (path)
            {
                case ePath.LSGUSER: sb.Append("/lsg/hgp/cls/lsguser"); break;
                case ePath.LSGRELAYS: sb.Append("/lsg/hgp/cls/relays"); break;
                case ePath.LSGSYSTEM: sb.Append("/lsg/hgp/system"); break;
                case ePath.LSGROLE: sb.Append("/lsg/hgp/cls/lsgrole"); break;
                case ePath.LSGCLS: sb.Append("/lsg/hgp/cls"); break;
                case ePath.LSGLOG: sb.Append("/lsg/hgp/log"); break;
                case ePath.LSGINPUTS: sb.Append("/lsg/hgp/cls/inputs"); break;
                case ePath.LSGSWT: sb.Append("/lsg/hgp/cls/relays/swt"); break;
                case ePath.LSGNET: sb.Append("/lsg/hgp/network"); break;
                case ePath.EMPTY: default: break;
            }
            // The subject is appended as given, with no encoding.
            if (!string.IsNullOrEmpty(subject))
            {
                sb.Append("/");
                sb.Append(subject);
            }
            // When the subject is empty, the slash follows the path directly.
            if (reflection)
            {
                sb.Append("/");
            }
            // Every branch appends a "?", so the string always has a query start at this point.
            switch (method)
            {
                case eMethod.RELAYSTATUSALL: sb.Append("?method=relay-status-all"); break;
                case eMethod.RELAYSWITCHALL: sb.Append("?method=relay-switch-all"); break;
                case eMethod.TIME: sb.Append("?method=time"); break;
                case eMethod.STATUS: sb.Append("?method=status"); break;
                case eMethod.UPDATE: sb.Append("?method=update"); break;
                case eMethod.REBOOT: sb.Append("?method=reboot"); break;
                case eMethod.READ: sb.Append("?method=read"); break;
                case eMethod.TESTBUTTON: sb.Append("?method=testbutton"); break;
                case eMethod.REMOTE: sb.Append("?method=rm1"); break;
                case eMethod.MAGSENSOR: sb.Append("?method=magsensor"); break;
                case eMethod.FREQUENCY: sb.Append("?method=frequency"); break;
                case eMethod.EMPTY: default: sb.Append("?"); break;
            }
            // The filter value is added only when it is non-empty. The filter enum chooses only
            // the key.
            if (!string.IsNullOrEmpty(filterValue))
            {
                switch (filter)
                {
                    case eFilter.SCOPE: sb.Append("&scope="); break;
                    case eFilter.ID: sb.Append("&id="); break;
                    case eFilter.INTERFACE: sb.Append("&interface="); break;
                    case eFilter.COUNT: sb.Append("&count="); break;
                    case eFilter.EMPTY: default: break;
                }
                sb.Append(filterValue);
            }
            // This reads the Content field, not a parameter, so calling CreateRequest outside
            // Begin uses whatever Content was set last.
            if(Content.StartsWith("FILE:"))
            {
                sb.Append("&filename=");
                sb.Append(FileIO.ExtractFileName(Content));
                sb.Append("&reboot=true");
            }
            // "&" is left out only when nothing followed the "?". With eMethod.TIME the result is
            // "?method=time&user=…"; with EMPTY and no filter it is "?user=…".
            if (!sb.ToString().EndsWith("?")) sb.Append("&");
            sb.Append("user=");
            // The user comes from the settings database and the password from the form. Both are
            // appended as given.
            sb.Append(main.systemDB.GetSetting(colOptions.emtuser));
            sb.Append("&password=");
            sb.Append(main.EMTPassword);

            return sb.ToString();
        }

        /// <summary>
        /// Compares exact strings, so only "200", "201", "202" and "204" pass. A value such as
        /// "203", or "200" with a trailing space, fails.
        /// </summary>
        public bool IsStatusOK
        {
            get { return main.tlsMgr.InCode == "200" || main.tlsMgr.InCode == "201" || main.tlsMgr.InCode == "202" || main.tlsMgr.InCode == "204"; }
        }
        /// <summary>
        /// The ref argument is always replaced. On an empty result list, or an empty first node, it
        /// becomes a new empty dictionary and the method returns false.
        /// </summary>
        public bool ExtractDictionary(string fromNodeName, ref Dictionary<string, string> dic)
        {
            Dictionary<int, Dictionary<string, string>> resultList = XmlIO.GetXmlNodeListByName(main.tlsMgr.InContent, fromNodeName);
            // ElementAt(0) takes the first entry in the dictionary's enumeration order. That entry
            // is not necessarily the one with the lowest key.
            if (resultList.Count > 0 && resultList.ElementAt(0).Value.Count > 0) dic = resultList.ElementAt(0).Value;
            else dic = new Dictionary<string, string>();
            return dic.Count > 0;
        }
    }
}
