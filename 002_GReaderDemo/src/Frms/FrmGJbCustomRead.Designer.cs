namespace DrataVel.Reader.Demo.Frms
{
    partial class FrmGJbCustomRead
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmGJbCustomRead));
            this.panelButtons = new System.Windows.Forms.Panel();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.tabControl = new DevComponents.DotNetBar.SuperTabControl();
            this.tabPanelTid = new DevComponents.DotNetBar.SuperTabControlPanel();
            this.txtReadLengthTid = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lblReadLengthTid = new DevComponents.DotNetBar.LabelX();
            this.lblReadTidSavedMode = new DevComponents.DotNetBar.LabelX();
            this.cmbReadTidSavedMode = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.cmbItemTidMode0 = new DevComponents.Editors.ComboItem();
            this.cmbItemTidMode1 = new DevComponents.Editors.ComboItem();
            this.chkReadTid = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.tabItemTid = new DevComponents.DotNetBar.SuperTabItem();
            this.tabPanelUserdata = new DevComponents.DotNetBar.SuperTabControlPanel();
            this.txtReadUserdataBank = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtReadLengthUser = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lblReadUserdataStart = new DevComponents.DotNetBar.LabelX();
            this.lblReadLengthUser = new DevComponents.DotNetBar.LabelX();
            this.chkReadUserdata = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.tabItemUserdata = new DevComponents.DotNetBar.SuperTabItem();
            this.tabPanelPassword = new DevComponents.DotNetBar.SuperTabControlPanel();
            this.txtHexPassword = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.chkHex = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.tabItemPassword = new DevComponents.DotNetBar.SuperTabItem();
            this.tabPanelFilter = new DevComponents.DotNetBar.SuperTabControlPanel();
            this.grpFilter = new System.Windows.Forms.GroupBox();
            this.lblHexFilterData_Tid = new DevComponents.DotNetBar.LabelX();
            this.txtHexFilterData_Tid = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lblHexFilterData_User = new DevComponents.DotNetBar.LabelX();
            this.txtHexFilterData_User = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lblBitStart = new DevComponents.DotNetBar.LabelX();
            this.lblMatchArea = new DevComponents.DotNetBar.LabelX();
            this.txtHexFilterData_EPC = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtBitStart = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.cmbMatchArea = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.cmbItemArea0 = new DevComponents.Editors.ComboItem();
            this.cmbItemArea1 = new DevComponents.Editors.ComboItem();
            this.cmbItemArea2 = new DevComponents.Editors.ComboItem();
            this.cmbItemArea3 = new DevComponents.Editors.ComboItem();
            this.cmbItemArea4 = new DevComponents.Editors.ComboItem();
            this.tabItemEpcBlock = new DevComponents.DotNetBar.SuperTabItem();
            this.tabPanelEpcBlock = new DevComponents.DotNetBar.SuperTabControlPanel();
            this.chkReadEpcBlock = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.txtReadEpcBlockStart = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtReadEpcBlockLength = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lblReadEpcBlockStart = new DevComponents.DotNetBar.LabelX();
            this.lblReadEpcBlockLength = new DevComponents.DotNetBar.LabelX();
            this.panelButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl)).BeginInit();
            this.tabControl.SuspendLayout();
            this.tabPanelTid.SuspendLayout();
            this.tabPanelUserdata.SuspendLayout();
            this.tabPanelPassword.SuspendLayout();
            this.grpFilter.SuspendLayout();
            this.tabPanelEpcBlock.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelButtons
            // 
            this.panelButtons.BackColor = System.Drawing.Color.Transparent;
            this.panelButtons.Controls.Add(this.btnCancel);
            this.panelButtons.Controls.Add(this.btnOK);
            resources.ApplyResources(this.panelButtons, "panelButtons");
            this.panelButtons.Name = "panelButtons";
            // 
            // btnCancel
            // 
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOK
            // 
            resources.ApplyResources(this.btnOK, "btnOK");
            this.btnOK.Name = "btnOK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // tabControl
            // 
            this.tabControl.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.tabControl.ControlBox.CloseBox.Name = "";
            this.tabControl.ControlBox.MenuBox.Name = "";
            this.tabControl.ControlBox.Name = "";
            this.tabControl.ControlBox.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.tabControl.ControlBox.MenuBox,
            this.tabControl.ControlBox.CloseBox});
            this.tabControl.Controls.Add(this.tabPanelEpcBlock);
            this.tabControl.Controls.Add(this.tabPanelTid);
            this.tabControl.Controls.Add(this.tabPanelPassword);
            this.tabControl.Controls.Add(this.tabPanelUserdata);
            this.tabControl.Controls.Add(this.tabPanelFilter);
            resources.ApplyResources(this.tabControl, "tabControl");
            this.tabControl.ForeColor = System.Drawing.Color.Black;
            this.tabControl.Name = "tabControl";
            this.tabControl.ReorderTabsEnabled = true;
            this.tabControl.SelectedTabIndex = 0;
            this.tabControl.Tabs.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.tabItemTid,
            this.tabItemUserdata,
            this.tabItemPassword,
            this.tabItemEpcBlock});
            this.tabControl.TabStyle = DevComponents.DotNetBar.eSuperTabStyle.VisualStudio2008Document;
            // 
            // tabPanelTid
            // 
            this.tabPanelTid.Controls.Add(this.txtReadLengthTid);
            this.tabPanelTid.Controls.Add(this.lblReadLengthTid);
            this.tabPanelTid.Controls.Add(this.lblReadTidSavedMode);
            this.tabPanelTid.Controls.Add(this.cmbReadTidSavedMode);
            this.tabPanelTid.Controls.Add(this.chkReadTid);
            resources.ApplyResources(this.tabPanelTid, "tabPanelTid");
            this.tabPanelTid.Name = "tabPanelTid";
            this.tabPanelTid.TabItem = this.tabItemTid;
            // 
            // txtReadLengthTid
            // 
            this.txtReadLengthTid.BackColor = System.Drawing.Color.White;
            this.txtReadLengthTid.Border.Class = "TextBoxBorder";
            this.txtReadLengthTid.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtReadLengthTid.DisabledBackColor = System.Drawing.Color.White;
            this.txtReadLengthTid.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.txtReadLengthTid, "txtReadLengthTid");
            this.txtReadLengthTid.Name = "txtReadLengthTid";
            this.txtReadLengthTid.PreventEnterBeep = true;
            // 
            // lblReadLengthTid
            // 
            this.lblReadLengthTid.BackColor = System.Drawing.Color.Transparent;
            this.lblReadLengthTid.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblReadLengthTid.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.lblReadLengthTid, "lblReadLengthTid");
            this.lblReadLengthTid.Name = "lblReadLengthTid";
            // 
            // lblReadTidSavedMode
            // 
            this.lblReadTidSavedMode.BackColor = System.Drawing.Color.Transparent;
            this.lblReadTidSavedMode.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblReadTidSavedMode.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.lblReadTidSavedMode, "lblReadTidSavedMode");
            this.lblReadTidSavedMode.Name = "lblReadTidSavedMode";
            // 
            // cmbReadTidSavedMode
            // 
            this.cmbReadTidSavedMode.DisplayMember = "Text";
            this.cmbReadTidSavedMode.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbReadTidSavedMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbReadTidSavedMode.ForeColor = System.Drawing.Color.Black;
            this.cmbReadTidSavedMode.FormattingEnabled = true;
            resources.ApplyResources(this.cmbReadTidSavedMode, "cmbReadTidSavedMode");
            this.cmbReadTidSavedMode.Items.AddRange(new object[] {
            this.cmbItemTidMode0,
            this.cmbItemTidMode1});
            this.cmbReadTidSavedMode.Name = "cmbReadTidSavedMode";
            this.cmbReadTidSavedMode.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            // 
            // cmbItemTidMode0
            // 
            resources.ApplyResources(this.cmbItemTidMode0, "cmbItemTidMode0");
            // 
            // cmbItemTidMode1
            // 
            resources.ApplyResources(this.cmbItemTidMode1, "cmbItemTidMode1");
            // 
            // chkReadTid
            // 
            this.chkReadTid.BackColor = System.Drawing.Color.Transparent;
            this.chkReadTid.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            resources.ApplyResources(this.chkReadTid, "chkReadTid");
            this.chkReadTid.ForeColor = System.Drawing.Color.Black;
            this.chkReadTid.Name = "chkReadTid";
            this.chkReadTid.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            // 
            // tabItemTid
            // 
            this.tabItemTid.AttachedControl = this.tabPanelTid;
            this.tabItemTid.GlobalItem = false;
            this.tabItemTid.Name = "tabItemTid";
            resources.ApplyResources(this.tabItemTid, "tabItemTid");
            // 
            // tabPanelUserdata
            // 
            this.tabPanelUserdata.Controls.Add(this.txtReadUserdataBank);
            this.tabPanelUserdata.Controls.Add(this.txtReadLengthUser);
            this.tabPanelUserdata.Controls.Add(this.lblReadUserdataStart);
            this.tabPanelUserdata.Controls.Add(this.lblReadLengthUser);
            this.tabPanelUserdata.Controls.Add(this.chkReadUserdata);
            resources.ApplyResources(this.tabPanelUserdata, "tabPanelUserdata");
            this.tabPanelUserdata.Name = "tabPanelUserdata";
            this.tabPanelUserdata.TabItem = this.tabItemUserdata;
            // 
            // txtReadUserdataBank
            // 
            this.txtReadUserdataBank.BackColor = System.Drawing.Color.White;
            this.txtReadUserdataBank.Border.Class = "TextBoxBorder";
            this.txtReadUserdataBank.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtReadUserdataBank.DisabledBackColor = System.Drawing.Color.White;
            this.txtReadUserdataBank.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.txtReadUserdataBank, "txtReadUserdataBank");
            this.txtReadUserdataBank.Name = "txtReadUserdataBank";
            this.txtReadUserdataBank.PreventEnterBeep = true;
            // 
            // txtReadLengthUser
            // 
            this.txtReadLengthUser.BackColor = System.Drawing.Color.White;
            this.txtReadLengthUser.Border.Class = "TextBoxBorder";
            this.txtReadLengthUser.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtReadLengthUser.DisabledBackColor = System.Drawing.Color.White;
            this.txtReadLengthUser.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.txtReadLengthUser, "txtReadLengthUser");
            this.txtReadLengthUser.Name = "txtReadLengthUser";
            this.txtReadLengthUser.PreventEnterBeep = true;
            // 
            // lblReadUserdataStart
            // 
            this.lblReadUserdataStart.BackColor = System.Drawing.Color.Transparent;
            this.lblReadUserdataStart.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblReadUserdataStart.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.lblReadUserdataStart, "lblReadUserdataStart");
            this.lblReadUserdataStart.Name = "lblReadUserdataStart";
            // 
            // lblReadLengthUser
            // 
            this.lblReadLengthUser.BackColor = System.Drawing.Color.Transparent;
            this.lblReadLengthUser.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblReadLengthUser.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.lblReadLengthUser, "lblReadLengthUser");
            this.lblReadLengthUser.Name = "lblReadLengthUser";
            // 
            // chkReadUserdata
            // 
            this.chkReadUserdata.BackColor = System.Drawing.Color.Transparent;
            this.chkReadUserdata.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            resources.ApplyResources(this.chkReadUserdata, "chkReadUserdata");
            this.chkReadUserdata.ForeColor = System.Drawing.Color.Black;
            this.chkReadUserdata.Name = "chkReadUserdata";
            this.chkReadUserdata.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            // 
            // tabItemUserdata
            // 
            this.tabItemUserdata.AttachedControl = this.tabPanelUserdata;
            this.tabItemUserdata.GlobalItem = false;
            this.tabItemUserdata.Name = "tabItemUserdata";
            resources.ApplyResources(this.tabItemUserdata, "tabItemUserdata");
            // 
            // tabPanelPassword
            // 
            this.tabPanelPassword.Controls.Add(this.txtHexPassword);
            this.tabPanelPassword.Controls.Add(this.chkHex);
            resources.ApplyResources(this.tabPanelPassword, "tabPanelPassword");
            this.tabPanelPassword.Name = "tabPanelPassword";
            this.tabPanelPassword.TabItem = this.tabItemPassword;
            // 
            // txtHexPassword
            // 
            this.txtHexPassword.BackColor = System.Drawing.Color.White;
            this.txtHexPassword.Border.Class = "TextBoxBorder";
            this.txtHexPassword.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtHexPassword.DisabledBackColor = System.Drawing.Color.White;
            this.txtHexPassword.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.txtHexPassword, "txtHexPassword");
            this.txtHexPassword.Name = "txtHexPassword";
            this.txtHexPassword.PreventEnterBeep = true;
            // 
            // chkHex
            // 
            this.chkHex.BackColor = System.Drawing.Color.Transparent;
            this.chkHex.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            resources.ApplyResources(this.chkHex, "chkHex");
            this.chkHex.ForeColor = System.Drawing.Color.Black;
            this.chkHex.Name = "chkHex";
            this.chkHex.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            // 
            // tabItemPassword
            // 
            this.tabItemPassword.AttachedControl = this.tabPanelPassword;
            this.tabItemPassword.GlobalItem = false;
            this.tabItemPassword.Name = "tabItemPassword";
            resources.ApplyResources(this.tabItemPassword, "tabItemPassword");
            // 
            // tabPanelFilter
            // 
            resources.ApplyResources(this.tabPanelFilter, "tabPanelFilter");
            this.tabPanelFilter.Name = "tabPanelFilter";
            // 
            // grpFilter
            // 
            this.grpFilter.Controls.Add(this.lblHexFilterData_Tid);
            this.grpFilter.Controls.Add(this.txtHexFilterData_Tid);
            this.grpFilter.Controls.Add(this.lblHexFilterData_User);
            this.grpFilter.Controls.Add(this.txtHexFilterData_User);
            this.grpFilter.Controls.Add(this.lblBitStart);
            this.grpFilter.Controls.Add(this.lblMatchArea);
            this.grpFilter.Controls.Add(this.txtHexFilterData_EPC);
            this.grpFilter.Controls.Add(this.txtBitStart);
            this.grpFilter.Controls.Add(this.cmbMatchArea);
            resources.ApplyResources(this.grpFilter, "grpFilter");
            this.grpFilter.Name = "grpFilter";
            this.grpFilter.TabStop = false;
            // 
            // lblHexFilterData_Tid
            // 
            this.lblHexFilterData_Tid.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.lblHexFilterData_Tid.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblHexFilterData_Tid.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.lblHexFilterData_Tid, "lblHexFilterData_Tid");
            this.lblHexFilterData_Tid.Name = "lblHexFilterData_Tid";
            // 
            // txtHexFilterData_Tid
            // 
            this.txtHexFilterData_Tid.BackColor = System.Drawing.Color.White;
            this.txtHexFilterData_Tid.Border.Class = "TextBoxBorder";
            this.txtHexFilterData_Tid.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtHexFilterData_Tid.DisabledBackColor = System.Drawing.Color.White;
            this.txtHexFilterData_Tid.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.txtHexFilterData_Tid, "txtHexFilterData_Tid");
            this.txtHexFilterData_Tid.Name = "txtHexFilterData_Tid";
            this.txtHexFilterData_Tid.PreventEnterBeep = true;
            // 
            // lblHexFilterData_User
            // 
            this.lblHexFilterData_User.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.lblHexFilterData_User.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblHexFilterData_User.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.lblHexFilterData_User, "lblHexFilterData_User");
            this.lblHexFilterData_User.Name = "lblHexFilterData_User";
            // 
            // txtHexFilterData_User
            // 
            this.txtHexFilterData_User.BackColor = System.Drawing.Color.White;
            this.txtHexFilterData_User.Border.Class = "TextBoxBorder";
            this.txtHexFilterData_User.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtHexFilterData_User.DisabledBackColor = System.Drawing.Color.White;
            this.txtHexFilterData_User.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.txtHexFilterData_User, "txtHexFilterData_User");
            this.txtHexFilterData_User.Name = "txtHexFilterData_User";
            this.txtHexFilterData_User.PreventEnterBeep = true;
            // 
            // lblBitStart
            // 
            this.lblBitStart.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.lblBitStart.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            resources.ApplyResources(this.lblBitStart, "lblBitStart");
            this.lblBitStart.ForeColor = System.Drawing.Color.Black;
            this.lblBitStart.Name = "lblBitStart";
            // 
            // lblMatchArea
            // 
            this.lblMatchArea.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.lblMatchArea.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            resources.ApplyResources(this.lblMatchArea, "lblMatchArea");
            this.lblMatchArea.ForeColor = System.Drawing.Color.Black;
            this.lblMatchArea.Name = "lblMatchArea";
            // 
            // txtHexFilterData_EPC
            // 
            this.txtHexFilterData_EPC.BackColor = System.Drawing.Color.White;
            this.txtHexFilterData_EPC.Border.Class = "TextBoxBorder";
            this.txtHexFilterData_EPC.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtHexFilterData_EPC.DisabledBackColor = System.Drawing.Color.White;
            this.txtHexFilterData_EPC.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.txtHexFilterData_EPC, "txtHexFilterData_EPC");
            this.txtHexFilterData_EPC.Name = "txtHexFilterData_EPC";
            this.txtHexFilterData_EPC.PreventEnterBeep = true;
            // 
            // txtBitStart
            // 
            this.txtBitStart.BackColor = System.Drawing.Color.White;
            this.txtBitStart.Border.Class = "TextBoxBorder";
            this.txtBitStart.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtBitStart.DisabledBackColor = System.Drawing.Color.White;
            this.txtBitStart.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.txtBitStart, "txtBitStart");
            this.txtBitStart.Name = "txtBitStart";
            this.txtBitStart.PreventEnterBeep = true;
            // 
            // cmbMatchArea
            // 
            this.cmbMatchArea.DisplayMember = "Text";
            this.cmbMatchArea.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbMatchArea.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbMatchArea.ForeColor = System.Drawing.Color.Black;
            this.cmbMatchArea.FormattingEnabled = true;
            resources.ApplyResources(this.cmbMatchArea, "cmbMatchArea");
            this.cmbMatchArea.Items.AddRange(new object[] {
            this.cmbItemArea0,
            this.cmbItemArea1,
            this.cmbItemArea2,
            this.cmbItemArea3,
            this.cmbItemArea4});
            this.cmbMatchArea.Name = "cmbMatchArea";
            this.cmbMatchArea.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            // 
            // cmbItemArea0
            // 
            resources.ApplyResources(this.cmbItemArea0, "cmbItemArea0");
            // 
            // cmbItemArea1
            // 
            resources.ApplyResources(this.cmbItemArea1, "cmbItemArea1");
            // 
            // cmbItemArea2
            // 
            resources.ApplyResources(this.cmbItemArea2, "cmbItemArea2");
            // 
            // cmbItemArea3
            // 
            resources.ApplyResources(this.cmbItemArea3, "cmbItemArea3");
            // 
            // cmbItemArea4
            // 
            resources.ApplyResources(this.cmbItemArea4, "cmbItemArea4");
            // 
            // tabItemEpcBlock
            // 
            this.tabItemEpcBlock.AttachedControl = this.tabPanelEpcBlock;
            this.tabItemEpcBlock.GlobalItem = false;
            this.tabItemEpcBlock.Name = "tabItemEpcBlock";
            resources.ApplyResources(this.tabItemEpcBlock, "tabItemEpcBlock");
            // 
            // tabPanelEpcBlock
            // 
            this.tabPanelEpcBlock.Controls.Add(this.chkReadEpcBlock);
            this.tabPanelEpcBlock.Controls.Add(this.txtReadEpcBlockStart);
            this.tabPanelEpcBlock.Controls.Add(this.txtReadEpcBlockLength);
            this.tabPanelEpcBlock.Controls.Add(this.lblReadEpcBlockStart);
            this.tabPanelEpcBlock.Controls.Add(this.lblReadEpcBlockLength);
            resources.ApplyResources(this.tabPanelEpcBlock, "tabPanelEpcBlock");
            this.tabPanelEpcBlock.Name = "tabPanelEpcBlock";
            this.tabPanelEpcBlock.TabItem = this.tabItemEpcBlock;
            // 
            // chkReadEpcBlock
            // 
            this.chkReadEpcBlock.BackColor = System.Drawing.Color.Transparent;
            this.chkReadEpcBlock.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            resources.ApplyResources(this.chkReadEpcBlock, "chkReadEpcBlock");
            this.chkReadEpcBlock.ForeColor = System.Drawing.Color.Black;
            this.chkReadEpcBlock.Name = "chkReadEpcBlock";
            this.chkReadEpcBlock.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            // 
            // txtReadEpcBlockStart
            // 
            this.txtReadEpcBlockStart.BackColor = System.Drawing.Color.White;
            this.txtReadEpcBlockStart.Border.Class = "TextBoxBorder";
            this.txtReadEpcBlockStart.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtReadEpcBlockStart.DisabledBackColor = System.Drawing.Color.White;
            this.txtReadEpcBlockStart.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.txtReadEpcBlockStart, "txtReadEpcBlockStart");
            this.txtReadEpcBlockStart.Name = "txtReadEpcBlockStart";
            this.txtReadEpcBlockStart.PreventEnterBeep = true;
            // 
            // txtReadEpcBlockLength
            // 
            this.txtReadEpcBlockLength.BackColor = System.Drawing.Color.White;
            this.txtReadEpcBlockLength.Border.Class = "TextBoxBorder";
            this.txtReadEpcBlockLength.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtReadEpcBlockLength.DisabledBackColor = System.Drawing.Color.White;
            this.txtReadEpcBlockLength.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.txtReadEpcBlockLength, "txtReadEpcBlockLength");
            this.txtReadEpcBlockLength.Name = "txtReadEpcBlockLength";
            this.txtReadEpcBlockLength.PreventEnterBeep = true;
            // 
            // lblReadEpcBlockStart
            // 
            this.lblReadEpcBlockStart.BackColor = System.Drawing.Color.Transparent;
            this.lblReadEpcBlockStart.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblReadEpcBlockStart.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.lblReadEpcBlockStart, "lblReadEpcBlockStart");
            this.lblReadEpcBlockStart.Name = "lblReadEpcBlockStart";
            // 
            // lblReadEpcBlockLength
            // 
            this.lblReadEpcBlockLength.BackColor = System.Drawing.Color.Transparent;
            this.lblReadEpcBlockLength.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblReadEpcBlockLength.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.lblReadEpcBlockLength, "lblReadEpcBlockLength");
            this.lblReadEpcBlockLength.Name = "lblReadEpcBlockLength";
            // 
            // FrmGJbCustomRead
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panelButtons);
            this.Controls.Add(this.tabControl);
            this.Controls.Add(this.grpFilter);
            this.Name = "FrmGJbCustomRead";
            this.Shown += new System.EventHandler(this.FrmGBEncodeData_Shown);
            this.panelButtons.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabControl)).EndInit();
            this.tabControl.ResumeLayout(false);
            this.tabPanelTid.ResumeLayout(false);
            this.tabPanelUserdata.ResumeLayout(false);
            this.tabPanelPassword.ResumeLayout(false);
            this.grpFilter.ResumeLayout(false);
            this.tabPanelEpcBlock.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Panel panelButtons;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnOK;
        private DevComponents.DotNetBar.SuperTabControl tabControl;
        private DevComponents.DotNetBar.SuperTabControlPanel tabPanelTid;
        private DevComponents.DotNetBar.SuperTabItem tabItemTid;
        private DevComponents.DotNetBar.SuperTabControlPanel tabPanelUserdata;
        private DevComponents.DotNetBar.SuperTabItem tabItemUserdata;
        private DevComponents.DotNetBar.SuperTabControlPanel tabPanelFilter;
        private DevComponents.DotNetBar.SuperTabControlPanel tabPanelPassword;
        private DevComponents.DotNetBar.SuperTabItem tabItemPassword;
        private System.Windows.Forms.GroupBox grpFilter;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkReadTid;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkReadUserdata;
        private DevComponents.DotNetBar.Controls.TextBoxX txtHexPassword;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkHex;
        private DevComponents.DotNetBar.LabelX lblBitStart;
        private DevComponents.DotNetBar.LabelX lblMatchArea;
        private DevComponents.DotNetBar.Controls.TextBoxX txtHexFilterData_EPC;
        private DevComponents.DotNetBar.Controls.TextBoxX txtBitStart;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbMatchArea;
        private DevComponents.Editors.ComboItem cmbItemArea0;
        private DevComponents.Editors.ComboItem cmbItemArea1;
        private DevComponents.Editors.ComboItem cmbItemArea2;
        private DevComponents.Editors.ComboItem cmbItemArea3;
        private DevComponents.DotNetBar.Controls.TextBoxX txtReadLengthTid;
        private DevComponents.DotNetBar.LabelX lblReadLengthTid;
        private DevComponents.DotNetBar.LabelX lblReadTidSavedMode;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbReadTidSavedMode;
        private DevComponents.Editors.ComboItem cmbItemTidMode0;
        private DevComponents.Editors.ComboItem cmbItemTidMode1;
        private DevComponents.DotNetBar.Controls.TextBoxX txtReadUserdataBank;
        private DevComponents.DotNetBar.Controls.TextBoxX txtReadLengthUser;
        private DevComponents.DotNetBar.LabelX lblReadUserdataStart;
        private DevComponents.DotNetBar.LabelX lblReadLengthUser;
        private DevComponents.DotNetBar.LabelX lblHexFilterData_Tid;
        private DevComponents.DotNetBar.Controls.TextBoxX txtHexFilterData_Tid;
        private DevComponents.DotNetBar.LabelX lblHexFilterData_User;
        private DevComponents.DotNetBar.Controls.TextBoxX txtHexFilterData_User;
        private DevComponents.Editors.ComboItem cmbItemArea4;
        private DevComponents.DotNetBar.SuperTabControlPanel tabPanelEpcBlock;
        private DevComponents.DotNetBar.SuperTabItem tabItemEpcBlock;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkReadEpcBlock;
        private DevComponents.DotNetBar.Controls.TextBoxX txtReadEpcBlockStart;
        private DevComponents.DotNetBar.Controls.TextBoxX txtReadEpcBlockLength;
        private DevComponents.DotNetBar.LabelX lblReadEpcBlockStart;
        private DevComponents.DotNetBar.LabelX lblReadEpcBlockLength;
    }
}
