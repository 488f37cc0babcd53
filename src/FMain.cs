/*
 * Main window of the tool. It shows one view at a time in P_Body, and each menu handler swaps the
 * view through LoadUserControl. Views receive this form and use its shared state and helpers: the
 * TLS manager, the settings database and the data database, LogAndStatus, SendRequest, and the
 * input checks EnableButton and IsCorrect. Load creates the TLS manager and opens settings.db
 * under FileIO.PATH_STORE before the login view appears. Closing tears the same objects down in a
 * fixed order.
 */
namespace ObdeVik
{
    
    using System;
    using System.Collections.Generic;
    using System.Windows.Forms;
    using System.Drawing;
    using System.Text.RegularExpressions;


    // ------------------------------------------------------------------------


    public partial class FMain : Form
    {
        /// <summary>
        /// Stays null until FMain_Load runs, and is set back to null on closing, so no member that
        /// uses it works outside that window.
        /// </summary>
        public TlsMgr tlsMgr = null;
        /// <summary>
        /// dataDB is created at load but only opened by UpdateDatabasePath or the Options dialog.
        /// systemDB opens settings.db at load and backs the access and tooltip settings.
        /// </summary>
        public SQLiteDatabase dataDB = null, systemDB = null;

        private UCLogIn uclogin;
        private UCSystem ucsystem;
        private UCLogTable uclogtable;
        UCLogGraph ucloggraph;
        UCSchaltbox ucschaltbox;
        UCAction ucaction;
        UCProfileRelay ucprofilerelay;
        UCProfileUser ucprofileuser;
        UCProfileRole ucprofilerole;
        UCInputs ucinputs;
        UCNet ucnet;
        /// <summary>
        /// The one view currently hosted in P_Body; closing, saving and option changes check it
        /// against the typed fields above.
        /// </summary>
        UserControl uccurrent;
        /// <summary>
        /// Tooltip texts keyed by short field names, filled by SetupTooltips during load.
        /// </summary>
        public Dictionary<string, string> toolTipDic;




        private bool isSensibleToolTip;
        public bool IsSensibleToolTip { get => isSensibleToolTip; set => isSensibleToolTip = value; }
        /// <summary>
        /// True unless the application title contains "consumer", in any letter case.
        /// </summary>
        public bool IsServiceTool { get { return !FileIO.APP_ATTRIBUTE_TITLE.ToLower().Contains("consumer"); } }
        private string emtPassword;
        public string EMTPassword { get => emtPassword; set => emtPassword = value; }
        /// <summary>
        /// Reads systemDB on every access, so it only works after FMain_Load has created the
        /// settings database.
        /// </summary>
        public bool FullAccessRole
        {
            get
            {
                return this.systemDB.GetBoolSetting(colOptions.fullaccessrole);
            }
        }
        public bool FullAccessUser
        {
            get
            {
                return this.systemDB.GetBoolSetting(colOptions.fullaccessuser);
            }
        }

        /// <summary>
        /// Selects which view LoadUserControl builds.
        /// </summary>
        enum UC : int
        {
            LogIn = 0, System, LogTable, LogGraph, Schaltbox, ProfileRelay, ProfileUser, ProfileRole, Inputs, Action, Net
        }

        // --------------------------------------------------------------------


        public FMain()
        {
            // The store directory must exist before FMain_Load opens settings.db inside it.
            InitializeComponent();
            this.DoubleBufferRecursive(true);
            this.Text = FileIO.APP_NAME_AND_VERSION;
            FileIO.CheckOrCreateDir(FileIO.PATH_STORE);
        }


        public void UpdateDatabasePath(string deviceid)
        {
            // The file is named after the device, so deviceid "ABC" opens PATH_STORE + "ABC.db".
            this.dataDB.Init(FileIO.PATH_STORE + deviceid + ".db", false);
        }


