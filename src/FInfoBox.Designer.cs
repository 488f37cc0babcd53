namespace ObdeVik
{
    partial class FInfoBox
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
            this.L_Name = new System.Windows.Forms.Label();
            this.P_OK = new System.Windows.Forms.Panel();
            this.B_OK = new System.Windows.Forms.Button();
            this.P_Body.SuspendLayout();
            this.P_OK.SuspendLayout();
            this.SuspendLayout();
            // 
            // P_Body
            // 
            this.P_Body.BackgroundImage = global::ObdeVik.Properties.Resources.BodyVerlauf;
            this.P_Body.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.P_Body.Controls.Add(this.L_Name);
            this.P_Body.Controls.Add(this.P_OK);
            this.P_Body.Dock = System.Windows.Forms.DockStyle.Fill;
            this.P_Body.Location = new System.Drawing.Point(0, 0);
            this.P_Body.Name = "P_Body";
            this.P_Body.Padding = new System.Windows.Forms.Padding(10);
            this.P_Body.Size = new System.Drawing.Size(334, 112);
            this.P_Body.TabIndex = 0;
            // 
            // L_Name
            // 
            this.L_Name.BackColor = System.Drawing.Color.Transparent;
            this.L_Name.Dock = System.Windows.Forms.DockStyle.Fill;
            this.L_Name.Location = new System.Drawing.Point(10, 10);
            this.L_Name.Name = "L_Name";
            this.L_Name.Size = new System.Drawing.Size(314, 62);
            this.L_Name.TabIndex = 1;
            this.L_Name.Text = "name version";
            this.L_Name.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // P_OK
            // 
            this.P_OK.BackColor = System.Drawing.Color.Transparent;
            this.P_OK.Controls.Add(this.B_OK);
            this.P_OK.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.P_OK.Location = new System.Drawing.Point(10, 72);
            this.P_OK.Name = "P_OK";
            this.P_OK.Size = new System.Drawing.Size(314, 30);
            this.P_OK.TabIndex = 2;
            // 
            // B_OK
            // 
            this.B_OK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.B_OK.Dock = System.Windows.Forms.DockStyle.Right;
            this.B_OK.Location = new System.Drawing.Point(227, 0);
            this.B_OK.Name = "B_OK";
            this.B_OK.Size = new System.Drawing.Size(87, 30);
            this.B_OK.TabIndex = 3;
            this.B_OK.Text = "&OK";
            this.B_OK.UseVisualStyleBackColor = true;
            this.B_OK.Click += new System.EventHandler(this.B_OK_Click);
            // 
            // FInfoBox
            // 
            this.AcceptButton = this.B_OK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(334, 112);
            this.Controls.Add(this.P_Body);
            this.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FInfoBox";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "INFO";
            this.P_Body.ResumeLayout(false);
            this.P_OK.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel P_Body;
        private System.Windows.Forms.Label L_Name;
        private System.Windows.Forms.Panel P_OK;
        private System.Windows.Forms.Button B_OK;
    }
}
