/*
 * A user control for switching four relays. Each relay has a two-position track bar with a lamp.
 * The control also has a time-control area for composing timed switch commands, a grid of relay
 * tasks and a report log. User actions build an XML request body through BuildXml and
 * AppendRelayNode, then pass it with a command id to the nested ReqMgr through Begin. ReqMgr's
 * success, failure and timeout hooks then refresh lamps, move track bars back, refill the grid
 * from parent.tlsMgr.InContent, or advance the self-test. The guiLocked flag lets code move a
 * track bar without its ValueChanged handler sending a new request, and a forms timer repeats the
 * status request while the poll picker is checked.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using System.Xml;
using ObdeVik.Properties;

namespace ObdeVik
{
	public class UCSchaltbox : UserControl
	{
		/// <summary>
		/// Each tick stops this timer, and it is restarted only while DTP_Poll is checked.
		/// DTP_Poll_ValueChanged replaces the interval with the picker's seconds.
		/// </summary>
		private System.Windows.Forms.Timer pollTimer;
		
		/// <summary>
		/// The hosting form. Its tlsMgr supplies the envelope, the namespace, and the last
		/// response's content and code. This is not Control.Parent, which OnTimerTick checks.
		/// </summary>
		private FMain parent;
		private ReqMgr reqMgr;
		
		/// <summary>
		/// True only while SetRelay moves a track bar, so the RELAY_n_ValueChanged handlers raised
		/// by that change send nothing.
		/// </summary>
		private bool guiLocked;

		/// <summary>
		/// isInTestMode is true from step -1 until the default case of NextStepTestMode.
		/// testModeNextStep holds the step that will run on its next call.
		/// </summary>
		private bool isInTestMode;
		private int testModeNextStep;
		
		private IContainer components = null;
		
		private Button B_GetStatus;
		private Label L_Title;
		private Panel P_Head;
		private Panel P_Body;
		private Panel P_Menu;
		private Button B_TestRelays;
		private Panel P_1Relay4;
		private Panel P_1Relay3;
		private Panel P_1Relay2;
		private TrackBar RELAY_1;
		private Panel P_1Relay1;
		private Label L_1Relay1;
		private Panel P_Relay4;
		private TrackBar RELAY_4;
		private Panel P_Relay3;
		private TrackBar RELAY_3;
		private Panel P_Relay2;
		private TrackBar RELAY_2;
		private Panel P_Relay1;
		private Label L_1Relay4;
		private Label L_1Relay3;
		private Label L_1Relay2;
		private Panel P_2Relay4;
		private Panel P_2Relay3;
		private Panel P_2Relay2;
		private Panel P_2Relay1;
		private Panel P_2Relay1_Props;
		private TextBox TB_Delay1;
		private ToolTip toolTip;
		private TextBox TB_Duration1;
		private Label L_Delay1;
		private Label L_Duration1;
		private Label L_State1;
		private ComboBox CB_State1;
		private Panel P_2Relay4_Props;
		private TextBox TB_Delay4;
		private TextBox TB_Duration4;
		private Label L_Delay4;
		private Label L_Duration4;
		private Label L_State4;
		private ComboBox CB_State4;
		private Panel P_2Relay3_Props;
		private TextBox TB_Delay3;
		private TextBox TB_Duration3;
		private Label L_Delay3;
		private Label L_Duration3;
		private Label L_State3;
		private ComboBox CB_State3;
		private Panel P_2Relay2_Props;
		private TextBox TB_Delay2;
		private TextBox TB_Duration2;
		private Label L_Delay2;
		private Label L_Duration2;
		private Label L_State2;
		private ComboBox CB_State2;
		private NumericUpDown NU_2;
		private NumericUpDown NU_1;
		private Button B_SetAll;
		private Button B_Set4;
		private TextBox TB_Prio4;
		private Label L_Prio4;
		private Button B_Set3;
		private TextBox TB_Prio3;
		private Label L_Prio3;
		private Button B_Set2;
		private TextBox TB_Prio2;
		private Label L_Prio2;
		private Button B_Set1;
		private TextBox TB_Prio1;
		private Label L_Prio1;
		private Button B_ResizeTime;
		private Splitter splitter2;
		private Panel P_Report;
		private TextBox TB_Report;
		private Label L_Report;
		private Panel LampRELAY4;
		private Panel LampRELAY3;
		private Panel LampRELAY2;
		private Panel LampRELAY1;
		private CheckBox CHB_Report;
		private Panel P_GroupedRelay2;
		private Panel P_TestRelay;
		private Panel P_GetStatus;
		private Panel P_Poll;
		private DateTimePicker DTP_Poll;
		private Label L_Poll;
		private Panel P_Direct;
		private Panel P_GroupedRelay1;
		private Label L_TitleDirect;
		private Panel P_Time;
		private Label L_TitleTime;
		private Panel P_Tasks;
		private Button B_ResizeTasks;
		private Label L_TitleTasks;
		private DataGridView DGV;
		private DataGridViewTextBoxColumn colIndex;
		private DataGridViewTextBoxColumn colRelayName;
		private DataGridViewTextBoxColumn colStateName;
		private DataGridViewTextBoxColumn colRelayCommand;
		private DataGridViewTextBoxColumn colPriority;
		private DataGridViewTextBoxColumn colActivationTime;
		private DataGridViewTextBoxColumn colEndTime;
		private DataGridViewTextBoxColumn colInfinite;
		private Button B_ResizeDirect;
		private Splitter splitter1;
		private Panel P_Rest;
		private ComboBox CB_4;
		private ComboBox CB_3;
		private ComboBox CB_2;
		private ComboBox CB_1;
		
		public UCSchaltbox(FMain _parent)
		{
			parent = _parent;
			
			// The designer controls must exist before ReqMgr and the Tag assignments below use
			// them.
			InitializeComponent();
			
			this.DoubleBufferRecursive(true);
			
			reqMgr = new ReqMgr(this, _parent);
			
			// Each collapsible panel's designed height is kept in its Tag before P_Time is toggled
			// once through its own click handler.
			P_Direct.Tag = P_Direct.Size.Height;
			P_Time.Tag = P_Time.Size.Height;
			P_Tasks.Tag = P_Tasks.Size.Height;
			B_ShowHideRelayTimeControl_Click(null, null);
			
			// The state combos are drop-down lists, so setting Text selects the matching "off"
			// item.
			CB_State1.Text = "off";
			CB_State2.Text = "off";
			CB_State3.Text = "off";
			CB_State4.Text = "off";
			
			DGV.ClearSelection();
			
			// The picker ends unchecked, so polling is off at start.
			DTP_Poll.Checked = true;
			DTP_Poll.Checked = false;
			
			pollTimer = new System.Windows.Forms.Timer();
			pollTimer.Interval = 2000;
			pollTimer.Tick += new EventHandler(OnTimerTick);
			
			// The first status request fills the grid, track bars and lamps through OnSuccess and
			// UpdateViewGetStatus.
			reqMgr.Begin(Request.Command.GETRELAYSTATUSALL, "", "");
		}
		
		/// <summary>
		/// Gives one "relayN;on|off" line per track bar, joined by CRLF. For example, RELAY_2 at
		/// value 1 yields the line "relay2;on".
		/// </summary>
		public override string ToString()
		{
			string txt = "relay1;" + (RELAY_1.Value == 0 ? "off" : "on");
			txt += "\r\nrelay2;" + (RELAY_2.Value == 0 ? "off" : "on");
			txt += "\r\nrelay3;" + (RELAY_3.Value == 0 ? "off" : "on");
			txt += "\r\nrelay4;" + (RELAY_4.Value == 0 ? "off" : "on");
			return txt;
		}
		
		void OnTimerTick(object sender, EventArgs e)
		{
			// Stopping first means no tick fires while the request is started. The timer runs
			// again only if the picker is still checked.
			pollTimer.Stop();
			// Under Mono no Leave comes when the menu replaces the view, so polling ends here.
			if (Parent == null)
				return;
			reqMgr.Begin(Request.Command.GETRELAYSTATUSALL, "", "");
			if (DTP_Poll.Checked)
				pollTimer.Start();
			else
				pollTimer.Stop();
		}
		
		/// <summary>
		/// Has three modes. If tr is non-null, it writes one node for tr, with the state taken from
		/// the argument or else from the track bar (0 gives "off", 1 gives "on"). If tr is null and
		/// a state is given, it writes that state for all four relays. If tr is null and no state
		/// is given, it writes one node per visible time-control column that has a relay name
		/// selected.
		/// </summary>
		private string BuildXml(TrackBar tr, string state = "", string prio = "", string duration = "", string delay = "")
		{
			XmlDocument doc = XmlIO.CreateXmlDocument(parent.tlsMgr.GetEnvelopeIn(), parent.tlsMgr.Namespace);
			
			XmlNode parentNode = doc.LastChild;
			// Every relay node goes under this relay-switch-all element (rev 1), which hangs below
			// the envelope's last node.
			XmlNode node = XmlIO.AppendNodeWithAttr(parentNode, "relay-switch-all", "", new Dictionary<string, string>{{"rev", "1"}}, false);
			
			// The state default applies only with a track bar. With tr null and an empty state,
			// state stays empty and the column branch below is chosen. That branch passes the text
			// boxes as typed, so the prio, duration and delay defaults never reach it.
			state = state == "" ? (tr != null ? tr.Value == 0 ? "off" : "on" : state) : state;
			prio = prio == "" ? "1" : prio;
			duration = duration == "" ? "inf" : duration;
			delay = delay == "" ? "0s" : delay;
			
			if (tr != null) {
				AppendRelayNode(tr, node, state, prio, duration, delay);
			}
			else if (!string.IsNullOrEmpty(state)) {
				AppendRelayNode(RELAY_1, node, state, prio, duration, delay);
				AppendRelayNode(RELAY_2, node, state, prio, duration, delay);
				AppendRelayNode(RELAY_3, node, state, prio, duration, delay);
				AppendRelayNode(RELAY_4, node, state, prio, duration, delay);
			}
			else {
				// Visible is also false when a parent panel is hidden, so columns shown by
				// ShowHide are the only ones sent. Columns 1 and 2 send the numeric step when
				// their state combo is hidden for a power selection, while columns 3 and 4 always
				// send the combo text.
				if (P_2Relay1_Props.Visible && CB_1.Text != "")
					AppendRelayNode(CB_1.Text, node, CB_State1.Visible ? CB_State1.Text : NU_1.Value.ToString(), TB_Prio1.Text, TB_Duration1.Text, TB_Delay1.Text);
				if (P_2Relay2_Props.Visible && CB_2.Text != "")
					AppendRelayNode(CB_2.Text, node, CB_State2.Visible ? CB_State2.Text : NU_2.Value.ToString(), TB_Prio2.Text, TB_Duration2.Text, TB_Delay2.Text);
				if (P_2Relay3_Props.Visible && CB_3.Text != "")
					AppendRelayNode(CB_3.Text, node, CB_State3.Text, TB_Prio3.Text, TB_Duration3.Text, TB_Delay3.Text);
				if (P_2Relay4_Props.Visible && CB_4.Text != "")
					AppendRelayNode(CB_4.Text, node, CB_State4.Text, TB_Prio4.Text, TB_Duration4.Text, TB_Delay4.Text);
			}
			
			return XmlIO.AsString(doc);
		}
		
		private void AppendRelayNode(string rName, XmlNode xNode, string state = "", string prio = "", string duration = "", string delay = "")
		{
			// The report line is written before the XML is built. OnSuccess, OnFailed or OnTimeout
			// later complete it with the result.
			AppendReport(rName + " state=" + state + " duration=" + duration + " delay=" + delay + " prio=" + prio, true);

			XmlNode nodeConf = XmlIO.AppendNode(xNode, rName, "", false);
			XmlIO.AppendAttr(nodeConf, "state", state);
			XmlIO.AppendAttr(nodeConf, "priority", prio);
			XmlIO.AppendAttr(nodeConf, "duration", duration);
			XmlIO.AppendAttr(nodeConf, "activationDelay", delay);
		}
		
		private void AppendRelayNode(TrackBar tr, XmlNode xNode, string state = "", string prio = "", string duration = "", string delay = "")
		{
			if (tr == null)
				return;
			
			// The XML element name is the track bar's Tag.
			AppendRelayNode(tr.Tag.ToString(), xNode, state, prio, duration, delay);
		}
		
		void UCSchaltbox_TabIndexChanged(object sender, EventArgs e)
		{
			reqMgr.End(parent.tlsMgr.IsTimeout);
		}
		
		/// <summary>
		/// Called after a successful set, so the lamp shows the track bar position the request
		/// carried. Ids outside 1..4 do nothing.
		/// </summary>
		private void UpdateLamp(int id)
		{
			if (id == 1)
				SetLamp(RELAY_1, LampRELAY1);
			else if (id == 2)
				SetLamp(RELAY_2, LampRELAY2);
			else if (id == 3)
				SetLamp(RELAY_3, LampRELAY3);
			else if (id == 4)
				SetLamp(RELAY_4, LampRELAY4);
		}
		
		/// <summary>
		/// Called after a failed set. It moves the track bar back to the position the lamp still
		/// shows (green means on), and because SetRelay runs under guiLocked, this sends no
		/// request.
		/// </summary>
		private void UpdateRelay(int id)
		{
			if (id == 1)
				SetRelay(RELAY_1, LampRELAY1.BackColor == Color.LimeGreen ? "on" : "off");
			else if (id == 2)
				SetRelay(RELAY_2, LampRELAY2.BackColor == Color.LimeGreen ? "on" : "off");
			else if (id == 3)
				SetRelay(RELAY_3, LampRELAY3.BackColor == Color.LimeGreen ? "on" : "off");
			else if (id == 4)
				SetRelay(RELAY_4, LampRELAY4.BackColor == Color.LimeGreen ? "on" : "off");
		}
		
		private void SetLamp(TrackBar tr, Panel lamp)
		{
			lamp.BackColor = tr.Value == 0 ? Color.DimGray : Color.LimeGreen;	
		}
		
		private void SetRelay(TrackBar r, string state)
		{
			guiLocked = true;
			// Any text starting with "on" gives 1. "off", "discard" or an empty string all give 0.
			r.Value = state.StartsWith("on") ? 1 : 0;
			guiLocked = false;
		}
		
		/// <summary>
		/// Each child of node becomes one grid row, and its StateName cell is the section's element
		/// name. The Index cell is the row count before the add, so rows are numbered 0, 1, 2
		/// across all relays and sections.
		/// </summary>
		private void AddDGVRowsByNode(XmlNode node, string relayName)
		{
			foreach (XmlNode item in node.ChildNodes) {				
				string relayCommand = XmlIO.ChildByName(item, "relayCommand").InnerText;
				string prio = XmlIO.ChildByName(item, "priority").InnerText;
				string atime = XmlIO.ChildByName(item, "activationTime").InnerText;
				string dtime = XmlIO.ChildByName(item, "endTime").InnerText;
				string inftime = XmlIO.ChildByName(item, "infinite").InnerText;
				
				DGV.Rows.Add(DGV.Rows.Count.ToString(), relayName, node.Name, relayCommand, prio, atime, dtime, inftime);
			}
		}
		
		/// <summary>
		/// Rebuilds the grid from the last response, adding the actualState, delayedStates and
		/// activeStates sections for each relay-status in document order. It then refits the grid
		/// and sets the track bars and lamps from the actualState entries.
		/// </summary>
		private void UpdateViewGetStatus()
		{
			DGV.Rows.Clear();
			
			XmlDocument xdoc = XmlIO.GetXmlDocumentFromString(parent.tlsMgr.InContent);
			XmlNodeList xnl = xdoc.DocumentElement.GetElementsByTagName("relay-status");
			foreach (XmlNode node in xnl) {
				string relayName = XmlIO.ChildByName(node, "relayName").InnerText;
				
				AddDGVRowsByNode(XmlIO.ChildByName(node, "actualState"), relayName);
				AddDGVRowsByNode(XmlIO.ChildByName(node, "delayedStates"), relayName);
				AddDGVRowsByNode(XmlIO.ChildByName(node, "activeStates"), relayName);
			}
			
			UCSchaltbox_Resize(null, null);
			
			Dictionary<int, Dictionary<string, string>> dState;
			dState = XmlIO.GetXmlNodeListByName(parent.tlsMgr.InContent, "actualState");
			// Entries are matched by position: the first actualState drives RELAY_1 and the fourth
			// drives RELAY_4, and any further entries are ignored. SetRelay runs before SetLamp so
			// the lamp reads the new value.
			foreach (int i in dState.Keys) {
				Dictionary<string, string> dRelayState;
				dRelayState = dState[i];
				switch (i) {
					case 0:
						SetRelay(RELAY_1, dRelayState["relay-switchstate"]);
						SetLamp(RELAY_1, LampRELAY1);
						break;
					case 1:
						SetRelay(RELAY_2, dRelayState["relay-switchstate"]);
						SetLamp(RELAY_2, LampRELAY2);
						break;
					case 2:
						SetRelay(RELAY_3, dRelayState["relay-switchstate"]);
						SetLamp(RELAY_3, LampRELAY3);
						break;
					case 3:
						SetRelay(RELAY_4, dRelayState["relay-switchstate"]);
						SetLamp(RELAY_4, LampRELAY4);
						break;
                }
			}
		}
		
		/// <summary>
		/// The newest line is kept on top. With newLine, a timestamped line is inserted at the
		/// start. Without it, text is inserted before the first line's "\r", which completes the
		/// line the request logged. If the report is empty, nothing is added.
		/// </summary>
		private void AppendReport(string text, bool newLine)
		{
			if (newLine)
				TB_Report.Text = TB_Report.Text.Insert(0, DateTime.Now.ToLongTimeString() + " " + text + "\r\n");
			else {
				int p = TB_Report.Text.IndexOf("\r");
				if (p > 0)
					TB_Report.Text = TB_Report.Text.Insert(p, text);
			}
		}
		
		/// <summary>
		/// Step machine for the self-test. ReqMgr.OnSuccess calls it for the next step, so each step
		/// runs after the previous request succeeded; a failed or timed-out step goes on with 9,
		/// which finishes. Order: -1 sets all off, 0 reads status, 1..8 switch each relay on then
		/// off, and anything above 8 finishes. testModeNextStep is advanced before the request is
		/// sent.
		/// </summary>
		private void NextStepTestMode()
		{
			// Pauses 200 ms on the calling thread before each step.
			Thread.Sleep(200);
			
			string xml = "";
			
			switch (testModeNextStep) {
				case -1:
					// Locks the relay controls and the time control and unchecks polling, so no
					// user action or timer request interleaves with the test.
					isInTestMode = true;
					P_Time.Enabled = false;
					RELAY_1.Enabled = false;
					RELAY_2.Enabled = false;
					RELAY_3.Enabled = false;
					RELAY_4.Enabled = false;
					DTP_Poll.Checked = false;
					testModeNextStep = 0;
					
					AppendReport("test started", true);
					
					// The track bars are set first, under guiLocked, so they match the all-off
					// request that BuildXml(null, "off") builds for all four relays.
					SetRelay(RELAY_1, "off");
					SetRelay(RELAY_2, "off");
					SetRelay(RELAY_3, "off");
					SetRelay(RELAY_4, "off");
					
					xml = BuildXml(null, "off");
					reqMgr.Begin(Request.Command.SETRELAYALL, xml, "");
					
					AppendReport("ALL RELAY off...", true);
					break;
				case 0:
					testModeNextStep = 1;
					reqMgr.Begin(Request.Command.GETRELAYSTATUSALL, "", "");
					break;
				case 1:
					testModeNextStep = 2;
					// Each switch step moves the track bar first, because BuildXml(RELAY_n) reads
					// the state from its value.
					SetRelay(RELAY_1, "on");
					xml = BuildXml(RELAY_1);
					reqMgr.Begin(Request.Command.SETRELAY1, xml, "");
					break;
				case 2:
					testModeNextStep = 3;
					SetRelay(RELAY_1, "off");
					xml = BuildXml(RELAY_1);
					reqMgr.Begin(Request.Command.SETRELAY1, xml, "");
					break;
				case 3:
					testModeNextStep = 4;
					SetRelay(RELAY_2, "on");
					xml = BuildXml(RELAY_2);
					reqMgr.Begin(Request.Command.SETRELAY2, xml, "");
					break;
				case 4:
					testModeNextStep = 5;
					SetRelay(RELAY_2, "off");
					xml = BuildXml(RELAY_2);
					reqMgr.Begin(Request.Command.SETRELAY2, xml, "");
					break;
				case 5:
					testModeNextStep = 6;
					SetRelay(RELAY_3, "on");
					xml = BuildXml(RELAY_3);
					reqMgr.Begin(Request.Command.SETRELAY3, xml, "");
					break;
				case 6:
					testModeNextStep = 7;
					SetRelay(RELAY_3, "off");
					xml = BuildXml(RELAY_3);
					reqMgr.Begin(Request.Command.SETRELAY3, xml, "");
					break;
				case 7:
					testModeNextStep = 8;
					SetRelay(RELAY_4, "on");
					xml = BuildXml(RELAY_4);
					reqMgr.Begin(Request.Command.SETRELAY4, xml, "");
					break;
				case 8:
					testModeNextStep = 9;
					SetRelay(RELAY_4, "off");
					xml = BuildXml(RELAY_4);
					reqMgr.Begin(Request.Command.SETRELAY4, xml, "");
					break;
				default:
					// Step -1 is restored so a new test starts cleanly. isInTestMode is cleared
					// before the final status request, so that request's OnSuccess does not
					// re-enter this method.
					testModeNextStep = -1;
					
					AppendReport("test done", true);
					
					isInTestMode = false;
					P_Time.Enabled = true;
					RELAY_1.Enabled = true;
					RELAY_2.Enabled = true;
					RELAY_3.Enabled = true;
					RELAY_4.Enabled = true;
					
					reqMgr.Begin(Request.Command.GETRELAYSTATUSALL, "", "");
					break;
			}
		}
		
		void B_GetStati_Click(object sender, EventArgs e)
		{
			// A manual status request also ends polling.
			pollTimer.Stop();
			DTP_Poll.Checked = false;
			reqMgr.Begin(Request.Command.GETRELAYSTATUSALL, "", "");
		}
		
		void B_TestRelays_Click(object sender, EventArgs e)
		{
			// A test always starts at step -1, even if one is still running.
			testModeNextStep = -1;
			NextStepTestMode();
		}
		
		void RELAY_1_ValueChanged(object sender, EventArgs e)
		{
			// A user move sends a set request. The lamp follows on success; on failure,
			// UpdateRelay moves the bar back.
			if (!guiLocked) {
				string xml = BuildXml(RELAY_1);
				reqMgr.Begin(Request.Command.SETRELAY1, xml, "");
			}
		}
		
		void RELAY_2_ValueChanged(object sender, EventArgs e)
		{
			if (!guiLocked) {
				string xml = BuildXml(RELAY_2);
				reqMgr.Begin(Request.Command.SETRELAY2, xml, "");
			}
		}
		
		void RELAY_3_ValueChanged(object sender, EventArgs e)
		{
			if (!guiLocked) {
				string xml = BuildXml(RELAY_3);
				reqMgr.Begin(Request.Command.SETRELAY3, xml, "");
			}
		}
		
		void RELAY_4_ValueChanged(object sender, EventArgs e)
		{
			if (!guiLocked) {
				string xml = BuildXml(RELAY_4);
				reqMgr.Begin(Request.Command.SETRELAY4, xml, "");
			}
		}
		
		private void CanSetAll()
		{
			// SetAll is enabled only if B_Set1 is enabled and each other column's button is
			// enabled or its property panel is hidden. For example, with only column 1 filled and
			// valid, SetAll is enabled.
			B_SetAll.Enabled = B_Set1.Enabled && (B_Set2.Enabled || !P_2Relay2_Props.Visible) && (B_Set3.Enabled || !P_2Relay3_Props.Visible) && (B_Set4.Enabled || !P_2Relay4_Props.Visible);
		}
		
		void TB_Duration1_TextChanged(object sender, EventArgs e)
		{
			// parent.EnableButton decides B_Set1 from the column's three text boxes, and CanSetAll
			// then rechecks the combined button. The other eleven text handlers do the same for
			// their own column.
			parent.EnableButton(B_Set1, new List<TextBox>{TB_Duration1, TB_Delay1, TB_Prio1});
			CanSetAll();
		}
		
		void TB_Delay1_TextChanged(object sender, EventArgs e)
		{
			parent.EnableButton(B_Set1, new List<TextBox>{TB_Duration1, TB_Delay1, TB_Prio1});
			CanSetAll();
		}
		
		void TB_Prio1_TextChanged(object sender, EventArgs e)
		{
			parent.EnableButton(B_Set1, new List<TextBox>{TB_Duration1, TB_Delay1, TB_Prio1});
			CanSetAll();
		}
		
		void TB_Duration2_TextChanged(object sender, EventArgs e)
		{
			parent.EnableButton(B_Set2, new List<TextBox>{TB_Duration2, TB_Delay2, TB_Prio2});
			CanSetAll();
		}
		
		void TB_Delay2_TextChanged(object sender, EventArgs e)
		{
			parent.EnableButton(B_Set2, new List<TextBox>{TB_Duration2, TB_Delay2, TB_Prio2});
			CanSetAll();
		}
		
		void TB_Prio2_TextChanged(object sender, EventArgs e)
		{
			parent.EnableButton(B_Set2, new List<TextBox>{TB_Duration2, TB_Delay2, TB_Prio2});
			CanSetAll();
		}
		
		void TB_Duration3_TextChanged(object sender, EventArgs e)
		{
			parent.EnableButton(B_Set3, new List<TextBox>{TB_Duration3, TB_Delay3, TB_Prio3});
			CanSetAll();
		}
		
		void TB_Delay3_TextChanged(object sender, EventArgs e)
		{
			parent.EnableButton(B_Set3, new List<TextBox>{TB_Duration3, TB_Delay3, TB_Prio3});
			CanSetAll();
		}
		
		void TB_Prio3_TextChanged(object sender, EventArgs e)
		{
			parent.EnableButton(B_Set3, new List<TextBox>{TB_Duration3, TB_Delay3, TB_Prio3});
			CanSetAll();
		}
		
		void TB_Duration4_TextChanged(object sender, EventArgs e)
		{
			parent.EnableButton(B_Set4, new List<TextBox>{TB_Duration4, TB_Delay4, TB_Prio4});
			CanSetAll();
		}
		
		void TB_Delay4_TextChanged(object sender, EventArgs e)
		{
			parent.EnableButton(B_Set4, new List<TextBox>{TB_Duration4, TB_Delay4, TB_Prio4});
			CanSetAll();
		}
		
		void TB_Prio4_TextChanged(object sender, EventArgs e)
		{
			parent.EnableButton(B_Set4, new List<TextBox>{TB_Duration4, TB_Delay4, TB_Prio4});
			CanSetAll();
		}
		
		void CHB_Report_CheckedChanged(object sender, EventArgs e)
		{
			P_Report.Visible = CHB_Report.Checked;
		}
		
		void B_Set1_Click(object sender, EventArgs e)
		{
			// The node is named by RELAY_1's Tag and carries column 1's state, priority, duration
			// and delay.
			string xml = BuildXml(RELAY_1, CB_State1.Text, TB_Prio1.Text, TB_Duration1.Text, TB_Delay1.Text);
			reqMgr.Begin(Request.Command.SETRELAY1, xml, "");
		}
		
		void B_Set2_Click(object sender, EventArgs e)
		{
			string xml = BuildXml(RELAY_2, CB_State2.Text, TB_Prio2.Text, TB_Duration2.Text, TB_Delay2.Text);
			reqMgr.Begin(Request.Command.SETRELAY2, xml, "");
		}
		
		void B_Set3_Click(object sender, EventArgs e)
		{
			string xml = BuildXml(RELAY_3, CB_State3.Text, TB_Prio3.Text, TB_Duration3.Text, TB_Delay3.Text);
			reqMgr.Begin(Request.Command.SETRELAY3, xml, "");
		}
		
		void B_Set4_Click(object sender, EventArgs e)
		{
			string xml = BuildXml(RELAY_4, CB_State4.Text, TB_Prio4.Text, TB_Duration4.Text, TB_Delay4.Text);
			reqMgr.Begin(Request.Command.SETRELAY4, xml, "");
		}
		
		void B_SetAll_Click(object sender, EventArgs e)
		{
			// With no track bar and no state, BuildXml takes its column branch, so only the
			// visible, named columns are sent.
			string xml = BuildXml(null);
			reqMgr.Begin(Request.Command.SETRELAYALL, xml, "");
		}
		
		void UCSchaltbox_Leave(object sender, EventArgs e)
		{
			pollTimer.Stop();
		}
		
		void DTP_Poll_ValueChanged(object sender, EventArgs e)
		{
			if (DTP_Poll.Checked) {
				// Tag holds "true" or "false" for whether polling was already on. The right-arrow
				// key is sent only on the first check.
				if (!bool.Parse(DTP_Poll.Tag.ToString()))
					SendKeys.Send("{right}");
				
				pollTimer.Start();
				DTP_Poll.Tag = "true";
				// Converts the picker's seconds (1 to 59 by its bounds) to milliseconds. For
				// example, 5 seconds gives 5000 ms.
				pollTimer.Interval = DTP_Poll.Value.Second * 1000;
			}
			else {
				DTP_Poll.Tag = "false";
				pollTimer.Stop();
			}
		}
		
		void UCSchaltbox_Resize(object sender, EventArgs e)
		{
			// Sizes the grid to its content. Column widths sum to 770 here, giving 773. The +28
			// covers the 25 px header row plus borders.
			// Summed here, as Mono's GetColumnsWidth gives 0 and its GetRowsHeight(None) too.
			int cw = DGV.Columns.Cast<DataGridViewColumn>().Sum(c => c.Width) + 3;
			int ch = DGV.Rows.Cast<DataGridViewRow>().Sum(r => r.Height) + 28;
			// When the content is taller than the tasks panel minus its 18 px title, the height is
			// capped and the width grows by 18 for the vertical scroll bar. For example, with a
			// 300 px panel and 400 px of rows, the height becomes 282 and the width becomes 791.
			if (ch > P_Tasks.Height - 18) {
				ch = P_Tasks.Height - 18;
				cw += 18;
			}
			DGV.Size = new Size(cw, ch);
		}
		
		void B_ResizeDirect_Click(object sender, EventArgs e)
		{
			// Each of these three handlers toggles its panel through ResizeClapPanel, then refits
			// the grid to the new space.
			P_Direct.ResizeClapPanel(B_ResizeDirect, false);
			UCSchaltbox_Resize(null, null);
		}
		
		void B_ShowHideRelayTimeControl_Click(object sender, EventArgs e)
		{
			P_Time.ResizeClapPanel(B_ResizeTime, false);
			UCSchaltbox_Resize(null, null);
		}
		
		void B_ShowHideTasks_Click(object sender, EventArgs e)
		{
			P_Tasks.ResizeClapPanel(B_ResizeTasks, true);
			UCSchaltbox_Resize(null, null);
		}
		
		/// <summary>
		/// A null input gives "". Text without "&lt;error&gt;" is returned whole. Otherwise the
		/// text between "&lt;error&gt;" and "&lt;/error&gt;" is returned, and 7 is the length of
		/// the opening tag. If that text contains "&lt;description&gt;", the description text is
		/// returned instead, searched in the full input; 13 is that tag's length. For example,
		/// "&lt;error&gt;&lt;code&gt;5&lt;/code&gt;&lt;description&gt;bad&lt;/description&gt;&lt;/error&gt;"
		/// gives "bad". A missing closing tag gives "".
		/// </summary>
		public static string ExtractErrorText(string text)
		{
			string result = "";
			
			if (text == null)
				return result;
			
			if (text.Contains("<error>")) {
				int start = text.IndexOf("<error>");
				int end = text.IndexOf("</error>", start + 1);
				start += 7;
				if (start > 0 && end > 0 && start < end) {
					result = text.Substring(start, end - start);
				}
				
				if (result.Contains("<description>")) {
					start = text.IndexOf("<description>");
					end = text.IndexOf("</description>", start + 1);
					start += 13;
					if (start > 0 && end > 0 && start < end) {
						result = text.Substring(start, end - start);
					}
				}
			}
			else {
				result = text;
			}
			
			return result;
		}
		
		/// <summary>
		/// The column panels follow the arguments. Each property panel is shown only when its combo
		/// has a relay name, and BuildXml relies on that to pick columns.
		/// </summary>
		private void ShowHide(bool r1, bool r2, bool r3, bool r4)
		{
			P_2Relay1.Visible = r1;
			P_2Relay2.Visible = r2;
			P_2Relay3.Visible = r3;
			P_2Relay4.Visible = r4;

			P_2Relay1_Props.Visible = CB_1.Text != "";
			P_2Relay2_Props.Visible = CB_2.Text != "";
			P_2Relay3_Props.Visible = CB_3.Text != "";
			P_2Relay4_Props.Visible = CB_4.Text != "";
			
		}
		
		private void UpdateStateDescription(bool isPower, Label l, NumericUpDown nud, ComboBox cb)
		{
			// For a power selection, the state combo is swapped for the numeric step box and the
			// label changes to match.
			l.Text = (isPower ? "step %" : "state");
			nud.Visible = isPower;
			cb.Visible = !isPower;
		}
		
		void CB_1_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Column 2 appears unless CB_1 is empty or power_4. Selecting power_s (ending "s")
			// offers the w-side items in CB_2, and power_w offers the s-side items. A relay name
			// ends in a digit, so it reaches the third branch, which offers every relay but
			// itself. power_4 leaves CB_2 empty.
			ShowHide(true, CB_1.Text != "" && CB_1.Text != "power_4", false, false);
			parent.EnableButton(B_Set1, new List<TextBox>{TB_Duration1, TB_Delay1, TB_Prio1});
			CanSetAll();
			
			UpdateStateDescription(CB_1.Text.StartsWith("power"), L_State1, NU_1, CB_State1);
			
			CB_2.Items.Clear();
			
			if (CB_1.Text.EndsWith("s")) {
				CB_2.Items.AddRange(new object[]{"", "power_w", "relay_w1", "relay_w2"});
			}
			else if (CB_1.Text.EndsWith("w")) {
				CB_2.Items.AddRange(new object[]{"", "power_s", "relay_s1", "relay_s2"});
			}
			else if (!CB_1.Text.StartsWith("power")) {
				List<string> l = new List<string>{"", "relay_s1", "relay_s2", "relay_w1", "relay_w2"};
				if (CB_1.Text != "")
					l.Remove(CB_1.Text);
				CB_2.Items.AddRange(l.ToArray());
			}
		}
		
		void CB_2_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Column 3 appears unless CB_2 is empty or a power item. CB_3 drops the relays chosen
			// in columns 1 and 2, plus the side claimed by a power_s or power_w in CB_1. For
			// example, CB_1 power_s with CB_2 relay_w1 leaves "" and relay_w2.
			ShowHide(true, true, CB_2.Text != "" && CB_2.Text != "power_s" && CB_2.Text != "power_w", false);
			parent.EnableButton(B_Set2, new List<TextBox>{TB_Duration2, TB_Delay2, TB_Prio2});
			CanSetAll();

			UpdateStateDescription(CB_2.Text.StartsWith("power"), L_State2, NU_2, CB_State2);
			
			CB_3.Items.Clear();
			
			if (!CB_2.Text.StartsWith("power")) {
				List<string> l = new List<string>{"", "relay_s1", "relay_s2", "relay_w1", "relay_w2"};
				if (CB_1.Text != "")
					l.Remove(CB_1.Text);
				if (CB_2.Text != "")
					l.Remove(CB_2.Text);
				
				if (CB_1.Text == "power_s") {
					l.Remove("relay_s1");
					l.Remove("relay_s2");
				}
				if (CB_1.Text == "power_w") {
					l.Remove("relay_w1");
					l.Remove("relay_w2");
				}
				
				CB_3.Items.AddRange(l.ToArray());
			}
		}
		
		void CB_3_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Column 4 appears only when CB_3 is set and CB_1 is not power_s or power_w. CB_4
			// drops the three chosen relays.
			ShowHide(true, true, true, CB_3.Text != "" && CB_1.Text != "power_s" && CB_1.Text != "power_w");
			parent.EnableButton(B_Set3, new List<TextBox>{TB_Duration3, TB_Delay3, TB_Prio3});
			CanSetAll();
			
			CB_4.Items.Clear();
			
			List<string> l = new List<string>{"", "relay_s1", "relay_s2", "relay_w1", "relay_w2"};
			if (CB_1.Text != "")
				l.Remove(CB_1.Text);
			if (CB_2.Text != "")
				l.Remove(CB_2.Text);
			if (CB_3.Text != "")
				l.Remove(CB_3.Text);
			
			CB_4.Items.AddRange(l.ToArray());			
		}
		
		void CB_4_SelectedIndexChanged(object sender, EventArgs e)
		{			
			// Choosing the fourth relay shows all four columns.
			ShowHide(true, true, true, true);
			parent.EnableButton(B_Set4, new List<TextBox>{TB_Duration4, TB_Delay4, TB_Prio4});
			CanSetAll();
		}
		
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		
		private void InitializeComponent()
		{
			this.components = new Container();
			DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
			this.toolTip = new ToolTip(this.components);
			this.B_Set4 = new Button();
			this.TB_Prio4 = new TextBox();
			this.TB_Delay4 = new TextBox();
			this.TB_Duration4 = new TextBox();
			this.CB_State4 = new ComboBox();
			this.L_Prio4 = new Label();
			this.L_Delay4 = new Label();
			this.L_Duration4 = new Label();
			this.L_State4 = new Label();
			this.B_Set3 = new Button();
			this.TB_Prio3 = new TextBox();
			this.TB_Delay3 = new TextBox();
			this.TB_Duration3 = new TextBox();
			this.CB_State3 = new ComboBox();
			this.L_Prio3 = new Label();
			this.L_Delay3 = new Label();
			this.L_Duration3 = new Label();
			this.L_State3 = new Label();
			this.B_Set2 = new Button();
			this.TB_Prio2 = new TextBox();
			this.TB_Delay2 = new TextBox();
			this.TB_Duration2 = new TextBox();
			this.CB_State2 = new ComboBox();
			this.L_Prio2 = new Label();
			this.L_Delay2 = new Label();
			this.L_Duration2 = new Label();
			this.L_State2 = new Label();
			this.B_Set1 = new Button();
			this.TB_Prio1 = new TextBox();
			this.TB_Delay1 = new TextBox();
			this.TB_Duration1 = new TextBox();
			this.CB_State1 = new ComboBox();
			this.L_Prio1 = new Label();
			this.L_Delay1 = new Label();
			this.L_Duration1 = new Label();
			this.L_State1 = new Label();
			this.B_SetAll = new Button();
			this.P_Body = new Panel();
			this.P_Rest = new Panel();
			this.P_Tasks = new Panel();
			this.DGV = new DataGridView();
			this.colIndex = new DataGridViewTextBoxColumn();
			this.colRelayName = new DataGridViewTextBoxColumn();
			this.colStateName = new DataGridViewTextBoxColumn();
			this.colRelayCommand = new DataGridViewTextBoxColumn();
			this.colPriority = new DataGridViewTextBoxColumn();
			this.colActivationTime = new DataGridViewTextBoxColumn();
			this.colEndTime = new DataGridViewTextBoxColumn();
			this.colInfinite = new DataGridViewTextBoxColumn();
			this.B_ResizeTasks = new Button();
			this.L_TitleTasks = new Label();
			this.splitter1 = new Splitter();
			this.P_Time = new Panel();
			this.P_GroupedRelay2 = new Panel();
			this.P_2Relay4 = new Panel();
			this.CB_4 = new ComboBox();
			this.P_2Relay4_Props = new Panel();
			this.P_2Relay3 = new Panel();
			this.CB_3 = new ComboBox();
			this.P_2Relay3_Props = new Panel();
			this.P_2Relay2 = new Panel();
			this.CB_2 = new ComboBox();
			this.P_2Relay2_Props = new Panel();
			this.P_2Relay1 = new Panel();
			this.CB_1 = new ComboBox();
			this.P_2Relay1_Props = new Panel();
			this.B_ResizeTime = new Button();
			this.L_TitleTime = new Label();
			this.splitter2 = new Splitter();
			this.P_Direct = new Panel();
			this.P_GroupedRelay1 = new Panel();
			this.P_Report = new Panel();
			this.TB_Report = new TextBox();
			this.L_Report = new Label();
			this.P_1Relay4 = new Panel();
			this.LampRELAY4 = new Panel();
			this.L_1Relay4 = new Label();
			this.P_Relay4 = new Panel();
			this.RELAY_4 = new TrackBar();
			this.P_1Relay3 = new Panel();
			this.LampRELAY3 = new Panel();
			this.L_1Relay3 = new Label();
			this.P_Relay3 = new Panel();
			this.RELAY_3 = new TrackBar();
			this.P_1Relay2 = new Panel();
			this.LampRELAY2 = new Panel();
			this.L_1Relay2 = new Label();
			this.P_Relay2 = new Panel();
			this.RELAY_2 = new TrackBar();
			this.P_1Relay1 = new Panel();
			this.LampRELAY1 = new Panel();
			this.L_1Relay1 = new Label();
			this.P_Relay1 = new Panel();
			this.RELAY_1 = new TrackBar();
			this.B_ResizeDirect = new Button();
			this.L_TitleDirect = new Label();
			this.P_Head = new Panel();
			this.L_Title = new Label();
			this.P_Menu = new Panel();
			this.CHB_Report = new CheckBox();
			this.P_Poll = new Panel();
			this.DTP_Poll = new DateTimePicker();
			this.L_Poll = new Label();
			this.P_TestRelay = new Panel();
			this.B_TestRelays = new Button();
			this.P_GetStatus = new Panel();
			this.B_GetStatus = new Button();
			this.NU_2 = new NumericUpDown();
			this.NU_1 = new NumericUpDown();
			this.P_Body.SuspendLayout();
			this.P_Rest.SuspendLayout();
			this.P_Tasks.SuspendLayout();
			((ISupportInitialize)this.DGV).BeginInit();
			this.P_Time.SuspendLayout();
			this.P_GroupedRelay2.SuspendLayout();
			this.P_2Relay4.SuspendLayout();
			this.P_2Relay4_Props.SuspendLayout();
			this.P_2Relay3.SuspendLayout();
			this.P_2Relay3_Props.SuspendLayout();
			this.P_2Relay2.SuspendLayout();
			this.P_2Relay2_Props.SuspendLayout();
			this.P_2Relay1.SuspendLayout();
			this.P_2Relay1_Props.SuspendLayout();
			this.P_Direct.SuspendLayout();
			this.P_GroupedRelay1.SuspendLayout();
			this.P_Report.SuspendLayout();
			this.P_1Relay4.SuspendLayout();
			this.P_Relay4.SuspendLayout();
			((ISupportInitialize)this.RELAY_4).BeginInit();
			this.P_1Relay3.SuspendLayout();
			this.P_Relay3.SuspendLayout();
			((ISupportInitialize)this.RELAY_3).BeginInit();
			this.P_1Relay2.SuspendLayout();
			this.P_Relay2.SuspendLayout();
			((ISupportInitialize)this.RELAY_2).BeginInit();
			this.P_1Relay1.SuspendLayout();
			this.P_Relay1.SuspendLayout();
			((ISupportInitialize)this.RELAY_1).BeginInit();
			this.P_Head.SuspendLayout();
			this.P_Menu.SuspendLayout();
			this.P_Poll.SuspendLayout();
			this.P_TestRelay.SuspendLayout();
			this.P_GetStatus.SuspendLayout();
			((ISupportInitialize)this.NU_2).BeginInit();
			((ISupportInitialize)this.NU_1).BeginInit();
			this.SuspendLayout();
			// 
			// B_Set4
			// 
			this.B_Set4.Dock = DockStyle.Bottom;
			this.B_Set4.Enabled = false;
			this.B_Set4.Location = new Point(0, 130);
			this.B_Set4.Name = "B_Set4";
			this.B_Set4.Size = new Size(135, 23);
			this.B_Set4.TabIndex = 94;
			this.B_Set4.Text = "SET";
			this.toolTip.SetToolTip(this.B_Set4, "set relay w2");
			this.B_Set4.UseCompatibleTextRendering = true;
			this.B_Set4.UseVisualStyleBackColor = true;
			this.B_Set4.Visible = false;
			this.B_Set4.Click += new EventHandler(this.B_Set4_Click);
			// 
			// TB_Prio4
			// 
			this.TB_Prio4.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.TB_Prio4.Location = new Point(75, 100);
			this.TB_Prio4.MaxLength = 3;
			this.TB_Prio4.Name = "TB_Prio4";
			this.TB_Prio4.Size = new Size(55, 25);
			this.TB_Prio4.TabIndex = 93;
			this.TB_Prio4.Tag = "priority";
			this.TB_Prio4.Text = "1";
			this.toolTip.SetToolTip(this.TB_Prio4, "optional number [0|255]");
			this.TB_Prio4.TextChanged += new EventHandler(this.TB_Prio4_TextChanged);
			// 
			// TB_Delay4
			// 
			this.TB_Delay4.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.TB_Delay4.Location = new Point(75, 70);
			this.TB_Delay4.MaxLength = 4;
			this.TB_Delay4.Name = "TB_Delay4";
			this.TB_Delay4.Size = new Size(55, 25);
			this.TB_Delay4.TabIndex = 92;
			this.TB_Delay4.Tag = "delay";
			this.TB_Delay4.Text = "0s";
			this.toolTip.SetToolTip(this.TB_Delay4, "xxxs | xxxm | xxxh | xxxd");
			this.TB_Delay4.TextChanged += new EventHandler(this.TB_Delay4_TextChanged);
			// 
			// TB_Duration4
			// 
			this.TB_Duration4.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.TB_Duration4.Location = new Point(75, 40);
			this.TB_Duration4.MaxLength = 4;
			this.TB_Duration4.Name = "TB_Duration4";
			this.TB_Duration4.Size = new Size(55, 25);
			this.TB_Duration4.TabIndex = 91;
			this.TB_Duration4.Tag = "duration";
			this.TB_Duration4.Text = "inf";
			this.toolTip.SetToolTip(this.TB_Duration4, "xxxs | xxxm | xxxh | xxxd | inf");
			this.TB_Duration4.TextChanged += new EventHandler(this.TB_Duration4_TextChanged);
			// 
			// CB_State4
			// 
			this.CB_State4.DropDownStyle = ComboBoxStyle.DropDownList;
			this.CB_State4.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.CB_State4.FormattingEnabled = true;
			this.CB_State4.Items.AddRange(new object[] {"on", "off", "discard"});
			this.CB_State4.Location = new Point(75, 10);
			this.CB_State4.Name = "CB_State4";
			this.CB_State4.Size = new Size(55, 25);
			this.CB_State4.TabIndex = 90;
			this.toolTip.SetToolTip(this.CB_State4, "on | off | discard");
			// 
			// L_Prio4
			// 
			this.L_Prio4.AutoSize = true;
			this.L_Prio4.Location = new Point(3, 103);
			this.L_Prio4.Name = "L_Prio4";
			this.L_Prio4.Size = new Size(50, 17);
			this.L_Prio4.TabIndex = 89;
			this.L_Prio4.Text = "priority";
			this.toolTip.SetToolTip(this.L_Prio4, "optional number [0|255]");
			// 
			// L_Delay4
			// 
			this.L_Delay4.AutoSize = true;
			this.L_Delay4.Location = new Point(3, 73);
			this.L_Delay4.Name = "L_Delay4";
			this.L_Delay4.Size = new Size(39, 17);
			this.L_Delay4.TabIndex = 88;
			this.L_Delay4.Text = "delay";
			this.toolTip.SetToolTip(this.L_Delay4, "xxxs | xxxm | xxxh | xxxd");
			// 
			// L_Duration4
			// 
			this.L_Duration4.AutoSize = true;
			this.L_Duration4.Location = new Point(3, 43);
			this.L_Duration4.Name = "L_Duration4";
			this.L_Duration4.Size = new Size(57, 17);
			this.L_Duration4.TabIndex = 87;
			this.L_Duration4.Text = "duration";
			this.toolTip.SetToolTip(this.L_Duration4, "xxxs | xxxm | xxxh | xxxd | inf");
			// 
			// L_State4
			// 
			this.L_State4.AutoSize = true;
			this.L_State4.Location = new Point(3, 13);
			this.L_State4.Name = "L_State4";
			this.L_State4.Size = new Size(36, 17);
			this.L_State4.TabIndex = 86;
			this.L_State4.Text = "state";
			this.toolTip.SetToolTip(this.L_State4, "on | off | discard");
			// 
			// B_Set3
			// 
			this.B_Set3.Dock = DockStyle.Bottom;
			this.B_Set3.Enabled = false;
			this.B_Set3.Location = new Point(0, 130);
			this.B_Set3.Name = "B_Set3";
			this.B_Set3.Size = new Size(135, 23);
			this.B_Set3.TabIndex = 82;
			this.B_Set3.Text = "SET";
			this.toolTip.SetToolTip(this.B_Set3, "set relay w1");
			this.B_Set3.UseCompatibleTextRendering = true;
			this.B_Set3.UseVisualStyleBackColor = true;
			this.B_Set3.Visible = false;
			this.B_Set3.Click += new EventHandler(this.B_Set3_Click);
			// 
			// TB_Prio3
			// 
			this.TB_Prio3.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.TB_Prio3.Location = new Point(75, 100);
			this.TB_Prio3.MaxLength = 3;
			this.TB_Prio3.Name = "TB_Prio3";
			this.TB_Prio3.Size = new Size(55, 25);
			this.TB_Prio3.TabIndex = 81;
			this.TB_Prio3.Tag = "priority";
			this.TB_Prio3.Text = "1";
			this.toolTip.SetToolTip(this.TB_Prio3, "optional number [0|255]");
			this.TB_Prio3.TextChanged += new EventHandler(this.TB_Prio3_TextChanged);
			// 
			// TB_Delay3
			// 
			this.TB_Delay3.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.TB_Delay3.Location = new Point(75, 70);
			this.TB_Delay3.MaxLength = 4;
			this.TB_Delay3.Name = "TB_Delay3";
			this.TB_Delay3.Size = new Size(55, 25);
			this.TB_Delay3.TabIndex = 80;
			this.TB_Delay3.Tag = "delay";
			this.TB_Delay3.Text = "0s";
			this.toolTip.SetToolTip(this.TB_Delay3, "xxxs | xxxm | xxxh | xxxd");
			this.TB_Delay3.TextChanged += new EventHandler(this.TB_Delay3_TextChanged);
			// 
			// TB_Duration3
			// 
			this.TB_Duration3.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.TB_Duration3.Location = new Point(75, 40);
			this.TB_Duration3.MaxLength = 4;
			this.TB_Duration3.Name = "TB_Duration3";
			this.TB_Duration3.Size = new Size(55, 25);
			this.TB_Duration3.TabIndex = 79;
			this.TB_Duration3.Tag = "duration";
			this.TB_Duration3.Text = "inf";
			this.toolTip.SetToolTip(this.TB_Duration3, "xxxs | xxxm | xxxh | xxxd | inf");
			this.TB_Duration3.TextChanged += new EventHandler(this.TB_Duration3_TextChanged);
			// 
			// CB_State3
			// 
			this.CB_State3.DropDownStyle = ComboBoxStyle.DropDownList;
			this.CB_State3.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.CB_State3.FormattingEnabled = true;
			this.CB_State3.Items.AddRange(new object[] {"on", "off", "discard"});
			this.CB_State3.Location = new Point(75, 10);
			this.CB_State3.Name = "CB_State3";
			this.CB_State3.Size = new Size(55, 25);
			this.CB_State3.TabIndex = 78;
			this.toolTip.SetToolTip(this.CB_State3, "on | off | discard");
			// 
			// L_Prio3
			// 
			this.L_Prio3.AutoSize = true;
			this.L_Prio3.Location = new Point(3, 103);
			this.L_Prio3.Name = "L_Prio3";
			this.L_Prio3.Size = new Size(50, 17);
			this.L_Prio3.TabIndex = 77;
			this.L_Prio3.Text = "priority";
			this.toolTip.SetToolTip(this.L_Prio3, "optional number [0|255]");
			// 
			// L_Delay3
			// 
			this.L_Delay3.AutoSize = true;
			this.L_Delay3.Location = new Point(3, 73);
			this.L_Delay3.Name = "L_Delay3";
			this.L_Delay3.Size = new Size(39, 17);
			this.L_Delay3.TabIndex = 76;
			this.L_Delay3.Text = "delay";
			this.toolTip.SetToolTip(this.L_Delay3, "xxxs | xxxm | xxxh | xxxd");
			// 
			// L_Duration3
			// 
			this.L_Duration3.AutoSize = true;
			this.L_Duration3.Location = new Point(3, 43);
			this.L_Duration3.Name = "L_Duration3";
			this.L_Duration3.Size = new Size(57, 17);
			this.L_Duration3.TabIndex = 75;
			this.L_Duration3.Text = "duration";
			this.toolTip.SetToolTip(this.L_Duration3, "xxxs | xxxm | xxxh | xxxd | inf");
			// 
			// L_State3
			// 
			this.L_State3.AutoSize = true;
			this.L_State3.Location = new Point(3, 13);
			this.L_State3.Name = "L_State3";
			this.L_State3.Size = new Size(36, 17);
			this.L_State3.TabIndex = 74;
			this.L_State3.Text = "state";
			this.toolTip.SetToolTip(this.L_State3, "on | off | discard");
			// 
			// B_Set2
			// 
			this.B_Set2.Dock = DockStyle.Bottom;
			this.B_Set2.Enabled = false;
			this.B_Set2.Location = new Point(0, 130);
			this.B_Set2.Name = "B_Set2";
			this.B_Set2.Size = new Size(135, 23);
			this.B_Set2.TabIndex = 70;
			this.B_Set2.Text = "SET";
			this.toolTip.SetToolTip(this.B_Set2, "set relay s2");
			this.B_Set2.UseCompatibleTextRendering = true;
			this.B_Set2.UseVisualStyleBackColor = true;
			this.B_Set2.Visible = false;
			this.B_Set2.Click += new EventHandler(this.B_Set2_Click);
			// 
			// TB_Prio2
			// 
			this.TB_Prio2.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.TB_Prio2.Location = new Point(75, 100);
			this.TB_Prio2.MaxLength = 3;
			this.TB_Prio2.Name = "TB_Prio2";
			this.TB_Prio2.Size = new Size(55, 25);
			this.TB_Prio2.TabIndex = 69;
			this.TB_Prio2.Tag = "priority";
			this.TB_Prio2.Text = "1";
			this.toolTip.SetToolTip(this.TB_Prio2, "optional number [0|255]");
			this.TB_Prio2.TextChanged += new EventHandler(this.TB_Prio2_TextChanged);
			// 
			// TB_Delay2
			// 
			this.TB_Delay2.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.TB_Delay2.Location = new Point(75, 70);
			this.TB_Delay2.MaxLength = 4;
			this.TB_Delay2.Name = "TB_Delay2";
			this.TB_Delay2.Size = new Size(55, 25);
			this.TB_Delay2.TabIndex = 68;
			this.TB_Delay2.Tag = "delay";
			this.TB_Delay2.Text = "0s";
			this.toolTip.SetToolTip(this.TB_Delay2, "xxxs | xxxm | xxxh | xxxd");
			this.TB_Delay2.TextChanged += new EventHandler(this.TB_Delay2_TextChanged);
			// 
			// TB_Duration2
			// 
			this.TB_Duration2.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.TB_Duration2.Location = new Point(75, 40);
			this.TB_Duration2.MaxLength = 4;
			this.TB_Duration2.Name = "TB_Duration2";
			this.TB_Duration2.Size = new Size(55, 25);
			this.TB_Duration2.TabIndex = 67;
			this.TB_Duration2.Tag = "duration";
			this.TB_Duration2.Text = "inf";
			this.toolTip.SetToolTip(this.TB_Duration2, "xxxs | xxxm | xxxh | xxxd | inf");
			this.TB_Duration2.TextChanged += new EventHandler(this.TB_Duration2_TextChanged);
			// 
			// CB_State2
			// 
			this.CB_State2.DropDownStyle = ComboBoxStyle.DropDownList;
			this.CB_State2.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.CB_State2.FormattingEnabled = true;
			this.CB_State2.Items.AddRange(new object[] {"on", "off", "discard"});
			this.CB_State2.Location = new Point(75, 10);
			this.CB_State2.Name = "CB_State2";
			this.CB_State2.Size = new Size(55, 25);
			this.CB_State2.TabIndex = 66;
			this.toolTip.SetToolTip(this.CB_State2, "on | off | discard");
			// 
			// L_Prio2
			// 
			this.L_Prio2.AutoSize = true;
			this.L_Prio2.Location = new Point(3, 103);
			this.L_Prio2.Name = "L_Prio2";
			this.L_Prio2.Size = new Size(50, 17);
			this.L_Prio2.TabIndex = 65;
			this.L_Prio2.Text = "priority";
			this.toolTip.SetToolTip(this.L_Prio2, "optional number [0|255]");
			// 
			// L_Delay2
			// 
			this.L_Delay2.AutoSize = true;
			this.L_Delay2.Location = new Point(3, 73);
			this.L_Delay2.Name = "L_Delay2";
			this.L_Delay2.Size = new Size(39, 17);
			this.L_Delay2.TabIndex = 64;
			this.L_Delay2.Text = "delay";
			this.toolTip.SetToolTip(this.L_Delay2, "xxxs | xxxm | xxxh | xxxd");
			// 
			// L_Duration2
			// 
			this.L_Duration2.AutoSize = true;
			this.L_Duration2.Location = new Point(3, 43);
			this.L_Duration2.Name = "L_Duration2";
			this.L_Duration2.Size = new Size(57, 17);
			this.L_Duration2.TabIndex = 63;
			this.L_Duration2.Text = "duration";
			this.toolTip.SetToolTip(this.L_Duration2, "xxxs | xxxm | xxxh | xxxd | inf");
			// 
			// L_State2
			// 
			this.L_State2.AutoSize = true;
			this.L_State2.Location = new Point(3, 13);
			this.L_State2.Name = "L_State2";
			this.L_State2.Size = new Size(36, 17);
			this.L_State2.TabIndex = 62;
			this.L_State2.Text = "state";
			this.toolTip.SetToolTip(this.L_State2, "on | off | discard");
			// 
			// B_Set1
			// 
			this.B_Set1.Dock = DockStyle.Bottom;
			this.B_Set1.Enabled = false;
			this.B_Set1.Location = new Point(0, 130);
			this.B_Set1.Name = "B_Set1";
			this.B_Set1.Size = new Size(135, 23);
			this.B_Set1.TabIndex = 58;
			this.B_Set1.Text = "SET";
			this.toolTip.SetToolTip(this.B_Set1, "set relay s1");
			this.B_Set1.UseCompatibleTextRendering = true;
			this.B_Set1.UseVisualStyleBackColor = true;
			this.B_Set1.Visible = false;
			this.B_Set1.Click += new EventHandler(this.B_Set1_Click);
			// 
			// TB_Prio1
			// 
			this.TB_Prio1.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.TB_Prio1.Location = new Point(75, 100);
			this.TB_Prio1.MaxLength = 3;
			this.TB_Prio1.Name = "TB_Prio1";
			this.TB_Prio1.Size = new Size(55, 25);
			this.TB_Prio1.TabIndex = 57;
			this.TB_Prio1.Tag = "priority";
			this.TB_Prio1.Text = "1";
			this.toolTip.SetToolTip(this.TB_Prio1, "optional number [0|255]");
			this.TB_Prio1.TextChanged += new EventHandler(this.TB_Prio1_TextChanged);
			// 
			// TB_Delay1
			// 
			this.TB_Delay1.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.TB_Delay1.Location = new Point(75, 70);
			this.TB_Delay1.MaxLength = 4;
			this.TB_Delay1.Name = "TB_Delay1";
			this.TB_Delay1.Size = new Size(55, 25);
			this.TB_Delay1.TabIndex = 56;
			this.TB_Delay1.Tag = "delay";
			this.TB_Delay1.Text = "0s";
			this.toolTip.SetToolTip(this.TB_Delay1, "xxxs | xxxm | xxxh | xxxd");
			this.TB_Delay1.TextChanged += new EventHandler(this.TB_Delay1_TextChanged);
			// 
			// TB_Duration1
			// 
			this.TB_Duration1.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.TB_Duration1.Location = new Point(75, 40);
			this.TB_Duration1.MaxLength = 4;
			this.TB_Duration1.Name = "TB_Duration1";
			this.TB_Duration1.Size = new Size(55, 25);
			this.TB_Duration1.TabIndex = 55;
			this.TB_Duration1.Tag = "duration";
			this.TB_Duration1.Text = "inf";
			this.toolTip.SetToolTip(this.TB_Duration1, "xxxs | xxxm | xxxh | xxxd | inf");
			this.TB_Duration1.TextChanged += new EventHandler(this.TB_Duration1_TextChanged);
			// 
			// CB_State1
			// 
			this.CB_State1.DisplayMember = "off";
			this.CB_State1.DropDownStyle = ComboBoxStyle.DropDownList;
			this.CB_State1.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.CB_State1.FormattingEnabled = true;
			this.CB_State1.Items.AddRange(new object[] {"on", "off", "discard"});
			this.CB_State1.Location = new Point(75, 10);
			this.CB_State1.Name = "CB_State1";
			this.CB_State1.Size = new Size(55, 25);
			this.CB_State1.TabIndex = 54;
			this.toolTip.SetToolTip(this.CB_State1, "on | off | discard");
			// 
			// L_Prio1
			// 
			this.L_Prio1.AutoSize = true;
			this.L_Prio1.Location = new Point(3, 103);
			this.L_Prio1.Name = "L_Prio1";
			this.L_Prio1.Size = new Size(50, 17);
			this.L_Prio1.TabIndex = 53;
			this.L_Prio1.Text = "priority";
			this.toolTip.SetToolTip(this.L_Prio1, "optional number [0|255]");
			// 
			// L_Delay1
			// 
			this.L_Delay1.AutoSize = true;
			this.L_Delay1.Location = new Point(3, 73);
			this.L_Delay1.Name = "L_Delay1";
			this.L_Delay1.Size = new Size(39, 17);
			this.L_Delay1.TabIndex = 52;
			this.L_Delay1.Text = "delay";
			this.toolTip.SetToolTip(this.L_Delay1, "xxxs | xxxm | xxxh | xxxd");
			// 
			// L_Duration1
			// 
			this.L_Duration1.AutoSize = true;
			this.L_Duration1.Location = new Point(3, 43);
			this.L_Duration1.Name = "L_Duration1";
			this.L_Duration1.Size = new Size(57, 17);
			this.L_Duration1.TabIndex = 51;
			this.L_Duration1.Text = "duration";
			this.toolTip.SetToolTip(this.L_Duration1, "xxxs | xxxm | xxxh | xxxd | inf");
			// 
			// L_State1
			// 
			this.L_State1.AutoSize = true;
			this.L_State1.Location = new Point(3, 13);
			this.L_State1.Name = "L_State1";
			this.L_State1.Size = new Size(36, 17);
			this.L_State1.TabIndex = 50;
			this.L_State1.Text = "state";
			this.toolTip.SetToolTip(this.L_State1, "on | off | discard");
			// 
			// B_SetAll
			// 
			this.B_SetAll.Dock = DockStyle.Bottom;
			this.B_SetAll.Enabled = false;
			this.B_SetAll.Location = new Point(0, 183);
			this.B_SetAll.Name = "B_SetAll";
			this.B_SetAll.Size = new Size(553, 23);
			this.B_SetAll.TabIndex = 95;
			this.B_SetAll.Text = "SET";
			this.B_SetAll.UseCompatibleTextRendering = true;
			this.B_SetAll.UseVisualStyleBackColor = true;
			this.B_SetAll.Click += new EventHandler(this.B_SetAll_Click);
			// 
			// P_Body
			// 
			this.P_Body.BackgroundImage = Resources.BodyVerlauf;
			this.P_Body.BackgroundImageLayout = ImageLayout.Stretch;
			this.P_Body.Controls.Add(this.P_Rest);
			this.P_Body.Dock = DockStyle.Fill;
			this.P_Body.Location = new Point(0, 60);
			this.P_Body.Name = "P_Body";
			this.P_Body.Size = new Size(1000, 490);
			this.P_Body.TabIndex = 11;
			// 
			// P_Rest
			// 
			this.P_Rest.BackColor = Color.Transparent;
			this.P_Rest.Controls.Add(this.P_Tasks);
			this.P_Rest.Controls.Add(this.splitter1);
			this.P_Rest.Controls.Add(this.P_Time);
			this.P_Rest.Controls.Add(this.splitter2);
			this.P_Rest.Controls.Add(this.P_Direct);
			this.P_Rest.Dock = DockStyle.Top;
			this.P_Rest.Location = new Point(0, 0);
			this.P_Rest.Name = "P_Rest";
			this.P_Rest.Size = new Size(1000, 1000);
			this.P_Rest.TabIndex = 12;
			// 
			// P_Tasks
			// 
			this.P_Tasks.BackColor = Color.Transparent;
			this.P_Tasks.BorderStyle = BorderStyle.Fixed3D;
			this.P_Tasks.Controls.Add(this.DGV);
			this.P_Tasks.Controls.Add(this.B_ResizeTasks);
			this.P_Tasks.Controls.Add(this.L_TitleTasks);
			this.P_Tasks.Dock = DockStyle.Fill;
			this.P_Tasks.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.P_Tasks.Location = new Point(0, 418);
			this.P_Tasks.Name = "P_Tasks";
			this.P_Tasks.Size = new Size(1000, 582);
			this.P_Tasks.TabIndex = 97;
			// 
			// DGV
			// 
			this.DGV.AllowUserToAddRows = false;
			this.DGV.AllowUserToDeleteRows = false;
			this.DGV.AllowUserToResizeRows = false;
			dataGridViewCellStyle1.BackColor = Color.WhiteSmoke;
			this.DGV.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
			this.DGV.BorderStyle = BorderStyle.Fixed3D;
			this.DGV.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
			dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle2.BackColor = Color.SlateGray;
			dataGridViewCellStyle2.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
			dataGridViewCellStyle2.ForeColor = Color.White;
			dataGridViewCellStyle2.SelectionBackColor = SystemColors.Highlight;
			dataGridViewCellStyle2.SelectionForeColor = SystemColors.HighlightText;
			dataGridViewCellStyle2.WrapMode = DataGridViewTriState.True;
			this.DGV.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
			this.DGV.ColumnHeadersHeight = 25;
			this.DGV.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
			this.DGV.Columns.AddRange(new DataGridViewColumn[] {
				this.colIndex,
				this.colRelayName,
				this.colStateName,
				this.colRelayCommand,
				this.colPriority,
				this.colActivationTime,
				this.colEndTime,
				this.colInfinite});
			this.DGV.Location = new Point(0, 18);
			this.DGV.Name = "DGV";
			this.DGV.RowHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
			this.DGV.RowHeadersVisible = false;
			this.DGV.RowHeadersWidth = 30;
			this.DGV.ShowEditingIcon = false;
			this.DGV.Size = new Size(777, 50);
			this.DGV.TabIndex = 100;
			this.DGV.Tag = "";
			// 
			// colIndex
			// 
			dataGridViewCellStyle3.BackColor = Color.FromArgb(224, 224, 224);
			this.colIndex.DefaultCellStyle = dataGridViewCellStyle3;
			this.colIndex.FillWeight = 5F;
			this.colIndex.HeaderText = "Index";
			this.colIndex.Name = "colIndex";
			this.colIndex.ReadOnly = true;
			this.colIndex.ToolTipText = "Index";
			this.colIndex.Width = 50;
			// 
			// colRelayName
			// 
			this.colRelayName.FillWeight = 15F;
			this.colRelayName.HeaderText = "RelayName";
			this.colRelayName.Name = "colRelayName";
			this.colRelayName.ToolTipText = "RelayName";
			// 
			// colStateName
			// 
			this.colStateName.FillWeight = 30F;
			this.colStateName.HeaderText = "StateName";
			this.colStateName.Name = "colStateName";
			// 
			// colRelayCommand
			// 
			this.colRelayCommand.FillWeight = 15F;
			this.colRelayCommand.HeaderText = "RelayCommand";
			this.colRelayCommand.Name = "colRelayCommand";
			// 
			// colPriority
			// 
			this.colPriority.FillWeight = 5F;
			this.colPriority.HeaderText = "Priority";
			this.colPriority.Name = "colPriority";
			this.colPriority.Width = 60;
			// 
			// colActivationTime
			// 
			this.colActivationTime.FillWeight = 30F;
			this.colActivationTime.HeaderText = "ActivationTime";
			this.colActivationTime.Name = "colActivationTime";
			this.colActivationTime.Width = 150;
			// 
			// colEndTime
			// 
			this.colEndTime.HeaderText = "EndTime";
			this.colEndTime.Name = "colEndTime";
			this.colEndTime.Width = 150;
			// 
			// colInfinite
			// 
			this.colInfinite.HeaderText = "Infinite";
			this.colInfinite.Name = "colInfinite";
			this.colInfinite.Width = 60;
			// 
			// B_ResizeTasks
			// 
			this.B_ResizeTasks.FlatStyle = FlatStyle.System;
			this.B_ResizeTasks.Font = new Font("Webdings", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 2);
			this.B_ResizeTasks.Location = new Point(129, -1);
			this.B_ResizeTasks.Name = "B_ResizeTasks";
			this.B_ResizeTasks.Size = new Size(25, 18);
			this.B_ResizeTasks.TabIndex = 99;
			this.B_ResizeTasks.Text = "0";
			this.B_ResizeTasks.UseCompatibleTextRendering = true;
			this.B_ResizeTasks.UseVisualStyleBackColor = true;
			this.B_ResizeTasks.Click += new EventHandler(this.B_ShowHideTasks_Click);
			// 
			// L_TitleTasks
			// 
			this.L_TitleTasks.Dock = DockStyle.Top;
			this.L_TitleTasks.Font = new Font("Segoe UI Semibold", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.L_TitleTasks.Location = new Point(0, 0);
			this.L_TitleTasks.Name = "L_TitleTasks";
			this.L_TitleTasks.Size = new Size(996, 20);
			this.L_TitleTasks.TabIndex = 98;
			this.L_TitleTasks.Tag = "";
			this.L_TitleTasks.Text = "RELAY TASKS/STATI";
			// 
			// splitter1
			// 
			this.splitter1.BackColor = Color.DimGray;
			this.splitter1.Dock = DockStyle.Top;
			this.splitter1.Location = new Point(0, 414);
			this.splitter1.Name = "splitter1";
			this.splitter1.Size = new Size(1000, 4);
			this.splitter1.TabIndex = 96;
			this.splitter1.TabStop = false;
			// 
			// P_Time
			// 
			this.P_Time.BackColor = Color.Transparent;
			this.P_Time.BorderStyle = BorderStyle.Fixed3D;
			this.P_Time.Controls.Add(this.P_GroupedRelay2);
			this.P_Time.Controls.Add(this.B_ResizeTime);
			this.P_Time.Controls.Add(this.L_TitleTime);
			this.P_Time.Dock = DockStyle.Top;
			this.P_Time.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.P_Time.Location = new Point(0, 184);
			this.P_Time.Name = "P_Time";
			this.P_Time.Size = new Size(1000, 230);
			this.P_Time.TabIndex = 43;
			// 
			// P_GroupedRelay2
			// 
			this.P_GroupedRelay2.Controls.Add(this.P_2Relay4);
			this.P_GroupedRelay2.Controls.Add(this.P_2Relay3);
			this.P_GroupedRelay2.Controls.Add(this.P_2Relay2);
			this.P_GroupedRelay2.Controls.Add(this.P_2Relay1);
			this.P_GroupedRelay2.Controls.Add(this.B_SetAll);
			this.P_GroupedRelay2.Dock = DockStyle.Left;
			this.P_GroupedRelay2.Location = new Point(0, 20);
			this.P_GroupedRelay2.Name = "P_GroupedRelay2";
			this.P_GroupedRelay2.Size = new Size(553, 206);
			this.P_GroupedRelay2.TabIndex = 46;
			// 
			// P_2Relay4
			// 
			this.P_2Relay4.Controls.Add(this.CB_4);
			this.P_2Relay4.Controls.Add(this.P_2Relay4_Props);
			this.P_2Relay4.Location = new Point(414, 0);
			this.P_2Relay4.Name = "P_2Relay4";
			this.P_2Relay4.Size = new Size(138, 183);
			this.P_2Relay4.TabIndex = 83;
			this.P_2Relay4.Visible = false;
			// 
			// CB_4
			// 
			this.CB_4.Dock = DockStyle.Fill;
			this.CB_4.DropDownStyle = ComboBoxStyle.DropDownList;
			this.CB_4.FormattingEnabled = true;
			this.CB_4.Location = new Point(0, 0);
			this.CB_4.Name = "CB_4";
			this.CB_4.Size = new Size(138, 25);
			this.CB_4.TabIndex = 86;
			this.CB_4.SelectedIndexChanged += new EventHandler(this.CB_4_SelectedIndexChanged);
			// 
			// P_2Relay4_Props
			// 
			this.P_2Relay4_Props.BackColor = Color.Transparent;
			this.P_2Relay4_Props.Controls.Add(this.B_Set4);
			this.P_2Relay4_Props.Controls.Add(this.TB_Prio4);
			this.P_2Relay4_Props.Controls.Add(this.TB_Delay4);
			this.P_2Relay4_Props.Controls.Add(this.TB_Duration4);
			this.P_2Relay4_Props.Controls.Add(this.CB_State4);
			this.P_2Relay4_Props.Controls.Add(this.L_Prio4);
			this.P_2Relay4_Props.Controls.Add(this.L_Delay4);
			this.P_2Relay4_Props.Controls.Add(this.L_Duration4);
			this.P_2Relay4_Props.Controls.Add(this.L_State4);
			this.P_2Relay4_Props.Location = new Point(2, 32);
			this.P_2Relay4_Props.Name = "P_2Relay4_Props";
			this.P_2Relay4_Props.Size = new Size(135, 153);
			this.P_2Relay4_Props.TabIndex = 85;
			this.P_2Relay4_Props.Visible = false;
			// 
			// P_2Relay3
			// 
			this.P_2Relay3.Controls.Add(this.CB_3);
			this.P_2Relay3.Controls.Add(this.P_2Relay3_Props);
			this.P_2Relay3.Location = new Point(276, 0);
			this.P_2Relay3.Name = "P_2Relay3";
			this.P_2Relay3.Size = new Size(138, 183);
			this.P_2Relay3.TabIndex = 71;
			this.P_2Relay3.Visible = false;
			// 
			// CB_3
			// 
			this.CB_3.Dock = DockStyle.Fill;
			this.CB_3.DropDownStyle = ComboBoxStyle.DropDownList;
			this.CB_3.FormattingEnabled = true;
			this.CB_3.Location = new Point(0, 0);
			this.CB_3.Name = "CB_3";
			this.CB_3.Size = new Size(138, 25);
			this.CB_3.TabIndex = 74;
			this.CB_3.SelectedIndexChanged += new EventHandler(this.CB_3_SelectedIndexChanged);
			// 
			// P_2Relay3_Props
			// 
			this.P_2Relay3_Props.BackColor = Color.Transparent;
			this.P_2Relay3_Props.Controls.Add(this.B_Set3);
			this.P_2Relay3_Props.Controls.Add(this.TB_Prio3);
			this.P_2Relay3_Props.Controls.Add(this.TB_Delay3);
			this.P_2Relay3_Props.Controls.Add(this.TB_Duration3);
			this.P_2Relay3_Props.Controls.Add(this.CB_State3);
			this.P_2Relay3_Props.Controls.Add(this.L_Prio3);
			this.P_2Relay3_Props.Controls.Add(this.L_Delay3);
			this.P_2Relay3_Props.Controls.Add(this.L_Duration3);
			this.P_2Relay3_Props.Controls.Add(this.L_State3);
			this.P_2Relay3_Props.Location = new Point(2, 32);
			this.P_2Relay3_Props.Name = "P_2Relay3_Props";
			this.P_2Relay3_Props.Size = new Size(135, 153);
			this.P_2Relay3_Props.TabIndex = 73;
			this.P_2Relay3_Props.Visible = false;
			// 
			// P_2Relay2
			// 
			this.P_2Relay2.Controls.Add(this.CB_2);
			this.P_2Relay2.Controls.Add(this.P_2Relay2_Props);
			this.P_2Relay2.Location = new Point(138, 0);
			this.P_2Relay2.Name = "P_2Relay2";
			this.P_2Relay2.Size = new Size(138, 183);
			this.P_2Relay2.TabIndex = 59;
			this.P_2Relay2.Visible = false;
			// 
			// CB_2
			// 
			this.CB_2.Dock = DockStyle.Fill;
			this.CB_2.DropDownStyle = ComboBoxStyle.DropDownList;
			this.CB_2.FormattingEnabled = true;
			this.CB_2.Location = new Point(0, 0);
			this.CB_2.Name = "CB_2";
			this.CB_2.Size = new Size(138, 25);
			this.CB_2.TabIndex = 62;
			this.CB_2.SelectedIndexChanged += new EventHandler(this.CB_2_SelectedIndexChanged);
			// 
			// P_2Relay2_Props
			// 
			this.P_2Relay2_Props.BackColor = Color.Transparent;
			this.P_2Relay2_Props.Controls.Add(this.B_Set2);
			this.P_2Relay2_Props.Controls.Add(this.TB_Prio2);
			this.P_2Relay2_Props.Controls.Add(this.TB_Delay2);
			this.P_2Relay2_Props.Controls.Add(this.TB_Duration2);
			this.P_2Relay2_Props.Controls.Add(this.CB_State2);
			this.P_2Relay2_Props.Controls.Add(this.L_Prio2);
			this.P_2Relay2_Props.Controls.Add(this.L_Delay2);
			this.P_2Relay2_Props.Controls.Add(this.L_Duration2);
			this.P_2Relay2_Props.Controls.Add(this.L_State2);
			this.P_2Relay2_Props.Controls.Add(this.NU_2);
			this.P_2Relay2_Props.Location = new Point(2, 32);
			this.P_2Relay2_Props.Name = "P_2Relay2_Props";
			this.P_2Relay2_Props.Size = new Size(135, 153);
			this.P_2Relay2_Props.TabIndex = 61;
			this.P_2Relay2_Props.Visible = false;
			// 
			// P_2Relay1
			// 
			this.P_2Relay1.Controls.Add(this.CB_1);
			this.P_2Relay1.Controls.Add(this.P_2Relay1_Props);
			this.P_2Relay1.Location = new Point(0, 0);
			this.P_2Relay1.Name = "P_2Relay1";
			this.P_2Relay1.Size = new Size(138, 183);
			this.P_2Relay1.TabIndex = 47;
			// 
			// CB_1
			// 
			this.CB_1.Dock = DockStyle.Fill;
			this.CB_1.DropDownStyle = ComboBoxStyle.DropDownList;
			this.CB_1.FormattingEnabled = true;
			this.CB_1.Items.AddRange(new object[] {
				"",
				"power_4",
				"power_s",
				"power_w",
				"relay_s1",
				"relay_s2",
				"relay_w1",
				"relay_w2"});
			this.CB_1.Location = new Point(0, 0);
			this.CB_1.Name = "CB_1";
			this.CB_1.Size = new Size(138, 25);
			this.CB_1.TabIndex = 50;
			this.CB_1.SelectedIndexChanged += new EventHandler(this.CB_1_SelectedIndexChanged);
			// 
			// P_2Relay1_Props
			// 
			this.P_2Relay1_Props.BackColor = Color.Transparent;
			this.P_2Relay1_Props.Controls.Add(this.B_Set1);
			this.P_2Relay1_Props.Controls.Add(this.TB_Prio1);
			this.P_2Relay1_Props.Controls.Add(this.TB_Delay1);
			this.P_2Relay1_Props.Controls.Add(this.TB_Duration1);
			this.P_2Relay1_Props.Controls.Add(this.CB_State1);
			this.P_2Relay1_Props.Controls.Add(this.L_Prio1);
			this.P_2Relay1_Props.Controls.Add(this.L_Delay1);
			this.P_2Relay1_Props.Controls.Add(this.L_Duration1);
			this.P_2Relay1_Props.Controls.Add(this.L_State1);
			this.P_2Relay1_Props.Controls.Add(this.NU_1);
			this.P_2Relay1_Props.Location = new Point(2, 32);
			this.P_2Relay1_Props.Name = "P_2Relay1_Props";
			this.P_2Relay1_Props.Size = new Size(135, 153);
			this.P_2Relay1_Props.TabIndex = 49;
			this.P_2Relay1_Props.Visible = false;
			// 
			// B_ResizeTime
			// 
			this.B_ResizeTime.FlatStyle = FlatStyle.System;
			this.B_ResizeTime.Font = new Font("Webdings", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 2);
			this.B_ResizeTime.Location = new Point(229, -1);
			this.B_ResizeTime.Name = "B_ResizeTime";
			this.B_ResizeTime.Size = new Size(25, 18);
			this.B_ResizeTime.TabIndex = 45;
			this.B_ResizeTime.Text = "0";
			this.B_ResizeTime.UseCompatibleTextRendering = true;
			this.B_ResizeTime.UseVisualStyleBackColor = true;
			this.B_ResizeTime.Click += new EventHandler(this.B_ShowHideRelayTimeControl_Click);
			// 
			// L_TitleTime
			// 
			this.L_TitleTime.Dock = DockStyle.Top;
			this.L_TitleTime.Font = new Font("Segoe UI Semibold", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.L_TitleTime.Location = new Point(0, 0);
			this.L_TitleTime.Name = "L_TitleTime";
			this.L_TitleTime.Size = new Size(996, 20);
			this.L_TitleTime.TabIndex = 44;
			this.L_TitleTime.Tag = "";
			this.L_TitleTime.Text = "RELAY / POWER STEP - TIME CONTROL";
			// 
			// splitter2
			// 
			this.splitter2.BackColor = Color.DimGray;
			this.splitter2.Dock = DockStyle.Top;
			this.splitter2.Location = new Point(0, 180);
			this.splitter2.Name = "splitter2";
			this.splitter2.Size = new Size(1000, 4);
			this.splitter2.TabIndex = 42;
			this.splitter2.TabStop = false;
			// 
			// P_Direct
			// 
			this.P_Direct.BackColor = Color.Transparent;
			this.P_Direct.BorderStyle = BorderStyle.Fixed3D;
			this.P_Direct.Controls.Add(this.P_GroupedRelay1);
			this.P_Direct.Controls.Add(this.B_ResizeDirect);
			this.P_Direct.Controls.Add(this.L_TitleDirect);
			this.P_Direct.Dock = DockStyle.Top;
			this.P_Direct.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.P_Direct.Location = new Point(0, 0);
			this.P_Direct.Name = "P_Direct";
			this.P_Direct.Size = new Size(1000, 180);
			this.P_Direct.TabIndex = 13;
			// 
			// P_GroupedRelay1
			// 
			this.P_GroupedRelay1.Controls.Add(this.P_Report);
			this.P_GroupedRelay1.Controls.Add(this.P_1Relay4);
			this.P_GroupedRelay1.Controls.Add(this.P_1Relay3);
			this.P_GroupedRelay1.Controls.Add(this.P_1Relay2);
			this.P_GroupedRelay1.Controls.Add(this.P_1Relay1);
			this.P_GroupedRelay1.Dock = DockStyle.Top;
			this.P_GroupedRelay1.Location = new Point(0, 20);
			this.P_GroupedRelay1.Name = "P_GroupedRelay1";
			this.P_GroupedRelay1.Size = new Size(996, 161);
			this.P_GroupedRelay1.TabIndex = 16;
			// 
			// P_Report
			// 
			this.P_Report.BorderStyle = BorderStyle.Fixed3D;
			this.P_Report.Controls.Add(this.TB_Report);
			this.P_Report.Controls.Add(this.L_Report);
			this.P_Report.Location = new Point(575, 2);
			this.P_Report.Name = "P_Report";
			this.P_Report.Padding = new Padding(2);
			this.P_Report.Size = new Size(418, 155);
			this.P_Report.TabIndex = 39;
			this.P_Report.Visible = false;
			// 
			// TB_Report
			// 
			this.TB_Report.Dock = DockStyle.Fill;
			this.TB_Report.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.TB_Report.Location = new Point(2, 19);
			this.TB_Report.Multiline = true;
			this.TB_Report.Name = "TB_Report";
			this.TB_Report.ReadOnly = true;
			this.TB_Report.ScrollBars = ScrollBars.Vertical;
			this.TB_Report.Size = new Size(410, 130);
			this.TB_Report.TabIndex = 41;
			// 
			// L_Report
			// 
			this.L_Report.AutoSize = true;
			this.L_Report.Dock = DockStyle.Top;
			this.L_Report.Location = new Point(2, 2);
			this.L_Report.Name = "L_Report";
			this.L_Report.Size = new Size(55, 17);
			this.L_Report.TabIndex = 40;
			this.L_Report.Tag = "";
			this.L_Report.Text = "REPORT";
			// 
			// P_1Relay4
			// 
			this.P_1Relay4.Controls.Add(this.LampRELAY4);
			this.P_1Relay4.Controls.Add(this.L_1Relay4);
			this.P_1Relay4.Controls.Add(this.P_Relay4);
			this.P_1Relay4.Dock = DockStyle.Left;
			this.P_1Relay4.Location = new Point(414, 0);
			this.P_1Relay4.Name = "P_1Relay4";
			this.P_1Relay4.Size = new Size(138, 161);
			this.P_1Relay4.TabIndex = 34;
			// 
			// LampRELAY4
			// 
			this.LampRELAY4.BackColor = Color.DimGray;
			this.LampRELAY4.BorderStyle = BorderStyle.Fixed3D;
			this.LampRELAY4.Location = new Point(59, 25);
			this.LampRELAY4.Name = "LampRELAY4";
			this.LampRELAY4.Size = new Size(20, 20);
			this.LampRELAY4.TabIndex = 38;
			// 
			// L_1Relay4
			// 
			this.L_1Relay4.BackColor = Color.Transparent;
			this.L_1Relay4.Dock = DockStyle.Top;
			this.L_1Relay4.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.L_1Relay4.Location = new Point(0, 0);
			this.L_1Relay4.Name = "L_1Relay4";
			this.L_1Relay4.Padding = new Padding(0, 6, 0, 0);
			this.L_1Relay4.Size = new Size(138, 22);
			this.L_1Relay4.TabIndex = 37;
			this.L_1Relay4.Text = "RELAY WII";
			this.L_1Relay4.TextAlign = ContentAlignment.TopCenter;
			// 
			// P_Relay4
			// 
			this.P_Relay4.BackColor = Color.MintCream;
			this.P_Relay4.BorderStyle = BorderStyle.FixedSingle;
			this.P_Relay4.Controls.Add(this.RELAY_4);
			this.P_Relay4.Font = new Font("MS Reference Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.P_Relay4.ForeColor = Color.Turquoise;
			this.P_Relay4.Location = new Point(45, 45);
			this.P_Relay4.Name = "P_Relay4";
			this.P_Relay4.Padding = new Padding(2);
			this.P_Relay4.Size = new Size(48, 101);
			this.P_Relay4.TabIndex = 35;
			// 
			// RELAY_4
			// 
			this.RELAY_4.BackColor = Color.DimGray;
			this.RELAY_4.Dock = DockStyle.Fill;
			this.RELAY_4.LargeChange = 1;
			this.RELAY_4.Location = new Point(2, 2);
			this.RELAY_4.Maximum = 1;
			this.RELAY_4.Name = "RELAY_4";
			this.RELAY_4.Orientation = Orientation.Vertical;
			this.RELAY_4.Size = new Size(42, 95);
			this.RELAY_4.TabIndex = 36;
			this.RELAY_4.Tag = "relay_w2";
			this.RELAY_4.TickStyle = TickStyle.Both;
			this.RELAY_4.ValueChanged += new EventHandler(this.RELAY_4_ValueChanged);
			// 
			// P_1Relay3
			// 
			this.P_1Relay3.Controls.Add(this.LampRELAY3);
			this.P_1Relay3.Controls.Add(this.L_1Relay3);
			this.P_1Relay3.Controls.Add(this.P_Relay3);
			this.P_1Relay3.Dock = DockStyle.Left;
			this.P_1Relay3.Location = new Point(276, 0);
			this.P_1Relay3.Name = "P_1Relay3";
			this.P_1Relay3.Size = new Size(138, 161);
			this.P_1Relay3.TabIndex = 29;
			// 
			// LampRELAY3
			// 
			this.LampRELAY3.BackColor = Color.DimGray;
			this.LampRELAY3.BorderStyle = BorderStyle.Fixed3D;
			this.LampRELAY3.Location = new Point(59, 25);
			this.LampRELAY3.Name = "LampRELAY3";
			this.LampRELAY3.Size = new Size(20, 20);
			this.LampRELAY3.TabIndex = 33;
			// 
			// L_1Relay3
			// 
			this.L_1Relay3.BackColor = Color.Transparent;
			this.L_1Relay3.Dock = DockStyle.Top;
			this.L_1Relay3.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.L_1Relay3.Location = new Point(0, 0);
			this.L_1Relay3.Name = "L_1Relay3";
			this.L_1Relay3.Padding = new Padding(0, 6, 0, 0);
			this.L_1Relay3.Size = new Size(138, 22);
			this.L_1Relay3.TabIndex = 32;
			this.L_1Relay3.Text = "RELAY WI";
			this.L_1Relay3.TextAlign = ContentAlignment.TopCenter;
			// 
			// P_Relay3
			// 
			this.P_Relay3.BackColor = Color.MintCream;
			this.P_Relay3.BorderStyle = BorderStyle.FixedSingle;
			this.P_Relay3.Controls.Add(this.RELAY_3);
			this.P_Relay3.Font = new Font("MS Reference Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.P_Relay3.ForeColor = Color.Turquoise;
			this.P_Relay3.Location = new Point(45, 45);
			this.P_Relay3.Name = "P_Relay3";
			this.P_Relay3.Padding = new Padding(2);
			this.P_Relay3.Size = new Size(48, 101);
			this.P_Relay3.TabIndex = 30;
			// 
			// RELAY_3
			// 
			this.RELAY_3.BackColor = Color.DimGray;
			this.RELAY_3.Dock = DockStyle.Fill;
			this.RELAY_3.LargeChange = 1;
			this.RELAY_3.Location = new Point(2, 2);
			this.RELAY_3.Maximum = 1;
			this.RELAY_3.Name = "RELAY_3";
			this.RELAY_3.Orientation = Orientation.Vertical;
			this.RELAY_3.Size = new Size(42, 95);
			this.RELAY_3.TabIndex = 31;
			this.RELAY_3.Tag = "relay_w1";
			this.RELAY_3.TickStyle = TickStyle.Both;
			this.RELAY_3.ValueChanged += new EventHandler(this.RELAY_3_ValueChanged);
			// 
			// P_1Relay2
			// 
			this.P_1Relay2.Controls.Add(this.LampRELAY2);
			this.P_1Relay2.Controls.Add(this.L_1Relay2);
			this.P_1Relay2.Controls.Add(this.P_Relay2);
			this.P_1Relay2.Dock = DockStyle.Left;
			this.P_1Relay2.Location = new Point(138, 0);
			this.P_1Relay2.Name = "P_1Relay2";
			this.P_1Relay2.Size = new Size(138, 161);
			this.P_1Relay2.TabIndex = 24;
			// 
			// LampRELAY2
			// 
			this.LampRELAY2.BackColor = Color.DimGray;
			this.LampRELAY2.BorderStyle = BorderStyle.Fixed3D;
			this.LampRELAY2.Location = new Point(59, 25);
			this.LampRELAY2.Name = "LampRELAY2";
			this.LampRELAY2.Size = new Size(20, 20);
			this.LampRELAY2.TabIndex = 28;
			// 
			// L_1Relay2
			// 
			this.L_1Relay2.BackColor = Color.Transparent;
			this.L_1Relay2.Dock = DockStyle.Top;
			this.L_1Relay2.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.L_1Relay2.Location = new Point(0, 0);
			this.L_1Relay2.Name = "L_1Relay2";
			this.L_1Relay2.Padding = new Padding(0, 6, 0, 0);
			this.L_1Relay2.Size = new Size(138, 22);
			this.L_1Relay2.TabIndex = 27;
			this.L_1Relay2.Text = "RELAY SII";
			this.L_1Relay2.TextAlign = ContentAlignment.TopCenter;
			// 
			// P_Relay2
			// 
			this.P_Relay2.BackColor = Color.MintCream;
			this.P_Relay2.BorderStyle = BorderStyle.FixedSingle;
			this.P_Relay2.Controls.Add(this.RELAY_2);
			this.P_Relay2.Font = new Font("MS Reference Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.P_Relay2.ForeColor = Color.Turquoise;
			this.P_Relay2.Location = new Point(45, 45);
			this.P_Relay2.Name = "P_Relay2";
			this.P_Relay2.Padding = new Padding(2);
			this.P_Relay2.Size = new Size(48, 101);
			this.P_Relay2.TabIndex = 25;
			// 
			// RELAY_2
			// 
			this.RELAY_2.BackColor = Color.DimGray;
			this.RELAY_2.Dock = DockStyle.Fill;
			this.RELAY_2.LargeChange = 1;
			this.RELAY_2.Location = new Point(2, 2);
			this.RELAY_2.Maximum = 1;
			this.RELAY_2.Name = "RELAY_2";
			this.RELAY_2.Orientation = Orientation.Vertical;
			this.RELAY_2.Size = new Size(42, 95);
			this.RELAY_2.TabIndex = 26;
			this.RELAY_2.Tag = "relay_s2";
			this.RELAY_2.TickStyle = TickStyle.Both;
			this.RELAY_2.ValueChanged += new EventHandler(this.RELAY_2_ValueChanged);
			// 
			// P_1Relay1
			// 
			this.P_1Relay1.Controls.Add(this.LampRELAY1);
			this.P_1Relay1.Controls.Add(this.L_1Relay1);
			this.P_1Relay1.Controls.Add(this.P_Relay1);
			this.P_1Relay1.Dock = DockStyle.Left;
			this.P_1Relay1.Location = new Point(0, 0);
			this.P_1Relay1.Name = "P_1Relay1";
			this.P_1Relay1.Size = new Size(138, 161);
			this.P_1Relay1.TabIndex = 19;
			// 
			// LampRELAY1
			// 
			this.LampRELAY1.BackColor = Color.DimGray;
			this.LampRELAY1.BorderStyle = BorderStyle.Fixed3D;
			this.LampRELAY1.Location = new Point(59, 25);
			this.LampRELAY1.Name = "LampRELAY1";
			this.LampRELAY1.Size = new Size(20, 20);
			this.LampRELAY1.TabIndex = 23;
			// 
			// L_1Relay1
			// 
			this.L_1Relay1.BackColor = Color.Transparent;
			this.L_1Relay1.Dock = DockStyle.Top;
			this.L_1Relay1.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.L_1Relay1.Location = new Point(0, 0);
			this.L_1Relay1.Name = "L_1Relay1";
			this.L_1Relay1.Padding = new Padding(0, 6, 0, 0);
			this.L_1Relay1.Size = new Size(138, 22);
			this.L_1Relay1.TabIndex = 22;
			this.L_1Relay1.Text = "RELAY SI";
			this.L_1Relay1.TextAlign = ContentAlignment.TopCenter;
			// 
			// P_Relay1
			// 
			this.P_Relay1.BackColor = Color.MintCream;
			this.P_Relay1.BorderStyle = BorderStyle.FixedSingle;
			this.P_Relay1.Controls.Add(this.RELAY_1);
			this.P_Relay1.Font = new Font("MS Reference Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.P_Relay1.ForeColor = Color.Turquoise;
			this.P_Relay1.Location = new Point(45, 45);
			this.P_Relay1.Name = "P_Relay1";
			this.P_Relay1.Padding = new Padding(2);
			this.P_Relay1.Size = new Size(48, 101);
			this.P_Relay1.TabIndex = 20;
			// 
			// RELAY_1
			// 
			this.RELAY_1.BackColor = Color.DimGray;
			this.RELAY_1.Dock = DockStyle.Fill;
			this.RELAY_1.LargeChange = 1;
			this.RELAY_1.Location = new Point(2, 2);
			this.RELAY_1.Maximum = 1;
			this.RELAY_1.Name = "RELAY_1";
			this.RELAY_1.Orientation = Orientation.Vertical;
			this.RELAY_1.Size = new Size(42, 95);
			this.RELAY_1.TabIndex = 21;
			this.RELAY_1.Tag = "relay_s1";
			this.RELAY_1.TickStyle = TickStyle.Both;
			this.RELAY_1.ValueChanged += new EventHandler(this.RELAY_1_ValueChanged);
			// 
			// B_ResizeDirect
			// 
			this.B_ResizeDirect.FlatStyle = FlatStyle.System;
			this.B_ResizeDirect.Font = new Font("Webdings", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 2);
			this.B_ResizeDirect.Location = new Point(129, -1);
			this.B_ResizeDirect.Name = "B_ResizeDirect";
			this.B_ResizeDirect.Size = new Size(25, 18);
			this.B_ResizeDirect.TabIndex = 18;
			this.B_ResizeDirect.Text = "0";
			this.B_ResizeDirect.UseCompatibleTextRendering = true;
			this.B_ResizeDirect.UseVisualStyleBackColor = true;
			this.B_ResizeDirect.Click += new EventHandler(this.B_ResizeDirect_Click);
			// 
			// L_TitleDirect
			// 
			this.L_TitleDirect.Dock = DockStyle.Top;
			this.L_TitleDirect.Font = new Font("Segoe UI Semibold", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.L_TitleDirect.Location = new Point(0, 0);
			this.L_TitleDirect.Name = "L_TitleDirect";
			this.L_TitleDirect.Size = new Size(996, 20);
			this.L_TitleDirect.TabIndex = 17;
			this.L_TitleDirect.Tag = "";
			this.L_TitleDirect.Text = "DIRECT CONTROL";
			// 
			// P_Head
			// 
			this.P_Head.BackColor = Color.Black;
			this.P_Head.BackgroundImage = Resources.MenuVerlauf;
			this.P_Head.BackgroundImageLayout = ImageLayout.Stretch;
			this.P_Head.Controls.Add(this.L_Title);
			this.P_Head.Controls.Add(this.P_Menu);
			this.P_Head.Dock = DockStyle.Top;
			this.P_Head.Location = new Point(0, 0);
			this.P_Head.Name = "P_Head";
			this.P_Head.Padding = new Padding(2);
			this.P_Head.Size = new Size(1000, 60);
			this.P_Head.TabIndex = 0;
			// 
			// L_Title
			// 
			this.L_Title.AutoSize = true;
			this.L_Title.BackColor = Color.Transparent;
			this.L_Title.Dock = DockStyle.Left;
			this.L_Title.Font = new Font("MS Reference Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.L_Title.ForeColor = Color.AliceBlue;
			this.L_Title.Location = new Point(2, 2);
			this.L_Title.Name = "L_Title";
			this.L_Title.Size = new Size(76, 20);
			this.L_Title.TabIndex = 1;
			this.L_Title.Text = "SWITCH";
			// 
			// P_Menu
			// 
			this.P_Menu.BackColor = Color.Transparent;
			this.P_Menu.Controls.Add(this.CHB_Report);
			this.P_Menu.Controls.Add(this.P_Poll);
			this.P_Menu.Controls.Add(this.P_TestRelay);
			this.P_Menu.Controls.Add(this.P_GetStatus);
			this.P_Menu.Dock = DockStyle.Bottom;
			this.P_Menu.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.P_Menu.ForeColor = Color.Black;
			this.P_Menu.Location = new Point(2, 20);
			this.P_Menu.Margin = new Padding(0);
			this.P_Menu.Name = "P_Menu";
			this.P_Menu.Size = new Size(996, 38);
			this.P_Menu.TabIndex = 2;
			// 
			// CHB_Report
			// 
			this.CHB_Report.AutoSize = true;
			this.CHB_Report.ForeColor = Color.White;
			this.CHB_Report.Location = new Point(306, 17);
			this.CHB_Report.Name = "CHB_Report";
			this.CHB_Report.Padding = new Padding(0, 1, 0, 0);
			this.CHB_Report.Size = new Size(90, 20);
			this.CHB_Report.TabIndex = 10;
			this.CHB_Report.Text = "REPORT ON";
			this.CHB_Report.UseVisualStyleBackColor = true;
			this.CHB_Report.CheckedChanged += new EventHandler(this.CHB_Report_CheckedChanged);
			// 
			// P_Poll
			// 
			this.P_Poll.Controls.Add(this.DTP_Poll);
			this.P_Poll.Controls.Add(this.L_Poll);
			this.P_Poll.Dock = DockStyle.Left;
			this.P_Poll.Location = new Point(200, 0);
			this.P_Poll.Name = "P_Poll";
			this.P_Poll.Size = new Size(100, 38);
			this.P_Poll.TabIndex = 7;
			// 
			// DTP_Poll
			// 
			this.DTP_Poll.Checked = false;
			this.DTP_Poll.CustomFormat = "ss";
			this.DTP_Poll.Dock = DockStyle.Fill;
			this.DTP_Poll.Format = DateTimePickerFormat.Custom;
			this.DTP_Poll.Location = new Point(0, 15);
			this.DTP_Poll.MaxDate = new DateTime(2016, 10, 26, 13, 0, 59, 0);
			this.DTP_Poll.MinDate = new DateTime(2016, 10, 26, 13, 0, 1, 0);
			this.DTP_Poll.Name = "DTP_Poll";
			this.DTP_Poll.ShowCheckBox = true;
			this.DTP_Poll.ShowUpDown = true;
			this.DTP_Poll.Size = new Size(100, 23);
			this.DTP_Poll.TabIndex = 9;
			this.DTP_Poll.Tag = "false";
			this.DTP_Poll.Value = new DateTime(2016, 10, 26, 13, 0, 1, 0);
			this.DTP_Poll.ValueChanged += new EventHandler(this.DTP_Poll_ValueChanged);
			// 
			// L_Poll
			// 
			this.L_Poll.Dock = DockStyle.Top;
			this.L_Poll.ForeColor = Color.White;
			this.L_Poll.Location = new Point(0, 0);
			this.L_Poll.Margin = new Padding(0);
			this.L_Poll.Name = "L_Poll";
			this.L_Poll.Size = new Size(100, 15);
			this.L_Poll.TabIndex = 8;
			this.L_Poll.Text = "POLL STATUS [s]:";
			// 
			// P_TestRelay
			// 
			this.P_TestRelay.Controls.Add(this.B_TestRelays);
			this.P_TestRelay.Dock = DockStyle.Left;
			this.P_TestRelay.Location = new Point(100, 0);
			this.P_TestRelay.Name = "P_TestRelay";
			this.P_TestRelay.Size = new Size(100, 38);
			this.P_TestRelay.TabIndex = 5;
			// 
			// B_TestRelays
			// 
			this.B_TestRelays.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.B_TestRelays.ForeColor = Color.Black;
			this.B_TestRelays.Location = new Point(0, 14);
			this.B_TestRelays.Name = "B_TestRelays";
			this.B_TestRelays.Size = new Size(100, 25);
			this.B_TestRelays.TabIndex = 6;
			this.B_TestRelays.Text = "TEST RELAYS";
			this.B_TestRelays.UseVisualStyleBackColor = true;
			this.B_TestRelays.Click += new EventHandler(this.B_TestRelays_Click);
			// 
			// P_GetStatus
			// 
			this.P_GetStatus.Controls.Add(this.B_GetStatus);
			this.P_GetStatus.Dock = DockStyle.Left;
			this.P_GetStatus.Location = new Point(0, 0);
			this.P_GetStatus.Margin = new Padding(0);
			this.P_GetStatus.Name = "P_GetStatus";
			this.P_GetStatus.Size = new Size(100, 38);
			this.P_GetStatus.TabIndex = 3;
			// 
			// B_GetStatus
			// 
			this.B_GetStatus.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.B_GetStatus.ForeColor = Color.Black;
			this.B_GetStatus.Location = new Point(0, 14);
			this.B_GetStatus.Margin = new Padding(0);
			this.B_GetStatus.Name = "B_GetStatus";
			this.B_GetStatus.Size = new Size(100, 25);
			this.B_GetStatus.TabIndex = 4;
			this.B_GetStatus.Text = "GET STATUS";
			this.B_GetStatus.UseVisualStyleBackColor = false;
			this.B_GetStatus.Click += new EventHandler(this.B_GetStati_Click);
			// 
			// NU_2
			// 
			this.NU_2.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.NU_2.Location = new Point(75, 11);
			this.NU_2.Name = "NU_2";
			this.NU_2.Size = new Size(55, 25);
			this.NU_2.TabIndex = 71;
			this.NU_2.Visible = false;
			// 
			// NU_1
			// 
			this.NU_1.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.NU_1.Location = new Point(75, 11);
			this.NU_1.Name = "NU_1";
			this.NU_1.Size = new Size(55, 25);
			this.NU_1.TabIndex = 59;
			this.NU_1.Visible = false;
			// 
			// UCSchaltbox
			// 
			this.AutoScaleDimensions = new SizeF(6F, 13F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.Controls.Add(this.P_Body);
			this.Controls.Add(this.P_Head);
			this.Name = "UCSchaltbox";
			this.Size = new Size(1000, 550);
			this.TabIndexChanged += new EventHandler(this.UCSchaltbox_TabIndexChanged);
			this.Leave += new EventHandler(this.UCSchaltbox_Leave);
			this.Resize += new EventHandler(this.UCSchaltbox_Resize);
			this.P_Body.ResumeLayout(false);
			this.P_Rest.ResumeLayout(false);
			this.P_Tasks.ResumeLayout(false);
			((ISupportInitialize)this.DGV).EndInit();
			this.P_Time.ResumeLayout(false);
			this.P_GroupedRelay2.ResumeLayout(false);
			this.P_2Relay4.ResumeLayout(false);
			this.P_2Relay4_Props.ResumeLayout(false);
			this.P_2Relay4_Props.PerformLayout();
			this.P_2Relay3.ResumeLayout(false);
			this.P_2Relay3_Props.ResumeLayout(false);
			this.P_2Relay3_Props.PerformLayout();
			this.P_2Relay2.ResumeLayout(false);
			this.P_2Relay2_Props.ResumeLayout(false);
			this.P_2Relay2_Props.PerformLayout();
			this.P_2Relay1.ResumeLayout(false);
			this.P_2Relay1_Props.ResumeLayout(false);
			this.P_2Relay1_Props.PerformLayout();
			this.P_Direct.ResumeLayout(false);
			this.P_GroupedRelay1.ResumeLayout(false);
			this.P_Report.ResumeLayout(false);
			this.P_Report.PerformLayout();
			this.P_1Relay4.ResumeLayout(false);
			this.P_Relay4.ResumeLayout(false);
			this.P_Relay4.PerformLayout();
			((ISupportInitialize)this.RELAY_4).EndInit();
			this.P_1Relay3.ResumeLayout(false);
			this.P_Relay3.ResumeLayout(false);
			this.P_Relay3.PerformLayout();
			((ISupportInitialize)this.RELAY_3).EndInit();
			this.P_1Relay2.ResumeLayout(false);
			this.P_Relay2.ResumeLayout(false);
			this.P_Relay2.PerformLayout();
			((ISupportInitialize)this.RELAY_2).EndInit();
			this.P_1Relay1.ResumeLayout(false);
			this.P_Relay1.ResumeLayout(false);
			this.P_Relay1.PerformLayout();
			((ISupportInitialize)this.RELAY_1).EndInit();
			this.P_Head.ResumeLayout(false);
			this.P_Head.PerformLayout();
			this.P_Menu.ResumeLayout(false);
			this.P_Menu.PerformLayout();
			this.P_Poll.ResumeLayout(false);
			this.P_TestRelay.ResumeLayout(false);
			this.P_GetStatus.ResumeLayout(false);
			((ISupportInitialize)this.NU_2).EndInit();
			((ISupportInitialize)this.NU_1).EndInit();
			this.ResumeLayout(false);
		}
		
		/// <summary>
		/// Binds a Request to this control. Each hook reads RequestId to tell which command
		/// completed and calls back into the control.
		/// </summary>
		private class ReqMgr : Request
		{
			private UCSchaltbox parent;
			
			public ReqMgr(UCSchaltbox _parent, FMain _grandparent) : base(_grandparent)
			{
				parent = _parent;
			}
			
			public override void OnRequest()
			{
				// Only status requests are logged here, because set requests are logged by
				// AppendRelayNode while their XML is built.
				if (RequestId == Request.Command.GETRELAYSTATUSALL)
					parent.AppendReport("GET RELAY STATUS...", true);
			}
			
			public override void OnSuccess()
			{
				// Completes the top report line. The lamps are updated before a running self-test
				// moves to its next step.
				parent.AppendReport(" OK", false);
				
				switch (RequestId) {
					case Request.Command.GETRELAYSTATUSALL:
						parent.UpdateViewGetStatus();
						break;
					case Request.Command.SETRELAY1:
						parent.UpdateLamp(1);
						break;
					case Request.Command.SETRELAY2:
						parent.UpdateLamp(2);
						break;
					case Request.Command.SETRELAY3:
						parent.UpdateLamp(3);
						break;
					case Request.Command.SETRELAY4:
						parent.UpdateLamp(4);
						break;
					case Request.Command.SETRELAYALL:
						parent.UpdateLamp(1);
						parent.UpdateLamp(2);
						parent.UpdateLamp(3);
						parent.UpdateLamp(4);
						break;
				}
				
				if (parent.isInTestMode)
					parent.NextStepTestMode();
			}
			
			public override void OnTimeout()
			{
				// Turns on the report panel so the timeout is seen.
				parent.CHB_Report.Checked = true;
				parent.AppendReport("timeout", false);
				
				// A self-test step that timed out ends the test, as its last step does.
				if (parent.isInTestMode) {
					parent.testModeNextStep = 9;
					parent.NextStepTestMode();
				}
			}
			
			public override void OnFailed()
			{
				parent.CHB_Report.Checked = true;
				// Logs the response code and error text. For single-relay sets, the track bar is
				// then moved back. Status and all-relay requests only log.
				parent.AppendReport("NOK " + parent.parent.tlsMgr.InCode + " " + ExtractErrorText(parent.parent.tlsMgr.InContent), false);
				
				switch (RequestId) {
					case Request.Command.SETRELAY1:
						parent.UpdateRelay(1);
						break;
					case Request.Command.SETRELAY2:
						parent.UpdateRelay(2);
						break;
					case Request.Command.SETRELAY3:
						parent.UpdateRelay(3);
						break;
					case Request.Command.SETRELAY4:
						parent.UpdateRelay(4);
						break;
				}
				
				// A self-test step that failed ends the test, as its last step does.
				if (parent.isInTestMode) {
					parent.testModeNextStep = 9;
					parent.NextStepTestMode();
				}
			}
		}
	}
}
