/*
 * Serves as the login screen for two connection modes: direct to the box, or via the SMGW with the
 * box host entered as well. On Load it fills the text boxes from the parent's settings store, and
 * OnClose writes them back on Leave and just before a connect attempt. The mode radio button
 * decides three things: which SplitContainer panels show, which text boxes sit in listToCheck, and
 * so whether parent.EnableButton turns CONNECT on. The connect handler takes the certificate, key,
 * address and port of the chosen mode, sets the TLS manager's server-mode flag, saves the settings
 * and calls Connect.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

namespace ObdeVik
{
    public class UCLogIn : UserControl
    {
        /// <summary>
        /// Gives the active mode's host text, run through EDNTAsHex. Text starting with "EDNT"
        /// becomes the hex form, and any other text comes back unchanged.
        /// </summary>
        public string CustomDeviceId
        {
            get {
                if (RB_ConnectMode1.Checked)
                    return EDNTAsHex(TB_BoxHost.Text);
                else
                    return EDNTAsHex(TB_BoxHostVia.Text);
            }
        }

        /// <summary>
        /// True when "CONNECT VIA SMGW" is chosen. B_Connect_Click copies it to tlsMgr.IsServerMode
        /// before connecting.
        /// </summary>
        public bool IsServerMode
        {
            get
            {
                return RB_ConnectMode2.Checked;
            }
        }

        /// <summary>
        /// Text boxes handed to parent.EnableButton each time it decides whether CONNECT is
        /// enabled. The mode handler swaps the mode-specific boxes in and out, and TB_EMTUser stays
        /// in the list in both modes. TB_EMTPass is never in it.
        /// </summary>
        List<TextBox> listToCheck;
        /// <summary>
        /// Gives access to systemDB, tlsMgr, EnableButton, LogAndStatus and EMTPassword. It must be
        /// set before Load runs, because every handler goes through it.
        /// </summary>
        FMain parent = null;
        private Button B_Connect;
        private Label L_BoxIp;
        private Label L_Trenn1;
        private Panel P_Head;
        private Label L_Title;
        private Panel P_Body;
        private TextBox TB_BoxIp;
        private PictureBox PB1;
        private Label L_BoxHost;
        private TextBox TB_BoxHost;
        private Button B_BoxHostGetIp;
        private TextBox TB_EMTUser;
        private Label L_EMTPass;
        private TextBox TB_EMTPass;
        private Label L_EMTUser;
        private RadioButton RB_ConnectMode2;
        private RadioButton RB_ConnectMode1;
        private Label L_SMGWIp;
        private Label L_Trenn2;
        private TextBox TB_SMGWIp;
        private Label L_ConCertPem;
        private TextBox TB_ConCertPem;
        private Button B_ConCertPem;
        private TextBox TB_ConKeyPem;
        private Button B_ConKeyPem;
        private Label L_ConKeyPem;
        private Panel P_Login;
        private Panel P_Connect;
        private Panel P_Choice;
        private SplitContainer SPL1;
        private Panel P_BoxHost;
        private Panel P_BoxIp;
        private Panel P_EMTPass;
        private Panel P_EMTUser;
        private Panel P_ConKeyPem;
        private Panel P_ConCertPem;
        private Panel P_SMGWIp;
        private ToolTip toolTip;
        private Panel P_Mode;
        private TextBox TB_BoxPort;
        private TextBox TB_SMGWPort;
        private SplitContainer SC_Connect;
        private Panel P_EmtKeyPem;
        private TextBox TB_EmtKeyPem;
        private Button B_EmtKeyPem;
        private Label L_EmtKeyPem;
        private Panel P_EmtCertPem;
        private TextBox TB_EmtCertPem;
        private Button B_EmtCertPem;
        private Label L_EmtCertPem;
        private Panel P_BoxHostVia;
        private TextBox TB_BoxHostVia;
        private Label L_BoxHostVia;
        private Label L_Hint;
        System.ComponentModel.IContainer components = null;

        public UCLogIn(FMain _parent)
        {
            InitializeComponent();
            this.DoubleBufferRecursive(true);
            parent = _parent;

            // The designer sets RB_ConnectMode1.Checked before it attaches CheckedChanged, so the
            // mode handler never runs at startup. The constructor therefore has to build the
            // direct-mode list itself.
            listToCheck = new List<TextBox>();
            listToCheck.Add(TB_EMTUser);
            listToCheck.Add(TB_ConCertPem);
            listToCheck.Add(TB_ConKeyPem);
            listToCheck.Add(TB_BoxHost);
            listToCheck.Add(TB_BoxIp);
            listToCheck.Add(TB_BoxPort);
        }

        private void UCLogIn_Load(object sender, EventArgs e)
        {
            TB_BoxIp.Text = parent.systemDB.GetSetting(colOptions.boxip);
            TB_BoxPort.Text = parent.systemDB.GetSetting(colOptions.boxport);

            TB_BoxHost.Text = parent.systemDB.GetSetting(colOptions.boxhost);
            TB_SMGWIp.Text = parent.systemDB.GetSetting(colOptions.smgwip);
            TB_SMGWPort.Text = parent.systemDB.GetSetting(colOptions.smgwport);


            TB_EMTUser.Text = parent.systemDB.GetSetting(colOptions.emtuser);
            TB_ConCertPem.Text = parent.systemDB.GetSetting(colOptions.concertpem);
            TB_ConKeyPem.Text = parent.systemDB.GetSetting(colOptions.conkeypem);

            TB_EmtCertPem.Text = parent.systemDB.GetSetting(colOptions.emtcertpem);
            TB_EmtKeyPem.Text = parent.systemDB.GetSetting(colOptions.emtkeypem);

            // Both host boxes load from the single boxhost setting, so they start out equal.
            TB_BoxHostVia.Text = parent.systemDB.GetSetting(colOptions.boxhost);

            // Setting Text to a value it already holds raises no TextChanged, so this call makes
            // sure the button state is checked at least once after loading.
            parent.EnableButton(B_Connect, listToCheck);
        }

        /// <summary>
        /// Saves everything except the password, which is never stored by this control. This runs
        /// on Leave and on CONNECT.
        /// </summary>
        public void OnClose()
        {
            // Only the active mode's host box is written to the shared boxhost setting. An edit in
            // the other mode's host box is not saved.
            if (RB_ConnectMode1.Checked)
                parent.systemDB.SetSetting(colOptions.boxhost, TB_BoxHost.Text);
            else
                parent.systemDB.SetSetting(colOptions.boxhost, TB_BoxHostVia.Text);
            parent.systemDB.SetSetting(colOptions.boxip, TB_BoxIp.Text);
            parent.systemDB.SetSetting(colOptions.boxport, TB_BoxPort.Text);

            parent.systemDB.SetSetting(colOptions.smgwip, TB_SMGWIp.Text);
            parent.systemDB.SetSetting(colOptions.smgwport, TB_SMGWPort.Text);

            parent.systemDB.SetSetting(colOptions.emtuser, TB_EMTUser.Text);
            parent.systemDB.SetSetting(colOptions.concertpem, TB_ConCertPem.Text);
            parent.systemDB.SetSetting(colOptions.conkeypem, TB_ConKeyPem.Text);

            parent.systemDB.SetSetting(colOptions.emtcertpem, TB_EmtCertPem.Text);
            parent.systemDB.SetSetting(colOptions.emtkeypem, TB_EmtKeyPem.Text);
        }

        public override string ToString()
        {
            return "";
        }

        private void B_Connect_Click(object sender, EventArgs e)
        {
            // Both early returns below happen before OnClose, so a failed attempt saves nothing.
            Cursor.Current = Cursors.WaitCursor;

            if (parent.tlsMgr == null || parent.tlsMgr.tlsServer == null)
            {
                parent.LogAndStatus("TLS service not initialized!", MessageBoxIcon.Error);
                return;
            }
            string cert;
            string key;
            System.Net.IPAddress address = null;
            bool success;

            // is server-mode on, use SMGW ip adress
            if (RB_ConnectMode2.Checked)
            {
                cert = TB_EmtCertPem.Text;
                key = TB_EmtKeyPem.Text;
                success = System.Net.IPAddress.TryParse(TB_SMGWIp.Text, out address);
            }
            // is direct connect on, use BOX ip address
            else
            {
                cert = TB_ConCertPem.Text;
                key = TB_ConKeyPem.Text;
                success = System.Net.IPAddress.TryParse(TB_BoxIp.Text, out address);
            }
            if (!success)
            {
                parent.LogAndStatus("IpAddress could not be parsed!", MessageBoxIcon.Warning);
                return;
            }

            // This chooses by RB_ConnectMode1 while the branch above chooses by RB_ConnectMode2.
            // The two are radio buttons in the same panel, so they select the same mode. The port
            // goes through as unparsed text.
            string port = RB_ConnectMode1.Checked ? TB_BoxPort.Text : TB_SMGWPort.Text;

            // The flag and the saved settings are in place before Connect is called. Connect gets
            // the text boxes' certificate and key strings and the parsed address re-rendered by
            // ToString, not the raw text.
            parent.tlsMgr.IsServerMode = IsServerMode;
            OnClose();
            parent.tlsMgr.Connect(cert, key, address.ToString(), port);
        }

        /// <summary>
        /// Turns "EDNT" followed by a decimal number into a fixed hex prefix plus five tail bytes,
        /// written out by AsHex. Any other input comes back unchanged. That includes "EDNT" on its
        /// own, a suffix that is not a number, and lower-case "ednt", since StartsWith is
        /// case-sensitive here. Example: "EDNT58876" gives value 0xE5FC, so values[0]=0xFC and
        /// values[1]=0xE5. The loop then yields tailBytes {00,00,00,E5,FC}.
        /// </summary>
        private string EDNTAsHex(string text)
        {
            string hex = text;

            if (text.StartsWith("EDNT"))
            {
                string longString = text.Substring(4);
                long value = 0;

                if (long.TryParse(longString, out value))
                {
                    try
                    {
                        byte[] values = BitConverter.GetBytes(value);
                        byte[] tailBytes = new byte[5];

                        // BitConverter gives the least significant byte first on little-endian
                        // machines, so this copies values[0..3] into tailBytes[4..1] in reverse
                        // order. tailBytes[0] stays zero. Bytes above the low four are dropped, so
                        // 4294967296 gives the same tail as 0, and a negative number gives its
                        // two's-complement low bytes.
                        for (int i = 4; i > 0; i--)
                        {
                            tailBytes[i] = values[4 - i];
                        }

                        hex = "0E444E54" + tailBytes.AsHex(true);
                    }
                    catch (Exception ex)
                    {
                        // On an exception the message is shown and the input text is returned as
                        // it was.
                        MessageBox.Show(ex.Message);
                    }
                }
            }

            return hex;
        }

        private void B_GetIp_Click(object sender, EventArgs e)
        {
            // The handler always resolves TB_BoxHost, the direct-mode field, even though the
            // button sits only in that panel.
            Cursor.Current = Cursors.WaitCursor;

            try
            {
                parent.LogAndStatus("please wait, getting ip by hostname...", MessageBoxIcon.Information);
                // DoEvents lets the status message paint before GetHostEntry blocks the UI thread.
                Application.DoEvents();
                string deviceId = EDNTAsHex(TB_BoxHost.Text);
                // The lookup name is the device id with ".local" appended.
                var host = System.Net.Dns.GetHostEntry(deviceId + ".local");
                // Whatever address comes first is used, IPv4 or IPv6. An empty AddressList throws
                // and ends up in the catch below. Setting the text fires TextChanged, which
                // updates the CONNECT button.
                TB_BoxIp.Text = host.AddressList[0].ToString();

                parent.LogAndStatus("getting ip done", MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                // On any failure TB_BoxIp keeps its old value and only a warning box appears.
                MessageBox.Show(ex.Message, "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void B_CertPem_Click(object sender, EventArgs e)
        {
            FileIO.ChooseFile(this.TB_ConCertPem, "pem", "Choose pem certificate");
        }

        private void B_KeyPem_Click(object sender, EventArgs e)
        {
            FileIO.ChooseFile(this.TB_ConKeyPem, "pem", "Choose pem private key");
        }

        private void B_EmtCertPem_Click(object sender, EventArgs e)
        {
            FileIO.ChooseFile(this.TB_EmtCertPem, "pem", "Choose pem certificate");
        }

        private void B_EmtKeyPem_Click(object sender, EventArgs e)
        {
            FileIO.ChooseFile(this.TB_EmtKeyPem, "pem", "Choose pem private key");
        }

        private void UCLogIn_SizeChanged(object sender, EventArgs e)
        {
            // Centers P_Login on a point two thirds across P_Body and halfway down. For example,
            // with P_Body at 1264x596 and P_Login at 315x381: x = 210 + 632 − 157 = 685 and y =
            // 298 − 190 = 108, using integer division.
            P_Login.Location = new Point(P_Body.Size.Width / 6 + P_Body.Size.Width / 2 - P_Login.Width / 2,
                P_Body.Size.Height / 2 - P_Login.Height / 2);
            // PB1's right edge touches P_Login's left edge. With the numbers above, x = 685 − 600
            // = 85.
            PB1.Location = new Point(P_Body.Size.Width / 6 + P_Body.Size.Width / 2 - P_Login.Width / 2 - PB1.Size.Width, -35);
        }

        private void UCLogIn_Leave(object sender, EventArgs e)
        {
            // Settings are saved whenever focus leaves the control, not only when a connect is
            // attempted.
            OnClose();
        }

        private void TB_BoxIp_TextChanged(object sender, EventArgs e)
        {
            // Every TextChanged handler from here down re-runs EnableButton against the current
            // listToCheck. That way each edit can switch CONNECT on or off.
            parent.EnableButton(B_Connect, listToCheck);
        }

        private void TB_Host_TextChanged(object sender, EventArgs e)
        {
            parent.EnableButton(B_Connect, listToCheck);
        }

        private void TB_EMTUser_TextChanged(object sender, EventArgs e)
        {
            parent.EnableButton(B_Connect, listToCheck);
        }

        private void TB_EMTPass_TextChanged(object sender, EventArgs e)
        {
            parent.EnableButton(B_Connect, listToCheck);
            // The password goes straight to the parent on each keystroke. OnClose never saves it,
            // and it is not in listToCheck.
            parent.EMTPassword = TB_EMTPass.Text;
        }

        private void TB_CertPem_TextChanged(object sender, EventArgs e)
        {
            parent.EnableButton(B_Connect, listToCheck);
        }

        private void TB_KeyPem_TextChanged(object sender, EventArgs e)
        {
            parent.EnableButton(B_Connect, listToCheck);
        }

        private void TB_EmtCertPem_TextChanged(object sender, EventArgs e)
        {
            parent.EnableButton(B_Connect, listToCheck);
        }

        private void TB_EmtKeyPem_TextChanged(object sender, EventArgs e)
        {
            parent.EnableButton(B_Connect, listToCheck);
        }

        private void TB_BoxIpPort_TextChanged(object sender, EventArgs e)
        {
            parent.EnableButton(B_Connect, listToCheck);
        }

        private void TB_SMGWIp_TextChanged(object sender, EventArgs e)
        {
            parent.EnableButton(B_Connect, listToCheck);
        }

        private void TB_SMGWIpPort_TextChanged(object sender, EventArgs e)
        {
            parent.EnableButton(B_Connect, listToCheck);
        }
        private void TB_BoxHostVia_TextChanged(object sender, EventArgs e)
        {
            parent.EnableButton(B_Connect, listToCheck);
        }

        /// <summary>
        /// This handler is wired only to RB_ConnectMode1. CheckedChanged fires both when it gets
        /// checked and when it gets unchecked, so it handles switching in either direction.
        /// </summary>
        private void RB_ConnectMode1_CheckedChanged(object sender, EventArgs e)
        {
            // P_Login stays hidden while panels collapse and expand, so the half-finished layout
            // is never drawn.
            P_Login.Visible = false;
            // SPL1.Panel1 holds the direct-mode fields and Panel2 holds the SMGW fields. Exactly
            // one of them is collapsed at a time.
            SPL1.Panel1Collapsed = !RB_ConnectMode1.Checked;
            SPL1.Panel2Collapsed = RB_ConnectMode1.Checked;

            if (RB_ConnectMode1.Checked)
            {
                // Every switch removes one mode's boxes and adds the other's. Since each switch
                // reverses the one before, the Add calls do not create duplicates.
                listToCheck.Remove(TB_SMGWIp);
                listToCheck.Remove(TB_SMGWPort);
                listToCheck.Remove(TB_EmtCertPem);
                listToCheck.Remove(TB_EmtKeyPem);
                listToCheck.Remove(TB_BoxHostVia);
                listToCheck.Add(TB_BoxIp);
                listToCheck.Add(TB_BoxPort);
                listToCheck.Add(TB_BoxHost);
                listToCheck.Add(TB_ConCertPem);
                listToCheck.Add(TB_ConKeyPem);

                // SC_Connect shows the direct-connect picture in this mode. The SMGW picture and
                // the hint appear only in the other branch.
                SC_Connect.Panel1Collapsed = false;
                SC_Connect.Panel2Collapsed = true;
                L_Hint.Visible = false;
            }
            else
            {
                listToCheck.Remove(TB_BoxIp);
                listToCheck.Remove(TB_BoxPort);
                listToCheck.Remove(TB_BoxHost);
                listToCheck.Remove(TB_ConCertPem);
                listToCheck.Remove(TB_ConKeyPem);
                listToCheck.Add(TB_SMGWIp);
                listToCheck.Add(TB_SMGWPort);
                listToCheck.Add(TB_EmtCertPem);
                listToCheck.Add(TB_EmtKeyPem);
                listToCheck.Add(TB_BoxHostVia);

                SC_Connect.Panel1Collapsed = true;
                SC_Connect.Panel2Collapsed = false;
                L_Hint.Visible = true;
            }

            // Re-checks the button against the new list, since the required fields have just
            // changed.
            parent.EnableButton(B_Connect, listToCheck);

            P_Login.Visible = true;

        }

        #region Component Designer generated code

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components owns the ToolTip. The child controls are disposed by base.Dispose as part
            // of the Control hierarchy.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.B_BoxHostGetIp = new System.Windows.Forms.Button();
            this.P_Body = new System.Windows.Forms.Panel();
            this.L_Hint = new System.Windows.Forms.Label();
            this.P_Login = new System.Windows.Forms.Panel();
            this.P_Connect = new System.Windows.Forms.Panel();
            this.B_Connect = new System.Windows.Forms.Button();
            this.P_Choice = new System.Windows.Forms.Panel();
            this.SPL1 = new System.Windows.Forms.SplitContainer();
            this.P_BoxIp = new System.Windows.Forms.Panel();
            this.TB_BoxPort = new System.Windows.Forms.TextBox();
            this.L_Trenn1 = new System.Windows.Forms.Label();
            this.TB_BoxIp = new System.Windows.Forms.TextBox();
            this.L_BoxIp = new System.Windows.Forms.Label();
            this.P_BoxHost = new System.Windows.Forms.Panel();
            this.TB_BoxHost = new System.Windows.Forms.TextBox();
            this.L_BoxHost = new System.Windows.Forms.Label();
            this.P_ConKeyPem = new System.Windows.Forms.Panel();
            this.TB_ConKeyPem = new System.Windows.Forms.TextBox();
            this.B_ConKeyPem = new System.Windows.Forms.Button();
            this.L_ConKeyPem = new System.Windows.Forms.Label();
            this.P_ConCertPem = new System.Windows.Forms.Panel();
            this.TB_ConCertPem = new System.Windows.Forms.TextBox();
            this.B_ConCertPem = new System.Windows.Forms.Button();
            this.L_ConCertPem = new System.Windows.Forms.Label();
            this.P_SMGWIp = new System.Windows.Forms.Panel();
            this.TB_SMGWPort = new System.Windows.Forms.TextBox();
            this.L_Trenn2 = new System.Windows.Forms.Label();
            this.TB_SMGWIp = new System.Windows.Forms.TextBox();
            this.L_SMGWIp = new System.Windows.Forms.Label();
            this.P_BoxHostVia = new System.Windows.Forms.Panel();
            this.TB_BoxHostVia = new System.Windows.Forms.TextBox();
            this.L_BoxHostVia = new System.Windows.Forms.Label();
            this.P_EmtKeyPem = new System.Windows.Forms.Panel();
            this.TB_EmtKeyPem = new System.Windows.Forms.TextBox();
            this.B_EmtKeyPem = new System.Windows.Forms.Button();
            this.L_EmtKeyPem = new System.Windows.Forms.Label();
            this.P_EmtCertPem = new System.Windows.Forms.Panel();
            this.TB_EmtCertPem = new System.Windows.Forms.TextBox();
            this.B_EmtCertPem = new System.Windows.Forms.Button();
            this.L_EmtCertPem = new System.Windows.Forms.Label();
            this.P_EMTPass = new System.Windows.Forms.Panel();
            this.TB_EMTPass = new System.Windows.Forms.TextBox();
            this.L_EMTPass = new System.Windows.Forms.Label();
            this.P_EMTUser = new System.Windows.Forms.Panel();
            this.TB_EMTUser = new System.Windows.Forms.TextBox();
            this.L_EMTUser = new System.Windows.Forms.Label();
            this.P_Mode = new System.Windows.Forms.Panel();
            this.RB_ConnectMode2 = new System.Windows.Forms.RadioButton();
            this.RB_ConnectMode1 = new System.Windows.Forms.RadioButton();
            this.SC_Connect = new System.Windows.Forms.SplitContainer();
            this.PB1 = new System.Windows.Forms.PictureBox();
            this.P_Head = new System.Windows.Forms.Panel();
            this.L_Title = new System.Windows.Forms.Label();
            this.P_Body.SuspendLayout();
            this.P_Login.SuspendLayout();
            this.P_Connect.SuspendLayout();
            this.P_Choice.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SPL1)).BeginInit();
            this.SPL1.Panel1.SuspendLayout();
            this.SPL1.Panel2.SuspendLayout();
            this.SPL1.SuspendLayout();
            this.P_BoxIp.SuspendLayout();
            this.P_BoxHost.SuspendLayout();
            this.P_ConKeyPem.SuspendLayout();
            this.P_ConCertPem.SuspendLayout();
            this.P_SMGWIp.SuspendLayout();
            this.P_BoxHostVia.SuspendLayout();
            this.P_EmtKeyPem.SuspendLayout();
            this.P_EmtCertPem.SuspendLayout();
            this.P_EMTPass.SuspendLayout();
            this.P_EMTUser.SuspendLayout();
            this.P_Mode.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SC_Connect)).BeginInit();
            this.SC_Connect.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PB1)).BeginInit();
            this.P_Head.SuspendLayout();
            this.SuspendLayout();
            // 
            // B_BoxHostGetIp
            // 
            this.B_BoxHostGetIp.Dock = System.Windows.Forms.DockStyle.Right;
            this.B_BoxHostGetIp.Font = new System.Drawing.Font("Wingdings", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(2)));
            this.B_BoxHostGetIp.ForeColor = System.Drawing.Color.Black;
            this.B_BoxHostGetIp.Location = new System.Drawing.Point(280, 0);
            this.B_BoxHostGetIp.Name = "B_BoxHostGetIp";
            this.B_BoxHostGetIp.Size = new System.Drawing.Size(35, 27);
            this.B_BoxHostGetIp.TabIndex = 31;
            this.B_BoxHostGetIp.Text = "ð";
            this.toolTip.SetToolTip(this.B_BoxHostGetIp, "get ip by host-name");
            this.B_BoxHostGetIp.UseVisualStyleBackColor = true;
            this.B_BoxHostGetIp.Click += new System.EventHandler(this.B_GetIp_Click);
            // 
            // P_Body
            // 
            this.P_Body.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.P_Body.Controls.Add(this.L_Hint);
            this.P_Body.Controls.Add(this.P_Login);
            this.P_Body.Controls.Add(this.PB1);
            this.P_Body.Dock = System.Windows.Forms.DockStyle.Fill;
            this.P_Body.Location = new System.Drawing.Point(0, 60);
            this.P_Body.Name = "P_Body";
            this.P_Body.Size = new System.Drawing.Size(1264, 596);
            this.P_Body.TabIndex = 2;
            // 
            // L_Hint
            // 
            this.L_Hint.ForeColor = System.Drawing.Color.Black;
            this.L_Hint.Location = new System.Drawing.Point(640, 483);
            this.L_Hint.Name = "L_Hint";
            this.L_Hint.Padding = new System.Windows.Forms.Padding(0, 4, 0, 0);
            this.L_Hint.Size = new System.Drawing.Size(315, 30);
            this.L_Hint.TabIndex = 9;
            this.L_Hint.Text = "Hint: if connection can\'t be established on \'connect via smgw\', try to reboot smg" +
    "w to force client reconnect.";
            this.L_Hint.Visible = false;
            // 
            // P_Login
            // 
            this.P_Login.BackColor = System.Drawing.Color.Transparent;
            this.P_Login.Controls.Add(this.P_Connect);
            this.P_Login.Controls.Add(this.P_Choice);
            this.P_Login.Controls.Add(this.P_EMTPass);
            this.P_Login.Controls.Add(this.P_EMTUser);
            this.P_Login.Controls.Add(this.P_Mode);
            this.P_Login.Controls.Add(this.SC_Connect);
            this.P_Login.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.P_Login.Location = new System.Drawing.Point(640, 100);
            this.P_Login.Margin = new System.Windows.Forms.Padding(0);
            this.P_Login.Name = "P_Login";
            this.P_Login.Size = new System.Drawing.Size(315, 381);
            this.P_Login.TabIndex = 3;
            // 
            // P_Connect
            // 
            this.P_Connect.Controls.Add(this.B_Connect);
            this.P_Connect.Dock = System.Windows.Forms.DockStyle.Top;
            this.P_Connect.Location = new System.Drawing.Point(0, 350);
            this.P_Connect.Name = "P_Connect";
            this.P_Connect.Padding = new System.Windows.Forms.Padding(114, 0, 0, 1);
            this.P_Connect.Size = new System.Drawing.Size(315, 30);
            this.P_Connect.TabIndex = 37;
            // 
            // B_Connect
            // 
            this.B_Connect.Dock = System.Windows.Forms.DockStyle.Left;
            this.B_Connect.Enabled = false;
            this.B_Connect.ForeColor = System.Drawing.Color.Black;
            this.B_Connect.Location = new System.Drawing.Point(114, 0);
            this.B_Connect.Name = "B_Connect";
            this.B_Connect.Size = new System.Drawing.Size(170, 29);
            this.B_Connect.TabIndex = 39;
            this.B_Connect.Text = "CONNECT";
            this.B_Connect.UseVisualStyleBackColor = true;
            this.B_Connect.Click += new System.EventHandler(this.B_Connect_Click);
            // 
            // P_Choice
            // 
            this.P_Choice.Controls.Add(this.SPL1);
            this.P_Choice.Dock = System.Windows.Forms.DockStyle.Top;
            this.P_Choice.Location = new System.Drawing.Point(0, 230);
            this.P_Choice.Margin = new System.Windows.Forms.Padding(0);
            this.P_Choice.Name = "P_Choice";
            this.P_Choice.Size = new System.Drawing.Size(315, 120);
            this.P_Choice.TabIndex = 21;
            // 
            // SPL1
            // 
            this.SPL1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SPL1.Location = new System.Drawing.Point(0, 0);
            this.SPL1.Margin = new System.Windows.Forms.Padding(0);
            this.SPL1.Name = "SPL1";
            // 
            // SPL1.Panel1
            // 
            this.SPL1.Panel1.Controls.Add(this.P_BoxIp);
            this.SPL1.Panel1.Controls.Add(this.P_BoxHost);
            this.SPL1.Panel1.Controls.Add(this.P_ConKeyPem);
            this.SPL1.Panel1.Controls.Add(this.P_ConCertPem);
            // 
            // SPL1.Panel2
            // 
            this.SPL1.Panel2.Controls.Add(this.P_SMGWIp);
            this.SPL1.Panel2.Controls.Add(this.P_BoxHostVia);
            this.SPL1.Panel2.Controls.Add(this.P_EmtKeyPem);
            this.SPL1.Panel2.Controls.Add(this.P_EmtCertPem);
            this.SPL1.Panel2Collapsed = true;
            this.SPL1.Size = new System.Drawing.Size(315, 120);
            this.SPL1.SplitterDistance = 152;
            this.SPL1.TabIndex = 22;
            // 
            // P_BoxIp
            // 
            this.P_BoxIp.BackColor = System.Drawing.Color.Transparent;
            this.P_BoxIp.Controls.Add(this.TB_BoxPort);
            this.P_BoxIp.Controls.Add(this.L_Trenn1);
            this.P_BoxIp.Controls.Add(this.TB_BoxIp);
            this.P_BoxIp.Controls.Add(this.L_BoxIp);
            this.P_BoxIp.Dock = System.Windows.Forms.DockStyle.Top;
            this.P_BoxIp.Location = new System.Drawing.Point(0, 90);
            this.P_BoxIp.Name = "P_BoxIp";
            this.P_BoxIp.Size = new System.Drawing.Size(315, 30);
            this.P_BoxIp.TabIndex = 32;
            // 
            // TB_BoxPort
            // 
            this.TB_BoxPort.AccessibleDescription = "ushort";
            this.TB_BoxPort.Dock = System.Windows.Forms.DockStyle.Left;
            this.TB_BoxPort.Location = new System.Drawing.Point(236, 0);
            this.TB_BoxPort.MaxLength = 5;
            this.TB_BoxPort.Name = "TB_BoxPort";
            this.TB_BoxPort.Size = new System.Drawing.Size(45, 25);
            this.TB_BoxPort.TabIndex = 36;
            this.TB_BoxPort.Tag = "port";
            this.TB_BoxPort.Text = "5555";
            this.TB_BoxPort.TextChanged += new System.EventHandler(this.TB_BoxIpPort_TextChanged);
            // 
            // L_Trenn1
            // 
            this.L_Trenn1.Dock = System.Windows.Forms.DockStyle.Left;
            this.L_Trenn1.ForeColor = System.Drawing.Color.Black;
            this.L_Trenn1.Location = new System.Drawing.Point(225, 0);
            this.L_Trenn1.Name = "L_Trenn1";
            this.L_Trenn1.Padding = new System.Windows.Forms.Padding(0, 2, 0, 0);
            this.L_Trenn1.Size = new System.Drawing.Size(11, 30);
            this.L_Trenn1.TabIndex = 35;
            this.L_Trenn1.Text = ":";
            // 
            // TB_BoxIp
            // 
            this.TB_BoxIp.AccessibleDescription = "ip";
            this.TB_BoxIp.Dock = System.Windows.Forms.DockStyle.Left;
            this.TB_BoxIp.Location = new System.Drawing.Point(117, 0);
            this.TB_BoxIp.MaxLength = 16;
            this.TB_BoxIp.Name = "TB_BoxIp";
            this.TB_BoxIp.Size = new System.Drawing.Size(108, 25);
            this.TB_BoxIp.TabIndex = 34;
            this.TB_BoxIp.Tag = "ip";
            this.TB_BoxIp.Text = "192.168.168.168";
            this.TB_BoxIp.TextChanged += new System.EventHandler(this.TB_BoxIp_TextChanged);
            // 
            // L_BoxIp
            // 
            this.L_BoxIp.Dock = System.Windows.Forms.DockStyle.Left;
            this.L_BoxIp.ForeColor = System.Drawing.Color.Black;
            this.L_BoxIp.Location = new System.Drawing.Point(0, 0);
            this.L_BoxIp.Name = "L_BoxIp";
            this.L_BoxIp.Padding = new System.Windows.Forms.Padding(0, 4, 0, 0);
            this.L_BoxIp.Size = new System.Drawing.Size(117, 30);
            this.L_BoxIp.TabIndex = 33;
            this.L_BoxIp.Text = "BOX-IP:";
            // 
            // P_BoxHost
            // 
            this.P_BoxHost.BackColor = System.Drawing.Color.Transparent;
            this.P_BoxHost.Controls.Add(this.TB_BoxHost);
            this.P_BoxHost.Controls.Add(this.B_BoxHostGetIp);
            this.P_BoxHost.Controls.Add(this.L_BoxHost);
            this.P_BoxHost.Dock = System.Windows.Forms.DockStyle.Top;
            this.P_BoxHost.Location = new System.Drawing.Point(0, 60);
            this.P_BoxHost.Name = "P_BoxHost";
            this.P_BoxHost.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.P_BoxHost.Size = new System.Drawing.Size(315, 30);
            this.P_BoxHost.TabIndex = 28;
            // 
            // TB_BoxHost
            // 
            this.TB_BoxHost.AccessibleDescription = "hexstring";
            this.TB_BoxHost.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TB_BoxHost.Location = new System.Drawing.Point(117, 0);
            this.TB_BoxHost.MaxLength = 255;
            this.TB_BoxHost.Name = "TB_BoxHost";
            this.TB_BoxHost.Size = new System.Drawing.Size(163, 25);
            this.TB_BoxHost.TabIndex = 30;
            this.TB_BoxHost.Tag = "hostname";
            this.TB_BoxHost.Text = "0E444E540000E5FC0A";
            this.TB_BoxHost.TextChanged += new System.EventHandler(this.TB_Host_TextChanged);
            // 
            // L_BoxHost
            // 
            this.L_BoxHost.BackColor = System.Drawing.Color.Transparent;
            this.L_BoxHost.Dock = System.Windows.Forms.DockStyle.Left;
            this.L_BoxHost.ForeColor = System.Drawing.Color.Black;
            this.L_BoxHost.Location = new System.Drawing.Point(0, 0);
            this.L_BoxHost.Name = "L_BoxHost";
            this.L_BoxHost.Padding = new System.Windows.Forms.Padding(0, 4, 0, 0);
            this.L_BoxHost.Size = new System.Drawing.Size(117, 27);
            this.L_BoxHost.TabIndex = 29;
            this.L_BoxHost.Text = "BOX-HOST:";
            // 
            // P_ConKeyPem
            // 
            this.P_ConKeyPem.BackColor = System.Drawing.Color.Transparent;
            this.P_ConKeyPem.Controls.Add(this.TB_ConKeyPem);
            this.P_ConKeyPem.Controls.Add(this.B_ConKeyPem);
            this.P_ConKeyPem.Controls.Add(this.L_ConKeyPem);
            this.P_ConKeyPem.Dock = System.Windows.Forms.DockStyle.Top;
            this.P_ConKeyPem.Location = new System.Drawing.Point(0, 30);
            this.P_ConKeyPem.Name = "P_ConKeyPem";
            this.P_ConKeyPem.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.P_ConKeyPem.Size = new System.Drawing.Size(315, 30);
            this.P_ConKeyPem.TabIndex = 17;
            // 
            // TB_ConKeyPem
            // 
            this.TB_ConKeyPem.AccessibleDescription = "text";
            this.TB_ConKeyPem.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TB_ConKeyPem.Location = new System.Drawing.Point(117, 0);
            this.TB_ConKeyPem.MaxLength = 1000;
            this.TB_ConKeyPem.Name = "TB_ConKeyPem";
            this.TB_ConKeyPem.Size = new System.Drawing.Size(163, 25);
            this.TB_ConKeyPem.TabIndex = 19;
            this.TB_ConKeyPem.TextChanged += new System.EventHandler(this.TB_KeyPem_TextChanged);
            // 
            // B_ConKeyPem
            // 
            this.B_ConKeyPem.Dock = System.Windows.Forms.DockStyle.Right;
            this.B_ConKeyPem.Font = new System.Drawing.Font("Wingdings", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(2)));
            this.B_ConKeyPem.ForeColor = System.Drawing.Color.Black;
            this.B_ConKeyPem.Location = new System.Drawing.Point(280, 0);
            this.B_ConKeyPem.Name = "B_ConKeyPem";
            this.B_ConKeyPem.Size = new System.Drawing.Size(35, 27);
            this.B_ConKeyPem.TabIndex = 20;
            this.B_ConKeyPem.Text = "0";
            this.B_ConKeyPem.UseVisualStyleBackColor = true;
            this.B_ConKeyPem.Click += new System.EventHandler(this.B_KeyPem_Click);
            // 
            // L_ConKeyPem
            // 
            this.L_ConKeyPem.Dock = System.Windows.Forms.DockStyle.Left;
            this.L_ConKeyPem.ForeColor = System.Drawing.Color.Black;
            this.L_ConKeyPem.Location = new System.Drawing.Point(0, 0);
            this.L_ConKeyPem.Name = "L_ConKeyPem";
            this.L_ConKeyPem.Padding = new System.Windows.Forms.Padding(0, 4, 0, 0);
            this.L_ConKeyPem.Size = new System.Drawing.Size(117, 27);
            this.L_ConKeyPem.TabIndex = 18;
            this.L_ConKeyPem.Text = "CONSUMER KEY:";
            // 
            // P_ConCertPem
            // 
            this.P_ConCertPem.BackColor = System.Drawing.Color.Transparent;
            this.P_ConCertPem.Controls.Add(this.TB_ConCertPem);
            this.P_ConCertPem.Controls.Add(this.B_ConCertPem);
            this.P_ConCertPem.Controls.Add(this.L_ConCertPem);
            this.P_ConCertPem.Dock = System.Windows.Forms.DockStyle.Top;
            this.P_ConCertPem.Location = new System.Drawing.Point(0, 0);
            this.P_ConCertPem.Name = "P_ConCertPem";
            this.P_ConCertPem.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.P_ConCertPem.Size = new System.Drawing.Size(315, 30);
            this.P_ConCertPem.TabIndex = 13;
            // 
            // TB_ConCertPem
            // 
            this.TB_ConCertPem.AccessibleDescription = "text";
            this.TB_ConCertPem.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TB_ConCertPem.Location = new System.Drawing.Point(117, 0);
            this.TB_ConCertPem.MaxLength = 1000;
            this.TB_ConCertPem.Name = "TB_ConCertPem";
            this.TB_ConCertPem.Size = new System.Drawing.Size(163, 25);
            this.TB_ConCertPem.TabIndex = 15;
            this.TB_ConCertPem.TextChanged += new System.EventHandler(this.TB_CertPem_TextChanged);
            // 
            // B_ConCertPem
            // 
            this.B_ConCertPem.Dock = System.Windows.Forms.DockStyle.Right;
            this.B_ConCertPem.Font = new System.Drawing.Font("Wingdings", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(2)));
            this.B_ConCertPem.ForeColor = System.Drawing.Color.Black;
            this.B_ConCertPem.Location = new System.Drawing.Point(280, 0);
            this.B_ConCertPem.Name = "B_ConCertPem";
            this.B_ConCertPem.Size = new System.Drawing.Size(35, 27);
            this.B_ConCertPem.TabIndex = 16;
            this.B_ConCertPem.Text = "0";
            this.B_ConCertPem.UseVisualStyleBackColor = true;
            this.B_ConCertPem.Click += new System.EventHandler(this.B_CertPem_Click);
            // 
            // L_ConCertPem
            // 
            this.L_ConCertPem.Dock = System.Windows.Forms.DockStyle.Left;
            this.L_ConCertPem.ForeColor = System.Drawing.Color.Black;
            this.L_ConCertPem.Location = new System.Drawing.Point(0, 0);
            this.L_ConCertPem.Name = "L_ConCertPem";
            this.L_ConCertPem.Padding = new System.Windows.Forms.Padding(0, 4, 0, 0);
            this.L_ConCertPem.Size = new System.Drawing.Size(117, 27);
            this.L_ConCertPem.TabIndex = 14;
            this.L_ConCertPem.Text = "CONSUMER CERT:";
            // 
            // P_SMGWIp
            // 
            this.P_SMGWIp.BackColor = System.Drawing.Color.Transparent;
            this.P_SMGWIp.Controls.Add(this.TB_SMGWPort);
            this.P_SMGWIp.Controls.Add(this.L_Trenn2);
            this.P_SMGWIp.Controls.Add(this.TB_SMGWIp);
            this.P_SMGWIp.Controls.Add(this.L_SMGWIp);
            this.P_SMGWIp.Dock = System.Windows.Forms.DockStyle.Top;
            this.P_SMGWIp.Location = new System.Drawing.Point(0, 90);
            this.P_SMGWIp.Name = "P_SMGWIp";
            this.P_SMGWIp.Size = new System.Drawing.Size(96, 30);
            this.P_SMGWIp.TabIndex = 23;
            // 
            // TB_SMGWPort
            // 
            this.TB_SMGWPort.AccessibleDescription = "ushort";
            this.TB_SMGWPort.Dock = System.Windows.Forms.DockStyle.Left;
            this.TB_SMGWPort.Location = new System.Drawing.Point(236, 0);
            this.TB_SMGWPort.MaxLength = 5;
            this.TB_SMGWPort.Name = "TB_SMGWPort";
            this.TB_SMGWPort.Size = new System.Drawing.Size(44, 25);
            this.TB_SMGWPort.TabIndex = 27;
            this.TB_SMGWPort.Tag = "port";
            this.TB_SMGWPort.Text = "7781";
            this.TB_SMGWPort.TextChanged += new System.EventHandler(this.TB_SMGWIpPort_TextChanged);
            // 
            // L_Trenn2
            // 
            this.L_Trenn2.Dock = System.Windows.Forms.DockStyle.Left;
            this.L_Trenn2.ForeColor = System.Drawing.Color.Black;
            this.L_Trenn2.Location = new System.Drawing.Point(225, 0);
            this.L_Trenn2.Name = "L_Trenn2";
            this.L_Trenn2.Padding = new System.Windows.Forms.Padding(0, 2, 0, 0);
            this.L_Trenn2.Size = new System.Drawing.Size(11, 30);
            this.L_Trenn2.TabIndex = 26;
            this.L_Trenn2.Text = ":";
            // 
            // TB_SMGWIp
            // 
            this.TB_SMGWIp.AccessibleDescription = "ip";
            this.TB_SMGWIp.Dock = System.Windows.Forms.DockStyle.Left;
            this.TB_SMGWIp.Location = new System.Drawing.Point(117, 0);
            this.TB_SMGWIp.MaxLength = 16;
            this.TB_SMGWIp.Name = "TB_SMGWIp";
            this.TB_SMGWIp.Size = new System.Drawing.Size(108, 25);
            this.TB_SMGWIp.TabIndex = 25;
            this.TB_SMGWIp.Text = "192.168.99.1";
            this.TB_SMGWIp.TextChanged += new System.EventHandler(this.TB_SMGWIp_TextChanged);
            // 
            // L_SMGWIp
            // 
            this.L_SMGWIp.Dock = System.Windows.Forms.DockStyle.Left;
            this.L_SMGWIp.ForeColor = System.Drawing.Color.Black;
            this.L_SMGWIp.Location = new System.Drawing.Point(0, 0);
            this.L_SMGWIp.Name = "L_SMGWIp";
            this.L_SMGWIp.Padding = new System.Windows.Forms.Padding(0, 4, 0, 0);
            this.L_SMGWIp.Size = new System.Drawing.Size(117, 30);
            this.L_SMGWIp.TabIndex = 24;
            this.L_SMGWIp.Text = "SMGW-IP:";
            // 
            // P_BoxHostVia
            // 
            this.P_BoxHostVia.BackColor = System.Drawing.Color.Transparent;
            this.P_BoxHostVia.Controls.Add(this.TB_BoxHostVia);
            this.P_BoxHostVia.Controls.Add(this.L_BoxHostVia);
            this.P_BoxHostVia.Dock = System.Windows.Forms.DockStyle.Top;
            this.P_BoxHostVia.Location = new System.Drawing.Point(0, 60);
            this.P_BoxHostVia.Name = "P_BoxHostVia";
            this.P_BoxHostVia.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.P_BoxHostVia.Size = new System.Drawing.Size(96, 30);
            this.P_BoxHostVia.TabIndex = 30;
            // 
            // TB_BoxHostVia
            // 
            this.TB_BoxHostVia.AccessibleDescription = "hexstring";
            this.TB_BoxHostVia.Dock = System.Windows.Forms.DockStyle.Left;
            this.TB_BoxHostVia.Location = new System.Drawing.Point(117, 0);
            this.TB_BoxHostVia.MaxLength = 255;
            this.TB_BoxHostVia.Name = "TB_BoxHostVia";
            this.TB_BoxHostVia.Size = new System.Drawing.Size(163, 25);
            this.TB_BoxHostVia.TabIndex = 30;
            this.TB_BoxHostVia.Tag = "hostname";
            this.TB_BoxHostVia.Text = "0E444E540000E5FC0A";
            this.TB_BoxHostVia.TextChanged += new System.EventHandler(this.TB_BoxHostVia_TextChanged);
            // 
            // L_BoxHostVia
            // 
            this.L_BoxHostVia.BackColor = System.Drawing.Color.Transparent;
            this.L_BoxHostVia.Dock = System.Windows.Forms.DockStyle.Left;
            this.L_BoxHostVia.ForeColor = System.Drawing.Color.Black;
            this.L_BoxHostVia.Location = new System.Drawing.Point(0, 0);
            this.L_BoxHostVia.Name = "L_BoxHostVia";
            this.L_BoxHostVia.Padding = new System.Windows.Forms.Padding(0, 4, 0, 0);
            this.L_BoxHostVia.Size = new System.Drawing.Size(117, 27);
            this.L_BoxHostVia.TabIndex = 29;
            this.L_BoxHostVia.Text = "BOX-HOST:";
            // 
            // P_EmtKeyPem
            // 
            this.P_EmtKeyPem.BackColor = System.Drawing.Color.Transparent;
            this.P_EmtKeyPem.Controls.Add(this.TB_EmtKeyPem);
            this.P_EmtKeyPem.Controls.Add(this.B_EmtKeyPem);
            this.P_EmtKeyPem.Controls.Add(this.L_EmtKeyPem);
            this.P_EmtKeyPem.Dock = System.Windows.Forms.DockStyle.Top;
            this.P_EmtKeyPem.Location = new System.Drawing.Point(0, 30);
            this.P_EmtKeyPem.Name = "P_EmtKeyPem";
            this.P_EmtKeyPem.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.P_EmtKeyPem.Size = new System.Drawing.Size(96, 30);
            this.P_EmtKeyPem.TabIndex = 25;
            // 
            // TB_EmtKeyPem
            // 
            this.TB_EmtKeyPem.AccessibleDescription = "text";
            this.TB_EmtKeyPem.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TB_EmtKeyPem.Location = new System.Drawing.Point(117, 0);
            this.TB_EmtKeyPem.MaxLength = 1000;
            this.TB_EmtKeyPem.Name = "TB_EmtKeyPem";
            this.TB_EmtKeyPem.Size = new System.Drawing.Size(0, 25);
            this.TB_EmtKeyPem.TabIndex = 19;
            this.TB_EmtKeyPem.TextChanged += new System.EventHandler(this.TB_EmtKeyPem_TextChanged);
            // 
            // B_EmtKeyPem
            // 
            this.B_EmtKeyPem.Dock = System.Windows.Forms.DockStyle.Right;
            this.B_EmtKeyPem.Font = new System.Drawing.Font("Wingdings", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(2)));
            this.B_EmtKeyPem.ForeColor = System.Drawing.Color.Black;
            this.B_EmtKeyPem.Location = new System.Drawing.Point(61, 0);
            this.B_EmtKeyPem.Name = "B_EmtKeyPem";
            this.B_EmtKeyPem.Size = new System.Drawing.Size(35, 27);
            this.B_EmtKeyPem.TabIndex = 20;
            this.B_EmtKeyPem.Text = "0";
            this.B_EmtKeyPem.UseVisualStyleBackColor = true;
            this.B_EmtKeyPem.Click += new System.EventHandler(this.B_EmtKeyPem_Click);
            // 
            // L_EmtKeyPem
            // 
            this.L_EmtKeyPem.Dock = System.Windows.Forms.DockStyle.Left;
            this.L_EmtKeyPem.ForeColor = System.Drawing.Color.Black;
            this.L_EmtKeyPem.Location = new System.Drawing.Point(0, 0);
            this.L_EmtKeyPem.Name = "L_EmtKeyPem";
            this.L_EmtKeyPem.Padding = new System.Windows.Forms.Padding(0, 4, 0, 0);
            this.L_EmtKeyPem.Size = new System.Drawing.Size(117, 27);
            this.L_EmtKeyPem.TabIndex = 18;
            this.L_EmtKeyPem.Text = "EMT KEY:";
            // 
            // P_EmtCertPem
            // 
            this.P_EmtCertPem.BackColor = System.Drawing.Color.Transparent;
            this.P_EmtCertPem.Controls.Add(this.TB_EmtCertPem);
            this.P_EmtCertPem.Controls.Add(this.B_EmtCertPem);
            this.P_EmtCertPem.Controls.Add(this.L_EmtCertPem);
            this.P_EmtCertPem.Dock = System.Windows.Forms.DockStyle.Top;
            this.P_EmtCertPem.Location = new System.Drawing.Point(0, 0);
            this.P_EmtCertPem.Name = "P_EmtCertPem";
            this.P_EmtCertPem.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.P_EmtCertPem.Size = new System.Drawing.Size(96, 30);
            this.P_EmtCertPem.TabIndex = 24;
            // 
            // TB_EmtCertPem
            // 
            this.TB_EmtCertPem.AccessibleDescription = "text";
            this.TB_EmtCertPem.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TB_EmtCertPem.Location = new System.Drawing.Point(117, 0);
            this.TB_EmtCertPem.MaxLength = 1000;
            this.TB_EmtCertPem.Name = "TB_EmtCertPem";
            this.TB_EmtCertPem.Size = new System.Drawing.Size(0, 25);
            this.TB_EmtCertPem.TabIndex = 15;
            this.TB_EmtCertPem.TextChanged += new System.EventHandler(this.TB_EmtCertPem_TextChanged);
            // 
            // B_EmtCertPem
            // 
            this.B_EmtCertPem.Dock = System.Windows.Forms.DockStyle.Right;
            this.B_EmtCertPem.Font = new System.Drawing.Font("Wingdings", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(2)));
            this.B_EmtCertPem.ForeColor = System.Drawing.Color.Black;
            this.B_EmtCertPem.Location = new System.Drawing.Point(61, 0);
            this.B_EmtCertPem.Name = "B_EmtCertPem";
            this.B_EmtCertPem.Size = new System.Drawing.Size(35, 27);
            this.B_EmtCertPem.TabIndex = 16;
            this.B_EmtCertPem.Text = "0";
            this.B_EmtCertPem.UseVisualStyleBackColor = true;
            this.B_EmtCertPem.Click += new System.EventHandler(this.B_EmtCertPem_Click);
            // 
            // L_EmtCertPem
            // 
            this.L_EmtCertPem.Dock = System.Windows.Forms.DockStyle.Left;
            this.L_EmtCertPem.ForeColor = System.Drawing.Color.Black;
            this.L_EmtCertPem.Location = new System.Drawing.Point(0, 0);
            this.L_EmtCertPem.Name = "L_EmtCertPem";
            this.L_EmtCertPem.Padding = new System.Windows.Forms.Padding(0, 4, 0, 0);
            this.L_EmtCertPem.Size = new System.Drawing.Size(117, 27);
            this.L_EmtCertPem.TabIndex = 14;
            this.L_EmtCertPem.Text = "EMT CERT:";
            // 
            // P_EMTPass
            // 
            this.P_EMTPass.Controls.Add(this.TB_EMTPass);
            this.P_EMTPass.Controls.Add(this.L_EMTPass);
            this.P_EMTPass.Dock = System.Windows.Forms.DockStyle.Top;
            this.P_EMTPass.Location = new System.Drawing.Point(0, 200);
            this.P_EMTPass.Name = "P_EMTPass";
            this.P_EMTPass.Size = new System.Drawing.Size(315, 30);
            this.P_EMTPass.TabIndex = 10;
            // 
            // TB_EMTPass
            // 
            this.TB_EMTPass.Dock = System.Windows.Forms.DockStyle.Left;
            this.TB_EMTPass.Location = new System.Drawing.Point(117, 0);
            this.TB_EMTPass.MaxLength = 255;
            this.TB_EMTPass.Name = "TB_EMTPass";
            this.TB_EMTPass.Size = new System.Drawing.Size(165, 25);
            this.TB_EMTPass.TabIndex = 12;
            this.TB_EMTPass.Tag = "password";
            this.TB_EMTPass.UseSystemPasswordChar = true;
            this.TB_EMTPass.TextChanged += new System.EventHandler(this.TB_EMTPass_TextChanged);
            // 
            // L_EMTPass
            // 
            this.L_EMTPass.Dock = System.Windows.Forms.DockStyle.Left;
            this.L_EMTPass.ForeColor = System.Drawing.Color.Black;
            this.L_EMTPass.Location = new System.Drawing.Point(0, 0);
            this.L_EMTPass.Name = "L_EMTPass";
            this.L_EMTPass.Padding = new System.Windows.Forms.Padding(0, 4, 0, 0);
            this.L_EMTPass.Size = new System.Drawing.Size(117, 30);
            this.L_EMTPass.TabIndex = 11;
            this.L_EMTPass.Text = "EMT-PASSWORD:";
            // 
            // P_EMTUser
            // 
            this.P_EMTUser.Controls.Add(this.TB_EMTUser);
            this.P_EMTUser.Controls.Add(this.L_EMTUser);
            this.P_EMTUser.Dock = System.Windows.Forms.DockStyle.Top;
            this.P_EMTUser.Location = new System.Drawing.Point(0, 170);
            this.P_EMTUser.Name = "P_EMTUser";
            this.P_EMTUser.Size = new System.Drawing.Size(315, 30);
            this.P_EMTUser.TabIndex = 7;
            // 
            // TB_EMTUser
            // 
            this.TB_EMTUser.Dock = System.Windows.Forms.DockStyle.Left;
            this.TB_EMTUser.Location = new System.Drawing.Point(117, 0);
            this.TB_EMTUser.MaxLength = 255;
            this.TB_EMTUser.Name = "TB_EMTUser";
            this.TB_EMTUser.Size = new System.Drawing.Size(165, 25);
            this.TB_EMTUser.TabIndex = 9;
            this.TB_EMTUser.Tag = "user";
            this.TB_EMTUser.TextChanged += new System.EventHandler(this.TB_EMTUser_TextChanged);
            // 
            // L_EMTUser
            // 
            this.L_EMTUser.Dock = System.Windows.Forms.DockStyle.Left;
            this.L_EMTUser.ForeColor = System.Drawing.Color.Black;
            this.L_EMTUser.Location = new System.Drawing.Point(0, 0);
            this.L_EMTUser.Name = "L_EMTUser";
            this.L_EMTUser.Padding = new System.Windows.Forms.Padding(0, 4, 0, 0);
            this.L_EMTUser.Size = new System.Drawing.Size(117, 30);
            this.L_EMTUser.TabIndex = 8;
            this.L_EMTUser.Text = "EMT-USER:";
            // 
            // P_Mode
            // 
            this.P_Mode.Controls.Add(this.RB_ConnectMode2);
            this.P_Mode.Controls.Add(this.RB_ConnectMode1);
            this.P_Mode.Dock = System.Windows.Forms.DockStyle.Top;
            this.P_Mode.Location = new System.Drawing.Point(0, 145);
            this.P_Mode.Name = "P_Mode";
            this.P_Mode.Size = new System.Drawing.Size(315, 25);
            this.P_Mode.TabIndex = 4;
            // 
            // RB_ConnectMode2
            // 
            this.RB_ConnectMode2.AutoSize = true;
            this.RB_ConnectMode2.BackColor = System.Drawing.Color.Transparent;
            this.RB_ConnectMode2.Dock = System.Windows.Forms.DockStyle.Left;
            this.RB_ConnectMode2.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.RB_ConnectMode2.ForeColor = System.Drawing.Color.PaleGreen;
            this.RB_ConnectMode2.Location = new System.Drawing.Point(132, 0);
            this.RB_ConnectMode2.Name = "RB_ConnectMode2";
            this.RB_ConnectMode2.Size = new System.Drawing.Size(153, 25);
            this.RB_ConnectMode2.TabIndex = 6;
            this.RB_ConnectMode2.TabStop = true;
            this.RB_ConnectMode2.Text = "CONNECT VIA SMGW";
            this.RB_ConnectMode2.UseVisualStyleBackColor = false;
            // 
            // RB_ConnectMode1
            // 
            this.RB_ConnectMode1.AutoSize = true;
            this.RB_ConnectMode1.BackColor = System.Drawing.Color.Transparent;
            this.RB_ConnectMode1.Checked = true;
            this.RB_ConnectMode1.Dock = System.Windows.Forms.DockStyle.Left;
            this.RB_ConnectMode1.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.RB_ConnectMode1.ForeColor = System.Drawing.Color.PaleGreen;
            this.RB_ConnectMode1.Location = new System.Drawing.Point(0, 0);
            this.RB_ConnectMode1.Name = "RB_ConnectMode1";
            this.RB_ConnectMode1.Size = new System.Drawing.Size(132, 25);
            this.RB_ConnectMode1.TabIndex = 5;
            this.RB_ConnectMode1.TabStop = true;
            this.RB_ConnectMode1.Text = "DIRECT CONNECT";
            this.RB_ConnectMode1.UseVisualStyleBackColor = false;
            this.RB_ConnectMode1.CheckedChanged += new System.EventHandler(this.RB_ConnectMode1_CheckedChanged);
            // 
            // SC_Connect
            // 
            this.SC_Connect.BackColor = System.Drawing.Color.Transparent;
            this.SC_Connect.Dock = System.Windows.Forms.DockStyle.Top;
            this.SC_Connect.Location = new System.Drawing.Point(0, 0);
            this.SC_Connect.Name = "SC_Connect";
            // 
            // SC_Connect.Panel1
            // 
            this.SC_Connect.Panel1.BackgroundImage = global::ObdeVik.Properties.Resources.ConnectDirect;
            this.SC_Connect.Panel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            // 
            // SC_Connect.Panel2
            // 
            this.SC_Connect.Panel2.BackgroundImage = global::ObdeVik.Properties.Resources.ConnectPass;
            this.SC_Connect.Panel2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.SC_Connect.Panel2Collapsed = true;
            this.SC_Connect.Size = new System.Drawing.Size(315, 145);
            this.SC_Connect.SplitterDistance = 105;
            this.SC_Connect.TabIndex = 0;
            // 
            // PB1
            // 
            this.PB1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.PB1.BackColor = System.Drawing.Color.Transparent;
            this.PB1.Image = global::ObdeVik.Properties.Resources.Switchbox;
            this.PB1.Location = new System.Drawing.Point(0, -35);
            this.PB1.Name = "PB1";
            this.PB1.Size = new System.Drawing.Size(600, 630);
            this.PB1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.PB1.TabIndex = 2;
            this.PB1.TabStop = false;
            // 
            // P_Head
            // 
            this.P_Head.BackColor = System.Drawing.Color.Black;
            this.P_Head.BackgroundImage = global::ObdeVik.Properties.Resources.MenuVerlauf;
            this.P_Head.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.P_Head.Controls.Add(this.L_Title);
            this.P_Head.Dock = System.Windows.Forms.DockStyle.Top;
            this.P_Head.Location = new System.Drawing.Point(0, 0);
            this.P_Head.Name = "P_Head";
            this.P_Head.Size = new System.Drawing.Size(1264, 60);
            this.P_Head.TabIndex = 0;
            // 
            // L_Title
            // 
            this.L_Title.AutoSize = true;
            this.L_Title.BackColor = System.Drawing.Color.Transparent;
            this.L_Title.Dock = System.Windows.Forms.DockStyle.Left;
            this.L_Title.Font = new System.Drawing.Font("MS Reference Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.L_Title.ForeColor = System.Drawing.Color.AliceBlue;
            this.L_Title.Location = new System.Drawing.Point(0, 0);
            this.L_Title.Name = "L_Title";
            this.L_Title.Padding = new System.Windows.Forms.Padding(3, 3, 0, 0);
            this.L_Title.Size = new System.Drawing.Size(65, 23);
            this.L_Title.TabIndex = 1;
            this.L_Title.Text = "LOGIN";
            // 
            // UCLogIn
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.BackgroundImage = global::ObdeVik.Properties.Resources.BodyVerlauf;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Controls.Add(this.P_Body);
            this.Controls.Add(this.P_Head);
            this.Name = "UCLogIn";
            this.Size = new System.Drawing.Size(1264, 656);
            this.Load += new System.EventHandler(this.UCLogIn_Load);
            this.SizeChanged += new System.EventHandler(this.UCLogIn_SizeChanged);
            this.Leave += new System.EventHandler(this.UCLogIn_Leave);
            this.P_Body.ResumeLayout(false);
            this.P_Login.ResumeLayout(false);
            this.P_Connect.ResumeLayout(false);
            this.P_Choice.ResumeLayout(false);
            this.SPL1.Panel1.ResumeLayout(false);
            this.SPL1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.SPL1)).EndInit();
            this.SPL1.ResumeLayout(false);
            this.P_BoxIp.ResumeLayout(false);
            this.P_BoxIp.PerformLayout();
            this.P_BoxHost.ResumeLayout(false);
            this.P_BoxHost.PerformLayout();
            this.P_ConKeyPem.ResumeLayout(false);
            this.P_ConKeyPem.PerformLayout();
            this.P_ConCertPem.ResumeLayout(false);
            this.P_ConCertPem.PerformLayout();
            this.P_SMGWIp.ResumeLayout(false);
            this.P_SMGWIp.PerformLayout();
            this.P_BoxHostVia.ResumeLayout(false);
            this.P_BoxHostVia.PerformLayout();
            this.P_EmtKeyPem.ResumeLayout(false);
            this.P_EmtKeyPem.PerformLayout();
            this.P_EmtCertPem.ResumeLayout(false);
            this.P_EmtCertPem.PerformLayout();
            this.P_EMTPass.ResumeLayout(false);
            this.P_EMTPass.PerformLayout();
            this.P_EMTUser.ResumeLayout(false);
            this.P_EMTUser.PerformLayout();
            this.P_Mode.ResumeLayout(false);
            this.P_Mode.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SC_Connect)).EndInit();
            this.SC_Connect.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.PB1)).EndInit();
            this.P_Head.ResumeLayout(false);
            this.P_Head.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

    }
}
