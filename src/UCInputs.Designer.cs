namespace ObdeVik
{
  partial class UCInputs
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
      this.components = new System.ComponentModel.Container();
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
      this.label1 = new System.Windows.Forms.Label();
      this.P_Head = new System.Windows.Forms.Panel();
      this.L_Title = new System.Windows.Forms.Label();
      this.P_Menu = new System.Windows.Forms.Panel();
      this.P_Get = new System.Windows.Forms.Panel();
      this.B_Refresh = new System.Windows.Forms.Button();
      this.P_Body = new System.Windows.Forms.Panel();
      this.DGV = new System.Windows.Forms.DataGridView();
      this.colParameter = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.colValue = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.toolTip = new System.Windows.Forms.ToolTip(this.components);
      this.P_Head.SuspendLayout();
      this.P_Menu.SuspendLayout();
      this.P_Get.SuspendLayout();
      this.P_Body.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.DGV)).BeginInit();
      this.SuspendLayout();
      // 
      // label1
      // 
      this.label1.AutoSize = true;
      this.label1.Location = new System.Drawing.Point(236, 197);
      this.label1.Name = "label1";
      this.label1.Size = new System.Drawing.Size(36, 13);
      this.label1.TabIndex = 0;
      this.label1.Text = "Inputs";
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
      this.P_Head.TabIndex = 1;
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
      this.L_Title.Size = new System.Drawing.Size(70, 20);
      this.L_Title.TabIndex = 1;
      this.L_Title.Text = "INPUTS";
      // 
      // P_Menu
      // 
      this.P_Menu.BackColor = System.Drawing.Color.Transparent;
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
      // P_Get
      // 
      this.P_Get.Controls.Add(this.B_Refresh);
      this.P_Get.Dock = System.Windows.Forms.DockStyle.Left;
      this.P_Get.Location = new System.Drawing.Point(0, 0);
      this.P_Get.Margin = new System.Windows.Forms.Padding(0);
      this.P_Get.Name = "P_Get";
      this.P_Get.Size = new System.Drawing.Size(100, 38);
      this.P_Get.TabIndex = 3;
      // 
      // B_Refresh
      // 
      this.B_Refresh.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.B_Refresh.ForeColor = System.Drawing.Color.Black;
      this.B_Refresh.Location = new System.Drawing.Point(0, 14);
      this.B_Refresh.Margin = new System.Windows.Forms.Padding(0);
      this.B_Refresh.Name = "B_Refresh";
      this.B_Refresh.Size = new System.Drawing.Size(100, 25);
      this.B_Refresh.TabIndex = 4;
      this.B_Refresh.Text = "REFRESH";
      this.B_Refresh.UseVisualStyleBackColor = false;
      this.B_Refresh.Click += new System.EventHandler(this.B_Refresh_Click);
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
      this.DGV.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.DGV.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
      dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
      dataGridViewCellStyle1.BackColor = System.Drawing.Color.SlateGray;
      dataGridViewCellStyle1.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      dataGridViewCellStyle1.ForeColor = System.Drawing.Color.White;
      dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
      dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
      dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
      this.DGV.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
      this.DGV.ColumnHeadersHeight = 20;
      this.DGV.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
      this.DGV.ColumnHeadersVisible = false;
      this.DGV.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colParameter,
            this.colValue});
      dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
      dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
      dataGridViewCellStyle2.Font = new System.Drawing.Font("MS Reference Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
      dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.Silver;
      dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
      dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
      this.DGV.DefaultCellStyle = dataGridViewCellStyle2;
      this.DGV.EnableHeadersVisualStyles = false;
      this.DGV.Location = new System.Drawing.Point(5, 5);
      this.DGV.Name = "DGV";
      this.DGV.ReadOnly = true;
      this.DGV.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
      dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
      dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
      dataGridViewCellStyle3.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
      dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
      dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
      dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
      this.DGV.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
      this.DGV.RowHeadersVisible = false;
      this.DGV.RowHeadersWidth = 30;
      this.DGV.ShowEditingIcon = false;
      this.DGV.Size = new System.Drawing.Size(350, 250);
      this.DGV.TabIndex = 18;
      this.DGV.Tag = "";
      // 
      // colParameter
      // 
      dataGridViewCellStyle4.BackColor = System.Drawing.Color.Silver;
      this.colParameter.DefaultCellStyle = dataGridViewCellStyle4;
      this.colParameter.FillWeight = 15F;
      this.colParameter.HeaderText = "Parameter";
      this.colParameter.Name = "colParameter";
      this.colParameter.ReadOnly = true;
      this.colParameter.ToolTipText = "Test text";
      this.colParameter.Width = 200;
      // 
      // colValue
      // 
      this.colValue.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
      this.colValue.FillWeight = 30F;
      this.colValue.HeaderText = "Value";
      this.colValue.Name = "colValue";
      this.colValue.ReadOnly = true;
      this.colValue.ToolTipText = "bla";
      // 
      // toolTip
      // 
      this.toolTip.AutomaticDelay = 0;
      this.toolTip.AutoPopDelay = 5000;
      this.toolTip.InitialDelay = 100;
      this.toolTip.ReshowDelay = 0;
      this.toolTip.ShowAlways = true;
      this.toolTip.UseAnimation = false;
      this.toolTip.UseFading = false;
      // 
      // UCInputs
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add(this.P_Body);
      this.Controls.Add(this.P_Head);
      this.Controls.Add(this.label1);
      this.Name = "UCInputs";
      this.Size = new System.Drawing.Size(1000, 490);
      this.TabIndexChanged += new System.EventHandler(this.UCInputs_TabIndexChanged);
      this.P_Head.ResumeLayout(false);
      this.P_Head.PerformLayout();
      this.P_Menu.ResumeLayout(false);
      this.P_Get.ResumeLayout(false);
      this.P_Body.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.DGV)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();

    }

    #endregion

    private System.Windows.Forms.Label label1;
    private System.Windows.Forms.Panel P_Head;
    private System.Windows.Forms.Label L_Title;
    private System.Windows.Forms.Panel P_Menu;
    private System.Windows.Forms.Panel P_Get;
    private System.Windows.Forms.Button B_Refresh;
    private System.Windows.Forms.Panel P_Body;
    private System.Windows.Forms.DataGridView DGV;
    private System.Windows.Forms.DataGridViewTextBoxColumn colParameter;
    private System.Windows.Forms.DataGridViewTextBoxColumn colValue;
    private System.Windows.Forms.ToolTip toolTip;
  }
}