        private void FMain_Load(object sender, EventArgs e)
        {
            // OpenSSL is initialised before the TLS manager is built.
            OpenSSL.Library.Init();

            this.tlsMgr = new TlsMgr(this);
            this.dataDB = new SQLiteDatabase();
            this.systemDB = new SQLiteDatabase();
            this.systemDB.Init(FileIO.PATH_STORE + "settings.db", true);

            // The stored value is in seconds and multiplied into milliseconds. Only 1 to 600 s is
            // applied: 30 gives 30000, while 0 or 700 leaves the manager's own timeout untouched.
            int tlstimeout = (int)this.systemDB.GetLongSetting(colOptions.tlstimeout) * 1000;
            if (tlstimeout <= 600000 && tlstimeout >=1000)
                this.tlsMgr.Timeout = tlstimeout;
            SetupTooltips();
            IsSensibleToolTip = systemDB.GetBoolSetting(colOptions.sensetooltip);
            MenuProfileRole.Visible = systemDB.GetBoolSetting(colOptions.fullaccessrole);
            // The login view loaded here also sets uclogin, which SendRequest reads for the device
            // id.
            LoadUserControl(UC.LogIn);
        }


        /// <summary>
        /// The order matters: disconnect first, then let the login or graph view close its own
        /// work, close both databases, and stop the timer and server before the manager is released
        /// and temporary files are deleted.
        /// </summary>
        private void FMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            this.tlsMgr.DoDisconnect();
            if (uccurrent != null)
            {
                if (uccurrent == uclogin)
                    this.uclogin.OnClose();
                else if (uccurrent == ucloggraph)
                    this.ucloggraph.OnClose();
            }
            this.dataDB.Deinit();
            this.systemDB.Deinit();
            this.tlsMgr.StopTLSTimer();
            this.tlsMgr.tlsServer.StopServer();
            this.tlsMgr.tlsServer = null;
            this.tlsMgr = null;
            FileIO.DeleteTemporaryToolFiles();
            this.Dispose();
        }


        /// <summary>
        /// Writes the text to the TLS manager's log and the status line, and passes on the dialog
        /// result from the log call; TlsMgr branches on that result.
        /// </summary>
        public DialogResult LogAndStatus(string text, MessageBoxIcon severity = MessageBoxIcon.Information)
        {
            DialogResult dlg = this.tlsMgr.Log(text, severity);
            Status(text);
            return dlg;
        }


        public void Status(string text)
        {
            L_Status.Text = text;
        }


        private void MenuLog_Click(object sender, EventArgs e)
        {
        }

        private void MenuLogGraph_Click(object sender, EventArgs e)
        {
            LoadUserControl(UC.LogGraph);
        }

        private void MenuLogTable_Click(object sender, EventArgs e)
        {
            LoadUserControl(UC.LogTable);
        }

        private void MenuSystem_Click(object sender, EventArgs e)
        {
            LoadUserControl(UC.System);

        }

        private void MenuNetwork_Click(object sender, EventArgs e)
        {
            LoadUserControl(UC.Net);
        }


        private void MenuSwitch_Click(object sender, EventArgs e)
        {
            LoadUserControl(UC.Schaltbox);
        }

        private void MenuInputs_Click(object sender, EventArgs e)
        {
            LoadUserControl(UC.Inputs);
        }

        private void MenuActionHandler_Click(object sender, EventArgs e)
        {
            LoadUserControl(UC.Action);
        }

        private void MenuLogIn_Click(object sender, EventArgs e)
        {
            // Logs out only on an explicit Yes.
            if (DialogResult.Yes == MessageBox.Show("Are you sure to logout?", "Confirm logout", MessageBoxButtons.YesNo, MessageBoxIcon.Question))
                DoLogout();
        }

        private void MenuSaveView_Click(object sender, EventArgs e)
        {
            // The current view's ToString text is saved as a csv file. After a successful save the
            // user may open the path held in FileIO.FILEPATH_LASTFILE.
            if (FileIO.SaveFile(uccurrent.ToString().AsBytes1252(), "csv", "Save File", ""))
            {
                LogAndStatus("file saved");
                if (DialogResult.Yes == MessageBox.Show("File saved.\n\nOpen saved file now?", "Open saved file?", MessageBoxButtons.YesNo, MessageBoxIcon.Question))
                {
                    FileIO.OpenFile(FileIO.FILEPATH_LASTFILE);
                }
            }
            else
                LogAndStatus("file not saved", MessageBoxIcon.Exclamation);
        }


