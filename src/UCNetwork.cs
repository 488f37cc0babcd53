/*
 * Lets the user pick an interface profile, fetches its network settings from the device, shows
 * them for editing and sends them back as XML. Choosing an entry in CB_Profile disables editing
 * and starts GETNETPROFILE. ReqMgr.OnSuccess then calls ShowProfile, which parses the reply into
 * np and fills the fields. Each edit writes into np.dicParams under the control's Tag and asks the
 * parent form to re-evaluate SET against listToCheck. SET serializes np with BuildXml. np is the
 * state all handlers share, so it must be loaded before any of them runs.
 */
using System;
using System.Collections.Generic;
using System.Security;
using System.Windows.Forms;
using System.Xml;
using LibTLS;
using System.Text;
using System.Linq;

namespace ObdeVik {
    public partial class UCNet : UserControl {

        FMain parent;
        /// <summary>
        /// The boxes given to parent.EnableButton; CB_Mode_CheckVisibility replaces this list
        /// whenever the mode is applied.
        /// </summary>
        private List<TextBox> listToCheck;
        ReqMgr reqMgr;
        /// <summary>
        /// Written by the text and mode handlers, read by BuildXml; it only exists after a
        /// successful GETNETPROFILE.
        /// </summary>
        NetProfile np;

        public UCNet(FMain _parent)
        {
            parent = _parent;
            InitializeComponent();
            ExtControl.DoubleBufferRecursive(this, true);
            reqMgr = new ReqMgr(this, _parent);
            listToCheck = new List<TextBox>();
            // Selecting the first item raises SelectedIndexChanged, which disables editing and
            // requests the "han-cls" profile.
            CB_Profile.SelectedItem = CB_Profile.Items[0];
        }
        
        public override string ToString() => ExtControl.ToStringCSV(this.P_Body);

        /// <summary>
        /// Holds the rev and id attributes of a network-profile element and its child elements
        /// keyed by element name.
        /// </summary>
        class NetProfile {
            public string Rev;
            public string ID;
            public Dictionary<string, string> dicParams;
            public bool IsValid;

            public NetProfile(XmlNode node) {
                // A null node or one with another name is marked invalid, and rev and id are then
                // read from an empty dictionary; children of any non-null node are still
                // collected.
                IsValid = (node != null && node.Name == "network-profile");
                var dic = (IsValid ? XmlIO.ToDictionary(node) : new Dictionary<string, string>());

                Rev = ExtDictionary.GetValue(dic, "rev");
                ID = ExtDictionary.GetValue(dic, "id");

                dicParams = new Dictionary<string, string>();
                if (node != null) {
                    foreach (XmlNode child in node.ChildNodes) {
                        // A repeated element name gets "2" appended, so a second <dnsserver> is
                        // stored as "dnsserver2", the Tag of TB_Server2. A third occurrence reuses
                        // that key and Add throws.
                        if (dicParams.ContainsKey(child.Name))
                            dicParams.Add(child.Name + "2", child.InnerText);
                        else
                            dicParams.Add(child.Name, child.InnerText);
                    }
                }
            }
        }

        /// <summary>
        /// Routes request outcomes back to this control.
        /// </summary>
        class ReqMgr : Request {
            UCNet parent;

            public ReqMgr(UCNet _parent, FMain _grandparent) : base(_grandparent) {
                parent = _parent;
            }

            public override void OnRequest() {
            }

            public override void OnSuccess() {
                switch (RequestId) {
                    case Request.Command.GETNETPROFILE:
                        // The reply body is read from parent.tlsMgr.InContent inside ShowProfile.
                        parent.ShowProfile();
                        break;
                    case Request.Command.SETNETPROFILE:
                        break;
                }
            }

            public override void OnTimeout() {
            }

            public override void OnFailed() {
                // A failed request is repeated through the base class rather than reported.
                Retry();
            }
        }

        void ShowProfile() {
            listToCheck.Clear();

            XmlDocument doc = XmlIO.GetXmlDocumentFromString(parent.tlsMgr.InContent);
            XmlNode nodeProf = XmlIO.GetXmlNode(doc, "network-profile");
            np = new NetProfile(nodeProf);

            // Setting each Text raises its TextChanged handler, which writes the value back into
            // np.dicParams and re-runs EnableButton.
            TB_Description.Text = ExtDictionary.GetValue(np.dicParams, "description");
            CB_Mode.Text = ExtDictionary.GetValue(np.dicParams, "mode");
            // An unchanged mode raises no SelectedIndexChanged, so the list of boxes to check is
            // set here too.
            CB_Mode_CheckVisibility();
            TB_Ip4.Text = ExtDictionary.GetValue(np.dicParams, "ip4");
            TB_Netmask.Text = ExtDictionary.GetValue(np.dicParams, "netmask");
            TB_Gateway.Text = ExtDictionary.GetValue(np.dicParams, "gateway");
            TB_Server1.Text = ExtDictionary.GetValue(np.dicParams, "dnsserver");
            TB_Server2.Text = ExtDictionary.GetValue(np.dicParams, "dnsserver2");

            // Enabled unconditionally after filling, overriding whatever the handlers decided
            // during the load.
            B_Set.Enabled = true;
            P_Body.Enabled = true;
        }

