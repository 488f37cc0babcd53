/*
 * Lists roles, shows one role's profile in text boxes and check boxes, and saves or deletes roles
 * through commands sent with the nested ReqMgr. A button click or list selection calls
 * reqMgr.Begin. On success ReqMgr parses the response into lastXml and calls UpdateViewRoles or
 * UpdateViewRole, or re-requests the role list after SETROLE and DELETEROLE. lastXml holds either
 * the last response or a template built locally for a new role. BuildXml copies it and overwrites
 * its fields from the controls. isNewRole decides whether the save target name comes from the
 * typed role name or from the list selection.
 */
namespace ObdeVik
{
    using System;
    using System.Collections.Generic;
    using System.Windows.Forms;
    using System.Xml;

    public partial class UCProfileRole : UserControl
    {
        public override string ToString()
        {
            return "";
        }

        /// <summary>
        /// Main form that supplies tlsMgr (response content, envelope and namespace),
        /// FullAccessRole and EnableButton.
        /// </summary>
        private FMain parent;


        /// <summary>
        /// InitializeComponent must run first, because the next calls touch the controls it
        /// creates. list holds the three text boxes that EnableButton checks to decide whether Save
        /// is enabled.
        /// </summary>
        public UCProfileRole( FMain _parent )
        {
            parent = _parent;
            InitializeComponent();
            ExtControl.DoubleBufferRecursive(this,true);
            ExtendedCommands( parent.FullAccessRole );
            reqMgr = new ReqMgr( this,_parent );
            list = new List<TextBox>();
            list.Add( TB_Rolename );
            list.Add( TB_Priority );
            list.Add( TB_Description );
        }

        /// <summary>
        /// Shows or hides the new and delete commands together; Update repaints the menu at once.
        /// </summary>
        public void ExtendedCommands( bool activate )
        {
            P_DeleteRole.Visible = activate;
            P_NewRole.Visible = activate;
            P_Menu.Update();
        }

        /// <summary>
        /// Clears every field, so values missing from a later response or template do not linger
        /// from the previous role.
        /// </summary>
        void InitViewRole()
        {
            TB_Rolename.Text = "";
            TB_Priority.Text = "";
            TB_Description.Text = "";
            CHB_RightConfig.Checked = false;
            CHB_RightStatus.Checked = false;
            CHB_RightSwitch.Checked = false;
            CHB_Exclusive1.Checked = false;
            CHB_Exclusive2.Checked = false;
            CHB_Exclusive3.Checked = false;
            CHB_SystemDefined.Checked = false;
        }

        /// <summary>
        /// Clearing the items also removes any selection, which the selection handler ignores
        /// because SelectedItem is then null.
        /// </summary>
        void UpdateViewRoles()
        {
            LB_Roles.Items.Clear();
            XmlNodeList rolelist = lastXml.DocumentElement.GetElementsByTagName( "reflection" );
            // Each "reflection" element contributes its id attribute. An element without id adds
            // nothing, and duplicate ids are added as they stand.
            foreach ( XmlNode role in rolelist )
            {
                foreach ( XmlAttribute attr in role.Attributes )
                {
                    if ( attr.Name == "id" )
                        LB_Roles.Items.Add( attr.Value );
                }
            }
        }

