/*
 * A WinForms user control that lists, shows, creates, edits and deletes user profiles by
 * exchanging XML with a server through the nested ReqMgr. Button and list events start commands
 * with reqMgr.Begin. ReqMgr.OnSuccess parses each response into lastXml and then, by command,
 * fills the user list, fills the profile form, or requests the list again after a save or delete.
 * lastXml is the shared state: it holds the last server response, or a locally built template
 * after New User. BuildXml copies lastXml into a fresh envelope and writes the form values over it
 * before a save. isNewUser decides whether the save target comes from the username box or from the
 * selected list entry.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Xml;

namespace ObdeVik
{
    public class UCProfileUser : UserControl
    {
        /// <summary>
        /// The container Form
        /// </summary>
        private FMain parent;

        /// <summary>
        /// Document for modification
        /// </summary>
        private XmlDocument lastXml;

        /// <summary>
        /// true, if a new user was created
        /// </summary>
        private bool isNewUser;

        /// <summary>
        /// GUI components for mandatory field control
        /// </summary>
        private List<TextBox> list;

        /// <summary>
        /// Command specific handling
        /// </summary>
        private ReqMgr reqMgr;

        private Panel P_Head;
        private Label L_Title;
        private Panel P_Menu;
        private Panel P_DeleteUser;
        private Button B_DeleteUser;
        private Panel P_NewUser;
        private Button B_NewUser;
        private Panel P_GetUsers;
        private Button B_GetUsers;
        private Panel P_Body;
        private Button B_Save;
        private GroupBox GB_Rights;
        /// <summary>
        /// Each right checkbox shares a row with one exclusive checkbox. UpdateViewUser and
        /// BuildXml map both to the same user-right node, so Switch pairs with Exclusive1, Status
        /// with Exclusive2 and Config with Exclusive3.
        /// </summary>
        private CheckBox CHB_RightConfig;
        private CheckBox CHB_RightStatus;
        private CheckBox CHB_RightSwitch;
        private TextBox TB_Username;
        private Label label2;
        private ListBox LB_Users;
        private GroupBox GB_UserProfile;
        private Panel P_Company;
        private TextBox TB_Companyname;
        private Label label5;
        private Panel P_Role;
        private TextBox TB_Rolename;
        private Label label4;
        private Panel P_Fulluser;
        private TextBox TB_Fulluser;
        private Label label3;
        private Panel P_Pass;
        private TextBox TB_Password;
        private Label label1;
        private Panel P_User;
        private CheckBox CHB_Exclusive3;
        private CheckBox CHB_Exclusive2;
        private CheckBox CHB_Exclusive1;
        private GroupBox GB_UserList;
        private CheckBox CHB_SystemDefined;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private IContainer components = null;


        /// <summary>
        /// Usercontrol for user profile management
        /// </summary>
        /// <param name="_parent"></param>
        public UCProfileUser(FMain _parent)
        {
            // parent must be assigned before ExtendedCommands below, which reads
            // parent.FullAccessUser.
            parent = _parent;

            InitializeComponent();
            ExtControl.DoubleBufferRecursive(this, true);
            // Runs after InitializeComponent because it sets properties on the menu panels created
            // there.
            ExtendedCommands(parent.FullAccessUser);

            // Every command of this control goes through this one manager, whose callbacks write
            // back into this instance's fields.
            reqMgr = new ReqMgr(this, _parent);

            // These five boxes are the mandatory fields. Every TextChanged handler passes this
            // list with B_Save to parent.EnableButton.
            list = new List<TextBox>();
            list.Add(TB_Username);
            list.Add(TB_Password);
            list.Add(TB_Fulluser);
            list.Add(TB_Rolename);
            list.Add(TB_Companyname);
        }

        /// <summary>
        /// Name of the UserControl
        /// </summary>
        /// <returns>A name</returns>
        public override string ToString()
        {
            // Gives the control an empty display name.
            return "";
        }

        /// <summary>
        /// Sets GUI according to access level
        /// </summary>
        /// <param name="activate"></param>
        public void ExtendedCommands(bool activate)
        {
            // Only New and Delete depend on access level; Get Users stays visible for everyone.
            P_DeleteUser.Visible = activate;
            P_NewUser.Visible = activate;

            // Repaints the menu panel at once so the changed visibility shows without waiting for
            // the next paint cycle.
            P_Menu.Update();
        }

        /// <summary>
        /// Sets GUI defaults
        /// </summary>
        private void InitViewUser()
        {
            // Callers run this before filling the form or starting a new user, so no values from
            // the previously shown profile survive.
            TB_Username.Text = "";
            TB_Password.Text = "";
            TB_Fulluser.Text = "";
            TB_Companyname.Text = "";
            TB_Rolename.Text = "";

            CHB_RightConfig.Checked = false;
            CHB_RightStatus.Checked = false;
            CHB_RightSwitch.Checked = false;

            CHB_Exclusive1.Checked = false;
            CHB_Exclusive2.Checked = false;
            CHB_Exclusive3.Checked = false;

            // CHB_SystemDefined is disabled in the designer, so only loaded data changes it, never
            // the user.
            CHB_SystemDefined.Checked = false;
        }

        /// <summary>
        /// Transfers user list to the GUI
        /// </summary>
        private void UpdateViewUsers()
        {
            // Rebuilds the list from scratch. Each reflection element anywhere under the root adds
            // the value of its id attribute; elements without id add nothing, and a repeated id is
            // listed twice.
            LB_Users.Items.Clear();
            // lastXml was set by OnSuccess just before this call, from the GETUSERS response.
            XmlNodeList nl = lastXml.DocumentElement.GetElementsByTagName("reflection");
            foreach (XmlNode n in nl)
            {
                foreach (XmlAttribute a in n.Attributes)
                    if (a.Name == "id")
                        LB_Users.Items.Add(a.Value);
            }
        }

        /// <summary>
        /// Transfers user profile to the GUI
        /// </summary>
        private void UpdateViewUser()
        {
            // The form is cleared first, so any field whose node is missing stays empty or
            // unchecked.
            InitViewUser();
            XmlNodeList nl = lastXml.DocumentElement.GetElementsByTagName("user-profile");
            // Only the first user-profile element is read; any further ones are ignored.
            if (nl.Count > 0)
            {
                XmlIO.Update(TB_Username, XmlIO.ChildByName(nl[0], "user-name"));
                XmlIO.Update(TB_Password, XmlIO.ChildByName(nl[0], "password"));
                XmlIO.Update(TB_Fulluser, XmlIO.ChildByName(nl[0], "full-user-name"));
                XmlIO.Update(TB_Companyname, XmlIO.ChildByName(nl[0], "company-name"));
                XmlIO.Update(TB_Rolename, XmlIO.ChildByName(nl[0], "role-name"));
                XmlIO.Update(CHB_SystemDefined, XmlIO.ChildByName(nl[0], "system-defined"));
            }
            // Rights are matched by their text, and names not listed here are ignored. For
            // example, a user-right with text Relay_GetStatus_Allowed fills CHB_RightStatus and
            // CHB_Exclusive2 from that node's attributes.
            nl = lastXml.DocumentElement.GetElementsByTagName("user-right");
            foreach (XmlNode n in nl)
                if (n.InnerText == "Relay_Switch_Allowed")
                {
                    XmlIO.Update(CHB_RightSwitch, n.Attributes);
                    XmlIO.Update(CHB_Exclusive1, n.Attributes);
                }
                else if (n.InnerText == "Relay_GetStatus_Allowed")
                {
                    XmlIO.Update(CHB_RightStatus, n.Attributes);
                    XmlIO.Update(CHB_Exclusive2, n.Attributes);
                }
                else if (n.InnerText == "Relay_SetConfig_Allowed")
                {
                    XmlIO.Update(CHB_RightConfig, n.Attributes);
                    XmlIO.Update(CHB_Exclusive3, n.Attributes);
                }
        }

        /// <summary>
        /// Cut device connection established to a subsequent console
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void UCUserProfile_TabIndexChanged(object sender, EventArgs e)
        {
            // A change of tab index ends any open device request, passing on its timeout state.
            reqMgr.End(parent.tlsMgr.IsTimeout);
        }

        /// <summary>
        /// Gets user list from server
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void B_GetUsers_Click(object sender, EventArgs e)
        {
            // The editor and delete button stay disabled until a user is picked again from the
            // refreshed list.
            InitViewUser();
            GB_UserProfile.Enabled = false;
            B_DeleteUser.Enabled = false;
            // GETUSERS needs no payload or user name, so all three arguments are empty.
            reqMgr.Begin(Request.Command.GETUSERS, "", "", "");
        }

        /// <summary>
        /// Prepares GUI and xml data for a new user profile
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void B_NewUser_Click(object sender, EventArgs e)
        {
            InitViewUser();
            GB_UserProfile.Enabled = true;
            // With isNewUser set, Save takes its target name from TB_Username and needs no list
            // selection.
            isNewUser = true;

            // The template is built locally rather than fetched and replaces lastXml, so BuildXml
            // starts from this skeleton. Its "newuser" name and id are overwritten there by the
            // form's username.
            lastXml = XmlIO.CreateXmlDocument(parent.tlsMgr.GetEnvelopeIn(), parent.tlsMgr.Namespace);
            XmlElement root = lastXml.DocumentElement;

            // create nodes
            XmlNode n_userManagement = XmlIO.AppendNodeWithAttr(root, "usermanagement", "",
                new Dictionary<string, string> {
                    {"rev","1" },
                    {"id","newuser" }
                }, false);
            XmlIO.AppendNode(n_userManagement, "description", "generic LSG USER Profile", false);
            XmlNode n_profile = XmlIO.AppendNodeWithAttr(n_userManagement, "user-profile", "",
                new Dictionary<string, string> {
                    {"rev","1" }
                },
                false);
            XmlIO.AppendNode(n_profile, "user-name", "newuser", false);
            XmlIO.AppendNode(n_profile, "full-user-name", "", false);
            XmlIO.AppendNode(n_profile, "company-name", "", false);
            XmlIO.AppendNode(n_profile, "system-defined", "false", false);
            XmlIO.AppendNode(n_profile, "role-name", "", false);
            XmlIO.AppendNode(n_profile, "password", "", false);
            XmlNode n_rightSet = XmlIO.AppendNode(n_profile, "user-right-set", "", false);
            // The three rights start with granted and exclusive set to false. Their texts are the
            // same ones UpdateViewUser and BuildXml match on.
            XmlIO.AppendNodeWithAttr(n_rightSet, "user-right", "Relay_Switch_Allowed",
                            new Dictionary<string, string> {
                                {"granted","false" },
                                {"exclusive","false" }
                            }, true);
            XmlIO.AppendNodeWithAttr(n_rightSet, "user-right", "Relay_GetStatus_Allowed",
                new Dictionary<string, string> {
                    {"granted","false" },
                    {"exclusive","false" }
                }, true);
            XmlIO.AppendNodeWithAttr(n_rightSet, "user-right", "Relay_SetConfig_Allowed",
                new Dictionary<string, string> {
                    {"granted","false" },
                    {"exclusive","false" }
                }, true);
        }

        /// <summary>
        /// Initiates a delete command
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void B_DeleteUser_Click(object sender, EventArgs e)
        {
            // Without a selection the click does nothing. After a successful delete, OnSuccess
            // reloads the user list.
            if (LB_Users.SelectedItem != null)
                reqMgr.Begin(Request.Command.DELETEUSER, "", LB_Users.SelectedItem.ToString(), "");
        }

        /// <summary>
        /// Initiate a save command
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void B_Save_Click(object sender, EventArgs e)
        {
            // Editing an existing user needs a selected list entry; new-user mode skips this
            // check.
            if (!isNewUser && LB_Users.SelectedItem == null)
                return;
            // For an existing user the target is the selected entry. If the username box was
            // edited, the XML id changes but the command still addresses the old name; for
            // example, renaming "anna" to "ann" sends SETUSER for "anna".
            reqMgr.Begin(Request.Command.SETUSER, BuildXml(),
                (isNewUser) ? TB_Username.Text : LB_Users.SelectedItem.ToString(), "");
        }

        /// <summary>
        /// Initiates a read command if a user from the list was selected
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void LB_Users_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Clearing or changing items can leave SelectedItem null, which is ignored here.
            if (LB_Users.SelectedItem != null)
            {
                // Selecting a user leaves new-user mode and fetches that profile; OnSuccess then
                // fills the form.
                isNewUser = false;
                GB_UserProfile.Enabled = true;
                B_DeleteUser.Enabled = true;
                reqMgr.Begin(Request.Command.GETUSER, "", LB_Users.SelectedItem.ToString(), "");
            }

        }

        /// <summary>
        /// Enables the save button if all mandatory fields are filled
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TB_Username_TextChanged(object sender, EventArgs e)
        {
            // All five TextChanged handlers do the same check, so the Save state reflects every
            // mandatory field.
            parent.EnableButton(B_Save, list);
        }

        private void TB_Password_TextChanged(object sender, EventArgs e)
        {
            parent.EnableButton(B_Save, list);
        }

        private void TB_Fulluser_TextChanged(object sender, EventArgs e)
        {
            parent.EnableButton(B_Save, list);
        }

        private void TB_Rolename_TextChanged(object sender, EventArgs e)
        {
            parent.EnableButton(B_Save, list);
        }

        private void TB_Companyname_TextChanged(object sender, EventArgs e)
        {
            parent.EnableButton(B_Save, list);
        }

        /// <summary>
        /// Builds an xml file from the xmlCache
        /// This adds user modifications.
        /// </summary>
        /// <returns>Command's server relevant xml data</returns>
        private string BuildXml()
        {
            // Returns an empty payload when nothing has been loaded or created yet.
            if (lastXml == null)
                return "";

            // The data is copied into a fresh envelope, so lastXml keeps the values as loaded
            // while the edits go only into the copy.
            XmlDocument xml = XmlIO.CreateXmlDocument(parent.tlsMgr.GetEnvelopeIn(), parent.tlsMgr.Namespace);
            xml.DocumentElement.InnerXml = lastXml.DocumentElement.InnerXml;

            XmlNodeList nl = xml.DocumentElement.GetElementsByTagName("usermanagement");
            if (nl.Count > 0)
            {
                // The id attribute of the first usermanagement element follows the username box,
                // keeping it equal to user-name.
                XmlIO.Update(nl[0].Attributes, TB_Username, "id");
            }
            nl = xml.DocumentElement.GetElementsByTagName("user-profile");
            if (nl.Count > 0)
            {

                // The argument order is the reverse of UpdateViewUser: here the node comes first
                // and takes the control's value.
                XmlIO.Update(XmlIO.ChildByName(nl[0], "user-name"), TB_Username);
                XmlIO.Update(XmlIO.ChildByName(nl[0], "password"), TB_Password);
                XmlIO.Update(XmlIO.ChildByName(nl[0], "full-user-name"), TB_Fulluser);
                XmlIO.Update(XmlIO.ChildByName(nl[0], "company-name"), TB_Companyname);
                XmlIO.Update(XmlIO.ChildByName(nl[0], "role-name"), TB_Rolename);
                XmlIO.Update(XmlIO.ChildByName(nl[0], "system-defined"), CHB_SystemDefined);

                // The rights are searched across the whole document, but only when a user-profile
                // element exists.
                nl = xml.DocumentElement.GetElementsByTagName("user-right");
                foreach (XmlNode n in nl)
                    if (n.InnerText == "Relay_Switch_Allowed")
                    {
                        XmlIO.Update(n.Attributes, CHB_RightSwitch, "");
                        XmlIO.Update(n.Attributes, CHB_Exclusive1, "");
                    }
                    else if (n.InnerText == "Relay_GetStatus_Allowed")
                    {
                        XmlIO.Update(n.Attributes, CHB_RightStatus, "");
                        XmlIO.Update(n.Attributes, CHB_Exclusive2, "");
                    } else if  (n.InnerText == "Relay_SetConfig_Allowed")
                    {
                        XmlIO.Update(n.Attributes, CHB_RightConfig, "");
                        XmlIO.Update(n.Attributes, CHB_Exclusive3, "");
                    }
            }
            // The edited copy is serialized to a string and becomes the SETUSER payload.
            return XmlIO.AsString(xml);
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Only the designer container is disposed here; the child controls are released by
            // base.Dispose.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support
        /// </summary>
        private void InitializeComponent()
        {
            this.P_Body = new Panel();
            this.GB_UserProfile = new GroupBox();
            this.B_Save = new Button();
            this.GB_Rights = new GroupBox();
            this.CHB_Exclusive3 = new CheckBox();
            this.CHB_Exclusive2 = new CheckBox();
            this.CHB_Exclusive1 = new CheckBox();
            this.CHB_RightConfig = new CheckBox();
            this.CHB_RightStatus = new CheckBox();
            this.CHB_RightSwitch = new CheckBox();
            this.CHB_SystemDefined = new CheckBox();
            this.P_Company = new Panel();
            this.TB_Companyname = new TextBox();
            this.label5 = new Label();
            this.P_Role = new Panel();
            this.TB_Rolename = new TextBox();
            this.label4 = new Label();
            this.P_Fulluser = new Panel();
            this.TB_Fulluser = new TextBox();
            this.label3 = new Label();
            this.P_Pass = new Panel();
            this.TB_Password = new TextBox();
            this.label1 = new Label();
            this.P_User = new Panel();
            this.TB_Username = new TextBox();
            this.label2 = new Label();
            this.GB_UserList = new GroupBox();
            this.LB_Users = new ListBox();
            this.P_Head = new Panel();
            this.L_Title = new Label();
            this.P_Menu = new Panel();
            this.P_DeleteUser = new Panel();
            this.B_DeleteUser = new Button();
            this.P_NewUser = new Panel();
            this.B_NewUser = new Button();
            this.P_GetUsers = new Panel();
            this.B_GetUsers = new Button();
            this.P_Body.SuspendLayout();
            this.GB_UserProfile.SuspendLayout();
            this.GB_Rights.SuspendLayout();
            this.P_Company.SuspendLayout();
            this.P_Role.SuspendLayout();
            this.P_Fulluser.SuspendLayout();
            this.P_Pass.SuspendLayout();
            this.P_User.SuspendLayout();
            this.GB_UserList.SuspendLayout();
            this.P_Head.SuspendLayout();
            this.P_Menu.SuspendLayout();
            this.P_DeleteUser.SuspendLayout();
            this.P_NewUser.SuspendLayout();
            this.P_GetUsers.SuspendLayout();
            this.SuspendLayout();
            // 
            // P_Body
            // 
            this.P_Body.BackgroundImage = global::ObdeVik.Properties.Resources.BodyVerlauf;
            this.P_Body.BackgroundImageLayout = ImageLayout.Stretch;
            this.P_Body.Controls.Add(this.GB_UserProfile);
            this.P_Body.Controls.Add(this.GB_UserList);
            this.P_Body.Dock = DockStyle.Fill;
            this.P_Body.Location = new Point(0, 60);
            this.P_Body.Name = "P_Body";
            this.P_Body.Size = new Size(1000, 490);
            this.P_Body.TabIndex = 9;
            // 
            // GB_UserProfile
            // 
            this.GB_UserProfile.BackColor = Color.Transparent;
            this.GB_UserProfile.Controls.Add(this.B_Save);
            this.GB_UserProfile.Controls.Add(this.GB_Rights);
            this.GB_UserProfile.Controls.Add(this.CHB_SystemDefined);
            this.GB_UserProfile.Controls.Add(this.P_Company);
            this.GB_UserProfile.Controls.Add(this.P_Role);
            this.GB_UserProfile.Controls.Add(this.P_Fulluser);
            this.GB_UserProfile.Controls.Add(this.P_Pass);
            this.GB_UserProfile.Controls.Add(this.P_User);
            this.GB_UserProfile.Enabled = false;
            this.GB_UserProfile.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.GB_UserProfile.Location = new Point(210, 3);
            this.GB_UserProfile.Name = "GB_UserProfile";
            this.GB_UserProfile.Size = new Size(288, 351);
            this.GB_UserProfile.TabIndex = 12;
            this.GB_UserProfile.TabStop = false;
            this.GB_UserProfile.Text = "USER-PROFILE";
            // 
            // B_Save
            // 
            this.B_Save.FlatStyle = FlatStyle.System;
            this.B_Save.Location = new Point(209, 317);
            this.B_Save.Name = "B_Save";
            this.B_Save.Size = new Size(75, 30);
            this.B_Save.TabIndex = 36;
            this.B_Save.Text = "SAVE";
            this.B_Save.UseVisualStyleBackColor = false;
            this.B_Save.Click += new EventHandler(this.B_Save_Click);
            // 
            // GB_Rights
            // 
            this.GB_Rights.Controls.Add(this.CHB_Exclusive3);
            this.GB_Rights.Controls.Add(this.CHB_Exclusive2);
            this.GB_Rights.Controls.Add(this.CHB_Exclusive1);
            this.GB_Rights.Controls.Add(this.CHB_RightConfig);
            this.GB_Rights.Controls.Add(this.CHB_RightStatus);
            this.GB_Rights.Controls.Add(this.CHB_RightSwitch);
            this.GB_Rights.Location = new Point(6, 204);
            this.GB_Rights.Name = "GB_Rights";
            this.GB_Rights.Size = new Size(276, 110);
            this.GB_Rights.TabIndex = 29;
            this.GB_Rights.TabStop = false;
            this.GB_Rights.Text = "RIGHTS";
            // 
            // CHB_Exclusive3
            // 
            this.CHB_Exclusive3.AutoSize = true;
            this.CHB_Exclusive3.Location = new Point(140, 75);
            this.CHB_Exclusive3.Name = "CHB_Exclusive3";
            this.CHB_Exclusive3.Size = new Size(78, 21);
            this.CHB_Exclusive3.TabIndex = 35;
            this.CHB_Exclusive3.Tag = "exclusive";
            this.CHB_Exclusive3.Text = "exclusive";
            this.CHB_Exclusive3.UseVisualStyleBackColor = true;
            // 
            // CHB_Exclusive2
            // 
            this.CHB_Exclusive2.AutoSize = true;
            this.CHB_Exclusive2.Location = new Point(140, 50);
            this.CHB_Exclusive2.Name = "CHB_Exclusive2";
            this.CHB_Exclusive2.Size = new Size(78, 21);
            this.CHB_Exclusive2.TabIndex = 34;
            this.CHB_Exclusive2.Tag = "exclusive";
            this.CHB_Exclusive2.Text = "exclusive";
            this.CHB_Exclusive2.UseVisualStyleBackColor = true;
            // 
            // CHB_Exclusive1
            // 
            this.CHB_Exclusive1.AutoSize = true;
            this.CHB_Exclusive1.Location = new Point(140, 25);
            this.CHB_Exclusive1.Name = "CHB_Exclusive1";
            this.CHB_Exclusive1.Size = new Size(78, 21);
            this.CHB_Exclusive1.TabIndex = 33;
            this.CHB_Exclusive1.Tag = "exclusive";
            this.CHB_Exclusive1.Text = "exclusive";
            this.CHB_Exclusive1.UseVisualStyleBackColor = true;
            // 
            // CHB_RightConfig
            // 
            this.CHB_RightConfig.AutoSize = true;
            this.CHB_RightConfig.Location = new Point(10, 75);
            this.CHB_RightConfig.Name = "CHB_RightConfig";
            this.CHB_RightConfig.Size = new Size(101, 21);
            this.CHB_RightConfig.TabIndex = 32;
            this.CHB_RightConfig.Tag = "granted";
            this.CHB_RightConfig.Text = "config relays";
            this.CHB_RightConfig.UseVisualStyleBackColor = true;
            // 
            // CHB_RightStatus
            // 
            this.CHB_RightStatus.AutoSize = true;
            this.CHB_RightStatus.Location = new Point(10, 50);
            this.CHB_RightStatus.Name = "CHB_RightStatus";
            this.CHB_RightStatus.Size = new Size(116, 21);
            this.CHB_RightStatus.TabIndex = 31;
            this.CHB_RightStatus.Tag = "granted";
            this.CHB_RightStatus.Text = "get relay status";
            this.CHB_RightStatus.UseVisualStyleBackColor = true;
            // 
            // CHB_RightSwitch
            // 
            this.CHB_RightSwitch.AutoSize = true;
            this.CHB_RightSwitch.Location = new Point(10, 25);
            this.CHB_RightSwitch.Name = "CHB_RightSwitch";
            this.CHB_RightSwitch.Size = new Size(94, 21);
            this.CHB_RightSwitch.TabIndex = 30;
            this.CHB_RightSwitch.Tag = "granted";
            this.CHB_RightSwitch.Text = "switch relay";
            this.CHB_RightSwitch.UseVisualStyleBackColor = true;
            // 
            // CHB_SystemDefined
            // 
            this.CHB_SystemDefined.AutoSize = true;
            this.CHB_SystemDefined.Enabled = false;
            this.CHB_SystemDefined.Location = new Point(6, 177);
            this.CHB_SystemDefined.Name = "CHB_SystemDefined";
            this.CHB_SystemDefined.Size = new Size(116, 21);
            this.CHB_SystemDefined.TabIndex = 28;
            this.CHB_SystemDefined.Tag = "system-defined";
            this.CHB_SystemDefined.Text = "system-defined";
            this.CHB_SystemDefined.UseVisualStyleBackColor = true;
            // 
            // P_Company
            // 
            this.P_Company.Controls.Add(this.TB_Companyname);
            this.P_Company.Controls.Add(this.label5);
            this.P_Company.Dock = DockStyle.Top;
            this.P_Company.Location = new Point(3, 141);
            this.P_Company.Name = "P_Company";
            this.P_Company.Size = new Size(282, 30);
            this.P_Company.TabIndex = 25;
            // 
            // TB_Companyname
            // 
            this.TB_Companyname.AccessibleDescription = "";
            this.TB_Companyname.Dock = DockStyle.Left;
            this.TB_Companyname.Location = new Point(110, 0);
            this.TB_Companyname.MaxLength = 255;
            this.TB_Companyname.Name = "TB_Companyname";
            this.TB_Companyname.Size = new Size(150, 25);
            this.TB_Companyname.TabIndex = 27;
            this.TB_Companyname.Tag = "company-name";
            this.TB_Companyname.TextChanged += new EventHandler(this.TB_Companyname_TextChanged);
            // 
            // label5
            // 
            this.label5.Dock = DockStyle.Left;
            this.label5.Location = new Point(0, 0);
            this.label5.Name = "label5";
            this.label5.Padding = new Padding(3, 5, 0, 0);
            this.label5.Size = new Size(110, 30);
            this.label5.TabIndex = 26;
            this.label5.Text = "company-name";
            // 
            // P_Role
            // 
            this.P_Role.Controls.Add(this.TB_Rolename);
            this.P_Role.Controls.Add(this.label4);
            this.P_Role.Dock = DockStyle.Top;
            this.P_Role.Location = new Point(3, 111);
            this.P_Role.Name = "P_Role";
            this.P_Role.Size = new Size(282, 30);
            this.P_Role.TabIndex = 22;
            // 
            // TB_Rolename
            // 
            this.TB_Rolename.AccessibleDescription = "user";
            this.TB_Rolename.Dock = DockStyle.Left;
            this.TB_Rolename.Location = new Point(110, 0);
            this.TB_Rolename.MaxLength = 255;
            this.TB_Rolename.Name = "TB_Rolename";
            this.TB_Rolename.Size = new Size(150, 25);
            this.TB_Rolename.TabIndex = 24;
            this.TB_Rolename.Tag = "role-name";
            this.TB_Rolename.TextChanged += new EventHandler(this.TB_Rolename_TextChanged);
            // 
            // label4
            // 
            this.label4.Dock = DockStyle.Left;
            this.label4.Location = new Point(0, 0);
            this.label4.Name = "label4";
            this.label4.Padding = new Padding(3, 5, 0, 0);
            this.label4.Size = new Size(110, 30);
            this.label4.TabIndex = 23;
            this.label4.Text = "role-name";
            // 
            // P_Fulluser
            // 
            this.P_Fulluser.Controls.Add(this.TB_Fulluser);
            this.P_Fulluser.Controls.Add(this.label3);
            this.P_Fulluser.Dock = DockStyle.Top;
            this.P_Fulluser.Location = new Point(3, 81);
            this.P_Fulluser.Name = "P_Fulluser";
            this.P_Fulluser.Size = new Size(282, 30);
            this.P_Fulluser.TabIndex = 19;
            // 
            // TB_Fulluser
            // 
            this.TB_Fulluser.AccessibleDescription = "";
            this.TB_Fulluser.Dock = DockStyle.Left;
            this.TB_Fulluser.Location = new Point(110, 0);
            this.TB_Fulluser.MaxLength = 255;
            this.TB_Fulluser.Name = "TB_Fulluser";
            this.TB_Fulluser.Size = new Size(150, 25);
            this.TB_Fulluser.TabIndex = 21;
            this.TB_Fulluser.Tag = "full-user-name";
            this.TB_Fulluser.TextChanged += new EventHandler(this.TB_Fulluser_TextChanged);
            // 
            // label3
            // 
            this.label3.Dock = DockStyle.Left;
            this.label3.Location = new Point(0, 0);
            this.label3.Name = "label3";
            this.label3.Padding = new Padding(3, 5, 0, 0);
            this.label3.Size = new Size(110, 30);
            this.label3.TabIndex = 20;
            this.label3.Text = "full-user-name";
            // 
            // P_Pass
            // 
            this.P_Pass.Controls.Add(this.TB_Password);
            this.P_Pass.Controls.Add(this.label1);
            this.P_Pass.Dock = DockStyle.Top;
            this.P_Pass.Location = new Point(3, 51);
            this.P_Pass.Name = "P_Pass";
            this.P_Pass.Size = new Size(282, 30);
            this.P_Pass.TabIndex = 16;
            // 
            // TB_Password
            // 
            this.TB_Password.AccessibleDescription = "password";
            this.TB_Password.Dock = DockStyle.Left;
            this.TB_Password.Location = new Point(110, 0);
            this.TB_Password.MaxLength = 255;
            this.TB_Password.Name = "TB_Password";
            this.TB_Password.Size = new Size(150, 25);
            this.TB_Password.TabIndex = 18;
            this.TB_Password.Tag = "password";
            this.TB_Password.TextChanged += new EventHandler(this.TB_Password_TextChanged);
            // 
            // label1
            // 
            this.label1.Dock = DockStyle.Left;
            this.label1.Location = new Point(0, 0);
            this.label1.Name = "label1";
            this.label1.Padding = new Padding(3, 5, 0, 0);
            this.label1.Size = new Size(110, 30);
            this.label1.TabIndex = 17;
            this.label1.Text = "password";
            // 
            // P_User
            // 
            this.P_User.Controls.Add(this.TB_Username);
            this.P_User.Controls.Add(this.label2);
            this.P_User.Dock = DockStyle.Top;
            this.P_User.Location = new Point(3, 21);
            this.P_User.Name = "P_User";
            this.P_User.Size = new Size(282, 30);
            this.P_User.TabIndex = 13;
            // 
            // TB_Username
            // 
            this.TB_Username.AccessibleDescription = "user";
            this.TB_Username.Dock = DockStyle.Left;
            this.TB_Username.Location = new Point(110, 0);
            this.TB_Username.MaxLength = 255;
            this.TB_Username.Name = "TB_Username";
            this.TB_Username.Size = new Size(150, 25);
            this.TB_Username.TabIndex = 15;
            this.TB_Username.Tag = "user-name";
            this.TB_Username.TextChanged += new EventHandler(this.TB_Username_TextChanged);
            // 
            // label2
            // 
            this.label2.Dock = DockStyle.Left;
            this.label2.Location = new Point(0, 0);
            this.label2.Name = "label2";
            this.label2.Padding = new Padding(3, 5, 0, 0);
            this.label2.Size = new Size(110, 30);
            this.label2.TabIndex = 14;
            this.label2.Text = "user";
            // 
            // GB_UserList
            // 
            this.GB_UserList.BackColor = Color.Transparent;
            this.GB_UserList.Controls.Add(this.LB_Users);
            this.GB_UserList.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.GB_UserList.Location = new Point(6, 3);
            this.GB_UserList.Name = "GB_UserList";
            this.GB_UserList.Size = new Size(200, 351);
            this.GB_UserList.TabIndex = 10;
            this.GB_UserList.TabStop = false;
            this.GB_UserList.Text = "USER-LIST";
            // 
            // LB_Users
            // 
            this.LB_Users.Dock = DockStyle.Fill;
            this.LB_Users.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.LB_Users.FormattingEnabled = true;
            this.LB_Users.ItemHeight = 17;
            this.LB_Users.Location = new Point(3, 21);
            this.LB_Users.Name = "LB_Users";
            this.LB_Users.Size = new Size(194, 327);
            this.LB_Users.TabIndex = 11;
            this.LB_Users.SelectedIndexChanged += new EventHandler(this.LB_Users_SelectedIndexChanged);
            // 
            // P_Head
            // 
            this.P_Head.BackColor = Color.Black;
            this.P_Head.BackgroundImage = global::ObdeVik.Properties.Resources.MenuVerlauf;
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
            this.L_Title.Font = new Font("MS Reference Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.L_Title.ForeColor = Color.AliceBlue;
            this.L_Title.Location = new Point(2, 2);
            this.L_Title.Name = "L_Title";
            this.L_Title.Size = new Size(127, 20);
            this.L_Title.TabIndex = 1;
            this.L_Title.Text = "USER PROFILE";
            // 
            // P_Menu
            // 
            this.P_Menu.BackColor = Color.Transparent;
            this.P_Menu.Controls.Add(this.P_DeleteUser);
            this.P_Menu.Controls.Add(this.P_NewUser);
            this.P_Menu.Controls.Add(this.P_GetUsers);
            this.P_Menu.Dock = DockStyle.Bottom;
            this.P_Menu.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.P_Menu.ForeColor = Color.Black;
            this.P_Menu.Location = new Point(2, 20);
            this.P_Menu.Margin = new Padding(0);
            this.P_Menu.Name = "P_Menu";
            this.P_Menu.Size = new Size(996, 38);
            this.P_Menu.TabIndex = 2;
            // 
            // P_DeleteUser
            // 
            this.P_DeleteUser.Controls.Add(this.B_DeleteUser);
            this.P_DeleteUser.Dock = DockStyle.Left;
            this.P_DeleteUser.Location = new Point(200, 0);
            this.P_DeleteUser.Name = "P_DeleteUser";
            this.P_DeleteUser.Size = new Size(100, 38);
            this.P_DeleteUser.TabIndex = 7;
            this.P_DeleteUser.Visible = false;
            // 
            // B_DeleteUser
            // 
            this.B_DeleteUser.Dock = DockStyle.Bottom;
            this.B_DeleteUser.Enabled = false;
            this.B_DeleteUser.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.B_DeleteUser.ForeColor = Color.Black;
            this.B_DeleteUser.Location = new Point(0, 13);
            this.B_DeleteUser.Name = "B_DeleteUser";
            this.B_DeleteUser.Size = new Size(100, 25);
            this.B_DeleteUser.TabIndex = 8;
            this.B_DeleteUser.Text = "DELETE USER";
            this.B_DeleteUser.UseVisualStyleBackColor = true;
            this.B_DeleteUser.Click += new EventHandler(this.B_DeleteUser_Click);
            // 
            // P_NewUser
            // 
            this.P_NewUser.Controls.Add(this.B_NewUser);
            this.P_NewUser.Dock = DockStyle.Left;
            this.P_NewUser.Location = new Point(100, 0);
            this.P_NewUser.Name = "P_NewUser";
            this.P_NewUser.Size = new Size(100, 38);
            this.P_NewUser.TabIndex = 5;
            this.P_NewUser.Visible = false;
            // 
            // B_NewUser
            // 
            this.B_NewUser.Dock = DockStyle.Bottom;
            this.B_NewUser.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.B_NewUser.ForeColor = Color.Black;
            this.B_NewUser.Location = new Point(0, 13);
            this.B_NewUser.Name = "B_NewUser";
            this.B_NewUser.Size = new Size(100, 25);
            this.B_NewUser.TabIndex = 6;
            this.B_NewUser.Text = "NEW USER";
            this.B_NewUser.UseVisualStyleBackColor = true;
            this.B_NewUser.Click += new EventHandler(this.B_NewUser_Click);
            // 
            // P_GetUsers
            // 
            this.P_GetUsers.Controls.Add(this.B_GetUsers);
            this.P_GetUsers.Dock = DockStyle.Left;
            this.P_GetUsers.Location = new Point(0, 0);
            this.P_GetUsers.Margin = new Padding(0);
            this.P_GetUsers.Name = "P_GetUsers";
            this.P_GetUsers.Size = new Size(100, 38);
            this.P_GetUsers.TabIndex = 3;
            // 
            // B_GetUsers
            // 
            this.B_GetUsers.Dock = DockStyle.Bottom;
            this.B_GetUsers.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.B_GetUsers.ForeColor = Color.Black;
            this.B_GetUsers.Location = new Point(0, 13);
            this.B_GetUsers.Margin = new Padding(0);
            this.B_GetUsers.Name = "B_GetUsers";
            this.B_GetUsers.Size = new Size(100, 25);
            this.B_GetUsers.TabIndex = 4;
            this.B_GetUsers.Text = "GET USERS";
            this.B_GetUsers.UseVisualStyleBackColor = false;
            this.B_GetUsers.Click += new EventHandler(this.B_GetUsers_Click);
            // 
            // UCProfileUser
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.P_Body);
            this.Controls.Add(this.P_Head);
            this.Name = "UCProfileUser";
            this.Size = new Size(1000, 550);
            this.TabIndexChanged += new EventHandler(this.UCUserProfile_TabIndexChanged);
            this.P_Body.ResumeLayout(false);
            this.GB_UserProfile.ResumeLayout(false);
            this.GB_UserProfile.PerformLayout();
            this.GB_Rights.ResumeLayout(false);
            this.GB_Rights.PerformLayout();
            this.P_Company.ResumeLayout(false);
            this.P_Company.PerformLayout();
            this.P_Role.ResumeLayout(false);
            this.P_Role.PerformLayout();
            this.P_Fulluser.ResumeLayout(false);
            this.P_Fulluser.PerformLayout();
            this.P_Pass.ResumeLayout(false);
            this.P_Pass.PerformLayout();
            this.P_User.ResumeLayout(false);
            this.P_User.PerformLayout();
            this.GB_UserList.ResumeLayout(false);
            this.P_Head.ResumeLayout(false);
            this.P_Head.PerformLayout();
            this.P_Menu.ResumeLayout(false);
            this.P_DeleteUser.ResumeLayout(false);
            this.P_NewUser.ResumeLayout(false);
            this.P_GetUsers.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Command specific class
        /// </summary>
        private class ReqMgr : Request
        {
            /// <summary>
            /// Back-reference to the owning control; as a nested class ReqMgr can reach its private
            /// fields, and parent.parent gives the main form.
            /// </summary>
            private UCProfileUser parent;
            public ReqMgr(UCProfileUser _parent,FMain _grandparent) : base(_grandparent)
            {
                parent = _parent;
            }

            /// <summary>
            /// Disables only the Get/New/Delete menu while a request is out; the user list and Save
            /// button stay active.
            /// </summary>
            public override void OnRequest()
            {
                parent.P_Menu.Enabled = false;
            }

            public override void OnSuccess()
            {
                parent.P_Menu.Enabled = true;
                // Every successful response replaces lastXml, including SETUSER and DELETEUSER
                // results, which discards any New User template.
                parent.lastXml = XmlIO.GetXmlDocumentFromString(parent.parent.tlsMgr.InContent);

                // RequestId tells which command the response answers, so one callback serves all
                // four commands.
                switch (RequestId)
                {
                    case Request.Command.GETUSERS:
                        parent.UpdateViewUsers();
                        break;
                    case Request.Command.GETUSER:
                        parent.UpdateViewUser();
                        break;
                    case Request.Command.SETUSER:
                        // After a save, the list is reloaded so a new or renamed user appears.
                        Begin(Request.Command.GETUSERS, "", "", "");
                        break;
                    case Request.Command.DELETEUSER:
                        // After a delete, the list is reloaded so the removed user disappears; the
                        // form keeps its values until another user is picked.
                        Begin(Request.Command.GETUSERS, "", "", "");
                        break;
                }
            }

            public override void OnTimeout()
            {
                // A timeout only re-enables the menu; no retry is made and lastXml keeps its
                // previous content.
                parent.P_Menu.Enabled = true;
            }

            public override void OnFailed()
            {
                parent.P_Menu.Enabled = true;
                // On failure the menu is re-enabled first, then the request is handed to Retry in
                // the base class.
                Retry();
            }
        }
    }
}