        private void MenuImport_Click(object sender, EventArgs e)
        {
            FImport import = new FImport(this);
            import.ShowDialog();
            // The cast below holds because MenuLogGraph_Click has just made a new UCLogGraph the
            // current view.
            if (import.NavigateToGraph)
            {
                this.MenuLogGraph_Click(null, null);
                ((UCLogGraph)uccurrent).CB_Domain.Text = "import";
            }
        }


        private void MenuOptions_Click(object sender, EventArgs e)
        {
            FOptions dlg = new FOptions(systemDB, dataDB.DatabasePath);
            // Nothing is applied if the dialog is cancelled. On OK the timeout is applied, and the
            // data database is reopened only when a path was given.
            if (DialogResult.OK == dlg.ShowDialog())
            {
                this.tlsMgr.Timeout = dlg.Timeout;
                if (!string.IsNullOrEmpty(dlg.DbPath))
                    dataDB.Init(dlg.DbPath, false);
                // Only an open profile view is refreshed; the others read the setting when they
                // are next built.
                if (uccurrent == ucprofileuser)
                    ucprofileuser.ExtendedCommands(dlg.IsFullAccessUser);
                else if (uccurrent == ucprofilerole)
                    ucprofilerole.ExtendedCommands(dlg.IsFullAccessRole);
                MenuProfileRole.Visible = dlg.IsFullAccessRole;
                // Re-read from systemDB instead of the dialog, so the flag matches the stored
                // value.
                IsSensibleToolTip = systemDB.GetBoolSetting(colOptions.sensetooltip);
            }
        }


        private void MenuInfo_Click(object sender, EventArgs e)
        {
            FInfoBox box = new FInfoBox();
            box.ShowDialog();
        }


        private void MenuExit_Click(object sender, EventArgs e)
        {
            Close();
        }


        private void MenuProfileRelay_Click(object sender, EventArgs e)
        {
            LoadUserControl(UC.ProfileRelay);
        }


        private void MenuProfileUser_Click(object sender, EventArgs e)
        {
            LoadUserControl(UC.ProfileUser);
        }

        private void MenuProfileRole_Click(object sender, EventArgs e)
        {
            LoadUserControl(UC.ProfileRole);
        }



        /// <summary>
        /// Opens the drop-down on hover, so it appears without a click.
        /// </summary>
        private void MenuLog_MouseHover(object sender, EventArgs e)
        {
            MenuLog.ShowDropDown();
        }
        private void MenuApplication_MouseHover(object sender, EventArgs e)
        {
            MenuApplication.ShowDropDown();
        }


        // ---------------------------------------------------------------------

        public void DoLogout()
        {
            // Disconnects before the login view replaces the current one; used by the menu and by
            // TlsMgr after a lost connection.
            this.tlsMgr.DoDisconnect();
            LoadUserControl(UC.LogIn);
        }

        /// <summary>
        /// Each call builds a new view instance and clears the status line. The previous view is
        /// removed from P_Body, though its typed field still refers to it until that view type is
        /// loaded again.
        /// </summary>
        private void LoadUserControl(UC id)
        {
            Status("");
            P_Body.Controls.Clear();
            switch (id)
            {
                case UC.System:
                    ucsystem = new UCSystem(this);
                    uccurrent = ucsystem;
                    break;
                case UC.LogTable:
                    uclogtable = new UCLogTable(this);
                    uccurrent = uclogtable;
                    break;
                case UC.LogGraph:
                    ucloggraph = new UCLogGraph(this);
                    uccurrent = ucloggraph;
                    break;
                case UC.Schaltbox:
                    ucschaltbox = new UCSchaltbox(this);
                    uccurrent = ucschaltbox;
                    break;
                case UC.Action:
                    ucaction = new UCAction(this);
                    uccurrent = ucaction;
                    break;
                case UC.ProfileRelay:
                    ucprofilerelay = new UCProfileRelay(this);
                    uccurrent = ucprofilerelay;
                    break;
                case UC.ProfileUser:
                    ucprofileuser = new UCProfileUser(this);
                    uccurrent = ucprofileuser;
                    break;
                case UC.ProfileRole:
                    ucprofilerole = new UCProfileRole(this);
                    uccurrent = ucprofilerole;
                    break;
                case UC.Inputs:
                    ucinputs = new UCInputs(this);
                    uccurrent = ucinputs;
                    break;
                case UC.Net:
                    ucnet = new UCNet(this);
                    uccurrent = ucnet;
                    break;
                case UC.LogIn:
                    uclogin = new UCLogIn(this);
                    uccurrent = uclogin;
                    break;
            }
            // The switch covers every UC value, so uccurrent is never null here once a view has
            // been loaded.
            uccurrent.Dock = DockStyle.Fill;
            P_Body.Controls.Add(uccurrent);
            uccurrent.Focus();
        }



