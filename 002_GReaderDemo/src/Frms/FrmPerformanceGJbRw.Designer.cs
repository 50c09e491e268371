// FrmPerformanceGJbRw 的设计器部分：盘点测试、读写测试与超时测试三页（代码分在 InventoryML、GReaderDemo/Demo、Sample/GReaderV28 三个片段中；
// GReaderDemo/Frms/FrmPerformanceGJbRw.Designer.cs 是另一个窗体“设备信息设置”的设计，不在编译中）
using System.Collections.Generic;
using DrataVel.Reader.Api.DAL;
using DrataVel.Reader.Api.Protocol.Gx;

namespace DrataVel.Reader.Demo.Frms
{
    partial class FrmPerformanceGJbRw
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// 设计器支持所需的方法
        /// </summary>
        private void InitializeComponent()
        {
            this.superTabControl1 = new DevComponents.DotNetBar.SuperTabControl();
            this.superTabControlPanel2 = new DevComponents.DotNetBar.SuperTabControlPanel();
            this.superTabItem2 = new DevComponents.DotNetBar.SuperTabItem();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.textBoxX3 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.chk_TestAntenna = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.txtTestTime = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.chk_TestAntenna_written = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.txt_Write_Tag = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX6 = new DevComponents.DotNetBar.LabelX();
            this.ckbLoop = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.txt_LoopInterval = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX10 = new DevComponents.DotNetBar.LabelX();
            this.chkMove = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chkSaveData = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX4 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.labelX7 = new DevComponents.DotNetBar.LabelX();
            this.txtStartEnd = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX8 = new DevComponents.DotNetBar.LabelX();
            this.txtTimeInterval = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX9 = new DevComponents.DotNetBar.LabelX();
            this.btnCircleInventory = new DevComponents.DotNetBar.ButtonX();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.labelReadRate = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.labelTotalTime = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.labelAvgTime = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.labelTestCount = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.labelTestTime = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.superTabControlPanel1 = new DevComponents.DotNetBar.SuperTabControlPanel();
            this.superTabItem1 = new DevComponents.DotNetBar.SuperTabItem();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtRwQueryTagGroup = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.label2 = new System.Windows.Forms.Label();
            this.testTimeInterval = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.label1 = new System.Windows.Forms.Label();
            this.textBoxX1 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.cobOutPower = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.comboItem1 = new DevComponents.Editors.ComboItem();
            this.comboItem2 = new DevComponents.Editors.ComboItem();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.write_test_num = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.write_Power = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.W_EPC = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.ck_UndoWriteTest = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.write_min_Power = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.checkBoxX3 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.write_max_Power = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.checkBoxX2 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX1 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.W_TestS = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.btnRwStartEnd = new DevComponents.DotNetBar.ButtonX();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.textBoxX2 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.lb_write_test = new System.Windows.Forms.Label();
            this.lb_write_min = new System.Windows.Forms.Label();
            this.lb_write_Power = new System.Windows.Forms.Label();
            this.lb_write_max = new System.Windows.Forms.Label();
            this.superTabControlPanel3 = new DevComponents.DotNetBar.SuperTabControlPanel();
            this.superTabItem3 = new DevComponents.DotNetBar.SuperTabItem();
            this.groupBox12 = new System.Windows.Forms.GroupBox();
            this.textBoxX7 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.groupBox10 = new System.Windows.Forms.GroupBox();
            this.groupBox13 = new System.Windows.Forms.GroupBox();
            this.radioButton1 = new System.Windows.Forms.RadioButton();
            this.radioButton2 = new System.Windows.Forms.RadioButton();
            this.labelX11 = new DevComponents.DotNetBar.LabelX();
            this.textBoxX4 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX12 = new DevComponents.DotNetBar.LabelX();
            this.textBoxX8 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX13 = new DevComponents.DotNetBar.LabelX();
            this.textBoxX6 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX15 = new DevComponents.DotNetBar.LabelX();
            this.textBoxX5 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.buttonX1 = new DevComponents.DotNetBar.ButtonX();
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.label13 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.superTabControl1)).BeginInit();
            this.superTabControl1.SuspendLayout();
            this.superTabControlPanel2.SuspendLayout();
            this.groupBox8.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.superTabControlPanel1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.superTabControlPanel3.SuspendLayout();
            this.groupBox12.SuspendLayout();
            this.groupBox10.SuspendLayout();
            this.groupBox13.SuspendLayout();
            this.groupBox9.SuspendLayout();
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
            this.superTabControl1.Controls.Add(this.superTabControlPanel2);
            this.superTabControl1.Controls.Add(this.superTabControlPanel1);
            this.superTabControl1.Controls.Add(this.superTabControlPanel3);
            this.superTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superTabControl1.ForeColor = System.Drawing.Color.Black;
            this.superTabControl1.Location = new System.Drawing.Point(0, 0);
            this.superTabControl1.Name = "superTabControl1";
            this.superTabControl1.ReorderTabsEnabled = true;
            this.superTabControl1.SelectedTabFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.superTabControl1.SelectedTabIndex = 0;
            this.superTabControl1.Size = new System.Drawing.Size(900, 461);
            this.superTabControl1.TabAlignment = DevComponents.DotNetBar.eTabStripAlignment.Left;
            this.superTabControl1.TabFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.superTabControl1.TabIndex = 1;
            this.superTabControl1.Tabs.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.superTabItem2,
            this.superTabItem1,
            this.superTabItem3});
            this.superTabControl1.TabStyle = DevComponents.DotNetBar.eSuperTabStyle.VisualStudio2008Document;
            this.superTabControl1.TabVerticalSpacing = 10;
            this.superTabControl1.Text = "superTabControl1";
            // 
            // superTabControlPanel2
            // 
            this.superTabControlPanel2.Controls.Add(this.groupBox8);
            this.superTabControlPanel2.Controls.Add(this.groupBox7);
            this.superTabControlPanel2.Controls.Add(this.groupBox5);
            this.superTabControlPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superTabControlPanel2.Location = new System.Drawing.Point(48, 0);
            this.superTabControlPanel2.Name = "superTabControlPanel2";
            this.superTabControlPanel2.Size = new System.Drawing.Size(786, 461);
            this.superTabControlPanel2.TabIndex = 2;
            this.superTabControlPanel2.TabItem = this.superTabItem2;
            // 
            // superTabItem2
            // 
            this.superTabItem2.AttachedControl = this.superTabControlPanel2;
            this.superTabItem2.GlobalItem = false;
            this.superTabItem2.Name = "superTabItem2";
            this.superTabItem2.Text = "Inventory test";
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.textBoxX3);
            this.groupBox8.Location = new System.Drawing.Point(6, 5);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size(417, 444);
            this.groupBox8.TabIndex = 3;
            this.groupBox8.TabStop = false;
            this.groupBox8.Text = "Debug";
            // 
            // textBoxX3
            // 
            this.textBoxX3.BackColor = System.Drawing.Color.White;
            this.textBoxX3.Border.Class = "TextBoxBorder";
            this.textBoxX3.DisabledBackColor = System.Drawing.Color.White;
            this.textBoxX3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBoxX3.Multiline = true;
            this.textBoxX3.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBoxX3.Name = "textBoxX3";
            this.textBoxX3.PreventEnterBeep = true;
            this.textBoxX3.TabIndex = 4;
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.groupBox6);
            this.groupBox5.Controls.Add(this.chkMove);
            this.groupBox5.Controls.Add(this.chkSaveData);
            this.groupBox5.Controls.Add(this.checkBoxX4);
            this.groupBox5.Controls.Add(this.labelX7);
            this.groupBox5.Controls.Add(this.txtStartEnd);
            this.groupBox5.Controls.Add(this.labelX8);
            this.groupBox5.Controls.Add(this.txtTimeInterval);
            this.groupBox5.Controls.Add(this.labelX9);
            this.groupBox5.Controls.Add(this.btnCircleInventory);
            this.groupBox5.Location = new System.Drawing.Point(429, 5);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(347, 270);
            this.groupBox5.TabIndex = 5;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Parameters";
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.chk_TestAntenna);
            this.groupBox6.Controls.Add(this.txtTestTime);
            this.groupBox6.Controls.Add(this.labelX5);
            this.groupBox6.Controls.Add(this.chk_TestAntenna_written);
            this.groupBox6.Controls.Add(this.txt_Write_Tag);
            this.groupBox6.Controls.Add(this.labelX6);
            this.groupBox6.Controls.Add(this.ckbLoop);
            this.groupBox6.Controls.Add(this.txt_LoopInterval);
            this.groupBox6.Controls.Add(this.labelX10);
            this.groupBox6.Location = new System.Drawing.Point(21, 22);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(298, 142);
            this.groupBox6.TabIndex = 6;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "End of a round";
            // 
            // chk_TestAntenna
            // 
            this.chk_TestAntenna.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chk_TestAntenna.Checked = true;
            this.chk_TestAntenna.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chk_TestAntenna.Location = new System.Drawing.Point(16, 28);
            this.chk_TestAntenna.Name = "chk_TestAntenna";
            this.chk_TestAntenna.Size = new System.Drawing.Size(100, 20);
            this.chk_TestAntenna.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chk_TestAntenna.TabIndex = 7;
            this.chk_TestAntenna.Text = "Tag count";
            // 
            // txtTestTime
            // 
            this.txtTestTime.BackColor = System.Drawing.Color.White;
            this.txtTestTime.Border.Class = "TextBoxBorder";
            this.txtTestTime.DisabledBackColor = System.Drawing.Color.White;
            this.txtTestTime.Location = new System.Drawing.Point(121, 25);
            this.txtTestTime.MaxLength = 6;
            this.txtTestTime.Name = "txtTestTime";
            this.txtTestTime.PreventEnterBeep = true;
            this.txtTestTime.Size = new System.Drawing.Size(74, 23);
            this.txtTestTime.TabIndex = 8;
            this.txtTestTime.Text = "5";
            // 
            // labelX5
            // 
            this.labelX5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX5.Location = new System.Drawing.Point(201, 28);
            this.labelX5.Name = "labelX5";
            this.labelX5.Size = new System.Drawing.Size(40, 20);
            this.labelX5.TabIndex = 9;
            this.labelX5.Text = "tags";
            // 
            // chk_TestAntenna_written
            // 
            this.chk_TestAntenna_written.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chk_TestAntenna_written.Checked = true;
            this.chk_TestAntenna_written.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chk_TestAntenna_written.Location = new System.Drawing.Point(16, 63);
            this.chk_TestAntenna_written.Name = "chk_TestAntenna_written";
            this.chk_TestAntenna_written.Size = new System.Drawing.Size(100, 20);
            this.chk_TestAntenna_written.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chk_TestAntenna_written.TabIndex = 10;
            this.chk_TestAntenna_written.Text = "Round time";
            this.chk_TestAntenna_written.CheckedChanged += new System.EventHandler(this.chk_TestAntenna_written_CheckedChanged);
            // 
            // txt_Write_Tag
            // 
            this.txt_Write_Tag.BackColor = System.Drawing.Color.White;
            this.txt_Write_Tag.Border.Class = "TextBoxBorder";
            this.txt_Write_Tag.DisabledBackColor = System.Drawing.Color.White;
            this.txt_Write_Tag.Location = new System.Drawing.Point(121, 60);
            this.txt_Write_Tag.MaxLength = 8;
            this.txt_Write_Tag.Name = "txt_Write_Tag";
            this.txt_Write_Tag.PreventEnterBeep = true;
            this.txt_Write_Tag.Size = new System.Drawing.Size(74, 23);
            this.txt_Write_Tag.TabIndex = 11;
            this.txt_Write_Tag.Text = "3000";
            // 
            // labelX6
            // 
            this.labelX6.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX6.Location = new System.Drawing.Point(201, 62);
            this.labelX6.Name = "labelX6";
            this.labelX6.Size = new System.Drawing.Size(40, 20);
            this.labelX6.TabIndex = 12;
            this.labelX6.Text = "ms";
            // 
            // ckbLoop
            // 
            this.ckbLoop.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ckbLoop.Location = new System.Drawing.Point(16, 99);
            this.ckbLoop.Name = "ckbLoop";
            this.ckbLoop.Size = new System.Drawing.Size(100, 20);
            this.ckbLoop.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.ckbLoop.TabIndex = 13;
            this.ckbLoop.Text = "New tag wait";
            this.ckbLoop.CheckedChanged += new System.EventHandler(this.ckbLoop_CheckedChanged);
            // 
            // txt_LoopInterval
            // 
            this.txt_LoopInterval.BackColor = System.Drawing.Color.White;
            this.txt_LoopInterval.Border.Class = "TextBoxBorder";
            this.txt_LoopInterval.DisabledBackColor = System.Drawing.Color.White;
            this.txt_LoopInterval.Location = new System.Drawing.Point(121, 96);
            this.txt_LoopInterval.MaxLength = 8;
            this.txt_LoopInterval.Name = "txt_LoopInterval";
            this.txt_LoopInterval.PreventEnterBeep = true;
            this.txt_LoopInterval.Size = new System.Drawing.Size(74, 23);
            this.txt_LoopInterval.TabIndex = 14;
            this.txt_LoopInterval.Text = "1000";
            // 
            // labelX10
            // 
            this.labelX10.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX10.Location = new System.Drawing.Point(201, 98);
            this.labelX10.Name = "labelX10";
            this.labelX10.Size = new System.Drawing.Size(40, 20);
            this.labelX10.TabIndex = 15;
            this.labelX10.Text = "ms";
            // 
            // chkMove
            // 
            this.chkMove.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkMove.Location = new System.Drawing.Point(23, 170);
            this.chkMove.Name = "chkMove";
            this.chkMove.Size = new System.Drawing.Size(55, 20);
            this.chkMove.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chkMove.TabIndex = 16;
            this.chkMove.Text = "TID";
            // 
            // chkSaveData
            // 
            this.chkSaveData.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkSaveData.Location = new System.Drawing.Point(80, 170);
            this.chkSaveData.Name = "chkSaveData";
            this.chkSaveData.Size = new System.Drawing.Size(65, 20);
            this.chkSaveData.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chkSaveData.TabIndex = 17;
            this.chkSaveData.Text = "Log";
            // 
            // checkBoxX4
            // 
            this.checkBoxX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxX4.Location = new System.Drawing.Point(150, 170);
            this.checkBoxX4.Name = "checkBoxX4";
            this.checkBoxX4.Size = new System.Drawing.Size(120, 20);
            this.checkBoxX4.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxX4.TabIndex = 18;
            this.checkBoxX4.Text = "Compare tags";
            // 
            // labelX7
            // 
            this.labelX7.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX7.Location = new System.Drawing.Point(23, 202);
            this.labelX7.Name = "labelX7";
            this.labelX7.Size = new System.Drawing.Size(61, 20);
            this.labelX7.TabIndex = 19;
            this.labelX7.Text = "Rounds";
            // 
            // txtStartEnd
            // 
            this.txtStartEnd.BackColor = System.Drawing.Color.White;
            this.txtStartEnd.Border.Class = "TextBoxBorder";
            this.txtStartEnd.DisabledBackColor = System.Drawing.Color.White;
            this.txtStartEnd.Location = new System.Drawing.Point(90, 199);
            this.txtStartEnd.MaxLength = 6;
            this.txtStartEnd.Name = "txtStartEnd";
            this.txtStartEnd.PreventEnterBeep = true;
            this.txtStartEnd.Size = new System.Drawing.Size(74, 23);
            this.txtStartEnd.TabIndex = 20;
            this.txtStartEnd.Text = "10";
            // 
            // labelX8
            // 
            this.labelX8.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX8.Location = new System.Drawing.Point(23, 238);
            this.labelX8.Name = "labelX8";
            this.labelX8.Size = new System.Drawing.Size(61, 20);
            this.labelX8.TabIndex = 21;
            this.labelX8.Text = "Interval";
            // 
            // txtTimeInterval
            // 
            this.txtTimeInterval.BackColor = System.Drawing.Color.White;
            this.txtTimeInterval.Border.Class = "TextBoxBorder";
            this.txtTimeInterval.DisabledBackColor = System.Drawing.Color.White;
            this.txtTimeInterval.Location = new System.Drawing.Point(90, 235);
            this.txtTimeInterval.MaxLength = 6;
            this.txtTimeInterval.Name = "txtTimeInterval";
            this.txtTimeInterval.PreventEnterBeep = true;
            this.txtTimeInterval.Size = new System.Drawing.Size(74, 23);
            this.txtTimeInterval.TabIndex = 22;
            this.txtTimeInterval.Text = "100";
            // 
            // labelX9
            // 
            this.labelX9.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX9.Location = new System.Drawing.Point(170, 238);
            this.labelX9.Name = "labelX9";
            this.labelX9.Size = new System.Drawing.Size(34, 20);
            this.labelX9.TabIndex = 23;
            this.labelX9.Text = "ms";
            // 
            // btnCircleInventory
            // 
            this.btnCircleInventory.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnCircleInventory.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnCircleInventory.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            this.btnCircleInventory.Location = new System.Drawing.Point(214, 216);
            this.btnCircleInventory.Name = "btnCircleInventory";
            this.btnCircleInventory.Size = new System.Drawing.Size(105, 42);
            this.btnCircleInventory.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnCircleInventory.TabIndex = 24;
            this.btnCircleInventory.Tag = DrataVel.Reader.Language.RM.GetString("PerformanceStart");
            this.btnCircleInventory.Text = DrataVel.Reader.Language.RM.GetString("TestStart");
            this.btnCircleInventory.TextColor = System.Drawing.Color.LimeGreen;
            this.btnCircleInventory.Click += new System.EventHandler(this.TestBeginOrEnd);
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.labelReadRate);
            this.groupBox7.Controls.Add(this.label11);
            this.groupBox7.Controls.Add(this.labelTotalTime);
            this.groupBox7.Controls.Add(this.label12);
            this.groupBox7.Controls.Add(this.labelAvgTime);
            this.groupBox7.Controls.Add(this.label10);
            this.groupBox7.Controls.Add(this.labelTestCount);
            this.groupBox7.Controls.Add(this.label9);
            this.groupBox7.Controls.Add(this.labelTestTime);
            this.groupBox7.Controls.Add(this.label8);
            this.groupBox7.Location = new System.Drawing.Point(429, 281);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(347, 168);
            this.groupBox7.TabIndex = 25;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "Statistics";
            // 
            // labelReadRate
            // 
            this.labelReadRate.AutoSize = true;
            this.labelReadRate.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            this.labelReadRate.ForeColor = System.Drawing.Color.FromArgb(0, 192, 0);
            this.labelReadRate.Location = new System.Drawing.Point(20, 20);
            this.labelReadRate.Name = "labelReadRate";
            this.labelReadRate.TabIndex = 26;
            this.labelReadRate.Text = "Rounds:";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.label11.ForeColor = System.Drawing.Color.Red;
            this.label11.Location = new System.Drawing.Point(172, 16);
            this.label11.Name = "label11";
            this.label11.TabIndex = 27;
            this.label11.Text = "0";
            // 
            // labelTotalTime
            // 
            this.labelTotalTime.AutoSize = true;
            this.labelTotalTime.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            this.labelTotalTime.ForeColor = System.Drawing.Color.FromArgb(0, 192, 0);
            this.labelTotalTime.Location = new System.Drawing.Point(20, 50);
            this.labelTotalTime.Name = "labelTotalTime";
            this.labelTotalTime.TabIndex = 28;
            this.labelTotalTime.Text = "Successful rounds:";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.label12.ForeColor = System.Drawing.Color.Red;
            this.label12.Location = new System.Drawing.Point(172, 46);
            this.label12.Name = "label12";
            this.label12.TabIndex = 29;
            this.label12.Text = "0";
            // 
            // labelAvgTime
            // 
            this.labelAvgTime.AutoSize = true;
            this.labelAvgTime.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            this.labelAvgTime.ForeColor = System.Drawing.Color.FromArgb(0, 192, 0);
            this.labelAvgTime.Location = new System.Drawing.Point(20, 80);
            this.labelAvgTime.Name = "labelAvgTime";
            this.labelAvgTime.TabIndex = 30;
            this.labelAvgTime.Text = "Tags:";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.label10.ForeColor = System.Drawing.Color.Red;
            this.label10.Location = new System.Drawing.Point(172, 76);
            this.label10.Name = "label10";
            this.label10.TabIndex = 31;
            this.label10.Text = "0";
            // 
            // labelTestCount
            // 
            this.labelTestCount.AutoSize = true;
            this.labelTestCount.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            this.labelTestCount.ForeColor = System.Drawing.Color.FromArgb(0, 192, 0);
            this.labelTestCount.Location = new System.Drawing.Point(20, 110);
            this.labelTestCount.Name = "labelTestCount";
            this.labelTestCount.TabIndex = 32;
            this.labelTestCount.Text = "Round time (ms):";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.label9.ForeColor = System.Drawing.Color.Red;
            this.label9.Location = new System.Drawing.Point(172, 106);
            this.label9.Name = "label9";
            this.label9.TabIndex = 33;
            this.label9.Text = "0";
            // 
            // labelTestTime
            // 
            this.labelTestTime.AutoSize = true;
            this.labelTestTime.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            this.labelTestTime.ForeColor = System.Drawing.Color.FromArgb(0, 192, 0);
            this.labelTestTime.Location = new System.Drawing.Point(20, 140);
            this.labelTestTime.Name = "labelTestTime";
            this.labelTestTime.TabIndex = 34;
            this.labelTestTime.Text = "Total time (ms):";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.label8.ForeColor = System.Drawing.Color.Red;
            this.label8.Location = new System.Drawing.Point(172, 136);
            this.label8.Name = "label8";
            this.label8.TabIndex = 35;
            this.label8.Text = "0";
            // 
            // superTabControlPanel1
            // 
            this.superTabControlPanel1.Controls.Add(this.groupBox3);
            this.superTabControlPanel1.Controls.Add(this.groupBox4);
            this.superTabControlPanel1.Controls.Add(this.groupBox2);
            this.superTabControlPanel1.Controls.Add(this.groupBox1);
            this.superTabControlPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superTabControlPanel1.Location = new System.Drawing.Point(48, 0);
            this.superTabControlPanel1.Name = "superTabControlPanel1";
            this.superTabControlPanel1.Size = new System.Drawing.Size(786, 461);
            this.superTabControlPanel1.TabIndex = 36;
            this.superTabControlPanel1.TabItem = this.superTabItem1;
            // 
            // superTabItem1
            // 
            this.superTabItem1.AttachedControl = this.superTabControlPanel1;
            this.superTabItem1.GlobalItem = false;
            this.superTabItem1.Name = "superTabItem1";
            this.superTabItem1.Text = "Read/write test";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.txtRwQueryTagGroup);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.testTimeInterval);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.textBoxX1);
            this.groupBox1.Controls.Add(this.cobOutPower);
            this.groupBox1.Controls.Add(this.labelX1);
            this.groupBox1.Controls.Add(this.write_test_num);
            this.groupBox1.Controls.Add(this.labelX2);
            this.groupBox1.Controls.Add(this.write_Power);
            this.groupBox1.Controls.Add(this.labelX3);
            this.groupBox1.Controls.Add(this.W_EPC);
            this.groupBox1.Location = new System.Drawing.Point(8, 5);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(430, 180);
            this.groupBox1.TabIndex = 37;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Tag";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(28, 31);
            this.label3.Name = "label3";
            this.label3.TabIndex = 38;
            this.label3.Text = "EPC";
            // 
            // txtRwQueryTagGroup
            // 
            this.txtRwQueryTagGroup.BackColor = System.Drawing.Color.White;
            this.txtRwQueryTagGroup.Border.Class = "TextBoxBorder";
            this.txtRwQueryTagGroup.DisabledBackColor = System.Drawing.Color.White;
            this.txtRwQueryTagGroup.Location = new System.Drawing.Point(75, 27);
            this.txtRwQueryTagGroup.Name = "txtRwQueryTagGroup";
            this.txtRwQueryTagGroup.PreventEnterBeep = true;
            this.txtRwQueryTagGroup.ReadOnly = true;
            this.txtRwQueryTagGroup.Size = new System.Drawing.Size(265, 23);
            this.txtRwQueryTagGroup.TabIndex = 39;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(28, 67);
            this.label2.Name = "label2";
            this.label2.TabIndex = 40;
            this.label2.Text = "TID";
            // 
            // testTimeInterval
            // 
            this.testTimeInterval.BackColor = System.Drawing.Color.White;
            this.testTimeInterval.Border.Class = "TextBoxBorder";
            this.testTimeInterval.DisabledBackColor = System.Drawing.Color.White;
            this.testTimeInterval.Location = new System.Drawing.Point(75, 63);
            this.testTimeInterval.Name = "testTimeInterval";
            this.testTimeInterval.PreventEnterBeep = true;
            this.testTimeInterval.ReadOnly = true;
            this.testTimeInterval.Size = new System.Drawing.Size(265, 23);
            this.testTimeInterval.TabIndex = 41;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(5, 103);
            this.label1.Name = "label1";
            this.label1.TabIndex = 42;
            this.label1.Text = "Write data";
            // 
            // textBoxX1
            // 
            this.textBoxX1.BackColor = System.Drawing.Color.White;
            this.textBoxX1.Border.Class = "TextBoxBorder";
            this.textBoxX1.DisabledBackColor = System.Drawing.Color.White;
            this.textBoxX1.Location = new System.Drawing.Point(75, 99);
            this.textBoxX1.Name = "textBoxX1";
            this.textBoxX1.PreventEnterBeep = true;
            this.textBoxX1.ReadOnly = true;
            this.textBoxX1.Size = new System.Drawing.Size(265, 23);
            this.textBoxX1.TabIndex = 43;
            // 
            // cobOutPower
            // 
            this.cobOutPower.DisplayMember = "Text";
            this.cobOutPower.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cobOutPower.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cobOutPower.FormattingEnabled = true;
            this.cobOutPower.ItemHeight = 18;
            this.cobOutPower.Items.AddRange(new object[] {
            this.comboItem1,
            this.comboItem2});
            this.cobOutPower.Location = new System.Drawing.Point(346, 99);
            this.cobOutPower.Name = "cobOutPower";
            this.cobOutPower.Size = new System.Drawing.Size(76, 24);
            this.cobOutPower.TabIndex = 44;
            // 
            // comboItem1
            // 
            this.comboItem1.Text = "EPC";
            // 
            // comboItem2
            // 
            this.comboItem2.Text = "User";
            // 
            // labelX1
            // 
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Location = new System.Drawing.Point(10, 141);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(40, 20);
            this.labelX1.TabIndex = 45;
            this.labelX1.Text = "Start";
            // 
            // write_test_num
            // 
            this.write_test_num.BackColor = System.Drawing.Color.White;
            this.write_test_num.Border.Class = "TextBoxBorder";
            this.write_test_num.DisabledBackColor = System.Drawing.Color.White;
            this.write_test_num.Location = new System.Drawing.Point(52, 138);
            this.write_test_num.MaxLength = 6;
            this.write_test_num.Name = "write_test_num";
            this.write_test_num.PreventEnterBeep = true;
            this.write_test_num.Size = new System.Drawing.Size(50, 23);
            this.write_test_num.TabIndex = 46;
            this.write_test_num.Text = "0";
            // 
            // labelX2
            // 
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.Location = new System.Drawing.Point(110, 141);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(90, 20);
            this.labelX2.TabIndex = 47;
            this.labelX2.Text = "Block (words)";
            // 
            // write_Power
            // 
            this.write_Power.BackColor = System.Drawing.Color.White;
            this.write_Power.Border.Class = "TextBoxBorder";
            this.write_Power.DisabledBackColor = System.Drawing.Color.White;
            this.write_Power.Location = new System.Drawing.Point(202, 138);
            this.write_Power.MaxLength = 3;
            this.write_Power.Name = "write_Power";
            this.write_Power.PreventEnterBeep = true;
            this.write_Power.Size = new System.Drawing.Size(43, 23);
            this.write_Power.TabIndex = 48;
            this.write_Power.Text = "6";
            // 
            // labelX3
            // 
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX3.Location = new System.Drawing.Point(255, 141);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(70, 20);
            this.labelX3.TabIndex = 49;
            this.labelX3.Text = "Password";
            // 
            // W_EPC
            // 
            this.W_EPC.BackColor = System.Drawing.Color.White;
            this.W_EPC.Border.Class = "TextBoxBorder";
            this.W_EPC.DisabledBackColor = System.Drawing.Color.White;
            this.W_EPC.Location = new System.Drawing.Point(327, 138);
            this.W_EPC.MaxLength = 8;
            this.W_EPC.Name = "W_EPC";
            this.W_EPC.PreventEnterBeep = true;
            this.W_EPC.Size = new System.Drawing.Size(95, 23);
            this.W_EPC.TabIndex = 50;
            this.W_EPC.WatermarkText = "00000000";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.ck_UndoWriteTest);
            this.groupBox2.Controls.Add(this.write_min_Power);
            this.groupBox2.Controls.Add(this.checkBoxX3);
            this.groupBox2.Controls.Add(this.write_max_Power);
            this.groupBox2.Controls.Add(this.checkBoxX2);
            this.groupBox2.Controls.Add(this.checkBoxX1);
            this.groupBox2.Controls.Add(this.W_TestS);
            this.groupBox2.Controls.Add(this.labelX4);
            this.groupBox2.Controls.Add(this.btnRwStartEnd);
            this.groupBox2.Location = new System.Drawing.Point(447, 5);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(329, 180);
            this.groupBox2.TabIndex = 51;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Parameters";
            // 
            // ck_UndoWriteTest
            // 
            this.ck_UndoWriteTest.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ck_UndoWriteTest.Location = new System.Drawing.Point(31, 30);
            this.ck_UndoWriteTest.Name = "ck_UndoWriteTest";
            this.ck_UndoWriteTest.Size = new System.Drawing.Size(150, 20);
            this.ck_UndoWriteTest.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.ck_UndoWriteTest.TabIndex = 52;
            this.ck_UndoWriteTest.Text = "Data length (words)";
            this.ck_UndoWriteTest.CheckedChanged += new System.EventHandler(this.Btn_ckb_UndoWriteTest_CheckedChanged);
            // 
            // write_min_Power
            // 
            this.write_min_Power.BackColor = System.Drawing.Color.White;
            this.write_min_Power.Border.Class = "TextBoxBorder";
            this.write_min_Power.DisabledBackColor = System.Drawing.Color.White;
            this.write_min_Power.Location = new System.Drawing.Point(205, 27);
            this.write_min_Power.MaxLength = 8;
            this.write_min_Power.Name = "write_min_Power";
            this.write_min_Power.PreventEnterBeep = true;
            this.write_min_Power.Size = new System.Drawing.Size(105, 23);
            this.write_min_Power.TabIndex = 53;
            this.write_min_Power.Text = "0";
            // 
            // checkBoxX3
            // 
            this.checkBoxX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxX3.Location = new System.Drawing.Point(31, 62);
            this.checkBoxX3.Name = "checkBoxX3";
            this.checkBoxX3.Size = new System.Drawing.Size(100, 20);
            this.checkBoxX3.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxX3.TabIndex = 54;
            this.checkBoxX3.Text = "Block";
            // 
            // write_max_Power
            // 
            this.write_max_Power.BackColor = System.Drawing.Color.White;
            this.write_max_Power.Border.Class = "TextBoxBorder";
            this.write_max_Power.DisabledBackColor = System.Drawing.Color.White;
            this.write_max_Power.Location = new System.Drawing.Point(205, 59);
            this.write_max_Power.MaxLength = 3;
            this.write_max_Power.Name = "write_max_Power";
            this.write_max_Power.PreventEnterBeep = true;
            this.write_max_Power.Size = new System.Drawing.Size(105, 23);
            this.write_max_Power.TabIndex = 55;
            this.write_max_Power.Text = "6";
            // 
            // checkBoxX2
            // 
            this.checkBoxX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxX2.Checked = true;
            this.checkBoxX2.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxX2.Location = new System.Drawing.Point(31, 113);
            this.checkBoxX2.Name = "checkBoxX2";
            this.checkBoxX2.Size = new System.Drawing.Size(60, 20);
            this.checkBoxX2.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxX2.TabIndex = 56;
            this.checkBoxX2.Text = "Write";
            // 
            // checkBoxX1
            // 
            this.checkBoxX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxX1.Checked = true;
            this.checkBoxX1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxX1.Location = new System.Drawing.Point(31, 144);
            this.checkBoxX1.Name = "checkBoxX1";
            this.checkBoxX1.Size = new System.Drawing.Size(60, 20);
            this.checkBoxX1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxX1.TabIndex = 57;
            this.checkBoxX1.Text = "Read";
            // 
            // W_TestS
            // 
            this.W_TestS.BackColor = System.Drawing.Color.White;
            this.W_TestS.Border.Class = "TextBoxBorder";
            this.W_TestS.DisabledBackColor = System.Drawing.Color.White;
            this.W_TestS.Location = new System.Drawing.Point(95, 126);
            this.W_TestS.MaxLength = 6;
            this.W_TestS.Name = "W_TestS";
            this.W_TestS.PreventEnterBeep = true;
            this.W_TestS.Size = new System.Drawing.Size(48, 23);
            this.W_TestS.TabIndex = 58;
            this.W_TestS.Text = "10";
            // 
            // labelX4
            // 
            this.labelX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX4.Location = new System.Drawing.Point(148, 128);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new System.Drawing.Size(45, 20);
            this.labelX4.TabIndex = 59;
            this.labelX4.Text = "times";
            // 
            // btnRwStartEnd
            // 
            this.btnRwStartEnd.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnRwStartEnd.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnRwStartEnd.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            this.btnRwStartEnd.Location = new System.Drawing.Point(205, 118);
            this.btnRwStartEnd.Name = "btnRwStartEnd";
            this.btnRwStartEnd.Size = new System.Drawing.Size(105, 42);
            this.btnRwStartEnd.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnRwStartEnd.TabIndex = 60;
            this.btnRwStartEnd.Tag = DrataVel.Reader.Language.RM.GetString("PerformanceStart");
            this.btnRwStartEnd.Text = DrataVel.Reader.Language.RM.GetString("TestStart");
            this.btnRwStartEnd.TextColor = System.Drawing.Color.LimeGreen;
            this.btnRwStartEnd.Click += new System.EventHandler(this.Btn_StartWriteRW_Click);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.textBoxX2);
            this.groupBox3.Location = new System.Drawing.Point(8, 191);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(430, 258);
            this.groupBox3.TabIndex = 61;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Debug";
            // 
            // textBoxX2
            // 
            this.textBoxX2.BackColor = System.Drawing.Color.White;
            this.textBoxX2.Border.Class = "TextBoxBorder";
            this.textBoxX2.DisabledBackColor = System.Drawing.Color.White;
            this.textBoxX2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBoxX2.Multiline = true;
            this.textBoxX2.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBoxX2.Name = "textBoxX2";
            this.textBoxX2.PreventEnterBeep = true;
            this.textBoxX2.TabIndex = 62;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.lb_write_test);
            this.groupBox4.Controls.Add(this.lb_write_min);
            this.groupBox4.Controls.Add(this.lb_write_Power);
            this.groupBox4.Controls.Add(this.lb_write_max);
            this.groupBox4.Location = new System.Drawing.Point(447, 191);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(329, 258);
            this.groupBox4.TabIndex = 63;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Statistics";
            // 
            // lb_write_test
            // 
            this.lb_write_test.AutoSize = true;
            this.lb_write_test.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            this.lb_write_test.ForeColor = System.Drawing.Color.FromArgb(0, 192, 0);
            this.lb_write_test.Location = new System.Drawing.Point(70, 68);
            this.lb_write_test.Name = "lb_write_test";
            this.lb_write_test.TabIndex = 64;
            this.lb_write_test.Text = "Read OK:";
            // 
            // lb_write_min
            // 
            this.lb_write_min.AutoSize = true;
            this.lb_write_min.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.lb_write_min.ForeColor = System.Drawing.Color.Red;
            this.lb_write_min.Location = new System.Drawing.Point(182, 63);
            this.lb_write_min.Name = "lb_write_min";
            this.lb_write_min.TabIndex = 65;
            this.lb_write_min.Text = "0";
            // 
            // lb_write_Power
            // 
            this.lb_write_Power.AutoSize = true;
            this.lb_write_Power.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            this.lb_write_Power.ForeColor = System.Drawing.Color.FromArgb(0, 192, 0);
            this.lb_write_Power.Location = new System.Drawing.Point(70, 99);
            this.lb_write_Power.Name = "lb_write_Power";
            this.lb_write_Power.TabIndex = 66;
            this.lb_write_Power.Text = "Write OK:";
            // 
            // lb_write_max
            // 
            this.lb_write_max.AutoSize = true;
            this.lb_write_max.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.lb_write_max.ForeColor = System.Drawing.Color.Red;
            this.lb_write_max.Location = new System.Drawing.Point(182, 95);
            this.lb_write_max.Name = "lb_write_max";
            this.lb_write_max.TabIndex = 67;
            this.lb_write_max.Text = "0";
            // 
            // superTabControlPanel3
            // 
            this.superTabControlPanel3.Controls.Add(this.groupBox12);
            this.superTabControlPanel3.Controls.Add(this.groupBox9);
            this.superTabControlPanel3.Controls.Add(this.groupBox10);
            this.superTabControlPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superTabControlPanel3.Location = new System.Drawing.Point(48, 0);
            this.superTabControlPanel3.Name = "superTabControlPanel3";
            this.superTabControlPanel3.Size = new System.Drawing.Size(786, 461);
            this.superTabControlPanel3.TabIndex = 68;
            this.superTabControlPanel3.TabItem = this.superTabItem3;
            // 
            // superTabItem3
            // 
            this.superTabItem3.AttachedControl = this.superTabControlPanel3;
            this.superTabItem3.GlobalItem = false;
            this.superTabItem3.Name = "superTabItem3";
            this.superTabItem3.Text = "Timeout test";
            // 
            // groupBox12
            // 
            this.groupBox12.Controls.Add(this.textBoxX7);
            this.groupBox12.Location = new System.Drawing.Point(6, 5);
            this.groupBox12.Name = "groupBox12";
            this.groupBox12.Size = new System.Drawing.Size(417, 444);
            this.groupBox12.TabIndex = 69;
            this.groupBox12.TabStop = false;
            this.groupBox12.Text = "Debug";
            // 
            // textBoxX7
            // 
            this.textBoxX7.BackColor = System.Drawing.Color.White;
            this.textBoxX7.Border.Class = "TextBoxBorder";
            this.textBoxX7.DisabledBackColor = System.Drawing.Color.White;
            this.textBoxX7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBoxX7.Multiline = true;
            this.textBoxX7.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBoxX7.Name = "textBoxX7";
            this.textBoxX7.PreventEnterBeep = true;
            this.textBoxX7.TabIndex = 70;
            // 
            // groupBox10
            // 
            this.groupBox10.Controls.Add(this.groupBox13);
            this.groupBox10.Controls.Add(this.labelX11);
            this.groupBox10.Controls.Add(this.textBoxX4);
            this.groupBox10.Controls.Add(this.labelX12);
            this.groupBox10.Controls.Add(this.textBoxX8);
            this.groupBox10.Controls.Add(this.labelX13);
            this.groupBox10.Controls.Add(this.textBoxX6);
            this.groupBox10.Controls.Add(this.labelX15);
            this.groupBox10.Controls.Add(this.textBoxX5);
            this.groupBox10.Controls.Add(this.buttonX1);
            this.groupBox10.Location = new System.Drawing.Point(429, 5);
            this.groupBox10.Name = "groupBox10";
            this.groupBox10.Size = new System.Drawing.Size(347, 270);
            this.groupBox10.TabIndex = 71;
            this.groupBox10.TabStop = false;
            this.groupBox10.Text = "Parameters";
            // 
            // groupBox13
            // 
            this.groupBox13.Controls.Add(this.radioButton1);
            this.groupBox13.Controls.Add(this.radioButton2);
            this.groupBox13.Location = new System.Drawing.Point(21, 22);
            this.groupBox13.Name = "groupBox13";
            this.groupBox13.Size = new System.Drawing.Size(298, 56);
            this.groupBox13.TabIndex = 72;
            this.groupBox13.TabStop = false;
            this.groupBox13.Tag = "single";
            this.groupBox13.Text = "Inventory";
            // 
            // radioButton1
            // 
            this.radioButton1.AutoSize = true;
            this.radioButton1.Checked = true;
            this.radioButton1.Location = new System.Drawing.Point(12, 24);
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.TabIndex = 73;
            this.radioButton1.TabStop = true;
            this.radioButton1.Tag = "single";
            this.radioButton1.Text = "Continuous until timeout";
            this.radioButton1.UseVisualStyleBackColor = true;
            this.radioButton1.CheckedChanged += new System.EventHandler(this.CheckedChanged_single);
            // 
            // radioButton2
            // 
            this.radioButton2.AutoSize = true;
            this.radioButton2.Location = new System.Drawing.Point(180, 24);
            this.radioButton2.Name = "radioButton2";
            this.radioButton2.TabIndex = 74;
            this.radioButton2.TabStop = true;
            this.radioButton2.Tag = "round";
            this.radioButton2.Text = "Single round";
            this.radioButton2.UseVisualStyleBackColor = true;
            this.radioButton2.CheckedChanged += new System.EventHandler(this.CheckedChanged_single);
            // 
            // labelX11
            // 
            this.labelX11.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX11.Location = new System.Drawing.Point(23, 95);
            this.labelX11.Name = "labelX11";
            this.labelX11.Size = new System.Drawing.Size(95, 20);
            this.labelX11.TabIndex = 75;
            this.labelX11.Text = "Rounds";
            // 
            // textBoxX4
            // 
            this.textBoxX4.BackColor = System.Drawing.Color.White;
            this.textBoxX4.Border.Class = "TextBoxBorder";
            this.textBoxX4.DisabledBackColor = System.Drawing.Color.White;
            this.textBoxX4.Location = new System.Drawing.Point(121, 92);
            this.textBoxX4.MaxLength = 6;
            this.textBoxX4.Name = "textBoxX4";
            this.textBoxX4.PreventEnterBeep = true;
            this.textBoxX4.Size = new System.Drawing.Size(74, 23);
            this.textBoxX4.TabIndex = 76;
            this.textBoxX4.Text = "10";
            // 
            // labelX12
            // 
            this.labelX12.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX12.Location = new System.Drawing.Point(23, 130);
            this.labelX12.Name = "labelX12";
            this.labelX12.Size = new System.Drawing.Size(95, 20);
            this.labelX12.TabIndex = 77;
            this.labelX12.Text = "Timeout (ms)";
            // 
            // textBoxX8
            // 
            this.textBoxX8.BackColor = System.Drawing.Color.White;
            this.textBoxX8.Border.Class = "TextBoxBorder";
            this.textBoxX8.DisabledBackColor = System.Drawing.Color.White;
            this.textBoxX8.Location = new System.Drawing.Point(121, 127);
            this.textBoxX8.MaxLength = 8;
            this.textBoxX8.Name = "textBoxX8";
            this.textBoxX8.PreventEnterBeep = true;
            this.textBoxX8.Size = new System.Drawing.Size(74, 23);
            this.textBoxX8.TabIndex = 78;
            this.textBoxX8.Text = "1000";
            // 
            // labelX13
            // 
            this.labelX13.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX13.Location = new System.Drawing.Point(23, 165);
            this.labelX13.Name = "labelX13";
            this.labelX13.Size = new System.Drawing.Size(95, 20);
            this.labelX13.TabIndex = 79;
            this.labelX13.Text = "Extra wait (ms)";
            // 
            // textBoxX6
            // 
            this.textBoxX6.BackColor = System.Drawing.Color.White;
            this.textBoxX6.Border.Class = "TextBoxBorder";
            this.textBoxX6.DisabledBackColor = System.Drawing.Color.White;
            this.textBoxX6.Location = new System.Drawing.Point(121, 162);
            this.textBoxX6.MaxLength = 8;
            this.textBoxX6.Name = "textBoxX6";
            this.textBoxX6.PreventEnterBeep = true;
            this.textBoxX6.Size = new System.Drawing.Size(74, 23);
            this.textBoxX6.TabIndex = 80;
            this.textBoxX6.Text = "1000";
            // 
            // labelX15
            // 
            this.labelX15.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX15.Location = new System.Drawing.Point(23, 200);
            this.labelX15.Name = "labelX15";
            this.labelX15.Size = new System.Drawing.Size(95, 20);
            this.labelX15.TabIndex = 81;
            this.labelX15.Text = "Interval (ms)";
            // 
            // textBoxX5
            // 
            this.textBoxX5.BackColor = System.Drawing.Color.White;
            this.textBoxX5.Border.Class = "TextBoxBorder";
            this.textBoxX5.DisabledBackColor = System.Drawing.Color.White;
            this.textBoxX5.Location = new System.Drawing.Point(121, 197);
            this.textBoxX5.MaxLength = 6;
            this.textBoxX5.Name = "textBoxX5";
            this.textBoxX5.PreventEnterBeep = true;
            this.textBoxX5.Size = new System.Drawing.Size(74, 23);
            this.textBoxX5.TabIndex = 82;
            this.textBoxX5.Text = "100";
            // 
            // buttonX1
            // 
            this.buttonX1.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX1.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            this.buttonX1.Location = new System.Drawing.Point(214, 216);
            this.buttonX1.Name = "buttonX1";
            this.buttonX1.Size = new System.Drawing.Size(105, 42);
            this.buttonX1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX1.TabIndex = 83;
            this.buttonX1.Tag = "on";
            this.buttonX1.Text = DrataVel.Reader.Language.GStringTable.GetString("startSingleHandmark1");
            this.buttonX1.TextColor = System.Drawing.Color.LimeGreen;
            this.buttonX1.Click += new System.EventHandler(this.btnReadWrite_Click);
            // 
            // groupBox9
            // 
            this.groupBox9.Controls.Add(this.label13);
            this.groupBox9.Controls.Add(this.label14);
            this.groupBox9.Controls.Add(this.label15);
            this.groupBox9.Controls.Add(this.label16);
            this.groupBox9.Location = new System.Drawing.Point(429, 281);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.Size = new System.Drawing.Size(347, 168);
            this.groupBox9.TabIndex = 84;
            this.groupBox9.TabStop = false;
            this.groupBox9.Text = "Statistics";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            this.label13.ForeColor = System.Drawing.Color.FromArgb(0, 192, 0);
            this.label13.Location = new System.Drawing.Point(20, 20);
            this.label13.Name = "label13";
            this.label13.TabIndex = 85;
            this.label13.Text = "Rounds:";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.label14.ForeColor = System.Drawing.Color.Red;
            this.label14.Location = new System.Drawing.Point(172, 16);
            this.label14.Name = "label14";
            this.label14.TabIndex = 86;
            this.label14.Text = "0";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            this.label15.ForeColor = System.Drawing.Color.FromArgb(0, 192, 0);
            this.label15.Location = new System.Drawing.Point(20, 50);
            this.label15.Name = "label15";
            this.label15.TabIndex = 87;
            this.label15.Text = "Over in time:";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.label16.ForeColor = System.Drawing.Color.Red;
            this.label16.Location = new System.Drawing.Point(172, 46);
            this.label16.Name = "label16";
            this.label16.TabIndex = 88;
            this.label16.Text = "0";
            // 
            // FrmPerformanceGJbRw
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(900, 461);
            this.Controls.Add(this.superTabControl1);
            this.Name = "FrmPerformanceGJbRw";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "GJB performance test";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmPerformanceGJbRw_FormClosing);
            this.Load += new System.EventHandler(this.FrmMain_Load);
            ((System.ComponentModel.ISupportInitialize)(this.superTabControl1)).EndInit();
            this.superTabControl1.ResumeLayout(false);
            this.superTabControlPanel2.ResumeLayout(false);
            this.groupBox8.ResumeLayout(false);
            this.groupBox8.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            this.superTabControlPanel1.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.superTabControlPanel3.ResumeLayout(false);
            this.groupBox12.ResumeLayout(false);
            this.groupBox12.PerformLayout();
            this.groupBox10.ResumeLayout(false);
            this.groupBox10.PerformLayout();
            this.groupBox13.ResumeLayout(false);
            this.groupBox13.PerformLayout();
            this.groupBox9.ResumeLayout(false);
            this.groupBox9.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        #region 超时测试与调试框的状态

        private bool isTimeoutTesting;
        private bool timeoutThreadBusy;
        private int timeoutTestTimes;
        private int timeoutRoundInterval;
        private int timeoutExtraWait;
        private int timeoutRoundCount;
        private int timeoutOverCount;
        private long timeoutRoundTime;
        private int rwDebugLines;
        private int inventoryDebugLines;
        private int timeoutDebugLines;

        #endregion
    }
}
