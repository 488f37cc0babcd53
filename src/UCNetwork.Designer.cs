namespace ObdeVik {
    public partial class UCNet {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.P_Body = new System.Windows.Forms.Panel();
            this.TLP = new System.Windows.Forms.TableLayoutPanel();
            this.L_Description = new System.Windows.Forms.Label();
            this.L_Mode = new System.Windows.Forms.Label();
            this.L_Ip4 = new System.Windows.Forms.Label();
            this.L_Netmask = new System.Windows.Forms.Label();
            this.L_Gateway = new System.Windows.Forms.Label();
            this.L_DNSserver1 = new System.Windows.Forms.Label();
            this.L_DNSserver2 = new System.Windows.Forms.Label();
            this.TB_Description = new System.Windows.Forms.TextBox();
            this.TB_Server2 = new System.Windows.Forms.TextBox();
            this.TB_Server1 = new System.Windows.Forms.TextBox();
            this.TB_Gateway = new System.Windows.Forms.TextBox();
            this.TB_Netmask = new System.Windows.Forms.TextBox();
            this.TB_Ip4 = new System.Windows.Forms.TextBox();
            this.CB_Mode = new System.Windows.Forms.ComboBox();
            this.L_Title = new System.Windows.Forms.Label();
            this.P_Menu = new System.Windows.Forms.Panel();
            this.P_Set = new System.Windows.Forms.Panel();
            this.B_Set = new System.Windows.Forms.Button();
            this.P_Get = new System.Windows.Forms.Panel();
            this.CB_Profile = new System.Windows.Forms.ComboBox();
            this.L_Profile = new System.Windows.Forms.Label();
            this.P_Head = new System.Windows.Forms.Panel();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.P_Body.SuspendLayout();
            this.TLP.SuspendLayout();
            this.P_Menu.SuspendLayout();
            this.P_Set.SuspendLayout();
            this.P_Get.SuspendLayout();
            this.P_Head.SuspendLayout();
            this.SuspendLayout();
            // 
            // P_Body
            // 
            this.P_Body.BackgroundImage = global::ObdeVik.Properties.Resources.BodyVerlauf;
            this.P_Body.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.P_Body.Controls.Add(this.TLP);
            this.P_Body.Dock = System.Windows.Forms.DockStyle.Fill;
            this.P_Body.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.P_Body.Location = new System.Drawing.Point(0, 60);
            this.P_Body.Name = "P_Body";
            this.P_Body.Size = new System.Drawing.Size(1264, 596);
            this.P_Body.TabIndex = 17;
            // 
            // TLP
            // 
            this.TLP.BackColor = System.Drawing.Color.Transparent;
            this.TLP.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            this.TLP.ColumnCount = 2;
            this.TLP.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.TLP.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 60F));
            this.TLP.Controls.Add(this.L_Description, 0, 0);
            this.TLP.Controls.Add(this.L_Mode, 0, 1);
            this.TLP.Controls.Add(this.L_Ip4, 0, 2);
            this.TLP.Controls.Add(this.L_Netmask, 0, 3);
            this.TLP.Controls.Add(this.L_Gateway, 0, 4);
            this.TLP.Controls.Add(this.L_DNSserver1, 0, 5);
            this.TLP.Controls.Add(this.L_DNSserver2, 0, 6);
            this.TLP.Controls.Add(this.TB_Description, 1, 0);
            this.TLP.Controls.Add(this.TB_Server2, 1, 6);
            this.TLP.Controls.Add(this.TB_Server1, 1, 5);
            this.TLP.Controls.Add(this.TB_Gateway, 1, 4);
            this.TLP.Controls.Add(this.TB_Netmask, 1, 3);
            this.TLP.Controls.Add(this.TB_Ip4, 1, 2);
            this.TLP.Controls.Add(this.CB_Mode, 1, 1);
            this.TLP.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TLP.ForeColor = System.Drawing.Color.Black;
            this.TLP.Location = new System.Drawing.Point(5, 5);
            this.TLP.Name = "TLP";
            this.TLP.RowCount = 7;
            this.TLP.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.TLP.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.TLP.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.TLP.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.TLP.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.TLP.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.TLP.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.TLP.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.TLP.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.TLP.Size = new System.Drawing.Size(315, 224);
            this.TLP.TabIndex = 25;
            // 
            // L_Description
            // 
            this.L_Description.AutoSize = true;
            this.L_Description.Location = new System.Drawing.Point(4, 1);
            this.L_Description.Name = "L_Description";
            this.L_Description.Padding = new System.Windows.Forms.Padding(0, 6, 0, 0);
            this.L_Description.Size = new System.Drawing.Size(83, 21);
            this.L_Description.TabIndex = 13;
            this.L_Description.Text = "DESCRIPTION:";
            this.toolTip1.SetToolTip(this.L_Description, "Description of network profile");
            // 
            // L_Mode
            // 
            this.L_Mode.AutoSize = true;
            this.L_Mode.Location = new System.Drawing.Point(4, 32);
            this.L_Mode.Name = "L_Mode";
            this.L_Mode.Padding = new System.Windows.Forms.Padding(0, 6, 0, 0);
            this.L_Mode.Size = new System.Drawing.Size(44, 21);
            this.L_Mode.TabIndex = 1;
            this.L_Mode.Text = "MODE:";
            this.toolTip1.SetToolTip(this.L_Mode, "Network connection mode (fixed ip, gprs, ...)");
            // 
            // L_Ip4
            // 
            this.L_Ip4.AutoSize = true;
            this.L_Ip4.Location = new System.Drawing.Point(4, 63);
            this.L_Ip4.Name = "L_Ip4";
            this.L_Ip4.Padding = new System.Windows.Forms.Padding(0, 6, 0, 0);
            this.L_Ip4.Size = new System.Drawing.Size(26, 21);
            this.L_Ip4.TabIndex = 16;
            this.L_Ip4.Text = "IP4:";
            this.toolTip1.SetToolTip(this.L_Ip4, "IPv4 address for fixed IP connection");
            // 
            // L_Netmask
            // 
            this.L_Netmask.AutoSize = true;
            this.L_Netmask.Location = new System.Drawing.Point(4, 94);
            this.L_Netmask.Name = "L_Netmask";
            this.L_Netmask.Padding = new System.Windows.Forms.Padding(0, 6, 0, 0);
            this.L_Netmask.Size = new System.Drawing.Size(64, 21);
            this.L_Netmask.TabIndex = 19;
            this.L_Netmask.Text = "NETMASK:";
            this.toolTip1.SetToolTip(this.L_Netmask, "IPv4 netmask for fixed IP connection");
            // 
            // L_Gateway
            // 
            this.L_Gateway.AutoSize = true;
            this.L_Gateway.Location = new System.Drawing.Point(4, 125);
            this.L_Gateway.Name = "L_Gateway";
            this.L_Gateway.Padding = new System.Windows.Forms.Padding(0, 6, 0, 0);
            this.L_Gateway.Size = new System.Drawing.Size(65, 21);
            this.L_Gateway.TabIndex = 20;
            this.L_Gateway.Text = "GATEWAY:";
            this.toolTip1.SetToolTip(this.L_Gateway, "IPv4 gateway for fixed IP connection");
            // 
            // L_DNSserver1
            // 
            this.L_DNSserver1.AutoSize = true;
            this.L_DNSserver1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.L_DNSserver1.Location = new System.Drawing.Point(4, 156);
            this.L_DNSserver1.Name = "L_DNSserver1";
            this.L_DNSserver1.Padding = new System.Windows.Forms.Padding(0, 6, 0, 0);
            this.L_DNSserver1.Size = new System.Drawing.Size(81, 21);
            this.L_DNSserver1.TabIndex = 13;
            this.L_DNSserver1.Text = "DNSSERVER 1:";
            this.toolTip1.SetToolTip(this.L_DNSserver1, "IPv4 address for ping server");
            // 
            // L_DNSserver2
            // 
            this.L_DNSserver2.AutoSize = true;
            this.L_DNSserver2.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.L_DNSserver2.Location = new System.Drawing.Point(4, 187);
            this.L_DNSserver2.Name = "L_DNSserver2";
            this.L_DNSserver2.Padding = new System.Windows.Forms.Padding(0, 6, 0, 0);
            this.L_DNSserver2.Size = new System.Drawing.Size(81, 21);
            this.L_DNSserver2.TabIndex = 6;
            this.L_DNSserver2.Text = "DNSSERVER 2:";
            this.toolTip1.SetToolTip(this.L_DNSserver2, "IPv4 address for ping server");
            // 
            // TB_Description
            // 
            this.TB_Description.AccessibleDescription = "";
            this.TB_Description.Location = new System.Drawing.Point(129, 4);
            this.TB_Description.MaxLength = 255;
            this.TB_Description.Name = "TB_Description";
            this.TB_Description.Size = new System.Drawing.Size(182, 23);
            this.TB_Description.TabIndex = 3;
            this.TB_Description.Tag = "description";
            this.TB_Description.TextChanged += new System.EventHandler(this.TB_Description_TextChanged);
            // 
            // TB_Server2
            // 
            this.TB_Server2.AccessibleDescription = "ip";
            this.TB_Server2.Location = new System.Drawing.Point(129, 190);
            this.TB_Server2.MaxLength = 15;
            this.TB_Server2.Name = "TB_Server2";
            this.TB_Server2.Size = new System.Drawing.Size(182, 23);
            this.TB_Server2.TabIndex = 16;
            this.TB_Server2.Tag = "dnsserver2";
            this.TB_Server2.TextChanged += new System.EventHandler(this.TB_Server2_TextChanged);
            // 
            // TB_Server1
            // 
            this.TB_Server1.AccessibleDescription = "ip";
            this.TB_Server1.Location = new System.Drawing.Point(129, 159);
            this.TB_Server1.MaxLength = 15;
            this.TB_Server1.Name = "TB_Server1";
            this.TB_Server1.Size = new System.Drawing.Size(182, 23);
            this.TB_Server1.TabIndex = 15;
            this.TB_Server1.Tag = "dnsserver";
            this.TB_Server1.TextChanged += new System.EventHandler(this.TB_Server1_TextChanged);
            // 
            // TB_Gateway
            // 
            this.TB_Gateway.AccessibleDescription = "ip";
            this.TB_Gateway.Location = new System.Drawing.Point(129, 128);
            this.TB_Gateway.MaxLength = 15;
            this.TB_Gateway.Name = "TB_Gateway";
            this.TB_Gateway.Size = new System.Drawing.Size(182, 23);
            this.TB_Gateway.TabIndex = 13;
            this.TB_Gateway.Tag = "gateway";
            this.TB_Gateway.TextChanged += new System.EventHandler(this.TB_Gateway_TextChanged);
            // 
            // TB_Netmask
            // 
            this.TB_Netmask.AccessibleDescription = "ip";
            this.TB_Netmask.Location = new System.Drawing.Point(129, 97);
            this.TB_Netmask.MaxLength = 15;
            this.TB_Netmask.Name = "TB_Netmask";
            this.TB_Netmask.Size = new System.Drawing.Size(182, 23);
            this.TB_Netmask.TabIndex = 12;
            this.TB_Netmask.Tag = "netmask";
            this.TB_Netmask.TextChanged += new System.EventHandler(this.TB_Netmask_TextChanged);
            // 
            // TB_Ip4
            // 
            this.TB_Ip4.AccessibleDescription = "ip";
            this.TB_Ip4.Location = new System.Drawing.Point(129, 66);
            this.TB_Ip4.MaxLength = 15;
            this.TB_Ip4.Name = "TB_Ip4";
            this.TB_Ip4.Size = new System.Drawing.Size(182, 23);
            this.TB_Ip4.TabIndex = 11;
            this.TB_Ip4.Tag = "ip4";
            this.TB_Ip4.TextChanged += new System.EventHandler(this.TB_Ip4_TextChanged);
            // 
            // CB_Mode
            // 
            this.CB_Mode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CB_Mode.FormattingEnabled = true;
            this.CB_Mode.Items.AddRange(new object[] {
            "BONJOUR",
            "FIXEDIP"});
            this.CB_Mode.Location = new System.Drawing.Point(129, 35);
            this.CB_Mode.Name = "CB_Mode";
            this.CB_Mode.Size = new System.Drawing.Size(182, 23);
            this.CB_Mode.TabIndex = 5;
            this.CB_Mode.Tag = "mode";
            this.CB_Mode.SelectedIndexChanged += new System.EventHandler(this.CB_Mode_SelectedIndexChanged);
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
            this.L_Title.Size = new System.Drawing.Size(93, 20);
            this.L_Title.TabIndex = 10;
            this.L_Title.Text = "NETWORK";
            // 
            // P_Menu
            // 
            this.P_Menu.BackColor = System.Drawing.Color.Transparent;
            this.P_Menu.Controls.Add(this.P_Set);
            this.P_Menu.Controls.Add(this.P_Get);
            this.P_Menu.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.P_Menu.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.P_Menu.ForeColor = System.Drawing.Color.Black;
            this.P_Menu.Location = new System.Drawing.Point(2, 20);
            this.P_Menu.Name = "P_Menu";
            this.P_Menu.Size = new System.Drawing.Size(1260, 38);
            this.P_Menu.TabIndex = 11;
            // 
            // P_Set
            // 
            this.P_Set.Controls.Add(this.B_Set);
            this.P_Set.Dock = System.Windows.Forms.DockStyle.Left;
            this.P_Set.Location = new System.Drawing.Point(100, 0);
            this.P_Set.Name = "P_Set";
            this.P_Set.Padding = new System.Windows.Forms.Padding(0, 15, 0, 0);
            this.P_Set.Size = new System.Drawing.Size(100, 38);
            this.P_Set.TabIndex = 5;
            // 
            // B_Set
            // 
            this.B_Set.Enabled = false;
            this.B_Set.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.B_Set.ForeColor = System.Drawing.Color.Black;
            this.B_Set.Location = new System.Drawing.Point(0, 14);
            this.B_Set.Name = "B_Set";
            this.B_Set.Size = new System.Drawing.Size(100, 25);
            this.B_Set.TabIndex = 6;
            this.B_Set.Text = "SET";
            this.B_Set.UseVisualStyleBackColor = true;
            this.B_Set.Click += new System.EventHandler(this.B_SetProfile_Click);
            // 
            // P_Get
            // 
            this.P_Get.Controls.Add(this.CB_Profile);
            this.P_Get.Controls.Add(this.L_Profile);
            this.P_Get.Dock = System.Windows.Forms.DockStyle.Left;
            this.P_Get.Location = new System.Drawing.Point(0, 0);
            this.P_Get.Margin = new System.Windows.Forms.Padding(0);
            this.P_Get.Name = "P_Get";
            this.P_Get.Size = new System.Drawing.Size(100, 38);
            this.P_Get.TabIndex = 7;
            // 
            // CB_Profile
            // 
            this.CB_Profile.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CB_Profile.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CB_Profile.FormattingEnabled = true;
            this.CB_Profile.Items.AddRange(new object[] {
            "HAN-CLS"});
            this.CB_Profile.Location = new System.Drawing.Point(0, 15);
            this.CB_Profile.Margin = new System.Windows.Forms.Padding(0);
            this.CB_Profile.Name = "CB_Profile";
            this.CB_Profile.Size = new System.Drawing.Size(100, 23);
            this.CB_Profile.TabIndex = 8;
            this.CB_Profile.SelectedIndexChanged += new System.EventHandler(this.CB_Profile_SelectedIndexChanged_1);
            // 
            // L_Profile
            // 
            this.L_Profile.Dock = System.Windows.Forms.DockStyle.Top;
            this.L_Profile.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.L_Profile.ForeColor = System.Drawing.Color.White;
            this.L_Profile.Location = new System.Drawing.Point(0, 0);
            this.L_Profile.Margin = new System.Windows.Forms.Padding(0);
            this.L_Profile.Name = "L_Profile";
            this.L_Profile.Padding = new System.Windows.Forms.Padding(2, 0, 0, 0);
            this.L_Profile.Size = new System.Drawing.Size(100, 15);
            this.L_Profile.TabIndex = 7;
            this.L_Profile.Text = "INTERFACE:";
            // 
            // P_Head
            // 
            this.P_Head.BackColor = System.Drawing.Color.Black;
            this.P_Head.BackgroundImage = global::ObdeVik.Properties.Resources.MenuVerlauf;
            this.P_Head.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.P_Head.Controls.Add(this.L_Title);
            this.P_Head.Controls.Add(this.P_Menu);
            this.P_Head.Dock = System.Windows.Forms.DockStyle.Top;
            this.P_Head.Location = new System.Drawing.Point(0, 0);
            this.P_Head.Name = "P_Head";
            this.P_Head.Padding = new System.Windows.Forms.Padding(2);
            this.P_Head.Size = new System.Drawing.Size(1264, 60);
            this.P_Head.TabIndex = 9;
            // 
            // UCNet
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.P_Body);
            this.Controls.Add(this.P_Head);
            this.Name = "UCNet";
            this.Size = new System.Drawing.Size(1264, 656);
            this.TabIndexChanged += new System.EventHandler(this.UCNetwork_TabIndexChanged);
            this.P_Body.ResumeLayout(false);
            this.TLP.ResumeLayout(false);
            this.TLP.PerformLayout();
            this.P_Menu.ResumeLayout(false);
            this.P_Set.ResumeLayout(false);
            this.P_Get.ResumeLayout(false);
            this.P_Head.ResumeLayout(false);
            this.P_Head.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.TextBox TB_Description;
        private System.Windows.Forms.Label L_Description;
        private System.Windows.Forms.TableLayoutPanel TLP;
        private System.Windows.Forms.Label L_Mode;
        private System.Windows.Forms.ComboBox CB_Mode;
        private System.Windows.Forms.Label L_Ip4;
        private System.Windows.Forms.Label L_Netmask;
        private System.Windows.Forms.Label L_Gateway;
        private System.Windows.Forms.Label L_DNSserver2;
        private System.Windows.Forms.Label L_DNSserver1;
        private System.Windows.Forms.Panel P_Body;
        private System.Windows.Forms.TextBox TB_Ip4;
        private System.Windows.Forms.TextBox TB_Netmask;
        private System.Windows.Forms.TextBox TB_Gateway;
        private System.Windows.Forms.TextBox TB_Server2;
        private System.Windows.Forms.TextBox TB_Server1;
        private System.Windows.Forms.Label L_Title;
        private System.Windows.Forms.Panel P_Menu;
        private System.Windows.Forms.Panel P_Set;
        private System.Windows.Forms.Button B_Set;
        private System.Windows.Forms.Panel P_Head;
        private System.Windows.Forms.Panel P_Get;
        private System.Windows.Forms.ComboBox CB_Profile;
        private System.Windows.Forms.Label L_Profile;
        private System.Windows.Forms.ToolTip toolTip1;
    }
}