        public void SendRequest(string req, string dataToSend = "")
        {
            // Ampersands are doubled because a WinForms Label would treat a single one as a
            // mnemonic marker and hide it.
            Status(req.Replace("&", "&&"));
            P_Progress.Visible = true;
            Application.DoEvents();
            // When not connected, the request is dropped. OnConnectionFeedback("") then takes the
            // disconnected path, which hides the progress panel and offers to log out.
            if (this.tlsMgr.Connected)
                this.tlsMgr.DoSendRequest(req, dataToSend, this.uclogin.CustomDeviceId);
            else
            {
                this.LogAndStatus("Can't send request, TLS not connected!", MessageBoxIcon.Exclamation);
                this.tlsMgr.OnConnectionFeedback("");
            }
        }

        private void B_Exit_Click(object sender, EventArgs e)
        {
            // Aborts from the user side: the panel is hidden, the timeout countdown stops and the
            // menu is usable again.
            this.P_Progress.Visible = false;
            this.tlsMgr.StopTLSTimer();
            this.MenuLeiste.Enabled = true;
        }

        private void pConnection_Click(object sender, EventArgs e)
        {
            // Clicking the connection bar opens the TLS log.
            this.tlsMgr.ShowLog();
        }

        private void MenuCMSCopy_Click(object sender, EventArgs e)
        {
            // Copies from whichever grid opened the shared context menu; views attach the public
            // CMSdgv to their grids.
            ExtDataGridView.Copy((DataGridView)CMSdgv.SourceControl);
        }

        // -------------------------------------------------------------------
        public void EnableButton(Button b, List<TextBox> listTb)
        {
            // The button is enabled only if every box passes, so an empty list enables it. Each
            // box's Tag and AccessibleDescription select the rule, and failing boxes turn red.
            bool enable = true;
            foreach (TextBox tb in listTb)
            {
                string tag = tb.Tag == null ? "" : tb.Tag.ToString();
                string val = tb.Text;
                string desc = tb.AccessibleDescription;
                bool isValid = this.IsCorrect(tag, val, desc);
                tb.ForeColor = isValid ? Color.Black : Color.Red;
                enable &= isValid;
            }
            b.Enabled = enable;
        }


        private void SetupTooltips()
        {
            this.toolTipDic = new Dictionary<string, string>();
            toolTipDic.Add("device-id", "Device id of smgw - this should be the same as on the front label of smgw, below the barcode");
            toolTipDic.Add("device-id-hex", "Device id in hex notation located on the left side of the front label");
            toolTipDic.Add("han-protocol", "The protocol version, that is used for the HAN-interface (in picture: H)");
            toolTipDic.Add("hw-id", "Hardware version of this smgw");
            toolTipDic.Add("kernel", "Operating system uses the given linux kernel version");
            toolTipDic.Add("os", "Current RENVOVEL version for this operating system");
            toolTipDic.Add("serial-number", "Serial number of smgw located on the side label");
            toolTipDic.Add("smgw", "Current version of running application");
            toolTipDic.Add("wan-protocol", "The protocol version, that is used for WAN-interface (in picture: W)");
            toolTipDic.Add("xsd", "Verification definition version for transfered profiles");
            toolTipDic.Add("lmn-id", "Local meter identification (Server-ID)");
            toolTipDic.Add("address", "Local meter technical address");
            toolTipDic.Add("protocol", "Protocol format for data exchange from meter");
            toolTipDic.Add("manufactor", "3 character manufactor abbrevation");
            toolTipDic.Add("medium", "Technical coding used for meter medium");
            toolTipDic.Add("configured", "Shows whether meter is configured");
            toolTipDic.Add("connected", "Shows whether meter is connected/in range");
            toolTipDic.Add("count", "Count of actual used slots in the list of stored entries");
            toolTipDic.Add("max", "Maximum number of slots in the list of stored entries");
            toolTipDic.Add("stored", "Consecutive index of stored entries in the list over time");
            toolTipDic.Add("first", "Date-Time of the oldest saved entry in the list");
            toolTipDic.Add("last", "Date-Time of the youngest saved entry in the list");
            toolTipDic.Add("memory", "Memory usage of storage list");
            toolTipDic.Add("evpid", "Enter EVP-Id");
            toolTipDic.Add("openssl", "Used OpenSSL version");
        }




