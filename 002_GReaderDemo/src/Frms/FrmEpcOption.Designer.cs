namespace DrataVel.Reader.Demo.Frms
{
    partial class FrmEpcOption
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
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmEpcOption));
            this.superTabControl1 = new DevComponents.DotNetBar.SuperTabControl();
            this.superTabControlPanel1 = new DevComponents.DotNetBar.SuperTabControlPanel();
            this.cbbWrite_Bank = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.cbiWriteBank1 = new DevComponents.Editors.ComboItem();
            this.cbiWriteBank2 = new DevComponents.Editors.ComboItem();
            this.cbiWriteBank3 = new DevComponents.Editors.ComboItem();
            this.cbiWriteBank4 = new DevComponents.Editors.ComboItem();
            this.tbxWriteAddr = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.tbxWriteData = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.btnWriteTag = new System.Windows.Forms.Button();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.labelX6 = new DevComponents.DotNetBar.LabelX();
            this.superTabItemWrite = new DevComponents.DotNetBar.SuperTabItem();
            this.superTabControlPanel2 = new DevComponents.DotNetBar.SuperTabControlPanel();
            this.cbbLock_Area = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.cbiLockArea1 = new DevComponents.Editors.ComboItem();
            this.cbiLockArea2 = new DevComponents.Editors.ComboItem();
            this.cbiLockArea3 = new DevComponents.Editors.ComboItem();
            this.cbiLockArea4 = new DevComponents.Editors.ComboItem();
            this.cbiLockArea5 = new DevComponents.Editors.ComboItem();
            this.cbbLock_Type = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.cbiLockType1 = new DevComponents.Editors.ComboItem();
            this.cbiLockType2 = new DevComponents.Editors.ComboItem();
            this.cbiLockType3 = new DevComponents.Editors.ComboItem();
            this.cbiLockType4 = new DevComponents.Editors.ComboItem();
            this.btnLockTag = new System.Windows.Forms.Button();
            this.labelX7 = new DevComponents.DotNetBar.LabelX();
            this.labelX8 = new DevComponents.DotNetBar.LabelX();
            this.superTabItemLock = new DevComponents.DotNetBar.SuperTabItem();
            this.superTabControlPanel3 = new DevComponents.DotNetBar.SuperTabControlPanel();
            this.tbxDestoryData = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.btnDestory = new System.Windows.Forms.Button();
            this.labelX9 = new DevComponents.DotNetBar.LabelX();
            this.superTabItemDestory = new DevComponents.DotNetBar.SuperTabItem();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.cbbMask_Area = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.cbiMaskArea1 = new DevComponents.Editors.ComboItem();
            this.cbiMaskArea2 = new DevComponents.Editors.ComboItem();
            this.cbiMaskArea3 = new DevComponents.Editors.ComboItem();
            this.cbiMaskArea4 = new DevComponents.Editors.ComboItem();
            this.tbxMask_Start = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.tbxMask_EPC = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.tbxMask_TID = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.tbxMask_User = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.tbxPassword = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX10 = new DevComponents.DotNetBar.LabelX();
            this.labelX11 = new DevComponents.DotNetBar.LabelX();
            this.labelX12 = new DevComponents.DotNetBar.LabelX();
            this.labelX13 = new DevComponents.DotNetBar.LabelX();
            this.labelX14 = new DevComponents.DotNetBar.LabelX();
            this.labelX15 = new DevComponents.DotNetBar.LabelX();
            ((System.ComponentModel.ISupportInitialize)(this.superTabControl1)).BeginInit();
            this.superTabControl1.SuspendLayout();
            this.superTabControlPanel1.SuspendLayout();
            this.superTabControlPanel2.SuspendLayout();
            this.superTabControlPanel3.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // superTabControl1
            // 
            resources.ApplyResources(this.superTabControl1, "superTabControl1");
            this.superTabControl1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.superTabControl1.Controls.Add(this.superTabControlPanel1);
            this.superTabControl1.Controls.Add(this.superTabControlPanel2);
            this.superTabControl1.Controls.Add(this.superTabControlPanel3);
            this.superTabControl1.ForeColor = System.Drawing.Color.Black;
            this.superTabControl1.Name = "superTabControl1";
            this.superTabControl1.ReorderTabsEnabled = true;
            this.superTabControl1.SelectedTabIndex = 0;
            this.superTabControl1.Tabs.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.superTabItemWrite,
            this.superTabItemLock,
            this.superTabItemDestory});
            this.superTabControl1.TabStyle = DevComponents.DotNetBar.eSuperTabStyle.VisualStudio2008Document;
            // 
            // superTabControlPanel1
            // 
            resources.ApplyResources(this.superTabControlPanel1, "superTabControlPanel1");
            this.superTabControlPanel1.Controls.Add(this.cbbWrite_Bank);
            this.superTabControlPanel1.Controls.Add(this.tbxWriteAddr);
            this.superTabControlPanel1.Controls.Add(this.tbxWriteData);
            this.superTabControlPanel1.Controls.Add(this.btnWriteTag);
            this.superTabControlPanel1.Controls.Add(this.labelX4);
            this.superTabControlPanel1.Controls.Add(this.labelX5);
            this.superTabControlPanel1.Controls.Add(this.labelX6);
            this.superTabControlPanel1.Name = "superTabControlPanel1";
            this.superTabControlPanel1.TabItem = this.superTabItemWrite;
            // 
            // cbbWrite_Bank
            // 
            this.cbbWrite_Bank.DisplayMember = "Text";
            this.cbbWrite_Bank.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbbWrite_Bank.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbWrite_Bank.ForeColor = System.Drawing.Color.Black;
            this.cbbWrite_Bank.FormattingEnabled = true;
            resources.ApplyResources(this.cbbWrite_Bank, "cbbWrite_Bank");
            this.cbbWrite_Bank.Items.AddRange(new object[] {
            this.cbiWriteBank1,
            this.cbiWriteBank2,
            this.cbiWriteBank3,
            this.cbiWriteBank4});
            this.cbbWrite_Bank.Name = "cbbWrite_Bank";
            this.cbbWrite_Bank.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            // 
            // cbiWriteBank1
            // 
            resources.ApplyResources(this.cbiWriteBank1, "cbiWriteBank1");
            // 
            // cbiWriteBank2
            // 
            resources.ApplyResources(this.cbiWriteBank2, "cbiWriteBank2");
            // 
            // cbiWriteBank3
            // 
            resources.ApplyResources(this.cbiWriteBank3, "cbiWriteBank3");
            // 
            // cbiWriteBank4
            // 
            resources.ApplyResources(this.cbiWriteBank4, "cbiWriteBank4");
            // 
            // tbxWriteAddr
            // 
            resources.ApplyResources(this.tbxWriteAddr, "tbxWriteAddr");
            this.tbxWriteAddr.BackColor = System.Drawing.Color.White;
            this.tbxWriteAddr.Border.Class = "TextBoxBorder";
            this.tbxWriteAddr.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.tbxWriteAddr.DisabledBackColor = System.Drawing.Color.White;
            this.tbxWriteAddr.ForeColor = System.Drawing.Color.Black;
            this.tbxWriteAddr.Name = "tbxWriteAddr";
            this.tbxWriteAddr.PreventEnterBeep = true;
            // 
            // tbxWriteData
            // 
            resources.ApplyResources(this.tbxWriteData, "tbxWriteData");
            this.tbxWriteData.BackColor = System.Drawing.Color.White;
            this.tbxWriteData.Border.Class = "TextBoxBorder";
            this.tbxWriteData.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.tbxWriteData.DisabledBackColor = System.Drawing.Color.White;
            this.tbxWriteData.ForeColor = System.Drawing.Color.Black;
            this.tbxWriteData.Name = "tbxWriteData";
            this.tbxWriteData.PreventEnterBeep = true;
            // 
            // btnWriteTag
            // 
            resources.ApplyResources(this.btnWriteTag, "btnWriteTag");
            this.btnWriteTag.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.btnWriteTag.ForeColor = System.Drawing.Color.Black;
            this.btnWriteTag.Name = "btnWriteTag";
            this.btnWriteTag.UseVisualStyleBackColor = false;
            this.btnWriteTag.Click += new System.EventHandler(this.btnWriteTag_Click);
            // 
            // labelX4
            // 
            resources.ApplyResources(this.labelX4, "labelX4");
            this.labelX4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.labelX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX4.ForeColor = System.Drawing.Color.Black;
            this.labelX4.Name = "labelX4";
            // 
            // labelX5
            // 
            resources.ApplyResources(this.labelX5, "labelX5");
            this.labelX5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.labelX5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX5.ForeColor = System.Drawing.Color.Black;
            this.labelX5.Name = "labelX5";
            // 
            // labelX6
            // 
            resources.ApplyResources(this.labelX6, "labelX6");
            this.labelX6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.labelX6.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX6.ForeColor = System.Drawing.Color.Black;
            this.labelX6.Name = "labelX6";
            // 
            // superTabItemWrite
            // 
            this.superTabItemWrite.AttachedControl = this.superTabControlPanel1;
            resources.ApplyResources(this.superTabItemWrite, "superTabItemWrite");
            this.superTabItemWrite.GlobalItem = false;
            this.superTabItemWrite.Name = "superTabItemWrite";
            // 
            // superTabControlPanel2
            // 
            resources.ApplyResources(this.superTabControlPanel2, "superTabControlPanel2");
            this.superTabControlPanel2.Controls.Add(this.cbbLock_Area);
            this.superTabControlPanel2.Controls.Add(this.cbbLock_Type);
            this.superTabControlPanel2.Controls.Add(this.btnLockTag);
            this.superTabControlPanel2.Controls.Add(this.labelX7);
            this.superTabControlPanel2.Controls.Add(this.labelX8);
            this.superTabControlPanel2.Name = "superTabControlPanel2";
            this.superTabControlPanel2.TabItem = this.superTabItemLock;
            // 
            // cbbLock_Area
            // 
            this.cbbLock_Area.DisplayMember = "Text";
            this.cbbLock_Area.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbbLock_Area.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbLock_Area.ForeColor = System.Drawing.Color.Black;
            this.cbbLock_Area.FormattingEnabled = true;
            resources.ApplyResources(this.cbbLock_Area, "cbbLock_Area");
            this.cbbLock_Area.Items.AddRange(new object[] {
            this.cbiLockArea1,
            this.cbiLockArea2,
            this.cbiLockArea3,
            this.cbiLockArea4,
            this.cbiLockArea5});
            this.cbbLock_Area.Name = "cbbLock_Area";
            this.cbbLock_Area.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            // 
            // cbiLockArea1
            // 
            resources.ApplyResources(this.cbiLockArea1, "cbiLockArea1");
            // 
            // cbiLockArea2
            // 
            resources.ApplyResources(this.cbiLockArea2, "cbiLockArea2");
            // 
            // cbiLockArea3
            // 
            resources.ApplyResources(this.cbiLockArea3, "cbiLockArea3");
            // 
            // cbiLockArea4
            // 
            resources.ApplyResources(this.cbiLockArea4, "cbiLockArea4");
            // 
            // cbiLockArea5
            // 
            resources.ApplyResources(this.cbiLockArea5, "cbiLockArea5");
            // 
            // cbbLock_Type
            // 
            this.cbbLock_Type.DisplayMember = "Text";
            this.cbbLock_Type.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbbLock_Type.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbLock_Type.ForeColor = System.Drawing.Color.Black;
            this.cbbLock_Type.FormattingEnabled = true;
            resources.ApplyResources(this.cbbLock_Type, "cbbLock_Type");
            this.cbbLock_Type.Items.AddRange(new object[] {
            this.cbiLockType1,
            this.cbiLockType2,
            this.cbiLockType3,
            this.cbiLockType4});
            this.cbbLock_Type.Name = "cbbLock_Type";
            this.cbbLock_Type.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            // 
            // cbiLockType1
            // 
            resources.ApplyResources(this.cbiLockType1, "cbiLockType1");
            // 
            // cbiLockType2
            // 
            resources.ApplyResources(this.cbiLockType2, "cbiLockType2");
            // 
            // cbiLockType3
            // 
            resources.ApplyResources(this.cbiLockType3, "cbiLockType3");
            // 
            // cbiLockType4
            // 
            resources.ApplyResources(this.cbiLockType4, "cbiLockType4");
            // 
            // btnLockTag
            // 
            resources.ApplyResources(this.btnLockTag, "btnLockTag");
            this.btnLockTag.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.btnLockTag.ForeColor = System.Drawing.Color.Black;
            this.btnLockTag.Name = "btnLockTag";
            this.btnLockTag.UseVisualStyleBackColor = false;
            this.btnLockTag.Click += new System.EventHandler(this.btnLockTag_Click);
            // 
            // labelX7
            // 
            resources.ApplyResources(this.labelX7, "labelX7");
            this.labelX7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.labelX7.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX7.ForeColor = System.Drawing.Color.Black;
            this.labelX7.Name = "labelX7";
            // 
            // labelX8
            // 
            resources.ApplyResources(this.labelX8, "labelX8");
            this.labelX8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.labelX8.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX8.ForeColor = System.Drawing.Color.Black;
            this.labelX8.Name = "labelX8";
            // 
            // superTabItemLock
            // 
            this.superTabItemLock.AttachedControl = this.superTabControlPanel2;
            resources.ApplyResources(this.superTabItemLock, "superTabItemLock");
            this.superTabItemLock.GlobalItem = false;
            this.superTabItemLock.Name = "superTabItemLock";
            // 
            // superTabControlPanel3
            // 
            resources.ApplyResources(this.superTabControlPanel3, "superTabControlPanel3");
            this.superTabControlPanel3.Controls.Add(this.tbxDestoryData);
            this.superTabControlPanel3.Controls.Add(this.btnDestory);
            this.superTabControlPanel3.Controls.Add(this.labelX9);
            this.superTabControlPanel3.Name = "superTabControlPanel3";
            this.superTabControlPanel3.TabItem = this.superTabItemDestory;
            // 
            // tbxDestoryData
            // 
            resources.ApplyResources(this.tbxDestoryData, "tbxDestoryData");
            this.tbxDestoryData.BackColor = System.Drawing.Color.White;
            this.tbxDestoryData.Border.Class = "TextBoxBorder";
            this.tbxDestoryData.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.tbxDestoryData.DisabledBackColor = System.Drawing.Color.White;
            this.tbxDestoryData.ForeColor = System.Drawing.Color.Black;
            this.tbxDestoryData.Name = "tbxDestoryData";
            this.tbxDestoryData.PreventEnterBeep = true;
            // 
            // btnDestory
            // 
            resources.ApplyResources(this.btnDestory, "btnDestory");
            this.btnDestory.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.btnDestory.ForeColor = System.Drawing.Color.Black;
            this.btnDestory.Name = "btnDestory";
            this.btnDestory.UseVisualStyleBackColor = false;
            this.btnDestory.Click += new System.EventHandler(this.btnDestory_Click);
            // 
            // labelX9
            // 
            resources.ApplyResources(this.labelX9, "labelX9");
            this.labelX9.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.labelX9.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX9.ForeColor = System.Drawing.Color.Black;
            this.labelX9.Name = "labelX9";
            // 
            // superTabItemDestory
            // 
            this.superTabItemDestory.AttachedControl = this.superTabControlPanel3;
            resources.ApplyResources(this.superTabItemDestory, "superTabItemDestory");
            this.superTabItemDestory.GlobalItem = false;
            this.superTabItemDestory.Name = "superTabItemDestory";
            // 
            // groupBox1
            // 
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Controls.Add(this.cbbMask_Area);
            this.groupBox1.Controls.Add(this.tbxMask_Start);
            this.groupBox1.Controls.Add(this.tbxMask_EPC);
            this.groupBox1.Controls.Add(this.tbxMask_TID);
            this.groupBox1.Controls.Add(this.tbxMask_User);
            this.groupBox1.Controls.Add(this.tbxPassword);
            this.groupBox1.Controls.Add(this.labelX10);
            this.groupBox1.Controls.Add(this.labelX11);
            this.groupBox1.Controls.Add(this.labelX12);
            this.groupBox1.Controls.Add(this.labelX13);
            this.groupBox1.Controls.Add(this.labelX14);
            this.groupBox1.Controls.Add(this.labelX15);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // cbbMask_Area
            // 
            this.cbbMask_Area.DisplayMember = "Text";
            this.cbbMask_Area.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbbMask_Area.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbMask_Area.ForeColor = System.Drawing.Color.Black;
            this.cbbMask_Area.FormattingEnabled = true;
            resources.ApplyResources(this.cbbMask_Area, "cbbMask_Area");
            this.cbbMask_Area.Items.AddRange(new object[] {
            this.cbiMaskArea1,
            this.cbiMaskArea2,
            this.cbiMaskArea3,
            this.cbiMaskArea4});
            this.cbbMask_Area.Name = "cbbMask_Area";
            this.cbbMask_Area.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cbbMask_Area.SelectedIndexChanged += new System.EventHandler(this.cbbMask_Area_SelectedIndexChanged);
            // 
            // cbiMaskArea1
            // 
            resources.ApplyResources(this.cbiMaskArea1, "cbiMaskArea1");
            // 
            // cbiMaskArea2
            // 
            resources.ApplyResources(this.cbiMaskArea2, "cbiMaskArea2");
            // 
            // cbiMaskArea3
            // 
            resources.ApplyResources(this.cbiMaskArea3, "cbiMaskArea3");
            // 
            // cbiMaskArea4
            // 
            resources.ApplyResources(this.cbiMaskArea4, "cbiMaskArea4");
            // 
            // tbxMask_Start
            // 
            resources.ApplyResources(this.tbxMask_Start, "tbxMask_Start");
            this.tbxMask_Start.BackColor = System.Drawing.Color.White;
            this.tbxMask_Start.Border.Class = "TextBoxBorder";
            this.tbxMask_Start.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.tbxMask_Start.DisabledBackColor = System.Drawing.Color.White;
            this.tbxMask_Start.ForeColor = System.Drawing.Color.Black;
            this.tbxMask_Start.Name = "tbxMask_Start";
            this.tbxMask_Start.PreventEnterBeep = true;
            // 
            // tbxMask_EPC
            // 
            resources.ApplyResources(this.tbxMask_EPC, "tbxMask_EPC");
            this.tbxMask_EPC.BackColor = System.Drawing.Color.White;
            this.tbxMask_EPC.Border.Class = "TextBoxBorder";
            this.tbxMask_EPC.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.tbxMask_EPC.DisabledBackColor = System.Drawing.Color.White;
            this.tbxMask_EPC.ForeColor = System.Drawing.Color.Black;
            this.tbxMask_EPC.Name = "tbxMask_EPC";
            this.tbxMask_EPC.PreventEnterBeep = true;
            // 
            // tbxMask_TID
            // 
            resources.ApplyResources(this.tbxMask_TID, "tbxMask_TID");
            this.tbxMask_TID.BackColor = System.Drawing.Color.White;
            this.tbxMask_TID.Border.Class = "TextBoxBorder";
            this.tbxMask_TID.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.tbxMask_TID.DisabledBackColor = System.Drawing.Color.White;
            this.tbxMask_TID.ForeColor = System.Drawing.Color.Black;
            this.tbxMask_TID.Name = "tbxMask_TID";
            this.tbxMask_TID.PreventEnterBeep = true;
            // 
            // tbxMask_User
            // 
            resources.ApplyResources(this.tbxMask_User, "tbxMask_User");
            this.tbxMask_User.BackColor = System.Drawing.Color.White;
            this.tbxMask_User.Border.Class = "TextBoxBorder";
            this.tbxMask_User.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.tbxMask_User.DisabledBackColor = System.Drawing.Color.White;
            this.tbxMask_User.ForeColor = System.Drawing.Color.Black;
            this.tbxMask_User.Name = "tbxMask_User";
            this.tbxMask_User.PreventEnterBeep = true;
            // 
            // tbxPassword
            // 
            resources.ApplyResources(this.tbxPassword, "tbxPassword");
            this.tbxPassword.BackColor = System.Drawing.Color.White;
            this.tbxPassword.Border.Class = "TextBoxBorder";
            this.tbxPassword.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.tbxPassword.DisabledBackColor = System.Drawing.Color.White;
            this.tbxPassword.ForeColor = System.Drawing.Color.Black;
            this.tbxPassword.Name = "tbxPassword";
            this.tbxPassword.PreventEnterBeep = true;
            // 
            // labelX10
            // 
            resources.ApplyResources(this.labelX10, "labelX10");
            this.labelX10.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.labelX10.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX10.ForeColor = System.Drawing.Color.Black;
            this.labelX10.Name = "labelX10";
            // 
            // labelX11
            // 
            resources.ApplyResources(this.labelX11, "labelX11");
            this.labelX11.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.labelX11.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX11.ForeColor = System.Drawing.Color.Black;
            this.labelX11.Name = "labelX11";
            // 
            // labelX12
            // 
            resources.ApplyResources(this.labelX12, "labelX12");
            this.labelX12.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.labelX12.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX12.ForeColor = System.Drawing.Color.Black;
            this.labelX12.Name = "labelX12";
            // 
            // labelX13
            // 
            resources.ApplyResources(this.labelX13, "labelX13");
            this.labelX13.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.labelX13.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX13.ForeColor = System.Drawing.Color.Black;
            this.labelX13.Name = "labelX13";
            // 
            // labelX14
            // 
            resources.ApplyResources(this.labelX14, "labelX14");
            this.labelX14.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.labelX14.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX14.ForeColor = System.Drawing.Color.Black;
            this.labelX14.Name = "labelX14";
            // 
            // labelX15
            // 
            resources.ApplyResources(this.labelX15, "labelX15");
            this.labelX15.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.labelX15.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX15.ForeColor = System.Drawing.Color.Black;
            this.labelX15.Name = "labelX15";
            // 
            // FrmEpcOption
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.superTabControl1);
            this.Controls.Add(this.groupBox1);
            this.Name = "FrmEpcOption";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Shown += new System.EventHandler(this.FrmEpcOption_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.superTabControl1)).EndInit();
            this.superTabControl1.ResumeLayout(false);
            this.superTabControlPanel1.ResumeLayout(false);
            this.superTabControlPanel2.ResumeLayout(false);
            this.superTabControlPanel3.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private DevComponents.DotNetBar.SuperTabControl superTabControl1;
        private DevComponents.DotNetBar.SuperTabControlPanel superTabControlPanel1;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cbbWrite_Bank;
        private DevComponents.Editors.ComboItem cbiWriteBank1;
        private DevComponents.Editors.ComboItem cbiWriteBank2;
        private DevComponents.Editors.ComboItem cbiWriteBank3;
        private DevComponents.Editors.ComboItem cbiWriteBank4;
        private DevComponents.DotNetBar.Controls.TextBoxX tbxWriteAddr;
        private DevComponents.DotNetBar.Controls.TextBoxX tbxWriteData;
        private System.Windows.Forms.Button btnWriteTag;
        private DevComponents.DotNetBar.LabelX labelX4;
        private DevComponents.DotNetBar.LabelX labelX5;
        private DevComponents.DotNetBar.LabelX labelX6;
        private DevComponents.DotNetBar.SuperTabItem superTabItemWrite;
        private DevComponents.DotNetBar.SuperTabControlPanel superTabControlPanel2;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cbbLock_Area;
        private DevComponents.Editors.ComboItem cbiLockArea1;
        private DevComponents.Editors.ComboItem cbiLockArea2;
        private DevComponents.Editors.ComboItem cbiLockArea3;
        private DevComponents.Editors.ComboItem cbiLockArea4;
        private DevComponents.Editors.ComboItem cbiLockArea5;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cbbLock_Type;
        private DevComponents.Editors.ComboItem cbiLockType1;
        private DevComponents.Editors.ComboItem cbiLockType2;
        private DevComponents.Editors.ComboItem cbiLockType3;
        private DevComponents.Editors.ComboItem cbiLockType4;
        private System.Windows.Forms.Button btnLockTag;
        private DevComponents.DotNetBar.LabelX labelX7;
        private DevComponents.DotNetBar.LabelX labelX8;
        private DevComponents.DotNetBar.SuperTabItem superTabItemLock;
        private DevComponents.DotNetBar.SuperTabControlPanel superTabControlPanel3;
        private DevComponents.DotNetBar.Controls.TextBoxX tbxDestoryData;
        private System.Windows.Forms.Button btnDestory;
        private DevComponents.DotNetBar.LabelX labelX9;
        private DevComponents.DotNetBar.SuperTabItem superTabItemDestory;
        private System.Windows.Forms.GroupBox groupBox1;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cbbMask_Area;
        private DevComponents.Editors.ComboItem cbiMaskArea1;
        private DevComponents.Editors.ComboItem cbiMaskArea2;
        private DevComponents.Editors.ComboItem cbiMaskArea3;
        private DevComponents.Editors.ComboItem cbiMaskArea4;
        private DevComponents.DotNetBar.Controls.TextBoxX tbxMask_Start;
        private DevComponents.DotNetBar.Controls.TextBoxX tbxMask_EPC;
        private DevComponents.DotNetBar.Controls.TextBoxX tbxMask_TID;
        private DevComponents.DotNetBar.Controls.TextBoxX tbxMask_User;
        private DevComponents.DotNetBar.Controls.TextBoxX tbxPassword;
        private DevComponents.DotNetBar.LabelX labelX10;
        private DevComponents.DotNetBar.LabelX labelX11;
        private DevComponents.DotNetBar.LabelX labelX12;
        private DevComponents.DotNetBar.LabelX labelX13;
        private DevComponents.DotNetBar.LabelX labelX14;
        private DevComponents.DotNetBar.LabelX labelX15;
    }
}
