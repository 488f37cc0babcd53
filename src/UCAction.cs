/*
 * Lets the user view, edit, save and delete switch tables held by a remote side, one table at a
 * time. The constructor asks for the list of table ids. ReqMgr.OnSuccess then routes each reply by
 * command: ShowReflection fills the id combo box, and ShowProfile parses a table into SwitchTable,
 * SwitchHandler and SwitchAction objects and lays them out as grid rows through AddDGVItem.
 * Choosing an id requests that table, SAVE TABLE turns the grid back into XML through BuildXml,
 * and DELETE TABLE removes the table and clears the form. The row properties read and write the
 * grid row chosen by lastRowIdx, so each caller must set that field first.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Security;
using System.Text;
using System.Windows.Forms;
using System.Xml;

namespace ObdeVik
{
    public partial class UCAction : UserControl
    {
        /// <summary>
        /// One "Action" element. Its attributes come from XmlIO.ToDictionary, and the name and
        /// inner text of each child element are added to the same dictionary. The fields are then
        /// looked up by key.
        /// </summary>
        private class SwitchAction
        {
            public string Type;
            public string Duration;
            public string ActivationDelay;
            public string Minutes;
            public string Hours;
            public string Days;
            public string Months;
            public string Weekday;
            public bool IsValid;
            public SwitchAction(XmlNode node)
            {
                // The name check is case-sensitive. For any other node the dictionary starts
                // empty, but the children of a non-null node are still added below. Dictionary.Add
                // throws ArgumentException when a child's name is already a key, for example when
                // two children share a name.
                IsValid = node != null && node.Name == "Action";
                Dictionary<string, string> dic = IsValid ? XmlIO.ToDictionary(node) : new Dictionary<string, string>();
                if (node != null)
                    foreach (XmlNode nd in node.ChildNodes)
                        dic.Add(nd.Name, nd.InnerText);
                // Attribute keys start with a lower-case letter and child element keys with a
                // capital, matching the layout that BuildXml writes.
                Type = ExtDictionary.GetValue(dic, "type");
                Duration = ExtDictionary.GetValue(dic, "duration");
                ActivationDelay = ExtDictionary.GetValue(dic, "activationDelay");
                Minutes = ExtDictionary.GetValue(dic, "Minutes");
                Hours = ExtDictionary.GetValue(dic, "Hours");
                Days = ExtDictionary.GetValue(dic, "Days");
                Months = ExtDictionary.GetValue(dic, "Months");
                Weekday = ExtDictionary.GetValue(dic, "Weekday");
            }
        }
        /// <summary>
        /// One "switch-handler" element: its type and priority attributes plus every child that
        /// parses as a valid Action. Children that fail the "Action" name check are skipped.
        /// </summary>
        private class SwitchHandler
        {
            public string Type;
            public string Priority;
            public List<SwitchAction> listSwitchAction;
            public bool IsValid;
            public SwitchHandler(XmlNode node)
            {
                IsValid = node != null && node.Name == "switch-handler";
                Dictionary<string, string> dic = IsValid ? XmlIO.ToDictionary(node) : new Dictionary<string, string>();
                Type = ExtDictionary.GetValue(dic, "type");
                Priority = ExtDictionary.GetValue(dic, "priority");
                listSwitchAction = new List<SwitchAction>();
                if (node != null)
                    foreach (XmlNode nd in node.ChildNodes)
                    {
                        SwitchAction sa = new SwitchAction(nd);
                        if (sa.IsValid)
                            listSwitchAction.Add(sa);
                    }
            }
        }
        /// <summary>
        /// The "switchtable" root. It holds the rev, id, validFrom and validTo attributes, the text
        /// of the description child, and each child that parses as a valid switch-handler.
        /// </summary>
        private class SwitchTable
        {
            public string Rev;
            public string ID;
            public string ValidFrom;
            public string ValidTo;
            public string Beschreibung;
            public List<SwitchHandler> listSwitchHandler;
            public bool IsValid;
            /// <summary>
            /// Linear search that returns the first handler whose Type matches exactly, or null if
            /// none does.
            /// </summary>
            public SwitchHandler GetSwitchHandlerByType(string type)
            {
                foreach (SwitchHandler sh in listSwitchHandler)
                    if (sh.Type == type)
                        return sh;
                return null;
            }
            public SwitchTable(XmlNode node)
            {
                IsValid = node != null && node.Name == "switchtable";
                Dictionary<string, string> dic = IsValid ? XmlIO.ToDictionary(node) : new Dictionary<string, string>();
                Rev = ExtDictionary.GetValue(dic, "rev");
                ID = ExtDictionary.GetValue(dic, "id");
                ValidFrom = ExtDictionary.GetValue(dic, "validFrom");
                ValidTo = ExtDictionary.GetValue(dic, "validTo");
                // Beschreibung is the empty string when the node is null or has no description
                // child.
                XmlNode nd = node != null ? XmlIO.ChildByName(node, "description") : null;
                Beschreibung = nd != null ? nd.InnerText : "";
                listSwitchHandler = new List<SwitchHandler>();
                if (node != null)
                    foreach (XmlNode nd2 in node.ChildNodes)
                    {
                        SwitchHandler sh= new SwitchHandler(nd2);
                        if (sh.IsValid)
                            listSwitchHandler.Add(sh);
                    }
            }
        }
        /// <summary>
        /// Passes request results back to the owning control. Only OnSuccess acts; the other
        /// callbacks are empty, so after a timeout or failure the form stays as the request left
        /// it.
        /// </summary>
        private class ReqMgr : Request
        {
            private UCAction parent;
            public ReqMgr(UCAction _parent, FMain _grandparent) : base(_grandparent)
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
                    // The id list has arrived.
                    case Command.GETSWTPROFILES:
                        parent.ShowReflection();
                        break;
                    // One table's XML has arrived.
                    case Command.GETSWTPROFILE:
                        parent.ShowProfile();
                        break;
                    case Command.SETSWTPROFILE:
                        // After a successful save, the saved id is added to the combo box list.
                        ExtComboBox.AddItem(parent.CB_SWT, parent.CB_SWT.Text);
                        break;
                    // ClearUI empties CB_SWT.Text, so the item must be deleted before that call
                    // while the name is still in the box.
                    case Command.DELETESWTPROFILE:
                        ExtComboBox.DeleteItem(parent.CB_SWT, parent.CB_SWT.Text);
                        parent.ClearUI();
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

        /// <summary>
        /// The table being edited. After ClearUI it is an empty SwitchTable with Rev "1" and no
        /// handlers.
        /// </summary>
        private SwitchTable swt;
        private FMain parent;
        private List<string> ids;
        private ReqMgr reqMgr;
        /// <summary>
        /// The grid row that every row property below reads and writes. AddDGVItem and the
        /// edit-button handler set it.
        /// </summary>
        private int lastRowIdx;

        /// <summary>
        /// Each property proxies one column's cell in row lastRowIdx through ExtDataGridView, so
        /// the value depends on which row that field points at.
        /// </summary>
        public string Minutes { get { return ExtDataGridView.GetVal(DGV, colMinutes, lastRowIdx); } set { ExtDataGridView.SetVal(DGV, colMinutes, lastRowIdx, value); } }
        public string Hours { get { return ExtDataGridView.GetVal(DGV, colHours, lastRowIdx); } set { ExtDataGridView.SetVal(DGV, colHours, lastRowIdx, value); } }
        public string Days { get { return ExtDataGridView.GetVal(DGV, colDays, lastRowIdx); } set { ExtDataGridView.SetVal(DGV, colDays, lastRowIdx, value); } }
        public string Months { get { return ExtDataGridView.GetVal(DGV, colMonths, lastRowIdx); } set { ExtDataGridView.SetVal(DGV, colMonths, lastRowIdx, value); } }
        public string Weekdays { get { return ExtDataGridView.GetVal(DGV, colWeekdays, lastRowIdx); } set { ExtDataGridView.SetVal(DGV, colWeekdays, lastRowIdx, value); } }
        public string RelayName { get { return ExtDataGridView.GetVal(DGV, colRelayName, lastRowIdx); } set { ExtDataGridView.SetVal(DGV, colRelayName, lastRowIdx, value); } }
        public string Priority { get { return ExtDataGridView.GetVal(DGV, colPriority, lastRowIdx); } set { ExtDataGridView.SetVal(DGV, colPriority, lastRowIdx, value); } }
        public string ActionType { get { return ExtDataGridView.GetVal(DGV, colActionType, lastRowIdx); } set { ExtDataGridView.SetVal(DGV, colActionType, lastRowIdx, value); } }
        public string Duration { get { return ExtDataGridView.GetVal(DGV, colDuration, lastRowIdx); } set { ExtDataGridView.SetVal(DGV, colDuration, lastRowIdx, value); } }
        public string ActivationDelay { get { return ExtDataGridView.GetVal(DGV, colActivationDelay, lastRowIdx); } set { ExtDataGridView.SetVal(DGV, colActivationDelay, lastRowIdx, value); } }

        /// <summary>
        /// InitializeComponent must run before ClearUI and the other steps, because they use the
        /// controls it creates. The suppression flag set on tlsMgr here is cleared again in
        /// UCAction_Leave.
        /// </summary>
        public UCAction(FMain _parent)
        {
            parent = _parent;
            InitializeComponent();
            ExtControl.DoubleBufferRecursive(this, true);
            parent.tlsMgr.SuppressMessageCode501 = true;
            // Starts from an empty form with the body disabled. The body is enabled only once a
            // table is shown or created, or the combo box holds text.
            ClearUI();
            P_Body.Enabled = false;
            reqMgr = new ReqMgr(this, _parent);
            // The reply arrives through ReqMgr.OnSuccess and fills the id combo box.
            reqMgr.Begin(Request.Command.GETSWTPROFILES, "", "", "");
        }

        public override string ToString()
        {
            // The three panels' CSV strings are joined in this order with nothing added between
            // them.
            string csv = ExtControl.ToStringCSV(P_Head);
            csv += ExtControl.ToStringCSV(P_ProfileHead);
            csv += ExtControl.ToStringCSV(P_ProfileActions);
            return csv;
        }
        private void UCAction_Leave(object sender, EventArgs e)
        {
            parent.tlsMgr.SuppressMessageCode501 = false;
        }
        private void UCAction_TabIndexChanged(object sender, EventArgs e)
        {
            // Ends the current request and passes on whether tlsMgr reports a timeout.
            reqMgr.End(parent.tlsMgr.IsTimeout);
        }
        private void B_Get_Click(object sender, EventArgs e)
        {
            reqMgr.Begin(Request.Command.GETSWTPROFILES, "", "", "");
        }
        private void B_Add_Click(object sender, EventArgs e)
        {
            AddDefault();
        }
        private void B_Remove_Click(object sender, EventArgs e)
        {
            // Rows are renumbered after deletion so the index column stays consecutive.
            ExtDataGridView.DeleteSelectedLines(DGV);
            ExtDataGridView.UpdateIndexColumn(DGV);
        }
        private void B_Copy_Click(object sender, EventArgs e)
        {
            // A null result means there was nothing to copy. Otherwise the copy is appended as the
            // last row.
            string[] row = ExtDataGridView.CopySelectedLine(DGV);
            if (row == null) return;
            DGV.Rows.Add(row);
            // Sets the same edit-button text that AddDGVItem sets, so a copied row looks like any
            // other.
            DGV[colEdit.Index, DGV.Rows.Count - 1].Value = "!";
            ExtDataGridView.UpdateIndexColumn(DGV);
        }
        private void B_SET_Click(object sender, EventArgs e)
        {
            // BuildXml runs first because it copies CB_SWT.Text into swt.ID, so the id sent is the
            // name currently in the box.
            string snd = BuildXml();
            reqMgr.Begin(Request.Command.SETSWTPROFILE, snd, swt.ID, "");
        }
        private void B_DELETE_Click(object sender, EventArgs e)
        {
            // Both buttons stay disabled until CB_SWT_TextChanged sees non-empty text again.
            B_SET.Enabled = false;
            B_DELETE.Enabled = false;
            reqMgr.Begin(Request.Command.DELETESWTPROFILE, "", CB_SWT.Text, "");
        }
        private void B_New_Click(object sender, EventArgs e)
        {
            ClearUI();
            // The name is "NewProfile-" followed by the first five characters of a new GUID
            // string. Setting the text fires CB_SWT_TextChanged, which enables the save and delete
            // buttons.
            CB_SWT.Text = "NewProfile-" + Guid.NewGuid().ToString().Substring(0, 5);
            // Fires DTP_ValidFrom_ValueChanged when the value changes, which fills TB_From in
            // dd.MM.yyyy form.
            DTP_ValidFrom.Value = DateTime.Now;
            AddDefault();
            P_Body.Enabled = true;
        }
        private void ClearUI()
        {
            // Disabling the body first makes the text boxes report Enabled as false, so the
            // emptied TB_From is not marked red by CheckValidDate.
            P_Body.Enabled = false;
            swt = new SwitchTable(null);
            swt.Rev = "1";
            swt.ID = "";
            TB_From.Text = "";
            TB_To.Text = "";
            TB_Description.Text = swt.Beschreibung;
            DGV.Rows.Clear();
            // Fires CB_SWT_TextChanged, which disables the save and delete buttons and the body.
            // The date pickers keep their old values.
            CB_SWT.Text = "";
        }
        /// <summary>
        /// Adds one always-on action for relay_s1 with priority 1, an unlimited duration and "*" in
        /// every cron field. It goes into swt and into the grid, but saving reads only the grid.
        /// </summary>
        private void AddDefault()
        {
            SwitchHandler sh = new SwitchHandler(null);
            sh.Type = "relay_s1";
            sh.Priority = "1";
            sh.IsValid = true;
            SwitchAction sa = new SwitchAction(null);
            sa.Type = "on";
            sa.Duration = "inf";
            sa.ActivationDelay = "";
            sa.Minutes = "*";
            sa.Hours = "*";
            sa.Days = "*";
            sa.Months = "*";
            sa.Weekday = "*";
            sa.IsValid = true;
            sh.listSwitchAction.Add(sa);
            swt.listSwitchHandler.Add(sh);
            AddDGVItem(sh, sa);
        }
        private void ShowReflection()
        {
            // Takes the ids from the "reflection" part of the last received content.
            ids = XmlIO.GetIdList(parent.tlsMgr.InContent, "reflection");
            ExtComboBox.AddItemsFromList(CB_SWT, ids);
        }
        private void ShowProfile()
        {
            XmlDocument xdoc = XmlIO.GetXmlDocumentFromString(parent.tlsMgr.InContent);
            XmlNode node = XmlIO.GetXmlNode(xdoc, "switchtable");
            swt = new SwitchTable(node);
            TB_From.Text = swt.ValidFrom;
            TB_To.Text = swt.ValidTo;
            DateTime dt;
            // Parsing uses the current culture. When it succeeds and changes the picker,
            // ValueChanged rewrites the text box in dd.MM.yyyy form, replacing the raw text set
            // just above.
            if (DateTime.TryParse(swt.ValidFrom, out dt))
                DTP_ValidFrom.Value = dt;
            if (DateTime.TryParse(swt.ValidTo, out dt))
                DTP_ValidTo.Value = dt;
            TB_Description.Text = swt.Beschreibung;
            // One row is added per action. A handler with two actions gives two rows that both
            // carry its type and priority, and saving then writes two switch-handler elements with
            // one Action each.
            DGV.Rows.Clear();           
            foreach (SwitchHandler sh in swt.listSwitchHandler)
                foreach (SwitchAction sa in sh.listSwitchAction)
                    AddDGVItem(sh, sa);
            // Parsing is done, so the body can be edited again after CB_SWT_SelectedIndexChanged
            // disabled it.
            P_Body.Enabled = true;
        }
        private void CB_SWT_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A view the menu has replaced sends nothing: under Mono its box still selects on
            // losing focus, and the reply would go to the view now shown.
            if (Parent == null) return;
            // Stays disabled until ShowProfile enables it when the reply arrives.
            P_Body.Enabled = false;
            reqMgr.Begin(Request.Command.GETSWTPROFILE, "", CB_SWT.Text, "");
        }
        private void CB_SWT_TextChanged(object sender, EventArgs e)
        {
            // For example, "my table" becomes "mytable". The assignment fires this handler again
            // once, and that second pass finds no spaces.
            if (CB_SWT.Text.Contains(" ")) CB_SWT.Text = CB_SWT.Text.Replace(" ", "");
            B_SET.Enabled = CB_SWT.Text != "";
            B_DELETE.Enabled = CB_SWT.Text != "";
            P_Body.Enabled = CB_SWT.Text != "";
        }
        private void AddDGVItem(SwitchHandler sh, SwitchAction sa)
        {
            // The index is taken before Add, so with three existing rows it is 3, the new row's
            // index. The property setters below depend on this.
            lastRowIdx = DGV.Rows.Count;
            DGV.Rows.Add();
            RelayName = sh.Type;
            Priority = sh.Priority;
            ActionType = sa.Type;
            Duration = sa.Duration;
            ActivationDelay = sa.ActivationDelay;
            Minutes = sa.Minutes;
            Hours = sa.Hours;
            Days = sa.Days;
            Months = sa.Months;
            Weekdays = sa.Weekday;
            // The edit column uses the Wingdings font, so this text is drawn as a symbol on the
            // button.
            DGV[colEdit.Index, lastRowIdx].Value = "!";
            ExtDataGridView.UpdateIndexColumn(DGV);
        }
        private string BuildXml()
        {
            // The header fields are copied from the form into swt before writing. The rev
            // attribute keeps whatever swt already holds.
            swt.Beschreibung = TB_Description.Text;
            swt.ValidFrom = TB_From.Text;
            swt.ValidTo = TB_To.Text;
            swt.ID = CB_SWT.Text;
            StringBuilder sb = new StringBuilder();
            sb.Append("<?xml version=\"1.0\" encoding=\"UTF-8\"?>");
            sb.Append(Environment.NewLine);
            sb.Append("<envelope-lsg-in xmlns=\"urn:schema-smgw:hgp-2-0\">");
            sb.Append(Environment.NewLine);
            sb.Append("<switchtable");
            sb.Append(" rev=\"");
            sb.Append(SecurityElement.Escape(swt.Rev));
            sb.Append("\"");
            sb.Append(" id=\"");
            sb.Append(SecurityElement.Escape(swt.ID));
            sb.Append("\"");
            sb.Append(" validFrom=\"");
            sb.Append(SecurityElement.Escape(swt.ValidFrom));
            sb.Append("\"");
            sb.Append(" validTo=\"");
            sb.Append(SecurityElement.Escape(swt.ValidTo));
            sb.Append("\"");
            sb.Append(">");
            sb.Append(Environment.NewLine);
            sb.Append("<description>");
            sb.Append(SecurityElement.Escape(swt.Beschreibung));
            sb.Append("</description>");
            sb.Append(Environment.NewLine);

            // Saving reads the grid, not swt.listSwitchHandler. Cells are looked up by column
            // header text, so renaming a header in the designer changes which value gets written.
            // The loop reads row keys 0..Count-1. Every value is escaped for XML, as in UCNet.
            Dictionary<int, Dictionary<string, string>> dic = ExtDataGridView.ToDictionary(DGV, false, false);
            for (int n = 0; n < dic.Count; n++)
            {
                Dictionary<string, string> d = dic[n];
                sb.Append("<switch-handler");
                sb.Append(" type=\"");
                sb.Append(SecurityElement.Escape(ExtDictionary.GetValue(d, colRelayName.HeaderText)));
                sb.Append("\"");
                sb.Append(" priority=\"");
                sb.Append(SecurityElement.Escape(ExtDictionary.GetValue(d, colPriority.HeaderText)));
                sb.Append("\"");
                sb.Append(">");
                sb.Append(Environment.NewLine);
                // Each grid row writes exactly one Action inside its own switch-handler.
                sb.Append("<Action");
                sb.Append(" type=\"");
                sb.Append(SecurityElement.Escape(ExtDictionary.GetValue(d, colActionType.HeaderText)));
                sb.Append("\"");
                sb.Append(" duration=\"");
                sb.Append(SecurityElement.Escape(ExtDictionary.GetValue(d, colDuration.HeaderText)));
                sb.Append("\"");
                sb.Append(" activationDelay=\"");
                sb.Append(SecurityElement.Escape(ExtDictionary.GetValue(d, colActivationDelay.HeaderText)));
                sb.Append("\"");
                sb.Append(">");
                sb.Append(Environment.NewLine);

                sb.Append("<Minutes>");
                sb.Append(SecurityElement.Escape(ExtDictionary.GetValue(d, colMinutes.HeaderText)));
                sb.Append("</Minutes>");
                sb.Append(Environment.NewLine);
                sb.Append("<Hours>");
                sb.Append(SecurityElement.Escape(ExtDictionary.GetValue(d, colHours.HeaderText)));
                sb.Append("</Hours>");
                sb.Append(Environment.NewLine);
                sb.Append("<Days>");
                sb.Append(SecurityElement.Escape(ExtDictionary.GetValue(d, colDays.HeaderText)));
                sb.Append("</Days>");
                sb.Append(Environment.NewLine);
                sb.Append("<Months>");
                sb.Append(SecurityElement.Escape(ExtDictionary.GetValue(d, colMonths.HeaderText)));
                sb.Append("</Months>");
                sb.Append(Environment.NewLine);
                sb.Append("<Weekday>");
                sb.Append(SecurityElement.Escape(ExtDictionary.GetValue(d, colWeekdays.HeaderText)));
                sb.Append("</Weekday>");
                sb.Append(Environment.NewLine);

                sb.Append("</Action>");
                sb.Append(Environment.NewLine);
                sb.Append("</switch-handler>");
                sb.Append(Environment.NewLine);
            }
            // The closing tags follow the last row. With no rows, the table holds only its
            // description.
            sb.Append("</switchtable>");
            sb.Append(Environment.NewLine);
            sb.Append("</envelope-lsg-in>");
            return sb.ToString();
        }
        private void DTP_ValidFrom_ValueChanged(object sender, EventArgs e)
        {
            // Invariant culture keeps the dot separators and two-digit day and month whatever the
            // system culture is. This is the same pattern CheckValidDate expects.
            TB_From.Text = DTP_ValidFrom.Value.ToString("dd.MM.yyyy", CultureInfo.InvariantCulture);
        }
        private void DTP_ValidTo_ValueChanged(object sender, EventArgs e)
        {
            TB_To.Text = DTP_ValidTo.Value.ToString("dd.MM.yyyy", CultureInfo.InvariantCulture);
        }
        private void DGV_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // A negative row index means a header cell was clicked.
            if (e.RowIndex < 0) return;
            if (e.ColumnIndex == colEdit.Index)
            {
                // Points the row properties at the clicked row before they are read into the
                // dialog and written back.
                lastRowIdx = e.RowIndex;
                var fe = new FAction(RelayName, Priority, ActionType, Duration, ActivationDelay, Minutes, Hours, Days, Months, Weekdays);
                // Only OK writes the ten values back. Any other result leaves the row unchanged.
                if (fe.ShowDialog() == DialogResult.OK)
                {
                    RelayName = fe.RelayName;
                    Priority = fe.Priority;
                    ActionType = fe.ActionType;
                    Duration = fe.Duration;
                    ActivationDelay = fe.ActivationDelay;
                    Minutes = fe.Minutes;
                    Hours = fe.Hours;
                    Days = fe.Days;
                    Months = fe.Months;
                    Weekdays = fe.Weekdays;
                }
            }
        }
        private void DGV_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Each cell click is passed to the shared one-click edit helper.
            ExtDataGridView.E_CurrentCell_OneClickEdit(DGV);
        }

        /// <summary>
        /// Marks a date text box red when its text fails the exact dd.MM.yyyy parse. For example, a
        /// one-digit day fails because "dd" needs two digits.
        /// </summary>
        private void CheckValidDate(TextBox tb)
        {
            try
            {
                DateTime.ParseExact(tb.Text, "dd.MM.yyyy", CultureInfo.InvariantCulture);
                tb.BackColor = Color.White;
            }
            catch
            {
                // An empty TB_To counts as acceptable, but an empty TB_From does not. A box whose
                // parent panel is disabled reports Enabled as false and stays white.
                if ((tb.Text != "" || tb == TB_From) && tb.Enabled)
                    tb.BackColor = Color.Red;
                else
                    tb.BackColor = Color.White;
            }
        }

        private void TB_From_TextChanged(object sender, EventArgs e)
        {
            CheckValidDate(TB_From);
        }

        private void TB_To_TextChanged(object sender, EventArgs e)
        {
            CheckValidDate(TB_To);
        }
    }

}