        /// <summary>
        /// Rules are tried in order, and the first tag or description that matches decides, so a
        /// box described as "text" with tag "evpid" uses the text rule. Tags that match no rule are
        /// valid.
        /// </summary>
        private bool IsCorrect(string tag, string input, string description)
        {
            bool isValid = true;

            // Empty input is always valid for gateway, server* and interval fields, which are
            // optional. Other fields go on to their own rule.
            if (input == "")
            {
                if (tag == "gateway" || tag.StartsWith("server") || tag == "interval")
                    return isValid;
            }

            if (tag == "user" || description == "user")
                isValid = Regex.Match(input, "^[A-Za-z0-9_@\\.\\-]{0,255}$").Success;
            else if (tag == "password" || description == "password")
                isValid = Regex.Match(input, "^[A-Za-z0-9_!%,:=~'@\\-\\+\\*\\.\\?\\[\\]\\{\\}\\^]{0,255}$").Success;
            else if (tag == "pin" || description == "pin")
                isValid = Regex.Match(input, "^[0-9]{0,4}$").Success;
            else if (tag == "providerid" || description == "providerid")
                isValid = Regex.Match(input, "^[0-9]{0,6}$").Success;
            else if (tag == "hostname")
            {
                // Names starting with "EDNT" must be exactly 14 characters, one hex character,
                // three capitals, two hex characters and eight digits, such as "EDNT0112345678".
                // Other names accept up to 18 capital hex characters, empty included.
                if (input.StartsWith("EDNT"))
                    isValid = Regex.Match(input, "^([A-F0-9]{1}[A-Z]{3}[A-F0-9]{2}[0-9]{8})$").Success;
                else
                    isValid = Regex.Match(input, "^[0-9A-F]{0,18}$").Success;
            }
            else if (tag == "hexstring" || description == "hexstring")
                isValid = Regex.Match(input, "^[0-9A-F]{0,18}$").Success;
            else if (tag == "delay" || description == "delay")
                isValid = Regex.Match(input, "^([0-9]{1,3}[smhd]{1})$").Success;
            else if (tag == "duration" || description == "duration")
                isValid = Regex.Match(input, "^([0-9]{1,3}[smhd]{1}|inf)$").Success;
            else if (tag == "priority" || description == "priority")
                isValid = Regex.Match(input, "^([01]?[0-9]?[0-9]|2[0-4][0-9]|25[0-5])$").Success;
            else if (tag == "integer" || description == "integer")
                isValid = input.IsValidInt32();
            else if (tag == "port" || description == "ushort")
                isValid = input.IsValidUshort();
            else if (tag == "ip" || description == "ip")
                isValid = Regex.Match(input, "^(25[0-5]|2[0-4][0-9]|[01]?[0-9][0-9]?)(\\.(25[0-5]|2[0-4][0-9]|[01]?[0-9][0-9]?)){3}$").Success;
            else if (description == "text")
                isValid = input.Length > 0;
            else if (tag == "evpid")
                return Regex.Match(input, "^[A-Za-z0-9\\.\\-]{0,255}$").Success;
            else if (tag == "interval" || description == "interval")
            {
                // Interval accepts whole numbers from 0 to 86400 inclusive: "86400" passes, and
                // "86401" or "-1" fail, as does anything that does not parse.
                int val = 0;
                if (int.TryParse(input, out val))
                    isValid = (val < 0 || val > 86400) ? false : true;
                else
                    isValid = false;
            }
            else
                isValid = true;
            return isValid;
        }