        /// <summary>
        /// Only the first rolemanagement and role-profile elements are read; the description comes
        /// from rolemanagement and the other fields from role-profile.
        /// </summary>
        void UpdateViewRole()
        {
            InitViewRole();
            XmlNodeList xnl = lastXml.DocumentElement.GetElementsByTagName( "rolemanagement" );
            if ( xnl.Count > 0 )
            {
                XmlIO.Update( TB_Description,XmlIO.ChildByName( xnl[ 0 ],"description" ) );
            }
            xnl = lastXml.DocumentElement.GetElementsByTagName( "role-profile" );
            if ( xnl.Count > 0 )
            {
                XmlIO.Update( TB_Rolename,XmlIO.ChildByName( xnl[ 0 ],"role-name" ) );
                XmlIO.Update( TB_Priority,XmlIO.ChildByName( xnl[ 0 ],"priority" ) );
                XmlIO.Update( CHB_SystemDefined,XmlIO.ChildByName( xnl[ 0 ],"system-defined" ) );
            }
            XmlNodeList user_rights = lastXml.DocumentElement.GetElementsByTagName( "user-right" );
            // Rights are matched by inner text, and any other right name is skipped. One right's
            // attributes feed two check boxes, whose designer Tags "granted" and "exclusive" match
            // the attribute names in the new-role template.
            foreach ( XmlNode user_right in user_rights )
            {
                if ( user_right.InnerText == "Relay_Switch_Allowed" )
                {
                    XmlIO.Update( CHB_RightSwitch,user_right.Attributes );
                    XmlIO.Update( CHB_Exclusive1,user_right.Attributes );
                }
                else
                if ( user_right.InnerText == "Relay_GetStatus_Allowed" )
                {
                    XmlIO.Update( CHB_RightStatus,user_right.Attributes );
                    XmlIO.Update( CHB_Exclusive2,user_right.Attributes );
                }
                else
                if ( user_right.InnerText == "Relay_SetConfig_Allowed" )
                {
                    XmlIO.Update( CHB_RightConfig,user_right.Attributes );
                    XmlIO.Update( CHB_Exclusive3,user_right.Attributes );
                }
            }
        }

        private void UCProfileRole_TabIndexChanged( object sender,EventArgs e )
        {
            // Ends the pending request, passing on the timeout state of parent.tlsMgr.
            reqMgr.End( parent.tlsMgr.IsTimeout );
        }

        /// <summary>
        /// No role is selected after a list refresh, so editing and delete stay disabled until
        /// LB_Roles_SelectedIndexChanged enables them.
        /// </summary>
        private void B_GetRoles_Click( object sender,EventArgs e )
        {
            InitViewRole();
            GB_RoleProfile.Enabled = false;
            B_DeleteRole.Enabled = false;
            reqMgr.Begin( Request.Command.GETROLES,"","","" );
        }

        /// <summary>
        /// The template is built locally and is not shown; the cleared fields are what BuildXml
        /// later writes into it. For example, typing "ops" as the role name sets both the id
        /// attribute and role-name to "ops" in place of "newrole".
        /// </summary>
        private void B_NewRole_Click( object sender,EventArgs e )
        {
            InitViewRole();
            GB_RoleProfile.Enabled = true;
            isNewRole = true;
            lastXml = XmlIO.CreateXmlDocument( parent.tlsMgr.GetEnvelopeIn(),parent.tlsMgr.Namespace );
            XmlNode rolemgr = XmlIO.AppendNodeWithAttr( lastXml.DocumentElement,"rolemanagement","",new Dictionary<string,string>
            { {
                "rev","1"
            },{
                "id","newrole"
            } },false );
            XmlIO.AppendNode( rolemgr,"description","generic LSG ROLE Profile",false );
            XmlNode profile = XmlIO.AppendNodeWithAttr( rolemgr,"role-profile","",new Dictionary<string,string>
            { {
                "rev","1"
            } },false );
            XmlIO.AppendNode( profile,"role-name","newrole",false );
            XmlIO.AppendNode( profile,"priority","",false );
            XmlIO.AppendNode( profile,"system-defined","false",false );
            // All three rights start with granted and exclusive set to "false", so BuildXml finds
            // an element to update for every rights check box.
            XmlNode rights = XmlIO.AppendNode( profile,"user-right-set","",false );
            XmlIO.AppendNodeWithAttr( rights,"user-right","Relay_Switch_Allowed",new Dictionary<string,string>
            { {
                "granted","false"
            },{
                "exclusive","false"
            } },true );
            XmlIO.AppendNodeWithAttr( rights,"user-right","Relay_GetStatus_Allowed",new Dictionary<string,string>
            { {
                "granted","false"
            },{
                "exclusive","false"
            } },true );
            XmlIO.AppendNodeWithAttr( rights,"user-right","Relay_SetConfig_Allowed",new Dictionary<string,string>
            { {
                "granted","false"
            },{
                "exclusive","false"
            } },true );
        }

        /// <summary>
        /// The selected id is sent as the target; on success ReqMgr asks for the role list again.
        /// </summary>
        private void B_DeleteRole_Click( object sender,EventArgs e )
        {
            if ( LB_Roles.SelectedItem != null )
                reqMgr.Begin( Request.Command.DELETEROLE,"",LB_Roles.SelectedItem.ToString(),"" );
        }

