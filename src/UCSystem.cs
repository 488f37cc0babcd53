/*
 * Shows a device's system values and status values in two grids, and drives device operations
 * through one request manager: status reads, self-test, reboot, firmware update, setting the
 * clock, and copying the configuration to or from an XML file. Each action begins a request on the
 * nested ReqMgr. Its OnSuccess handler either sends the reply to a view update or begins the next
 * request, so downloads and uploads run as chains of one request at a time. The two mode flags,
 * the id list with its index, and the two XML documents are shared by the control and ReqMgr, and
 * they carry a chain's progress from one reply to the next. While a chain runs, OnFailed reuses
 * the success path, so a failed step does not stop the chain.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Text;
using System.Windows.Forms;
using System.Xml;

namespace ObdeVik
{
    public class UCSystem : UserControl
    {
        #region Class member
        /// <summary>
        /// Row names for the device clock in DGVsystem. UpdateTime looks them up both in the status
        /// dictionary and in column 0 of the grid.
        /// </summary>
        private const string S_SYSTEM_LOCAL="system.local-time";
        private const string S_SYSTEM_UTC="system.utc-time";
        /// <summary>
        /// Row name in DGVsystem that mirrors the value of any status key ending in devid.
        /// UpdateViewFiltered reads this row back and passes its value on for the parent's database
        /// path.
        /// </summary>
        private const string S_DEVICE_ID="device-id";
        /// <summary>
        /// These names serve as section names when replies are appended to the download document.
        /// GetNextNodeName and GetUploadCommand use them as the order and commands of the upload
        /// chain.
        /// </summary>
        private const string S_SWITCHTABLE="switchtable";
        private const string S_RELAY_SWITCH_ALL="relay-switch-all";
        private const string S_RELAY_PROFILE="relay-profile";
        private const string S_ROLEMANAGEMENT="rolemanagement";
        private const string S_USERMANAGEMENT="usermanagement";
        private const string S_NETWORK_PROFILE="network-profile";
        private const string S_TIME="time";
        /// <summary>
        /// Name passed to XmlIO.GetIdList on list replies (relay profiles, roles, users, switch
        /// profiles) to collect the ids that are then fetched one by one.
        /// </summary>
        private const string S_REFLECTION="reflection";
        /// <summary>
        /// Section names of the core-values and status replies. ExtractDictionary reads these
        /// sections for the grids, and the download stores the raw replies under the same names.
        /// </summary>
        private const string S_UPDATE_STATUS="update-status";
        private const string S_STATUS="status";
        private const string S_RELAY_STATUS_ALL="relay-status-all";
        /// <summary>
        /// Id sent with GETNETPROFILE in the download chain.
        /// </summary>
        private const string S_HAN_CLS="han-cls";

        private FMain parent;
        private FSetTime fSetTime;
        /// <summary>
        /// Clock values last parsed from the status reply. They preset the set-time dialog and are
        /// replaced by its result when the user confirms.
        /// </summary>
        private DateTime dtLocal;
        private DateTime dtUtc;
        /// <summary>
        /// Mode flags checked by ReqMgr.OnSuccess. When set, replies are copied into the download
        /// document or advance the upload instead of updating the grids.
        /// </summary>
        private bool isInDownloadMode;
        private bool isInUploadMode;
        /// <summary>
        /// Ids of the section a download or upload chain is walking, and the position of the id
        /// whose request is in flight.
        /// </summary>
        private List<string> ids;
        private int currentListIndex;
        /// <summary>
        /// The document filled by the download chain, and the document loaded from the file chosen
        /// for upload.
        /// </summary>
        private XmlDocument xdocdownload;
        private XmlDocument xdocupload;
        /// <summary>
        /// Section currently being uploaded; an empty string ends the upload.
        /// </summary>
        private string uploadNodeName;
        private ReqMgr reqMgr;
        #endregion

        #region Ctor and friends
        /// <summary>
        /// Wires both grids to the parent's shared context menu and begins GETSYSTEMCORE at once,
        /// so the grids fill when the reply arrives; that reply in turn chains into GETSYSTEMSTATI.
        /// </summary>
        public UCSystem(FMain _parent)
        {
            parent = _parent;
            InitializeComponent();
            ExtControl.DoubleBufferRecursive(this,true);
            DGVsystem.ContextMenuStrip=parent.CMSdgv;
            DGVstati.ContextMenuStrip=parent.CMSdgv;
            isInDownloadMode=false;
            isInUploadMode=false;
            reqMgr=new ReqMgr(this,_parent);
            reqMgr.Begin(Request.Command.GETSYSTEMCORE,"","","");
            // One set-time dialog is kept and reused for every SET TIME click and every GETTIME
            // reply.
            fSetTime=new FSetTime(this);
        }
        public override string ToString()
        {
            // Returns the body panel's content as CSV through ExtControl.ToStringCSV.
            return ExtControl.ToStringCSV(P_Body);
        }

        /// <summary>
        /// Builds the SETTIME payload: an inbound envelope from the parent's TLS manager holding a
        /// time element with rev 1, which has utc and local children. The document's last child is
        /// used as the root that the time element goes under.
        /// </summary>
        private string BuildXml(string utc,string local)
        {
            XmlDocument xml = XmlIO.CreateXmlDocument(parent.tlsMgr.GetEnvelopeIn(),parent.tlsMgr.Namespace);
            XmlNode root = xml.LastChild;
            XmlNode xnode;
            xnode=XmlIO.AppendNodeWithAttr(root,S_TIME,"",
                new Dictionary<string,string>(){{"rev","1"}},false);
            XmlIO.AppendNode(xnode,"utc",utc,false);
            XmlIO.AppendNode(xnode,"local",local,false);

            return XmlIO.AsString(xml);
        }
        #endregion

        #region View management
        //--View
        private void UpdateViewSelftest(Dictionary<string,string> dic)
        {
            // Fills the status grid first, then colours the self-test button. It turns lime green
            // only when scm.selftest is present and equals ok in any case; a missing key leaves
            // selftest null and gives red.
            UpdateViewFiltered(dic);
            string selftest="failed";
            dic.TryGetValue("scm.selftest",out selftest);
            B_Selftest.BackColor=selftest!=null&&selftest.ToLower()=="ok"?Color.LimeGreen:Color.Red;
        }
        private void UpdateTime()
        {
            // Copies the device's local and UTC clock strings from the last status reply into
            // DGVsystem, then parses them into dtLocal and dtUtc. Nothing changes when either
            // string is missing or empty.
            string local;
            reqMgr.dicStati.TryGetValue(S_SYSTEM_LOCAL,out local);
            string utc;
            reqMgr.dicStati.TryGetValue(S_SYSTEM_UTC,out utc);
            if (string.IsNullOrEmpty(local) || string.IsNullOrEmpty(utc))
            {
                return;
            }
            // A row found past the first is updated in place; otherwise a new row is appended.
            int rowIndex=ExtDataGridView.FindFirstRowIndexInColumnByValue(DGVsystem,0,S_SYSTEM_LOCAL);
            if (rowIndex>0) DGVsystem[1,rowIndex].Value=local;
            else DGVsystem.Rows.Add(S_SYSTEM_LOCAL,local);
            rowIndex=ExtDataGridView.FindFirstRowIndexInColumnByValue(DGVsystem,0,S_SYSTEM_UTC);
            if (rowIndex>0) DGVsystem[1,rowIndex].Value=utc;
            else DGVsystem.Rows.Add(S_SYSTEM_UTC,utc);
            DateTime dt;
            // Expects seconds with three fraction digits and no zone. AdjustToUniversal finds no
            // zone in the string, so the value is kept as parsed; a string in another shape leaves
            // dtLocal unchanged.
            if (DateTime.TryParseExact(local,
                                       "yyyy-MM-ddTHH:mm:ss.fff",
                                       CultureInfo.CurrentCulture,
                                       DateTimeStyles.AdjustToUniversal,
                                       out dt))
            {
                dtLocal=dt;
            }
            // Here Z is not a format specifier, so it is matched as a literal final letter. A
            // string without it leaves dtUtc unchanged.
            if (DateTime.TryParseExact(utc,
                                       "yyyy-MM-ddTHH:mm:ss.fffZ",
                                       CultureInfo.CurrentCulture,
                                       DateTimeStyles.AdjustToUniversal,
                                       out dt))
            {
                dtUtc=dt;
            }
        }
        /// <summary>
        /// Runs on a GETTIME reply outside download mode and copies the time section's local and
        /// utc values into the set-time dialog. It parses them in the same seconds-only formats
        /// that B_SetTime_Click sends. A missing key throws KeyNotFoundException, which is shown in
        /// an error box; a value in another format leaves that dialog field as it was.
        /// </summary>
        public void UpdateViewSetTime()
        {
            Dictionary<string,string> dic=
                    new Dictionary<string,string>();
            if (reqMgr.ExtractDictionary(S_TIME,ref dic))
            {
                try
                {
                    string strTime;
                    string stUTC;
                    DateTime dtTime;
                    DateTime dtUTC;

                    strTime=dic["local"];
                    stUTC=dic["utc"];
                    if (DateTime.TryParseExact(strTime,
                                               "yyyy-MM-ddTHH:mm:ss",
                                               CultureInfo.CurrentCulture,
                                               DateTimeStyles.AdjustToUniversal,
                                               out dtTime))
                    {
                        fSetTime.DT_LOCAL=dtTime;
                    }
                    if (DateTime.TryParseExact(stUTC,
                                               "yyyy-MM-ddTHH:mm:ssZ",
                                               CultureInfo.CurrentCulture,
                                               DateTimeStyles.AdjustToUniversal,
                                               out dtUTC))
                    {
                        fSetTime.DT_UTC=dtUTC;
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message,"GetTime - Error",MessageBoxButtons.OK,MessageBoxIcon.Error);
                }
            }
        }
        /// <summary>
        /// Rebuilds the status grid from dic and hides rows whose key does not contain the search
        /// text. It mirrors any key ending in devid into DGVsystem as device-id. Afterwards it
        /// refreshes the clock rows, resizes both grids, and sets each DGVsystem row's tooltip from
        /// the parent's tooltip dictionary. Finally it hands the device-id value, or an empty
        /// string when that row is absent, to the parent's database path.
        /// </summary>
        private void UpdateViewFiltered(Dictionary<string,string> dic)
        {
            // The grid stays hidden while rows are added and is shown again at the end.
            DGVstati.Visible=false;
            DGVstati.Rows.Clear();
            // No filtering applies when the box is empty or still shows the placeholder kept in
            // its Tag.
            bool resetFilter=
                    TB_Search.Text==""||
                    TB_Search.Text==TB_Search.Tag.ToString();
            if (dic!=null)
            {
                foreach (var item in dic.Keys)
                {
                    DGVstati.Rows.Add(item,dic[item]);
                    if (item.EndsWith("devid"))
                    {
                        int rowIndex=ExtDataGridView.FindFirstRowIndexInColumnByValue(DGVsystem,0,S_DEVICE_ID);
                        if (rowIndex>0) DGVsystem[1,rowIndex].Value=dic[item];
                        else DGVsystem.Rows.Add(S_DEVICE_ID,dic[item]);
                    }
                    // The match is a case-sensitive substring test on the key only. For example,
                    // the text selftest keeps scm.selftest but hides SCM.SELFTEST.
                    if (!resetFilter && !item.Contains(TB_Search.Text)) DGVstati.Rows[DGVstati.Rows.Count-1].Visible=false;
                }
            }
            UpdateTime();
            // Called directly so the grid heights follow the new row count.
            UCSystem_Resize(null,null);
            DGVstati.Visible=true; DGVstati.ClearSelection();
            DGVstati.Visible=true;
            string deviceId="";
            foreach (DataGridViewRow row in DGVsystem.Rows)
            {
                string name=row.Cells[0].Value.ToString();
                row.Cells[0].ToolTipText=ExtDictionary.GetValue(parent.toolTipDic,name);
                if (name==S_DEVICE_ID) deviceId=row.Cells[1].Value.ToString();
            }
            parent.UpdateDatabasePath(deviceId);
            DGVstati.Focus();
        }
        /// <summary>
        /// Replaces DGVsystem's rows with the core-values reply, then resizes. The clock and
        /// device-id rows come back when the following status reply runs UpdateViewFiltered.
        /// </summary>
        private void UpdateViewSystem(Dictionary<string,string> dic)
        {
            DGVsystem.Visible=false;
            DGVsystem.Rows.Clear();
            foreach (var item in dic.Keys)
            {
                DGVsystem.Rows.Add(item,dic[item]);
            }
            UCSystem_Resize(null,null);
            DGVsystem.ClearSelection(); DGVsystem.Visible=true;
        }
        private void UCSystem_TabIndexChanged(object sender, EventArgs e)
        {
            // Ends the request manager when the control's tab index changes, passing the parent's
            // timeout state.
            reqMgr.End(parent.tlsMgr.IsTimeout);
        }

        private void B_GetStati_Click(object sender,EventArgs e)
        {
            // Fetches only the status values; core values are requested at construction and by the
            // download.
            reqMgr.Begin(Request.Command.GETSYSTEMSTATI,"","","");
        }
        private void B_Reboot_Click(object sender,EventArgs e)
        {
            // The reboot is sent only after confirmation; its success logs the user out through
            // ReqMgr.
            if (DialogResult.Yes==MessageBox.Show("Perform reboot?","Confirm Reboot",MessageBoxButtons.YesNo,MessageBoxIcon.Question))
                reqMgr.Begin(Request.Command.REBOOT,"","","");
        }
        private void B_FWUpdate_Click(object sender,EventArgs e)
        {
            // The chosen tar path is sent as the payload with a FILE: prefix, and a cancelled
            // dialog sends nothing. A successful update is followed by a REBOOT request.
            string path=FileIO.ChooseFile(null,"tar","Choose Firmware Tar-File");
            if (!string.IsNullOrEmpty(path)) reqMgr.Begin(Request.Command.UPDATEFIRMWARE,"FILE:"+path,"","");
        }
        private void B_SetTime_Click(object sender, EventArgs e)
        {
            // Presets the dialog with the last parsed clock values. On OK the new values are kept
            // and sent as SETTIME, both to the second: UTC with a trailing Z, local without.
            fSetTime.DT_LOCAL=dtLocal;
            fSetTime.DT_UTC=dtUtc;
            if (DialogResult.OK==fSetTime.ShowDialog())
            {
                dtUtc=fSetTime.DT_UTC;
                dtLocal=fSetTime.DT_LOCAL;
                string xmlContent=BuildXml(dtUtc.ToString("yyyy-MM-ddTHH:mm:ssZ"),
                                           dtLocal.ToString("yyyy-MM-ddTHH:mm:ss"));
                reqMgr.Begin(Request.Command.SETTIME,xmlContent,"","");
            }
        }
        public void GetTime()
        {
            // Public entry for requesting the device time; the reply fills the set-time dialog
            // through UpdateViewSetTime.
            reqMgr.Begin(Request.Command.GETTIME,"","","");
        }
        private void B_Selftest_Click(object sender,EventArgs e)
        {
            reqMgr.Begin(Request.Command.SELFTEST,"","","");
        }
        private void TB_Search_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter reapplies the filter to the last status dictionary. Any other key typed over
            // the placeholder first clears it and turns the text black.
            if (e.KeyCode==Keys.Return)
            {
                UpdateViewFiltered(reqMgr.dicStati);
            }
            else if (TB_Search.Text==TB_Search.Tag.ToString())
            {
                TB_Search.Text="";TB_Search.ForeColor=Color.Black;
            }
        }
        private void UCSystem_Resize(object sender, EventArgs e)
        {
            // Sizes each grid to its visible rows plus 3 pixels, capped at the body height minus
            // 10. For example, a 596-pixel body gives a cap of 586, so 200 pixels of rows give a
            // height of 203 and 700 pixels give 586.
            const int SPACE_TO_MENU=10;
            int windowHeight=P_Body.Height-SPACE_TO_MENU;
            int systemHeight=DGVsystem.Rows.GetRowsHeight(DataGridViewElementStates.Visible);
            DGVsystem.Height=systemHeight>windowHeight?windowHeight:systemHeight+3;
            int statiHeight=DGVstati.Rows.GetRowsHeight(DataGridViewElementStates.Visible);
            DGVstati.Height=statiHeight>windowHeight?windowHeight:statiHeight+3;


        }
        private void B_Upload_Click(object sender,EventArgs e)
        {
            // Loads the chosen file, read as Windows-1252 text, and starts the upload chain at the
            // time section; a cancelled dialog does nothing.
            string path=FileIO.ChooseFile(null,"xml","Choose XML-File for upload");
            if (!string.IsNullOrEmpty(path))
            {
                isInUploadMode=true;
                xdocupload=new XmlDocument();
                xdocupload.LoadXml(FileIO.ReadAsString1252(path));
                uploadNodeName=S_TIME;
                StartUploadNode();
            }
        }

        #region Shared knowledge of UI

        /// <summary>
        /// Gives the upload order: time, switchtable, relay-profile and relay-switch-all. Then come
        /// usermanagement only with full user access and rolemanagement only with full role access,
        /// then network-profile. Both network-profile and any unknown name give an empty string,
        /// which ends the upload.
        /// </summary>
        private string GetNextNodeName(string nodeName)
        {
            if (nodeName==S_TIME) return S_SWITCHTABLE;
            if (nodeName==S_SWITCHTABLE) return S_RELAY_PROFILE;
            if (nodeName==S_RELAY_PROFILE) return S_RELAY_SWITCH_ALL;
            if (nodeName==S_RELAY_SWITCH_ALL)
            {
                if (parent.FullAccessUser) return S_USERMANAGEMENT;
                if (parent.FullAccessRole) return S_ROLEMANAGEMENT;
                return S_NETWORK_PROFILE;
            }
            if (nodeName==S_USERMANAGEMENT)
            {
                if (parent.FullAccessRole) return S_ROLEMANAGEMENT;
                return S_NETWORK_PROFILE;
            }
            if (nodeName==S_ROLEMANAGEMENT) return S_NETWORK_PROFILE;
            return "";
        }
        private Request.Command GetUploadCommand(string nodeName)
        {
            // Maps a section name to the command that writes it; a name outside the seven sections
            // gives UNDEFINED.
            if (nodeName==S_TIME) return Request.Command.SETTIME;
            else if (nodeName==S_SWITCHTABLE) return Request.Command.SETSWTPROFILE;
            else if (nodeName==S_RELAY_PROFILE) return Request.Command.SETRELAYPROFILE;
            else if (nodeName==S_RELAY_SWITCH_ALL) return Request.Command.SETRELAYALL;
            else if (nodeName==S_USERMANAGEMENT) return Request.Command.SETUSER;
            else if (nodeName==S_ROLEMANAGEMENT) return Request.Command.SETROLE;
            if (nodeName==S_NETWORK_PROFILE) return Request.Command.SETNETPROFILE;
            return Request.Command.UNDEFINED;
        }
        #endregion
        /// <summary>
        /// Start or continue uploading a node.
        /// </summary>
        /// 
        private void StartUploadNode()
        {
            if (string.IsNullOrEmpty(uploadNodeName))
            {
                EndUpload();
                return;
            }
            // Collects the ids of the section's entries and sends the first one; each acknowledged
            // reply then calls UploadNextNode for the rest.
            ids=XmlIO.GetIdList(xdocupload,uploadNodeName);
            currentListIndex=0;
            if (ids.Count>currentListIndex)
            {
                string xmlContent=
                    XmlIO.CreateXmlFromNode(xdocupload,parent.tlsMgr.GetEnvelopeIn(),
                                            parent.tlsMgr.Namespace,uploadNodeName,ids[currentListIndex]);
                Request.Command cmd=GetUploadCommand(uploadNodeName);
                reqMgr.Begin(cmd,xmlContent,ids[currentListIndex],"");
            }
            else
            {   //Most likely send time upload or empty tags(no id's, no reference, ...)
                // Without ids, the whole section is sent once without an id. If CreateXmlFromNode
                // returns nothing, the section is skipped and the next is tried by recursion,
                // which stops when GetNextNodeName returns empty.
                string xmlContent=
                    XmlIO.CreateXmlFromNode(xdocupload,parent.tlsMgr.GetEnvelopeIn(),
                                            parent.tlsMgr.Namespace,uploadNodeName,"");
                if (!string.IsNullOrEmpty(xmlContent))
                {
                    Request.Command cmd=GetUploadCommand(uploadNodeName);
                    reqMgr.Begin(cmd,xmlContent,"","");
                }
                else
                {   //Skip empty node
                    uploadNodeName=GetNextNodeName(uploadNodeName);
                    StartUploadNode();
                }
            }
        }
        /// <summary>
        /// Continue uploading a node or switch to next node.
        /// </summary>
        /// 
        private void UploadNextNode()
        {
            // Runs on every acknowledged write, and on every failed one because OnFailed reuses
            // OnSuccess, so a rejected entry does not stop the upload.
            currentListIndex++;
            if (ids.Count>currentListIndex)
            {
                string xmlContent=XmlIO.CreateXmlFromNode(xdocupload,parent.tlsMgr.GetEnvelopeIn(),
                                                          parent.tlsMgr.Namespace,uploadNodeName,
                                                          ids[currentListIndex]);
                Request.Command cmd=GetUploadCommand(uploadNodeName);
                reqMgr.Begin(cmd,xmlContent,ids[currentListIndex],"");
            }
            else
            {
                uploadNodeName=GetNextNodeName(uploadNodeName);
                StartUploadNode();
            }
        }
        /// <summary>
        /// End upload process.
        /// </summary>
        /// 
        private void EndUpload()
        {
            // Clearing the flag stops later SET replies from advancing the chain.
            isInUploadMode=false;
            MessageBox.Show("Upload done.",
                            "Information",MessageBoxButtons.OK,MessageBoxIcon.Information);
        }

        private void B_Download_Click(object sender,EventArgs e)
        {
            // After confirmation, starts the download chain with a new outbound envelope document.
            // Each reply in ReqMgr.OnSuccess appends its content and begins the next request, in
            // this order: core values, status, relay status, relay profiles, roles, users, switch
            // profiles, network profile and time. EndDownload then saves the file.
            if (DialogResult.Yes==
                MessageBox.Show("Downloading complete configuration as file can take a while.\n\n Are you sure to download file?",
                                "Confirm download",MessageBoxButtons.YesNo,MessageBoxIcon.Question))
            {
                isInDownloadMode=true;
                //prepare export file
                xdocdownload=XmlIO.CreateXmlDocument(parent.tlsMgr.GetEnvelopeOut(),parent.tlsMgr.Namespace);
                //add status-content
                reqMgr.Begin(Request.Command.GETSYSTEMCORE,"","","");
            }
        }

        /// <summary>
        /// Converts the relay-status entries of the last reply into a relay-switch-all element, one
        /// child per relay named by relayName. relayName must be a valid XML element name, or the
        /// InnerXml assignment throws. infinite "true" becomes duration "inf", anything else
        /// endTime - activationTime in seconds; the activation delay is 0s. A relay whose fields
        /// are missing or unparsable is reported and left out, and the rest still go in.
        /// </summary>
        private string ExtractRelaySwitchAll()
        {
            var sbRelayAll=new StringBuilder();
            sbRelayAll.Append("<relay-switch-all xmlns=\"urn:schema-smgw:hgp-2-0\" rev=\"1\">");
            // The built element replaces the whole content of a new outbound envelope document,
            // which is returned as a string for AppendNodeToDoc.
            XmlDocument oldXDoc=XmlIO.CreateXmlDocument(parent.tlsMgr.GetEnvelopeOut(),parent.tlsMgr.Namespace);
            // Reads the reply the TLS manager holds at this moment, which is the relay status
            // answer when called from the GETRELAYSTATUSALL handler.
            XmlDocument xdoc=XmlIO.GetXmlDocumentFromString(parent.tlsMgr.InContent);
            XmlNodeList nodeList=xdoc.DocumentElement.GetElementsByTagName("relay-status");
            foreach (XmlNode node in nodeList)
            {
                try
                {
                    //Find values
                    string name=XmlIO.ChildByName(node,"relayName").InnerText;
                    XmlNode actualState=XmlIO.ChildByName(node,"actualState");
                    XmlNode switchState=XmlIO.ChildByName(actualState,"relay-switchstate");
                    string command=XmlIO.ChildByName(switchState,"relayCommand").InnerText;
                    string priority=XmlIO.ChildByName(switchState,"priority").InnerText;
                    string activationTime=XmlIO.ChildByName(switchState,"activationTime").InnerText;
                    string endTime=XmlIO.ChildByName(switchState,"endTime").InnerText;
                    string inf=XmlIO.ChildByName(switchState,"infinite").InnerText;
                    inf=inf=="true"?"inf":"";
                    // T and Z become spaces, so DateTime.Parse reads the text in the current
                    // culture with no zone shift. Both times are handled alike, so their
                    // difference is unaffected.
                    DateTime actTimeLocal=DateTime.Parse(activationTime.Replace('T',' ').Replace('Z',' '));
                    DateTime endTimeLocal=DateTime.Parse(endTime.Replace('T',' ').Replace('Z',' '));
                    // The long cast drops fractions. For example, activation at 10:00:00 and end
                    // at 10:01:30.7 give 90, written as duration 90s.
                    string duration=((long)(endTimeLocal-actTimeLocal).TotalSeconds).ToString();

                    //Fill values in xml object
                    sbRelayAll.Append("<"+name+" activationDelay=\"0s\" duration=\""+(inf!=""?inf:duration+"s")+
                                      "\" priority=\""+priority+"\" state=\""+command+"\" />");

                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message,"Error",MessageBoxButtons.OK,MessageBoxIcon.Error);
                }
            }
            sbRelayAll.Append("</relay-switch-all>");
            oldXDoc.DocumentElement.InnerXml=sbRelayAll.ToString();
            return XmlIO.AsString(oldXDoc);
        }

        private void EndDownload()
        {

            // Download mode is cleared first, then the collected document is offered for saving as
            // Windows-1252 bytes. The start directory is offered for opening only after a save.
            isInDownloadMode=false;
            if (FileIO.SaveFile(XmlIO.AsString(xdocdownload).AsBytes1252(),"xml","Save File",""))
            {
                if (DialogResult.Yes==
                    MessageBox.Show("Download done.\n\nOpen download folder?",
                                    "Information",MessageBoxButtons.YesNo,MessageBoxIcon.Information))
                {
                    FileIO.OpenDir(FileIO.DIR_START);
                }
            }
        }
        #endregion View management

        #region Windows Form Designer
        /// <summary>
        /// View controls: a header holding the title and a menu row of buttons and search box, over
        /// a body panel holding the two grids.
        /// </summary>
        private System.Windows.Forms.Button B_GetStati;
        private System.Windows.Forms.Label L_Title;
        private System.Windows.Forms.Panel P_Head;
        private System.Windows.Forms.Panel P_Body;
        private System.Windows.Forms.Panel P_Menu;
        private System.Windows.Forms.TextBox TB_Search;
        private System.Windows.Forms.Button B_Reboot;
        private System.Windows.Forms.Panel P_GetStati;
        private System.Windows.Forms.Panel P_Reboot;
        private System.Windows.Forms.Panel P_Search;
        private System.Windows.Forms.Label L_Search;
        private System.Windows.Forms.Panel P_Update;
        private System.Windows.Forms.Button B_FWUpdate;
        private System.Windows.Forms.Panel P_SetTime;
        private System.Windows.Forms.Button B_SetTime;
        private System.Windows.Forms.DataGridView DGVsystem;
        private System.Windows.Forms.DataGridView DGVstati;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private System.Windows.Forms.DataGridViewTextBoxColumn colParameter;
        private System.Windows.Forms.DataGridViewTextBoxColumn colValue;
        private System.Windows.Forms.Panel P_Selftest;
        private System.Windows.Forms.Button B_Selftest;
        private System.Windows.Forms.Panel P_Upload;
        private System.Windows.Forms.Button B_Upload;
        private System.Windows.Forms.Panel P_Download;
        private System.Windows.Forms.Button B_Download;
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components!=null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Puts the 60-pixel header over the body panel. In the menu, the button panels sit from
        /// the left as GET STATI, REBOOT, FW UPDATE, CONFIG UPLOAD, CONFIG DOWNLOAD, SET TIME,
        /// SELFTEST, and the search panel fills the rest. DGVsystem sits at the left, 320 wide,
        /// with DGVstati to its right; both are read-only with hidden headers. The search box
        /// starts with its placeholder, which is also stored in its Tag for TB_Search_KeyDown and
        /// UpdateViewFiltered to compare against.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UCSystem));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            this.P_Body = new System.Windows.Forms.Panel();
            this.DGVstati = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DGVsystem = new System.Windows.Forms.DataGridView();
            this.colParameter = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colValue = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.P_Head = new System.Windows.Forms.Panel();
            this.L_Title = new System.Windows.Forms.Label();
            this.P_Menu = new System.Windows.Forms.Panel();
            this.P_Search = new System.Windows.Forms.Panel();
            this.TB_Search = new System.Windows.Forms.TextBox();
            this.L_Search = new System.Windows.Forms.Label();
            this.P_Selftest = new System.Windows.Forms.Panel();
            this.B_Selftest = new System.Windows.Forms.Button();
            this.P_SetTime = new System.Windows.Forms.Panel();
            this.B_SetTime = new System.Windows.Forms.Button();
            this.P_Download = new System.Windows.Forms.Panel();
            this.B_Download = new System.Windows.Forms.Button();
            this.P_Upload = new System.Windows.Forms.Panel();
            this.B_Upload = new System.Windows.Forms.Button();
            this.P_Update = new System.Windows.Forms.Panel();
            this.B_FWUpdate = new System.Windows.Forms.Button();
            this.P_Reboot = new System.Windows.Forms.Panel();
            this.B_Reboot = new System.Windows.Forms.Button();
            this.P_GetStati = new System.Windows.Forms.Panel();
            this.B_GetStati = new System.Windows.Forms.Button();
            this.P_Body.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DGVstati)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DGVsystem)).BeginInit();
            this.P_Head.SuspendLayout();
            this.P_Menu.SuspendLayout();
            this.P_Search.SuspendLayout();
            this.P_Selftest.SuspendLayout();
            this.P_SetTime.SuspendLayout();
            this.P_Download.SuspendLayout();
            this.P_Upload.SuspendLayout();
            this.P_Update.SuspendLayout();
            this.P_Reboot.SuspendLayout();
            this.P_GetStati.SuspendLayout();
            this.SuspendLayout();
            // 
            // P_Body
            // 
            this.P_Body.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("P_Body.BackgroundImage")));
            this.P_Body.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.P_Body.Controls.Add(this.DGVstati);
            this.P_Body.Controls.Add(this.DGVsystem);
            this.P_Body.Dock = System.Windows.Forms.DockStyle.Fill;
            this.P_Body.Location = new System.Drawing.Point(0, 60);
            this.P_Body.Name = "P_Body";
            this.P_Body.Size = new System.Drawing.Size(1264, 596);
            this.P_Body.TabIndex = 16;
            // 
            // DGVstati
            // 
            this.DGVstati.AllowUserToAddRows = false;
            this.DGVstati.AllowUserToDeleteRows = false;
            this.DGVstati.AllowUserToResizeRows = false;
            this.DGVstati.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DGVstati.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.DGVstati.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.SlateGray;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DGVstati.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.DGVstati.ColumnHeadersHeight = 20;
            this.DGVstati.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.DGVstati.ColumnHeadersVisible = false;
            this.DGVstati.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn2,
            this.dataGridViewTextBoxColumn3});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("MS Reference Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.Silver;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DGVstati.DefaultCellStyle = dataGridViewCellStyle2;
            this.DGVstati.EnableHeadersVisualStyles = false;
            this.DGVstati.Location = new System.Drawing.Point(330, 5);
            this.DGVstati.Name = "DGVstati";
            this.DGVstati.ReadOnly = true;
            this.DGVstati.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DGVstati.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.DGVstati.RowHeadersVisible = false;
            this.DGVstati.RowHeadersWidth = 30;
            this.DGVstati.ShowEditingIcon = false;
            this.DGVstati.Size = new System.Drawing.Size(929, 480);
            this.DGVstati.TabIndex = 18;
            this.DGVstati.Tag = "";
            // 
            // dataGridViewTextBoxColumn2
            // 
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.Silver;
            this.dataGridViewTextBoxColumn2.DefaultCellStyle = dataGridViewCellStyle4;
            this.dataGridViewTextBoxColumn2.FillWeight = 15F;
            this.dataGridViewTextBoxColumn2.HeaderText = "Parameter";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.ReadOnly = true;
            this.dataGridViewTextBoxColumn2.ToolTipText = "Test text";
            this.dataGridViewTextBoxColumn2.Width = 225;
            // 
            // dataGridViewTextBoxColumn3
            // 
            this.dataGridViewTextBoxColumn3.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn3.FillWeight = 30F;
            this.dataGridViewTextBoxColumn3.HeaderText = "Value";
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            this.dataGridViewTextBoxColumn3.ReadOnly = true;
            this.dataGridViewTextBoxColumn3.ToolTipText = "bla";
            // 
            // DGVsystem
            // 
            this.DGVsystem.AllowUserToAddRows = false;
            this.DGVsystem.AllowUserToDeleteRows = false;
            this.DGVsystem.AllowUserToResizeRows = false;
            this.DGVsystem.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.DGVsystem.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.SlateGray;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DGVsystem.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle5;
            this.DGVsystem.ColumnHeadersHeight = 20;
            this.DGVsystem.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.DGVsystem.ColumnHeadersVisible = false;
            this.DGVsystem.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colParameter,
            this.colValue});
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("MS Reference Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.Color.Silver;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DGVsystem.DefaultCellStyle = dataGridViewCellStyle6;
            this.DGVsystem.EnableHeadersVisualStyles = false;
            this.DGVsystem.Location = new System.Drawing.Point(5, 5);
            this.DGVsystem.Name = "DGVsystem";
            this.DGVsystem.ReadOnly = true;
            this.DGVsystem.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DGVsystem.RowHeadersDefaultCellStyle = dataGridViewCellStyle7;
            this.DGVsystem.RowHeadersVisible = false;
            this.DGVsystem.RowHeadersWidth = 30;
            this.DGVsystem.ShowEditingIcon = false;
            this.DGVsystem.Size = new System.Drawing.Size(320, 250);
            this.DGVsystem.TabIndex = 17;
            this.DGVsystem.Tag = "";
            // 
            // colParameter
            // 
            dataGridViewCellStyle8.BackColor = System.Drawing.Color.Silver;
            this.colParameter.DefaultCellStyle = dataGridViewCellStyle8;
            this.colParameter.FillWeight = 15F;
            this.colParameter.HeaderText = "Parameter";
            this.colParameter.Name = "colParameter";
            this.colParameter.ReadOnly = true;
            this.colParameter.ToolTipText = "Test text";
            this.colParameter.Width = 110;
            // 
            // colValue
            // 
            this.colValue.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colValue.FillWeight = 30F;
            this.colValue.HeaderText = "Value";
            this.colValue.Name = "colValue";
            this.colValue.ReadOnly = true;
            this.colValue.ToolTipText = "bla";
            // 
            // P_Head
            // 
            this.P_Head.BackColor = System.Drawing.Color.Black;
            this.P_Head.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("P_Head.BackgroundImage")));
            this.P_Head.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.P_Head.Controls.Add(this.L_Title);
            this.P_Head.Controls.Add(this.P_Menu);
            this.P_Head.Dock = System.Windows.Forms.DockStyle.Top;
            this.P_Head.Location = new System.Drawing.Point(0, 0);
            this.P_Head.Name = "P_Head";
            this.P_Head.Padding = new System.Windows.Forms.Padding(2);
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
            this.L_Title.Location = new System.Drawing.Point(2, 2);
            this.L_Title.Name = "L_Title";
            this.L_Title.Size = new System.Drawing.Size(73, 20);
            this.L_Title.TabIndex = 1;
            this.L_Title.Text = "SYSTEM";
            // 
            // P_Menu
            // 
            this.P_Menu.BackColor = System.Drawing.Color.Transparent;
            this.P_Menu.Controls.Add(this.P_Search);
            this.P_Menu.Controls.Add(this.P_Selftest);
            this.P_Menu.Controls.Add(this.P_SetTime);
            this.P_Menu.Controls.Add(this.P_Download);
            this.P_Menu.Controls.Add(this.P_Upload);
            this.P_Menu.Controls.Add(this.P_Update);
            this.P_Menu.Controls.Add(this.P_Reboot);
            this.P_Menu.Controls.Add(this.P_GetStati);
            this.P_Menu.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.P_Menu.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.P_Menu.ForeColor = System.Drawing.Color.Black;
            this.P_Menu.Location = new System.Drawing.Point(2, 20);
            this.P_Menu.Name = "P_Menu";
            this.P_Menu.Size = new System.Drawing.Size(1260, 38);
            this.P_Menu.TabIndex = 2;
            // 
            // P_Search
            // 
            this.P_Search.Controls.Add(this.TB_Search);
            this.P_Search.Controls.Add(this.L_Search);
            this.P_Search.Dock = System.Windows.Forms.DockStyle.Fill;
            this.P_Search.Location = new System.Drawing.Point(740, 0);
            this.P_Search.Name = "P_Search";
            this.P_Search.Size = new System.Drawing.Size(520, 38);
            this.P_Search.TabIndex = 13;
            // 
            // TB_Search
            // 
            this.TB_Search.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TB_Search.ForeColor = System.Drawing.Color.Silver;
            this.TB_Search.Location = new System.Drawing.Point(0, 15);
            this.TB_Search.MaxLength = 255;
            this.TB_Search.Name = "TB_Search";
            this.TB_Search.Size = new System.Drawing.Size(520, 23);
            this.TB_Search.TabIndex = 15;
            this.TB_Search.Tag = "Press Enter To Start";
            this.TB_Search.Text = "Press Enter To Start";
            this.TB_Search.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TB_Search_KeyDown);
            // 
            // L_Search
            // 
            this.L_Search.Dock = System.Windows.Forms.DockStyle.Top;
            this.L_Search.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.L_Search.ForeColor = System.Drawing.Color.White;
            this.L_Search.Location = new System.Drawing.Point(0, 0);
            this.L_Search.Margin = new System.Windows.Forms.Padding(0);
            this.L_Search.Name = "L_Search";
            this.L_Search.Size = new System.Drawing.Size(520, 15);
            this.L_Search.TabIndex = 14;
            this.L_Search.Text = "FIND:";
            // 
            // P_Selftest
            // 
            this.P_Selftest.Controls.Add(this.B_Selftest);
            this.P_Selftest.Dock = System.Windows.Forms.DockStyle.Left;
            this.P_Selftest.Location = new System.Drawing.Point(640, 0);
            this.P_Selftest.Name = "P_Selftest";
            this.P_Selftest.Padding = new System.Windows.Forms.Padding(0, 15, 0, 0);
            this.P_Selftest.Size = new System.Drawing.Size(100, 38);
            this.P_Selftest.TabIndex = 11;
            // 
            // B_Selftest
            // 
            this.B_Selftest.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.B_Selftest.ForeColor = System.Drawing.Color.Black;
            this.B_Selftest.Location = new System.Drawing.Point(0, 14);
            this.B_Selftest.Name = "B_Selftest";
            this.B_Selftest.Size = new System.Drawing.Size(100, 25);
            this.B_Selftest.TabIndex = 12;
            this.B_Selftest.Text = "SELFTEST";
            this.B_Selftest.UseVisualStyleBackColor = true;
            this.B_Selftest.Click += new System.EventHandler(this.B_Selftest_Click);
            // 
            // P_SetTime
            // 
            this.P_SetTime.Controls.Add(this.B_SetTime);
            this.P_SetTime.Dock = System.Windows.Forms.DockStyle.Left;
            this.P_SetTime.Location = new System.Drawing.Point(540, 0);
            this.P_SetTime.Name = "P_SetTime";
            this.P_SetTime.Padding = new System.Windows.Forms.Padding(0, 15, 0, 0);
            this.P_SetTime.Size = new System.Drawing.Size(100, 38);
            this.P_SetTime.TabIndex = 9;
            // 
            // B_SetTime
            // 
            this.B_SetTime.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.B_SetTime.ForeColor = System.Drawing.Color.Black;
            this.B_SetTime.Location = new System.Drawing.Point(0, 14);
            this.B_SetTime.Name = "B_SetTime";
            this.B_SetTime.Size = new System.Drawing.Size(100, 25);
            this.B_SetTime.TabIndex = 10;
            this.B_SetTime.Text = "SET TIME";
            this.B_SetTime.UseVisualStyleBackColor = true;
            this.B_SetTime.Click += new System.EventHandler(this.B_SetTime_Click);
            // 
            // P_Download
            // 
            this.P_Download.Controls.Add(this.B_Download);
            this.P_Download.Dock = System.Windows.Forms.DockStyle.Left;
            this.P_Download.Location = new System.Drawing.Point(410, 0);
            this.P_Download.Name = "P_Download";
            this.P_Download.Padding = new System.Windows.Forms.Padding(0, 15, 0, 0);
            this.P_Download.Size = new System.Drawing.Size(130, 38);
            this.P_Download.TabIndex = 14;
            // 
            // B_Download
            // 
            this.B_Download.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.B_Download.ForeColor = System.Drawing.Color.Black;
            this.B_Download.Location = new System.Drawing.Point(0, 14);
            this.B_Download.Name = "B_Download";
            this.B_Download.Size = new System.Drawing.Size(130, 25);
            this.B_Download.TabIndex = 12;
            this.B_Download.Text = "CONFIG DOWNLOAD";
            this.B_Download.UseVisualStyleBackColor = true;
            this.B_Download.Click += new System.EventHandler(this.B_Download_Click);
            // 
            // P_Upload
            // 
            this.P_Upload.Controls.Add(this.B_Upload);
            this.P_Upload.Dock = System.Windows.Forms.DockStyle.Left;
            this.P_Upload.Location = new System.Drawing.Point(300, 0);
            this.P_Upload.Name = "P_Upload";
            this.P_Upload.Padding = new System.Windows.Forms.Padding(0, 15, 0, 0);
            this.P_Upload.Size = new System.Drawing.Size(110, 38);
            this.P_Upload.TabIndex = 13;
            // 
            // B_Upload
            // 
            this.B_Upload.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.B_Upload.ForeColor = System.Drawing.Color.Black;
            this.B_Upload.Location = new System.Drawing.Point(0, 14);
            this.B_Upload.Name = "B_Upload";
            this.B_Upload.Size = new System.Drawing.Size(110, 25);
            this.B_Upload.TabIndex = 12;
            this.B_Upload.Text = "CONFIG UPLOAD";
            this.B_Upload.UseVisualStyleBackColor = true;
            this.B_Upload.Click += new System.EventHandler(this.B_Upload_Click);
            // 
            // P_Update
            // 
            this.P_Update.Controls.Add(this.B_FWUpdate);
            this.P_Update.Dock = System.Windows.Forms.DockStyle.Left;
            this.P_Update.Location = new System.Drawing.Point(200, 0);
            this.P_Update.Name = "P_Update";
            this.P_Update.Padding = new System.Windows.Forms.Padding(0, 15, 0, 0);
            this.P_Update.Size = new System.Drawing.Size(100, 38);
            this.P_Update.TabIndex = 7;
            // 
            // B_FWUpdate
            // 
            this.B_FWUpdate.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.B_FWUpdate.ForeColor = System.Drawing.Color.Black;
            this.B_FWUpdate.Location = new System.Drawing.Point(0, 14);
            this.B_FWUpdate.Name = "B_FWUpdate";
            this.B_FWUpdate.Size = new System.Drawing.Size(100, 25);
            this.B_FWUpdate.TabIndex = 8;
            this.B_FWUpdate.Text = "FW UPDATE";
            this.B_FWUpdate.UseVisualStyleBackColor = true;
            this.B_FWUpdate.Click += new System.EventHandler(this.B_FWUpdate_Click);
            // 
            // P_Reboot
            // 
            this.P_Reboot.Controls.Add(this.B_Reboot);
            this.P_Reboot.Dock = System.Windows.Forms.DockStyle.Left;
            this.P_Reboot.Location = new System.Drawing.Point(100, 0);
            this.P_Reboot.Name = "P_Reboot";
            this.P_Reboot.Padding = new System.Windows.Forms.Padding(0, 15, 0, 0);
            this.P_Reboot.Size = new System.Drawing.Size(100, 38);
            this.P_Reboot.TabIndex = 5;
            // 
            // B_Reboot
            // 
            this.B_Reboot.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.B_Reboot.ForeColor = System.Drawing.Color.Black;
            this.B_Reboot.Location = new System.Drawing.Point(0, 14);
            this.B_Reboot.Name = "B_Reboot";
            this.B_Reboot.Size = new System.Drawing.Size(100, 25);
            this.B_Reboot.TabIndex = 6;
            this.B_Reboot.Text = "REBOOT";
            this.B_Reboot.UseVisualStyleBackColor = true;
            this.B_Reboot.Click += new System.EventHandler(this.B_Reboot_Click);
            // 
            // P_GetStati
            // 
            this.P_GetStati.Controls.Add(this.B_GetStati);
            this.P_GetStati.Dock = System.Windows.Forms.DockStyle.Left;
            this.P_GetStati.Location = new System.Drawing.Point(0, 0);
            this.P_GetStati.Name = "P_GetStati";
            this.P_GetStati.Padding = new System.Windows.Forms.Padding(0, 15, 0, 0);
            this.P_GetStati.Size = new System.Drawing.Size(100, 38);
            this.P_GetStati.TabIndex = 3;
            // 
            // B_GetStati
            // 
            this.B_GetStati.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.B_GetStati.ForeColor = System.Drawing.Color.Black;
            this.B_GetStati.Location = new System.Drawing.Point(0, 14);
            this.B_GetStati.Margin = new System.Windows.Forms.Padding(0);
            this.B_GetStati.Name = "B_GetStati";
            this.B_GetStati.Size = new System.Drawing.Size(100, 25);
            this.B_GetStati.TabIndex = 4;
            this.B_GetStati.Text = "GET STATI";
            this.B_GetStati.UseVisualStyleBackColor = false;
            this.B_GetStati.Click += new System.EventHandler(this.B_GetStati_Click);
            // 
            // UCSystem
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.P_Body);
            this.Controls.Add(this.P_Head);
            this.Name = "UCSystem";
            this.Size = new System.Drawing.Size(1264, 656);
            this.TabIndexChanged += new System.EventHandler(this.UCSystem_TabIndexChanged);
            this.Resize += new System.EventHandler(this.UCSystem_Resize);
            this.P_Body.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DGVstati)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DGVsystem)).EndInit();
            this.P_Head.ResumeLayout(false);
            this.P_Head.PerformLayout();
            this.P_Menu.ResumeLayout(false);
            this.P_Search.ResumeLayout(false);
            this.P_Search.PerformLayout();
            this.P_Selftest.ResumeLayout(false);
            this.P_SetTime.ResumeLayout(false);
            this.P_Download.ResumeLayout(false);
            this.P_Upload.ResumeLayout(false);
            this.P_Update.ResumeLayout(false);
            this.P_Reboot.ResumeLayout(false);
            this.P_GetStati.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        #region class ReqMgr handling requests
        #region Control
        /// <summary>
        /// Request subclass that keeps the last core-values and status dictionaries. It turns each
        /// finished request into a view update or the next step of a download or upload chain,
        /// using Begin from Request and the overridden hooks below.
        /// </summary>
        private class ReqMgr : Request
        {
            /// <summary>
            /// OnRequest replaces each dictionary with a new empty one for its command, and
            /// ExtractDictionary fills it on success. dicStati is also read by UpdateTime, the
            /// search filter and the self-test view.
            /// </summary>
            public Dictionary<string,string> dicSystem;
            public Dictionary<string,string> dicStati;
            private UCSystem parent;

            public ReqMgr(UCSystem _parent,FMain _grandparent):base(_grandparent)
            {
                parent=_parent;
            }
            public override void OnRequest()
            {
                if (RequestId==Command.GETSYSTEMCORE)
                {
                    dicSystem=new Dictionary<string,string>();
                }
                else if (RequestId==Command.GETSYSTEMSTATI)
                {
                    dicStati=new Dictionary<string,string>();
                }
            }
            public override void OnSuccess()
            {
                // Read commands append the reply to the download document and begin the next read
                // while in download mode; outside that mode, only core values, status, self-test
                // and time update the view. Write commands advance the upload only in upload mode.
                switch (RequestId)
                {
                    case Command.GETSYSTEMCORE:
                        if (parent.isInDownloadMode)
                        {
                            // The raw reply is stored under update-status, not the parsed
                            // dictionary.
                            XmlIO.AppendNodeToDoc(parent.xdocdownload,parent.parent.tlsMgr.InContent,S_UPDATE_STATUS);
                            Begin(Command.GETSYSTEMSTATI,"","","");
                        }
                        else
                        {
                            // Outside download mode the core values are shown and status is
                            // requested next, so one GETSYSTEMCORE fills both grids. If the
                            // section cannot be extracted, the chain stops here.
                            if (ExtractDictionary(S_UPDATE_STATUS,ref dicSystem))
                            {
                                parent.UpdateViewSystem(dicSystem);
                                Begin(Command.GETSYSTEMSTATI,"","","");
                            }
                        }
                        break;
                    case Command.GETSYSTEMSTATI:
                        if (parent.isInDownloadMode)
                        {
                            XmlIO.AppendNodeToDoc(parent.xdocdownload,parent.parent.tlsMgr.InContent,S_STATUS);
                            Begin(Command.GETRELAYSTATUSALL,"","","");
                        }
                        else
                        {
                            if (ExtractDictionary(S_STATUS,ref dicStati))
                            {
                                parent.UpdateViewFiltered(dicStati);
                            }
                        }
                        break;
                    case Command.GETRELAYSTATUSALL:
                        if (parent.isInDownloadMode)
                        {
                            XmlIO.AppendNodeToDoc(parent.xdocdownload,parent.parent.tlsMgr.InContent,S_RELAY_STATUS_ALL);
                            // The relay status reply is stored as is. It is also converted into a
                            // relay-switch-all section, which an upload can send back with
                            // SETRELAYALL.
                            XmlIO.AppendNodeToDoc(parent.xdocdownload,parent.ExtractRelaySwitchAll(),S_RELAY_SWITCH_ALL);
                            Begin(Command.GETRELAYPROFILES,"","","");
                        }
                        break;
                    case Command.GETRELAYPROFILES:
                        if (parent.isInDownloadMode)
                        {
                            parent.ids=XmlIO.GetIdList(parent.parent.tlsMgr.InContent,S_REFLECTION);
                            // The download skips the first two entries of the relay profile id
                            // list (switch tables and relay-switch-all) and fetches from the third
                            // on. With fewer than three ids the chain goes on with the roles.
                            parent.currentListIndex=2;
                            if (parent.ids.Count>parent.currentListIndex) Begin(Command.GETRELAYPROFILE,"",parent.ids[parent.currentListIndex],"");
                            else Begin(Command.GETROLES,"","","");
                        }
                        break;
                    case Command.GETRELAYPROFILE:
                        if (parent.isInDownloadMode)
                        {
                            XmlIO.AppendNodeToDoc(parent.xdocdownload,parent.parent.tlsMgr.InContent,S_RELAY_PROFILE);
                            parent.currentListIndex++;
                            if (parent.ids.Count>parent.currentListIndex)
                            {
                                Begin(Command.GETRELAYPROFILE,"",parent.ids[parent.currentListIndex],"");
                            }
                            else
                            {
                                Begin(Command.GETROLES,"","","");
                            }
                        }
                        break;
                    case Command.GETROLES:
                        if (parent.isInDownloadMode)
                        {
                            // Each role id is fetched in turn and stored under rolemanagement;
                            // after the last one, the user list is requested.
                            parent.ids=XmlIO.GetIdList(parent.parent.tlsMgr.InContent,S_REFLECTION);
                            parent.currentListIndex=0;
                            Begin(Command.GETROLE,"",parent.ids[0],"");
                        }
                        break;
                    case Command.GETROLE:
                        if (parent.isInDownloadMode)
                        {
                            XmlIO.AppendNodeToDoc(parent.xdocdownload,parent.parent.tlsMgr.InContent,
                                                  S_ROLEMANAGEMENT);
                            parent.currentListIndex++;
                            if (parent.ids.Count>parent.currentListIndex)
                            {
                                Begin(Command.GETROLE,"",parent.ids[parent.currentListIndex],"");
                            }
                            else
                            {
                                Begin(Command.GETUSERS,"","","");
                            }
                        }
                        break;
                    case Command.GETUSERS:
                        if (parent.isInDownloadMode)
                        {
                            // Same pattern for users, stored under usermanagement, followed by the
                            // switch profile list.
                            parent.ids=XmlIO.GetIdList(parent.parent.tlsMgr.InContent,S_REFLECTION);
                            parent.currentListIndex=0;
                            Begin(Command.GETUSER,"",parent.ids[0],"");
                        }
                        break;
                    case Command.GETUSER:
                        if (parent.isInDownloadMode)
                        {
                            XmlIO.AppendNodeToDoc(parent.xdocdownload,parent.parent.tlsMgr.InContent,
                                                  S_USERMANAGEMENT);
                            parent.currentListIndex++;
                            if (parent.ids.Count>parent.currentListIndex)
                            {
                                Begin(Command.GETUSER,"",parent.ids[parent.currentListIndex],"");
                            }
                            else Begin(Command.GETSWTPROFILES,"","","");
                        }
                        break;
                    case Command.GETSWTPROFILES:
                        if (parent.isInDownloadMode)
                        {
                            parent.ids=XmlIO.GetIdList(parent.parent.tlsMgr.InContent,S_REFLECTION);
                            parent.currentListIndex=0;
                            // With no switch profiles the chain goes on with the network profile.
                            if (parent.ids.Count>0) Begin(Command.GETSWTPROFILE,"",parent.ids[0],"");
                            else Begin(Command.GETNETPROFILE,"",S_HAN_CLS,"");
                        }
                        break;
                    case Command.GETSWTPROFILE:
                        if (parent.isInDownloadMode)
                        {
                            XmlIO.AppendNodeToDoc(parent.xdocdownload,parent.parent.tlsMgr.InContent,
                                                  S_SWITCHTABLE);
                            parent.currentListIndex++;
                            if (parent.ids.Count>parent.currentListIndex)
                            {
                                Begin(Command.GETSWTPROFILE,"",parent.ids[parent.currentListIndex],"");
                            }
                            else Begin(Command.GETNETPROFILE,"",S_HAN_CLS,"");
                        }
                        break;
                    case Command.GETNETPROFILE:
                        if (parent.isInDownloadMode)
                        {
                            XmlIO.AppendNodeToDoc(parent.xdocdownload,parent.parent.tlsMgr.InContent,
                                                  S_NETWORK_PROFILE);
                            // The network profile is the last section before the time, whose reply
                            // ends the chain through EndDownload.
                            Begin(Command.GETTIME,"","","");
                        }
                        break;
                    case Command.GETTIME:
                        if (parent.isInDownloadMode)
                        {
                            XmlIO.AppendNodeToDoc(parent.xdocdownload,parent.parent.tlsMgr.InContent,S_TIME);
                            parent.EndDownload();
                        }
                        else
                        {
                            parent.UpdateViewSetTime();
                        }
                        break;
                    // Each write command advances the upload only while upload mode is set, so a
                    // standalone SET TIME ends here.
                    case Command.SETTIME:
                        if (parent.isInUploadMode) parent.UploadNextNode();
                        break;
                    case Command.SETRELAYALL:
                        if (parent.isInUploadMode) parent.UploadNextNode();
                        break;
                    case Command.SETRELAYPROFILE:
                        if (parent.isInUploadMode) parent.UploadNextNode();
                        break;
                    case Command.SETROLE:
                        if (parent.isInUploadMode) parent.UploadNextNode();
                        break;
                    case Command.SETUSER:
                        if (parent.isInUploadMode) parent.UploadNextNode();
                        break;
                    case Command.SETSWTPROFILE:
                        if (parent.isInUploadMode) parent.UploadNextNode();
                        break;
                    case Command.SETNETPROFILE:
                        if (parent.isInUploadMode) parent.UploadNextNode();
                        break;
                    case Command.REBOOT:
                        // A completed reboot logs the user out through the main form.
                        parent.parent.DoLogout();
                        break;
                    case Command.SELFTEST:
                        // The self-test result arrives as a status section. It replaces dicStati
                        // and refreshes the status grid before the button is coloured.
                        if (ExtractDictionary(S_STATUS,ref dicStati))
                        {
                            parent.UpdateViewSelftest(dicStati);
                        }
                        break;
                    case Command.UPDATEFIRMWARE:
                        // A successful firmware update is followed at once by a reboot, whose
                        // success in turn logs out.
                        Begin(Command.REBOOT,"","","");
                        break;
                    default:
                        break;
                }
            }
            /// <summary>
            /// Nothing is done on timeout, and no next request is begun from here.
            /// </summary>
            public override void OnTimeout()
            {
            }
            public override void OnFailed()
            {
                // During a download or upload, a failed request is handled as if it had succeeded,
                // so the chain moves on. In download mode the handler appends whatever InContent
                // holds at that point.
                if (parent.isInUploadMode || parent.isInDownloadMode) OnSuccess();
            }
        }

        #endregion ControlManagement
        #endregion class ReqMgr handling requests
    }
}
