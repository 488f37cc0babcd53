namespace ObdeVik
{
    partial class UCLogGraph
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
            this.P_Range = new System.Windows.Forms.Panel();
            this.DTP_To = new System.Windows.Forms.DateTimePicker();
            this.CHB_To = new System.Windows.Forms.CheckBox();
            this.DTP_From = new System.Windows.Forms.DateTimePicker();
            this.CHB_From = new System.Windows.Forms.CheckBox();
            this.CB_Range = new System.Windows.Forms.ComboBox();
            this.L_Range = new System.Windows.Forms.Label();
            this.P_Domain = new System.Windows.Forms.Panel();
            this.CB_Domain = new System.Windows.Forms.ComboBox();
            this.L_Domain = new System.Windows.Forms.Label();
            this.P_Body = new System.Windows.Forms.Panel();
            this.P_Graph = new System.Windows.Forms.Panel();
            this.P_Head.SuspendLayout();
            this.P_Menu.SuspendLayout();
            this.P_Range.SuspendLayout();
            this.P_Domain.SuspendLayout();
            this.P_Body.SuspendLayout();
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
            this.L_Title.Size = new System.Drawing.Size(103, 20);
            this.L_Title.TabIndex = 1;
            this.L_Title.Text = "LOG GRAPH";
            // 
            // P_Menu
            // 
            this.P_Menu.BackColor = System.Drawing.Color.Transparent;
            this.P_Menu.Controls.Add(this.P_Range);
            this.P_Menu.Controls.Add(this.P_Domain);
            this.P_Menu.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.P_Menu.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.P_Menu.ForeColor = System.Drawing.Color.Black;
            this.P_Menu.Location = new System.Drawing.Point(2, 20);
            this.P_Menu.Margin = new System.Windows.Forms.Padding(0);
            this.P_Menu.Name = "P_Menu";
            this.P_Menu.Size = new System.Drawing.Size(996, 38);
            this.P_Menu.TabIndex = 2;
            // 
            // P_Domain
            // 
            this.P_Domain.Controls.Add(this.CB_Domain);
            this.P_Domain.Controls.Add(this.L_Domain);
            this.P_Domain.Dock = System.Windows.Forms.DockStyle.Left;
            this.P_Domain.Location = new System.Drawing.Point(0, 0);
            this.P_Domain.Margin = new System.Windows.Forms.Padding(0);
            this.P_Domain.Name = "P_Domain";
            this.P_Domain.Size = new System.Drawing.Size(170, 38);
            this.P_Domain.TabIndex = 3;
            // 
            // L_Domain
            // 
            this.L_Domain.ForeColor = System.Drawing.Color.White;
            this.L_Domain.Location = new System.Drawing.Point(0, 0);
            this.L_Domain.Margin = new System.Windows.Forms.Padding(0);
            this.L_Domain.Name = "L_Domain";
            this.L_Domain.Padding = new System.Windows.Forms.Padding(2, 0, 0, 0);
            this.L_Domain.Size = new System.Drawing.Size(160, 15);
            this.L_Domain.TabIndex = 4;
            this.L_Domain.Text = "DOMAIN:";
            // 
            // CB_Domain
            // 
            this.CB_Domain.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CB_Domain.FormattingEnabled = true;
            this.CB_Domain.Location = new System.Drawing.Point(0, 15);
            this.CB_Domain.Margin = new System.Windows.Forms.Padding(0);
            this.CB_Domain.Name = "CB_Domain";
            this.CB_Domain.Size = new System.Drawing.Size(160, 23);
            this.CB_Domain.TabIndex = 5;
            this.CB_Domain.SelectedIndexChanged += new System.EventHandler(this.CB_Domain_SelectedIndexChanged);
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
            this.P_Range.Location = new System.Drawing.Point(170, 0);
            this.P_Range.Margin = new System.Windows.Forms.Padding(0);
            this.P_Range.Name = "P_Range";
            this.P_Range.Size = new System.Drawing.Size(540, 38);
            this.P_Range.TabIndex = 6;
            // 
            // L_Range
            // 
            this.L_Range.ForeColor = System.Drawing.Color.White;
            this.L_Range.Location = new System.Drawing.Point(0, 0);
            this.L_Range.Margin = new System.Windows.Forms.Padding(0);
            this.L_Range.Name = "L_Range";
            this.L_Range.Padding = new System.Windows.Forms.Padding(2, 0, 0, 0);
            this.L_Range.Size = new System.Drawing.Size(110, 15);
            this.L_Range.TabIndex = 7;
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
            this.CB_Range.TabIndex = 8;
            this.CB_Range.SelectedIndexChanged += new System.EventHandler(this.CB_Range_SelectedIndexChanged);
            // 
            // CHB_From
            // 
            this.CHB_From.AutoSize = true;
            this.CHB_From.ForeColor = System.Drawing.Color.White;
            this.CHB_From.Location = new System.Drawing.Point(120, 17);
            this.CHB_From.Name = "CHB_From";
            this.CHB_From.Size = new System.Drawing.Size(57, 19);
            this.CHB_From.TabIndex = 9;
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
            this.DTP_From.TabIndex = 10;
            this.DTP_From.ValueChanged += new System.EventHandler(this.DTP_ValueChanged);
            // 
            // CHB_To
            // 
            this.CHB_To.AutoSize = true;
            this.CHB_To.ForeColor = System.Drawing.Color.White;
            this.CHB_To.Location = new System.Drawing.Point(320, 17);
            this.CHB_To.Name = "CHB_To";
            this.CHB_To.Size = new System.Drawing.Size(41, 19);
            this.CHB_To.TabIndex = 11;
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
            this.DTP_To.TabIndex = 12;
            this.DTP_To.ValueChanged += new System.EventHandler(this.DTP_ValueChanged);
            // 
            // P_Body
            // 
            this.P_Body.BackgroundImage = global::ObdeVik.Properties.Resources.BodyVerlauf;
            this.P_Body.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.P_Body.Controls.Add(this.P_Graph);
            this.P_Body.Dock = System.Windows.Forms.DockStyle.Fill;
            this.P_Body.Location = new System.Drawing.Point(0, 60);
            this.P_Body.Name = "P_Body";
            this.P_Body.Padding = new System.Windows.Forms.Padding(5);
            this.P_Body.Size = new System.Drawing.Size(1000, 430);
            this.P_Body.TabIndex = 20;
            // 
            // P_Graph
            // 
            this.P_Graph.BackColor = System.Drawing.Color.White;
            this.P_Graph.Dock = System.Windows.Forms.DockStyle.Fill;
            this.P_Graph.Location = new System.Drawing.Point(5, 5);
            this.P_Graph.Name = "P_Graph";
            this.P_Graph.Size = new System.Drawing.Size(990, 420);
            this.P_Graph.TabIndex = 21;
            this.P_Graph.Paint += new System.Windows.Forms.PaintEventHandler(this.P_Graph_Paint);
            this.P_Graph.Resize += new System.EventHandler(this.P_Graph_Resize);
            // 
            // UCLogGraph
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.P_Body);
            this.Controls.Add(this.P_Head);
            this.Name = "UCLogGraph";
            this.Size = new System.Drawing.Size(1000, 490);
            this.P_Head.ResumeLayout(false);
            this.P_Head.PerformLayout();
            this.P_Menu.ResumeLayout(false);
            this.P_Range.ResumeLayout(false);
            this.P_Range.PerformLayout();
            this.P_Domain.ResumeLayout(false);
            this.P_Body.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel P_Head;
        private System.Windows.Forms.Label L_Title;
        private System.Windows.Forms.Panel P_Menu;
        private System.Windows.Forms.Panel P_Domain;
        private System.Windows.Forms.Label L_Domain;
        public System.Windows.Forms.ComboBox CB_Domain;
        private System.Windows.Forms.Panel P_Range;
        private System.Windows.Forms.Label L_Range;
        private System.Windows.Forms.ComboBox CB_Range;
        private System.Windows.Forms.CheckBox CHB_From;
        private System.Windows.Forms.DateTimePicker DTP_From;
        private System.Windows.Forms.CheckBox CHB_To;
        private System.Windows.Forms.DateTimePicker DTP_To;
        private System.Windows.Forms.Panel P_Body;
        private System.Windows.Forms.Panel P_Graph;
    }
}
