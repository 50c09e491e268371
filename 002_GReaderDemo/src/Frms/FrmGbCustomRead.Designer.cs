namespace DrataVel.Reader.Demo.Frms
{
    partial class FrmGbCustomRead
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmGbCustomRead));
            this.pnlButtons = new System.Windows.Forms.Panel();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnExit = new System.Windows.Forms.Button();
            this.stcParams = new DevComponents.DotNetBar.SuperTabControl();
            this.stcpUserdata = new DevComponents.DotNetBar.SuperTabControlPanel();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.cbbTag = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.cbiTag0 = new DevComponents.Editors.ComboItem();
            this.cbiTag1 = new DevComponents.Editors.ComboItem();
            this.cbiTag2 = new DevComponents.Editors.ComboItem();
            this.cbiTag3 = new DevComponents.Editors.ComboItem();
            this.cbiTag4 = new DevComponents.Editors.ComboItem();
            this.cbiTag5 = new DevComponents.Editors.ComboItem();
            this.cbiTag6 = new DevComponents.Editors.ComboItem();
            this.cbiTag7 = new DevComponents.Editors.ComboItem();
            this.cbiTag8 = new DevComponents.Editors.ComboItem();
            this.cbiTag9 = new DevComponents.Editors.ComboItem();
            this.cbiTag10 = new DevComponents.Editors.ComboItem();
            this.cbiTag11 = new DevComponents.Editors.ComboItem();
            this.cbiTag12 = new DevComponents.Editors.ComboItem();
            this.cbiTag13 = new DevComponents.Editors.ComboItem();
            this.cbiTag14 = new DevComponents.Editors.ComboItem();
            this.cbiTag15 = new DevComponents.Editors.ComboItem();
            this.txbStart = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txbLen = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.chkTAG = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.stiUserdata = new DevComponents.DotNetBar.SuperTabItem();
            this.stcpReadTid = new DevComponents.DotNetBar.SuperTabControlPanel();
            this.txbLength = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.cbxModel = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.cbiModel0 = new DevComponents.Editors.ComboItem();
            this.cbiModel1 = new DevComponents.Editors.ComboItem();
            this.chkRead = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.stiReadTid = new DevComponents.DotNetBar.SuperTabItem();
            this.stcpPassword = new DevComponents.DotNetBar.SuperTabControlPanel();
            this.txbTagPassword = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.chkTagPassword = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.stiPassword = new DevComponents.DotNetBar.SuperTabItem();
            this.stcpSpare = new DevComponents.DotNetBar.SuperTabControlPanel();
            this.gbxFilter = new System.Windows.Forms.GroupBox();
            this.labelX6 = new DevComponents.DotNetBar.LabelX();
            this.txbWriteHex = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX7 = new DevComponents.DotNetBar.LabelX();
            this.txbBlockHex = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX8 = new DevComponents.DotNetBar.LabelX();
            this.labelX9 = new DevComponents.DotNetBar.LabelX();
            this.txbReadHex = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txbStartBit = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.cbxAreaSelect = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.cbiArea0 = new DevComponents.Editors.ComboItem();
            this.cbiArea1 = new DevComponents.Editors.ComboItem();
            this.cbiArea2 = new DevComponents.Editors.ComboItem();
            this.cbiArea3 = new DevComponents.Editors.ComboItem();
            this.cbiArea4 = new DevComponents.Editors.ComboItem();
            this.cbiArea5 = new DevComponents.Editors.ComboItem();
            this.cbiArea6 = new DevComponents.Editors.ComboItem();
            this.cbiArea7 = new DevComponents.Editors.ComboItem();
            this.cbiArea8 = new DevComponents.Editors.ComboItem();
            this.cbiArea9 = new DevComponents.Editors.ComboItem();
            this.cbiArea10 = new DevComponents.Editors.ComboItem();
            this.cbiArea11 = new DevComponents.Editors.ComboItem();
            this.cbiArea12 = new DevComponents.Editors.ComboItem();
            this.cbiArea13 = new DevComponents.Editors.ComboItem();
            this.cbiArea14 = new DevComponents.Editors.ComboItem();
            this.cbiArea15 = new DevComponents.Editors.ComboItem();
            this.cbiArea16 = new DevComponents.Editors.ComboItem();
            this.cbiArea17 = new DevComponents.Editors.ComboItem();
            this.cbiArea18 = new DevComponents.Editors.ComboItem();
            this.cbiArea19 = new DevComponents.Editors.ComboItem();
            this.stiEpcBlock = new DevComponents.DotNetBar.SuperTabItem();
            this.stcpEpcBlock = new DevComponents.DotNetBar.SuperTabControlPanel();
            this.ckbEpcBlock = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.txbEpcBlockStart = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txbEpcBlockLen = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX10 = new DevComponents.DotNetBar.LabelX();
            this.labelX11 = new DevComponents.DotNetBar.LabelX();
            this.pnlButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.stcParams)).BeginInit();
            this.stcParams.SuspendLayout();
            this.stcpUserdata.SuspendLayout();
            this.stcpReadTid.SuspendLayout();
            this.stcpPassword.SuspendLayout();
            this.gbxFilter.SuspendLayout();
            this.stcpEpcBlock.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlButtons
            // 
            this.pnlButtons.BackColor = System.Drawing.Color.Transparent;
            this.pnlButtons.Controls.Add(this.btnCancel);
            this.pnlButtons.Controls.Add(this.btnExit);
            resources.ApplyResources(this.pnlButtons, "pnlButtons");
            this.pnlButtons.Name = "pnlButtons";
            // 
            // btnCancel
            // 
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnExit
            // 
            resources.ApplyResources(this.btnExit, "btnExit");
            this.btnExit.Name = "btnExit";
            this.btnExit.UseVisualStyleBackColor = true;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // stcParams
            // 
            this.stcParams.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.stcParams.ControlBox.CloseBox.Name = "";
            this.stcParams.ControlBox.MenuBox.Name = "";
            this.stcParams.ControlBox.Name = "";
            this.stcParams.ControlBox.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.stcParams.ControlBox.MenuBox,
            this.stcParams.ControlBox.CloseBox});
            this.stcParams.Controls.Add(this.stcpEpcBlock);
            this.stcParams.Controls.Add(this.stcpReadTid);
            this.stcParams.Controls.Add(this.stcpPassword);
            this.stcParams.Controls.Add(this.stcpUserdata);
            this.stcParams.Controls.Add(this.stcpSpare);
            resources.ApplyResources(this.stcParams, "stcParams");
            this.stcParams.ForeColor = System.Drawing.Color.Black;
            this.stcParams.Name = "stcParams";
            this.stcParams.ReorderTabsEnabled = true;
            this.stcParams.SelectedTabIndex = 0;
            this.stcParams.Tabs.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.stiReadTid,
            this.stiUserdata,
            this.stiPassword,
            this.stiEpcBlock});
            this.stcParams.TabStyle = DevComponents.DotNetBar.eSuperTabStyle.VisualStudio2008Document;
            // 
            // stcpUserdata
            // 
            this.stcpUserdata.Controls.Add(this.labelX1);
            this.stcpUserdata.Controls.Add(this.cbbTag);
            this.stcpUserdata.Controls.Add(this.txbStart);
            this.stcpUserdata.Controls.Add(this.txbLen);
            this.stcpUserdata.Controls.Add(this.labelX2);
            this.stcpUserdata.Controls.Add(this.labelX3);
            this.stcpUserdata.Controls.Add(this.chkTAG);
            resources.ApplyResources(this.stcpUserdata, "stcpUserdata");
            this.stcpUserdata.Name = "stcpUserdata";
            this.stcpUserdata.TabItem = this.stiUserdata;
            // 
            // labelX1
            // 
            this.labelX1.BackColor = System.Drawing.Color.Transparent;
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.labelX1, "labelX1");
            this.labelX1.Name = "labelX1";
            // 
            // cbbTag
            // 
            this.cbbTag.DisplayMember = "Text";
            this.cbbTag.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbbTag.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbTag.ForeColor = System.Drawing.Color.Black;
            this.cbbTag.FormattingEnabled = true;
            resources.ApplyResources(this.cbbTag, "cbbTag");
            this.cbbTag.Items.AddRange(new object[] {
            this.cbiTag0,
            this.cbiTag1,
            this.cbiTag2,
            this.cbiTag3,
            this.cbiTag4,
            this.cbiTag5,
            this.cbiTag6,
            this.cbiTag7,
            this.cbiTag8,
            this.cbiTag9,
            this.cbiTag10,
            this.cbiTag11,
            this.cbiTag12,
            this.cbiTag13,
            this.cbiTag14,
            this.cbiTag15});
            this.cbbTag.Name = "cbbTag";
            this.cbbTag.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            // 
            // cbiTag0
            // 
            resources.ApplyResources(this.cbiTag0, "cbiTag0");
            // 
            // cbiTag1
            // 
            resources.ApplyResources(this.cbiTag1, "cbiTag1");
            // 
            // cbiTag2
            // 
            resources.ApplyResources(this.cbiTag2, "cbiTag2");
            // 
            // cbiTag3
            // 
            resources.ApplyResources(this.cbiTag3, "cbiTag3");
            // 
            // cbiTag4
            // 
            resources.ApplyResources(this.cbiTag4, "cbiTag4");
            // 
            // cbiTag5
            // 
            resources.ApplyResources(this.cbiTag5, "cbiTag5");
            // 
            // cbiTag6
            // 
            resources.ApplyResources(this.cbiTag6, "cbiTag6");
            // 
            // cbiTag7
            // 
            resources.ApplyResources(this.cbiTag7, "cbiTag7");
            // 
            // cbiTag8
            // 
            resources.ApplyResources(this.cbiTag8, "cbiTag8");
            // 
            // cbiTag9
            // 
            resources.ApplyResources(this.cbiTag9, "cbiTag9");
            // 
            // cbiTag10
            // 
            resources.ApplyResources(this.cbiTag10, "cbiTag10");
            // 
            // cbiTag11
            // 
            resources.ApplyResources(this.cbiTag11, "cbiTag11");
            // 
            // cbiTag12
            // 
            resources.ApplyResources(this.cbiTag12, "cbiTag12");
            // 
            // cbiTag13
            // 
            resources.ApplyResources(this.cbiTag13, "cbiTag13");
            // 
            // cbiTag14
            // 
            resources.ApplyResources(this.cbiTag14, "cbiTag14");
            // 
            // cbiTag15
            // 
            resources.ApplyResources(this.cbiTag15, "cbiTag15");
            // 
            // txbStart
            // 
            this.txbStart.BackColor = System.Drawing.Color.White;
            this.txbStart.Border.Class = "TextBoxBorder";
            this.txbStart.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txbStart.DisabledBackColor = System.Drawing.Color.White;
            this.txbStart.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.txbStart, "txbStart");
            this.txbStart.Name = "txbStart";
            this.txbStart.PreventEnterBeep = true;
            // 
            // txbLen
            // 
            this.txbLen.BackColor = System.Drawing.Color.White;
            this.txbLen.Border.Class = "TextBoxBorder";
            this.txbLen.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txbLen.DisabledBackColor = System.Drawing.Color.White;
            this.txbLen.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.txbLen, "txbLen");
            this.txbLen.Name = "txbLen";
            this.txbLen.PreventEnterBeep = true;
            // 
            // labelX2
            // 
            this.labelX2.BackColor = System.Drawing.Color.Transparent;
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.labelX2, "labelX2");
            this.labelX2.Name = "labelX2";
            // 
            // labelX3
            // 
            this.labelX3.BackColor = System.Drawing.Color.Transparent;
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX3.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.labelX3, "labelX3");
            this.labelX3.Name = "labelX3";
            // 
            // chkTAG
            // 
            this.chkTAG.BackColor = System.Drawing.Color.Transparent;
            this.chkTAG.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            resources.ApplyResources(this.chkTAG, "chkTAG");
            this.chkTAG.ForeColor = System.Drawing.Color.Black;
            this.chkTAG.Name = "chkTAG";
            this.chkTAG.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            // 
            // stiUserdata
            // 
            this.stiUserdata.AttachedControl = this.stcpUserdata;
            this.stiUserdata.GlobalItem = false;
            this.stiUserdata.Name = "stiUserdata";
            resources.ApplyResources(this.stiUserdata, "stiUserdata");
            // 
            // stcpReadTid
            // 
            this.stcpReadTid.Controls.Add(this.txbLength);
            this.stcpReadTid.Controls.Add(this.labelX4);
            this.stcpReadTid.Controls.Add(this.labelX5);
            this.stcpReadTid.Controls.Add(this.cbxModel);
            this.stcpReadTid.Controls.Add(this.chkRead);
            resources.ApplyResources(this.stcpReadTid, "stcpReadTid");
            this.stcpReadTid.Name = "stcpReadTid";
            this.stcpReadTid.TabItem = this.stiReadTid;
            // 
            // txbLength
            // 
            this.txbLength.BackColor = System.Drawing.Color.White;
            this.txbLength.Border.Class = "TextBoxBorder";
            this.txbLength.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txbLength.DisabledBackColor = System.Drawing.Color.White;
            this.txbLength.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.txbLength, "txbLength");
            this.txbLength.Name = "txbLength";
            this.txbLength.PreventEnterBeep = true;
            // 
            // labelX4
            // 
            this.labelX4.BackColor = System.Drawing.Color.Transparent;
            this.labelX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX4.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.labelX4, "labelX4");
            this.labelX4.Name = "labelX4";
            // 
            // labelX5
            // 
            this.labelX5.BackColor = System.Drawing.Color.Transparent;
            this.labelX5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX5.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.labelX5, "labelX5");
            this.labelX5.Name = "labelX5";
            // 
            // cbxModel
            // 
            this.cbxModel.DisplayMember = "Text";
            this.cbxModel.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbxModel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxModel.ForeColor = System.Drawing.Color.Black;
            this.cbxModel.FormattingEnabled = true;
            resources.ApplyResources(this.cbxModel, "cbxModel");
            this.cbxModel.Items.AddRange(new object[] {
            this.cbiModel0,
            this.cbiModel1});
            this.cbxModel.Name = "cbxModel";
            this.cbxModel.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            // 
            // cbiModel0
            // 
            resources.ApplyResources(this.cbiModel0, "cbiModel0");
            // 
            // cbiModel1
            // 
            resources.ApplyResources(this.cbiModel1, "cbiModel1");
            // 
            // chkRead
            // 
            this.chkRead.BackColor = System.Drawing.Color.Transparent;
            this.chkRead.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            resources.ApplyResources(this.chkRead, "chkRead");
            this.chkRead.ForeColor = System.Drawing.Color.Black;
            this.chkRead.Name = "chkRead";
            this.chkRead.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            // 
            // stiReadTid
            // 
            this.stiReadTid.AttachedControl = this.stcpReadTid;
            this.stiReadTid.GlobalItem = false;
            this.stiReadTid.Name = "stiReadTid";
            resources.ApplyResources(this.stiReadTid, "stiReadTid");
            // 
            // stcpPassword
            // 
            this.stcpPassword.Controls.Add(this.txbTagPassword);
            this.stcpPassword.Controls.Add(this.chkTagPassword);
            resources.ApplyResources(this.stcpPassword, "stcpPassword");
            this.stcpPassword.Name = "stcpPassword";
            this.stcpPassword.TabItem = this.stiPassword;
            // 
            // txbTagPassword
            // 
            this.txbTagPassword.BackColor = System.Drawing.Color.White;
            this.txbTagPassword.Border.Class = "TextBoxBorder";
            this.txbTagPassword.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txbTagPassword.DisabledBackColor = System.Drawing.Color.White;
            this.txbTagPassword.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.txbTagPassword, "txbTagPassword");
            this.txbTagPassword.Name = "txbTagPassword";
            this.txbTagPassword.PreventEnterBeep = true;
            // 
            // chkTagPassword
            // 
            this.chkTagPassword.BackColor = System.Drawing.Color.Transparent;
            this.chkTagPassword.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            resources.ApplyResources(this.chkTagPassword, "chkTagPassword");
            this.chkTagPassword.ForeColor = System.Drawing.Color.Black;
            this.chkTagPassword.Name = "chkTagPassword";
            this.chkTagPassword.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            // 
            // stiPassword
            // 
            this.stiPassword.AttachedControl = this.stcpPassword;
            this.stiPassword.GlobalItem = false;
            this.stiPassword.Name = "stiPassword";
            resources.ApplyResources(this.stiPassword, "stiPassword");
            // 
            // stcpSpare
            // 
            resources.ApplyResources(this.stcpSpare, "stcpSpare");
            this.stcpSpare.Name = "stcpSpare";
            // 
            // gbxFilter
            // 
            this.gbxFilter.Controls.Add(this.labelX6);
            this.gbxFilter.Controls.Add(this.txbWriteHex);
            this.gbxFilter.Controls.Add(this.labelX7);
            this.gbxFilter.Controls.Add(this.txbBlockHex);
            this.gbxFilter.Controls.Add(this.labelX8);
            this.gbxFilter.Controls.Add(this.labelX9);
            this.gbxFilter.Controls.Add(this.txbReadHex);
            this.gbxFilter.Controls.Add(this.txbStartBit);
            this.gbxFilter.Controls.Add(this.cbxAreaSelect);
            resources.ApplyResources(this.gbxFilter, "gbxFilter");
            this.gbxFilter.Name = "gbxFilter";
            this.gbxFilter.TabStop = false;
            // 
            // labelX6
            // 
            this.labelX6.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.labelX6.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX6.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.labelX6, "labelX6");
            this.labelX6.Name = "labelX6";
            // 
            // txbWriteHex
            // 
            this.txbWriteHex.BackColor = System.Drawing.Color.White;
            this.txbWriteHex.Border.Class = "TextBoxBorder";
            this.txbWriteHex.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txbWriteHex.DisabledBackColor = System.Drawing.Color.White;
            this.txbWriteHex.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.txbWriteHex, "txbWriteHex");
            this.txbWriteHex.Name = "txbWriteHex";
            this.txbWriteHex.PreventEnterBeep = true;
            // 
            // labelX7
            // 
            this.labelX7.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.labelX7.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX7.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.labelX7, "labelX7");
            this.labelX7.Name = "labelX7";
            // 
            // txbBlockHex
            // 
            this.txbBlockHex.BackColor = System.Drawing.Color.White;
            this.txbBlockHex.Border.Class = "TextBoxBorder";
            this.txbBlockHex.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txbBlockHex.DisabledBackColor = System.Drawing.Color.White;
            this.txbBlockHex.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.txbBlockHex, "txbBlockHex");
            this.txbBlockHex.Name = "txbBlockHex";
            this.txbBlockHex.PreventEnterBeep = true;
            // 
            // labelX8
            // 
            this.labelX8.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.labelX8.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            resources.ApplyResources(this.labelX8, "labelX8");
            this.labelX8.ForeColor = System.Drawing.Color.Black;
            this.labelX8.Name = "labelX8";
            // 
            // labelX9
            // 
            this.labelX9.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.labelX9.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            resources.ApplyResources(this.labelX9, "labelX9");
            this.labelX9.ForeColor = System.Drawing.Color.Black;
            this.labelX9.Name = "labelX9";
            // 
            // txbReadHex
            // 
            this.txbReadHex.BackColor = System.Drawing.Color.White;
            this.txbReadHex.Border.Class = "TextBoxBorder";
            this.txbReadHex.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txbReadHex.DisabledBackColor = System.Drawing.Color.White;
            this.txbReadHex.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.txbReadHex, "txbReadHex");
            this.txbReadHex.Name = "txbReadHex";
            this.txbReadHex.PreventEnterBeep = true;
            // 
            // txbStartBit
            // 
            this.txbStartBit.BackColor = System.Drawing.Color.White;
            this.txbStartBit.Border.Class = "TextBoxBorder";
            this.txbStartBit.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txbStartBit.DisabledBackColor = System.Drawing.Color.White;
            this.txbStartBit.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.txbStartBit, "txbStartBit");
            this.txbStartBit.Name = "txbStartBit";
            this.txbStartBit.PreventEnterBeep = true;
            // 
            // cbxAreaSelect
            // 
            this.cbxAreaSelect.DisplayMember = "Text";
            this.cbxAreaSelect.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbxAreaSelect.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxAreaSelect.ForeColor = System.Drawing.Color.Black;
            this.cbxAreaSelect.FormattingEnabled = true;
            resources.ApplyResources(this.cbxAreaSelect, "cbxAreaSelect");
            this.cbxAreaSelect.Items.AddRange(new object[] {
            this.cbiArea0,
            this.cbiArea1,
            this.cbiArea2,
            this.cbiArea3,
            this.cbiArea4,
            this.cbiArea5,
            this.cbiArea6,
            this.cbiArea7,
            this.cbiArea8,
            this.cbiArea9,
            this.cbiArea10,
            this.cbiArea11,
            this.cbiArea12,
            this.cbiArea13,
            this.cbiArea14,
            this.cbiArea15,
            this.cbiArea16,
            this.cbiArea17,
            this.cbiArea18,
            this.cbiArea19});
            this.cbxAreaSelect.Name = "cbxAreaSelect";
            this.cbxAreaSelect.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            // 
            // cbiArea0
            // 
            resources.ApplyResources(this.cbiArea0, "cbiArea0");
            // 
            // cbiArea1
            // 
            resources.ApplyResources(this.cbiArea1, "cbiArea1");
            // 
            // cbiArea2
            // 
            resources.ApplyResources(this.cbiArea2, "cbiArea2");
            // 
            // cbiArea3
            // 
            resources.ApplyResources(this.cbiArea3, "cbiArea3");
            // 
            // cbiArea4
            // 
            resources.ApplyResources(this.cbiArea4, "cbiArea4");
            // 
            // cbiArea5
            // 
            resources.ApplyResources(this.cbiArea5, "cbiArea5");
            // 
            // cbiArea6
            // 
            resources.ApplyResources(this.cbiArea6, "cbiArea6");
            // 
            // cbiArea7
            // 
            resources.ApplyResources(this.cbiArea7, "cbiArea7");
            // 
            // cbiArea8
            // 
            resources.ApplyResources(this.cbiArea8, "cbiArea8");
            // 
            // cbiArea9
            // 
            resources.ApplyResources(this.cbiArea9, "cbiArea9");
            // 
            // cbiArea10
            // 
            resources.ApplyResources(this.cbiArea10, "cbiArea10");
            // 
            // cbiArea11
            // 
            resources.ApplyResources(this.cbiArea11, "cbiArea11");
            // 
            // cbiArea12
            // 
            resources.ApplyResources(this.cbiArea12, "cbiArea12");
            // 
            // cbiArea13
            // 
            resources.ApplyResources(this.cbiArea13, "cbiArea13");
            // 
            // cbiArea14
            // 
            resources.ApplyResources(this.cbiArea14, "cbiArea14");
            // 
            // cbiArea15
            // 
            resources.ApplyResources(this.cbiArea15, "cbiArea15");
            // 
            // cbiArea16
            // 
            resources.ApplyResources(this.cbiArea16, "cbiArea16");
            // 
            // cbiArea17
            // 
            resources.ApplyResources(this.cbiArea17, "cbiArea17");
            // 
            // cbiArea18
            // 
            resources.ApplyResources(this.cbiArea18, "cbiArea18");
            // 
            // cbiArea19
            // 
            resources.ApplyResources(this.cbiArea19, "cbiArea19");
            // 
            // stiEpcBlock
            // 
            this.stiEpcBlock.AttachedControl = this.stcpEpcBlock;
            this.stiEpcBlock.GlobalItem = false;
            this.stiEpcBlock.Name = "stiEpcBlock";
            resources.ApplyResources(this.stiEpcBlock, "stiEpcBlock");
            // 
            // stcpEpcBlock
            // 
            this.stcpEpcBlock.Controls.Add(this.ckbEpcBlock);
            this.stcpEpcBlock.Controls.Add(this.txbEpcBlockStart);
            this.stcpEpcBlock.Controls.Add(this.txbEpcBlockLen);
            this.stcpEpcBlock.Controls.Add(this.labelX10);
            this.stcpEpcBlock.Controls.Add(this.labelX11);
            resources.ApplyResources(this.stcpEpcBlock, "stcpEpcBlock");
            this.stcpEpcBlock.Name = "stcpEpcBlock";
            this.stcpEpcBlock.TabItem = this.stiEpcBlock;
            // 
            // ckbEpcBlock
            // 
            this.ckbEpcBlock.BackColor = System.Drawing.Color.Transparent;
            this.ckbEpcBlock.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            resources.ApplyResources(this.ckbEpcBlock, "ckbEpcBlock");
            this.ckbEpcBlock.ForeColor = System.Drawing.Color.Black;
            this.ckbEpcBlock.Name = "ckbEpcBlock";
            this.ckbEpcBlock.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            // 
            // txbEpcBlockStart
            // 
            this.txbEpcBlockStart.BackColor = System.Drawing.Color.White;
            this.txbEpcBlockStart.Border.Class = "TextBoxBorder";
            this.txbEpcBlockStart.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txbEpcBlockStart.DisabledBackColor = System.Drawing.Color.White;
            this.txbEpcBlockStart.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.txbEpcBlockStart, "txbEpcBlockStart");
            this.txbEpcBlockStart.Name = "txbEpcBlockStart";
            this.txbEpcBlockStart.PreventEnterBeep = true;
            // 
            // txbEpcBlockLen
            // 
            this.txbEpcBlockLen.BackColor = System.Drawing.Color.White;
            this.txbEpcBlockLen.Border.Class = "TextBoxBorder";
            this.txbEpcBlockLen.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txbEpcBlockLen.DisabledBackColor = System.Drawing.Color.White;
            this.txbEpcBlockLen.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.txbEpcBlockLen, "txbEpcBlockLen");
            this.txbEpcBlockLen.Name = "txbEpcBlockLen";
            this.txbEpcBlockLen.PreventEnterBeep = true;
            // 
            // labelX10
            // 
            this.labelX10.BackColor = System.Drawing.Color.Transparent;
            this.labelX10.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX10.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.labelX10, "labelX10");
            this.labelX10.Name = "labelX10";
            // 
            // labelX11
            // 
            this.labelX11.BackColor = System.Drawing.Color.Transparent;
            this.labelX11.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX11.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.labelX11, "labelX11");
            this.labelX11.Name = "labelX11";
            // 
            // FrmGbCustomRead
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pnlButtons);
            this.Controls.Add(this.stcParams);
            this.Controls.Add(this.gbxFilter);
            this.Name = "FrmGbCustomRead";
            this.Shown += new System.EventHandler(this.FrmGbCustomRead_Shown);
            this.pnlButtons.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.stcParams)).EndInit();
            this.stcParams.ResumeLayout(false);
            this.stcpUserdata.ResumeLayout(false);
            this.stcpReadTid.ResumeLayout(false);
            this.stcpPassword.ResumeLayout(false);
            this.gbxFilter.ResumeLayout(false);
            this.stcpEpcBlock.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Panel pnlButtons;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnExit;
        private DevComponents.DotNetBar.SuperTabControl stcParams;
        private DevComponents.DotNetBar.SuperTabControlPanel stcpReadTid;
        private DevComponents.DotNetBar.SuperTabItem stiReadTid;
        private DevComponents.DotNetBar.SuperTabControlPanel stcpUserdata;
        private DevComponents.DotNetBar.SuperTabItem stiUserdata;
        private DevComponents.DotNetBar.SuperTabControlPanel stcpSpare;
        private DevComponents.DotNetBar.SuperTabControlPanel stcpPassword;
        private DevComponents.DotNetBar.SuperTabItem stiPassword;
        private System.Windows.Forms.GroupBox gbxFilter;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkRead;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkTAG;
        private DevComponents.DotNetBar.Controls.TextBoxX txbTagPassword;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkTagPassword;
        private DevComponents.DotNetBar.LabelX labelX8;
        private DevComponents.DotNetBar.LabelX labelX9;
        private DevComponents.DotNetBar.Controls.TextBoxX txbReadHex;
        private DevComponents.DotNetBar.Controls.TextBoxX txbStartBit;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cbxAreaSelect;
        private DevComponents.Editors.ComboItem cbiArea0;
        private DevComponents.Editors.ComboItem cbiArea1;
        private DevComponents.Editors.ComboItem cbiArea2;
        private DevComponents.Editors.ComboItem cbiArea3;
        private DevComponents.DotNetBar.Controls.TextBoxX txbLength;
        private DevComponents.DotNetBar.LabelX labelX4;
        private DevComponents.DotNetBar.LabelX labelX5;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cbxModel;
        private DevComponents.Editors.ComboItem cbiModel0;
        private DevComponents.Editors.ComboItem cbiModel1;
        private DevComponents.DotNetBar.Controls.TextBoxX txbStart;
        private DevComponents.DotNetBar.Controls.TextBoxX txbLen;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cbbTag;
        private DevComponents.Editors.ComboItem cbiTag1;
        private DevComponents.Editors.ComboItem cbiTag2;
        private DevComponents.Editors.ComboItem cbiTag3;
        private DevComponents.Editors.ComboItem cbiTag4;
        private DevComponents.Editors.ComboItem cbiTag5;
        private DevComponents.Editors.ComboItem cbiTag6;
        private DevComponents.Editors.ComboItem cbiTag7;
        private DevComponents.Editors.ComboItem cbiTag8;
        private DevComponents.Editors.ComboItem cbiTag9;
        private DevComponents.Editors.ComboItem cbiTag10;
        private DevComponents.Editors.ComboItem cbiTag11;
        private DevComponents.Editors.ComboItem cbiTag12;
        private DevComponents.Editors.ComboItem cbiTag13;
        private DevComponents.Editors.ComboItem cbiTag14;
        private DevComponents.Editors.ComboItem cbiTag15;
        private DevComponents.Editors.ComboItem cbiArea5;
        private DevComponents.Editors.ComboItem cbiArea6;
        private DevComponents.Editors.ComboItem cbiArea7;
        private DevComponents.Editors.ComboItem cbiArea8;
        private DevComponents.Editors.ComboItem cbiArea9;
        private DevComponents.Editors.ComboItem cbiArea10;
        private DevComponents.Editors.ComboItem cbiArea11;
        private DevComponents.Editors.ComboItem cbiArea12;
        private DevComponents.Editors.ComboItem cbiArea13;
        private DevComponents.Editors.ComboItem cbiArea14;
        private DevComponents.Editors.ComboItem cbiArea15;
        private DevComponents.Editors.ComboItem cbiArea16;
        private DevComponents.Editors.ComboItem cbiArea17;
        private DevComponents.Editors.ComboItem cbiArea18;
        private DevComponents.Editors.ComboItem cbiArea19;
        private DevComponents.DotNetBar.LabelX labelX6;
        private DevComponents.DotNetBar.Controls.TextBoxX txbWriteHex;
        private DevComponents.DotNetBar.LabelX labelX7;
        private DevComponents.DotNetBar.Controls.TextBoxX txbBlockHex;
        private DevComponents.Editors.ComboItem cbiArea4;
        private DevComponents.Editors.ComboItem cbiTag0;
        private DevComponents.DotNetBar.SuperTabControlPanel stcpEpcBlock;
        private DevComponents.DotNetBar.SuperTabItem stiEpcBlock;
        private DevComponents.DotNetBar.Controls.CheckBoxX ckbEpcBlock;
        private DevComponents.DotNetBar.Controls.TextBoxX txbEpcBlockStart;
        private DevComponents.DotNetBar.Controls.TextBoxX txbEpcBlockLen;
        private DevComponents.DotNetBar.LabelX labelX10;
        private DevComponents.DotNetBar.LabelX labelX11;
    }
}
