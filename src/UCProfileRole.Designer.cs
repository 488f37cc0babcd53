namespace ObdeVik
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Windows.Forms;
    using System.Xml;
    using ObdeVik.Properties;

    public partial class UCProfileRole : UserControl
    {
        /// <summary>
        /// Holds either the last device reply or the new-role template. BuildXml reads it on save.
        /// </summary>
        XmlDocument lastXml;
        /// <summary>
        /// Decides which name B_Save sends: the typed one or the selected list item.
        /// </summary>
        bool isNewRole;
        List<TextBox> list;
        ReqMgr reqMgr;
        /// <summary>
        /// Routes request outcomes to this control. The menu stays disabled while a request is
        /// outstanding and is re-enabled on success, timeout or failure.
        /// </summary>
        class ReqMgr : Request
        {
            readonly UCProfileRole parent;
            public ReqMgr( UCProfileRole _parent,FMain _grandparent )
                : base( _grandparent )
            {
                parent = _parent;
            }
            public override void OnRequest()
            {
                parent.P_Menu.Enabled = false;
            }
            public override void OnSuccess()
            {
                parent.P_Menu.Enabled = true;
                // Replaced before the switch, so every view update below reads this reply.
                parent.lastXml = XmlIO.GetXmlDocumentFromString( parent.parent.tlsMgr.InContent );
                switch ( RequestId )
                {
                    case Command.GETROLES:
                    {
                        parent.UpdateViewRoles();
                        break;
                    }
                    case Command.GETROLE:
                    {
                        parent.UpdateViewRole();
                        break;
                    }
                    case Command.SETROLE:
                    {
                        // Saving or deleting refetches the list. That clears the selection and
                        // overwrites lastXml again.
                        Begin( Command.GETROLES,"","","" );
                        break;
                    }
                    case Command.DELETEROLE:
                    {
                        Begin( Command.GETROLES,"","","" );
                        break;
                    }
                }
            }

            public override void OnTimeout()
            {
                // A timeout only re-enables the menu. Unlike a failure, it does not retry.
                parent.P_Menu.Enabled = true;
            }

            public override void OnFailed()
            {
                parent.P_Menu.Enabled = true;
                Retry();
            }
        }


        #region WinForms Designers


        /// <summary>  
        /// Clean up any resources being used.  
        /// </summary>  
        /// <param name="disposing">true if managed resources  
        /// should be disposed; otherwise, false.</param>  
        protected override void Dispose( bool disposing )
        {
            if ( disposing && components != null )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        /// <summary>  
        /// Required method for Designer support - do not modify  
        /// the contents of this method with the code editor.  
        /// </summary>  
        private void InitializeComponent()
        {
            this.P_Head = new System.Windows.Forms.Panel();
            this.L_Title = new System.Windows.Forms.Label();
            this.P_Menu = new System.Windows.Forms.Panel();
            this.P_DeleteRole = new System.Windows.Forms.Panel();
            this.B_DeleteRole = new System.Windows.Forms.Button();
            this.P_NewRole = new System.Windows.Forms.Panel();
            this.B_NewRole = new System.Windows.Forms.Button();
            this.P_GetRoles = new System.Windows.Forms.Panel();
            this.B_GetRoles = new System.Windows.Forms.Button();
            this.P_Body = new System.Windows.Forms.Panel();
            this.GB_RoleProfile = new System.Windows.Forms.GroupBox();
            this.B_Save = new System.Windows.Forms.Button();
            this.GB_Rights = new System.Windows.Forms.GroupBox();
            this.CHB_Exclusive3 = new System.Windows.Forms.CheckBox();
            this.CHB_Exclusive2 = new System.Windows.Forms.CheckBox();
            this.CHB_Exclusive1 = new System.Windows.Forms.CheckBox();
            this.CHB_RightConfig = new System.Windows.Forms.CheckBox();
            this.CHB_RightStatus = new System.Windows.Forms.CheckBox();
            this.CHB_RightSwitch = new System.Windows.Forms.CheckBox();
            this.CHB_SystemDefined = new System.Windows.Forms.CheckBox();
            this.P_Description = new System.Windows.Forms.Panel();
            this.TB_Description = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.P_Priority = new System.Windows.Forms.Panel();
            this.TB_Priority = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.P_Rolename = new System.Windows.Forms.Panel();
            this.TB_Rolename = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.GB_RoleList = new System.Windows.Forms.GroupBox();
            this.LB_Roles = new System.Windows.Forms.ListBox();
            this.P_Head.SuspendLayout();
            this.P_Menu.SuspendLayout();
            this.P_DeleteRole.SuspendLayout();
            this.P_NewRole.SuspendLayout();
            this.P_GetRoles.SuspendLayout();
            this.P_Body.SuspendLayout();
            this.GB_RoleProfile.SuspendLayout();
            this.GB_Rights.SuspendLayout();
            this.P_Description.SuspendLayout();
            this.P_Priority.SuspendLayout();
            this.P_Rolename.SuspendLayout();
            this.GB_RoleList.SuspendLayout();
            this.SuspendLayout();
            // 
            // P_Head
            // 
            this.P_Head.BackColor = System.Drawing.Color.Black;
            this.P_Head.BackgroundImage = global::ObdeVik.Properties.Resources.MenuVerlauf;
            this.P_Head.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.P_Head.Controls.Add(this.L_Title);
            this.P_Head.Controls.Add(this.P_Menu);
            this.P_Head.Dock = System.Windows.Forms.DockStyle.Top;
            this.P_Head.Location = new System.Drawing.Point(0,0);
            this.P_Head.Name = "P_Head";
            this.P_Head.Padding = new System.Windows.Forms.Padding(2);
            this.P_Head.Size = new System.Drawing.Size(1000,60);
            this.P_Head.TabIndex = 0;
            // 
            // L_Title
            // 
            this.L_Title.AutoSize = true;
            this.L_Title.BackColor = System.Drawing.Color.Transparent;
            this.L_Title.Dock = System.Windows.Forms.DockStyle.Left;
            this.L_Title.Font = new System.Drawing.Font("MS Reference Sans Serif",12F,System.Drawing.FontStyle.Regular,System.Drawing.GraphicsUnit.Point,((byte)(0)));
            this.L_Title.ForeColor = System.Drawing.Color.AliceBlue;
            this.L_Title.Location = new System.Drawing.Point(2,2);
            this.L_Title.Name = "L_Title";
            this.L_Title.Size = new System.Drawing.Size(127,20);
            this.L_Title.TabIndex = 1;
            this.L_Title.Text = "ROLE PROFILE";
            // 
            // P_Menu
            // 
            this.P_Menu.BackColor = System.Drawing.Color.Transparent;
            this.P_Menu.Controls.Add(this.P_DeleteRole);
            this.P_Menu.Controls.Add(this.P_NewRole);
            this.P_Menu.Controls.Add(this.P_GetRoles);
            this.P_Menu.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.P_Menu.Font = new System.Drawing.Font("Segoe UI",9F,System.Drawing.FontStyle.Regular,System.Drawing.GraphicsUnit.Point,((byte)(0)));
            this.P_Menu.ForeColor = System.Drawing.Color.Black;
            this.P_Menu.Location = new System.Drawing.Point(2,20);
            this.P_Menu.Margin = new System.Windows.Forms.Padding(0);
            this.P_Menu.Name = "P_Menu";
            this.P_Menu.Size = new System.Drawing.Size(996,38);
            this.P_Menu.TabIndex = 2;
            // 
            // P_DeleteRole
            // 
            this.P_DeleteRole.Controls.Add(this.B_DeleteRole);
            this.P_DeleteRole.Dock = System.Windows.Forms.DockStyle.Left;
            this.P_DeleteRole.Location = new System.Drawing.Point(200,0);
            this.P_DeleteRole.Name = "P_DeleteRole";
            this.P_DeleteRole.Size = new System.Drawing.Size(100,38);
            this.P_DeleteRole.TabIndex = 7;
            this.P_DeleteRole.Visible = false;
            // 
            // B_DeleteRole
            // 
            this.B_DeleteRole.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.B_DeleteRole.Enabled = false;
            this.B_DeleteRole.Font = new System.Drawing.Font("Segoe UI",9F,System.Drawing.FontStyle.Regular,System.Drawing.GraphicsUnit.Point,((byte)(0)));
            this.B_DeleteRole.ForeColor = System.Drawing.Color.Black;
            this.B_DeleteRole.Location = new System.Drawing.Point(0,13);
            this.B_DeleteRole.Name = "B_DeleteRole";
            this.B_DeleteRole.Size = new System.Drawing.Size(100,25);
            this.B_DeleteRole.TabIndex = 8;
            this.B_DeleteRole.Text = "DELETE ROLE";
            this.B_DeleteRole.UseVisualStyleBackColor = true;
            this.B_DeleteRole.Click += new System.EventHandler(this.B_DeleteRole_Click);
            // 
            // P_NewRole
            // 
            this.P_NewRole.Controls.Add(this.B_NewRole);
            this.P_NewRole.Dock = System.Windows.Forms.DockStyle.Left;
            this.P_NewRole.Location = new System.Drawing.Point(100,0);
            this.P_NewRole.Name = "P_NewRole";
            this.P_NewRole.Size = new System.Drawing.Size(100,38);
            this.P_NewRole.TabIndex = 5;
            this.P_NewRole.Visible = false;
            // 
            // B_NewRole
            // 
            this.B_NewRole.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.B_NewRole.Font = new System.Drawing.Font("Segoe UI",9F,System.Drawing.FontStyle.Regular,System.Drawing.GraphicsUnit.Point,((byte)(0)));
            this.B_NewRole.ForeColor = System.Drawing.Color.Black;
            this.B_NewRole.Location = new System.Drawing.Point(0,13);
            this.B_NewRole.Name = "B_NewRole";
            this.B_NewRole.Size = new System.Drawing.Size(100,25);
            this.B_NewRole.TabIndex = 6;
            this.B_NewRole.Text = "NEW ROLE";
            this.B_NewRole.UseVisualStyleBackColor = true;
            this.B_NewRole.Click += new System.EventHandler(this.B_NewRole_Click);
            // 
            // P_GetRoles
            // 
            this.P_GetRoles.Controls.Add(this.B_GetRoles);
            this.P_GetRoles.Dock = System.Windows.Forms.DockStyle.Left;
            this.P_GetRoles.Location = new System.Drawing.Point(0,0);
            this.P_GetRoles.Margin = new System.Windows.Forms.Padding(0);
            this.P_GetRoles.Name = "P_GetRoles";
            this.P_GetRoles.Size = new System.Drawing.Size(100,38);
            this.P_GetRoles.TabIndex = 3;
            // 
            // B_GetRoles
            // 
            this.B_GetRoles.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.B_GetRoles.Font = new System.Drawing.Font("Segoe UI",9F,System.Drawing.FontStyle.Regular,System.Drawing.GraphicsUnit.Point,((byte)(0)));
            this.B_GetRoles.ForeColor = System.Drawing.Color.Black;
            this.B_GetRoles.Location = new System.Drawing.Point(0,13);
            this.B_GetRoles.Margin = new System.Windows.Forms.Padding(0);
            this.B_GetRoles.Name = "B_GetRoles";
            this.B_GetRoles.Size = new System.Drawing.Size(100,25);
            this.B_GetRoles.TabIndex = 4;
            this.B_GetRoles.Text = "GET ROLES";
            this.B_GetRoles.UseVisualStyleBackColor = false;
            this.B_GetRoles.Click += new System.EventHandler(this.B_GetRoles_Click);
            // 
            // P_Body
            // 
            this.P_Body.BackgroundImage = global::ObdeVik.Properties.Resources.BodyVerlauf;
            this.P_Body.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.P_Body.Controls.Add(this.GB_RoleProfile);
            this.P_Body.Controls.Add(this.GB_RoleList);
            this.P_Body.Dock = System.Windows.Forms.DockStyle.Fill;
            this.P_Body.Font = new System.Drawing.Font("Segoe UI",9.75F,System.Drawing.FontStyle.Regular,System.Drawing.GraphicsUnit.Point,((byte)(0)));
            this.P_Body.Location = new System.Drawing.Point(0,60);
            this.P_Body.Name = "P_Body";
            this.P_Body.Size = new System.Drawing.Size(1000,490);
            this.P_Body.TabIndex = 9;
            // 
            // GB_RoleProfile
            // 
            this.GB_RoleProfile.BackColor = System.Drawing.Color.Transparent;
            this.GB_RoleProfile.Controls.Add(this.B_Save);
            this.GB_RoleProfile.Controls.Add(this.GB_Rights);
            this.GB_RoleProfile.Controls.Add(this.CHB_SystemDefined);
            this.GB_RoleProfile.Controls.Add(this.P_Description);
            this.GB_RoleProfile.Controls.Add(this.P_Priority);
            this.GB_RoleProfile.Controls.Add(this.P_Rolename);
            this.GB_RoleProfile.Enabled = false;
            this.GB_RoleProfile.Font = new System.Drawing.Font("Segoe UI",9.75F,System.Drawing.FontStyle.Regular,System.Drawing.GraphicsUnit.Point,((byte)(0)));
            this.GB_RoleProfile.Location = new System.Drawing.Point(210,3);
            this.GB_RoleProfile.Name = "GB_RoleProfile";
            this.GB_RoleProfile.Size = new System.Drawing.Size(288,285);
            this.GB_RoleProfile.TabIndex = 12;
            this.GB_RoleProfile.TabStop = false;
            this.GB_RoleProfile.Text = "ROLE-PROFILE";
            // 
            // B_Save
            // 
            this.B_Save.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.B_Save.Location = new System.Drawing.Point(207,250);
            this.B_Save.Name = "B_Save";
            this.B_Save.Size = new System.Drawing.Size(75,30);
            this.B_Save.TabIndex = 30;
            this.B_Save.Text = "SAVE";
            this.B_Save.UseVisualStyleBackColor = false;
            this.B_Save.Click += new System.EventHandler(this.B_Save_Click);
            // 
            // GB_Rights
            // 
            this.GB_Rights.Controls.Add(this.CHB_Exclusive3);
            this.GB_Rights.Controls.Add(this.CHB_Exclusive2);
            this.GB_Rights.Controls.Add(this.CHB_Exclusive1);
            this.GB_Rights.Controls.Add(this.CHB_RightConfig);
            this.GB_Rights.Controls.Add(this.CHB_RightStatus);
            this.GB_Rights.Controls.Add(this.CHB_RightSwitch);
            this.GB_Rights.Location = new System.Drawing.Point(6,136);
            this.GB_Rights.Name = "GB_Rights";
            this.GB_Rights.Size = new System.Drawing.Size(276,110);
            this.GB_Rights.TabIndex = 23;
            this.GB_Rights.TabStop = false;
            this.GB_Rights.Text = "RIGHTS";
            // 
            // CHB_Exclusive3
            // 
            this.CHB_Exclusive3.AutoSize = true;
            this.CHB_Exclusive3.Location = new System.Drawing.Point(140,75);
            this.CHB_Exclusive3.Name = "CHB_Exclusive3";
            this.CHB_Exclusive3.Size = new System.Drawing.Size(78,21);
            this.CHB_Exclusive3.TabIndex = 29;
            this.CHB_Exclusive3.Tag = "exclusive";
            this.CHB_Exclusive3.Text = "exclusive";
            this.CHB_Exclusive3.UseVisualStyleBackColor = true;
            // 
            // CHB_Exclusive2
            // 
            this.CHB_Exclusive2.AutoSize = true;
            this.CHB_Exclusive2.Location = new System.Drawing.Point(140,50);
            this.CHB_Exclusive2.Name = "CHB_Exclusive2";
            this.CHB_Exclusive2.Size = new System.Drawing.Size(78,21);
            this.CHB_Exclusive2.TabIndex = 28;
            this.CHB_Exclusive2.Tag = "exclusive";
            this.CHB_Exclusive2.Text = "exclusive";
            this.CHB_Exclusive2.UseVisualStyleBackColor = true;
            // 
            // CHB_Exclusive1
            // 
            this.CHB_Exclusive1.AutoSize = true;
            this.CHB_Exclusive1.Location = new System.Drawing.Point(140,25);
            this.CHB_Exclusive1.Name = "CHB_Exclusive1";
            this.CHB_Exclusive1.Size = new System.Drawing.Size(78,21);
            this.CHB_Exclusive1.TabIndex = 27;
            this.CHB_Exclusive1.Tag = "exclusive";
            this.CHB_Exclusive1.Text = "exclusive";
            this.CHB_Exclusive1.UseVisualStyleBackColor = true;
            // 
            // CHB_RightConfig
            // 
            this.CHB_RightConfig.AutoSize = true;
            this.CHB_RightConfig.Location = new System.Drawing.Point(10,75);
            this.CHB_RightConfig.Name = "CHB_RightConfig";
            this.CHB_RightConfig.Size = new System.Drawing.Size(101,21);
            this.CHB_RightConfig.TabIndex = 26;
            this.CHB_RightConfig.Tag = "granted";
            this.CHB_RightConfig.Text = "config relays";
            this.CHB_RightConfig.UseVisualStyleBackColor = true;
            // 
            // CHB_RightStatus
            // 
            this.CHB_RightStatus.AutoSize = true;
            this.CHB_RightStatus.Location = new System.Drawing.Point(10,50);
            this.CHB_RightStatus.Name = "CHB_RightStatus";
            this.CHB_RightStatus.Size = new System.Drawing.Size(116,21);
            this.CHB_RightStatus.TabIndex = 25;
            this.CHB_RightStatus.Tag = "granted";
            this.CHB_RightStatus.Text = "get relay status";
            this.CHB_RightStatus.UseVisualStyleBackColor = true;
            // 
            // CHB_RightSwitch
            // 
            this.CHB_RightSwitch.AutoSize = true;
            this.CHB_RightSwitch.Location = new System.Drawing.Point(10,25);
            this.CHB_RightSwitch.Name = "CHB_RightSwitch";
            this.CHB_RightSwitch.Size = new System.Drawing.Size(94,21);
            this.CHB_RightSwitch.TabIndex = 24;
            this.CHB_RightSwitch.Tag = "granted";
            this.CHB_RightSwitch.Text = "switch relay";
            this.CHB_RightSwitch.UseVisualStyleBackColor = true;
            // 
            // CHB_SystemDefined
            // 
            this.CHB_SystemDefined.AutoSize = true;
            this.CHB_SystemDefined.Enabled = false;
            this.CHB_SystemDefined.Location = new System.Drawing.Point(6,115);
            this.CHB_SystemDefined.Name = "CHB_SystemDefined";
            this.CHB_SystemDefined.Size = new System.Drawing.Size(116,21);
            this.CHB_SystemDefined.TabIndex = 22;
            this.CHB_SystemDefined.Tag = "system-defined";
            this.CHB_SystemDefined.Text = "system-defined";
            this.CHB_SystemDefined.UseVisualStyleBackColor = true;
            // 
            // P_Description
            // 
            this.P_Description.Controls.Add(this.TB_Description);
            this.P_Description.Controls.Add(this.label3);
            this.P_Description.Dock = System.Windows.Forms.DockStyle.Top;
            this.P_Description.Location = new System.Drawing.Point(3,81);
            this.P_Description.Name = "P_Description";
            this.P_Description.Size = new System.Drawing.Size(282,30);
            this.P_Description.TabIndex = 19;
            // 
            // TB_Description
            // 
            this.TB_Description.AccessibleDescription = "";
            this.TB_Description.Dock = System.Windows.Forms.DockStyle.Left;
            this.TB_Description.Location = new System.Drawing.Point(110,0);
            this.TB_Description.MaxLength = 255;
            this.TB_Description.Name = "TB_Description";
            this.TB_Description.Size = new System.Drawing.Size(160,25);
            this.TB_Description.TabIndex = 21;
            this.TB_Description.Tag = "description";
            this.TB_Description.TextChanged += new System.EventHandler(this.TB_Description_TextChanged);
            // 
            // label3
            // 
            this.label3.Dock = System.Windows.Forms.DockStyle.Left;
            this.label3.Location = new System.Drawing.Point(0,0);
            this.label3.Name = "label3";
            this.label3.Padding = new System.Windows.Forms.Padding(3,5,0,0);
            this.label3.Size = new System.Drawing.Size(110,30);
            this.label3.TabIndex = 20;
            this.label3.Text = "description";
            // 
            // P_Priority
            // 
            this.P_Priority.Controls.Add(this.TB_Priority);
            this.P_Priority.Controls.Add(this.label1);
            this.P_Priority.Dock = System.Windows.Forms.DockStyle.Top;
            this.P_Priority.Location = new System.Drawing.Point(3,51);
            this.P_Priority.Name = "P_Priority";
            this.P_Priority.Size = new System.Drawing.Size(282,30);
            this.P_Priority.TabIndex = 16;
            // 
            // TB_Priority
            // 
            this.TB_Priority.AccessibleDescription = "password";
            this.TB_Priority.Dock = System.Windows.Forms.DockStyle.Left;
            this.TB_Priority.Location = new System.Drawing.Point(110,0);
            this.TB_Priority.MaxLength = 255;
            this.TB_Priority.Name = "TB_Priority";
            this.TB_Priority.Size = new System.Drawing.Size(160,25);
            this.TB_Priority.TabIndex = 18;
            this.TB_Priority.Tag = "priority";
            this.TB_Priority.TextChanged += new System.EventHandler(this.TB_Priority_TextChanged);
            // 
            // label1
            // 
            this.label1.Dock = System.Windows.Forms.DockStyle.Left;
            this.label1.Location = new System.Drawing.Point(0,0);
            this.label1.Name = "label1";
            this.label1.Padding = new System.Windows.Forms.Padding(3,5,0,0);
            this.label1.Size = new System.Drawing.Size(110,30);
            this.label1.TabIndex = 17;
            this.label1.Text = "priority";
            // 
            // P_Rolename
            // 
            this.P_Rolename.Controls.Add(this.TB_Rolename);
            this.P_Rolename.Controls.Add(this.label2);
            this.P_Rolename.Dock = System.Windows.Forms.DockStyle.Top;
            this.P_Rolename.Location = new System.Drawing.Point(3,21);
            this.P_Rolename.Name = "P_Rolename";
            this.P_Rolename.Size = new System.Drawing.Size(282,30);
            this.P_Rolename.TabIndex = 13;
            // 
            // TB_Rolename
            // 
            this.TB_Rolename.AccessibleDescription = "user";
            this.TB_Rolename.Dock = System.Windows.Forms.DockStyle.Left;
            this.TB_Rolename.Location = new System.Drawing.Point(110,0);
            this.TB_Rolename.MaxLength = 255;
            this.TB_Rolename.Name = "TB_Rolename";
            this.TB_Rolename.Size = new System.Drawing.Size(160,25);
            this.TB_Rolename.TabIndex = 15;
            this.TB_Rolename.Tag = "role-name";
            this.TB_Rolename.TextChanged += new System.EventHandler(this.TB_Rolename_TextChanged);
            // 
            // label2
            // 
            this.label2.Dock = System.Windows.Forms.DockStyle.Left;
            this.label2.Location = new System.Drawing.Point(0,0);
            this.label2.Name = "label2";
            this.label2.Padding = new System.Windows.Forms.Padding(3,5,0,0);
            this.label2.Size = new System.Drawing.Size(110,30);
            this.label2.TabIndex = 14;
            this.label2.Text = "role-name";
            // 
            // GB_RoleList
            // 
            this.GB_RoleList.BackColor = System.Drawing.Color.Transparent;
            this.GB_RoleList.Controls.Add(this.LB_Roles);
            this.GB_RoleList.Location = new System.Drawing.Point(6,3);
            this.GB_RoleList.Name = "GB_RoleList";
            this.GB_RoleList.Size = new System.Drawing.Size(200,285);
            this.GB_RoleList.TabIndex = 10;
            this.GB_RoleList.TabStop = false;
            this.GB_RoleList.Text = "ROLE-LIST";
            // 
            // LB_Roles
            // 
            this.LB_Roles.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LB_Roles.Font = new System.Drawing.Font("Segoe UI",9.75F,System.Drawing.FontStyle.Regular,System.Drawing.GraphicsUnit.Point,((byte)(0)));
            this.LB_Roles.FormattingEnabled = true;
            this.LB_Roles.ItemHeight = 17;
            this.LB_Roles.Location = new System.Drawing.Point(3,21);
            this.LB_Roles.Name = "LB_Roles";
            this.LB_Roles.Size = new System.Drawing.Size(194,261);
            this.LB_Roles.TabIndex = 11;
            this.LB_Roles.SelectedIndexChanged += new System.EventHandler(this.LB_Roles_SelectedIndexChanged);
            // 
            // UCProfileRole
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F,13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.P_Body);
            this.Controls.Add(this.P_Head);
            this.Name = "UCProfileRole";
            this.Size = new System.Drawing.Size(1000,550);
            this.TabIndexChanged += new System.EventHandler(this.UCProfileRole_TabIndexChanged);
            this.P_Head.ResumeLayout(false);
            this.P_Head.PerformLayout();
            this.P_Menu.ResumeLayout(false);
            this.P_DeleteRole.ResumeLayout(false);
            this.P_NewRole.ResumeLayout(false);
            this.P_GetRoles.ResumeLayout(false);
            this.P_Body.ResumeLayout(false);
            this.GB_RoleProfile.ResumeLayout(false);
            this.GB_RoleProfile.PerformLayout();
            this.GB_Rights.ResumeLayout(false);
            this.GB_Rights.PerformLayout();
            this.P_Description.ResumeLayout(false);
            this.P_Description.PerformLayout();
            this.P_Priority.ResumeLayout(false);
            this.P_Priority.PerformLayout();
            this.P_Rolename.ResumeLayout(false);
            this.P_Rolename.PerformLayout();
            this.GB_RoleList.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private Panel P_Head;
        private Label L_Title;
        private Panel P_Menu;
        private Panel P_DeleteRole;
        private Button B_DeleteRole;
        private Panel P_NewRole;
        private Button B_NewRole;
        private Panel P_GetRoles;
        private Button B_GetRoles;
        private Panel P_Body;
        private GroupBox GB_RoleList;
        private ListBox LB_Roles;
        private GroupBox GB_RoleProfile;
        private Panel P_Description;
        private TextBox TB_Description;
        private Label label3;
        private Panel P_Priority;
        private TextBox TB_Priority;
        private Label label1;
        private Panel P_Rolename;
        private TextBox TB_Rolename;
        private Label label2;
        private GroupBox GB_Rights;
        private CheckBox CHB_Exclusive3;
        private CheckBox CHB_Exclusive2;
        private CheckBox CHB_Exclusive1;
        private CheckBox CHB_RightConfig;
        private CheckBox CHB_RightStatus;
        private CheckBox CHB_RightSwitch;
        private CheckBox CHB_SystemDefined;
        private Button B_Save;
        private IContainer components = null;

        #endregion
    }
}