        private void B_Save_Click( object sender,EventArgs e )
        {
            // An existing role is identified only by the list selection, so without a selection
            // there is no target and nothing is sent.
            if ( !isNewRole && LB_Roles.SelectedItem == null )
                return;
            // For a new role the target name is the typed name, otherwise the selected list item.
            reqMgr.Begin( Request.Command.SETROLE,BuildXml(),isNewRole ? TB_Rolename.Text : LB_Roles.SelectedItem.ToString(),"" );
        }

        /// <summary>
        /// Selecting a role switches out of new-role mode, so a later Save targets the selected
        /// name rather than the typed one.
        /// </summary>
        private void LB_Roles_SelectedIndexChanged( object sender,EventArgs e )
        {
            if ( LB_Roles.SelectedItem != null )
            {
                isNewRole = false;
                GB_RoleProfile.Enabled = true;
                B_DeleteRole.Enabled = true;
                reqMgr.Begin( Request.Command.GETROLE,"",LB_Roles.SelectedItem.ToString(),"" );
            }
        }

        /// <summary>
        /// This also fires on code assignments such as those in InitViewRole, so Save's state
        /// follows every refill of the fields.
        /// </summary>
        private void TB_Rolename_TextChanged( object sender,EventArgs e )
        {
            parent.EnableButton( B_Save,list );
        }

        private void TB_Priority_TextChanged( object sender,EventArgs e )
        {
            parent.EnableButton( B_Save,list );
        }

        private void TB_Description_TextChanged( object sender,EventArgs e )
        {
            parent.EnableButton( B_Save,list );
        }

        /// <summary>
        /// Returns "" when nothing has been loaded or created yet.
        /// </summary>
        private string BuildXml()
        {
            if ( lastXml == null )
                return "";
            XmlDocument newXml = XmlIO.CreateXmlDocument( parent.tlsMgr.GetEnvelopeIn(),parent.tlsMgr.Namespace );
            // Copying into a fresh envelope leaves lastXml unchanged, so a failed save can be
            // retried from the same base.
            newXml.DocumentElement.InnerXml = lastXml.DocumentElement.InnerXml;
            XmlNodeList xnl = newXml.DocumentElement.GetElementsByTagName( "rolemanagement" );
            if ( xnl.Count > 0 )
            {
                // The rolemanagement id follows the typed role name, so renaming a role also
                // changes its id in the sent document.
                XmlIO.Update( xnl[ 0 ].Attributes,TB_Rolename,"id" );
                XmlIO.Update( XmlIO.ChildByName( xnl[ 0 ],"description" ),TB_Description );
            }
            xnl = newXml.DocumentElement.GetElementsByTagName( "role-profile" );
            if ( xnl.Count > 0 )
            {
                XmlIO.Update( XmlIO.ChildByName( xnl[ 0 ],"role-name" ),TB_Rolename );
                XmlIO.Update( XmlIO.ChildByName( xnl[ 0 ],"priority" ),TB_Priority );
                XmlIO.Update( XmlIO.ChildByName( xnl[ 0 ],"system-defined" ),CHB_SystemDefined );
                // The rights search covers the whole document but runs only when a role-profile
                // element exists.
                XmlNodeList user_rights = newXml.DocumentElement.GetElementsByTagName( "user-right" );
                foreach ( XmlNode user_right in user_rights )
                {
                    if ( user_right.InnerText == "Relay_Switch_Allowed" )
                    {
                        XmlIO.Update( user_right.Attributes,CHB_RightSwitch,"" );
                        XmlIO.Update( user_right.Attributes,CHB_Exclusive1,"" );
                    }
                    else
                    if ( user_right.InnerText == "Relay_GetStatus_Allowed" )
                    {
                        XmlIO.Update( user_right.Attributes,CHB_RightStatus,"" );
                        XmlIO.Update( user_right.Attributes,CHB_Exclusive2,"" );
                    }
                    else
                    if ( user_right.InnerText == "Relay_SetConfig_Allowed" )
                    {
                        XmlIO.Update( user_right.Attributes,CHB_RightConfig,"" );
                        XmlIO.Update( user_right.Attributes,CHB_Exclusive3,"" );
                    }
                }
            }
            // The serialized copy becomes the payload argument of SETROLE in B_Save_Click.
            return XmlIO.AsString( newXml );
        }
    }
}
