using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Xml;

namespace ObdeVik
{
    /// <summary>
    /// Relay profile view: lists the relay profiles of the box, shows one as name/value rows and
    /// sends it back with SET.
    /// </summary>
    public partial class UCProfileRelay : UserControl
    {
        private const string S_REFLECTION = "reflection";
        private const string S_RELAY_PROFILE = "relay-profile";

        private FMain parent;
        private ReqMgr reqMgr;
        /// <summary>
        /// Id and attributes of the profile shown in the grid; SET sends them back.
        /// </summary>
        private string profileId = "";
        private Dictionary<string, string> profileAttributes = new Dictionary<string, string>();

        public UCProfileRelay(FMain _parent)
        {
            parent = _parent;
            InitializeComponent();
            ExtControl.DoubleBufferRecursive(this, true);
            DGV.ContextMenuStrip = parent.CMSdgv;
            reqMgr = new ReqMgr(this, _parent);
            reqMgr.Begin(Request.Command.GETRELAYPROFILES, "", "", "");
        }

        public override string ToString()
        {
            return ExtControl.ToStringCSV(P_Body);
        }

        /// <summary>
        /// Fills the combo with the profile ids of the reply. The first two reflections
        /// (switch tables and relay-switch-all) are no relay profiles and are skipped, as the
        /// CONFIG DOWNLOAD does.
        /// </summary>
        void ShowProfileList()
        {
            List<string> ids = XmlIO.GetIdList(parent.tlsMgr.InContent, S_REFLECTION);
            List<string> profiles = new List<string>();
            for (int i = 2; i < ids.Count; i++)
                profiles.Add(ids[i]);
            ExtComboBox.AddItemsFromList(CB_Profile, profiles);
        }

        /// <summary>
        /// Shows the child elements of the relay-profile in the reply as name/value rows.
        /// </summary>
        void ShowProfile()
        {
            DGV.Rows.Clear();
            XmlDocument doc = XmlIO.GetXmlDocumentFromString(parent.tlsMgr.InContent);
            XmlNode node = XmlIO.GetXmlNode(doc, S_RELAY_PROFILE);
            if (node == null)
            {
                B_Set.Enabled = false;
                return;
            }
            profileAttributes = XmlIO.ToDictionary(node);
            foreach (XmlNode child in node.ChildNodes)
            {
                if (child.NodeType == XmlNodeType.Element)
                    DGV.Rows.Add(child.LocalName, child.InnerText);
            }
            B_Set.Enabled = true;
        }

        /// <summary>
        /// The profile from the grid, with the attributes it came with, in an incoming envelope.
        /// </summary>
        string BuildXml()
        {
            Dictionary<string, string> attrs = new Dictionary<string, string>();
            foreach (KeyValuePair<string, string> attr in profileAttributes)
            {
                // The namespace comes from the envelope.
                if (attr.Key != "xmlns" && !attr.Key.StartsWith("xmlns:"))
                    attrs.Add(attr.Key, attr.Value);
            }
            XmlDocument xml = XmlIO.CreateXmlDocument(parent.tlsMgr.GetEnvelopeIn(), parent.tlsMgr.Namespace);
            XmlNode profile = XmlIO.AppendNodeWithAttr(xml.DocumentElement, S_RELAY_PROFILE, "", attrs, false);
            foreach (DataGridViewRow row in DGV.Rows)
            {
                string name = Convert.ToString(row.Cells[colName.Index].Value);
                string value = Convert.ToString(row.Cells[colValue.Index].Value);
                XmlIO.AppendNode(profile, name, value, false);
            }
            return XmlIO.AsString(xml);
        }

        private void UCProfileRelay_TabIndexChanged(object sender, EventArgs e)
        {
            reqMgr.End(parent.tlsMgr.IsTimeout);
        }

        private void CB_Profile_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Replacing the items clears the selection, which lands here with no profile.
            if (CB_Profile.SelectedIndex < 0)
                return;
            B_Set.Enabled = false;
            DGV.Rows.Clear();
            profileId = CB_Profile.Text;
            reqMgr.Begin(Request.Command.GETRELAYPROFILE, "", profileId, "");
        }

        private void B_Set_Click(object sender, EventArgs e)
        {
            // Takes over a value still being edited.
            DGV.EndEdit();
            reqMgr.Begin(Request.Command.SETRELAYPROFILE, BuildXml(), profileId, "");
        }

        class ReqMgr : Request
        {
            UCProfileRelay parent;

            public ReqMgr(UCProfileRelay _parent, FMain _grandparent) : base(_grandparent)
            {
                parent = _parent;
            }

            public override void OnRequest()
            {
            }

            public override void OnSuccess()
            {
                switch (RequestId)
                {
                    case Command.GETRELAYPROFILES:
                        parent.ShowProfileList();
                        break;
                    case Command.GETRELAYPROFILE:
                        parent.ShowProfile();
                        break;
                    case Command.SETRELAYPROFILE:
                        break;
                }
            }

            public override void OnTimeout()
            {
            }

            public override void OnFailed()
            {
            }
        }
    }
}
