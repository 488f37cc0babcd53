namespace ObdeVik
{
    partial class FImport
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.P_Body = new System.Windows.Forms.Panel();
            this.P_Import = new System.Windows.Forms.Panel();
            this.CHB_ShowGraph = new System.Windows.Forms.CheckBox();
            this.B_Import = new System.Windows.Forms.Button();
            this.P_File = new System.Windows.Forms.Panel();
            this.TB_File = new System.Windows.Forms.TextBox();
            this.B_Choose = new System.Windows.Forms.Button();
            this.L_File = new System.Windows.Forms.Label();
            this.P_OK = new System.Windows.Forms.Panel();
            this.B_OK = new System.Windows.Forms.Button();
            this.P_Body.SuspendLayout();
            this.P_Import.SuspendLayout();
            this.P_File.SuspendLayout();
            this.P_OK.SuspendLayout();
            this.SuspendLayout();
            // 
            // P_Body
            // 
            this.P_Body.BackgroundImage = global::ObdeVik.Properties.Resources.BodyVerlauf;
            this.P_Body.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.P_Body.Controls.Add(this.P_Import);
            this.P_Body.Controls.Add(this.P_File);
            this.P_Body.Controls.Add(this.P_OK);
            this.P_Body.Dock = System.Windows.Forms.DockStyle.Fill;
            this.P_Body.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.P_Body.Location = new System.Drawing.Point(0, 0);
            this.P_Body.Name = "P_Body";
            this.P_Body.Padding = new System.Windows.Forms.Padding(10);
            this.P_Body.Size = new System.Drawing.Size(464, 122);
            this.P_Body.TabIndex = 0;
            // 
            // P_File
            // 
            this.P_File.BackColor = System.Drawing.Color.Transparent;
            this.P_File.Controls.Add(this.TB_File);
            this.P_File.Controls.Add(this.B_Choose);
            this.P_File.Controls.Add(this.L_File);
            this.P_File.Dock = System.Windows.Forms.DockStyle.Top;
            this.P_File.Location = new System.Drawing.Point(10, 10);
            this.P_File.Name = "P_File";
            this.P_File.Size = new System.Drawing.Size(444, 28);
            this.P_File.TabIndex = 1;
            // 
            // L_File
            // 
            this.L_File.Dock = System.Windows.Forms.DockStyle.Left;
            this.L_File.Location = new System.Drawing.Point(0, 0);
            this.L_File.Name = "L_File";
            this.L_File.Padding = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.L_File.Size = new System.Drawing.Size(50, 28);
            this.L_File.TabIndex = 2;
            this.L_File.Text = "FILE:";
            // 
            // TB_File
            // 
            this.TB_File.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TB_File.Location = new System.Drawing.Point(50, 0);
            this.TB_File.Name = "TB_File";
            this.TB_File.Size = new System.Drawing.Size(354, 25);
            this.TB_File.TabIndex = 3;
            // 
            // B_Choose
            // 
            this.B_Choose.Dock = System.Windows.Forms.DockStyle.Right;
            this.B_Choose.Location = new System.Drawing.Point(404, 0);
            this.B_Choose.Name = "B_Choose";
            this.B_Choose.Size = new System.Drawing.Size(40, 28);
            this.B_Choose.TabIndex = 4;
            this.B_Choose.Text = "...";
            this.B_Choose.UseVisualStyleBackColor = true;
            this.B_Choose.Click += new System.EventHandler(this.B_Choose_Click);
            // 
            // P_Import
            // 
            this.P_Import.BackColor = System.Drawing.Color.Transparent;
            this.P_Import.Controls.Add(this.CHB_ShowGraph);
            this.P_Import.Controls.Add(this.B_Import);
            this.P_Import.Dock = System.Windows.Forms.DockStyle.Top;
            this.P_Import.Location = new System.Drawing.Point(10, 38);
            this.P_Import.Name = "P_Import";
            this.P_Import.Padding = new System.Windows.Forms.Padding(0, 6, 0, 0);
            this.P_Import.Size = new System.Drawing.Size(444, 36);
            this.P_Import.TabIndex = 5;
            // 
            // B_Import
            // 
            this.B_Import.Dock = System.Windows.Forms.DockStyle.Left;
            this.B_Import.Location = new System.Drawing.Point(0, 6);
            this.B_Import.Name = "B_Import";
            this.B_Import.Size = new System.Drawing.Size(100, 30);
            this.B_Import.TabIndex = 6;
            this.B_Import.Text = "IMPORT";
            this.B_Import.UseVisualStyleBackColor = true;
            this.B_Import.Click += new System.EventHandler(this.B_Import_Click);
            // 
            // CHB_ShowGraph
            // 
            this.CHB_ShowGraph.Checked = true;
            this.CHB_ShowGraph.CheckState = System.Windows.Forms.CheckState.Checked;
            this.CHB_ShowGraph.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CHB_ShowGraph.Location = new System.Drawing.Point(100, 6);
            this.CHB_ShowGraph.Name = "CHB_ShowGraph";
            this.CHB_ShowGraph.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.CHB_ShowGraph.Size = new System.Drawing.Size(344, 30);
            this.CHB_ShowGraph.TabIndex = 7;
            this.CHB_ShowGraph.Text = "show graph after import";
            this.CHB_ShowGraph.UseVisualStyleBackColor = true;
            // 
            // P_OK
            // 
            this.P_OK.BackColor = System.Drawing.Color.Transparent;
            this.P_OK.Controls.Add(this.B_OK);
            this.P_OK.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.P_OK.Location = new System.Drawing.Point(10, 82);
            this.P_OK.Name = "P_OK";
            this.P_OK.Size = new System.Drawing.Size(444, 30);
            this.P_OK.TabIndex = 8;
            // 
            // B_OK
            // 
            this.B_OK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.B_OK.Dock = System.Windows.Forms.DockStyle.Right;
            this.B_OK.Location = new System.Drawing.Point(357, 0);
            this.B_OK.Name = "B_OK";
            this.B_OK.Size = new System.Drawing.Size(87, 30);
            this.B_OK.TabIndex = 9;
            this.B_OK.Text = "&OK";
            this.B_OK.UseVisualStyleBackColor = true;
            this.B_OK.Click += new System.EventHandler(this.B_OK_Click);
            // 
            // FImport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(464, 122);
            this.Controls.Add(this.P_Body);
            this.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FImport";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "IMPORT LOG";
            this.P_Body.ResumeLayout(false);
            this.P_Import.ResumeLayout(false);
            this.P_File.ResumeLayout(false);
            this.P_File.PerformLayout();
            this.P_OK.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel P_Body;
        private System.Windows.Forms.Panel P_File;
        private System.Windows.Forms.Label L_File;
        private System.Windows.Forms.TextBox TB_File;
        private System.Windows.Forms.Button B_Choose;
        private System.Windows.Forms.Panel P_Import;
        private System.Windows.Forms.Button B_Import;
        private System.Windows.Forms.CheckBox CHB_ShowGraph;
        private System.Windows.Forms.Panel P_OK;
        private System.Windows.Forms.Button B_OK;
    }
}