        /// <summary>
        /// Returns true only when no preset is chosen, and then changes nothing. Any other text
        /// sets the pickers and check boxes, enables each picker to match its box, and returns
        /// false, even for unknown text.
        /// </summary>
        public bool SelectDateTimePredefined(ComboBox predefined, DateTimePicker from, DateTimePicker to, CheckBox cfrom, CheckBox cto)
        {
            if (string.IsNullOrEmpty(predefined.Text))
            {
                return true;
            }
            else if (predefined.Text == "Today")
            {
                from.Value = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day);
                cfrom.Checked = true;
                cto.Checked = false;
            }
            else if (predefined.Text == "Yesterday")
            {
                // The range is one day up to today at midnight; the "Last N Days" presets below
                // also stop at midnight and leave today out.
                to.Value = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day);
                from.Value = to.Value.AddDays(-1);
                cto.Checked = true;
                cfrom.Checked = true;
            }
            else if (predefined.Text == "Last 3 Days")
            {
                to.Value = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day);
                from.Value = to.Value.AddDays(-3);
                cto.Checked = true;
                cfrom.Checked = true;
            }
            else if (predefined.Text == "Last 5 Days")
            {
                to.Value = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day);
                from.Value = to.Value.AddDays(-5);
                cto.Checked = true;
                cfrom.Checked = true;
            }
            else if (predefined.Text == "Last 7 Days")
            {
                to.Value = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day);
                from.Value = to.Value.AddDays(-7);
                cto.Checked = true;
                cfrom.Checked = true;
            }
            else if (predefined.Text == "This Week")
            {
                from.Value = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day);
                int days = 0;
                // The offset moves the date back to Monday, so Thursday gives -3 and Sunday gives
                // -6.
                switch (DateTime.Now.DayOfWeek)
                {
                    case DayOfWeek.Friday: days = -4; break;
                    case DayOfWeek.Monday: days = 0; break;
                    case DayOfWeek.Saturday: days = -5; break;
                    case DayOfWeek.Sunday: days = -6; break;
                    case DayOfWeek.Thursday: days = -3; break;
                    case DayOfWeek.Tuesday: days = -1; break;
                    case DayOfWeek.Wednesday: days = -2; break;
                }
                from.Value = from.Value.AddDays(days);
                // The end is set to now but left unchecked, so only the start limits the range.
                to.Value = DateTime.Now;
                cto.Checked = false;
                cfrom.Checked = true;
            }
            else if (predefined.Text == "Last Week")
            {
                to.Value = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day);
                int days = 0;
                switch (DateTime.Now.DayOfWeek)
                {
                    case DayOfWeek.Friday: days = -4; break;
                    case DayOfWeek.Monday: days = 0; break;
                    case DayOfWeek.Saturday: days = -5; break;
                    case DayOfWeek.Sunday: days = -6; break;
                    case DayOfWeek.Thursday: days = -3; break;
                    case DayOfWeek.Tuesday: days = -1; break;
                    case DayOfWeek.Wednesday: days = -2; break;
                }
                // The end becomes this week's Monday at midnight and the start the Monday before
                // it.
                to.Value = to.Value.AddDays(days);
                from.Value = to.Value.AddDays(-7);
                cto.Checked = true;
                cfrom.Checked = true;
            }
            else if (predefined.Text == "This Month")
            {
                from.Value = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1);
                to.Value = DateTime.Now;
                cto.Checked = false;
                cfrom.Checked = true;
            }
            else if (predefined.Text == "Last Month")
            {
                // The range runs from the first day of last month up to the first day of this
                // month.
                to.Value = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1);
                from.Value = to.Value.AddMonths(-1);
                cto.Checked = true;
                cfrom.Checked = true;
            }
            else if (predefined.Text == "all")
            {
                // "all" unchecks both limits, so both pickers are disabled below.
                cto.Checked = false;
                cfrom.Checked = false;
            }
            from.Enabled = cfrom.Checked;
            to.Enabled = cto.Checked;
            return false;
        }
    }
}
