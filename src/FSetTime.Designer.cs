namespace ObdeVik
{
    partial class FSetTime
    {
        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Windows Form-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FSetTime));
            this.panel1 = new System.Windows.Forms.Panel();
            this.DTPlocal = new System.Windows.Forms.DateTimePicker();
            this.label2 = new System.Windows.Forms.Label();
            this.B_OK = new System.Windows.Forms.Button();
            this.panel2 = new System.Windows.Forms.Panel();
            this.B_CurrentTime = new System.Windows.Forms.Button();
            this.panel3 = new System.Windows.Forms.Panel();
            this.DTPutc = new System.Windows.Forms.DateTimePicker();
            this.label1 = new System.Windows.Forms.Label();
            this.P_Body = new System.Windows.Forms.Panel();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel3.SuspendLayout();
            this.P_Body.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.Controls.Add(this.DTPlocal);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(10, 10);
            this.panel1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(234, 28);
            this.panel1.TabIndex = 1;
            // 
            // DTPlocal
            // 
            this.DTPlocal.CustomFormat = "dd.MM.yyyy HH:mm:ss";
            this.DTPlocal.Dock = System.Windows.Forms.DockStyle.Left;
            this.DTPlocal.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DTPlocal.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.DTPlocal.Location = new System.Drawing.Point(58, 0);
            this.DTPlocal.Name = "DTPlocal";
            this.DTPlocal.Size = new System.Drawing.Size(173, 25);
            this.DTPlocal.TabIndex = 3;
            // 
            // label2
            // 
            this.label2.Dock = System.Windows.Forms.DockStyle.Left;
            this.label2.Location = new System.Drawing.Point(0, 0);
            this.label2.Name = "label2";
            this.label2.Padding = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.label2.Size = new System.Drawing.Size(58, 28);
            this.label2.TabIndex = 2;
            this.label2.Text = "LOCAL:";
            // 
            // B_OK
            // 
            this.B_OK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.B_OK.Dock = System.Windows.Forms.DockStyle.Right;
            this.B_OK.Location = new System.Drawing.Point(147, 0);
            this.B_OK.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.B_OK.Name = "B_OK";
            this.B_OK.Size = new System.Drawing.Size(87, 30);
            this.B_OK.TabIndex = 8;
            this.B_OK.Text = "&OK";
            this.B_OK.UseVisualStyleBackColor = true;
            this.B_OK.Click += new System.EventHandler(this.B_OK_Click);
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.Transparent;
            this.panel2.Controls.Add(this.B_CurrentTime);
            this.panel2.Controls.Add(this.B_OK);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(10, 72);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(234, 30);
            this.panel2.TabIndex = 7;
            // 
            // B_CurrentTime
            // 
            this.B_CurrentTime.Dock = System.Windows.Forms.DockStyle.Right;
            this.B_CurrentTime.Location = new System.Drawing.Point(2, 0);
            this.B_CurrentTime.Name = "B_CurrentTime";
            this.B_CurrentTime.Size = new System.Drawing.Size(145, 30);
            this.B_CurrentTime.TabIndex = 9;
            this.B_CurrentTime.Text = "GET TIME FROM HOST";
            this.B_CurrentTime.UseVisualStyleBackColor = true;
            this.B_CurrentTime.Click += new System.EventHandler(this.B_CurrentTime_Click);
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.Transparent;
            this.panel3.Controls.Add(this.DTPutc);
            this.panel3.Controls.Add(this.label1);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Location = new System.Drawing.Point(10, 38);
            this.panel3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(234, 28);
            this.panel3.TabIndex = 4;
            // 
            // DTPutc
            // 
            this.DTPutc.CustomFormat = "dd.MM.yyyy HH:mm:ss";
            this.DTPutc.Dock = System.Windows.Forms.DockStyle.Left;
            this.DTPutc.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DTPutc.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.DTPutc.Location = new System.Drawing.Point(58, 0);
            this.DTPutc.Name = "DTPutc";
            this.DTPutc.Size = new System.Drawing.Size(173, 25);
            this.DTPutc.TabIndex = 6;
            this.DTPutc.Visible = false;
            // 
            // label1
            // 
            this.label1.Dock = System.Windows.Forms.DockStyle.Left;
            this.label1.Location = new System.Drawing.Point(0, 0);
            this.label1.Name = "label1";
            this.label1.Padding = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.label1.Size = new System.Drawing.Size(58, 28);
            this.label1.TabIndex = 5;
            this.label1.Text = "UTC:";
            this.label1.Visible = false;
            // 
            // P_Body
            // 
            this.P_Body.BackgroundImage = global::ObdeVik.Properties.Resources.BodyVerlauf;
            this.P_Body.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.P_Body.Controls.Add(this.panel3);
            this.P_Body.Controls.Add(this.panel1);
            this.P_Body.Controls.Add(this.panel2);
            this.P_Body.Dock = System.Windows.Forms.DockStyle.Fill;
            this.P_Body.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.P_Body.Location = new System.Drawing.Point(0, 0);
            this.P_Body.Name = "P_Body";
            this.P_Body.Padding = new System.Windows.Forms.Padding(10);
            this.P_Body.Size = new System.Drawing.Size(254, 112);
            this.P_Body.TabIndex = 0;
            // 
            // FSetTime
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(254, 112);
            this.Controls.Add(this.P_Body);
            this.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(257, 150);
            this.Name = "FSetTime";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "SET TIME";
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.P_Body.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button B_OK;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.DateTimePicker DTPlocal;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.DateTimePicker DTPutc;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel P_Body;
        private System.Windows.Forms.Button B_CurrentTime;
    }
}
