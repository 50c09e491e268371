namespace DrataVel.Reader.Demo.Frms
{
    partial class FrmTest
    {
        private DevComponents.DotNetBar.Controls.TextBoxX txtDcBias;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cbxPower;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cbxPowerParam;
        private System.Windows.Forms.TrackBar trackBarPowerParam;
        private DevComponents.DotNetBar.Controls.TextBoxX txtVswrForward;
        private DevComponents.DotNetBar.Controls.TextBoxX txtVswrReflected;
        private DevComponents.DotNetBar.Controls.TextBoxX txtValueI;
        private DevComponents.DotNetBar.Controls.TextBoxX txtValueQ;
        private DevComponents.DotNetBar.Controls.TextBoxX txtValueS;
        private DevComponents.DotNetBar.Controls.TextBoxX txtSjcValue;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkReadSjc;
        private DevComponents.DotNetBar.Controls.TextBoxX txtRssiStandard;
        private DevComponents.DotNetBar.Controls.TextBoxX txtReaderMac;
        private DevComponents.DotNetBar.Controls.TextBoxX txtImei;
        private DevComponents.DotNetBar.Controls.TextBoxX txtTuyaPid;
        private DevComponents.DotNetBar.Controls.TextBoxX txtTuyaUuid;
        private DevComponents.DotNetBar.Controls.TextBoxX txtTuyaAuthKey;
        private DevComponents.DotNetBar.LabelX labelX23;
        private DevComponents.DotNetBar.Controls.TextBoxX txtTuyaShortUrl;
        private DevComponents.DotNetBar.LabelX labelX24;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cbxWorkingMode;
        private DevComponents.DotNetBar.LabelX labelX25;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cbxRs485Baudrate;
        private DevComponents.DotNetBar.LabelX labelX26;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cbxRs485Databits;
        private DevComponents.DotNetBar.LabelX labelX27;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cbxRs485Parity;
        private DevComponents.DotNetBar.LabelX labelX28;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cbxRs485Stopbits;
        private DevComponents.DotNetBar.LabelX labelX29;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cbxRs232Baudrate;
        private DevComponents.DotNetBar.LabelX labelX30;
        private DevComponents.DotNetBar.Controls.TextBoxX txtEpcEncryptPassword;
        private DevComponents.DotNetBar.LabelX labelX31;
        private DevComponents.DotNetBar.LabelX labelX32;
        private DevComponents.DotNetBar.LabelX labelX33;
        private DevComponents.DotNetBar.LabelX labelX34;
        private DevComponents.DotNetBar.LabelX labelX35;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cbxHubPort;
        private DevComponents.DotNetBar.ButtonX btnChipTest;
        private DevComponents.DotNetBar.ButtonX btnStartBurn;
        private DevComponents.DotNetBar.Controls.TextBoxX txtChipTestLog;
        private bool mbtest;
        private int mTesTimes;
        private int requiredTestReads;
        private int chipTestLogLines;

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.superTabControl1 = new DevComponents.DotNetBar.SuperTabControl();
            this.superTabControlPanel1 = new DevComponents.DotNetBar.SuperTabControlPanel();
            this.superTabItem1 = new DevComponents.DotNetBar.SuperTabItem();
            this.superTabControlPanel2 = new DevComponents.DotNetBar.SuperTabControlPanel();
            this.superTabItem2 = new DevComponents.DotNetBar.SuperTabItem();
            this.superTabControlPanel3 = new DevComponents.DotNetBar.SuperTabControlPanel();
            this.superTabItem3 = new DevComponents.DotNetBar.SuperTabItem();
            this.superTabControlPanel4 = new DevComponents.DotNetBar.SuperTabControlPanel();
            this.superTabItem4 = new DevComponents.DotNetBar.SuperTabItem();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.cbFrequencyRangeSet = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.buttonX1 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX2 = new DevComponents.DotNetBar.ButtonX();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.cbFrqSpaceSet = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.cbFrequencyPointSet = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.groupBoxCarrierWave = new System.Windows.Forms.GroupBox();
            this.radioButton1 = new System.Windows.Forms.RadioButton();
            this.radioButton2 = new System.Windows.Forms.RadioButton();
            this.radioButton3 = new System.Windows.Forms.RadioButton();
            this.radioButton4 = new System.Windows.Forms.RadioButton();
            this.radioButton5 = new System.Windows.Forms.RadioButton();
            this.radioButton6 = new System.Windows.Forms.RadioButton();
            this.radioButton7 = new System.Windows.Forms.RadioButton();
            this.radioButton8 = new System.Windows.Forms.RadioButton();
            this.radioButton9 = new System.Windows.Forms.RadioButton();
            this.radioButton10 = new System.Windows.Forms.RadioButton();
            this.radioButton11 = new System.Windows.Forms.RadioButton();
            this.radioButton12 = new System.Windows.Forms.RadioButton();
            this.radioButton13 = new System.Windows.Forms.RadioButton();
            this.radioButton14 = new System.Windows.Forms.RadioButton();
            this.radioButton15 = new System.Windows.Forms.RadioButton();
            this.radioButton16 = new System.Windows.Forms.RadioButton();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.txt_TestAntConnect = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.buttonX8 = new DevComponents.DotNetBar.ButtonX();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.buttonX3 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX4 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX7 = new DevComponents.DotNetBar.ButtonX();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.labelX6 = new DevComponents.DotNetBar.LabelX();
            this.yl_px = new System.Windows.Forms.DomainUpDown();
            this.paAdjustValue = new System.Windows.Forms.TrackBar();
            this.buttonX5 = new DevComponents.DotNetBar.ButtonX();
            this.labelX7 = new DevComponents.DotNetBar.LabelX();
            this.txtDcBias = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.buttonX9 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX10 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX11 = new DevComponents.DotNetBar.ButtonX();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.labelX8 = new DevComponents.DotNetBar.LabelX();
            this.cbxPower = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.buttonX12 = new DevComponents.DotNetBar.ButtonX();
            this.labelX9 = new DevComponents.DotNetBar.LabelX();
            this.cbxPowerParam = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.trackBarPowerParam = new System.Windows.Forms.TrackBar();
            this.buttonX13 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX14 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX15 = new DevComponents.DotNetBar.ButtonX();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.labelX10 = new DevComponents.DotNetBar.LabelX();
            this.txtVswrForward = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX11 = new DevComponents.DotNetBar.LabelX();
            this.txtVswrReflected = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.buttonX16 = new DevComponents.DotNetBar.ButtonX();
            this.labelX12 = new DevComponents.DotNetBar.LabelX();
            this.txtValueI = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX13 = new DevComponents.DotNetBar.LabelX();
            this.txtValueQ = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX14 = new DevComponents.DotNetBar.LabelX();
            this.txtValueS = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX15 = new DevComponents.DotNetBar.LabelX();
            this.txtSjcValue = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.chkReadSjc = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.buttonX17 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX18 = new DevComponents.DotNetBar.ButtonX();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.labelX16 = new DevComponents.DotNetBar.LabelX();
            this.txtRssiStandard = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.buttonX19 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX20 = new DevComponents.DotNetBar.ButtonX();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.labelX17 = new DevComponents.DotNetBar.LabelX();
            this.txt_Mac = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.buttonX21 = new DevComponents.DotNetBar.ButtonX();
            this.labelX18 = new DevComponents.DotNetBar.LabelX();
            this.txtReaderMac = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.buttonX22 = new DevComponents.DotNetBar.ButtonX();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.labelX19 = new DevComponents.DotNetBar.LabelX();
            this.txtImei = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX20 = new DevComponents.DotNetBar.LabelX();
            this.txtTuyaPid = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX21 = new DevComponents.DotNetBar.LabelX();
            this.txtTuyaUuid = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX22 = new DevComponents.DotNetBar.LabelX();
            this.txtTuyaAuthKey = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX23 = new DevComponents.DotNetBar.LabelX();
            this.txtTuyaShortUrl = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.buttonX23 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX24 = new DevComponents.DotNetBar.ButtonX();
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.labelX24 = new DevComponents.DotNetBar.LabelX();
            this.cbxWorkingMode = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labelX25 = new DevComponents.DotNetBar.LabelX();
            this.cbxRs485Baudrate = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labelX26 = new DevComponents.DotNetBar.LabelX();
            this.cbxRs485Databits = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labelX27 = new DevComponents.DotNetBar.LabelX();
            this.cbxRs485Parity = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labelX28 = new DevComponents.DotNetBar.LabelX();
            this.cbxRs485Stopbits = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labelX29 = new DevComponents.DotNetBar.LabelX();
            this.cbxRs232Baudrate = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.buttonX25 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX26 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX27 = new DevComponents.DotNetBar.ButtonX();
            this.groupBox10 = new System.Windows.Forms.GroupBox();
            this.labelX30 = new DevComponents.DotNetBar.LabelX();
            this.txtEpcEncryptPassword = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.buttonX28 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX29 = new DevComponents.DotNetBar.ButtonX();
            this.groupBox11 = new System.Windows.Forms.GroupBox();
            this.labelX31 = new DevComponents.DotNetBar.LabelX();
            this.txt_Regist = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX32 = new DevComponents.DotNetBar.LabelX();
            this.txt_Data = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.buttonX30 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX31 = new DevComponents.DotNetBar.ButtonX();
            this.labelX33 = new DevComponents.DotNetBar.LabelX();
            this.txt_GainValue = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.buttonX32 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX33 = new DevComponents.DotNetBar.ButtonX();
            this.groupBox14 = new System.Windows.Forms.GroupBox();
            this.labelX34 = new DevComponents.DotNetBar.LabelX();
            this.cbRfDetFrq = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.buttonX34 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX35 = new DevComponents.DotNetBar.ButtonX();
            this.labelX35 = new DevComponents.DotNetBar.LabelX();
            this.cbFrequencyPointDet = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.gp1 = new System.Windows.Forms.GroupBox();
            this.radioButton17 = new System.Windows.Forms.RadioButton();
            this.radioButton18 = new System.Windows.Forms.RadioButton();
            this.radioButton19 = new System.Windows.Forms.RadioButton();
            this.radioButton20 = new System.Windows.Forms.RadioButton();
            this.radioButton21 = new System.Windows.Forms.RadioButton();
            this.radioButton22 = new System.Windows.Forms.RadioButton();
            this.radioButton23 = new System.Windows.Forms.RadioButton();
            this.radioButton24 = new System.Windows.Forms.RadioButton();
            this.radioButton25 = new System.Windows.Forms.RadioButton();
            this.radioButton26 = new System.Windows.Forms.RadioButton();
            this.radioButton27 = new System.Windows.Forms.RadioButton();
            this.radioButton28 = new System.Windows.Forms.RadioButton();
            this.radioButton29 = new System.Windows.Forms.RadioButton();
            this.radioButton30 = new System.Windows.Forms.RadioButton();
            this.radioButton31 = new System.Windows.Forms.RadioButton();
            this.radioButton32 = new System.Windows.Forms.RadioButton();
            this.groupBox17 = new System.Windows.Forms.GroupBox();
            this.btnTestR2000AutoSearch = new DevComponents.DotNetBar.ButtonX();
            this.lbl_2Down = new System.Windows.Forms.Label();
            this.groupBox16 = new System.Windows.Forms.GroupBox();
            this.buttonX36 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX37 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX38 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX39 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX40 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX41 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX42 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX43 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX44 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX45 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX46 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX47 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX48 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX49 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX50 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX51 = new DevComponents.DotNetBar.ButtonX();
            this.groupBox18 = new System.Windows.Forms.GroupBox();
            this.cbxHubPort = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.buttonX52 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX53 = new DevComponents.DotNetBar.ButtonX();
            this.groupBox19 = new System.Windows.Forms.GroupBox();
            this.btnChipTest = new DevComponents.DotNetBar.ButtonX();
            this.btnStartBurn = new DevComponents.DotNetBar.ButtonX();
            this.txtChipTestLog = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.sanCanTest = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.tboxHex = new DevComponents.DotNetBar.Controls.TextBoxX();
            ((System.ComponentModel.ISupportInitialize)(this.superTabControl1)).BeginInit();
            this.superTabControl1.SuspendLayout();
            this.superTabControlPanel1.SuspendLayout();
            this.superTabControlPanel2.SuspendLayout();
            this.superTabControlPanel3.SuspendLayout();
            this.superTabControlPanel4.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBoxCarrierWave.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.groupBox8.SuspendLayout();
            this.groupBox9.SuspendLayout();
            this.groupBox10.SuspendLayout();
            this.groupBox11.SuspendLayout();
            this.groupBox14.SuspendLayout();
            this.gp1.SuspendLayout();
            this.groupBox17.SuspendLayout();
            this.groupBox16.SuspendLayout();
            this.groupBox18.SuspendLayout();
            this.groupBox19.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.paAdjustValue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarPowerParam)).BeginInit();
            this.SuspendLayout();
            // 
            // superTabControl1
            // 
            this.superTabControl1.Controls.Add(this.superTabControlPanel1);
            this.superTabControl1.Controls.Add(this.superTabControlPanel2);
            this.superTabControl1.Controls.Add(this.superTabControlPanel3);
            this.superTabControl1.Controls.Add(this.superTabControlPanel4);
            this.superTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superTabControl1.Location = new System.Drawing.Point(0, 0);
            this.superTabControl1.Name = "superTabControl1";
            this.superTabControl1.SelectedTabIndex = 0;
            this.superTabControl1.Size = new System.Drawing.Size(884, 440);
            this.superTabControl1.TabIndex = 0;
            this.superTabControl1.Tabs.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.superTabItem1,
            this.superTabItem2,
            this.superTabItem3,
            this.superTabItem4});
            // 
            // superTabControlPanel1
            // 
            this.superTabControlPanel1.Controls.Add(this.groupBox2);
            this.superTabControlPanel1.Controls.Add(this.groupBoxCarrierWave);
            this.superTabControlPanel1.Controls.Add(this.groupBox1);
            this.superTabControlPanel1.Controls.Add(this.groupBox3);
            this.superTabControlPanel1.Controls.Add(this.groupBox4);
            this.superTabControlPanel1.Controls.Add(this.groupBox5);
            this.superTabControlPanel1.Controls.Add(this.groupBox6);
            this.superTabControlPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superTabControlPanel1.Location = new System.Drawing.Point(0, 25);
            this.superTabControlPanel1.Name = "superTabControlPanel1";
            this.superTabControlPanel1.Size = new System.Drawing.Size(884, 415);
            this.superTabControlPanel1.TabIndex = 1;
            this.superTabControlPanel1.TabItem = this.superTabItem1;
            // 
            // superTabItem1
            // 
            this.superTabItem1.AttachedControl = this.superTabControlPanel1;
            this.superTabItem1.GlobalItem = false;
            this.superTabItem1.Name = "superTabItem1";
            this.superTabItem1.Text = "Carrier wave and calibration";
            // 
            // superTabControlPanel2
            // 
            this.superTabControlPanel2.Controls.Add(this.groupBox7);
            this.superTabControlPanel2.Controls.Add(this.groupBox8);
            this.superTabControlPanel2.Controls.Add(this.groupBox9);
            this.superTabControlPanel2.Controls.Add(this.groupBox10);
            this.superTabControlPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superTabControlPanel2.Location = new System.Drawing.Point(0, 25);
            this.superTabControlPanel2.Name = "superTabControlPanel2";
            this.superTabControlPanel2.Size = new System.Drawing.Size(884, 415);
            this.superTabControlPanel2.TabIndex = 2;
            this.superTabControlPanel2.TabItem = this.superTabItem2;
            // 
            // superTabItem2
            // 
            this.superTabItem2.AttachedControl = this.superTabControlPanel2;
            this.superTabItem2.GlobalItem = false;
            this.superTabItem2.Name = "superTabItem2";
            this.superTabItem2.Text = "Device";
            // 
            // superTabControlPanel3
            // 
            this.superTabControlPanel3.Controls.Add(this.groupBox11);
            this.superTabControlPanel3.Controls.Add(this.groupBox14);
            this.superTabControlPanel3.Controls.Add(this.gp1);
            this.superTabControlPanel3.Controls.Add(this.groupBox17);
            this.superTabControlPanel3.Controls.Add(this.groupBox16);
            this.superTabControlPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superTabControlPanel3.Location = new System.Drawing.Point(0, 25);
            this.superTabControlPanel3.Name = "superTabControlPanel3";
            this.superTabControlPanel3.Size = new System.Drawing.Size(884, 415);
            this.superTabControlPanel3.TabIndex = 3;
            this.superTabControlPanel3.TabItem = this.superTabItem3;
            // 
            // superTabItem3
            // 
            this.superTabItem3.AttachedControl = this.superTabControlPanel3;
            this.superTabItem3.GlobalItem = false;
            this.superTabItem3.Name = "superTabItem3";
            this.superTabItem3.Text = "R2000 and GJB";
            // 
            // superTabControlPanel4
            // 
            this.superTabControlPanel4.Controls.Add(this.groupBox18);
            this.superTabControlPanel4.Controls.Add(this.groupBox19);
            this.superTabControlPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superTabControlPanel4.Location = new System.Drawing.Point(0, 25);
            this.superTabControlPanel4.Name = "superTabControlPanel4";
            this.superTabControlPanel4.Size = new System.Drawing.Size(884, 415);
            this.superTabControlPanel4.TabIndex = 4;
            this.superTabControlPanel4.TabItem = this.superTabItem4;
            // 
            // superTabItem4
            // 
            this.superTabItem4.AttachedControl = this.superTabControlPanel4;
            this.superTabItem4.GlobalItem = false;
            this.superTabItem4.Name = "superTabItem4";
            this.superTabItem4.Text = "Chip test and hub";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.labelX2);
            this.groupBox2.Controls.Add(this.cbFrequencyRangeSet);
            this.groupBox2.Controls.Add(this.buttonX1);
            this.groupBox2.Controls.Add(this.buttonX2);
            this.groupBox2.Controls.Add(this.labelX3);
            this.groupBox2.Controls.Add(this.cbFrqSpaceSet);
            this.groupBox2.Controls.Add(this.labelX4);
            this.groupBox2.Controls.Add(this.cbFrequencyPointSet);
            this.groupBox2.Location = new System.Drawing.Point(6, 6);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(430, 112);
            this.groupBox2.TabIndex = 0;
            this.groupBox2.Text = "Frequency";
            // 
            // labelX2
            // 
            this.labelX2.Location = new System.Drawing.Point(10, 18);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(80, 23);
            this.labelX2.TabIndex = 0;
            this.labelX2.Text = "Region";
            // 
            // cbFrequencyRangeSet
            // 
            this.cbFrequencyRangeSet.DisplayMember = "Text";
            this.cbFrequencyRangeSet.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbFrequencyRangeSet.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbFrequencyRangeSet.FormattingEnabled = true;
            this.cbFrequencyRangeSet.ItemHeight = 15;
            this.cbFrequencyRangeSet.Location = new System.Drawing.Point(90, 19);
            this.cbFrequencyRangeSet.Name = "cbFrequencyRangeSet";
            this.cbFrequencyRangeSet.Size = new System.Drawing.Size(200, 21);
            this.cbFrequencyRangeSet.TabIndex = 1;
            // 
            // buttonX1
            // 
            this.buttonX1.Location = new System.Drawing.Point(296, 18);
            this.buttonX1.Name = "buttonX1";
            this.buttonX1.Size = new System.Drawing.Size(60, 23);
            this.buttonX1.TabIndex = 2;
            this.buttonX1.Text = "Get";
            this.buttonX1.Click += new System.EventHandler(this.getFreRange);
            // 
            // buttonX2
            // 
            this.buttonX2.Location = new System.Drawing.Point(362, 18);
            this.buttonX2.Name = "buttonX2";
            this.buttonX2.Size = new System.Drawing.Size(60, 23);
            this.buttonX2.TabIndex = 3;
            this.buttonX2.Text = "Set";
            this.buttonX2.Click += new System.EventHandler(this.setFreRange);
            // 
            // labelX3
            // 
            this.labelX3.Location = new System.Drawing.Point(10, 48);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(80, 23);
            this.labelX3.TabIndex = 4;
            this.labelX3.Text = "Sub-band";
            // 
            // cbFrqSpaceSet
            // 
            this.cbFrqSpaceSet.DisplayMember = "Text";
            this.cbFrqSpaceSet.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbFrqSpaceSet.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbFrqSpaceSet.FormattingEnabled = true;
            this.cbFrqSpaceSet.ItemHeight = 15;
            this.cbFrqSpaceSet.Location = new System.Drawing.Point(90, 49);
            this.cbFrqSpaceSet.Name = "cbFrqSpaceSet";
            this.cbFrqSpaceSet.Size = new System.Drawing.Size(200, 21);
            this.cbFrqSpaceSet.TabIndex = 5;
            // 
            // labelX4
            // 
            this.labelX4.Location = new System.Drawing.Point(10, 78);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new System.Drawing.Size(80, 23);
            this.labelX4.TabIndex = 6;
            this.labelX4.Text = "Point (MHz)";
            // 
            // cbFrequencyPointSet
            // 
            this.cbFrequencyPointSet.DisplayMember = "Text";
            this.cbFrequencyPointSet.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbFrequencyPointSet.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbFrequencyPointSet.FormattingEnabled = true;
            this.cbFrequencyPointSet.ItemHeight = 15;
            this.cbFrequencyPointSet.Location = new System.Drawing.Point(90, 79);
            this.cbFrequencyPointSet.Name = "cbFrequencyPointSet";
            this.cbFrequencyPointSet.Size = new System.Drawing.Size(200, 21);
            this.cbFrequencyPointSet.TabIndex = 7;
            // 
            // groupBoxCarrierWave
            // 
            this.groupBoxCarrierWave.Controls.Add(this.radioButton1);
            this.groupBoxCarrierWave.Controls.Add(this.radioButton2);
            this.groupBoxCarrierWave.Controls.Add(this.radioButton3);
            this.groupBoxCarrierWave.Controls.Add(this.radioButton4);
            this.groupBoxCarrierWave.Controls.Add(this.radioButton5);
            this.groupBoxCarrierWave.Controls.Add(this.radioButton6);
            this.groupBoxCarrierWave.Controls.Add(this.radioButton7);
            this.groupBoxCarrierWave.Controls.Add(this.radioButton8);
            this.groupBoxCarrierWave.Controls.Add(this.radioButton9);
            this.groupBoxCarrierWave.Controls.Add(this.radioButton10);
            this.groupBoxCarrierWave.Controls.Add(this.radioButton11);
            this.groupBoxCarrierWave.Controls.Add(this.radioButton12);
            this.groupBoxCarrierWave.Controls.Add(this.radioButton13);
            this.groupBoxCarrierWave.Controls.Add(this.radioButton14);
            this.groupBoxCarrierWave.Controls.Add(this.radioButton15);
            this.groupBoxCarrierWave.Controls.Add(this.radioButton16);
            this.groupBoxCarrierWave.Controls.Add(this.labelX5);
            this.groupBoxCarrierWave.Controls.Add(this.txt_TestAntConnect);
            this.groupBoxCarrierWave.Controls.Add(this.buttonX8);
            this.groupBoxCarrierWave.Location = new System.Drawing.Point(6, 122);
            this.groupBoxCarrierWave.Name = "groupBoxCarrierWave";
            this.groupBoxCarrierWave.Size = new System.Drawing.Size(430, 112);
            this.groupBoxCarrierWave.TabIndex = 1;
            this.groupBoxCarrierWave.Tag = ((uint)(1u));
            this.groupBoxCarrierWave.Text = "Antenna";
            // 
            // radioButton1
            // 
            this.radioButton1.Checked = true;
            this.radioButton1.Location = new System.Drawing.Point(10, 18);
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.Size = new System.Drawing.Size(50, 20);
            this.radioButton1.TabIndex = 0;
            this.radioButton1.Tag = "0";
            this.radioButton1.Text = "1";
            this.radioButton1.CheckedChanged += new System.EventHandler(this.RadioButton_CheckedChanged);
            // 
            // radioButton2
            // 
            this.radioButton2.Location = new System.Drawing.Point(62, 18);
            this.radioButton2.Name = "radioButton2";
            this.radioButton2.Size = new System.Drawing.Size(50, 20);
            this.radioButton2.TabIndex = 1;
            this.radioButton2.Tag = "1";
            this.radioButton2.Text = "2";
            this.radioButton2.CheckedChanged += new System.EventHandler(this.RadioButton_CheckedChanged);
            // 
            // radioButton3
            // 
            this.radioButton3.Location = new System.Drawing.Point(114, 18);
            this.radioButton3.Name = "radioButton3";
            this.radioButton3.Size = new System.Drawing.Size(50, 20);
            this.radioButton3.TabIndex = 2;
            this.radioButton3.Tag = "2";
            this.radioButton3.Text = "3";
            this.radioButton3.CheckedChanged += new System.EventHandler(this.RadioButton_CheckedChanged);
            // 
            // radioButton4
            // 
            this.radioButton4.Location = new System.Drawing.Point(166, 18);
            this.radioButton4.Name = "radioButton4";
            this.radioButton4.Size = new System.Drawing.Size(50, 20);
            this.radioButton4.TabIndex = 3;
            this.radioButton4.Tag = "3";
            this.radioButton4.Text = "4";
            this.radioButton4.CheckedChanged += new System.EventHandler(this.RadioButton_CheckedChanged);
            // 
            // radioButton5
            // 
            this.radioButton5.Location = new System.Drawing.Point(218, 18);
            this.radioButton5.Name = "radioButton5";
            this.radioButton5.Size = new System.Drawing.Size(50, 20);
            this.radioButton5.TabIndex = 4;
            this.radioButton5.Tag = "4";
            this.radioButton5.Text = "5";
            this.radioButton5.CheckedChanged += new System.EventHandler(this.RadioButton_CheckedChanged);
            // 
            // radioButton6
            // 
            this.radioButton6.Location = new System.Drawing.Point(270, 18);
            this.radioButton6.Name = "radioButton6";
            this.radioButton6.Size = new System.Drawing.Size(50, 20);
            this.radioButton6.TabIndex = 5;
            this.radioButton6.Tag = "5";
            this.radioButton6.Text = "6";
            this.radioButton6.CheckedChanged += new System.EventHandler(this.RadioButton_CheckedChanged);
            // 
            // radioButton7
            // 
            this.radioButton7.Location = new System.Drawing.Point(322, 18);
            this.radioButton7.Name = "radioButton7";
            this.radioButton7.Size = new System.Drawing.Size(50, 20);
            this.radioButton7.TabIndex = 6;
            this.radioButton7.Tag = "6";
            this.radioButton7.Text = "7";
            this.radioButton7.CheckedChanged += new System.EventHandler(this.RadioButton_CheckedChanged);
            // 
            // radioButton8
            // 
            this.radioButton8.Location = new System.Drawing.Point(374, 18);
            this.radioButton8.Name = "radioButton8";
            this.radioButton8.Size = new System.Drawing.Size(50, 20);
            this.radioButton8.TabIndex = 7;
            this.radioButton8.Tag = "7";
            this.radioButton8.Text = "8";
            this.radioButton8.CheckedChanged += new System.EventHandler(this.RadioButton_CheckedChanged);
            // 
            // radioButton9
            // 
            this.radioButton9.Location = new System.Drawing.Point(10, 42);
            this.radioButton9.Name = "radioButton9";
            this.radioButton9.Size = new System.Drawing.Size(50, 20);
            this.radioButton9.TabIndex = 8;
            this.radioButton9.Tag = "8";
            this.radioButton9.Text = "9";
            this.radioButton9.CheckedChanged += new System.EventHandler(this.RadioButton_CheckedChanged);
            // 
            // radioButton10
            // 
            this.radioButton10.Location = new System.Drawing.Point(62, 42);
            this.radioButton10.Name = "radioButton10";
            this.radioButton10.Size = new System.Drawing.Size(50, 20);
            this.radioButton10.TabIndex = 9;
            this.radioButton10.Tag = "9";
            this.radioButton10.Text = "10";
            this.radioButton10.CheckedChanged += new System.EventHandler(this.RadioButton_CheckedChanged);
            // 
            // radioButton11
            // 
            this.radioButton11.Location = new System.Drawing.Point(114, 42);
            this.radioButton11.Name = "radioButton11";
            this.radioButton11.Size = new System.Drawing.Size(50, 20);
            this.radioButton11.TabIndex = 10;
            this.radioButton11.Tag = "10";
            this.radioButton11.Text = "11";
            this.radioButton11.CheckedChanged += new System.EventHandler(this.RadioButton_CheckedChanged);
            // 
            // radioButton12
            // 
            this.radioButton12.Location = new System.Drawing.Point(166, 42);
            this.radioButton12.Name = "radioButton12";
            this.radioButton12.Size = new System.Drawing.Size(50, 20);
            this.radioButton12.TabIndex = 11;
            this.radioButton12.Tag = "11";
            this.radioButton12.Text = "12";
            this.radioButton12.CheckedChanged += new System.EventHandler(this.RadioButton_CheckedChanged);
            // 
            // radioButton13
            // 
            this.radioButton13.Location = new System.Drawing.Point(218, 42);
            this.radioButton13.Name = "radioButton13";
            this.radioButton13.Size = new System.Drawing.Size(50, 20);
            this.radioButton13.TabIndex = 12;
            this.radioButton13.Tag = "12";
            this.radioButton13.Text = "13";
            this.radioButton13.CheckedChanged += new System.EventHandler(this.RadioButton_CheckedChanged);
            // 
            // radioButton14
            // 
            this.radioButton14.Location = new System.Drawing.Point(270, 42);
            this.radioButton14.Name = "radioButton14";
            this.radioButton14.Size = new System.Drawing.Size(50, 20);
            this.radioButton14.TabIndex = 13;
            this.radioButton14.Tag = "13";
            this.radioButton14.Text = "14";
            this.radioButton14.CheckedChanged += new System.EventHandler(this.RadioButton_CheckedChanged);
            // 
            // radioButton15
            // 
            this.radioButton15.Location = new System.Drawing.Point(322, 42);
            this.radioButton15.Name = "radioButton15";
            this.radioButton15.Size = new System.Drawing.Size(50, 20);
            this.radioButton15.TabIndex = 14;
            this.radioButton15.Tag = "14";
            this.radioButton15.Text = "15";
            this.radioButton15.CheckedChanged += new System.EventHandler(this.RadioButton_CheckedChanged);
            // 
            // radioButton16
            // 
            this.radioButton16.Location = new System.Drawing.Point(374, 42);
            this.radioButton16.Name = "radioButton16";
            this.radioButton16.Size = new System.Drawing.Size(50, 20);
            this.radioButton16.TabIndex = 15;
            this.radioButton16.Tag = "15";
            this.radioButton16.Text = "16";
            this.radioButton16.CheckedChanged += new System.EventHandler(this.RadioButton_CheckedChanged);
            // 
            // labelX5
            // 
            this.labelX5.Location = new System.Drawing.Point(10, 76);
            this.labelX5.Name = "labelX5";
            this.labelX5.Size = new System.Drawing.Size(70, 23);
            this.labelX5.TabIndex = 16;
            this.labelX5.Text = "Threshold";
            // 
            // txt_TestAntConnect
            // 
            this.txt_TestAntConnect.Location = new System.Drawing.Point(82, 77);
            this.txt_TestAntConnect.Name = "txt_TestAntConnect";
            this.txt_TestAntConnect.Size = new System.Drawing.Size(60, 21);
            this.txt_TestAntConnect.TabIndex = 17;
            // 
            // buttonX8
            // 
            this.buttonX8.Location = new System.Drawing.Point(150, 76);
            this.buttonX8.Name = "buttonX8";
            this.buttonX8.Size = new System.Drawing.Size(110, 23);
            this.buttonX8.TabIndex = 18;
            this.buttonX8.Text = "Connect check";
            this.buttonX8.Click += new System.EventHandler(this.btnTestConnect_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.buttonX3);
            this.groupBox1.Controls.Add(this.buttonX4);
            this.groupBox1.Controls.Add(this.buttonX7);
            this.groupBox1.Location = new System.Drawing.Point(6, 238);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(430, 52);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.Text = "Carrier wave / RSSI";
            // 
            // buttonX3
            // 
            this.buttonX3.Location = new System.Drawing.Point(10, 18);
            this.buttonX3.Name = "buttonX3";
            this.buttonX3.Size = new System.Drawing.Size(110, 23);
            this.buttonX3.TabIndex = 0;
            this.buttonX3.Text = "Carrier wave";
            this.buttonX3.Click += new System.EventHandler(this.btnCarrierWave_Click);
            // 
            // buttonX4
            // 
            this.buttonX4.Location = new System.Drawing.Point(126, 18);
            this.buttonX4.Name = "buttonX4";
            this.buttonX4.Size = new System.Drawing.Size(110, 23);
            this.buttonX4.TabIndex = 1;
            this.buttonX4.Text = "RSSI";
            this.buttonX4.Click += new System.EventHandler(this.btnRSSI_Click);
            // 
            // buttonX7
            // 
            this.buttonX7.Location = new System.Drawing.Point(242, 18);
            this.buttonX7.Name = "buttonX7";
            this.buttonX7.Size = new System.Drawing.Size(110, 23);
            this.buttonX7.TabIndex = 2;
            this.buttonX7.Text = "Stop";
            this.buttonX7.Click += new System.EventHandler(this.btnStopOpe_Click);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.labelX6);
            this.groupBox3.Controls.Add(this.yl_px);
            this.groupBox3.Controls.Add(this.paAdjustValue);
            this.groupBox3.Controls.Add(this.buttonX5);
            this.groupBox3.Controls.Add(this.labelX7);
            this.groupBox3.Controls.Add(this.txtDcBias);
            this.groupBox3.Controls.Add(this.buttonX9);
            this.groupBox3.Controls.Add(this.buttonX10);
            this.groupBox3.Controls.Add(this.buttonX11);
            this.groupBox3.Location = new System.Drawing.Point(6, 294);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(430, 112);
            this.groupBox3.TabIndex = 3;
            this.groupBox3.Text = "DC bias";
            // 
            // labelX6
            // 
            this.labelX6.Location = new System.Drawing.Point(10, 18);
            this.labelX6.Name = "labelX6";
            this.labelX6.Size = new System.Drawing.Size(70, 23);
            this.labelX6.TabIndex = 0;
            this.labelX6.Text = "Offset";
            // 
            // yl_px
            // 
            this.yl_px.Location = new System.Drawing.Point(82, 20);
            this.yl_px.Name = "yl_px";
            this.yl_px.Size = new System.Drawing.Size(70, 21);
            this.yl_px.TabIndex = 1;
            this.yl_px.SelectedItemChanged += new System.EventHandler(this.changedYl_px);
            this.yl_px.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_dacode_KeyDown);
            // 
            // paAdjustValue
            // 
            this.paAdjustValue.Location = new System.Drawing.Point(158, 16);
            this.paAdjustValue.Maximum = 127;
            this.paAdjustValue.Minimum = -127;
            this.paAdjustValue.Name = "paAdjustValue";
            this.paAdjustValue.Size = new System.Drawing.Size(190, 45);
            this.paAdjustValue.TabIndex = 2;
            this.paAdjustValue.TickFrequency = 16;
            this.paAdjustValue.Scroll += new System.EventHandler(this.Scroll_yl_px);
            // 
            // buttonX5
            // 
            this.buttonX5.Location = new System.Drawing.Point(354, 18);
            this.buttonX5.Name = "buttonX5";
            this.buttonX5.Size = new System.Drawing.Size(66, 23);
            this.buttonX5.TabIndex = 3;
            this.buttonX5.Text = "Set";
            this.buttonX5.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btn_setyl_Click);
            // 
            // labelX7
            // 
            this.labelX7.Location = new System.Drawing.Point(10, 72);
            this.labelX7.Name = "labelX7";
            this.labelX7.Size = new System.Drawing.Size(70, 23);
            this.labelX7.TabIndex = 4;
            this.labelX7.Text = "Bias";
            // 
            // txtDcBias
            // 
            this.txtDcBias.Location = new System.Drawing.Point(82, 73);
            this.txtDcBias.Name = "txtDcBias";
            this.txtDcBias.Size = new System.Drawing.Size(70, 21);
            this.txtDcBias.TabIndex = 5;
            // 
            // buttonX9
            // 
            this.buttonX9.Location = new System.Drawing.Point(158, 72);
            this.buttonX9.Name = "buttonX9";
            this.buttonX9.Size = new System.Drawing.Size(60, 23);
            this.buttonX9.TabIndex = 6;
            this.buttonX9.Text = "Get";
            this.buttonX9.Click += new System.EventHandler(this.GetPowerDCbias_Click);
            // 
            // buttonX10
            // 
            this.buttonX10.Location = new System.Drawing.Point(224, 72);
            this.buttonX10.Name = "buttonX10";
            this.buttonX10.Size = new System.Drawing.Size(60, 23);
            this.buttonX10.TabIndex = 7;
            this.buttonX10.Text = "Auto";
            this.buttonX10.Click += new System.EventHandler(this.PowerDCbiasAuto_Click);
            // 
            // buttonX11
            // 
            this.buttonX11.Location = new System.Drawing.Point(290, 72);
            this.buttonX11.Name = "buttonX11";
            this.buttonX11.Size = new System.Drawing.Size(66, 23);
            this.buttonX11.TabIndex = 8;
            this.buttonX11.Text = "Manual";
            this.buttonX11.Click += new System.EventHandler(this.btnPowerDCbiasManual_Click);
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.labelX8);
            this.groupBox4.Controls.Add(this.cbxPower);
            this.groupBox4.Controls.Add(this.buttonX12);
            this.groupBox4.Controls.Add(this.labelX9);
            this.groupBox4.Controls.Add(this.cbxPowerParam);
            this.groupBox4.Controls.Add(this.trackBarPowerParam);
            this.groupBox4.Controls.Add(this.buttonX13);
            this.groupBox4.Controls.Add(this.buttonX14);
            this.groupBox4.Controls.Add(this.buttonX15);
            this.groupBox4.Location = new System.Drawing.Point(444, 6);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(430, 140);
            this.groupBox4.TabIndex = 4;
            this.groupBox4.Text = "Power calibration (antenna, region, sub-band above)";
            // 
            // labelX8
            // 
            this.labelX8.Location = new System.Drawing.Point(10, 18);
            this.labelX8.Name = "labelX8";
            this.labelX8.Size = new System.Drawing.Size(80, 23);
            this.labelX8.TabIndex = 0;
            this.labelX8.Text = "Power (dBm)";
            // 
            // cbxPower
            // 
            this.cbxPower.DisplayMember = "Text";
            this.cbxPower.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbxPower.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxPower.FormattingEnabled = true;
            this.cbxPower.ItemHeight = 15;
            this.cbxPower.Location = new System.Drawing.Point(90, 19);
            this.cbxPower.Name = "cbxPower";
            this.cbxPower.Size = new System.Drawing.Size(80, 21);
            this.cbxPower.TabIndex = 1;
            this.cbxPower.SelectedIndexChanged += new System.EventHandler(this.cbxPower_SelectedIndexChanged);
            // 
            // buttonX12
            // 
            this.buttonX12.Location = new System.Drawing.Point(176, 18);
            this.buttonX12.Name = "buttonX12";
            this.buttonX12.Size = new System.Drawing.Size(60, 23);
            this.buttonX12.TabIndex = 2;
            this.buttonX12.Text = "Next";
            this.buttonX12.Click += new System.EventHandler(this.btnIncrease_Click);
            // 
            // labelX9
            // 
            this.labelX9.Location = new System.Drawing.Point(10, 48);
            this.labelX9.Name = "labelX9";
            this.labelX9.Size = new System.Drawing.Size(80, 23);
            this.labelX9.TabIndex = 3;
            this.labelX9.Text = "Parameter";
            // 
            // cbxPowerParam
            // 
            this.cbxPowerParam.DisplayMember = "Text";
            this.cbxPowerParam.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbxPowerParam.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
            this.cbxPowerParam.FormattingEnabled = true;
            this.cbxPowerParam.ItemHeight = 15;
            this.cbxPowerParam.Location = new System.Drawing.Point(90, 49);
            this.cbxPowerParam.Name = "cbxPowerParam";
            this.cbxPowerParam.Size = new System.Drawing.Size(80, 21);
            this.cbxPowerParam.TabIndex = 4;
            this.cbxPowerParam.SelectedIndexChanged += new System.EventHandler(this.SetValToTrackBar);
            this.cbxPowerParam.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbxWorkStrength_KeyDown);
            // 
            // trackBarPowerParam
            // 
            this.trackBarPowerParam.Location = new System.Drawing.Point(176, 45);
            this.trackBarPowerParam.Maximum = 255;
            this.trackBarPowerParam.Name = "trackBarPowerParam";
            this.trackBarPowerParam.Size = new System.Drawing.Size(244, 45);
            this.trackBarPowerParam.TabIndex = 5;
            this.trackBarPowerParam.TickFrequency = 16;
            this.trackBarPowerParam.Scroll += new System.EventHandler(this.btnIncreases_Click);
            // 
            // buttonX13
            // 
            this.buttonX13.Location = new System.Drawing.Point(10, 104);
            this.buttonX13.Name = "buttonX13";
            this.buttonX13.Size = new System.Drawing.Size(80, 23);
            this.buttonX13.TabIndex = 6;
            this.buttonX13.Text = "Get";
            this.buttonX13.Click += new System.EventHandler(this.btnPowerGet_Click);
            // 
            // buttonX14
            // 
            this.buttonX14.Location = new System.Drawing.Point(96, 104);
            this.buttonX14.Name = "buttonX14";
            this.buttonX14.Size = new System.Drawing.Size(80, 23);
            this.buttonX14.TabIndex = 7;
            this.buttonX14.Text = "Calibrate";
            this.buttonX14.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnWorkStrength_MouseClick);
            // 
            // buttonX15
            // 
            this.buttonX15.Location = new System.Drawing.Point(182, 104);
            this.buttonX15.Name = "buttonX15";
            this.buttonX15.Size = new System.Drawing.Size(80, 23);
            this.buttonX15.TabIndex = 8;
            this.buttonX15.Text = "Auto";
            this.buttonX15.Click += new System.EventHandler(this.btnAuto_Click);
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.labelX10);
            this.groupBox5.Controls.Add(this.txtVswrForward);
            this.groupBox5.Controls.Add(this.labelX11);
            this.groupBox5.Controls.Add(this.txtVswrReflected);
            this.groupBox5.Controls.Add(this.buttonX16);
            this.groupBox5.Controls.Add(this.labelX12);
            this.groupBox5.Controls.Add(this.txtValueI);
            this.groupBox5.Controls.Add(this.labelX13);
            this.groupBox5.Controls.Add(this.txtValueQ);
            this.groupBox5.Controls.Add(this.labelX14);
            this.groupBox5.Controls.Add(this.txtValueS);
            this.groupBox5.Controls.Add(this.labelX15);
            this.groupBox5.Controls.Add(this.txtSjcValue);
            this.groupBox5.Controls.Add(this.chkReadSjc);
            this.groupBox5.Controls.Add(this.buttonX17);
            this.groupBox5.Controls.Add(this.buttonX18);
            this.groupBox5.Location = new System.Drawing.Point(444, 150);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(430, 112);
            this.groupBox5.TabIndex = 5;
            this.groupBox5.Text = "VSWR / SJC";
            // 
            // labelX10
            // 
            this.labelX10.Location = new System.Drawing.Point(10, 18);
            this.labelX10.Name = "labelX10";
            this.labelX10.Size = new System.Drawing.Size(60, 23);
            this.labelX10.TabIndex = 0;
            this.labelX10.Text = "Forward";
            // 
            // txtVswrForward
            // 
            this.txtVswrForward.Location = new System.Drawing.Point(72, 19);
            this.txtVswrForward.Name = "txtVswrForward";
            this.txtVswrForward.Size = new System.Drawing.Size(60, 21);
            this.txtVswrForward.TabIndex = 1;
            // 
            // labelX11
            // 
            this.labelX11.Location = new System.Drawing.Point(140, 18);
            this.labelX11.Name = "labelX11";
            this.labelX11.Size = new System.Drawing.Size(60, 23);
            this.labelX11.TabIndex = 2;
            this.labelX11.Text = "Reflected";
            // 
            // txtVswrReflected
            // 
            this.txtVswrReflected.Location = new System.Drawing.Point(202, 19);
            this.txtVswrReflected.Name = "txtVswrReflected";
            this.txtVswrReflected.Size = new System.Drawing.Size(60, 21);
            this.txtVswrReflected.TabIndex = 3;
            // 
            // buttonX16
            // 
            this.buttonX16.Location = new System.Drawing.Point(276, 18);
            this.buttonX16.Name = "buttonX16";
            this.buttonX16.Size = new System.Drawing.Size(66, 23);
            this.buttonX16.TabIndex = 4;
            this.buttonX16.Text = "VSWR";
            this.buttonX16.Click += new System.EventHandler(this.BtnVswrValue_Click);
            // 
            // labelX12
            // 
            this.labelX12.Location = new System.Drawing.Point(10, 48);
            this.labelX12.Name = "labelX12";
            this.labelX12.Size = new System.Drawing.Size(20, 23);
            this.labelX12.TabIndex = 5;
            this.labelX12.Text = "I";
            // 
            // txtValueI
            // 
            this.txtValueI.Location = new System.Drawing.Point(32, 49);
            this.txtValueI.Name = "txtValueI";
            this.txtValueI.Size = new System.Drawing.Size(40, 21);
            this.txtValueI.TabIndex = 6;
            // 
            // labelX13
            // 
            this.labelX13.Location = new System.Drawing.Point(80, 48);
            this.labelX13.Name = "labelX13";
            this.labelX13.Size = new System.Drawing.Size(20, 23);
            this.labelX13.TabIndex = 7;
            this.labelX13.Text = "Q";
            // 
            // txtValueQ
            // 
            this.txtValueQ.Location = new System.Drawing.Point(102, 49);
            this.txtValueQ.Name = "txtValueQ";
            this.txtValueQ.Size = new System.Drawing.Size(40, 21);
            this.txtValueQ.TabIndex = 8;
            // 
            // labelX14
            // 
            this.labelX14.Location = new System.Drawing.Point(150, 48);
            this.labelX14.Name = "labelX14";
            this.labelX14.Size = new System.Drawing.Size(20, 23);
            this.labelX14.TabIndex = 9;
            this.labelX14.Text = "S";
            // 
            // txtValueS
            // 
            this.txtValueS.Location = new System.Drawing.Point(172, 49);
            this.txtValueS.Name = "txtValueS";
            this.txtValueS.Size = new System.Drawing.Size(40, 21);
            this.txtValueS.TabIndex = 10;
            // 
            // labelX15
            // 
            this.labelX15.Location = new System.Drawing.Point(220, 48);
            this.labelX15.Name = "labelX15";
            this.labelX15.Size = new System.Drawing.Size(30, 23);
            this.labelX15.TabIndex = 11;
            this.labelX15.Text = "SJC";
            // 
            // txtSjcValue
            // 
            this.txtSjcValue.Location = new System.Drawing.Point(252, 49);
            this.txtSjcValue.Name = "txtSjcValue";
            this.txtSjcValue.Size = new System.Drawing.Size(60, 21);
            this.txtSjcValue.TabIndex = 12;
            // 
            // chkReadSjc
            // 
            this.chkReadSjc.Location = new System.Drawing.Point(10, 80);
            this.chkReadSjc.Name = "chkReadSjc";
            this.chkReadSjc.Size = new System.Drawing.Size(120, 20);
            this.chkReadSjc.TabIndex = 13;
            this.chkReadSjc.Text = "Read SJC";
            // 
            // buttonX17
            // 
            this.buttonX17.Location = new System.Drawing.Point(140, 78);
            this.buttonX17.Name = "buttonX17";
            this.buttonX17.Size = new System.Drawing.Size(80, 23);
            this.buttonX17.TabIndex = 14;
            this.buttonX17.Text = "I/Q SJC";
            this.buttonX17.Click += new System.EventHandler(this.BtnIQSJC_Click);
            // 
            // buttonX18
            // 
            this.buttonX18.Location = new System.Drawing.Point(226, 78);
            this.buttonX18.Name = "buttonX18";
            this.buttonX18.Size = new System.Drawing.Size(90, 23);
            this.buttonX18.TabIndex = 15;
            this.buttonX18.Text = "VSWR + SJC";
            this.buttonX18.Click += new System.EventHandler(this.BtnVswrIQSJC_Click);
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.labelX16);
            this.groupBox6.Controls.Add(this.txtRssiStandard);
            this.groupBox6.Controls.Add(this.buttonX19);
            this.groupBox6.Controls.Add(this.buttonX20);
            this.groupBox6.Location = new System.Drawing.Point(444, 266);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(430, 52);
            this.groupBox6.TabIndex = 6;
            this.groupBox6.Text = "RSSI calibration";
            // 
            // labelX16
            // 
            this.labelX16.Location = new System.Drawing.Point(10, 18);
            this.labelX16.Name = "labelX16";
            this.labelX16.Size = new System.Drawing.Size(80, 23);
            this.labelX16.TabIndex = 0;
            this.labelX16.Text = "Standard";
            // 
            // txtRssiStandard
            // 
            this.txtRssiStandard.Location = new System.Drawing.Point(90, 19);
            this.txtRssiStandard.Name = "txtRssiStandard";
            this.txtRssiStandard.Size = new System.Drawing.Size(80, 21);
            this.txtRssiStandard.TabIndex = 1;
            // 
            // buttonX19
            // 
            this.buttonX19.Location = new System.Drawing.Point(176, 18);
            this.buttonX19.Name = "buttonX19";
            this.buttonX19.Size = new System.Drawing.Size(60, 23);
            this.buttonX19.TabIndex = 2;
            this.buttonX19.Text = "Get";
            this.buttonX19.Click += new System.EventHandler(this.btnOriginalGet_Click);
            // 
            // buttonX20
            // 
            this.buttonX20.Location = new System.Drawing.Point(242, 18);
            this.buttonX20.Name = "buttonX20";
            this.buttonX20.Size = new System.Drawing.Size(60, 23);
            this.buttonX20.TabIndex = 3;
            this.buttonX20.Text = "Set";
            this.buttonX20.Click += new System.EventHandler(this.btnOriginalControl_Click);
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.labelX17);
            this.groupBox7.Controls.Add(this.txt_Mac);
            this.groupBox7.Controls.Add(this.buttonX21);
            this.groupBox7.Controls.Add(this.labelX18);
            this.groupBox7.Controls.Add(this.txtReaderMac);
            this.groupBox7.Controls.Add(this.buttonX22);
            this.groupBox7.Location = new System.Drawing.Point(6, 6);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(430, 82);
            this.groupBox7.TabIndex = 0;
            this.groupBox7.Text = "Ethernet MAC";
            // 
            // labelX17
            // 
            this.labelX17.Location = new System.Drawing.Point(10, 18);
            this.labelX17.Name = "labelX17";
            this.labelX17.Size = new System.Drawing.Size(80, 23);
            this.labelX17.TabIndex = 0;
            this.labelX17.Text = "New MAC";
            // 
            // txt_Mac
            // 
            this.txt_Mac.Location = new System.Drawing.Point(90, 19);
            this.txt_Mac.Name = "txt_Mac";
            this.txt_Mac.Size = new System.Drawing.Size(200, 21);
            this.txt_Mac.TabIndex = 1;
            // 
            // buttonX21
            // 
            this.buttonX21.Location = new System.Drawing.Point(296, 18);
            this.buttonX21.Name = "buttonX21";
            this.buttonX21.Size = new System.Drawing.Size(60, 23);
            this.buttonX21.TabIndex = 2;
            this.buttonX21.Text = "Set";
            this.buttonX21.Click += new System.EventHandler(this.btn_Out_Click);
            // 
            // labelX18
            // 
            this.labelX18.Location = new System.Drawing.Point(10, 48);
            this.labelX18.Name = "labelX18";
            this.labelX18.Size = new System.Drawing.Size(80, 23);
            this.labelX18.TabIndex = 3;
            this.labelX18.Text = "Reader MAC";
            // 
            // txtReaderMac
            // 
            this.txtReaderMac.Location = new System.Drawing.Point(90, 49);
            this.txtReaderMac.Name = "txtReaderMac";
            this.txtReaderMac.ReadOnly = true;
            this.txtReaderMac.Size = new System.Drawing.Size(200, 21);
            this.txtReaderMac.TabIndex = 4;
            // 
            // buttonX22
            // 
            this.buttonX22.Location = new System.Drawing.Point(296, 48);
            this.buttonX22.Name = "buttonX22";
            this.buttonX22.Size = new System.Drawing.Size(60, 23);
            this.buttonX22.TabIndex = 5;
            this.buttonX22.Text = "Get";
            this.buttonX22.Click += new System.EventHandler(this.btnEthernetMacGet_Click);
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.labelX19);
            this.groupBox8.Controls.Add(this.txtImei);
            this.groupBox8.Controls.Add(this.labelX20);
            this.groupBox8.Controls.Add(this.txtTuyaPid);
            this.groupBox8.Controls.Add(this.labelX21);
            this.groupBox8.Controls.Add(this.txtTuyaUuid);
            this.groupBox8.Controls.Add(this.labelX22);
            this.groupBox8.Controls.Add(this.txtTuyaAuthKey);
            this.groupBox8.Controls.Add(this.labelX23);
            this.groupBox8.Controls.Add(this.txtTuyaShortUrl);
            this.groupBox8.Controls.Add(this.buttonX23);
            this.groupBox8.Controls.Add(this.buttonX24);
            this.groupBox8.Location = new System.Drawing.Point(6, 92);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size(430, 190);
            this.groupBox8.TabIndex = 1;
            this.groupBox8.Text = "Serial number";
            // 
            // labelX19
            // 
            this.labelX19.Location = new System.Drawing.Point(10, 18);
            this.labelX19.Name = "labelX19";
            this.labelX19.Size = new System.Drawing.Size(80, 23);
            this.labelX19.TabIndex = 0;
            this.labelX19.Text = "IMEI (20)";
            // 
            // txtImei
            // 
            this.txtImei.Location = new System.Drawing.Point(90, 19);
            this.txtImei.Name = "txtImei";
            this.txtImei.Size = new System.Drawing.Size(330, 21);
            this.txtImei.TabIndex = 1;
            // 
            // labelX20
            // 
            this.labelX20.Location = new System.Drawing.Point(10, 48);
            this.labelX20.Name = "labelX20";
            this.labelX20.Size = new System.Drawing.Size(80, 23);
            this.labelX20.TabIndex = 2;
            this.labelX20.Text = "Tuya PID";
            // 
            // txtTuyaPid
            // 
            this.txtTuyaPid.Location = new System.Drawing.Point(90, 49);
            this.txtTuyaPid.Name = "txtTuyaPid";
            this.txtTuyaPid.Size = new System.Drawing.Size(330, 21);
            this.txtTuyaPid.TabIndex = 3;
            // 
            // labelX21
            // 
            this.labelX21.Location = new System.Drawing.Point(10, 78);
            this.labelX21.Name = "labelX21";
            this.labelX21.Size = new System.Drawing.Size(80, 23);
            this.labelX21.TabIndex = 4;
            this.labelX21.Text = "Tuya UUID";
            // 
            // txtTuyaUuid
            // 
            this.txtTuyaUuid.Location = new System.Drawing.Point(90, 79);
            this.txtTuyaUuid.Name = "txtTuyaUuid";
            this.txtTuyaUuid.Size = new System.Drawing.Size(330, 21);
            this.txtTuyaUuid.TabIndex = 5;
            // 
            // labelX22
            // 
            this.labelX22.Location = new System.Drawing.Point(10, 108);
            this.labelX22.Name = "labelX22";
            this.labelX22.Size = new System.Drawing.Size(80, 23);
            this.labelX22.TabIndex = 6;
            this.labelX22.Text = "Tuya key";
            // 
            // txtTuyaAuthKey
            // 
            this.txtTuyaAuthKey.Location = new System.Drawing.Point(90, 109);
            this.txtTuyaAuthKey.Name = "txtTuyaAuthKey";
            this.txtTuyaAuthKey.Size = new System.Drawing.Size(330, 21);
            this.txtTuyaAuthKey.TabIndex = 7;
            // 
            // labelX23
            // 
            this.labelX23.Location = new System.Drawing.Point(10, 138);
            this.labelX23.Name = "labelX23";
            this.labelX23.Size = new System.Drawing.Size(80, 23);
            this.labelX23.TabIndex = 8;
            this.labelX23.Text = "Tuya URL";
            // 
            // txtTuyaShortUrl
            // 
            this.txtTuyaShortUrl.Location = new System.Drawing.Point(90, 139);
            this.txtTuyaShortUrl.Name = "txtTuyaShortUrl";
            this.txtTuyaShortUrl.Size = new System.Drawing.Size(330, 21);
            this.txtTuyaShortUrl.TabIndex = 9;
            // 
            // buttonX23
            // 
            this.buttonX23.Location = new System.Drawing.Point(90, 158);
            this.buttonX23.Name = "buttonX23";
            this.buttonX23.Size = new System.Drawing.Size(60, 23);
            this.buttonX23.TabIndex = 10;
            this.buttonX23.Text = "Set";
            this.buttonX23.Click += new System.EventHandler(this.btnSerialNoSet_Click);
            // 
            // buttonX24
            // 
            this.buttonX24.Location = new System.Drawing.Point(156, 158);
            this.buttonX24.Name = "buttonX24";
            this.buttonX24.Size = new System.Drawing.Size(60, 23);
            this.buttonX24.TabIndex = 11;
            this.buttonX24.Text = "Get";
            this.buttonX24.Click += new System.EventHandler(this.btnSerialNoGet_Click);
            // 
            // groupBox9
            // 
            this.groupBox9.Controls.Add(this.labelX24);
            this.groupBox9.Controls.Add(this.cbxWorkingMode);
            this.groupBox9.Controls.Add(this.labelX25);
            this.groupBox9.Controls.Add(this.cbxRs485Baudrate);
            this.groupBox9.Controls.Add(this.labelX26);
            this.groupBox9.Controls.Add(this.cbxRs485Databits);
            this.groupBox9.Controls.Add(this.labelX27);
            this.groupBox9.Controls.Add(this.cbxRs485Parity);
            this.groupBox9.Controls.Add(this.labelX28);
            this.groupBox9.Controls.Add(this.cbxRs485Stopbits);
            this.groupBox9.Controls.Add(this.labelX29);
            this.groupBox9.Controls.Add(this.cbxRs232Baudrate);
            this.groupBox9.Controls.Add(this.buttonX25);
            this.groupBox9.Controls.Add(this.buttonX26);
            this.groupBox9.Controls.Add(this.buttonX27);
            this.groupBox9.Location = new System.Drawing.Point(444, 6);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.Size = new System.Drawing.Size(430, 200);
            this.groupBox9.TabIndex = 2;
            this.groupBox9.Text = "Working mode";
            // 
            // labelX24
            // 
            this.labelX24.Location = new System.Drawing.Point(10, 18);
            this.labelX24.Name = "labelX24";
            this.labelX24.Size = new System.Drawing.Size(80, 23);
            this.labelX24.TabIndex = 0;
            this.labelX24.Text = "Mode";
            // 
            // cbxWorkingMode
            // 
            this.cbxWorkingMode.DisplayMember = "Text";
            this.cbxWorkingMode.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbxWorkingMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxWorkingMode.FormattingEnabled = true;
            this.cbxWorkingMode.ItemHeight = 15;
            this.cbxWorkingMode.Items.AddRange(new object[] {
            "1",
            "8 (RS485)",
            "9 (RS232)",
            "10",
            "11"});
            this.cbxWorkingMode.Location = new System.Drawing.Point(90, 19);
            this.cbxWorkingMode.Name = "cbxWorkingMode";
            this.cbxWorkingMode.Size = new System.Drawing.Size(150, 21);
            this.cbxWorkingMode.TabIndex = 1;
            // 
            // labelX25
            // 
            this.labelX25.Location = new System.Drawing.Point(10, 46);
            this.labelX25.Name = "labelX25";
            this.labelX25.Size = new System.Drawing.Size(80, 23);
            this.labelX25.TabIndex = 2;
            this.labelX25.Text = "RS485 baud";
            // 
            // cbxRs485Baudrate
            // 
            this.cbxRs485Baudrate.DisplayMember = "Text";
            this.cbxRs485Baudrate.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbxRs485Baudrate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxRs485Baudrate.FormattingEnabled = true;
            this.cbxRs485Baudrate.ItemHeight = 15;
            this.cbxRs485Baudrate.Items.AddRange(new object[] {
            "9600",
            "19200",
            "115200",
            "230400",
            "460800"});
            this.cbxRs485Baudrate.Location = new System.Drawing.Point(90, 47);
            this.cbxRs485Baudrate.Name = "cbxRs485Baudrate";
            this.cbxRs485Baudrate.Size = new System.Drawing.Size(150, 21);
            this.cbxRs485Baudrate.TabIndex = 3;
            // 
            // labelX26
            // 
            this.labelX26.Location = new System.Drawing.Point(10, 74);
            this.labelX26.Name = "labelX26";
            this.labelX26.Size = new System.Drawing.Size(80, 23);
            this.labelX26.TabIndex = 4;
            this.labelX26.Text = "Data bits";
            // 
            // cbxRs485Databits
            // 
            this.cbxRs485Databits.DisplayMember = "Text";
            this.cbxRs485Databits.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbxRs485Databits.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxRs485Databits.FormattingEnabled = true;
            this.cbxRs485Databits.ItemHeight = 15;
            this.cbxRs485Databits.Items.AddRange(new object[] {
            "5",
            "6",
            "7",
            "8"});
            this.cbxRs485Databits.Location = new System.Drawing.Point(90, 75);
            this.cbxRs485Databits.Name = "cbxRs485Databits";
            this.cbxRs485Databits.Size = new System.Drawing.Size(150, 21);
            this.cbxRs485Databits.TabIndex = 5;
            // 
            // labelX27
            // 
            this.labelX27.Location = new System.Drawing.Point(10, 102);
            this.labelX27.Name = "labelX27";
            this.labelX27.Size = new System.Drawing.Size(80, 23);
            this.labelX27.TabIndex = 6;
            this.labelX27.Text = "Parity";
            // 
            // cbxRs485Parity
            // 
            this.cbxRs485Parity.DisplayMember = "Text";
            this.cbxRs485Parity.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbxRs485Parity.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxRs485Parity.FormattingEnabled = true;
            this.cbxRs485Parity.ItemHeight = 15;
            this.cbxRs485Parity.Items.AddRange(new object[] {
            "None",
            "Odd",
            "Even"});
            this.cbxRs485Parity.Location = new System.Drawing.Point(90, 103);
            this.cbxRs485Parity.Name = "cbxRs485Parity";
            this.cbxRs485Parity.Size = new System.Drawing.Size(150, 21);
            this.cbxRs485Parity.TabIndex = 7;
            // 
            // labelX28
            // 
            this.labelX28.Location = new System.Drawing.Point(10, 130);
            this.labelX28.Name = "labelX28";
            this.labelX28.Size = new System.Drawing.Size(80, 23);
            this.labelX28.TabIndex = 8;
            this.labelX28.Text = "Stop bits";
            // 
            // cbxRs485Stopbits
            // 
            this.cbxRs485Stopbits.DisplayMember = "Text";
            this.cbxRs485Stopbits.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbxRs485Stopbits.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxRs485Stopbits.FormattingEnabled = true;
            this.cbxRs485Stopbits.ItemHeight = 15;
            this.cbxRs485Stopbits.Items.AddRange(new object[] {
            "1",
            "2"});
            this.cbxRs485Stopbits.Location = new System.Drawing.Point(90, 131);
            this.cbxRs485Stopbits.Name = "cbxRs485Stopbits";
            this.cbxRs485Stopbits.Size = new System.Drawing.Size(150, 21);
            this.cbxRs485Stopbits.TabIndex = 9;
            // 
            // labelX29
            // 
            this.labelX29.Location = new System.Drawing.Point(10, 158);
            this.labelX29.Name = "labelX29";
            this.labelX29.Size = new System.Drawing.Size(80, 23);
            this.labelX29.TabIndex = 10;
            this.labelX29.Text = "RS232 baud";
            // 
            // cbxRs232Baudrate
            // 
            this.cbxRs232Baudrate.DisplayMember = "Text";
            this.cbxRs232Baudrate.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbxRs232Baudrate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxRs232Baudrate.FormattingEnabled = true;
            this.cbxRs232Baudrate.ItemHeight = 15;
            this.cbxRs232Baudrate.Items.AddRange(new object[] {
            "9600",
            "19200",
            "115200",
            "230400",
            "460800"});
            this.cbxRs232Baudrate.Location = new System.Drawing.Point(90, 159);
            this.cbxRs232Baudrate.Name = "cbxRs232Baudrate";
            this.cbxRs232Baudrate.Size = new System.Drawing.Size(150, 21);
            this.cbxRs232Baudrate.TabIndex = 11;
            // 
            // buttonX25
            // 
            this.buttonX25.Location = new System.Drawing.Point(250, 18);
            this.buttonX25.Name = "buttonX25";
            this.buttonX25.Size = new System.Drawing.Size(80, 23);
            this.buttonX25.TabIndex = 12;
            this.buttonX25.Text = "Get";
            this.buttonX25.Click += new System.EventHandler(this.btnWorkingModeGet_Click);
            // 
            // buttonX26
            // 
            this.buttonX26.Location = new System.Drawing.Point(250, 46);
            this.buttonX26.Name = "buttonX26";
            this.buttonX26.Size = new System.Drawing.Size(80, 23);
            this.buttonX26.TabIndex = 13;
            this.buttonX26.Text = "Set";
            this.buttonX26.Click += new System.EventHandler(this.btnWorkingModeSet_Click);
            // 
            // buttonX27
            // 
            this.buttonX27.Location = new System.Drawing.Point(250, 158);
            this.buttonX27.Name = "buttonX27";
            this.buttonX27.Size = new System.Drawing.Size(120, 23);
            this.buttonX27.TabIndex = 14;
            this.buttonX27.Text = "Restore default";
            this.buttonX27.Click += new System.EventHandler(this.btnRestoreDefault_Click);
            // 
            // groupBox10
            // 
            this.groupBox10.Controls.Add(this.labelX30);
            this.groupBox10.Controls.Add(this.txtEpcEncryptPassword);
            this.groupBox10.Controls.Add(this.buttonX28);
            this.groupBox10.Controls.Add(this.buttonX29);
            this.groupBox10.Location = new System.Drawing.Point(444, 210);
            this.groupBox10.Name = "groupBox10";
            this.groupBox10.Size = new System.Drawing.Size(430, 52);
            this.groupBox10.TabIndex = 3;
            this.groupBox10.Text = "EPC encryption";
            // 
            // labelX30
            // 
            this.labelX30.Location = new System.Drawing.Point(10, 18);
            this.labelX30.Name = "labelX30";
            this.labelX30.Size = new System.Drawing.Size(80, 23);
            this.labelX30.TabIndex = 0;
            this.labelX30.Text = "Password";
            // 
            // txtEpcEncryptPassword
            // 
            this.txtEpcEncryptPassword.Location = new System.Drawing.Point(90, 19);
            this.txtEpcEncryptPassword.Name = "txtEpcEncryptPassword";
            this.txtEpcEncryptPassword.Size = new System.Drawing.Size(80, 21);
            this.txtEpcEncryptPassword.TabIndex = 1;
            // 
            // buttonX28
            // 
            this.buttonX28.Location = new System.Drawing.Point(176, 18);
            this.buttonX28.Name = "buttonX28";
            this.buttonX28.Size = new System.Drawing.Size(60, 23);
            this.buttonX28.TabIndex = 2;
            this.buttonX28.Text = "Get";
            this.buttonX28.Click += new System.EventHandler(this.btnEpcEncryGet_Click);
            // 
            // buttonX29
            // 
            this.buttonX29.Location = new System.Drawing.Point(242, 18);
            this.buttonX29.Name = "buttonX29";
            this.buttonX29.Size = new System.Drawing.Size(60, 23);
            this.buttonX29.TabIndex = 3;
            this.buttonX29.Text = "Set";
            this.buttonX29.Click += new System.EventHandler(this.btnEpcEncrySet_Click);
            // 
            // groupBox11
            // 
            this.groupBox11.Controls.Add(this.labelX31);
            this.groupBox11.Controls.Add(this.txt_Regist);
            this.groupBox11.Controls.Add(this.labelX32);
            this.groupBox11.Controls.Add(this.txt_Data);
            this.groupBox11.Controls.Add(this.buttonX30);
            this.groupBox11.Controls.Add(this.buttonX31);
            this.groupBox11.Controls.Add(this.labelX33);
            this.groupBox11.Controls.Add(this.txt_GainValue);
            this.groupBox11.Controls.Add(this.buttonX32);
            this.groupBox11.Controls.Add(this.buttonX33);
            this.groupBox11.Location = new System.Drawing.Point(6, 6);
            this.groupBox11.Name = "groupBox11";
            this.groupBox11.Size = new System.Drawing.Size(430, 82);
            this.groupBox11.TabIndex = 0;
            this.groupBox11.Text = "R2000 register and gain (hex)";
            // 
            // labelX31
            // 
            this.labelX31.Location = new System.Drawing.Point(10, 18);
            this.labelX31.Name = "labelX31";
            this.labelX31.Size = new System.Drawing.Size(60, 23);
            this.labelX31.TabIndex = 0;
            this.labelX31.Text = "Register";
            // 
            // txt_Regist
            // 
            this.txt_Regist.Location = new System.Drawing.Point(72, 19);
            this.txt_Regist.Name = "txt_Regist";
            this.txt_Regist.Size = new System.Drawing.Size(60, 21);
            this.txt_Regist.TabIndex = 1;
            // 
            // labelX32
            // 
            this.labelX32.Location = new System.Drawing.Point(140, 18);
            this.labelX32.Name = "labelX32";
            this.labelX32.Size = new System.Drawing.Size(40, 23);
            this.labelX32.TabIndex = 2;
            this.labelX32.Text = "Data";
            // 
            // txt_Data
            // 
            this.txt_Data.Location = new System.Drawing.Point(182, 19);
            this.txt_Data.Name = "txt_Data";
            this.txt_Data.Size = new System.Drawing.Size(60, 21);
            this.txt_Data.TabIndex = 3;
            // 
            // buttonX30
            // 
            this.buttonX30.Location = new System.Drawing.Point(250, 18);
            this.buttonX30.Name = "buttonX30";
            this.buttonX30.Size = new System.Drawing.Size(60, 23);
            this.buttonX30.TabIndex = 4;
            this.buttonX30.Text = "Read";
            this.buttonX30.Click += new System.EventHandler(this.btn_ReadOut_Click);
            // 
            // buttonX31
            // 
            this.buttonX31.Location = new System.Drawing.Point(316, 18);
            this.buttonX31.Name = "buttonX31";
            this.buttonX31.Size = new System.Drawing.Size(60, 23);
            this.buttonX31.TabIndex = 5;
            this.buttonX31.Text = "Write";
            this.buttonX31.Click += new System.EventHandler(this.btnSetGainValue_Click);
            // 
            // labelX33
            // 
            this.labelX33.Location = new System.Drawing.Point(10, 48);
            this.labelX33.Name = "labelX33";
            this.labelX33.Size = new System.Drawing.Size(60, 23);
            this.labelX33.TabIndex = 6;
            this.labelX33.Text = "Gain";
            // 
            // txt_GainValue
            // 
            this.txt_GainValue.Location = new System.Drawing.Point(72, 49);
            this.txt_GainValue.Name = "txt_GainValue";
            this.txt_GainValue.Size = new System.Drawing.Size(60, 21);
            this.txt_GainValue.TabIndex = 7;
            // 
            // buttonX32
            // 
            this.buttonX32.Location = new System.Drawing.Point(250, 48);
            this.buttonX32.Name = "buttonX32";
            this.buttonX32.Size = new System.Drawing.Size(60, 23);
            this.buttonX32.TabIndex = 8;
            this.buttonX32.Text = "Read";
            this.buttonX32.Click += new System.EventHandler(this.btnReadGainValue_Click);
            // 
            // buttonX33
            // 
            this.buttonX33.Location = new System.Drawing.Point(316, 48);
            this.buttonX33.Name = "buttonX33";
            this.buttonX33.Size = new System.Drawing.Size(60, 23);
            this.buttonX33.TabIndex = 9;
            this.buttonX33.Text = "Write";
            this.buttonX33.Click += new System.EventHandler(this.btnSetGainValue_Click_1);
            // 
            // groupBox14
            // 
            this.groupBox14.Controls.Add(this.labelX34);
            this.groupBox14.Controls.Add(this.cbRfDetFrq);
            this.groupBox14.Controls.Add(this.buttonX34);
            this.groupBox14.Controls.Add(this.buttonX35);
            this.groupBox14.Controls.Add(this.labelX35);
            this.groupBox14.Controls.Add(this.cbFrequencyPointDet);
            this.groupBox14.Location = new System.Drawing.Point(6, 92);
            this.groupBox14.Name = "groupBox14";
            this.groupBox14.Size = new System.Drawing.Size(430, 82);
            this.groupBox14.TabIndex = 1;
            this.groupBox14.Text = "Frequency";
            // 
            // labelX34
            // 
            this.labelX34.Location = new System.Drawing.Point(10, 18);
            this.labelX34.Name = "labelX34";
            this.labelX34.Size = new System.Drawing.Size(80, 23);
            this.labelX34.TabIndex = 0;
            this.labelX34.Text = "Region";
            // 
            // cbRfDetFrq
            // 
            this.cbRfDetFrq.DisplayMember = "Text";
            this.cbRfDetFrq.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbRfDetFrq.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbRfDetFrq.FormattingEnabled = true;
            this.cbRfDetFrq.ItemHeight = 15;
            this.cbRfDetFrq.Location = new System.Drawing.Point(90, 19);
            this.cbRfDetFrq.Name = "cbRfDetFrq";
            this.cbRfDetFrq.Size = new System.Drawing.Size(200, 21);
            this.cbRfDetFrq.TabIndex = 1;
            // 
            // buttonX34
            // 
            this.buttonX34.Location = new System.Drawing.Point(296, 18);
            this.buttonX34.Name = "buttonX34";
            this.buttonX34.Size = new System.Drawing.Size(60, 23);
            this.buttonX34.TabIndex = 2;
            this.buttonX34.Text = "Get";
            this.buttonX34.Click += new System.EventHandler(this.btn_GetFreqRange_Click);
            // 
            // buttonX35
            // 
            this.buttonX35.Location = new System.Drawing.Point(362, 18);
            this.buttonX35.Name = "buttonX35";
            this.buttonX35.Size = new System.Drawing.Size(60, 23);
            this.buttonX35.TabIndex = 3;
            this.buttonX35.Text = "Set";
            this.buttonX35.Click += new System.EventHandler(this.btnSetFreqRange_Click);
            // 
            // labelX35
            // 
            this.labelX35.Location = new System.Drawing.Point(10, 48);
            this.labelX35.Name = "labelX35";
            this.labelX35.Size = new System.Drawing.Size(80, 23);
            this.labelX35.TabIndex = 4;
            this.labelX35.Text = "Point (MHz)";
            // 
            // cbFrequencyPointDet
            // 
            this.cbFrequencyPointDet.DisplayMember = "Text";
            this.cbFrequencyPointDet.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbFrequencyPointDet.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbFrequencyPointDet.FormattingEnabled = true;
            this.cbFrequencyPointDet.ItemHeight = 15;
            this.cbFrequencyPointDet.Location = new System.Drawing.Point(90, 49);
            this.cbFrequencyPointDet.Name = "cbFrequencyPointDet";
            this.cbFrequencyPointDet.Size = new System.Drawing.Size(200, 21);
            this.cbFrequencyPointDet.TabIndex = 5;
            // 
            // gp1
            // 
            this.gp1.Controls.Add(this.radioButton17);
            this.gp1.Controls.Add(this.radioButton18);
            this.gp1.Controls.Add(this.radioButton19);
            this.gp1.Controls.Add(this.radioButton20);
            this.gp1.Controls.Add(this.radioButton21);
            this.gp1.Controls.Add(this.radioButton22);
            this.gp1.Controls.Add(this.radioButton23);
            this.gp1.Controls.Add(this.radioButton24);
            this.gp1.Controls.Add(this.radioButton25);
            this.gp1.Controls.Add(this.radioButton26);
            this.gp1.Controls.Add(this.radioButton27);
            this.gp1.Controls.Add(this.radioButton28);
            this.gp1.Controls.Add(this.radioButton29);
            this.gp1.Controls.Add(this.radioButton30);
            this.gp1.Controls.Add(this.radioButton31);
            this.gp1.Controls.Add(this.radioButton32);
            this.gp1.Location = new System.Drawing.Point(6, 178);
            this.gp1.Name = "gp1";
            this.gp1.Size = new System.Drawing.Size(430, 70);
            this.gp1.TabIndex = 2;
            this.gp1.Tag = ((uint)(1u));
            this.gp1.Text = "Antenna";
            // 
            // radioButton17
            // 
            this.radioButton17.Checked = true;
            this.radioButton17.Location = new System.Drawing.Point(10, 18);
            this.radioButton17.Name = "radioButton17";
            this.radioButton17.Size = new System.Drawing.Size(50, 20);
            this.radioButton17.TabIndex = 0;
            this.radioButton17.Tag = "0";
            this.radioButton17.Text = "1";
            this.radioButton17.CheckedChanged += new System.EventHandler(this.rb_CheckedChanged_F00C);
            // 
            // radioButton18
            // 
            this.radioButton18.Location = new System.Drawing.Point(62, 18);
            this.radioButton18.Name = "radioButton18";
            this.radioButton18.Size = new System.Drawing.Size(50, 20);
            this.radioButton18.TabIndex = 1;
            this.radioButton18.Tag = "1";
            this.radioButton18.Text = "2";
            this.radioButton18.CheckedChanged += new System.EventHandler(this.rb_CheckedChanged_F00C);
            // 
            // radioButton19
            // 
            this.radioButton19.Location = new System.Drawing.Point(114, 18);
            this.radioButton19.Name = "radioButton19";
            this.radioButton19.Size = new System.Drawing.Size(50, 20);
            this.radioButton19.TabIndex = 2;
            this.radioButton19.Tag = "2";
            this.radioButton19.Text = "3";
            this.radioButton19.CheckedChanged += new System.EventHandler(this.rb_CheckedChanged_F00C);
            // 
            // radioButton20
            // 
            this.radioButton20.Location = new System.Drawing.Point(166, 18);
            this.radioButton20.Name = "radioButton20";
            this.radioButton20.Size = new System.Drawing.Size(50, 20);
            this.radioButton20.TabIndex = 3;
            this.radioButton20.Tag = "3";
            this.radioButton20.Text = "4";
            this.radioButton20.CheckedChanged += new System.EventHandler(this.rb_CheckedChanged_F00C);
            // 
            // radioButton21
            // 
            this.radioButton21.Location = new System.Drawing.Point(218, 18);
            this.radioButton21.Name = "radioButton21";
            this.radioButton21.Size = new System.Drawing.Size(50, 20);
            this.radioButton21.TabIndex = 4;
            this.radioButton21.Tag = "4";
            this.radioButton21.Text = "5";
            this.radioButton21.CheckedChanged += new System.EventHandler(this.rb_CheckedChanged_F00C);
            // 
            // radioButton22
            // 
            this.radioButton22.Location = new System.Drawing.Point(270, 18);
            this.radioButton22.Name = "radioButton22";
            this.radioButton22.Size = new System.Drawing.Size(50, 20);
            this.radioButton22.TabIndex = 5;
            this.radioButton22.Tag = "5";
            this.radioButton22.Text = "6";
            this.radioButton22.CheckedChanged += new System.EventHandler(this.rb_CheckedChanged_F00C);
            // 
            // radioButton23
            // 
            this.radioButton23.Location = new System.Drawing.Point(322, 18);
            this.radioButton23.Name = "radioButton23";
            this.radioButton23.Size = new System.Drawing.Size(50, 20);
            this.radioButton23.TabIndex = 6;
            this.radioButton23.Tag = "6";
            this.radioButton23.Text = "7";
            this.radioButton23.CheckedChanged += new System.EventHandler(this.rb_CheckedChanged_F00C);
            // 
            // radioButton24
            // 
            this.radioButton24.Location = new System.Drawing.Point(374, 18);
            this.radioButton24.Name = "radioButton24";
            this.radioButton24.Size = new System.Drawing.Size(50, 20);
            this.radioButton24.TabIndex = 7;
            this.radioButton24.Tag = "7";
            this.radioButton24.Text = "8";
            this.radioButton24.CheckedChanged += new System.EventHandler(this.rb_CheckedChanged_F00C);
            // 
            // radioButton25
            // 
            this.radioButton25.Location = new System.Drawing.Point(10, 42);
            this.radioButton25.Name = "radioButton25";
            this.radioButton25.Size = new System.Drawing.Size(50, 20);
            this.radioButton25.TabIndex = 8;
            this.radioButton25.Tag = "8";
            this.radioButton25.Text = "9";
            this.radioButton25.CheckedChanged += new System.EventHandler(this.rb_CheckedChanged_F00C);
            // 
            // radioButton26
            // 
            this.radioButton26.Location = new System.Drawing.Point(62, 42);
            this.radioButton26.Name = "radioButton26";
            this.radioButton26.Size = new System.Drawing.Size(50, 20);
            this.radioButton26.TabIndex = 9;
            this.radioButton26.Tag = "9";
            this.radioButton26.Text = "10";
            this.radioButton26.CheckedChanged += new System.EventHandler(this.rb_CheckedChanged_F00C);
            // 
            // radioButton27
            // 
            this.radioButton27.Location = new System.Drawing.Point(114, 42);
            this.radioButton27.Name = "radioButton27";
            this.radioButton27.Size = new System.Drawing.Size(50, 20);
            this.radioButton27.TabIndex = 10;
            this.radioButton27.Tag = "10";
            this.radioButton27.Text = "11";
            this.radioButton27.CheckedChanged += new System.EventHandler(this.rb_CheckedChanged_F00C);
            // 
            // radioButton28
            // 
            this.radioButton28.Location = new System.Drawing.Point(166, 42);
            this.radioButton28.Name = "radioButton28";
            this.radioButton28.Size = new System.Drawing.Size(50, 20);
            this.radioButton28.TabIndex = 11;
            this.radioButton28.Tag = "11";
            this.radioButton28.Text = "12";
            this.radioButton28.CheckedChanged += new System.EventHandler(this.rb_CheckedChanged_F00C);
            // 
            // radioButton29
            // 
            this.radioButton29.Location = new System.Drawing.Point(218, 42);
            this.radioButton29.Name = "radioButton29";
            this.radioButton29.Size = new System.Drawing.Size(50, 20);
            this.radioButton29.TabIndex = 12;
            this.radioButton29.Tag = "12";
            this.radioButton29.Text = "13";
            this.radioButton29.CheckedChanged += new System.EventHandler(this.rb_CheckedChanged_F00C);
            // 
            // radioButton30
            // 
            this.radioButton30.Location = new System.Drawing.Point(270, 42);
            this.radioButton30.Name = "radioButton30";
            this.radioButton30.Size = new System.Drawing.Size(50, 20);
            this.radioButton30.TabIndex = 13;
            this.radioButton30.Tag = "13";
            this.radioButton30.Text = "14";
            this.radioButton30.CheckedChanged += new System.EventHandler(this.rb_CheckedChanged_F00C);
            // 
            // radioButton31
            // 
            this.radioButton31.Location = new System.Drawing.Point(322, 42);
            this.radioButton31.Name = "radioButton31";
            this.radioButton31.Size = new System.Drawing.Size(50, 20);
            this.radioButton31.TabIndex = 14;
            this.radioButton31.Tag = "14";
            this.radioButton31.Text = "15";
            this.radioButton31.CheckedChanged += new System.EventHandler(this.rb_CheckedChanged_F00C);
            // 
            // radioButton32
            // 
            this.radioButton32.Location = new System.Drawing.Point(374, 42);
            this.radioButton32.Name = "radioButton32";
            this.radioButton32.Size = new System.Drawing.Size(50, 20);
            this.radioButton32.TabIndex = 15;
            this.radioButton32.Tag = "15";
            this.radioButton32.Text = "16";
            this.radioButton32.CheckedChanged += new System.EventHandler(this.rb_CheckedChanged_F00C);
            // 
            // groupBox17
            // 
            this.groupBox17.Controls.Add(this.btnTestR2000AutoSearch);
            this.groupBox17.Controls.Add(this.lbl_2Down);
            this.groupBox17.Location = new System.Drawing.Point(6, 252);
            this.groupBox17.Name = "groupBox17";
            this.groupBox17.Size = new System.Drawing.Size(430, 52);
            this.groupBox17.TabIndex = 3;
            this.groupBox17.Text = "Antenna point search";
            // 
            // btnTestR2000AutoSearch
            // 
            this.btnTestR2000AutoSearch.Location = new System.Drawing.Point(10, 18);
            this.btnTestR2000AutoSearch.Name = "btnTestR2000AutoSearch";
            this.btnTestR2000AutoSearch.Size = new System.Drawing.Size(110, 23);
            this.btnTestR2000AutoSearch.TabIndex = 0;
            this.btnTestR2000AutoSearch.Text = "Auto search";
            this.btnTestR2000AutoSearch.Click += new System.EventHandler(this.btn_TestR2000AutoSearch_Click);
            // 
            // lbl_2Down
            // 
            this.lbl_2Down.Location = new System.Drawing.Point(130, 22);
            this.lbl_2Down.Name = "lbl_2Down";
            this.lbl_2Down.Size = new System.Drawing.Size(290, 17);
            this.lbl_2Down.TabIndex = 1;
            this.lbl_2Down.Text = "";
            // 
            // groupBox16
            // 
            this.groupBox16.Controls.Add(this.buttonX36);
            this.groupBox16.Controls.Add(this.buttonX37);
            this.groupBox16.Controls.Add(this.buttonX38);
            this.groupBox16.Controls.Add(this.buttonX39);
            this.groupBox16.Controls.Add(this.buttonX40);
            this.groupBox16.Controls.Add(this.buttonX41);
            this.groupBox16.Controls.Add(this.buttonX42);
            this.groupBox16.Controls.Add(this.buttonX43);
            this.groupBox16.Controls.Add(this.buttonX44);
            this.groupBox16.Controls.Add(this.buttonX45);
            this.groupBox16.Controls.Add(this.buttonX46);
            this.groupBox16.Controls.Add(this.buttonX47);
            this.groupBox16.Controls.Add(this.buttonX48);
            this.groupBox16.Controls.Add(this.buttonX49);
            this.groupBox16.Controls.Add(this.buttonX50);
            this.groupBox16.Controls.Add(this.buttonX51);
            this.groupBox16.Location = new System.Drawing.Point(444, 6);
            this.groupBox16.Name = "groupBox16";
            this.groupBox16.Size = new System.Drawing.Size(430, 150);
            this.groupBox16.TabIndex = 4;
            this.groupBox16.Text = "GJB air commands";
            // 
            // buttonX36
            // 
            this.buttonX36.Location = new System.Drawing.Point(10, 20);
            this.buttonX36.Name = "buttonX36";
            this.buttonX36.Size = new System.Drawing.Size(98, 23);
            this.buttonX36.TabIndex = 0;
            this.buttonX36.Text = "NAK";
            this.buttonX36.Click += new System.EventHandler(this.btn_NAK_Click);
            // 
            // buttonX37
            // 
            this.buttonX37.Location = new System.Drawing.Point(114, 20);
            this.buttonX37.Name = "buttonX37";
            this.buttonX37.Size = new System.Drawing.Size(98, 23);
            this.buttonX37.TabIndex = 1;
            this.buttonX37.Text = "REFRESH RN";
            this.buttonX37.Click += new System.EventHandler(this.btn_REFRESH_Click);
            // 
            // buttonX38
            // 
            this.buttonX38.Location = new System.Drawing.Point(218, 20);
            this.buttonX38.Name = "buttonX38";
            this.buttonX38.Size = new System.Drawing.Size(98, 23);
            this.buttonX38.TabIndex = 2;
            this.buttonX38.Text = "GET RN";
            this.buttonX38.Click += new System.EventHandler(this.btn_GET_Click);
            // 
            // buttonX39
            // 
            this.buttonX39.Location = new System.Drawing.Point(322, 20);
            this.buttonX39.Name = "buttonX39";
            this.buttonX39.Size = new System.Drawing.Size(98, 23);
            this.buttonX39.TabIndex = 3;
            this.buttonX39.Text = "ACCESS";
            this.buttonX39.Click += new System.EventHandler(this.btn_ACCESS_Click);
            // 
            // buttonX40
            // 
            this.buttonX40.Location = new System.Drawing.Point(10, 50);
            this.buttonX40.Name = "buttonX40";
            this.buttonX40.Size = new System.Drawing.Size(98, 23);
            this.buttonX40.TabIndex = 4;
            this.buttonX40.Text = "READ";
            this.buttonX40.Click += new System.EventHandler(this.btn_READ_Click);
            // 
            // buttonX41
            // 
            this.buttonX41.Location = new System.Drawing.Point(114, 50);
            this.buttonX41.Name = "buttonX41";
            this.buttonX41.Size = new System.Drawing.Size(98, 23);
            this.buttonX41.TabIndex = 5;
            this.buttonX41.Text = "WRITE";
            this.buttonX41.Click += new System.EventHandler(this.btn_WRITE_Click);
            // 
            // buttonX42
            // 
            this.buttonX42.Location = new System.Drawing.Point(218, 50);
            this.buttonX42.Name = "buttonX42";
            this.buttonX42.Size = new System.Drawing.Size(98, 23);
            this.buttonX42.TabIndex = 6;
            this.buttonX42.Text = "ERASE";
            this.buttonX42.Click += new System.EventHandler(this.btn_ERASE_Click);
            // 
            // buttonX43
            // 
            this.buttonX43.Location = new System.Drawing.Point(322, 50);
            this.buttonX43.Name = "buttonX43";
            this.buttonX43.Size = new System.Drawing.Size(98, 23);
            this.buttonX43.TabIndex = 7;
            this.buttonX43.Text = "LOCK";
            this.buttonX43.Click += new System.EventHandler(this.btn_LOCK_Click);
            // 
            // buttonX44
            // 
            this.buttonX44.Location = new System.Drawing.Point(10, 80);
            this.buttonX44.Name = "buttonX44";
            this.buttonX44.Size = new System.Drawing.Size(98, 23);
            this.buttonX44.TabIndex = 8;
            this.buttonX44.Text = "KILL";
            this.buttonX44.Click += new System.EventHandler(this.btn_KILL_Click);
            // 
            // buttonX45
            // 
            this.buttonX45.Location = new System.Drawing.Point(114, 80);
            this.buttonX45.Name = "buttonX45";
            this.buttonX45.Size = new System.Drawing.Size(98, 23);
            this.buttonX45.TabIndex = 9;
            this.buttonX45.Text = "DIVIDE";
            this.buttonX45.Click += new System.EventHandler(this.btn_DIVIDE_Click);
            // 
            // buttonX46
            // 
            this.buttonX46.Location = new System.Drawing.Point(218, 80);
            this.buttonX46.Name = "buttonX46";
            this.buttonX46.Size = new System.Drawing.Size(98, 23);
            this.buttonX46.TabIndex = 10;
            this.buttonX46.Text = "DISPERSE";
            this.buttonX46.Click += new System.EventHandler(this.btn_DISPERSE_Click);
            // 
            // buttonX47
            // 
            this.buttonX47.Location = new System.Drawing.Point(322, 80);
            this.buttonX47.Name = "buttonX47";
            this.buttonX47.Size = new System.Drawing.Size(98, 23);
            this.buttonX47.TabIndex = 11;
            this.buttonX47.Text = "SHRINK";
            this.buttonX47.Click += new System.EventHandler(this.btn_SHRINK_Click);
            // 
            // buttonX48
            // 
            this.buttonX48.Location = new System.Drawing.Point(10, 110);
            this.buttonX48.Name = "buttonX48";
            this.buttonX48.Size = new System.Drawing.Size(98, 23);
            this.buttonX48.TabIndex = 12;
            this.buttonX48.Text = "SORT";
            this.buttonX48.Click += new System.EventHandler(this.btn_SORT_Click);
            // 
            // buttonX49
            // 
            this.buttonX49.Location = new System.Drawing.Point(114, 110);
            this.buttonX49.Name = "buttonX49";
            this.buttonX49.Size = new System.Drawing.Size(98, 23);
            this.buttonX49.TabIndex = 13;
            this.buttonX49.Text = "QUERY";
            this.buttonX49.Click += new System.EventHandler(this.btn_Query_Click);
            // 
            // buttonX50
            // 
            this.buttonX50.Location = new System.Drawing.Point(218, 110);
            this.buttonX50.Name = "buttonX50";
            this.buttonX50.Size = new System.Drawing.Size(98, 23);
            this.buttonX50.TabIndex = 14;
            this.buttonX50.Text = "QUERY REP";
            this.buttonX50.Click += new System.EventHandler(this.btn_QueryRep_Click);
            // 
            // buttonX51
            // 
            this.buttonX51.Location = new System.Drawing.Point(322, 110);
            this.buttonX51.Name = "buttonX51";
            this.buttonX51.Size = new System.Drawing.Size(98, 23);
            this.buttonX51.TabIndex = 15;
            this.buttonX51.Text = "ACK";
            this.buttonX51.Click += new System.EventHandler(this.btn_ACK_Click);
            // 
            // groupBox18
            // 
            this.groupBox18.Controls.Add(this.cbxHubPort);
            this.groupBox18.Controls.Add(this.buttonX52);
            this.groupBox18.Controls.Add(this.buttonX53);
            this.groupBox18.Location = new System.Drawing.Point(6, 6);
            this.groupBox18.Name = "groupBox18";
            this.groupBox18.Size = new System.Drawing.Size(430, 52);
            this.groupBox18.TabIndex = 0;
            this.groupBox18.Text = "Antenna hub";
            // 
            // cbxHubPort
            // 
            this.cbxHubPort.DisplayMember = "Text";
            this.cbxHubPort.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbxHubPort.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxHubPort.FormattingEnabled = true;
            this.cbxHubPort.ItemHeight = 15;
            this.cbxHubPort.Items.AddRange(new object[] {
            "Port 1",
            "Port 2",
            "Port 3",
            "Port 4",
            "Port 5",
            "Port 6",
            "Port 7",
            "Port 8",
            "Port 9",
            "Port 10",
            "Port 11",
            "Port 12",
            "Port 13",
            "Port 14",
            "Port 15",
            "Port 16",
            "All"});
            this.cbxHubPort.Location = new System.Drawing.Point(10, 19);
            this.cbxHubPort.Name = "cbxHubPort";
            this.cbxHubPort.Size = new System.Drawing.Size(120, 21);
            this.cbxHubPort.TabIndex = 0;
            // 
            // buttonX52
            // 
            this.buttonX52.Location = new System.Drawing.Point(136, 18);
            this.buttonX52.Name = "buttonX52";
            this.buttonX52.Size = new System.Drawing.Size(100, 23);
            this.buttonX52.TabIndex = 1;
            this.buttonX52.Text = "Change port";
            this.buttonX52.Click += new System.EventHandler(this.btnChangePort_Click);
            // 
            // buttonX53
            // 
            this.buttonX53.Location = new System.Drawing.Point(242, 18);
            this.buttonX53.Name = "buttonX53";
            this.buttonX53.Size = new System.Drawing.Size(100, 23);
            this.buttonX53.TabIndex = 2;
            this.buttonX53.Text = "Hub version";
            this.buttonX53.Click += new System.EventHandler(this.btnGetVersion_Click);
            // 
            // groupBox19
            // 
            this.groupBox19.Controls.Add(this.btnChipTest);
            this.groupBox19.Controls.Add(this.btnStartBurn);
            this.groupBox19.Controls.Add(this.txtChipTestLog);
            this.groupBox19.Location = new System.Drawing.Point(6, 62);
            this.groupBox19.Name = "groupBox19";
            this.groupBox19.Size = new System.Drawing.Size(868, 340);
            this.groupBox19.TabIndex = 1;
            this.groupBox19.Text = "Chip test";
            // 
            // btnChipTest
            // 
            this.btnChipTest.Location = new System.Drawing.Point(10, 18);
            this.btnChipTest.Name = "btnChipTest";
            this.btnChipTest.Size = new System.Drawing.Size(110, 23);
            this.btnChipTest.TabIndex = 0;
            this.btnChipTest.Text = "Chip test";
            this.btnChipTest.Click += new System.EventHandler(this.btnChipTest_Click);
            // 
            // btnStartBurn
            // 
            this.btnStartBurn.Location = new System.Drawing.Point(126, 18);
            this.btnStartBurn.Name = "btnStartBurn";
            this.btnStartBurn.Size = new System.Drawing.Size(110, 23);
            this.btnStartBurn.TabIndex = 1;
            this.btnStartBurn.Text = "开始烧写";
            this.btnStartBurn.Click += new System.EventHandler(this.btnStartBurn_Click);
            // 
            // txtChipTestLog
            // 
            this.txtChipTestLog.Location = new System.Drawing.Point(10, 48);
            this.txtChipTestLog.Multiline = true;
            this.txtChipTestLog.Name = "txtChipTestLog";
            this.txtChipTestLog.ReadOnly = true;
            this.txtChipTestLog.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtChipTestLog.Size = new System.Drawing.Size(848, 282);
            this.txtChipTestLog.TabIndex = 2;
            // 
            // sanCanTest
            // 
            this.sanCanTest.Location = new System.Drawing.Point(0, 0);
            this.sanCanTest.Name = "sanCanTest";
            this.sanCanTest.Size = new System.Drawing.Size(0, 0);
            // 
            // tboxHex
            // 
            this.tboxHex.Location = new System.Drawing.Point(0, 0);
            this.tboxHex.Name = "tboxHex";
            this.tboxHex.Size = new System.Drawing.Size(0, 0);
            // 
            // FrmTest
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(884, 440);
            this.Controls.Add(this.superTabControl1);
            this.Name = "FrmTest";
            this.Text = "Factory tests";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmTest_FormClosing);
            this.Load += new System.EventHandler(this.FrmTest_Load);
            ((System.ComponentModel.ISupportInitialize)(this.superTabControl1)).EndInit();
            this.superTabControl1.ResumeLayout(false);
            this.superTabControlPanel1.ResumeLayout(false);
            this.superTabControlPanel2.ResumeLayout(false);
            this.superTabControlPanel3.ResumeLayout(false);
            this.superTabControlPanel4.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBoxCarrierWave.ResumeLayout(false);
            this.groupBoxCarrierWave.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            this.groupBox8.ResumeLayout(false);
            this.groupBox8.PerformLayout();
            this.groupBox9.ResumeLayout(false);
            this.groupBox9.PerformLayout();
            this.groupBox10.ResumeLayout(false);
            this.groupBox10.PerformLayout();
            this.groupBox11.ResumeLayout(false);
            this.groupBox11.PerformLayout();
            this.groupBox14.ResumeLayout(false);
            this.groupBox14.PerformLayout();
            this.gp1.ResumeLayout(false);
            this.gp1.PerformLayout();
            this.groupBox17.ResumeLayout(false);
            this.groupBox17.PerformLayout();
            this.groupBox16.ResumeLayout(false);
            this.groupBox16.PerformLayout();
            this.groupBox18.ResumeLayout(false);
            this.groupBox18.PerformLayout();
            this.groupBox19.ResumeLayout(false);
            this.groupBox19.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.paAdjustValue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarPowerParam)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
