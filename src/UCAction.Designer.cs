namespace ObdeVik
{
    partial class UCAction
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle alternatingRowStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle headerStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle indexStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle editStyle = new System.Windows.Forms.DataGridViewCellStyle();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.GB_Actions = new System.Windows.Forms.GroupBox();
            this.DGV = new System.Windows.Forms.DataGridView();
            this.colIndex = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPriority = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.colRelayName = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.colActionType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDuration = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colActivationDelay = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMinutes = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colHours = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDays = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMonths = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colWeekdays = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colEdit = new System.Windows.Forms.DataGridViewButtonColumn();
            this.P_ActionMenu = new System.Windows.Forms.Panel();
            this.B_Copy = new System.Windows.Forms.Button();
            this.B_Remove = new System.Windows.Forms.Button();
            this.B_Add = new System.Windows.Forms.Button();
            this.L_Desc = new System.Windows.Forms.Label();
            this.L_ValidTo = new System.Windows.Forms.Label();
            this.L_ValidFrom = new System.Windows.Forms.Label();
            this.CB_SWT = new System.Windows.Forms.ComboBox();
            this.P_Body = new System.Windows.Forms.Panel();
            this.P_ProfileActions = new System.Windows.Forms.Panel();
            this.P_ProfileHead = new System.Windows.Forms.Panel();
            this.P_Desc = new System.Windows.Forms.Panel();
            this.TB_Description = new System.Windows.Forms.TextBox();
            this.P_ValidTo = new System.Windows.Forms.Panel();
            this.DTP_ValidTo = new System.Windows.Forms.DateTimePicker();
            this.TB_To = new System.Windows.Forms.TextBox();
            this.P_ValidFrom = new System.Windows.Forms.Panel();
            this.DTP_ValidFrom = new System.Windows.Forms.DateTimePicker();
            this.TB_From = new System.Windows.Forms.TextBox();
            this.P_Head = new System.Windows.Forms.Panel();
            this.L_Title = new System.Windows.Forms.Label();
            this.P_Menu = new System.Windows.Forms.Panel();
            this.P_Delete = new System.Windows.Forms.Panel();
            this.B_DELETE = new System.Windows.Forms.Button();
            this.P_New = new System.Windows.Forms.Panel();
            this.B_NEW = new System.Windows.Forms.Button();
            this.P_Set = new System.Windows.Forms.Panel();
            this.B_SET = new System.Windows.Forms.Button();
            this.P_Get = new System.Windows.Forms.Panel();
            this.L_Id = new System.Windows.Forms.Label();
            this.GB_Actions.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DGV)).BeginInit();
            this.P_ActionMenu.SuspendLayout();
            this.P_Body.SuspendLayout();
            this.P_ProfileActions.SuspendLayout();
            this.P_ProfileHead.SuspendLayout();
            this.P_Desc.SuspendLayout();
            this.P_ValidTo.SuspendLayout();
            this.P_ValidFrom.SuspendLayout();
            this.P_Head.SuspendLayout();
            this.P_Menu.SuspendLayout();
            this.P_Delete.SuspendLayout();
            this.P_New.SuspendLayout();
            this.P_Set.SuspendLayout();
            this.P_Get.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolTip
            // 
            this.toolTip.IsBalloon = true;
            // 
            // GB_Actions
            // 
            this.GB_Actions.Controls.Add(this.DGV);
            this.GB_Actions.Controls.Add(this.P_ActionMenu);
            this.GB_Actions.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GB_Actions.Location = new System.Drawing.Point(0, 0);
            this.GB_Actions.Name = "GB_Actions";
            this.GB_Actions.Size = new System.Drawing.Size(1000, 393);
            this.GB_Actions.TabIndex = 26;
            this.GB_Actions.TabStop = false;
            this.GB_Actions.Text = "PROFILE-ACTIONS";
            this.toolTip.SetToolTip(this.GB_Actions, "configured actions for this profile");
            // 
            // DGV
            // 
            this.DGV.AllowUserToAddRows = false;
            this.DGV.AllowUserToDeleteRows = false;
            this.DGV.AllowUserToResizeRows = false;
            alternatingRowStyle.BackColor = System.Drawing.Color.WhiteSmoke;
            this.DGV.AlternatingRowsDefaultCellStyle = alternatingRowStyle;
            this.DGV.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.DGV.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            headerStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            headerStyle.BackColor = System.Drawing.Color.SlateGray;
            headerStyle.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            headerStyle.ForeColor = System.Drawing.Color.White;
            headerStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            headerStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            headerStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DGV.ColumnHeadersDefaultCellStyle = headerStyle;
            this.DGV.ColumnHeadersHeight = 25;
            this.DGV.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.DGV.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colIndex,
            this.colPriority,
            this.colRelayName,
            this.colActionType,
            this.colDuration,
            this.colActivationDelay,
            this.colMinutes,
            this.colHours,
            this.colDays,
            this.colMonths,
            this.colWeekdays,
            this.colEdit});
            this.DGV.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DGV.Location = new System.Drawing.Point(3, 49);
            this.DGV.Name = "DGV";
            this.DGV.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.DGV.RowHeadersVisible = false;
            this.DGV.RowHeadersWidth = 30;
            this.DGV.ShowEditingIcon = false;
            this.DGV.Size = new System.Drawing.Size(994, 341);
            this.DGV.TabIndex = 31;
            this.DGV.Tag = "";
            this.DGV.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DGV_CellClick);
            this.DGV.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DGV_CellContentClick);
            // 
            // colIndex
            // 
            indexStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.colIndex.DefaultCellStyle = indexStyle;
            this.colIndex.FillWeight = 5F;
            this.colIndex.HeaderText = "INDEX";
            this.colIndex.Name = "colIndex";
            this.colIndex.ReadOnly = true;
            this.colIndex.ToolTipText = "index / action number";
            this.colIndex.Width = 45;
            // 
            // colPriority
            // 
            this.colPriority.HeaderText = "PRIORITY";
            this.colPriority.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3",
            "4"});
            this.colPriority.Name = "colPriority";
            this.colPriority.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colPriority.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.colPriority.ToolTipText = "execution priority (0..4)";
            this.colPriority.Width = 70;
            // 
            // colRelayName
            // 
            this.colRelayName.FillWeight = 15F;
            this.colRelayName.HeaderText = "RELAY-NAME";
            this.colRelayName.Items.AddRange(new object[] {
            "relay_s1",
            "relay_s2",
            "relay_w1",
            "relay_w2",
            "power_4",
            "power_s",
            "power_w"});
            this.colRelayName.Name = "colRelayName";
            this.colRelayName.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colRelayName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.colRelayName.ToolTipText = "name of used relay (relay_s1 | relay_s2 | relay_w1 | relay_w2 | power_4 | power_s | power_w)";
            this.colRelayName.Width = 90;
            // 
            // colActionType
            // 
            this.colActionType.HeaderText = "ACTION-TYPE";
            this.colActionType.Name = "colActionType";
            this.colActionType.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colActionType.ToolTipText = "depending on relay-name, (on | off | discard) for relays or number in range 1..100 for power in %";
            this.colActionType.Width = 90;
            // 
            // colDuration
            // 
            this.colDuration.FillWeight = 15F;
            this.colDuration.HeaderText = "DURATION";
            this.colDuration.MaxInputLength = 255;
            this.colDuration.Name = "colDuration";
            this.colDuration.ToolTipText = "range of time, during which the configured switch actions will be performed. the duration timeout starts from the first switching point of the action. (xxxs | xxxm | xxxh | xxxd | inf)";
            this.colDuration.Width = 80;
            // 
            // colActivationDelay
            // 
            this.colActivationDelay.FillWeight = 5F;
            this.colActivationDelay.HeaderText = "ACT.-DELAY";
            this.colActivationDelay.MaxInputLength = 255;
            this.colActivationDelay.Name = "colActivationDelay";
            this.colActivationDelay.ToolTipText = "random or 'activation' delay, is an optional random time offset (xxxs | xxxm | xxxh | xxxd)";
            this.colActivationDelay.Width = 80;
            // 
            // colMinutes
            // 
            this.colMinutes.FillWeight = 30F;
            this.colMinutes.HeaderText = "MINUTES";
            this.colMinutes.MaxInputLength = 255;
            this.colMinutes.Name = "colMinutes";
            this.colMinutes.ToolTipText = "cron syntax for minutes";
            this.colMinutes.Width = 80;
            // 
            // colHours
            // 
            this.colHours.HeaderText = "HOURS";
            this.colHours.MaxInputLength = 255;
            this.colHours.Name = "colHours";
            this.colHours.ToolTipText = "cron syntax for hours";
            this.colHours.Width = 80;
            // 
            // colDays
            // 
            this.colDays.HeaderText = "DAYS";
            this.colDays.MaxInputLength = 255;
            this.colDays.Name = "colDays";
            this.colDays.ToolTipText = "cron syntax for days";
            this.colDays.Width = 80;
            // 
            // colMonths
            // 
            this.colMonths.HeaderText = "MONTHS";
            this.colMonths.MaxInputLength = 255;
            this.colMonths.Name = "colMonths";
            this.colMonths.ToolTipText = "cron syntax for months";
            this.colMonths.Width = 80;
            // 
            // colWeekdays
            // 
            this.colWeekdays.HeaderText = "WEEKDAYS";
            this.colWeekdays.MaxInputLength = 255;
            this.colWeekdays.Name = "colWeekdays";
            this.colWeekdays.ToolTipText = "cron syntax for weekdays";
            this.colWeekdays.Width = 80;
            // 
            // colEdit
            // 
            editStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            editStyle.Font = new System.Drawing.Font("Wingdings", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(2)));
            this.colEdit.DefaultCellStyle = editStyle;
            this.colEdit.HeaderText = "EDIT";
            this.colEdit.Name = "colEdit";
            this.colEdit.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colEdit.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.colEdit.Text = "";
            this.colEdit.ToolTipText = "edit with mask window";
            this.colEdit.Width = 50;
            // 
            // P_ActionMenu
            // 
            this.P_ActionMenu.Controls.Add(this.B_Copy);
            this.P_ActionMenu.Controls.Add(this.B_Remove);
            this.P_ActionMenu.Controls.Add(this.B_Add);
            this.P_ActionMenu.Dock = System.Windows.Forms.DockStyle.Top;
            this.P_ActionMenu.Location = new System.Drawing.Point(3, 19);
            this.P_ActionMenu.Name = "P_ActionMenu";
            this.P_ActionMenu.Size = new System.Drawing.Size(994, 30);
            this.P_ActionMenu.TabIndex = 27;
            // 
            // B_Copy
            // 
            this.B_Copy.Dock = System.Windows.Forms.DockStyle.Left;
            this.B_Copy.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.B_Copy.ForeColor = System.Drawing.Color.Black;
            this.B_Copy.Location = new System.Drawing.Point(130, 0);
            this.B_Copy.Name = "B_Copy";
            this.B_Copy.Size = new System.Drawing.Size(80, 30);
            this.B_Copy.TabIndex = 30;
            this.B_Copy.Text = "ADD COPY";
            this.B_Copy.UseVisualStyleBackColor = true;
            this.B_Copy.Click += new System.EventHandler(this.B_Copy_Click);
            // 
            // B_Remove
            // 
            this.B_Remove.Dock = System.Windows.Forms.DockStyle.Left;
            this.B_Remove.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.B_Remove.ForeColor = System.Drawing.Color.Black;
            this.B_Remove.Location = new System.Drawing.Point(50, 0);
            this.B_Remove.Name = "B_Remove";
            this.B_Remove.Size = new System.Drawing.Size(80, 30);
            this.B_Remove.TabIndex = 29;
            this.B_Remove.Text = "REMOVE";
            this.B_Remove.UseVisualStyleBackColor = true;
            this.B_Remove.Click += new System.EventHandler(this.B_Remove_Click);
            // 
            // B_Add
            // 
            this.B_Add.Dock = System.Windows.Forms.DockStyle.Left;
            this.B_Add.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.B_Add.ForeColor = System.Drawing.Color.Black;
            this.B_Add.Location = new System.Drawing.Point(0, 0);
            this.B_Add.Name = "B_Add";
            this.B_Add.Size = new System.Drawing.Size(50, 30);
            this.B_Add.TabIndex = 28;
            this.B_Add.Text = "ADD";
            this.B_Add.UseVisualStyleBackColor = true;
            this.B_Add.Click += new System.EventHandler(this.B_Add_Click);
            // 
            // L_Desc
            // 
            this.L_Desc.Dock = System.Windows.Forms.DockStyle.Left;
            this.L_Desc.Location = new System.Drawing.Point(0, 0);
            this.L_Desc.Name = "L_Desc";
            this.L_Desc.Padding = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.L_Desc.Size = new System.Drawing.Size(100, 30);
            this.L_Desc.TabIndex = 23;
            this.L_Desc.Text = "DESCRIPTION:";
            this.toolTip.SetToolTip(this.L_Desc, "profile description");
            // 
            // L_ValidTo
            // 
            this.L_ValidTo.Dock = System.Windows.Forms.DockStyle.Left;
            this.L_ValidTo.Location = new System.Drawing.Point(0, 0);
            this.L_ValidTo.Name = "L_ValidTo";
            this.L_ValidTo.Padding = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.L_ValidTo.Size = new System.Drawing.Size(100, 30);
            this.L_ValidTo.TabIndex = 19;
            this.L_ValidTo.Text = "VALID-TO:";
            this.toolTip.SetToolTip(this.L_ValidTo, "this switch table will be used to. if valid-to is empty - the table is valid for infinite time");
            // 
            // L_ValidFrom
            // 
            this.L_ValidFrom.Dock = System.Windows.Forms.DockStyle.Left;
            this.L_ValidFrom.Location = new System.Drawing.Point(0, 0);
            this.L_ValidFrom.Name = "L_ValidFrom";
            this.L_ValidFrom.Padding = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.L_ValidFrom.Size = new System.Drawing.Size(100, 30);
            this.L_ValidFrom.TabIndex = 15;
            this.L_ValidFrom.Text = "VALID-FROM:";
            this.toolTip.SetToolTip(this.L_ValidFrom, "this switch table will be used from");
            // 
            // CB_SWT
            // 
            this.CB_SWT.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.CB_SWT.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.CB_SWT.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CB_SWT.FormattingEnabled = true;
            this.CB_SWT.Location = new System.Drawing.Point(0, 15);
            this.CB_SWT.Margin = new System.Windows.Forms.Padding(0);
            this.CB_SWT.Name = "CB_SWT";
            this.CB_SWT.Size = new System.Drawing.Size(120, 23);
            this.CB_SWT.TabIndex = 5;
            this.CB_SWT.Tag = "swt-id";
            this.CB_SWT.SelectedIndexChanged += new System.EventHandler(this.CB_SWT_SelectedIndexChanged);
            this.CB_SWT.TextChanged += new System.EventHandler(this.CB_SWT_TextChanged);
            // 
            // P_Body
            // 
            this.P_Body.BackgroundImage = global::ObdeVik.Properties.Resources.BodyVerlauf;
            this.P_Body.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.P_Body.Controls.Add(this.P_ProfileActions);
            this.P_Body.Controls.Add(this.P_ProfileHead);
            this.P_Body.Dock = System.Windows.Forms.DockStyle.Fill;
            this.P_Body.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.P_Body.Location = new System.Drawing.Point(0, 60);
            this.P_Body.Name = "P_Body";
            this.P_Body.Size = new System.Drawing.Size(1000, 490);
            this.P_Body.TabIndex = 12;
            // 
            // P_ProfileActions
            // 
            this.P_ProfileActions.BackColor = System.Drawing.Color.Transparent;
            this.P_ProfileActions.Controls.Add(this.GB_Actions);
            this.P_ProfileActions.Dock = System.Windows.Forms.DockStyle.Fill;
            this.P_ProfileActions.Location = new System.Drawing.Point(0, 97);
            this.P_ProfileActions.Name = "P_ProfileActions";
            this.P_ProfileActions.Size = new System.Drawing.Size(1000, 393);
            this.P_ProfileActions.TabIndex = 25;
            // 
            // P_ProfileHead
            // 
            this.P_ProfileHead.BackColor = System.Drawing.Color.Transparent;
            this.P_ProfileHead.Controls.Add(this.P_Desc);
            this.P_ProfileHead.Controls.Add(this.P_ValidTo);
            this.P_ProfileHead.Controls.Add(this.P_ValidFrom);
            this.P_ProfileHead.Dock = System.Windows.Forms.DockStyle.Top;
            this.P_ProfileHead.Location = new System.Drawing.Point(0, 0);
            this.P_ProfileHead.Name = "P_ProfileHead";
            this.P_ProfileHead.Size = new System.Drawing.Size(1000, 97);
            this.P_ProfileHead.TabIndex = 13;
            // 
            // P_Desc
            // 
            this.P_Desc.Controls.Add(this.TB_Description);
            this.P_Desc.Controls.Add(this.L_Desc);
            this.P_Desc.Dock = System.Windows.Forms.DockStyle.Top;
            this.P_Desc.Location = new System.Drawing.Point(0, 60);
            this.P_Desc.Name = "P_Desc";
            this.P_Desc.Size = new System.Drawing.Size(1000, 30);
            this.P_Desc.TabIndex = 22;
            // 
            // TB_Description
            // 
            this.TB_Description.Dock = System.Windows.Forms.DockStyle.Left;
            this.TB_Description.Location = new System.Drawing.Point(100, 0);
            this.TB_Description.MaxLength = 255;
            this.TB_Description.Name = "TB_Description";
            this.TB_Description.Size = new System.Drawing.Size(222, 23);
            this.TB_Description.TabIndex = 24;
            this.TB_Description.Tag = "description";
            // 
            // P_ValidTo
            // 
            this.P_ValidTo.Controls.Add(this.DTP_ValidTo);
            this.P_ValidTo.Controls.Add(this.TB_To);
            this.P_ValidTo.Controls.Add(this.L_ValidTo);
            this.P_ValidTo.Dock = System.Windows.Forms.DockStyle.Top;
            this.P_ValidTo.Location = new System.Drawing.Point(0, 30);
            this.P_ValidTo.Name = "P_ValidTo";
            this.P_ValidTo.Size = new System.Drawing.Size(1000, 30);
            this.P_ValidTo.TabIndex = 18;
            // 
            // DTP_ValidTo
            // 
            this.DTP_ValidTo.CustomFormat = " ";
            this.DTP_ValidTo.Dock = System.Windows.Forms.DockStyle.Left;
            this.DTP_ValidTo.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.DTP_ValidTo.Location = new System.Drawing.Point(200, 0);
            this.DTP_ValidTo.Name = "DTP_ValidTo";
            this.DTP_ValidTo.Size = new System.Drawing.Size(40, 23);
            this.DTP_ValidTo.TabIndex = 21;
            this.DTP_ValidTo.ValueChanged += new System.EventHandler(this.DTP_ValidTo_ValueChanged);
            // 
            // TB_To
            // 
            this.TB_To.Dock = System.Windows.Forms.DockStyle.Left;
            this.TB_To.Location = new System.Drawing.Point(100, 0);
            this.TB_To.Name = "TB_To";
            this.TB_To.Size = new System.Drawing.Size(100, 23);
            this.TB_To.TabIndex = 20;
            this.TB_To.Tag = "valid-to";
            this.TB_To.TextChanged += new System.EventHandler(this.TB_To_TextChanged);
            // 
            // P_ValidFrom
            // 
            this.P_ValidFrom.Controls.Add(this.DTP_ValidFrom);
            this.P_ValidFrom.Controls.Add(this.TB_From);
            this.P_ValidFrom.Controls.Add(this.L_ValidFrom);
            this.P_ValidFrom.Dock = System.Windows.Forms.DockStyle.Top;
            this.P_ValidFrom.Location = new System.Drawing.Point(0, 0);
            this.P_ValidFrom.Name = "P_ValidFrom";
            this.P_ValidFrom.Size = new System.Drawing.Size(1000, 30);
            this.P_ValidFrom.TabIndex = 14;
            // 
            // DTP_ValidFrom
            // 
            this.DTP_ValidFrom.CustomFormat = " ";
            this.DTP_ValidFrom.Dock = System.Windows.Forms.DockStyle.Left;
            this.DTP_ValidFrom.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.DTP_ValidFrom.Location = new System.Drawing.Point(200, 0);
            this.DTP_ValidFrom.Name = "DTP_ValidFrom";
            this.DTP_ValidFrom.Size = new System.Drawing.Size(40, 23);
            this.DTP_ValidFrom.TabIndex = 17;
            this.DTP_ValidFrom.ValueChanged += new System.EventHandler(this.DTP_ValidFrom_ValueChanged);
            // 
            // TB_From
            // 
            this.TB_From.Dock = System.Windows.Forms.DockStyle.Left;
            this.TB_From.Location = new System.Drawing.Point(100, 0);
            this.TB_From.Name = "TB_From";
            this.TB_From.Size = new System.Drawing.Size(100, 23);
            this.TB_From.TabIndex = 16;
            this.TB_From.Tag = "valid-from";
            this.TB_From.TextChanged += new System.EventHandler(this.TB_From_TextChanged);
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
            this.L_Title.Size = new System.Drawing.Size(114, 20);
            this.L_Title.TabIndex = 1;
            this.L_Title.Text = "Switch-Table";
            // 
            // P_Menu
            // 
            this.P_Menu.BackColor = System.Drawing.Color.Transparent;
            this.P_Menu.Controls.Add(this.P_Delete);
            this.P_Menu.Controls.Add(this.P_New);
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
            // P_Delete
            // 
            this.P_Delete.Controls.Add(this.B_DELETE);
            this.P_Delete.Dock = System.Windows.Forms.DockStyle.Left;
            this.P_Delete.Location = new System.Drawing.Point(320, 0);
            this.P_Delete.Name = "P_Delete";
            this.P_Delete.Size = new System.Drawing.Size(100, 38);
            this.P_Delete.TabIndex = 10;
            // 
            // B_DELETE
            // 
            this.B_DELETE.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.B_DELETE.ForeColor = System.Drawing.Color.Black;
            this.B_DELETE.Location = new System.Drawing.Point(0, 14);
            this.B_DELETE.Name = "B_DELETE";
            this.B_DELETE.Size = new System.Drawing.Size(100, 25);
            this.B_DELETE.TabIndex = 11;
            this.B_DELETE.Text = "DELETE TABLE";
            this.B_DELETE.UseVisualStyleBackColor = true;
            this.B_DELETE.Click += new System.EventHandler(this.B_DELETE_Click);
            // 
            // P_New
            // 
            this.P_New.Controls.Add(this.B_NEW);
            this.P_New.Dock = System.Windows.Forms.DockStyle.Left;
            this.P_New.Location = new System.Drawing.Point(220, 0);
            this.P_New.Name = "P_New";
            this.P_New.Size = new System.Drawing.Size(100, 38);
            this.P_New.TabIndex = 8;
            // 
            // B_NEW
            // 
            this.B_NEW.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.B_NEW.ForeColor = System.Drawing.Color.Black;
            this.B_NEW.Location = new System.Drawing.Point(0, 14);
            this.B_NEW.Name = "B_NEW";
            this.B_NEW.Size = new System.Drawing.Size(100, 25);
            this.B_NEW.TabIndex = 9;
            this.B_NEW.Text = "NEW TABLE";
            this.B_NEW.UseVisualStyleBackColor = true;
            this.B_NEW.Click += new System.EventHandler(this.B_New_Click);
            // 
            // P_Set
            // 
            this.P_Set.Controls.Add(this.B_SET);
            this.P_Set.Dock = System.Windows.Forms.DockStyle.Left;
            this.P_Set.Location = new System.Drawing.Point(120, 0);
            this.P_Set.Name = "P_Set";
            this.P_Set.Size = new System.Drawing.Size(100, 38);
            this.P_Set.TabIndex = 6;
            // 
            // B_SET
            // 
            this.B_SET.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.B_SET.ForeColor = System.Drawing.Color.Black;
            this.B_SET.Location = new System.Drawing.Point(0, 14);
            this.B_SET.Name = "B_SET";
            this.B_SET.Size = new System.Drawing.Size(100, 25);
            this.B_SET.TabIndex = 7;
            this.B_SET.Text = "SAVE TABLE";
            this.B_SET.UseVisualStyleBackColor = true;
            this.B_SET.Click += new System.EventHandler(this.B_SET_Click);
            // 
            // P_Get
            // 
            this.P_Get.Controls.Add(this.CB_SWT);
            this.P_Get.Controls.Add(this.L_Id);
            this.P_Get.Dock = System.Windows.Forms.DockStyle.Left;
            this.P_Get.Location = new System.Drawing.Point(0, 0);
            this.P_Get.Margin = new System.Windows.Forms.Padding(0);
            this.P_Get.Name = "P_Get";
            this.P_Get.Padding = new System.Windows.Forms.Padding(0, 0, 0, 1);
            this.P_Get.Size = new System.Drawing.Size(120, 38);
            this.P_Get.TabIndex = 3;
            // 
            // L_Id
            // 
            this.L_Id.Dock = System.Windows.Forms.DockStyle.Top;
            this.L_Id.ForeColor = System.Drawing.Color.White;
            this.L_Id.Location = new System.Drawing.Point(0, 0);
            this.L_Id.Margin = new System.Windows.Forms.Padding(0);
            this.L_Id.Name = "L_Id";
            this.L_Id.Size = new System.Drawing.Size(120, 15);
            this.L_Id.TabIndex = 4;
            this.L_Id.Text = "ID:";
            // 
            // UCAction
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.P_Body);
            this.Controls.Add(this.P_Head);
            this.Name = "UCAction";
            this.Size = new System.Drawing.Size(1000, 550);
            this.TabIndexChanged += new System.EventHandler(this.UCAction_TabIndexChanged);
            this.Leave += new System.EventHandler(this.UCAction_Leave);
            this.GB_Actions.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DGV)).EndInit();
            this.P_ActionMenu.ResumeLayout(false);
            this.P_Body.ResumeLayout(false);
            this.P_ProfileActions.ResumeLayout(false);
            this.P_ProfileHead.ResumeLayout(false);
            this.P_Desc.ResumeLayout(false);
            this.P_Desc.PerformLayout();
            this.P_ValidTo.ResumeLayout(false);
            this.P_ValidTo.PerformLayout();
            this.P_ValidFrom.ResumeLayout(false);
            this.P_ValidFrom.PerformLayout();
            this.P_Head.ResumeLayout(false);
            this.P_Head.PerformLayout();
            this.P_Menu.ResumeLayout(false);
            this.P_Delete.ResumeLayout(false);
            this.P_New.ResumeLayout(false);
            this.P_Set.ResumeLayout(false);
            this.P_Get.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Label L_Title;
        private System.Windows.Forms.Panel P_Head;
        private System.Windows.Forms.Panel P_Body;
        private System.Windows.Forms.Panel P_Menu;
        private System.Windows.Forms.ToolTip toolTip;
        private System.Windows.Forms.Panel P_Set;
        private System.Windows.Forms.DataGridView DGV;
        private System.Windows.Forms.Button B_SET;
        private System.Windows.Forms.Panel P_Get;
        private System.Windows.Forms.ComboBox CB_SWT;
        private System.Windows.Forms.Label L_Id;
        private System.Windows.Forms.Panel P_ProfileHead;
        private System.Windows.Forms.Panel P_ValidFrom;
        private System.Windows.Forms.Label L_ValidFrom;
        private System.Windows.Forms.Panel P_Desc;
        private System.Windows.Forms.TextBox TB_Description;
        private System.Windows.Forms.Label L_Desc;
        private System.Windows.Forms.Panel P_ValidTo;
        private System.Windows.Forms.DateTimePicker DTP_ValidTo;
        private System.Windows.Forms.Label L_ValidTo;
        private System.Windows.Forms.DateTimePicker DTP_ValidFrom;
        private System.Windows.Forms.Panel P_ProfileActions;
        private System.Windows.Forms.GroupBox GB_Actions;
        private System.Windows.Forms.TextBox TB_To;
        private System.Windows.Forms.TextBox TB_From;
        private System.Windows.Forms.Panel P_ActionMenu;
        private System.Windows.Forms.Button B_Copy;
        private System.Windows.Forms.Button B_Remove;
        private System.Windows.Forms.Button B_Add;
        private System.Windows.Forms.Panel P_Delete;
        private System.Windows.Forms.Button B_DELETE;
        private System.Windows.Forms.Panel P_New;
        private System.Windows.Forms.Button B_NEW;
        private System.Windows.Forms.DataGridViewTextBoxColumn colIndex;
        private System.Windows.Forms.DataGridViewComboBoxColumn colPriority;
        private System.Windows.Forms.DataGridViewComboBoxColumn colRelayName;
        private System.Windows.Forms.DataGridViewTextBoxColumn colActionType;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDuration;
        private System.Windows.Forms.DataGridViewTextBoxColumn colActivationDelay;
        private System.Windows.Forms.DataGridViewTextBoxColumn colMinutes;
        private System.Windows.Forms.DataGridViewTextBoxColumn colHours;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDays;
        private System.Windows.Forms.DataGridViewTextBoxColumn colMonths;
        private System.Windows.Forms.DataGridViewTextBoxColumn colWeekdays;
        private System.Windows.Forms.DataGridViewButtonColumn colEdit;
    }
}
