// FrmPerformance 的设计器部分：各页的控件、图表与事件（其余代码分在 GReader、LantaDex、demo、GReaderDemo 四个片段中）
using DrataVel.Reader.Api.DAL;
using DrataVel.Reader.Api.Protocol.Gx;

namespace DrataVel.Reader.Demo.Frms
{
    partial class FrmPerformance
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// 设计器支持所需的方法
        /// </summary>
        private void InitializeComponent()
        {
            this.superTabControl1 = new DevComponents.DotNetBar.SuperTabControl();
            this.superTabControlPanel1 = new DevComponents.DotNetBar.SuperTabControlPanel();
            this.superTabItem1 = new DevComponents.DotNetBar.SuperTabItem();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.chartPerformance = new DevComponents.DotNetBar.Charts.ChartControl();
            this.cmbAntenna = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.grpSearchType = new System.Windows.Forms.GroupBox();
            this.rbtnSearchType1 = new System.Windows.Forms.RadioButton();
            this.rbtnSearchType2 = new System.Windows.Forms.RadioButton();
            this.rbtnSearchType3 = new System.Windows.Forms.RadioButton();
            this.sliderFrequency = new DevComponents.DotNetBar.Controls.RangeSlider();
            this.lblFrequencyRange = new DevComponents.DotNetBar.LabelX();
            this.chkTagValue = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.btnSearch = new DevComponents.DotNetBar.ButtonX();
            this.buttonX1 = new DevComponents.DotNetBar.ButtonX();
            this.superTabControlPanel2 = new DevComponents.DotNetBar.SuperTabControlPanel();
            this.superTabItem2 = new DevComponents.DotNetBar.SuperTabItem();
            this.panel3 = new System.Windows.Forms.Panel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.chartPowerControl = new DevComponents.DotNetBar.Charts.ChartControl();
            this.cmbAntennaPower = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.rangeSlider2 = new DevComponents.DotNetBar.Controls.RangeSlider();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.chkPowerValue = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.btnSearchPower = new DevComponents.DotNetBar.ButtonX();
            this.buttonX2 = new DevComponents.DotNetBar.ButtonX();
            this.superTabControlPanel3 = new DevComponents.DotNetBar.SuperTabControlPanel();
            this.superTabItem3 = new DevComponents.DotNetBar.SuperTabItem();
            this.panel5 = new System.Windows.Forms.Panel();
            this.panel6 = new System.Windows.Forms.Panel();
            this.chartSensitivityControl = new DevComponents.DotNetBar.Charts.ChartControl();
            this.cmbAntennaSensitivity = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.rangeSlider3 = new DevComponents.DotNetBar.Controls.RangeSlider();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.chkSensitivityValue = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.btnSearchSensitivity = new DevComponents.DotNetBar.ButtonX();
            this.btnAntPerfRssiManual = new DevComponents.DotNetBar.ButtonX();
            this.buttonX3 = new DevComponents.DotNetBar.ButtonX();
            this.statusBar = new DevComponents.DotNetBar.Metro.MetroStatusBar();
            this.labelItem1 = new DevComponents.DotNetBar.LabelItem();
            this.comboItem1 = new DevComponents.Editors.ComboItem();
            this.comboItem2 = new DevComponents.Editors.ComboItem();
            this.comboItem3 = new DevComponents.Editors.ComboItem();
            this.comboItem4 = new DevComponents.Editors.ComboItem();
            this.comboItem5 = new DevComponents.Editors.ComboItem();
            this.comboItem6 = new DevComponents.Editors.ComboItem();
            this.comboItem7 = new DevComponents.Editors.ComboItem();
            this.comboItem8 = new DevComponents.Editors.ComboItem();
            this.comboItem9 = new DevComponents.Editors.ComboItem();
            this.comboItem10 = new DevComponents.Editors.ComboItem();
            this.comboItem11 = new DevComponents.Editors.ComboItem();
            this.comboItem12 = new DevComponents.Editors.ComboItem();
            this.comboItem13 = new DevComponents.Editors.ComboItem();
            this.comboItem14 = new DevComponents.Editors.ComboItem();
            this.comboItem15 = new DevComponents.Editors.ComboItem();
            this.comboItem16 = new DevComponents.Editors.ComboItem();
            this.comboItem17 = new DevComponents.Editors.ComboItem();
            this.comboItem18 = new DevComponents.Editors.ComboItem();
            this.comboItem19 = new DevComponents.Editors.ComboItem();
            this.comboItem20 = new DevComponents.Editors.ComboItem();
            this.comboItem21 = new DevComponents.Editors.ComboItem();
            this.comboItem22 = new DevComponents.Editors.ComboItem();
            this.comboItem23 = new DevComponents.Editors.ComboItem();
            this.comboItem24 = new DevComponents.Editors.ComboItem();
            this.comboItem25 = new DevComponents.Editors.ComboItem();
            this.comboItem26 = new DevComponents.Editors.ComboItem();
            this.comboItem27 = new DevComponents.Editors.ComboItem();
            this.comboItem28 = new DevComponents.Editors.ComboItem();
            this.comboItem29 = new DevComponents.Editors.ComboItem();
            this.comboItem30 = new DevComponents.Editors.ComboItem();
            this.comboItem31 = new DevComponents.Editors.ComboItem();
            this.comboItem32 = new DevComponents.Editors.ComboItem();
            this.comboItem33 = new DevComponents.Editors.ComboItem();
            this.comboItem34 = new DevComponents.Editors.ComboItem();
            this.comboItem35 = new DevComponents.Editors.ComboItem();
            this.comboItem36 = new DevComponents.Editors.ComboItem();
            this.comboItem37 = new DevComponents.Editors.ComboItem();
            this.comboItem38 = new DevComponents.Editors.ComboItem();
            this.comboItem39 = new DevComponents.Editors.ComboItem();
            this.comboItem40 = new DevComponents.Editors.ComboItem();
            this.comboItem41 = new DevComponents.Editors.ComboItem();
            this.comboItem42 = new DevComponents.Editors.ComboItem();
            this.comboItem43 = new DevComponents.Editors.ComboItem();
            this.comboItem44 = new DevComponents.Editors.ComboItem();
            this.comboItem45 = new DevComponents.Editors.ComboItem();
            this.comboItem46 = new DevComponents.Editors.ComboItem();
            this.comboItem47 = new DevComponents.Editors.ComboItem();
            this.comboItem48 = new DevComponents.Editors.ComboItem();
            ((System.ComponentModel.ISupportInitialize)(this.superTabControl1)).BeginInit();
            this.superTabControl1.SuspendLayout();
            this.superTabControlPanel1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.grpSearchType.SuspendLayout();
            this.superTabControlPanel2.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel4.SuspendLayout();
            this.superTabControlPanel3.SuspendLayout();
            this.panel5.SuspendLayout();
            this.panel6.SuspendLayout();
            this.SuspendLayout();
            // 
            // superTabControl1
            // 
            this.superTabControl1.ControlBox.CloseBox.Name = "";
            this.superTabControl1.ControlBox.MenuBox.Name = "";
            this.superTabControl1.ControlBox.Name = "";
            this.superTabControl1.ControlBox.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.superTabControl1.ControlBox.MenuBox,
            this.superTabControl1.ControlBox.CloseBox});
            this.superTabControl1.Controls.Add(this.superTabControlPanel1);
            this.superTabControl1.Controls.Add(this.superTabControlPanel2);
            this.superTabControl1.Controls.Add(this.superTabControlPanel3);
            this.superTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superTabControl1.ForeColor = System.Drawing.Color.Black;
            this.superTabControl1.Location = new System.Drawing.Point(0, 0);
            this.superTabControl1.Name = "superTabControl1";
            this.superTabControl1.ReorderTabsEnabled = true;
            this.superTabControl1.SelectedTabFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.superTabControl1.SelectedTabIndex = 0;
            this.superTabControl1.Size = new System.Drawing.Size(1024, 600);
            this.superTabControl1.TabFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.superTabControl1.TabIndex = 0;
            this.superTabControl1.Tabs.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.superTabItem1,
            this.superTabItem2,
            this.superTabItem3});
            this.superTabControl1.Text = "superTabControl1";
            // 
            // superTabControlPanel1
            // 
            this.superTabControlPanel1.Controls.Add(this.panel2);
            this.superTabControlPanel1.Controls.Add(this.panel1);
            this.superTabControlPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superTabControlPanel1.Location = new System.Drawing.Point(0, 26);
            this.superTabControlPanel1.Name = "superTabControlPanel1";
            this.superTabControlPanel1.Size = new System.Drawing.Size(1024, 574);
            this.superTabControlPanel1.TabIndex = 1;
            this.superTabControlPanel1.TabItem = this.superTabItem1;
            // 
            // superTabItem1
            // 
            this.superTabItem1.AttachedControl = this.superTabControlPanel1;
            this.superTabItem1.GlobalItem = false;
            this.superTabItem1.Name = "superTabItem1";
            this.superTabItem1.Text = "Tag sensitivity";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.cmbAntenna);
            this.panel1.Controls.Add(this.chkTagValue);
            this.panel1.Controls.Add(this.grpSearchType);
            this.panel1.Controls.Add(this.sliderFrequency);
            this.panel1.Controls.Add(this.lblFrequencyRange);
            this.panel1.Controls.Add(this.btnSearch);
            this.panel1.Controls.Add(this.buttonX1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1024, 92);
            this.panel1.TabIndex = 0;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.chartPerformance);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 92);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1024, 482);
            this.panel2.TabIndex = 1;
            // 
            // chartPerformance
            // 
            this.chartPerformance.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chartPerformance.Location = new System.Drawing.Point(0, 0);
            this.chartPerformance.Name = "chartPerformance";
            this.chartPerformance.Size = new System.Drawing.Size(1024, 482);
            this.chartPerformance.TabIndex = 0;
            this.chartPerformance.PreRenderSeriesPoint += new System.EventHandler<DevComponents.DotNetBar.Charts.PreRenderSeriesPointEventArgs>(this.chartPerformance_PreRenderSeriesPoint);
            // 
            // cmbAntenna
            // 
            this.cmbAntenna.DisplayMember = "Text";
            this.cmbAntenna.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbAntenna.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAntenna.FormattingEnabled = true;
            this.cmbAntenna.ItemHeight = 15;
            this.cmbAntenna.Items.AddRange(new object[] {
            this.comboItem1,
            this.comboItem2,
            this.comboItem3,
            this.comboItem4,
            this.comboItem5,
            this.comboItem6,
            this.comboItem7,
            this.comboItem8,
            this.comboItem9,
            this.comboItem10,
            this.comboItem11,
            this.comboItem12,
            this.comboItem13,
            this.comboItem14,
            this.comboItem15,
            this.comboItem16});
            this.cmbAntenna.Location = new System.Drawing.Point(10, 12);
            this.cmbAntenna.Name = "cmbAntenna";
            this.cmbAntenna.Size = new System.Drawing.Size(120, 21);
            this.cmbAntenna.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cmbAntenna.TabIndex = 0;
            // 
            // comboItem1
            // 
            this.comboItem1.Text = "Antenna 1";
            // 
            // comboItem2
            // 
            this.comboItem2.Text = "Antenna 2";
            // 
            // comboItem3
            // 
            this.comboItem3.Text = "Antenna 3";
            // 
            // comboItem4
            // 
            this.comboItem4.Text = "Antenna 4";
            // 
            // comboItem5
            // 
            this.comboItem5.Text = "Antenna 5";
            // 
            // comboItem6
            // 
            this.comboItem6.Text = "Antenna 6";
            // 
            // comboItem7
            // 
            this.comboItem7.Text = "Antenna 7";
            // 
            // comboItem8
            // 
            this.comboItem8.Text = "Antenna 8";
            // 
            // comboItem9
            // 
            this.comboItem9.Text = "Antenna 9";
            // 
            // comboItem10
            // 
            this.comboItem10.Text = "Antenna 10";
            // 
            // comboItem11
            // 
            this.comboItem11.Text = "Antenna 11";
            // 
            // comboItem12
            // 
            this.comboItem12.Text = "Antenna 12";
            // 
            // comboItem13
            // 
            this.comboItem13.Text = "Antenna 13";
            // 
            // comboItem14
            // 
            this.comboItem14.Text = "Antenna 14";
            // 
            // comboItem15
            // 
            this.comboItem15.Text = "Antenna 15";
            // 
            // comboItem16
            // 
            this.comboItem16.Text = "Antenna 16";
            // 
            // chkTagValue
            // 
            this.chkTagValue.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkTagValue.Location = new System.Drawing.Point(10, 52);
            this.chkTagValue.Name = "chkTagValue";
            this.chkTagValue.Size = new System.Drawing.Size(120, 23);
            this.chkTagValue.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chkTagValue.TabIndex = 1;
            this.chkTagValue.Text = "Show values";
            this.chkTagValue.CheckedChanged += new System.EventHandler(this.ChkTagValue_CheckedChanged);
            // 
            // grpSearchType
            // 
            this.grpSearchType.Controls.Add(this.rbtnSearchType1);
            this.grpSearchType.Controls.Add(this.rbtnSearchType2);
            this.grpSearchType.Controls.Add(this.rbtnSearchType3);
            this.grpSearchType.Location = new System.Drawing.Point(140, 6);
            this.grpSearchType.Name = "grpSearchType";
            this.grpSearchType.Size = new System.Drawing.Size(190, 52);
            this.grpSearchType.TabIndex = 1;
            this.grpSearchType.TabStop = false;
            this.grpSearchType.Tag = "EPC";
            this.grpSearchType.Text = "Tag type";
            // 
            // rbtnSearchType1
            // 
            this.rbtnSearchType1.AutoSize = true;
            this.rbtnSearchType1.Checked = true;
            this.rbtnSearchType1.Location = new System.Drawing.Point(10, 22);
            this.rbtnSearchType1.Name = "rbtnSearchType1";
            this.rbtnSearchType1.Size = new System.Drawing.Size(50, 17);
            this.rbtnSearchType1.TabIndex = 0;
            this.rbtnSearchType1.Tag = "EPC";
            this.rbtnSearchType1.Text = "EPC";
            this.rbtnSearchType1.UseVisualStyleBackColor = true;
            this.rbtnSearchType1.CheckedChanged += new System.EventHandler(this.rbtnSearchType_CheckedChanged);
            // 
            // rbtnSearchType2
            // 
            this.rbtnSearchType2.AutoSize = true;
            this.rbtnSearchType2.Location = new System.Drawing.Point(70, 22);
            this.rbtnSearchType2.Name = "rbtnSearchType2";
            this.rbtnSearchType2.Size = new System.Drawing.Size(50, 17);
            this.rbtnSearchType2.TabIndex = 0;
            this.rbtnSearchType2.Tag = "6B";
            this.rbtnSearchType2.Text = "6B";
            this.rbtnSearchType2.UseVisualStyleBackColor = true;
            this.rbtnSearchType2.CheckedChanged += new System.EventHandler(this.rbtnSearchType_CheckedChanged);
            // 
            // rbtnSearchType3
            // 
            this.rbtnSearchType3.AutoSize = true;
            this.rbtnSearchType3.Location = new System.Drawing.Point(130, 22);
            this.rbtnSearchType3.Name = "rbtnSearchType3";
            this.rbtnSearchType3.Size = new System.Drawing.Size(50, 17);
            this.rbtnSearchType3.TabIndex = 0;
            this.rbtnSearchType3.Tag = "GB";
            this.rbtnSearchType3.Text = "GB";
            this.rbtnSearchType3.UseVisualStyleBackColor = true;
            this.rbtnSearchType3.CheckedChanged += new System.EventHandler(this.rbtnSearchType_CheckedChanged);
            // 
            // sliderFrequency
            // 
            this.sliderFrequency.Location = new System.Drawing.Point(340, 4);
            this.sliderFrequency.Maximum = 998750;
            this.sliderFrequency.Minimum = 802750;
            this.sliderFrequency.Name = "sliderFrequency";
            this.sliderFrequency.Size = new System.Drawing.Size(380, 84);
            this.sliderFrequency.TabIndex = 2;
            this.sliderFrequency.ValueChanged += new System.EventHandler(this.sliderFrequency_ValueChanged);
            // 
            // lblFrequencyRange
            // 
            this.lblFrequencyRange.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblFrequencyRange.Location = new System.Drawing.Point(730, 10);
            this.lblFrequencyRange.Name = "lblFrequencyRange";
            this.lblFrequencyRange.Size = new System.Drawing.Size(270, 23);
            this.lblFrequencyRange.TabIndex = 3;
            // 
            // btnSearch
            // 
            this.btnSearch.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnSearch.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnSearch.Location = new System.Drawing.Point(730, 50);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(90, 30);
            this.btnSearch.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnSearch.TabIndex = 4;
            this.btnSearch.Text = "Start";
            this.btnSearch.Click += new System.EventHandler(this.BtnSearchTag_Click);
            // 
            // buttonX1
            // 
            this.buttonX1.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX1.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX1.Location = new System.Drawing.Point(830, 50);
            this.buttonX1.Name = "buttonX1";
            this.buttonX1.Size = new System.Drawing.Size(90, 30);
            this.buttonX1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX1.TabIndex = 5;
            this.buttonX1.Text = "Stop";
            this.buttonX1.Click += new System.EventHandler(this.BtnStop_Click);
            // 
            // superTabControlPanel2
            // 
            this.superTabControlPanel2.Controls.Add(this.panel4);
            this.superTabControlPanel2.Controls.Add(this.panel3);
            this.superTabControlPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superTabControlPanel2.Location = new System.Drawing.Point(0, 26);
            this.superTabControlPanel2.Name = "superTabControlPanel2";
            this.superTabControlPanel2.Size = new System.Drawing.Size(1024, 574);
            this.superTabControlPanel2.TabIndex = 1;
            this.superTabControlPanel2.TabItem = this.superTabItem2;
            // 
            // superTabItem2
            // 
            this.superTabItem2.AttachedControl = this.superTabControlPanel2;
            this.superTabItem2.GlobalItem = false;
            this.superTabItem2.Name = "superTabItem2";
            this.superTabItem2.Text = "Antenna VSWR";
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.cmbAntennaPower);
            this.panel3.Controls.Add(this.chkPowerValue);
            this.panel3.Controls.Add(this.rangeSlider2);
            this.panel3.Controls.Add(this.labelX2);
            this.panel3.Controls.Add(this.btnSearchPower);
            this.panel3.Controls.Add(this.buttonX2);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Location = new System.Drawing.Point(0, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(1024, 92);
            this.panel3.TabIndex = 0;
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.chartPowerControl);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel4.Location = new System.Drawing.Point(0, 92);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(1024, 482);
            this.panel4.TabIndex = 1;
            // 
            // chartPowerControl
            // 
            this.chartPowerControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chartPowerControl.Location = new System.Drawing.Point(0, 0);
            this.chartPowerControl.Name = "chartPowerControl";
            this.chartPowerControl.Size = new System.Drawing.Size(1024, 482);
            this.chartPowerControl.TabIndex = 0;
            // 
            // cmbAntennaPower
            // 
            this.cmbAntennaPower.DisplayMember = "Text";
            this.cmbAntennaPower.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbAntennaPower.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAntennaPower.FormattingEnabled = true;
            this.cmbAntennaPower.ItemHeight = 15;
            this.cmbAntennaPower.Items.AddRange(new object[] {
            this.comboItem17,
            this.comboItem18,
            this.comboItem19,
            this.comboItem20,
            this.comboItem21,
            this.comboItem22,
            this.comboItem23,
            this.comboItem24,
            this.comboItem25,
            this.comboItem26,
            this.comboItem27,
            this.comboItem28,
            this.comboItem29,
            this.comboItem30,
            this.comboItem31,
            this.comboItem32});
            this.cmbAntennaPower.Location = new System.Drawing.Point(10, 12);
            this.cmbAntennaPower.Name = "cmbAntennaPower";
            this.cmbAntennaPower.Size = new System.Drawing.Size(120, 21);
            this.cmbAntennaPower.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cmbAntennaPower.TabIndex = 0;
            // 
            // comboItem17
            // 
            this.comboItem17.Text = "Antenna 1";
            // 
            // comboItem18
            // 
            this.comboItem18.Text = "Antenna 2";
            // 
            // comboItem19
            // 
            this.comboItem19.Text = "Antenna 3";
            // 
            // comboItem20
            // 
            this.comboItem20.Text = "Antenna 4";
            // 
            // comboItem21
            // 
            this.comboItem21.Text = "Antenna 5";
            // 
            // comboItem22
            // 
            this.comboItem22.Text = "Antenna 6";
            // 
            // comboItem23
            // 
            this.comboItem23.Text = "Antenna 7";
            // 
            // comboItem24
            // 
            this.comboItem24.Text = "Antenna 8";
            // 
            // comboItem25
            // 
            this.comboItem25.Text = "Antenna 9";
            // 
            // comboItem26
            // 
            this.comboItem26.Text = "Antenna 10";
            // 
            // comboItem27
            // 
            this.comboItem27.Text = "Antenna 11";
            // 
            // comboItem28
            // 
            this.comboItem28.Text = "Antenna 12";
            // 
            // comboItem29
            // 
            this.comboItem29.Text = "Antenna 13";
            // 
            // comboItem30
            // 
            this.comboItem30.Text = "Antenna 14";
            // 
            // comboItem31
            // 
            this.comboItem31.Text = "Antenna 15";
            // 
            // comboItem32
            // 
            this.comboItem32.Text = "Antenna 16";
            // 
            // chkPowerValue
            // 
            this.chkPowerValue.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkPowerValue.Location = new System.Drawing.Point(10, 52);
            this.chkPowerValue.Name = "chkPowerValue";
            this.chkPowerValue.Size = new System.Drawing.Size(120, 23);
            this.chkPowerValue.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chkPowerValue.TabIndex = 1;
            this.chkPowerValue.Text = "Show values";
            this.chkPowerValue.Click += new System.EventHandler(this.SwitchBtnIsShowPointLabel_Click);
            // 
            // rangeSlider2
            // 
            this.rangeSlider2.Location = new System.Drawing.Point(340, 4);
            this.rangeSlider2.Maximum = 998750;
            this.rangeSlider2.Minimum = 802750;
            this.rangeSlider2.Name = "rangeSlider2";
            this.rangeSlider2.Size = new System.Drawing.Size(380, 84);
            this.rangeSlider2.TabIndex = 2;
            this.rangeSlider2.ValueChanged += new System.EventHandler(this.nudRegionAntRangeChange);
            // 
            // labelX2
            // 
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.Location = new System.Drawing.Point(730, 10);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(270, 23);
            this.labelX2.TabIndex = 3;
            // 
            // btnSearchPower
            // 
            this.btnSearchPower.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnSearchPower.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnSearchPower.Location = new System.Drawing.Point(730, 50);
            this.btnSearchPower.Name = "btnSearchPower";
            this.btnSearchPower.Size = new System.Drawing.Size(90, 30);
            this.btnSearchPower.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnSearchPower.TabIndex = 4;
            this.btnSearchPower.Text = "Start";
            this.btnSearchPower.Click += new System.EventHandler(this.btnStart_Click);
            // 
            // buttonX2
            // 
            this.buttonX2.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX2.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX2.Location = new System.Drawing.Point(830, 50);
            this.buttonX2.Name = "buttonX2";
            this.buttonX2.Size = new System.Drawing.Size(90, 30);
            this.buttonX2.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX2.TabIndex = 5;
            this.buttonX2.Text = "Stop";
            this.buttonX2.Click += new System.EventHandler(this.BtnStop_Click);
            // 
            // superTabControlPanel3
            // 
            this.superTabControlPanel3.Controls.Add(this.panel6);
            this.superTabControlPanel3.Controls.Add(this.panel5);
            this.superTabControlPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superTabControlPanel3.Location = new System.Drawing.Point(0, 26);
            this.superTabControlPanel3.Name = "superTabControlPanel3";
            this.superTabControlPanel3.Size = new System.Drawing.Size(1024, 574);
            this.superTabControlPanel3.TabIndex = 1;
            this.superTabControlPanel3.TabItem = this.superTabItem3;
            // 
            // superTabItem3
            // 
            this.superTabItem3.AttachedControl = this.superTabControlPanel3;
            this.superTabItem3.GlobalItem = false;
            this.superTabItem3.Name = "superTabItem3";
            this.superTabItem3.Text = "RSSI (noise)";
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.cmbAntennaSensitivity);
            this.panel5.Controls.Add(this.chkSensitivityValue);
            this.panel5.Controls.Add(this.rangeSlider3);
            this.panel5.Controls.Add(this.labelX3);
            this.panel5.Controls.Add(this.btnSearchSensitivity);
            this.panel5.Controls.Add(this.btnAntPerfRssiManual);
            this.panel5.Controls.Add(this.buttonX3);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel5.Location = new System.Drawing.Point(0, 0);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(1024, 92);
            this.panel5.TabIndex = 0;
            // 
            // panel6
            // 
            this.panel6.Controls.Add(this.chartSensitivityControl);
            this.panel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel6.Location = new System.Drawing.Point(0, 92);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(1024, 482);
            this.panel6.TabIndex = 1;
            // 
            // chartSensitivityControl
            // 
            this.chartSensitivityControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chartSensitivityControl.Location = new System.Drawing.Point(0, 0);
            this.chartSensitivityControl.Name = "chartSensitivityControl";
            this.chartSensitivityControl.Size = new System.Drawing.Size(1024, 482);
            this.chartSensitivityControl.TabIndex = 0;
            // 
            // cmbAntennaSensitivity
            // 
            this.cmbAntennaSensitivity.DisplayMember = "Text";
            this.cmbAntennaSensitivity.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbAntennaSensitivity.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAntennaSensitivity.FormattingEnabled = true;
            this.cmbAntennaSensitivity.ItemHeight = 15;
            this.cmbAntennaSensitivity.Items.AddRange(new object[] {
            this.comboItem33,
            this.comboItem34,
            this.comboItem35,
            this.comboItem36,
            this.comboItem37,
            this.comboItem38,
            this.comboItem39,
            this.comboItem40,
            this.comboItem41,
            this.comboItem42,
            this.comboItem43,
            this.comboItem44,
            this.comboItem45,
            this.comboItem46,
            this.comboItem47,
            this.comboItem48});
            this.cmbAntennaSensitivity.Location = new System.Drawing.Point(10, 12);
            this.cmbAntennaSensitivity.Name = "cmbAntennaSensitivity";
            this.cmbAntennaSensitivity.Size = new System.Drawing.Size(120, 21);
            this.cmbAntennaSensitivity.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cmbAntennaSensitivity.TabIndex = 0;
            // 
            // comboItem33
            // 
            this.comboItem33.Text = "Antenna 1";
            // 
            // comboItem34
            // 
            this.comboItem34.Text = "Antenna 2";
            // 
            // comboItem35
            // 
            this.comboItem35.Text = "Antenna 3";
            // 
            // comboItem36
            // 
            this.comboItem36.Text = "Antenna 4";
            // 
            // comboItem37
            // 
            this.comboItem37.Text = "Antenna 5";
            // 
            // comboItem38
            // 
            this.comboItem38.Text = "Antenna 6";
            // 
            // comboItem39
            // 
            this.comboItem39.Text = "Antenna 7";
            // 
            // comboItem40
            // 
            this.comboItem40.Text = "Antenna 8";
            // 
            // comboItem41
            // 
            this.comboItem41.Text = "Antenna 9";
            // 
            // comboItem42
            // 
            this.comboItem42.Text = "Antenna 10";
            // 
            // comboItem43
            // 
            this.comboItem43.Text = "Antenna 11";
            // 
            // comboItem44
            // 
            this.comboItem44.Text = "Antenna 12";
            // 
            // comboItem45
            // 
            this.comboItem45.Text = "Antenna 13";
            // 
            // comboItem46
            // 
            this.comboItem46.Text = "Antenna 14";
            // 
            // comboItem47
            // 
            this.comboItem47.Text = "Antenna 15";
            // 
            // comboItem48
            // 
            this.comboItem48.Text = "Antenna 16";
            // 
            // chkSensitivityValue
            // 
            this.chkSensitivityValue.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkSensitivityValue.Location = new System.Drawing.Point(10, 52);
            this.chkSensitivityValue.Name = "chkSensitivityValue";
            this.chkSensitivityValue.Size = new System.Drawing.Size(120, 23);
            this.chkSensitivityValue.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chkSensitivityValue.TabIndex = 1;
            this.chkSensitivityValue.Text = "Show values";
            this.chkSensitivityValue.Click += new System.EventHandler(this.SwitchBtnIsShowAntPerfRssiPointLabel_Click);
            // 
            // rangeSlider3
            // 
            this.rangeSlider3.Location = new System.Drawing.Point(340, 4);
            this.rangeSlider3.Maximum = 998750;
            this.rangeSlider3.Minimum = 802750;
            this.rangeSlider3.Name = "rangeSlider3";
            this.rangeSlider3.Size = new System.Drawing.Size(380, 84);
            this.rangeSlider3.TabIndex = 2;
            this.rangeSlider3.ValueChanged += new System.EventHandler(this.nudAntPerfRssiRangeChange);
            // 
            // labelX3
            // 
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX3.Location = new System.Drawing.Point(730, 10);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(270, 23);
            this.labelX3.TabIndex = 3;
            // 
            // btnSearchSensitivity
            // 
            this.btnSearchSensitivity.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnSearchSensitivity.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnSearchSensitivity.Location = new System.Drawing.Point(730, 50);
            this.btnSearchSensitivity.Name = "btnSearchSensitivity";
            this.btnSearchSensitivity.Size = new System.Drawing.Size(84, 30);
            this.btnSearchSensitivity.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnSearchSensitivity.TabIndex = 4;
            this.btnSearchSensitivity.Text = "Auto";
            this.btnSearchSensitivity.Click += new System.EventHandler(this.btnAntPerfRssiStart_Click);
            // 
            // btnAntPerfRssiManual
            // 
            this.btnAntPerfRssiManual.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnAntPerfRssiManual.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnAntPerfRssiManual.Location = new System.Drawing.Point(818, 50);
            this.btnAntPerfRssiManual.Name = "btnAntPerfRssiManual";
            this.btnAntPerfRssiManual.Size = new System.Drawing.Size(84, 30);
            this.btnAntPerfRssiManual.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnAntPerfRssiManual.TabIndex = 5;
            this.btnAntPerfRssiManual.Text = "By hand";
            this.btnAntPerfRssiManual.Click += new System.EventHandler(this.btnAntPerfRssiManual_Click);
            // 
            // buttonX3
            // 
            this.buttonX3.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX3.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX3.Location = new System.Drawing.Point(906, 50);
            this.buttonX3.Name = "buttonX3";
            this.buttonX3.Size = new System.Drawing.Size(84, 30);
            this.buttonX3.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX3.TabIndex = 6;
            this.buttonX3.Text = "Stop";
            this.buttonX3.Click += new System.EventHandler(this.BtnStop_Click);
            // 
            // statusBar
            // 
            this.statusBar.ContainerControlProcessDialogKey = true;
            this.statusBar.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.statusBar.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.labelItem1});
            this.statusBar.Location = new System.Drawing.Point(0, 600);
            this.statusBar.Name = "statusBar";
            this.statusBar.Size = new System.Drawing.Size(1024, 22);
            this.statusBar.TabIndex = 1;
            this.statusBar.Visible = false;
            // 
            // labelItem1
            // 
            this.labelItem1.ForeColor = System.Drawing.Color.Red;
            this.labelItem1.Name = "labelItem1";
            this.labelItem1.Text = "Not connected";
            // 
            // FrmPerformance
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1024, 622);
            this.Controls.Add(this.superTabControl1);
            this.Controls.Add(this.statusBar);
            this.KeyPreview = true;
            this.Name = "FrmPerformance";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Performance test";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmPerformance_FormClosing);
            this.Load += new System.EventHandler(this.FrmPerformance_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmPerformance_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.superTabControl1)).EndInit();
            this.superTabControl1.ResumeLayout(false);
            this.superTabControlPanel1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.grpSearchType.ResumeLayout(false);
            this.grpSearchType.PerformLayout();
            this.superTabControlPanel2.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.superTabControlPanel3.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            this.panel6.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevComponents.DotNetBar.ButtonX btnAntPerfRssiManual;

        #region 各片段用的另一名称（同一成员）

        // LantaDex 片段：天线驻波页与 RSSI 页的图表、按钮、天线选择、频率范围、标注开关与状态栏
        private DevComponents.DotNetBar.Charts.ChartControl chartPanelAnalysis => chartPowerControl;
        private DevComponents.DotNetBar.Charts.ChartControl chartPanelAntPerfRssi => chartSensitivityControl;
        private DevComponents.DotNetBar.Charts.ChartXy chartXYAnalysis { get => chartPower; set => chartPower = value; }
        private DevComponents.DotNetBar.Charts.ChartXy chartXYAntPerfRssi { get => chartSensitivity; set => chartSensitivity = value; }
        private DevComponents.DotNetBar.Charts.ChartSeries chartSeriesMaxRssi { get => serPower1; set => serPower1 = value; }
        private DevComponents.DotNetBar.Charts.ChartSeries chartSeriesMaxRssiPerf { get => serPower2; set => serPower2 = value; }
        private DevComponents.DotNetBar.Charts.ChartSeries chartSeriesMinRssi { get => serPower3; set => serPower3 = value; }
        private DevComponents.DotNetBar.Charts.ChartSeries chartSeriesAvgRssi { get => serPower4; set => serPower4 = value; }
        private DevComponents.DotNetBar.Charts.ChartSeries chartSeriesAntPerfRssiMaxRssi { get => serSensitivity1; set => serSensitivity1 = value; }
        private DevComponents.DotNetBar.Charts.ChartSeries chartSeriesAntPerfRssiMaxRssiPerf { get => serSensitivity2; set => serSensitivity2 = value; }
        private DevComponents.DotNetBar.Charts.ChartSeries chartSeriesTagPerfRssi => serAllTag;
        private DevComponents.DotNetBar.Charts.ChartSeries chartSeriesTagPerfMaxRssi => serNewTag;
        private DevComponents.DotNetBar.Charts.ChartSeries chartSeriesTagPerfProgress => serErrorTag;
        private DevComponents.DotNetBar.ButtonX btnTagPerfStart => btnSearch;
        private DevComponents.DotNetBar.ButtonX btnAntPerfStart => btnSearchPower;
        private DevComponents.DotNetBar.ButtonX btnAntPerfRssiStart => btnSearchSensitivity;
        private DevComponents.DotNetBar.Controls.ComboBoxEx nudRegionAntPerfNum => cmbAntennaPower;
        private DevComponents.DotNetBar.Controls.ComboBoxEx nudRegionAntPerfRssiNum => cmbAntennaSensitivity;
        private DevComponents.DotNetBar.Controls.RangeSlider rangeElement3 => rangeSlider2;
        private DevComponents.DotNetBar.Controls.RangeSlider rangeAntPerfRssi => rangeSlider3;
        private DevComponents.DotNetBar.Controls.CheckBoxX SwitchBtnIsShowPointLabel => chkPowerValue;
        private DevComponents.DotNetBar.Controls.CheckBoxX SwitchBtnIsShowAntPerfRssiPointLabel => chkSensitivityValue;
        private DevComponents.DotNetBar.LabelX lablTextAntPerfRange => labelX2;
        private DevComponents.DotNetBar.LabelX lablTextAntPerfRssiRange => labelX3;
        private DevComponents.DotNetBar.LabelItem labelItemDemoConnState => labelItem1;
        private DevComponents.DotNetBar.Metro.MetroStatusBar metroStatusBar => statusBar;
        private System.Collections.Generic.Dictionary<double, DevComponents.DotNetBar.Charts.SeriesPoint> mRssiDetectInfo => dicSeriesPoints;

        // LantaDex 片段：测试状态、天线掩码与端口（驻波测试的端口即设功率的天线 btAntId）、RSSI 基准值、读写器事件的委托
        private bool isRegionAntStarted { get => isRun; set => isRun = value; }
        private uint maskRegionAntPerfNum { get => m_uAntMaskPower; set => m_uAntMaskPower = value; }
        private int mPerfRegionAntDetectBondPort { get => btAntId; set => btAntId = value; }
        private uint maskRegionAntPerfRssiNum { get => m_uAntMaskSensitivity; set => m_uAntMaskSensitivity = value; }
        private int mPerfRssiRegionAntDetectBondPort { get => iAntIdSensitivity; set => iAntIdSensitivity = value; }
        private short rssiOffsetAdd => sThreshold;
        private static object m_evnGetTags => lockObj;
        private static EncapedLogBaseEpcInfo tagEpcLogBaseEpcInfo { get => epcTagEpcInfo; set => epcTagEpcInfo = value; }
        private static EncapedLogBase6bInfo tagEpcLogBase6bInfo { get => epcTag6bInfo; set => epcTag6bInfo = value; }
        private static EncapedLogBaseGbInfo tagEpcLogBaseGbInfo { get => epcTagGbInfo; set => epcTagGbInfo = value; }
        private delegateEncapedTagEpcLog OnEncapedTagEpcLogHandler { get => handlerTagEpcLog; set => handlerTagEpcLog = value; }
        private delegateEncapedTagEpcOver delegateEncapedTagEpcOverHandler { get => handlerTagEpcOver; set => handlerTagEpcOver = value; }
        private delegateEncapedTag6bLog OnEncapedTag6bLogHandler { get => handlerTag6bLog; set => handlerTag6bLog = value; }
        private delegateEncapedTag6bOver delegateEncapedTag6bOverHandler { get => handlerTag6bOver; set => handlerTag6bOver = value; }
        private delegateEncapedTagGbLog OnEncapedTagGbLogHandler { get => handlerTagGbLog; set => handlerTagGbLog = value; }
        private delegateEncapedTagGbOver delegateEncapedTagGbOverHandler { get => handlerTagGbOver; set => handlerTagGbOver = value; }
        private delegateEncapedRssiLog OnEncapedTestRssiLogHandler { get => handlerRssiLog; set => handlerRssiLog = value; }
        private delegateEncapedRssiOver OnEncapedTestRssiOverHandler { get => handlerRssiOver; set => handlerRssiOver = value; }
        private delegateTcpDisconnected delegateTcpDisconnectedErrorHandler { get => handlerTcpDisconnected; set => handlerTcpDisconnected = value; }

        /// <summary>
        /// 最小功率换算用：测试距离（米）与天线增益（dBi），见 Util.Lbs
        /// </summary>
        private double testDistance = 1.0;
        private double antennaGain = 6.0;

        #endregion
    }
}
