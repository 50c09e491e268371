namespace DrataVel.Reader.Demo.Frms
{
    partial class FrmRfidSettings
    {
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.TreeNode treeNode1 = new System.Windows.Forms.TreeNode("Custom match");
            this.superTabControl1 = new DevComponents.DotNetBar.SuperTabControl();
            this.panel1 = new System.Windows.Forms.Panel();
            this.chkPersetPower = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.btnShow = new DevComponents.DotNetBar.ButtonX();
            this.superTabControlPanel2 = new DevComponents.DotNetBar.SuperTabControlPanel();
            this.groupBoxrfidPower = new System.Windows.Forms.GroupBox();
            this.chkAll = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.cmbAll = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.pnlPower = new System.Windows.Forms.Panel();
            this.chkAntenna1 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.cmbPower1 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.chkAntenna2 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.cmbPower2 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.chkAntenna3 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.cmbPower3 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.chkAntenna4 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.cmbPower4 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.chkAntenna5 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.cmbPower5 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.chkAntenna6 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.cmbPower6 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.chkAntenna7 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.cmbPower7 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.chkAntenna8 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.cmbPower8 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.chkAntenna9 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.cmbPower9 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.chkAntenna10 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.cmbPower10 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.chkAntenna11 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.cmbPower11 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.chkAntenna12 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.cmbPower12 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.chkAntenna13 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.cmbPower13 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.chkAntenna14 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.cmbPower14 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.chkAntenna15 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.cmbPower15 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.chkAntenna16 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.cmbPower16 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.cmbPowerReadFlag = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.cmbPowerRate = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.btnGetCapabilities = new DevComponents.DotNetBar.ButtonX();
            this.btnGetPower = new DevComponents.DotNetBar.ButtonX();
            this.btnSetPower = new DevComponents.DotNetBar.ButtonX();
            this.superTabItem4 = new DevComponents.DotNetBar.SuperTabItem();
            this.superTabControlPanel3 = new DevComponents.DotNetBar.SuperTabControlPanel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.cmbBaseSpeed = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.cmbQValue = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.cmbSession = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labelX6 = new DevComponents.DotNetBar.LabelX();
            this.cmbInventoryFlag = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.btnGetBaseband = new DevComponents.DotNetBar.ButtonX();
            this.btnSetBaseband = new DevComponents.DotNetBar.ButtonX();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.labelX7 = new DevComponents.DotNetBar.LabelX();
            this.cmbAutoDormancy = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labelX8 = new DevComponents.DotNetBar.LabelX();
            this.txtDormancyIdleTime = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.btnGetAutoDormancy = new DevComponents.DotNetBar.ButtonX();
            this.btnSetAutoDormancy = new DevComponents.DotNetBar.ButtonX();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.labelX9 = new DevComponents.DotNetBar.LabelX();
            this.textBox1 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX10 = new DevComponents.DotNetBar.LabelX();
            this.textBox2 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.btnGetTagLog = new DevComponents.DotNetBar.ButtonX();
            this.btnSetTagLog = new DevComponents.DotNetBar.ButtonX();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.labelX11 = new DevComponents.DotNetBar.LabelX();
            this.textBox6 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX12 = new DevComponents.DotNetBar.LabelX();
            this.textBox5 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.btnGetResidenceTime = new DevComponents.DotNetBar.ButtonX();
            this.btnSetResidenceTime = new DevComponents.DotNetBar.ButtonX();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.chkAntChange = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chkAntConnect = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chkTemp = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.btnGetLogOnOff = new DevComponents.DotNetBar.ButtonX();
            this.btnSetLogOnOff = new DevComponents.DotNetBar.ButtonX();
            this.superTabItem5 = new DevComponents.DotNetBar.SuperTabItem();
            this.superTabControlPanel1 = new DevComponents.DotNetBar.SuperTabControlPanel();
            this.groupBox12 = new System.Windows.Forms.GroupBox();
            this.labelX13 = new DevComponents.DotNetBar.LabelX();
            this.cmbFreqRange = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.btnGetFreqRange = new DevComponents.DotNetBar.ButtonX();
            this.btnSetFreqRange = new DevComponents.DotNetBar.ButtonX();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.labelX14 = new DevComponents.DotNetBar.LabelX();
            this.cmbFreqArea = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.btnSetFreqArea = new DevComponents.DotNetBar.ButtonX();
            this.labelX15 = new DevComponents.DotNetBar.LabelX();
            this.cmbFHSS = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.lstPointAll = new System.Windows.Forms.ListBox();
            this.btnAddPoint = new DevComponents.DotNetBar.ButtonX();
            this.btnSelectAllPoints = new DevComponents.DotNetBar.ButtonX();
            this.btnClearPoints = new DevComponents.DotNetBar.ButtonX();
            this.textBox7 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.btnGetFrequency = new DevComponents.DotNetBar.ButtonX();
            this.btnSetFrequency = new DevComponents.DotNetBar.ButtonX();
            this.superTabItemUHFFre = new DevComponents.DotNetBar.SuperTabItem();
            this.superTabControlPanel5 = new DevComponents.DotNetBar.SuperTabControlPanel();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.labelX16 = new DevComponents.DotNetBar.LabelX();
            this.cmbGbRate1 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labelX17 = new DevComponents.DotNetBar.LabelX();
            this.cmbGbRate2 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labelX18 = new DevComponents.DotNetBar.LabelX();
            this.cmbGbRate3 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labelX19 = new DevComponents.DotNetBar.LabelX();
            this.cmbGbRate4 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labelX20 = new DevComponents.DotNetBar.LabelX();
            this.textBox4 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX21 = new DevComponents.DotNetBar.LabelX();
            this.textBox8 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX22 = new DevComponents.DotNetBar.LabelX();
            this.cmbGbSesssion = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labelX23 = new DevComponents.DotNetBar.LabelX();
            this.cmbGbInventFlag = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.btnGetGbBaseband = new DevComponents.DotNetBar.ButtonX();
            this.btnSetGbBaseband = new DevComponents.DotNetBar.ButtonX();
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.labelX24 = new DevComponents.DotNetBar.LabelX();
            this.cmbGjRate1 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labelX25 = new DevComponents.DotNetBar.LabelX();
            this.cmbGjRate2 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labelX26 = new DevComponents.DotNetBar.LabelX();
            this.cmbGjRate3 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labelX27 = new DevComponents.DotNetBar.LabelX();
            this.cmbGjRate4 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labelX28 = new DevComponents.DotNetBar.LabelX();
            this.txtGjCin = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX29 = new DevComponents.DotNetBar.LabelX();
            this.txtGjCCN = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX30 = new DevComponents.DotNetBar.LabelX();
            this.cmbGjInventFlag = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.btnGetGjbBaseband = new DevComponents.DotNetBar.ButtonX();
            this.btnSetGjbBaseband = new DevComponents.DotNetBar.ButtonX();
            this.superTabItem3 = new DevComponents.DotNetBar.SuperTabItem();
            this.superTabControlPanel6 = new DevComponents.DotNetBar.SuperTabControlPanel();
            this.treeNodeAdvKeylist = new System.Windows.Forms.TreeView();
            this.labelX31 = new DevComponents.DotNetBar.LabelX();
            this.superTabItem6 = new DevComponents.DotNetBar.SuperTabItem();
            this.cmsMatch = new System.Windows.Forms.ContextMenuStrip(this.components);
            // number-only boxes the constructor filters; this form does not show them
            this.txtBoxAcessTime = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtBoxAcessDelayTime = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtBoxAcessPower = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.textBoxDense = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.Power_9 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.Power_8 = new DevComponents.DotNetBar.Controls.TextBoxX();
            ((System.ComponentModel.ISupportInitialize)(this.superTabControl1)).BeginInit();
            this.superTabControl1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.superTabControlPanel2.SuspendLayout();
            this.groupBoxrfidPower.SuspendLayout();
            this.pnlPower.SuspendLayout();
            this.superTabControlPanel3.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.superTabControlPanel1.SuspendLayout();
            this.groupBox12.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.superTabControlPanel5.SuspendLayout();
            this.groupBox8.SuspendLayout();
            this.groupBox9.SuspendLayout();
            this.superTabControlPanel6.SuspendLayout();
            this.SuspendLayout();
            // 
            // superTabControl1
            // 
            this.superTabControl1.Controls.Add(this.superTabControlPanel2);
            this.superTabControl1.Controls.Add(this.superTabControlPanel3);
            this.superTabControl1.Controls.Add(this.superTabControlPanel1);
            this.superTabControl1.Controls.Add(this.superTabControlPanel5);
            this.superTabControl1.Controls.Add(this.superTabControlPanel6);
            this.superTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superTabControl1.Name = "superTabControl1";
            this.superTabControl1.TabIndex = 0;
            this.superTabControl1.Tabs.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.superTabItem4,
            this.superTabItem5,
            this.superTabItemUHFFre,
            this.superTabItem3,
            this.superTabItem6});
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.chkPersetPower);
            this.panel1.Controls.Add(this.btnShow);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(720, 40);
            this.panel1.TabIndex = 1;
            // 
            // chkPersetPower
            // 
            this.chkPersetPower.Checked = true;
            this.chkPersetPower.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkPersetPower.Location = new System.Drawing.Point(12, 10);
            this.chkPersetPower.Name = "chkPersetPower";
            this.chkPersetPower.Size = new System.Drawing.Size(300, 22);
            this.chkPersetPower.TabIndex = 0;
            this.chkPersetPower.Text = "Save to the reader (keep after power-off)";
            // 
            // btnShow
            // 
            this.btnShow.Location = new System.Drawing.Point(620, 8);
            this.btnShow.Name = "btnShow";
            this.btnShow.Size = new System.Drawing.Size(75, 25);
            this.btnShow.TabIndex = 1;
            this.btnShow.Text = "Refresh";
            this.btnShow.Click += new System.EventHandler(this.btnShow_Click);
            // 
            // superTabControlPanel2
            // 
            this.superTabControlPanel2.Controls.Add(this.groupBoxrfidPower);
            this.superTabControlPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superTabControlPanel2.TabItem = this.superTabItem4;
            this.superTabControlPanel2.Name = "superTabControlPanel2";
            this.superTabControlPanel2.TabIndex = 0;
            // 
            // groupBoxrfidPower
            // 
            this.groupBoxrfidPower.Controls.Add(this.chkAll);
            this.groupBoxrfidPower.Controls.Add(this.cmbAll);
            this.groupBoxrfidPower.Controls.Add(this.pnlPower);
            this.groupBoxrfidPower.Controls.Add(this.labelX1);
            this.groupBoxrfidPower.Controls.Add(this.cmbPowerReadFlag);
            this.groupBoxrfidPower.Controls.Add(this.labelX2);
            this.groupBoxrfidPower.Controls.Add(this.cmbPowerRate);
            this.groupBoxrfidPower.Controls.Add(this.btnGetCapabilities);
            this.groupBoxrfidPower.Controls.Add(this.btnGetPower);
            this.groupBoxrfidPower.Controls.Add(this.btnSetPower);
            this.groupBoxrfidPower.Location = new System.Drawing.Point(10, 10);
            this.groupBoxrfidPower.Name = "groupBoxrfidPower";
            this.groupBoxrfidPower.Size = new System.Drawing.Size(690, 285);
            this.groupBoxrfidPower.TabIndex = 0;
            this.groupBoxrfidPower.Text = "Antenna power (dBm)";
            // 
            // chkAll
            // 
            this.chkAll.Location = new System.Drawing.Point(15, 25);
            this.chkAll.Name = "chkAll";
            this.chkAll.Size = new System.Drawing.Size(110, 22);
            this.chkAll.TabIndex = 0;
            this.chkAll.Text = "All antennas";
            this.chkAll.CheckedChanged += new System.EventHandler(this.chkAll_CheckedChanged);
            // 
            // cmbAll
            // 
            this.cmbAll.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAll.Items.AddRange(new object[] {
"0", "1", "2", "3", "4", "5", "6", "7", "8", "9", "10", "11", "12", "13", "14", "15", "16", "17", "18", "19", "20", "21", "22", "23", "24", "25", "26", "27", "28", "29", "30", "31", "32", "33", "34", "35", "36"});
            this.cmbAll.Location = new System.Drawing.Point(130, 25);
            this.cmbAll.Name = "cmbAll";
            this.cmbAll.Size = new System.Drawing.Size(65, 21);
            this.cmbAll.TabIndex = 1;
            this.cmbAll.SelectedIndexChanged += new System.EventHandler(this.cmbAll_SelectedIndexChanged);
            // 
            // pnlPower
            // 
            this.pnlPower.Controls.Add(this.chkAntenna1);
            this.pnlPower.Controls.Add(this.cmbPower1);
            this.pnlPower.Controls.Add(this.chkAntenna2);
            this.pnlPower.Controls.Add(this.cmbPower2);
            this.pnlPower.Controls.Add(this.chkAntenna3);
            this.pnlPower.Controls.Add(this.cmbPower3);
            this.pnlPower.Controls.Add(this.chkAntenna4);
            this.pnlPower.Controls.Add(this.cmbPower4);
            this.pnlPower.Controls.Add(this.chkAntenna5);
            this.pnlPower.Controls.Add(this.cmbPower5);
            this.pnlPower.Controls.Add(this.chkAntenna6);
            this.pnlPower.Controls.Add(this.cmbPower6);
            this.pnlPower.Controls.Add(this.chkAntenna7);
            this.pnlPower.Controls.Add(this.cmbPower7);
            this.pnlPower.Controls.Add(this.chkAntenna8);
            this.pnlPower.Controls.Add(this.cmbPower8);
            this.pnlPower.Controls.Add(this.chkAntenna9);
            this.pnlPower.Controls.Add(this.cmbPower9);
            this.pnlPower.Controls.Add(this.chkAntenna10);
            this.pnlPower.Controls.Add(this.cmbPower10);
            this.pnlPower.Controls.Add(this.chkAntenna11);
            this.pnlPower.Controls.Add(this.cmbPower11);
            this.pnlPower.Controls.Add(this.chkAntenna12);
            this.pnlPower.Controls.Add(this.cmbPower12);
            this.pnlPower.Controls.Add(this.chkAntenna13);
            this.pnlPower.Controls.Add(this.cmbPower13);
            this.pnlPower.Controls.Add(this.chkAntenna14);
            this.pnlPower.Controls.Add(this.cmbPower14);
            this.pnlPower.Controls.Add(this.chkAntenna15);
            this.pnlPower.Controls.Add(this.cmbPower15);
            this.pnlPower.Controls.Add(this.chkAntenna16);
            this.pnlPower.Controls.Add(this.cmbPower16);
            this.pnlPower.Location = new System.Drawing.Point(10, 55);
            this.pnlPower.Name = "pnlPower";
            this.pnlPower.Size = new System.Drawing.Size(670, 125);
            this.pnlPower.TabIndex = 2;
            // 
            // chkAntenna1
            // 
            this.chkAntenna1.Tag = "0";
            this.chkAntenna1.Location = new System.Drawing.Point(5, 5);
            this.chkAntenna1.Name = "chkAntenna1";
            this.chkAntenna1.Size = new System.Drawing.Size(75, 22);
            this.chkAntenna1.TabIndex = 0;
            this.chkAntenna1.Text = "Ant 1";
            // 
            // cmbPower1
            // 
            this.cmbPower1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPower1.Tag = "0";
            this.cmbPower1.Location = new System.Drawing.Point(85, 5);
            this.cmbPower1.Name = "cmbPower1";
            this.cmbPower1.Size = new System.Drawing.Size(65, 21);
            this.cmbPower1.TabIndex = 1;
            // 
            // chkAntenna2
            // 
            this.chkAntenna2.Tag = "1";
            this.chkAntenna2.Location = new System.Drawing.Point(170, 5);
            this.chkAntenna2.Name = "chkAntenna2";
            this.chkAntenna2.Size = new System.Drawing.Size(75, 22);
            this.chkAntenna2.TabIndex = 2;
            this.chkAntenna2.Text = "Ant 2";
            // 
            // cmbPower2
            // 
            this.cmbPower2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPower2.Tag = "1";
            this.cmbPower2.Location = new System.Drawing.Point(250, 5);
            this.cmbPower2.Name = "cmbPower2";
            this.cmbPower2.Size = new System.Drawing.Size(65, 21);
            this.cmbPower2.TabIndex = 3;
            // 
            // chkAntenna3
            // 
            this.chkAntenna3.Tag = "2";
            this.chkAntenna3.Location = new System.Drawing.Point(335, 5);
            this.chkAntenna3.Name = "chkAntenna3";
            this.chkAntenna3.Size = new System.Drawing.Size(75, 22);
            this.chkAntenna3.TabIndex = 4;
            this.chkAntenna3.Text = "Ant 3";
            // 
            // cmbPower3
            // 
            this.cmbPower3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPower3.Tag = "2";
            this.cmbPower3.Location = new System.Drawing.Point(415, 5);
            this.cmbPower3.Name = "cmbPower3";
            this.cmbPower3.Size = new System.Drawing.Size(65, 21);
            this.cmbPower3.TabIndex = 5;
            // 
            // chkAntenna4
            // 
            this.chkAntenna4.Tag = "3";
            this.chkAntenna4.Location = new System.Drawing.Point(500, 5);
            this.chkAntenna4.Name = "chkAntenna4";
            this.chkAntenna4.Size = new System.Drawing.Size(75, 22);
            this.chkAntenna4.TabIndex = 6;
            this.chkAntenna4.Text = "Ant 4";
            // 
            // cmbPower4
            // 
            this.cmbPower4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPower4.Tag = "3";
            this.cmbPower4.Location = new System.Drawing.Point(580, 5);
            this.cmbPower4.Name = "cmbPower4";
            this.cmbPower4.Size = new System.Drawing.Size(65, 21);
            this.cmbPower4.TabIndex = 7;
            // 
            // chkAntenna5
            // 
            this.chkAntenna5.Tag = "4";
            this.chkAntenna5.Location = new System.Drawing.Point(5, 35);
            this.chkAntenna5.Name = "chkAntenna5";
            this.chkAntenna5.Size = new System.Drawing.Size(75, 22);
            this.chkAntenna5.TabIndex = 8;
            this.chkAntenna5.Text = "Ant 5";
            // 
            // cmbPower5
            // 
            this.cmbPower5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPower5.Tag = "4";
            this.cmbPower5.Location = new System.Drawing.Point(85, 35);
            this.cmbPower5.Name = "cmbPower5";
            this.cmbPower5.Size = new System.Drawing.Size(65, 21);
            this.cmbPower5.TabIndex = 9;
            // 
            // chkAntenna6
            // 
            this.chkAntenna6.Tag = "5";
            this.chkAntenna6.Location = new System.Drawing.Point(170, 35);
            this.chkAntenna6.Name = "chkAntenna6";
            this.chkAntenna6.Size = new System.Drawing.Size(75, 22);
            this.chkAntenna6.TabIndex = 10;
            this.chkAntenna6.Text = "Ant 6";
            // 
            // cmbPower6
            // 
            this.cmbPower6.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPower6.Tag = "5";
            this.cmbPower6.Location = new System.Drawing.Point(250, 35);
            this.cmbPower6.Name = "cmbPower6";
            this.cmbPower6.Size = new System.Drawing.Size(65, 21);
            this.cmbPower6.TabIndex = 11;
            // 
            // chkAntenna7
            // 
            this.chkAntenna7.Tag = "6";
            this.chkAntenna7.Location = new System.Drawing.Point(335, 35);
            this.chkAntenna7.Name = "chkAntenna7";
            this.chkAntenna7.Size = new System.Drawing.Size(75, 22);
            this.chkAntenna7.TabIndex = 12;
            this.chkAntenna7.Text = "Ant 7";
            // 
            // cmbPower7
            // 
            this.cmbPower7.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPower7.Tag = "6";
            this.cmbPower7.Location = new System.Drawing.Point(415, 35);
            this.cmbPower7.Name = "cmbPower7";
            this.cmbPower7.Size = new System.Drawing.Size(65, 21);
            this.cmbPower7.TabIndex = 13;
            // 
            // chkAntenna8
            // 
            this.chkAntenna8.Tag = "7";
            this.chkAntenna8.Location = new System.Drawing.Point(500, 35);
            this.chkAntenna8.Name = "chkAntenna8";
            this.chkAntenna8.Size = new System.Drawing.Size(75, 22);
            this.chkAntenna8.TabIndex = 14;
            this.chkAntenna8.Text = "Ant 8";
            // 
            // cmbPower8
            // 
            this.cmbPower8.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPower8.Tag = "7";
            this.cmbPower8.Location = new System.Drawing.Point(580, 35);
            this.cmbPower8.Name = "cmbPower8";
            this.cmbPower8.Size = new System.Drawing.Size(65, 21);
            this.cmbPower8.TabIndex = 15;
            // 
            // chkAntenna9
            // 
            this.chkAntenna9.Tag = "8";
            this.chkAntenna9.Location = new System.Drawing.Point(5, 65);
            this.chkAntenna9.Name = "chkAntenna9";
            this.chkAntenna9.Size = new System.Drawing.Size(75, 22);
            this.chkAntenna9.TabIndex = 16;
            this.chkAntenna9.Text = "Ant 9";
            // 
            // cmbPower9
            // 
            this.cmbPower9.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPower9.Tag = "8";
            this.cmbPower9.Location = new System.Drawing.Point(85, 65);
            this.cmbPower9.Name = "cmbPower9";
            this.cmbPower9.Size = new System.Drawing.Size(65, 21);
            this.cmbPower9.TabIndex = 17;
            // 
            // chkAntenna10
            // 
            this.chkAntenna10.Tag = "9";
            this.chkAntenna10.Location = new System.Drawing.Point(170, 65);
            this.chkAntenna10.Name = "chkAntenna10";
            this.chkAntenna10.Size = new System.Drawing.Size(75, 22);
            this.chkAntenna10.TabIndex = 18;
            this.chkAntenna10.Text = "Ant 10";
            // 
            // cmbPower10
            // 
            this.cmbPower10.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPower10.Tag = "9";
            this.cmbPower10.Location = new System.Drawing.Point(250, 65);
            this.cmbPower10.Name = "cmbPower10";
            this.cmbPower10.Size = new System.Drawing.Size(65, 21);
            this.cmbPower10.TabIndex = 19;
            // 
            // chkAntenna11
            // 
            this.chkAntenna11.Tag = "10";
            this.chkAntenna11.Location = new System.Drawing.Point(335, 65);
            this.chkAntenna11.Name = "chkAntenna11";
            this.chkAntenna11.Size = new System.Drawing.Size(75, 22);
            this.chkAntenna11.TabIndex = 20;
            this.chkAntenna11.Text = "Ant 11";
            // 
            // cmbPower11
            // 
            this.cmbPower11.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPower11.Tag = "10";
            this.cmbPower11.Location = new System.Drawing.Point(415, 65);
            this.cmbPower11.Name = "cmbPower11";
            this.cmbPower11.Size = new System.Drawing.Size(65, 21);
            this.cmbPower11.TabIndex = 21;
            // 
            // chkAntenna12
            // 
            this.chkAntenna12.Tag = "11";
            this.chkAntenna12.Location = new System.Drawing.Point(500, 65);
            this.chkAntenna12.Name = "chkAntenna12";
            this.chkAntenna12.Size = new System.Drawing.Size(75, 22);
            this.chkAntenna12.TabIndex = 22;
            this.chkAntenna12.Text = "Ant 12";
            // 
            // cmbPower12
            // 
            this.cmbPower12.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPower12.Tag = "11";
            this.cmbPower12.Location = new System.Drawing.Point(580, 65);
            this.cmbPower12.Name = "cmbPower12";
            this.cmbPower12.Size = new System.Drawing.Size(65, 21);
            this.cmbPower12.TabIndex = 23;
            // 
            // chkAntenna13
            // 
            this.chkAntenna13.Tag = "12";
            this.chkAntenna13.Location = new System.Drawing.Point(5, 95);
            this.chkAntenna13.Name = "chkAntenna13";
            this.chkAntenna13.Size = new System.Drawing.Size(75, 22);
            this.chkAntenna13.TabIndex = 24;
            this.chkAntenna13.Text = "Ant 13";
            // 
            // cmbPower13
            // 
            this.cmbPower13.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPower13.Tag = "12";
            this.cmbPower13.Location = new System.Drawing.Point(85, 95);
            this.cmbPower13.Name = "cmbPower13";
            this.cmbPower13.Size = new System.Drawing.Size(65, 21);
            this.cmbPower13.TabIndex = 25;
            // 
            // chkAntenna14
            // 
            this.chkAntenna14.Tag = "13";
            this.chkAntenna14.Location = new System.Drawing.Point(170, 95);
            this.chkAntenna14.Name = "chkAntenna14";
            this.chkAntenna14.Size = new System.Drawing.Size(75, 22);
            this.chkAntenna14.TabIndex = 26;
            this.chkAntenna14.Text = "Ant 14";
            // 
            // cmbPower14
            // 
            this.cmbPower14.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPower14.Tag = "13";
            this.cmbPower14.Location = new System.Drawing.Point(250, 95);
            this.cmbPower14.Name = "cmbPower14";
            this.cmbPower14.Size = new System.Drawing.Size(65, 21);
            this.cmbPower14.TabIndex = 27;
            // 
            // chkAntenna15
            // 
            this.chkAntenna15.Tag = "14";
            this.chkAntenna15.Location = new System.Drawing.Point(335, 95);
            this.chkAntenna15.Name = "chkAntenna15";
            this.chkAntenna15.Size = new System.Drawing.Size(75, 22);
            this.chkAntenna15.TabIndex = 28;
            this.chkAntenna15.Text = "Ant 15";
            // 
            // cmbPower15
            // 
            this.cmbPower15.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPower15.Tag = "14";
            this.cmbPower15.Location = new System.Drawing.Point(415, 95);
            this.cmbPower15.Name = "cmbPower15";
            this.cmbPower15.Size = new System.Drawing.Size(65, 21);
            this.cmbPower15.TabIndex = 29;
            // 
            // chkAntenna16
            // 
            this.chkAntenna16.Tag = "15";
            this.chkAntenna16.Location = new System.Drawing.Point(500, 95);
            this.chkAntenna16.Name = "chkAntenna16";
            this.chkAntenna16.Size = new System.Drawing.Size(75, 22);
            this.chkAntenna16.TabIndex = 30;
            this.chkAntenna16.Text = "Ant 16";
            // 
            // cmbPower16
            // 
            this.cmbPower16.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPower16.Tag = "15";
            this.cmbPower16.Location = new System.Drawing.Point(580, 95);
            this.cmbPower16.Name = "cmbPower16";
            this.cmbPower16.Size = new System.Drawing.Size(65, 21);
            this.cmbPower16.TabIndex = 31;
            // 
            // labelX1
            // 
            this.labelX1.Location = new System.Drawing.Point(15, 197);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(90, 20);
            this.labelX1.TabIndex = 3;
            this.labelX1.Text = "Read flag";
            // 
            // cmbPowerReadFlag
            // 
            this.cmbPowerReadFlag.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPowerReadFlag.Items.AddRange(new object[] {
"Default", "0", "1"});
            this.cmbPowerReadFlag.Location = new System.Drawing.Point(110, 195);
            this.cmbPowerReadFlag.Name = "cmbPowerReadFlag";
            this.cmbPowerReadFlag.Size = new System.Drawing.Size(90, 21);
            this.cmbPowerReadFlag.TabIndex = 4;
            // 
            // labelX2
            // 
            this.labelX2.Location = new System.Drawing.Point(230, 197);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(90, 20);
            this.labelX2.TabIndex = 5;
            this.labelX2.Text = "Power rate";
            // 
            // cmbPowerRate
            // 
            this.cmbPowerRate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPowerRate.Items.AddRange(new object[] {
"Default", "1", "2"});
            this.cmbPowerRate.Location = new System.Drawing.Point(325, 195);
            this.cmbPowerRate.Name = "cmbPowerRate";
            this.cmbPowerRate.Size = new System.Drawing.Size(90, 21);
            this.cmbPowerRate.TabIndex = 6;
            // 
            // btnGetCapabilities
            // 
            this.btnGetCapabilities.Location = new System.Drawing.Point(15, 240);
            this.btnGetCapabilities.Name = "btnGetCapabilities";
            this.btnGetCapabilities.Size = new System.Drawing.Size(100, 25);
            this.btnGetCapabilities.TabIndex = 7;
            this.btnGetCapabilities.Text = "Capabilities";
            this.btnGetCapabilities.Click += new System.EventHandler(this.btnGetCapabilities_Click);
            // 
            // btnGetPower
            // 
            this.btnGetPower.Location = new System.Drawing.Point(490, 240);
            this.btnGetPower.Name = "btnGetPower";
            this.btnGetPower.Size = new System.Drawing.Size(75, 25);
            this.btnGetPower.TabIndex = 8;
            this.btnGetPower.Text = "Get";
            this.btnGetPower.Click += new System.EventHandler(this.getPower_Click);
            // 
            // btnSetPower
            // 
            this.btnSetPower.Location = new System.Drawing.Point(590, 240);
            this.btnSetPower.Name = "btnSetPower";
            this.btnSetPower.Size = new System.Drawing.Size(75, 25);
            this.btnSetPower.TabIndex = 9;
            this.btnSetPower.Text = "Set";
            this.btnSetPower.Click += new System.EventHandler(this.btnSetPower_Click);
            // 
            // superTabItem4
            // 
            this.superTabItem4.AttachedControl = this.superTabControlPanel2;
            this.superTabItem4.Name = "superTabItem4";
            this.superTabItem4.Text = "Power";
            // 
            // superTabControlPanel3
            // 
            this.superTabControlPanel3.Controls.Add(this.groupBox1);
            this.superTabControlPanel3.Controls.Add(this.groupBox2);
            this.superTabControlPanel3.Controls.Add(this.groupBox3);
            this.superTabControlPanel3.Controls.Add(this.groupBox4);
            this.superTabControlPanel3.Controls.Add(this.groupBox5);
            this.superTabControlPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superTabControlPanel3.TabItem = this.superTabItem5;
            this.superTabControlPanel3.Name = "superTabControlPanel3";
            this.superTabControlPanel3.TabIndex = 1;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.labelX3);
            this.groupBox1.Controls.Add(this.cmbBaseSpeed);
            this.groupBox1.Controls.Add(this.labelX4);
            this.groupBox1.Controls.Add(this.cmbQValue);
            this.groupBox1.Controls.Add(this.labelX5);
            this.groupBox1.Controls.Add(this.cmbSession);
            this.groupBox1.Controls.Add(this.labelX6);
            this.groupBox1.Controls.Add(this.cmbInventoryFlag);
            this.groupBox1.Controls.Add(this.btnGetBaseband);
            this.groupBox1.Controls.Add(this.btnSetBaseband);
            this.groupBox1.Location = new System.Drawing.Point(10, 10);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(400, 180);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.Text = "EPC baseband";
            // 
            // labelX3
            // 
            this.labelX3.Location = new System.Drawing.Point(12, 27);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(80, 20);
            this.labelX3.TabIndex = 0;
            this.labelX3.Text = "Speed";
            // 
            // cmbBaseSpeed
            // 
            this.cmbBaseSpeed.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBaseSpeed.Location = new System.Drawing.Point(95, 25);
            this.cmbBaseSpeed.Name = "cmbBaseSpeed";
            this.cmbBaseSpeed.Size = new System.Drawing.Size(210, 21);
            this.cmbBaseSpeed.TabIndex = 1;
            // 
            // labelX4
            // 
            this.labelX4.Location = new System.Drawing.Point(12, 57);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new System.Drawing.Size(80, 20);
            this.labelX4.TabIndex = 2;
            this.labelX4.Text = "Q value";
            // 
            // cmbQValue
            // 
            this.cmbQValue.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbQValue.Location = new System.Drawing.Point(95, 55);
            this.cmbQValue.Name = "cmbQValue";
            this.cmbQValue.Size = new System.Drawing.Size(210, 21);
            this.cmbQValue.TabIndex = 3;
            // 
            // labelX5
            // 
            this.labelX5.Location = new System.Drawing.Point(12, 87);
            this.labelX5.Name = "labelX5";
            this.labelX5.Size = new System.Drawing.Size(80, 20);
            this.labelX5.TabIndex = 4;
            this.labelX5.Text = "Session";
            // 
            // cmbSession
            // 
            this.cmbSession.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSession.Location = new System.Drawing.Point(95, 85);
            this.cmbSession.Name = "cmbSession";
            this.cmbSession.Size = new System.Drawing.Size(210, 21);
            this.cmbSession.TabIndex = 5;
            // 
            // labelX6
            // 
            this.labelX6.Location = new System.Drawing.Point(12, 117);
            this.labelX6.Name = "labelX6";
            this.labelX6.Size = new System.Drawing.Size(80, 20);
            this.labelX6.TabIndex = 6;
            this.labelX6.Text = "Inventory flag";
            // 
            // cmbInventoryFlag
            // 
            this.cmbInventoryFlag.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbInventoryFlag.Location = new System.Drawing.Point(95, 115);
            this.cmbInventoryFlag.Name = "cmbInventoryFlag";
            this.cmbInventoryFlag.Size = new System.Drawing.Size(210, 21);
            this.cmbInventoryFlag.TabIndex = 7;
            // 
            // btnGetBaseband
            // 
            this.btnGetBaseband.Location = new System.Drawing.Point(315, 25);
            this.btnGetBaseband.Name = "btnGetBaseband";
            this.btnGetBaseband.Size = new System.Drawing.Size(75, 25);
            this.btnGetBaseband.TabIndex = 8;
            this.btnGetBaseband.Text = "Get";
            this.btnGetBaseband.Click += new System.EventHandler(this.getBaseband_Click);
            // 
            // btnSetBaseband
            // 
            this.btnSetBaseband.Location = new System.Drawing.Point(315, 57);
            this.btnSetBaseband.Name = "btnSetBaseband";
            this.btnSetBaseband.Size = new System.Drawing.Size(75, 25);
            this.btnSetBaseband.TabIndex = 9;
            this.btnSetBaseband.Text = "Set";
            this.btnSetBaseband.Click += new System.EventHandler(this.setBaseband_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.labelX7);
            this.groupBox2.Controls.Add(this.cmbAutoDormancy);
            this.groupBox2.Controls.Add(this.labelX8);
            this.groupBox2.Controls.Add(this.txtDormancyIdleTime);
            this.groupBox2.Controls.Add(this.btnGetAutoDormancy);
            this.groupBox2.Controls.Add(this.btnSetAutoDormancy);
            this.groupBox2.Location = new System.Drawing.Point(420, 10);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(290, 90);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.Text = "Auto dormancy";
            // 
            // labelX7
            // 
            this.labelX7.Location = new System.Drawing.Point(12, 27);
            this.labelX7.Name = "labelX7";
            this.labelX7.Size = new System.Drawing.Size(90, 20);
            this.labelX7.TabIndex = 0;
            this.labelX7.Text = "Dormancy";
            // 
            // cmbAutoDormancy
            // 
            this.cmbAutoDormancy.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAutoDormancy.Location = new System.Drawing.Point(105, 25);
            this.cmbAutoDormancy.Name = "cmbAutoDormancy";
            this.cmbAutoDormancy.Size = new System.Drawing.Size(90, 21);
            this.cmbAutoDormancy.TabIndex = 1;
            // 
            // labelX8
            // 
            this.labelX8.Location = new System.Drawing.Point(12, 57);
            this.labelX8.Name = "labelX8";
            this.labelX8.Size = new System.Drawing.Size(90, 20);
            this.labelX8.TabIndex = 2;
            this.labelX8.Text = "Idle time (s)";
            // 
            // txtDormancyIdleTime
            // 
            this.txtDormancyIdleTime.Location = new System.Drawing.Point(105, 55);
            this.txtDormancyIdleTime.Name = "txtDormancyIdleTime";
            this.txtDormancyIdleTime.Size = new System.Drawing.Size(90, 21);
            this.txtDormancyIdleTime.TabIndex = 3;
            // 
            // btnGetAutoDormancy
            // 
            this.btnGetAutoDormancy.Location = new System.Drawing.Point(205, 22);
            this.btnGetAutoDormancy.Name = "btnGetAutoDormancy";
            this.btnGetAutoDormancy.Size = new System.Drawing.Size(75, 25);
            this.btnGetAutoDormancy.TabIndex = 4;
            this.btnGetAutoDormancy.Text = "Get";
            this.btnGetAutoDormancy.Click += new System.EventHandler(this.getAutoDormancy_Click);
            // 
            // btnSetAutoDormancy
            // 
            this.btnSetAutoDormancy.Location = new System.Drawing.Point(205, 52);
            this.btnSetAutoDormancy.Name = "btnSetAutoDormancy";
            this.btnSetAutoDormancy.Size = new System.Drawing.Size(75, 25);
            this.btnSetAutoDormancy.TabIndex = 5;
            this.btnSetAutoDormancy.Text = "Set";
            this.btnSetAutoDormancy.Click += new System.EventHandler(this.setAutoDormancy_Click);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.labelX9);
            this.groupBox3.Controls.Add(this.textBox1);
            this.groupBox3.Controls.Add(this.labelX10);
            this.groupBox3.Controls.Add(this.textBox2);
            this.groupBox3.Controls.Add(this.btnGetTagLog);
            this.groupBox3.Controls.Add(this.btnSetTagLog);
            this.groupBox3.Location = new System.Drawing.Point(420, 100);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(290, 90);
            this.groupBox3.TabIndex = 2;
            this.groupBox3.Text = "Tag de-duplication";
            // 
            // labelX9
            // 
            this.labelX9.Location = new System.Drawing.Point(12, 27);
            this.labelX9.Name = "labelX9";
            this.labelX9.Size = new System.Drawing.Size(90, 20);
            this.labelX9.TabIndex = 0;
            this.labelX9.Text = "Repeat time";
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(105, 25);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(90, 21);
            this.textBox1.TabIndex = 1;
            // 
            // labelX10
            // 
            this.labelX10.Location = new System.Drawing.Point(12, 57);
            this.labelX10.Name = "labelX10";
            this.labelX10.Size = new System.Drawing.Size(90, 20);
            this.labelX10.TabIndex = 2;
            this.labelX10.Text = "RSSI threshold";
            // 
            // textBox2
            // 
            this.textBox2.Location = new System.Drawing.Point(105, 55);
            this.textBox2.Name = "textBox2";
            this.textBox2.Size = new System.Drawing.Size(90, 21);
            this.textBox2.TabIndex = 3;
            // 
            // btnGetTagLog
            // 
            this.btnGetTagLog.Location = new System.Drawing.Point(205, 22);
            this.btnGetTagLog.Name = "btnGetTagLog";
            this.btnGetTagLog.Size = new System.Drawing.Size(75, 25);
            this.btnGetTagLog.TabIndex = 4;
            this.btnGetTagLog.Text = "Get";
            this.btnGetTagLog.Click += new System.EventHandler(this.btnGetTagLog_Click);
            // 
            // btnSetTagLog
            // 
            this.btnSetTagLog.Location = new System.Drawing.Point(205, 52);
            this.btnSetTagLog.Name = "btnSetTagLog";
            this.btnSetTagLog.Size = new System.Drawing.Size(75, 25);
            this.btnSetTagLog.TabIndex = 5;
            this.btnSetTagLog.Text = "Set";
            this.btnSetTagLog.Click += new System.EventHandler(this.btnSetTagLog_Click);
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.labelX11);
            this.groupBox4.Controls.Add(this.textBox6);
            this.groupBox4.Controls.Add(this.labelX12);
            this.groupBox4.Controls.Add(this.textBox5);
            this.groupBox4.Controls.Add(this.btnGetResidenceTime);
            this.groupBox4.Controls.Add(this.btnSetResidenceTime);
            this.groupBox4.Location = new System.Drawing.Point(10, 195);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(400, 90);
            this.groupBox4.TabIndex = 3;
            this.groupBox4.Text = "Dwell time";
            // 
            // labelX11
            // 
            this.labelX11.Location = new System.Drawing.Point(12, 27);
            this.labelX11.Name = "labelX11";
            this.labelX11.Size = new System.Drawing.Size(90, 20);
            this.labelX11.TabIndex = 0;
            this.labelX11.Text = "Antenna";
            // 
            // textBox6
            // 
            this.textBox6.Location = new System.Drawing.Point(105, 25);
            this.textBox6.Name = "textBox6";
            this.textBox6.Size = new System.Drawing.Size(200, 21);
            this.textBox6.TabIndex = 1;
            // 
            // labelX12
            // 
            this.labelX12.Location = new System.Drawing.Point(12, 57);
            this.labelX12.Name = "labelX12";
            this.labelX12.Size = new System.Drawing.Size(90, 20);
            this.labelX12.TabIndex = 2;
            this.labelX12.Text = "Frequency point";
            // 
            // textBox5
            // 
            this.textBox5.Location = new System.Drawing.Point(105, 55);
            this.textBox5.Name = "textBox5";
            this.textBox5.Size = new System.Drawing.Size(200, 21);
            this.textBox5.TabIndex = 3;
            // 
            // btnGetResidenceTime
            // 
            this.btnGetResidenceTime.Location = new System.Drawing.Point(315, 22);
            this.btnGetResidenceTime.Name = "btnGetResidenceTime";
            this.btnGetResidenceTime.Size = new System.Drawing.Size(75, 25);
            this.btnGetResidenceTime.TabIndex = 4;
            this.btnGetResidenceTime.Text = "Get";
            this.btnGetResidenceTime.Click += new System.EventHandler(this.btnGetResidenceTime_Click);
            // 
            // btnSetResidenceTime
            // 
            this.btnSetResidenceTime.Location = new System.Drawing.Point(315, 52);
            this.btnSetResidenceTime.Name = "btnSetResidenceTime";
            this.btnSetResidenceTime.Size = new System.Drawing.Size(75, 25);
            this.btnSetResidenceTime.TabIndex = 5;
            this.btnSetResidenceTime.Text = "Set";
            this.btnSetResidenceTime.Click += new System.EventHandler(this.btnSetResidenceTime_Click);
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.chkAntChange);
            this.groupBox5.Controls.Add(this.chkAntConnect);
            this.groupBox5.Controls.Add(this.chkTemp);
            this.groupBox5.Controls.Add(this.btnGetLogOnOff);
            this.groupBox5.Controls.Add(this.btnSetLogOnOff);
            this.groupBox5.Location = new System.Drawing.Point(420, 195);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(290, 110);
            this.groupBox5.TabIndex = 4;
            this.groupBox5.Text = "Log switches";
            // 
            // chkAntChange
            // 
            this.chkAntChange.Location = new System.Drawing.Point(15, 25);
            this.chkAntChange.Name = "chkAntChange";
            this.chkAntChange.Size = new System.Drawing.Size(185, 22);
            this.chkAntChange.TabIndex = 0;
            this.chkAntChange.Text = "Antenna change log";
            // 
            // chkAntConnect
            // 
            this.chkAntConnect.Location = new System.Drawing.Point(15, 50);
            this.chkAntConnect.Name = "chkAntConnect";
            this.chkAntConnect.Size = new System.Drawing.Size(185, 22);
            this.chkAntConnect.TabIndex = 1;
            this.chkAntConnect.Text = "Antenna status log";
            // 
            // chkTemp
            // 
            this.chkTemp.Location = new System.Drawing.Point(15, 75);
            this.chkTemp.Name = "chkTemp";
            this.chkTemp.Size = new System.Drawing.Size(185, 22);
            this.chkTemp.TabIndex = 2;
            this.chkTemp.Text = "Module temperature log";
            // 
            // btnGetLogOnOff
            // 
            this.btnGetLogOnOff.Location = new System.Drawing.Point(205, 25);
            this.btnGetLogOnOff.Name = "btnGetLogOnOff";
            this.btnGetLogOnOff.Size = new System.Drawing.Size(75, 25);
            this.btnGetLogOnOff.TabIndex = 3;
            this.btnGetLogOnOff.Text = "Get";
            this.btnGetLogOnOff.Click += new System.EventHandler(this.btnGetLogOnOff_Click);
            // 
            // btnSetLogOnOff
            // 
            this.btnSetLogOnOff.Location = new System.Drawing.Point(205, 57);
            this.btnSetLogOnOff.Name = "btnSetLogOnOff";
            this.btnSetLogOnOff.Size = new System.Drawing.Size(75, 25);
            this.btnSetLogOnOff.TabIndex = 4;
            this.btnSetLogOnOff.Text = "Set";
            this.btnSetLogOnOff.Click += new System.EventHandler(this.btnSetLogOnOff_Click);
            // 
            // superTabItem5
            // 
            this.superTabItem5.AttachedControl = this.superTabControlPanel3;
            this.superTabItem5.Name = "superTabItem5";
            this.superTabItem5.Text = "Baseband";
            // 
            // superTabControlPanel1
            // 
            this.superTabControlPanel1.Controls.Add(this.groupBox12);
            this.superTabControlPanel1.Controls.Add(this.groupBox7);
            this.superTabControlPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superTabControlPanel1.TabItem = this.superTabItemUHFFre;
            this.superTabControlPanel1.Name = "superTabControlPanel1";
            this.superTabControlPanel1.TabIndex = 2;
            // 
            // groupBox12
            // 
            this.groupBox12.Controls.Add(this.labelX13);
            this.groupBox12.Controls.Add(this.cmbFreqRange);
            this.groupBox12.Controls.Add(this.btnGetFreqRange);
            this.groupBox12.Controls.Add(this.btnSetFreqRange);
            this.groupBox12.Location = new System.Drawing.Point(10, 10);
            this.groupBox12.Name = "groupBox12";
            this.groupBox12.Size = new System.Drawing.Size(690, 60);
            this.groupBox12.TabIndex = 0;
            this.groupBox12.Text = "Frequency region";
            // 
            // labelX13
            // 
            this.labelX13.Location = new System.Drawing.Point(12, 27);
            this.labelX13.Name = "labelX13";
            this.labelX13.Size = new System.Drawing.Size(80, 20);
            this.labelX13.TabIndex = 0;
            this.labelX13.Text = "Region";
            // 
            // cmbFreqRange
            // 
            this.cmbFreqRange.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbFreqRange.Location = new System.Drawing.Point(95, 25);
            this.cmbFreqRange.Name = "cmbFreqRange";
            this.cmbFreqRange.Size = new System.Drawing.Size(250, 21);
            this.cmbFreqRange.TabIndex = 1;
            // 
            // btnGetFreqRange
            // 
            this.btnGetFreqRange.Location = new System.Drawing.Point(505, 22);
            this.btnGetFreqRange.Name = "btnGetFreqRange";
            this.btnGetFreqRange.Size = new System.Drawing.Size(75, 25);
            this.btnGetFreqRange.TabIndex = 2;
            this.btnGetFreqRange.Text = "Get";
            this.btnGetFreqRange.Click += new System.EventHandler(this.getFrequency_Click);
            // 
            // btnSetFreqRange
            // 
            this.btnSetFreqRange.Location = new System.Drawing.Point(595, 22);
            this.btnSetFreqRange.Name = "btnSetFreqRange";
            this.btnSetFreqRange.Size = new System.Drawing.Size(75, 25);
            this.btnSetFreqRange.TabIndex = 3;
            this.btnSetFreqRange.Text = "Set";
            this.btnSetFreqRange.Click += new System.EventHandler(this.setFrequency_Click);
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.labelX14);
            this.groupBox7.Controls.Add(this.cmbFreqArea);
            this.groupBox7.Controls.Add(this.btnSetFreqArea);
            this.groupBox7.Controls.Add(this.labelX15);
            this.groupBox7.Controls.Add(this.cmbFHSS);
            this.groupBox7.Controls.Add(this.lstPointAll);
            this.groupBox7.Controls.Add(this.btnAddPoint);
            this.groupBox7.Controls.Add(this.btnSelectAllPoints);
            this.groupBox7.Controls.Add(this.btnClearPoints);
            this.groupBox7.Controls.Add(this.textBox7);
            this.groupBox7.Controls.Add(this.btnGetFrequency);
            this.groupBox7.Controls.Add(this.btnSetFrequency);
            this.groupBox7.Location = new System.Drawing.Point(10, 75);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(690, 265);
            this.groupBox7.TabIndex = 1;
            this.groupBox7.Text = "Frequency points";
            // 
            // labelX14
            // 
            this.labelX14.Location = new System.Drawing.Point(12, 27);
            this.labelX14.Name = "labelX14";
            this.labelX14.Size = new System.Drawing.Size(80, 20);
            this.labelX14.TabIndex = 0;
            this.labelX14.Text = "Region";
            // 
            // cmbFreqArea
            // 
            this.cmbFreqArea.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbFreqArea.Location = new System.Drawing.Point(95, 25);
            this.cmbFreqArea.Name = "cmbFreqArea";
            this.cmbFreqArea.Size = new System.Drawing.Size(250, 21);
            this.cmbFreqArea.TabIndex = 1;
            this.cmbFreqArea.SelectedIndexChanged += new System.EventHandler(this.cmbFreqArea_SelectedIndexChanged);
            // 
            // btnSetFreqArea
            // 
            this.btnSetFreqArea.Location = new System.Drawing.Point(355, 22);
            this.btnSetFreqArea.Name = "btnSetFreqArea";
            this.btnSetFreqArea.Size = new System.Drawing.Size(90, 25);
            this.btnSetFreqArea.TabIndex = 2;
            this.btnSetFreqArea.Text = "Set region";
            this.btnSetFreqArea.Click += new System.EventHandler(this.btnSetFreqRange_Click);
            // 
            // labelX15
            // 
            this.labelX15.Location = new System.Drawing.Point(12, 57);
            this.labelX15.Name = "labelX15";
            this.labelX15.Size = new System.Drawing.Size(80, 20);
            this.labelX15.TabIndex = 3;
            this.labelX15.Text = "Hopping";
            // 
            // cmbFHSS
            // 
            this.cmbFHSS.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbFHSS.Location = new System.Drawing.Point(95, 55);
            this.cmbFHSS.Name = "cmbFHSS";
            this.cmbFHSS.Size = new System.Drawing.Size(120, 21);
            this.cmbFHSS.TabIndex = 4;
            // 
            // lstPointAll
            // 
            this.lstPointAll.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.lstPointAll.Location = new System.Drawing.Point(15, 85);
            this.lstPointAll.Name = "lstPointAll";
            this.lstPointAll.Size = new System.Drawing.Size(160, 168);
            this.lstPointAll.TabIndex = 5;
            // 
            // btnAddPoint
            // 
            this.btnAddPoint.Location = new System.Drawing.Point(185, 85);
            this.btnAddPoint.Name = "btnAddPoint";
            this.btnAddPoint.Size = new System.Drawing.Size(75, 25);
            this.btnAddPoint.TabIndex = 6;
            this.btnAddPoint.Text = "Add >>";
            this.btnAddPoint.Click += new System.EventHandler(this.btnAddPoint_Click);
            // 
            // btnSelectAllPoints
            // 
            this.btnSelectAllPoints.Location = new System.Drawing.Point(185, 118);
            this.btnSelectAllPoints.Name = "btnSelectAllPoints";
            this.btnSelectAllPoints.Size = new System.Drawing.Size(75, 25);
            this.btnSelectAllPoints.TabIndex = 7;
            this.btnSelectAllPoints.Text = "All >>";
            this.btnSelectAllPoints.Click += new System.EventHandler(this.btnSelectAllPoints_Click);
            // 
            // btnClearPoints
            // 
            this.btnClearPoints.Location = new System.Drawing.Point(185, 151);
            this.btnClearPoints.Name = "btnClearPoints";
            this.btnClearPoints.Size = new System.Drawing.Size(75, 25);
            this.btnClearPoints.TabIndex = 8;
            this.btnClearPoints.Text = "Clear";
            this.btnClearPoints.Click += new System.EventHandler(this.btnClearPoints_Click);
            // 
            // textBox7
            // 
            this.textBox7.Multiline = true;
            this.textBox7.ReadOnly = true;
            this.textBox7.Location = new System.Drawing.Point(270, 85);
            this.textBox7.Name = "textBox7";
            this.textBox7.Size = new System.Drawing.Size(310, 168);
            this.textBox7.TabIndex = 9;
            // 
            // btnGetFrequency
            // 
            this.btnGetFrequency.Location = new System.Drawing.Point(595, 85);
            this.btnGetFrequency.Name = "btnGetFrequency";
            this.btnGetFrequency.Size = new System.Drawing.Size(75, 25);
            this.btnGetFrequency.TabIndex = 10;
            this.btnGetFrequency.Text = "Get";
            this.btnGetFrequency.Click += new System.EventHandler(this.btnGetFrequency_Click);
            // 
            // btnSetFrequency
            // 
            this.btnSetFrequency.Location = new System.Drawing.Point(595, 117);
            this.btnSetFrequency.Name = "btnSetFrequency";
            this.btnSetFrequency.Size = new System.Drawing.Size(75, 25);
            this.btnSetFrequency.TabIndex = 11;
            this.btnSetFrequency.Text = "Set";
            this.btnSetFrequency.Click += new System.EventHandler(this.btnSetFrequency_Click);
            // 
            // superTabItemUHFFre
            // 
            this.superTabItemUHFFre.AttachedControl = this.superTabControlPanel1;
            this.superTabItemUHFFre.Name = "superTabItemUHFFre";
            this.superTabItemUHFFre.Text = "Frequency";
            // 
            // superTabControlPanel5
            // 
            this.superTabControlPanel5.Controls.Add(this.groupBox8);
            this.superTabControlPanel5.Controls.Add(this.groupBox9);
            this.superTabControlPanel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superTabControlPanel5.TabItem = this.superTabItem3;
            this.superTabControlPanel5.Name = "superTabControlPanel5";
            this.superTabControlPanel5.TabIndex = 3;
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.labelX16);
            this.groupBox8.Controls.Add(this.cmbGbRate1);
            this.groupBox8.Controls.Add(this.labelX17);
            this.groupBox8.Controls.Add(this.cmbGbRate2);
            this.groupBox8.Controls.Add(this.labelX18);
            this.groupBox8.Controls.Add(this.cmbGbRate3);
            this.groupBox8.Controls.Add(this.labelX19);
            this.groupBox8.Controls.Add(this.cmbGbRate4);
            this.groupBox8.Controls.Add(this.labelX20);
            this.groupBox8.Controls.Add(this.textBox4);
            this.groupBox8.Controls.Add(this.labelX21);
            this.groupBox8.Controls.Add(this.textBox8);
            this.groupBox8.Controls.Add(this.labelX22);
            this.groupBox8.Controls.Add(this.cmbGbSesssion);
            this.groupBox8.Controls.Add(this.labelX23);
            this.groupBox8.Controls.Add(this.cmbGbInventFlag);
            this.groupBox8.Controls.Add(this.btnGetGbBaseband);
            this.groupBox8.Controls.Add(this.btnSetGbBaseband);
            this.groupBox8.Location = new System.Drawing.Point(10, 10);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size(690, 150);
            this.groupBox8.TabIndex = 0;
            this.groupBox8.Text = "GB baseband";
            // 
            // labelX16
            // 
            this.labelX16.Location = new System.Drawing.Point(12, 27);
            this.labelX16.Name = "labelX16";
            this.labelX16.Size = new System.Drawing.Size(110, 20);
            this.labelX16.TabIndex = 0;
            this.labelX16.Text = "Link frequency";
            // 
            // cmbGbRate1
            // 
            this.cmbGbRate1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbGbRate1.Items.AddRange(new object[] {
"40k~640k", "250k~300k"});
            this.cmbGbRate1.Location = new System.Drawing.Point(125, 25);
            this.cmbGbRate1.Name = "cmbGbRate1";
            this.cmbGbRate1.Size = new System.Drawing.Size(110, 21);
            this.cmbGbRate1.TabIndex = 1;
            // 
            // labelX17
            // 
            this.labelX17.Location = new System.Drawing.Point(12, 57);
            this.labelX17.Name = "labelX17";
            this.labelX17.Size = new System.Drawing.Size(110, 20);
            this.labelX17.TabIndex = 2;
            this.labelX17.Text = "Modulation";
            // 
            // cmbGbRate2
            // 
            this.cmbGbRate2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbGbRate2.Items.AddRange(new object[] {
"FM0", "Miller"});
            this.cmbGbRate2.Location = new System.Drawing.Point(125, 55);
            this.cmbGbRate2.Name = "cmbGbRate2";
            this.cmbGbRate2.Size = new System.Drawing.Size(110, 21);
            this.cmbGbRate2.TabIndex = 3;
            // 
            // labelX18
            // 
            this.labelX18.Location = new System.Drawing.Point(12, 87);
            this.labelX18.Name = "labelX18";
            this.labelX18.Size = new System.Drawing.Size(110, 20);
            this.labelX18.TabIndex = 4;
            this.labelX18.Text = "K";
            // 
            // cmbGbRate3
            // 
            this.cmbGbRate3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbGbRate3.Items.AddRange(new object[] {
"0", "1", "2", "3", "4", "5", "6", "7", "8", "9", "10", "11", "12", "13", "14", "15"});
            this.cmbGbRate3.Location = new System.Drawing.Point(125, 85);
            this.cmbGbRate3.Name = "cmbGbRate3";
            this.cmbGbRate3.Size = new System.Drawing.Size(110, 21);
            this.cmbGbRate3.TabIndex = 5;
            // 
            // labelX19
            // 
            this.labelX19.Location = new System.Drawing.Point(12, 117);
            this.labelX19.Name = "labelX19";
            this.labelX19.Size = new System.Drawing.Size(110, 20);
            this.labelX19.TabIndex = 6;
            this.labelX19.Text = "Reverse coding";
            // 
            // cmbGbRate4
            // 
            this.cmbGbRate4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbGbRate4.Items.AddRange(new object[] {
"FM0", "Miller2", "Miller4", "Miller8"});
            this.cmbGbRate4.Location = new System.Drawing.Point(125, 115);
            this.cmbGbRate4.Name = "cmbGbRate4";
            this.cmbGbRate4.Size = new System.Drawing.Size(110, 21);
            this.cmbGbRate4.TabIndex = 7;
            // 
            // labelX20
            // 
            this.labelX20.Location = new System.Drawing.Point(260, 27);
            this.labelX20.Name = "labelX20";
            this.labelX20.Size = new System.Drawing.Size(90, 20);
            this.labelX20.TabIndex = 8;
            this.labelX20.Text = "CIN";
            // 
            // textBox4
            // 
            this.textBox4.Location = new System.Drawing.Point(355, 25);
            this.textBox4.Name = "textBox4";
            this.textBox4.Size = new System.Drawing.Size(110, 21);
            this.textBox4.TabIndex = 9;
            // 
            // labelX21
            // 
            this.labelX21.Location = new System.Drawing.Point(260, 57);
            this.labelX21.Name = "labelX21";
            this.labelX21.Size = new System.Drawing.Size(90, 20);
            this.labelX21.TabIndex = 10;
            this.labelX21.Text = "CCN";
            // 
            // textBox8
            // 
            this.textBox8.Location = new System.Drawing.Point(355, 55);
            this.textBox8.Name = "textBox8";
            this.textBox8.Size = new System.Drawing.Size(110, 21);
            this.textBox8.TabIndex = 11;
            // 
            // labelX22
            // 
            this.labelX22.Location = new System.Drawing.Point(260, 87);
            this.labelX22.Name = "labelX22";
            this.labelX22.Size = new System.Drawing.Size(90, 20);
            this.labelX22.TabIndex = 12;
            this.labelX22.Text = "Session";
            // 
            // cmbGbSesssion
            // 
            this.cmbGbSesssion.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbGbSesssion.Items.AddRange(new object[] {
"S0", "S1", "S2", "S3"});
            this.cmbGbSesssion.Location = new System.Drawing.Point(355, 85);
            this.cmbGbSesssion.Name = "cmbGbSesssion";
            this.cmbGbSesssion.Size = new System.Drawing.Size(110, 21);
            this.cmbGbSesssion.TabIndex = 13;
            // 
            // labelX23
            // 
            this.labelX23.Location = new System.Drawing.Point(260, 117);
            this.labelX23.Name = "labelX23";
            this.labelX23.Size = new System.Drawing.Size(90, 20);
            this.labelX23.TabIndex = 14;
            this.labelX23.Text = "Inventory flag";
            // 
            // cmbGbInventFlag
            // 
            this.cmbGbInventFlag.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbGbInventFlag.Items.AddRange(new object[] {
"A", "B", "A/B"});
            this.cmbGbInventFlag.Location = new System.Drawing.Point(355, 115);
            this.cmbGbInventFlag.Name = "cmbGbInventFlag";
            this.cmbGbInventFlag.Size = new System.Drawing.Size(110, 21);
            this.cmbGbInventFlag.TabIndex = 15;
            // 
            // btnGetGbBaseband
            // 
            this.btnGetGbBaseband.Location = new System.Drawing.Point(595, 25);
            this.btnGetGbBaseband.Name = "btnGetGbBaseband";
            this.btnGetGbBaseband.Size = new System.Drawing.Size(75, 25);
            this.btnGetGbBaseband.TabIndex = 16;
            this.btnGetGbBaseband.Text = "Get";
            this.btnGetGbBaseband.Click += new System.EventHandler(this.btnGetGbBaseband_Click);
            // 
            // btnSetGbBaseband
            // 
            this.btnSetGbBaseband.Location = new System.Drawing.Point(595, 57);
            this.btnSetGbBaseband.Name = "btnSetGbBaseband";
            this.btnSetGbBaseband.Size = new System.Drawing.Size(75, 25);
            this.btnSetGbBaseband.TabIndex = 17;
            this.btnSetGbBaseband.Text = "Set";
            this.btnSetGbBaseband.Click += new System.EventHandler(this.btnSetGbBaseband_Click);
            // 
            // groupBox9
            // 
            this.groupBox9.Controls.Add(this.labelX24);
            this.groupBox9.Controls.Add(this.cmbGjRate1);
            this.groupBox9.Controls.Add(this.labelX25);
            this.groupBox9.Controls.Add(this.cmbGjRate2);
            this.groupBox9.Controls.Add(this.labelX26);
            this.groupBox9.Controls.Add(this.cmbGjRate3);
            this.groupBox9.Controls.Add(this.labelX27);
            this.groupBox9.Controls.Add(this.cmbGjRate4);
            this.groupBox9.Controls.Add(this.labelX28);
            this.groupBox9.Controls.Add(this.txtGjCin);
            this.groupBox9.Controls.Add(this.labelX29);
            this.groupBox9.Controls.Add(this.txtGjCCN);
            this.groupBox9.Controls.Add(this.labelX30);
            this.groupBox9.Controls.Add(this.cmbGjInventFlag);
            this.groupBox9.Controls.Add(this.btnGetGjbBaseband);
            this.groupBox9.Controls.Add(this.btnSetGjbBaseband);
            this.groupBox9.Location = new System.Drawing.Point(10, 170);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.Size = new System.Drawing.Size(690, 150);
            this.groupBox9.TabIndex = 1;
            this.groupBox9.Text = "GJB baseband";
            // 
            // labelX24
            // 
            this.labelX24.Location = new System.Drawing.Point(12, 27);
            this.labelX24.Name = "labelX24";
            this.labelX24.Size = new System.Drawing.Size(110, 20);
            this.labelX24.TabIndex = 0;
            this.labelX24.Text = "Link frequency";
            // 
            // cmbGjRate1
            // 
            this.cmbGjRate1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbGjRate1.Items.AddRange(new object[] {
"40k~640k", "250k~300k"});
            this.cmbGjRate1.Location = new System.Drawing.Point(125, 25);
            this.cmbGjRate1.Name = "cmbGjRate1";
            this.cmbGjRate1.Size = new System.Drawing.Size(110, 21);
            this.cmbGjRate1.TabIndex = 1;
            // 
            // labelX25
            // 
            this.labelX25.Location = new System.Drawing.Point(12, 57);
            this.labelX25.Name = "labelX25";
            this.labelX25.Size = new System.Drawing.Size(110, 20);
            this.labelX25.TabIndex = 2;
            this.labelX25.Text = "Modulation";
            // 
            // cmbGjRate2
            // 
            this.cmbGjRate2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbGjRate2.Items.AddRange(new object[] {
"FM0", "Miller"});
            this.cmbGjRate2.Location = new System.Drawing.Point(125, 55);
            this.cmbGjRate2.Name = "cmbGjRate2";
            this.cmbGjRate2.Size = new System.Drawing.Size(110, 21);
            this.cmbGjRate2.TabIndex = 3;
            // 
            // labelX26
            // 
            this.labelX26.Location = new System.Drawing.Point(12, 87);
            this.labelX26.Name = "labelX26";
            this.labelX26.Size = new System.Drawing.Size(110, 20);
            this.labelX26.TabIndex = 4;
            this.labelX26.Text = "K";
            // 
            // cmbGjRate3
            // 
            this.cmbGjRate3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbGjRate3.Items.AddRange(new object[] {
"0", "1", "2", "3", "4", "5", "6", "7", "8", "9", "10", "11", "12", "13", "14", "15"});
            this.cmbGjRate3.Location = new System.Drawing.Point(125, 85);
            this.cmbGjRate3.Name = "cmbGjRate3";
            this.cmbGjRate3.Size = new System.Drawing.Size(110, 21);
            this.cmbGjRate3.TabIndex = 5;
            // 
            // labelX27
            // 
            this.labelX27.Location = new System.Drawing.Point(12, 117);
            this.labelX27.Name = "labelX27";
            this.labelX27.Size = new System.Drawing.Size(110, 20);
            this.labelX27.TabIndex = 6;
            this.labelX27.Text = "Reverse coding";
            // 
            // cmbGjRate4
            // 
            this.cmbGjRate4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbGjRate4.Items.AddRange(new object[] {
"FM0", "Miller2", "Miller4", "Miller8"});
            this.cmbGjRate4.Location = new System.Drawing.Point(125, 115);
            this.cmbGjRate4.Name = "cmbGjRate4";
            this.cmbGjRate4.Size = new System.Drawing.Size(110, 21);
            this.cmbGjRate4.TabIndex = 7;
            // 
            // labelX28
            // 
            this.labelX28.Location = new System.Drawing.Point(260, 27);
            this.labelX28.Name = "labelX28";
            this.labelX28.Size = new System.Drawing.Size(90, 20);
            this.labelX28.TabIndex = 8;
            this.labelX28.Text = "CIN";
            // 
            // txtGjCin
            // 
            this.txtGjCin.Location = new System.Drawing.Point(355, 25);
            this.txtGjCin.Name = "txtGjCin";
            this.txtGjCin.Size = new System.Drawing.Size(110, 21);
            this.txtGjCin.TabIndex = 9;
            // 
            // labelX29
            // 
            this.labelX29.Location = new System.Drawing.Point(260, 57);
            this.labelX29.Name = "labelX29";
            this.labelX29.Size = new System.Drawing.Size(90, 20);
            this.labelX29.TabIndex = 10;
            this.labelX29.Text = "CCN";
            // 
            // txtGjCCN
            // 
            this.txtGjCCN.Location = new System.Drawing.Point(355, 55);
            this.txtGjCCN.Name = "txtGjCCN";
            this.txtGjCCN.Size = new System.Drawing.Size(110, 21);
            this.txtGjCCN.TabIndex = 11;
            // 
            // labelX30
            // 
            this.labelX30.Location = new System.Drawing.Point(260, 87);
            this.labelX30.Name = "labelX30";
            this.labelX30.Size = new System.Drawing.Size(90, 20);
            this.labelX30.TabIndex = 12;
            this.labelX30.Text = "Inventory flag";
            // 
            // cmbGjInventFlag
            // 
            this.cmbGjInventFlag.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbGjInventFlag.Items.AddRange(new object[] {
"A", "B", "A/B"});
            this.cmbGjInventFlag.Location = new System.Drawing.Point(355, 85);
            this.cmbGjInventFlag.Name = "cmbGjInventFlag";
            this.cmbGjInventFlag.Size = new System.Drawing.Size(110, 21);
            this.cmbGjInventFlag.TabIndex = 13;
            // 
            // btnGetGjbBaseband
            // 
            this.btnGetGjbBaseband.Location = new System.Drawing.Point(595, 25);
            this.btnGetGjbBaseband.Name = "btnGetGjbBaseband";
            this.btnGetGjbBaseband.Size = new System.Drawing.Size(75, 25);
            this.btnGetGjbBaseband.TabIndex = 14;
            this.btnGetGjbBaseband.Text = "Get";
            this.btnGetGjbBaseband.Click += new System.EventHandler(this.btnGetGjbBaseband_Click);
            // 
            // btnSetGjbBaseband
            // 
            this.btnSetGjbBaseband.Location = new System.Drawing.Point(595, 57);
            this.btnSetGjbBaseband.Name = "btnSetGjbBaseband";
            this.btnSetGjbBaseband.Size = new System.Drawing.Size(75, 25);
            this.btnSetGjbBaseband.TabIndex = 15;
            this.btnSetGjbBaseband.Text = "Set";
            this.btnSetGjbBaseband.Click += new System.EventHandler(this.btnSetGjbBaseband_Click);
            // 
            // superTabItem3
            // 
            this.superTabItem3.AttachedControl = this.superTabControlPanel5;
            this.superTabItem3.Name = "superTabItem3";
            this.superTabItem3.Text = "GB / GJB";
            // 
            // superTabControlPanel6
            // 
            this.superTabControlPanel6.Controls.Add(this.treeNodeAdvKeylist);
            this.superTabControlPanel6.Controls.Add(this.labelX31);
            this.superTabControlPanel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superTabControlPanel6.TabItem = this.superTabItem6;
            this.superTabControlPanel6.Name = "superTabControlPanel6";
            this.superTabControlPanel6.TabIndex = 4;
            // 
            // treeNodeAdvKeylist
            // 
            this.treeNodeAdvKeylist.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeNodeAdvKeylist.Name = "treeNodeAdvKeylist";
            this.treeNodeAdvKeylist.TabIndex = 0;
            this.treeNodeAdvKeylist.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            treeNode1});
            this.treeNodeAdvKeylist.NodeMouseClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.treeNodeAdvKeylist_NodeMouseClick);
            // 
            // labelX31
            // 
            this.labelX31.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.labelX31.Location = new System.Drawing.Point(0, 2);
            this.labelX31.Name = "labelX31";
            this.labelX31.Size = new System.Drawing.Size(110, 20);
            this.labelX31.TabIndex = 1;
            this.labelX31.Text = "Right-click the root to add a match, a match to edit or delete it.";
            // 
            // superTabItem6
            // 
            this.superTabItem6.AttachedControl = this.superTabControlPanel6;
            this.superTabItem6.Name = "superTabItem6";
            this.superTabItem6.Text = "EAS match";
            // 
            // cmsMatch
            // 
            this.cmsMatch.Name = "cmsMatch";
            this.cmsMatch.Size = new System.Drawing.Size(108, 48);
            // 
            // treeNode1
            // 
            treeNode1.Name = "nodeRoot";
            treeNode1.Tag = "root";
            treeNode1.Text = "Custom match";
            // 
            // FrmRfidSettings
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(720, 420);
            this.Controls.Add(this.superTabControl1);
            this.Controls.Add(this.panel1);
            this.Name = "FrmRfidSettings";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "RFID Settings";
            this.Load += new System.EventHandler(this.FrmRfidSettings_Load);
            ((System.ComponentModel.ISupportInitialize)(this.superTabControl1)).EndInit();
            this.superTabControl1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.superTabControlPanel2.ResumeLayout(false);
            this.groupBoxrfidPower.ResumeLayout(false);
            this.groupBoxrfidPower.PerformLayout();
            this.pnlPower.ResumeLayout(false);
            this.superTabControlPanel3.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.superTabControlPanel1.ResumeLayout(false);
            this.groupBox12.ResumeLayout(false);
            this.groupBox12.PerformLayout();
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            this.superTabControlPanel5.ResumeLayout(false);
            this.groupBox8.ResumeLayout(false);
            this.groupBox8.PerformLayout();
            this.groupBox9.ResumeLayout(false);
            this.groupBox9.PerformLayout();
            this.superTabControlPanel6.ResumeLayout(false);
            this.superTabControlPanel6.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private DevComponents.DotNetBar.Controls.CheckBoxX chkPersetPower;
        private DevComponents.DotNetBar.ButtonX btnShow;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkAll;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbAll;
        private System.Windows.Forms.Panel pnlPower;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkAntenna1;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbPower1;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkAntenna2;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbPower2;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkAntenna3;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbPower3;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkAntenna4;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbPower4;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkAntenna5;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbPower5;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkAntenna6;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbPower6;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkAntenna7;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbPower7;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkAntenna8;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbPower8;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkAntenna9;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbPower9;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkAntenna10;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbPower10;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkAntenna11;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbPower11;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkAntenna12;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbPower12;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkAntenna13;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbPower13;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkAntenna14;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbPower14;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkAntenna15;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbPower15;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkAntenna16;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbPower16;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbPowerReadFlag;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbPowerRate;
        private DevComponents.DotNetBar.ButtonX btnGetCapabilities;
        private DevComponents.DotNetBar.ButtonX btnGetPower;
        private DevComponents.DotNetBar.ButtonX btnSetPower;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbBaseSpeed;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbQValue;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbSession;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbInventoryFlag;
        private DevComponents.DotNetBar.ButtonX btnGetBaseband;
        private DevComponents.DotNetBar.ButtonX btnSetBaseband;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbAutoDormancy;
        private DevComponents.DotNetBar.Controls.TextBoxX txtDormancyIdleTime;
        private DevComponents.DotNetBar.ButtonX btnGetAutoDormancy;
        private DevComponents.DotNetBar.ButtonX btnSetAutoDormancy;
        private DevComponents.DotNetBar.LabelX labelX9;
        private DevComponents.DotNetBar.Controls.TextBoxX textBox1;
        private DevComponents.DotNetBar.LabelX labelX10;
        private DevComponents.DotNetBar.Controls.TextBoxX textBox2;
        private DevComponents.DotNetBar.ButtonX btnGetTagLog;
        private DevComponents.DotNetBar.ButtonX btnSetTagLog;
        private DevComponents.DotNetBar.LabelX labelX11;
        private DevComponents.DotNetBar.Controls.TextBoxX textBox6;
        private DevComponents.DotNetBar.LabelX labelX12;
        private DevComponents.DotNetBar.Controls.TextBoxX textBox5;
        private DevComponents.DotNetBar.ButtonX btnGetResidenceTime;
        private DevComponents.DotNetBar.ButtonX btnSetResidenceTime;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkAntChange;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkAntConnect;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkTemp;
        private DevComponents.DotNetBar.ButtonX btnGetLogOnOff;
        private DevComponents.DotNetBar.ButtonX btnSetLogOnOff;
        private DevComponents.DotNetBar.LabelX labelX13;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbFreqRange;
        private DevComponents.DotNetBar.ButtonX btnGetFreqRange;
        private DevComponents.DotNetBar.ButtonX btnSetFreqRange;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbFreqArea;
        private DevComponents.DotNetBar.ButtonX btnSetFreqArea;
        private DevComponents.DotNetBar.LabelX labelX15;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbFHSS;
        private System.Windows.Forms.ListBox lstPointAll;
        private DevComponents.DotNetBar.ButtonX btnAddPoint;
        private DevComponents.DotNetBar.ButtonX btnSelectAllPoints;
        private DevComponents.DotNetBar.ButtonX btnClearPoints;
        private DevComponents.DotNetBar.Controls.TextBoxX textBox7;
        private DevComponents.DotNetBar.ButtonX btnGetFrequency;
        private DevComponents.DotNetBar.ButtonX btnSetFrequency;
        private DevComponents.DotNetBar.LabelX labelX16;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbGbRate1;
        private DevComponents.DotNetBar.LabelX labelX17;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbGbRate2;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbGbRate3;
        private DevComponents.DotNetBar.LabelX labelX19;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbGbRate4;
        private DevComponents.DotNetBar.LabelX labelX20;
        private DevComponents.DotNetBar.Controls.TextBoxX textBox4;
        private DevComponents.DotNetBar.LabelX labelX21;
        private DevComponents.DotNetBar.Controls.TextBoxX textBox8;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbGbSesssion;
        private DevComponents.DotNetBar.LabelX labelX23;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbGbInventFlag;
        private DevComponents.DotNetBar.ButtonX btnGetGbBaseband;
        private DevComponents.DotNetBar.ButtonX btnSetGbBaseband;
        private DevComponents.DotNetBar.LabelX labelX24;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbGjRate1;
        private DevComponents.DotNetBar.LabelX labelX25;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbGjRate2;
        private DevComponents.DotNetBar.LabelX labelX26;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbGjRate3;
        private DevComponents.DotNetBar.LabelX labelX27;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbGjRate4;
        private DevComponents.DotNetBar.LabelX labelX28;
        private DevComponents.DotNetBar.Controls.TextBoxX txtGjCin;
        private DevComponents.DotNetBar.LabelX labelX29;
        private DevComponents.DotNetBar.Controls.TextBoxX txtGjCCN;
        private DevComponents.DotNetBar.LabelX labelX30;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbGjInventFlag;
        private DevComponents.DotNetBar.ButtonX btnGetGjbBaseband;
        private DevComponents.DotNetBar.ButtonX btnSetGjbBaseband;
        private System.Windows.Forms.TreeView treeNodeAdvKeylist;
        private DevComponents.DotNetBar.LabelX labelX31;
        private System.Windows.Forms.ContextMenuStrip cmsMatch;

        #region 同一对象的其他名称

        /// <summary>
        /// 已选频点（同 points）
        /// </summary>
        private System.Collections.Generic.List<PointItem> alPointSelected
        {
            get { return points; }
        }

        #endregion
    }
}
