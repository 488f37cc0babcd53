using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Windows.Forms;
using System.Xml;

namespace ObdeVik
{
    /// <summary>
    /// Log table view: reads the log of the box into the data database and shows the stored
    /// entries of the chosen time range.
    /// </summary>
    public partial class UCLogTable : UserControl
    {
        private const string S_LOG_ENTRY = "log-entry";
        /// <summary>
        /// Time format of the device's log entries.
        /// </summary>
        private const string DEVICE_TIME_FORMAT = "yyyy-MM-ddTHH:mm:ss";
        /// <summary>
        /// Time format of the grid; FImport reads the saved view back with it.
        /// </summary>
        public const string TIME_FORMAT = "yyyy-MM-dd HH:mm:ss";

        private FMain parent;
        private ReqMgr reqMgr;
        /// <summary>
        /// Set while SelectDateTimePredefined changes the range controls, so the grid is read
        /// once afterwards and not on each change.
        /// </summary>
        private bool isSettingRange;

        public UCLogTable(FMain _parent)
        {
            parent = _parent;
            InitializeComponent();
            ExtControl.DoubleBufferRecursive(this, true);
            DGV.ContextMenuStrip = parent.CMSdgv;
            reqMgr = new ReqMgr(this, _parent);
            // Selecting the range shows the stored entries.
            CB_Range.SelectedItem = "all";
        }

        public override string ToString()
        {
            return ExtControl.ToStringCSV(P_Body);
        }

        /// <summary>
        /// Stores the log entries of the reply in the data database; an entry already stored is
        /// not stored again.
        /// </summary>
        void StoreEntries()
        {
            XmlDocument doc = XmlIO.GetXmlDocumentFromString(parent.tlsMgr.InContent);
            int count = 0, stored = 0, unreadable = 0;
            foreach (XmlNode entry in doc.GetElementsByTagName(S_LOG_ENTRY))
            {
                count++;
                XmlNode time = XmlIO.ChildByName(entry, "time");
                XmlNode domain = XmlIO.ChildByName(entry, "domain");
                XmlNode name = XmlIO.ChildByName(entry, "name");
                XmlNode value = XmlIO.ChildByName(entry, "value");
                long id;
                DateTime dt;
                if (entry.Attributes["id"] == null || !long.TryParse(entry.Attributes["id"].Value, out id)
                    || time == null || domain == null || name == null || value == null
                    || !DateTime.TryParseExact(time.InnerText, DEVICE_TIME_FORMAT, CultureInfo.InvariantCulture, DateTimeStyles.None, out dt))
                {
                    unreadable++;
                    continue;
                }
                if (parent.dataDB.AddLogEntry(id, dt, domain.InnerText, name.InnerText, value.InnerText))
                    stored++;
            }
            ShowEntries();
            string text = count + " log entries read, " + stored + " new stored";
            if (unreadable > 0)
                text += ", " + unreadable + " unreadable";
            parent.Status(text);
        }

        /// <summary>
        /// Shows the stored entries of the chosen range; an unchecked end is open.
        /// </summary>
        void ShowEntries()
        {
            DateTime? from = null, to = null;
            if (CHB_From.Checked)
                from = DTP_From.Value;
            if (CHB_To.Checked)
                to = DTP_To.Value;
            DataTable table = parent.dataDB.GetLogEntries(null, from, to);
            DGV.Visible = false;
            DGV.Rows.Clear();
            foreach (DataRow row in table.Rows)
            {
                // The time goes in as text, so the saved view holds exactly TIME_FORMAT.
                DGV.Rows.Add(row["id"], ((DateTime)row["time"]).ToString(TIME_FORMAT, CultureInfo.InvariantCulture),
                             row["domain"], row["name"], row["value"]);
            }
            DGV.Visible = true;
        }

        private void UCLogTable_TabIndexChanged(object sender, EventArgs e)
        {
            reqMgr.End(parent.tlsMgr.IsTimeout);
        }

        private void B_Read_Click(object sender, EventArgs e)
        {
            reqMgr.Begin(Request.Command.GETLOGBYCOUNT, "", "", TB_Count.Text);
        }

        private void B_ReadFromId_Click(object sender, EventArgs e)
        {
            reqMgr.Begin(Request.Command.GETLOGBYID, "", "", TB_Id.Text);
        }

        private void TB_Count_TextChanged(object sender, EventArgs e)
        {
            parent.EnableButton(B_Read, new List<TextBox> { TB_Count });
        }

        private void TB_Id_TextChanged(object sender, EventArgs e)
        {
            parent.EnableButton(B_ReadFromId, new List<TextBox> { TB_Id });
        }

        private void CB_Range_SelectedIndexChanged(object sender, EventArgs e)
        {
            isSettingRange = true;
            parent.SelectDateTimePredefined(CB_Range, DTP_From, DTP_To, CHB_From, CHB_To);
            isSettingRange = false;
            ShowEntries();
        }

        private void CHB_From_CheckedChanged(object sender, EventArgs e)
        {
            DTP_From.Enabled = CHB_From.Checked;
            if (!isSettingRange)
                ShowEntries();
        }

        private void CHB_To_CheckedChanged(object sender, EventArgs e)
        {
            DTP_To.Enabled = CHB_To.Checked;
            if (!isSettingRange)
                ShowEntries();
        }

        private void DTP_ValueChanged(object sender, EventArgs e)
        {
            if (!isSettingRange)
                ShowEntries();
        }

        class ReqMgr : Request
        {
            UCLogTable parent;

            public ReqMgr(UCLogTable _parent, FMain _grandparent) : base(_grandparent)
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
                    case Command.GETLOGBYCOUNT:
                    case Command.GETLOGBYID:
                        parent.StoreEntries();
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
