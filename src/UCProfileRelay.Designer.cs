namespace ObdeVik
{
    partial class UCProfileRelay
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.P_Head = new System.Windows.Forms.Panel();
            this.L_Title = new System.Windows.Forms.Label();
            this.P_Menu = new System.Windows.Forms.Panel();
            this.P_Set = new System.Windows.Forms.Panel();
            this.B_Set = new System.Windows.Forms.Button();
            this.P_Get = new System.Windows.Forms.Panel();
            this.CB_Profile = new System.Windows.Forms.ComboBox();
            this.L_Profile = new System.Windows.Forms.Label();
            this.P_Body = new System.Windows.Forms.Panel();
            this.DGV = new System.Windows.Forms.DataGridView();
            this.colName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colValue = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.P_Head.SuspendLayout();
            this.P_Menu.SuspendLayout();
            this.P_Set.SuspendLayout();
            this.P_Get.SuspendLayout();
            this.P_Body.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DGV)).BeginInit();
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
            this.P_Head.Location = new System.Drawing.Point(0, 0);
            this.P_Head.Name = "P_Head";
            this.P_Head.Padding = new System.Windows.Forms.Padding(2);
            this.P_Head.Size = new System.Drawing.Size(1000, 60);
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
            this.L_Title.Size = new System.Drawing.Size(136, 20);
            this.L_Title.TabIndex = 1;
            this.L_Title.Text = "RELAY PROFILE";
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
            this.P_Menu.Margin = new System.Windows.Forms.Padding(0);
            this.P_Menu.Name = "P_Menu";
            this.P_Menu.Size = new System.Drawing.Size(996, 38);
            this.P_Menu.TabIndex = 2;
            // 
            // P_Set
            // 
            this.P_Set.Controls.Add(this.B_Set);
            this.P_Set.Dock = System.Windows.Forms.DockStyle.Left;
            this.P_Set.Location = new System.Drawing.Point(160, 0);
            this.P_Set.Margin = new System.Windows.Forms.Padding(0);
            this.P_Set.Name = "P_Set";
            this.P_Set.Size = new System.Drawing.Size(110, 38);
            this.P_Set.TabIndex = 5;
            // 
            // B_Set
            // 
            this.B_Set.Enabled = false;
            this.B_Set.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.B_Set.ForeColor = System.Drawing.Color.Black;
            this.B_Set.BackColor = System.Drawing.SystemColors.Control;
            this.B_Set.Location = new System.Drawing.Point(10, 14);
            this.B_Set.Margin = new System.Windows.Forms.Padding(0);
            this.B_Set.Name = "B_Set";
            this.B_Set.Size = new System.Drawing.Size(100, 25);
            this.B_Set.TabIndex = 6;
            this.B_Set.Text = "SET";
            this.B_Set.UseVisualStyleBackColor = true;
            this.B_Set.Click += new System.EventHandler(this.B_Set_Click);
            // 
            // P_Get
            // 
            this.P_Get.Controls.Add(this.CB_Profile);
            this.P_Get.Controls.Add(this.L_Profile);
            this.P_Get.Dock = System.Windows.Forms.DockStyle.Left;
            this.P_Get.Location = new System.Drawing.Point(0, 0);
            this.P_Get.Margin = new System.Windows.Forms.Padding(0);
            this.P_Get.Name = "P_Get";
            this.P_Get.Size = new System.Drawing.Size(160, 38);
            this.P_Get.TabIndex = 3;
            // 
            // CB_Profile
            // 
            this.CB_Profile.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CB_Profile.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CB_Profile.FormattingEnabled = true;
            this.CB_Profile.Location = new System.Drawing.Point(0, 15);
            this.CB_Profile.Margin = new System.Windows.Forms.Padding(0);
            this.CB_Profile.Name = "CB_Profile";
            this.CB_Profile.Size = new System.Drawing.Size(160, 23);
            this.CB_Profile.TabIndex = 4;
            this.CB_Profile.SelectedIndexChanged += new System.EventHandler(this.CB_Profile_SelectedIndexChanged);
            // 
            // L_Profile
            // 
            this.L_Profile.Dock = System.Windows.Forms.DockStyle.Top;
            this.L_Profile.ForeColor = System.Drawing.Color.White;
            this.L_Profile.Location = new System.Drawing.Point(0, 0);
            this.L_Profile.Margin = new System.Windows.Forms.Padding(0);
            this.L_Profile.Name = "L_Profile";
            this.L_Profile.Padding = new System.Windows.Forms.Padding(2, 0, 0, 0);
            this.L_Profile.Size = new System.Drawing.Size(160, 15);
            this.L_Profile.TabIndex = 3;
            this.L_Profile.Text = "PROFILE:";
            // 
            // P_Body
            // 
            this.P_Body.BackgroundImage = global::ObdeVik.Properties.Resources.BodyVerlauf;
            this.P_Body.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.P_Body.Controls.Add(this.DGV);
            this.P_Body.Dock = System.Windows.Forms.DockStyle.Fill;
            this.P_Body.Location = new System.Drawing.Point(0, 60);
            this.P_Body.Name = "P_Body";
            this.P_Body.Size = new System.Drawing.Size(1000, 430);
            this.P_Body.TabIndex = 10;
            // 
            // DGV
            // 
            this.DGV.AllowUserToAddRows = false;
            this.DGV.AllowUserToDeleteRows = false;
            this.DGV.AllowUserToResizeRows = false;
            this.DGV.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.DGV.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.DGV.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DGV.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colName,
            this.colValue});
            this.DGV.Location = new System.Drawing.Point(5, 5);
            this.DGV.Name = "DGV";
            this.DGV.RowHeadersVisible = false;
            this.DGV.Size = new System.Drawing.Size(500, 420);
            this.DGV.TabIndex = 11;
            // 
            // colName
            // 
            this.colName.HeaderText = "name";
            this.colName.Name = "colName";
            this.colName.ReadOnly = true;
            this.colName.Width = 200;
            // 
            // colValue
            // 
            this.colValue.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colValue.HeaderText = "value";
            this.colValue.Name = "colValue";
            // 
            // UCProfileRelay
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.P_Body);
            this.Controls.Add(this.P_Head);
            this.Name = "UCProfileRelay";
            this.Size = new System.Drawing.Size(1000, 490);
            this.TabIndexChanged += new System.EventHandler(this.UCProfileRelay_TabIndexChanged);
            this.P_Head.ResumeLayout(false);
            this.P_Head.PerformLayout();
            this.P_Menu.ResumeLayout(false);
            this.P_Set.ResumeLayout(false);
            this.P_Get.ResumeLayout(false);
            this.P_Body.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DGV)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel P_Head;
        private System.Windows.Forms.Label L_Title;
        private System.Windows.Forms.Panel P_Menu;
        private System.Windows.Forms.Panel P_Set;
        private System.Windows.Forms.Button B_Set;
        private System.Windows.Forms.Panel P_Get;
        private System.Windows.Forms.ComboBox CB_Profile;
        private System.Windows.Forms.Label L_Profile;
        private System.Windows.Forms.Panel P_Body;
        private System.Windows.Forms.DataGridView DGV;
        private System.Windows.Forms.DataGridViewTextBoxColumn colName;
        private System.Windows.Forms.DataGridViewTextBoxColumn colValue;
    }
}