        string BuildXml() {
            var xmlProf = new StringBuilder();

            xmlProf.Append(@"<?xml version=""1.0"" encoding=""UTF-8""?>");
            xmlProf.Append(Environment.NewLine);
            xmlProf.Append(@"<envelope-lsg-in xmlns=""urn:schema-smgw:hgp-2-0"">");
            xmlProf.Append(Environment.NewLine);
            xmlProf.Append(@"<network-profile rev=""");
            xmlProf.Append(np.Rev);
            xmlProf.Append(@""" id=""");
            xmlProf.Append(np.ID);
            xmlProf.Append(@""">");
            xmlProf.Append(Environment.NewLine);

            foreach (var xKey in np.dicParams.Keys) {
                // Reverses the "2" suffix from NetProfile: "dnsserver2" is written back as a
                // second <dnsserver> element. Replace removes every '2' in the key, not only the
                // last one.
                string key = xKey.EndsWith("2") ? xKey.Replace("2", "") : xKey;
                xmlProf.Append($"<{key}>");
                // Escaping keeps characters such as & and < in values from breaking the document.
                xmlProf.Append(SecurityElement.Escape(np.dicParams[xKey]));
                xmlProf.Append($"</{key}>");
                xmlProf.Append(Environment.NewLine);
            }

            xmlProf.Append("</network-profile>");
            xmlProf.Append(Environment.NewLine);
            xmlProf.Append("</envelope-lsg-in>");
            return xmlProf.ToString();
        }

        private void UCNetwork_TabIndexChanged(object sender, EventArgs e)
        {
            // Leaving this tab ends any pending request and passes along whether the TLS layer
            // timed out.
            reqMgr.End(parent.tlsMgr.IsTimeout);
        }

        private void B_GetProfile_Click(object sender, EventArgs e)
        {
            reqMgr.Begin(Request.Command.GETNETPROFILE, "", CB_Profile.Text.ToLower(), "");
        }

        private void B_SetProfile_Click(object sender, EventArgs e)
        {
            // Sends np as it currently stands, under the lowercased interface name.
            reqMgr.Begin(Request.Command.SETNETPROFILE, BuildXml(), CB_Profile.Text.ToLower(), "");
        }

        void UpdateParameter(TextBox tb) {
            // The Tag is the dictionary key, so each box's Tag must match the element name in the
            // reply. For example, TB_Server1 uses "dnsserver".
            np.dicParams[tb.Tag.ToString()] = tb.Text;
        }

        private void TB_Ip4_TextChanged(object sender, EventArgs e)
        {
            UpdateParameter(TB_Ip4);
            parent.EnableButton(B_Set, listToCheck);
        }

        private void TB_Netmask_TextChanged(object sender, EventArgs e)
        {
            UpdateParameter(TB_Netmask);
            parent.EnableButton(B_Set, listToCheck);
        }

        private void TB_Gateway_TextChanged(object sender, EventArgs e)
        {
            UpdateParameter(TB_Gateway);
            parent.EnableButton(B_Set, listToCheck);
        }

        private void TB_Server1_TextChanged(object sender, EventArgs e)
        {
            UpdateParameter(TB_Server1);
            parent.EnableButton(B_Set, listToCheck);
        }

        private void TB_Server2_TextChanged(object sender, EventArgs e)
        {
            UpdateParameter(TB_Server2);
            parent.EnableButton(B_Set, listToCheck);
        }

        private void TB_Description_TextChanged(object sender, EventArgs e)
        {
            UpdateParameter(TB_Description);
            parent.EnableButton(B_Set, listToCheck);
        }

        private void CB_Profile_SelectedIndexChanged_1(object sender, EventArgs e)
        {
            // Editing and SET stay disabled until ShowProfile runs for the new profile, so edits
            // cannot land in the previous np, nor can it be sent under the new name.
            P_Body.Enabled = false;
            B_Set.Enabled = false;
            // "HAN-CLS" is sent as "han-cls".
            reqMgr.Begin(Request.Command.GETNETPROFILE, "", CB_Profile.Text.ToLower(), "");
        }

        private void CB_Mode_SelectedIndexChanged(object sender, EventArgs e)
        {
            CB_Mode_CheckVisibility();
            parent.EnableButton(B_Set, listToCheck);
        }

        private void CB_Mode_CheckVisibility()
        {
            // Only "fixedip", compared case-insensitively, shows the address fields; "BONJOUR"
            // hides them.
            bool vis = (CB_Mode.Text.ToLower() == "fixedip");
            L_Ip4.Visible = vis;
            L_Netmask.Visible = vis;
            L_Gateway.Visible = vis;
            L_DNSserver1.Visible = vis;
            L_DNSserver2.Visible = vis;
            TB_Ip4.Visible = vis;
            TB_Netmask.Visible = vis;
            TB_Gateway.Visible = vis;
            TB_Server1.Visible = vis;
            TB_Server2.Visible = vis;

            // The mode is stored like the text fields, under CB_Mode's Tag "mode".
            np.dicParams[CB_Mode.Tag.ToString()] = CB_Mode.Text;
            if (vis) {
                // In fixed-IP mode only the address and netmask boxes are passed for checking;
                // gateway and DNS boxes are not.
                listToCheck = new List<TextBox> { TB_Ip4, TB_Netmask };
            }
            else
                listToCheck = new List<TextBox>();
        }
    }
}
