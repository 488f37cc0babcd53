namespace ObdeVik
{
    partial class UCLogTable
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.P_Head = new System.Windows.Forms.Panel();
            this.L_Title = new System.Windows.Forms.Label();
            this.P_Menu = new System.Windows.Forms.Panel();
            this.P_Range = new System.Windows.Forms.Panel();
            this.DTP_To = new System.Windows.Forms.DateTimePicker();
            this.CHB_To = new System.Windows.Forms.CheckBox();
            this.DTP_From = new System.Windows.Forms.DateTimePicker();
            this.CHB_From = new System.Windows.Forms.CheckBox();
            this.CB_Range = new System.Windows.Forms.ComboBox();
            this.L_Range = new System.Windows.Forms.Label();
            this.P_Id = new System.Windows.Forms.Panel();
            this.B_ReadFromId = new System.Windows.Forms.Button();
            this.TB_Id = new System.Windows.Forms.TextBox();
            this.L_Id = new System.Windows.Forms.Label();
            this.P_Count = new System.Windows.Forms.Panel();
            this.B_Read = new System.Windows.Forms.Button();
            this.TB_Count = new System.Windows.Forms.TextBox();
            this.L_Count = new System.Windows.Forms.Label();
            this.P_Body = new System.Windows.Forms.Panel();
            this.DGV = new System.Windows.Forms.DataGridView();
            this.colId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDomain = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colValue = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.P_Head.SuspendLayout();
            this.P_Menu.SuspendLayout();
            this.P_Range.SuspendLayout();
            this.P_Id.SuspendLayout();
            this.P_Count.SuspendLayout();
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
            this.L_Title.Size = new System.Drawing.Size(101, 20);
            this.L_Title.TabIndex = 1;
            this.L_Title.Text = "LOG TABLE";
            // 
            // P_Menu
            // 
            this.P_Menu.BackColor = System.Drawing.Color.Transparent;
            this.P_Menu.Controls.Add(this.P_Range);
            this.P_Menu.Controls.Add(this.P_Id);
            this.P_Menu.Controls.Add(this.P_Count);
            this.P_Menu.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.P_Menu.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.P_Menu.ForeColor = System.Drawing.Color.Black;
            this.P_Menu.Location = new System.Drawing.Point(2, 20);
            this.P_Menu.Margin = new System.Windows.Forms.Padding(0);
            this.P_Menu.Name = "P_Menu";
            this.P_Menu.Size = new System.Drawing.Size(996, 38);
            this.P_Menu.TabIndex = 2;
            // 
            // P_Count
            // 
            this.P_Count.Controls.Add(this.B_Read);
            this.P_Count.Controls.Add(this.TB_Count);
            this.P_Count.Controls.Add(this.L_Count);
            this.P_Count.Dock = System.Windows.Forms.DockStyle.Left;
            this.P_Count.Location = new System.Drawing.Point(0, 0);
            this.P_Count.Margin = new System.Windows.Forms.Padding(0);
            this.P_Count.Name = "P_Count";
            this.P_Count.Size = new System.Drawing.Size(190, 38);
            this.P_Count.TabIndex = 3;
            // 
            // L_Count
            // 
            this.L_Count.ForeColor = System.Drawing.Color.White;
            this.L_Count.Location = new System.Drawing.Point(0, 0);
            this.L_Count.Margin = new System.Windows.Forms.Padding(0);
            this.L_Count.Name = "L_Count";
            this.L_Count.Padding = new System.Windows.Forms.Padding(2, 0, 0, 0);
            this.L_Count.Size = new System.Drawing.Size(80, 15);
            this.L_Count.TabIndex = 4;
            this.L_Count.Text = "COUNT:";
            // 
            // TB_Count
            // 
            this.TB_Count.Location = new System.Drawing.Point(0, 15);
            this.TB_Count.MaxLength = 9;
            this.TB_Count.Name = "TB_Count";
            this.TB_Count.Size = new System.Drawing.Size(80, 23);
            this.TB_Count.TabIndex = 5;
            this.TB_Count.Tag = "integer";
            this.TB_Count.Text = "10";
            this.TB_Count.TextChanged += new System.EventHandler(this.TB_Count_TextChanged);
            // 
            // B_Read
            // 
            this.B_Read.BackColor = System.Drawing.SystemColors.Control;
            this.B_Read.Location = new System.Drawing.Point(80, 14);
            this.B_Read.Margin = new System.Windows.Forms.Padding(0);
            this.B_Read.Name = "B_Read";
            this.B_Read.Size = new System.Drawing.Size(100, 25);
            this.B_Read.TabIndex = 6;
            this.B_Read.Text = "READ";
            this.B_Read.UseVisualStyleBackColor = true;
            this.B_Read.Click += new System.EventHandler(this.B_Read_Click);
            // 
            // P_Id
            // 
            this.P_Id.Controls.Add(this.B_ReadFromId);
            this.P_Id.Controls.Add(this.TB_Id);
            this.P_Id.Controls.Add(this.L_Id);
            this.P_Id.Dock = System.Windows.Forms.DockStyle.Left;
            this.P_Id.Location = new System.Drawing.Point(190, 0);
            this.P_Id.Margin = new System.Windows.Forms.Padding(0);
            this.P_Id.Name = "P_Id";
            this.P_Id.Size = new System.Drawing.Size(220, 38);
            this.P_Id.TabIndex = 7;
            // 
            // L_Id
            // 
            this.L_Id.ForeColor = System.Drawing.Color.White;
            this.L_Id.Location = new System.Drawing.Point(0, 0);
            this.L_Id.Margin = new System.Windows.Forms.Padding(0);
            this.L_Id.Name = "L_Id";
            this.L_Id.Padding = new System.Windows.Forms.Padding(2, 0, 0, 0);
            this.L_Id.Size = new System.Drawing.Size(80, 15);
            this.L_Id.TabIndex = 8;
            this.L_Id.Text = "ID:";
            // 
            // TB_Id
            // 
            this.TB_Id.Location = new System.Drawing.Point(0, 15);
            this.TB_Id.MaxLength = 9;
            this.TB_Id.Name = "TB_Id";
            this.TB_Id.Size = new System.Drawing.Size(80, 23);
            this.TB_Id.TabIndex = 9;
            this.TB_Id.Tag = "integer";
            this.TB_Id.Text = "1";
            this.TB_Id.TextChanged += new System.EventHandler(this.TB_Id_TextChanged);
            // 
            // B_ReadFromId
            // 
            this.B_ReadFromId.BackColor = System.Drawing.SystemColors.Control;
            this.B_ReadFromId.Location = new System.Drawing.Point(80, 14);
            this.B_ReadFromId.Margin = new System.Windows.Forms.Padding(0);
            this.B_ReadFromId.Name = "B_ReadFromId";
            this.B_ReadFromId.Size = new System.Drawing.Size(130, 25);
            this.B_ReadFromId.TabIndex = 10;
            this.B_ReadFromId.Text = "READ FROM ID";
            this.B_ReadFromId.UseVisualStyleBackColor = true;
            this.B_ReadFromId.Click += new System.EventHandler(this.B_ReadFromId_Click);
            // 
            // P_Range
            // 
            this.P_Range.Controls.Add(this.DTP_To);
            this.P_Range.Controls.Add(this.CHB_To);
            this.P_Range.Controls.Add(this.DTP_From);
            this.P_Range.Controls.Add(this.CHB_From);
            this.P_Range.Controls.Add(this.CB_Range);
            this.P_Range.Controls.Add(this.L_Range);
            this.P_Range.Dock = System.Windows.Forms.DockStyle.Left;
            this.P_Range.Location = new System.Drawing.Point(410, 0);
            this.P_Range.Margin = new System.Windows.Forms.Padding(0);
            this.P_Range.Name = "P_Range";
            this.P_Range.Size = new System.Drawing.Size(540, 38);
            this.P_Range.TabIndex = 11;
            // 
            // L_Range
            // 
            this.L_Range.ForeColor = System.Drawing.Color.White;
            this.L_Range.Location = new System.Drawing.Point(0, 0);
            this.L_Range.Margin = new System.Windows.Forms.Padding(0);
            this.L_Range.Name = "L_Range";
            this.L_Range.Padding = new System.Windows.Forms.Padding(2, 0, 0, 0);
            this.L_Range.Size = new System.Drawing.Size(110, 15);
            this.L_Range.TabIndex = 12;
            this.L_Range.Text = "RANGE:";
            // 
            // CB_Range
            // 
            this.CB_Range.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CB_Range.FormattingEnabled = true;
            this.CB_Range.Items.AddRange(new object[] {
            "Today",
            "Yesterday",
            "Last 3 Days",
            "Last 5 Days",
            "Last 7 Days",
            "This Week",
            "Last Week",
            "This Month",
            "Last Month",
            "all"});
            this.CB_Range.Location = new System.Drawing.Point(0, 15);
            this.CB_Range.Margin = new System.Windows.Forms.Padding(0);
            this.CB_Range.Name = "CB_Range";
            this.CB_Range.Size = new System.Drawing.Size(110, 23);
            this.CB_Range.TabIndex = 13;
            this.CB_Range.SelectedIndexChanged += new System.EventHandler(this.CB_Range_SelectedIndexChanged);
            // 
            // CHB_From
            // 
            this.CHB_From.AutoSize = true;
            this.CHB_From.ForeColor = System.Drawing.Color.White;
            this.CHB_From.Location = new System.Drawing.Point(120, 17);
            this.CHB_From.Name = "CHB_From";
            this.CHB_From.Size = new System.Drawing.Size(57, 19);
            this.CHB_From.TabIndex = 14;
            this.CHB_From.Text = "FROM";
            this.CHB_From.UseVisualStyleBackColor = false;
            this.CHB_From.CheckedChanged += new System.EventHandler(this.CHB_From_CheckedChanged);
            // 
            // DTP_From
            // 
            this.DTP_From.CustomFormat = "yyyy-MM-dd HH:mm";
            this.DTP_From.Enabled = false;
            this.DTP_From.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.DTP_From.Location = new System.Drawing.Point(180, 15);
            this.DTP_From.Name = "DTP_From";
            this.DTP_From.Size = new System.Drawing.Size(130, 23);
            this.DTP_From.TabIndex = 15;
            this.DTP_From.ValueChanged += new System.EventHandler(this.DTP_ValueChanged);
            // 
            // CHB_To
            // 
            this.CHB_To.AutoSize = true;
            this.CHB_To.ForeColor = System.Drawing.Color.White;
            this.CHB_To.Location = new System.Drawing.Point(320, 17);
            this.CHB_To.Name = "CHB_To";
            this.CHB_To.Size = new System.Drawing.Size(41, 19);
            this.CHB_To.TabIndex = 16;
            this.CHB_To.Text = "TO";
            this.CHB_To.UseVisualStyleBackColor = false;
            this.CHB_To.CheckedChanged += new System.EventHandler(this.CHB_To_CheckedChanged);
            // 
            // DTP_To
            // 
            this.DTP_To.CustomFormat = "yyyy-MM-dd HH:mm";
            this.DTP_To.Enabled = false;
            this.DTP_To.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.DTP_To.Location = new System.Drawing.Point(365, 15);
            this.DTP_To.Name = "DTP_To";
            this.DTP_To.Size = new System.Drawing.Size(130, 23);
            this.DTP_To.TabIndex = 17;
            this.DTP_To.ValueChanged += new System.EventHandler(this.DTP_ValueChanged);
            // 
            // P_Body
            // 
            this.P_Body.BackgroundImage = global::ObdeVik.Properties.Resources.BodyVerlauf;
            this.P_Body.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.P_Body.Controls.Add(this.DGV);
            this.P_Body.Dock = System.Windows.Forms.DockStyle.Fill;
            this.P_Body.Location = new System.Drawing.Point(0, 60);
            this.P_Body.Name = "P_Body";
            this.P_Body.Padding = new System.Windows.Forms.Padding(5);
            this.P_Body.Size = new System.Drawing.Size(1000, 430);
            this.P_Body.TabIndex = 20;
            // 
            // DGV
            // 
            this.DGV.AllowUserToAddRows = false;
            this.DGV.AllowUserToDeleteRows = false;
            this.DGV.AllowUserToResizeRows = false;
            this.DGV.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.DGV.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DGV.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colId,
            this.colTime,
            this.colDomain,
            this.colName,
            this.colValue});
            this.DGV.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DGV.Location = new System.Drawing.Point(5, 5);
            this.DGV.Name = "DGV";
            this.DGV.ReadOnly = true;
            this.DGV.RowHeadersVisible = false;
            this.DGV.Size = new System.Drawing.Size(990, 420);
            this.DGV.TabIndex = 21;
            // 
            // colId
            // 
            this.colId.HeaderText = "id";
            this.colId.Name = "colId";
            this.colId.ReadOnly = true;
            this.colId.Width = 80;
            // 
            // colTime
            // 
            dataGridViewCellStyle1.Format = "yyyy-MM-dd HH:mm:ss";
            this.colTime.DefaultCellStyle = dataGridViewCellStyle1;
            this.colTime.HeaderText = "time";
            this.colTime.Name = "colTime";
            this.colTime.ReadOnly = true;
            this.colTime.Width = 150;
            // 
            // colDomain
            // 
            this.colDomain.HeaderText = "domain";
            this.colDomain.Name = "colDomain";
            this.colDomain.ReadOnly = true;
            this.colDomain.Width = 150;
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
            this.colValue.ReadOnly = true;
            // 
            // UCLogTable
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.P_Body);
            this.Controls.Add(this.P_Head);
            this.Name = "UCLogTable";
            this.Size = new System.Drawing.Size(1000, 490);
            this.TabIndexChanged += new System.EventHandler(this.UCLogTable_TabIndexChanged);
            this.P_Head.ResumeLayout(false);
            this.P_Head.PerformLayout();
            this.P_Menu.ResumeLayout(false);
            this.P_Range.ResumeLayout(false);
            this.P_Range.PerformLayout();
            this.P_Id.ResumeLayout(false);
            this.P_Id.PerformLayout();
            this.P_Count.ResumeLayout(false);
            this.P_Count.PerformLayout();
            this.P_Body.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DGV)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel P_Head;
        private System.Windows.Forms.Label L_Title;
        private System.Windows.Forms.Panel P_Menu;
        private System.Windows.Forms.Panel P_Count;
        private System.Windows.Forms.Label L_Count;
        private System.Windows.Forms.TextBox TB_Count;
        private System.Windows.Forms.Button B_Read;
        private System.Windows.Forms.Panel P_Id;
        private System.Windows.Forms.Label L_Id;
        private System.Windows.Forms.TextBox TB_Id;
        private System.Windows.Forms.Button B_ReadFromId;
        private System.Windows.Forms.Panel P_Range;
        private System.Windows.Forms.Label L_Range;
        private System.Windows.Forms.ComboBox CB_Range;
        private System.Windows.Forms.CheckBox CHB_From;
        private System.Windows.Forms.DateTimePicker DTP_From;
        private System.Windows.Forms.CheckBox CHB_To;
        private System.Windows.Forms.DateTimePicker DTP_To;
        private System.Windows.Forms.Panel P_Body;
        private System.Windows.Forms.DataGridView DGV;
        private System.Windows.Forms.DataGridViewTextBoxColumn colId;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDomain;
        private System.Windows.Forms.DataGridViewTextBoxColumn colName;
        private System.Windows.Forms.DataGridViewTextBoxColumn colValue;
    }
}
