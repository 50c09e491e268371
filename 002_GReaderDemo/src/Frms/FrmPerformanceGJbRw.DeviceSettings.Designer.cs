using System.ComponentModel;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;

namespace DrataVel.Reader.Demo.Frms
{
    public partial class FrmPerformanceGJbRw
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void InitializeDesignerComponents()
        {
            this.superTabControl1 = new DevComponents.DotNetBar.SuperTabControl();
            this.panelDeviceMulti = new DevComponents.DotNetBar.SuperTabControlPanel();
            this.groupTransferMulti = new System.Windows.Forms.GroupBox();
            this.lblFreqValueMulti = new System.Windows.Forms.Label();
            this.lblPowerValueMulti = new System.Windows.Forms.Label();
            this.lblRadarValueMulti = new System.Windows.Forms.Label();
            this.lblFreqMulti = new System.Windows.Forms.Label();
            this.lblPowerMulti = new System.Windows.Forms.Label();
            this.lblRadarMulti = new System.Windows.Forms.Label();
            this.groupDeviceMulti = new System.Windows.Forms.GroupBox();
            this.groupModuleOptions = new System.Windows.Forms.GroupBox();
            this.groupPowerMode = new System.Windows.Forms.GroupBox();
            this.rdoPowerSpecified = new System.Windows.Forms.RadioButton();
            this.rdoPowerAuto = new System.Windows.Forms.RadioButton();
            this.chkAddressAuto = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.txtAddress = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lblAddressUnit = new DevComponents.DotNetBar.LabelX();
            this.lblReceiverUnitMulti = new DevComponents.DotNetBar.LabelX();
            this.btnSetDeviceMulti = new DevComponents.DotNetBar.ButtonX();
            this.txtReceiverIdMulti = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtTransmitterIdMulti = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lblReceiverIdMulti = new DevComponents.DotNetBar.LabelX();
            this.lblTransmitterIdMulti = new DevComponents.DotNetBar.LabelX();
            this.groupCardMulti = new System.Windows.Forms.GroupBox();
            this.txtCardMulti = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.tabDeviceMulti = new DevComponents.DotNetBar.SuperTabItem();
            this.panelCard = new DevComponents.DotNetBar.SuperTabControlPanel();
            this.groupCard = new System.Windows.Forms.GroupBox();
            this.txtCard = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.groupTransfer = new System.Windows.Forms.GroupBox();
            this.lblGnssValue = new System.Windows.Forms.Label();
            this.lblGnss = new System.Windows.Forms.Label();
            this.lblMaxNoReturnValue = new System.Windows.Forms.Label();
            this.lblSleepValue = new System.Windows.Forms.Label();
            this.lblCameraValue = new System.Windows.Forms.Label();
            this.lblRadarValue = new System.Windows.Forms.Label();
            this.lblMaxNoReturn = new System.Windows.Forms.Label();
            this.lblSleep = new System.Windows.Forms.Label();
            this.lblCamera = new System.Windows.Forms.Label();
            this.lblRadar = new System.Windows.Forms.Label();
            this.groupDevice = new System.Windows.Forms.GroupBox();
            this.groupNetworkOptions = new System.Windows.Forms.GroupBox();
            this.chkSpecified = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chkStatic = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.txtStatic = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.chkDynamic = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.lblStaticUnit = new DevComponents.DotNetBar.LabelX();
            this.txtDynamic = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lblDynamicUnit = new DevComponents.DotNetBar.LabelX();
            this.txtSpecified = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lblSpecifiedUnit = new DevComponents.DotNetBar.LabelX();
            this.chkVendorModule = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chkNbModule = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chkLora = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.lblReceiverUnit = new DevComponents.DotNetBar.LabelX();
            this.btnSetDevice = new DevComponents.DotNetBar.ButtonX();
            this.txtReceiverId = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtTransmitterId = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lblReceiverId = new DevComponents.DotNetBar.LabelX();
            this.lblTransmitterId = new DevComponents.DotNetBar.LabelX();
            this.tabCard = new DevComponents.DotNetBar.SuperTabItem();
            this.panelModule = new DevComponents.DotNetBar.SuperTabControlPanel();
            this.groupModuleCard = new System.Windows.Forms.GroupBox();
            this.txtModuleCard = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.groupModuleTransfer = new System.Windows.Forms.GroupBox();
            this.lblModuleGnssValue = new System.Windows.Forms.Label();
            this.lblModuleGnss = new System.Windows.Forms.Label();
            this.lblModuleMaxNoReturnValue = new System.Windows.Forms.Label();
            this.lblModuleSleepValue = new System.Windows.Forms.Label();
            this.lblModuleTemperatureValue = new System.Windows.Forms.Label();
            this.lblModuleMaxNoReturn = new System.Windows.Forms.Label();
            this.lblModuleSleep = new System.Windows.Forms.Label();
            this.lblModuleTemperature = new System.Windows.Forms.Label();
            this.groupModuleDevice = new System.Windows.Forms.GroupBox();
            this.txtModuleValue = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtSwitchValue = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.chkLed = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chkSwitch = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chkDeepSleep = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chkSound = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.lblSeconds = new DevComponents.DotNetBar.LabelX();
            this.btnSetModule = new DevComponents.DotNetBar.ButtonX();
            this.txtTimeout = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.groupModuleInfo = new System.Windows.Forms.GroupBox();
            this.cmbDirection = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.itemHorizontal = new DevComponents.Editors.ComboItem();
            this.itemVertical = new DevComponents.Editors.ComboItem();
            this.lblDirection = new DevComponents.DotNetBar.LabelX();
            this.lblEndSector = new DevComponents.DotNetBar.LabelX();
            this.lblCount = new DevComponents.DotNetBar.LabelX();
            this.txtDirection = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtEndSector = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtCount = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lblReverse = new System.Windows.Forms.Label();
            this.lblBlock = new System.Windows.Forms.Label();
            this.txtReverse = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lblSector = new System.Windows.Forms.Label();
            this.txtBlock = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtSector = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.tabModule = new DevComponents.DotNetBar.SuperTabItem();
            this.lblMaskUnit = new DevComponents.DotNetBar.LabelX();
            this.txtMask = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lblDhcp = new DevComponents.DotNetBar.LabelX();
            ((System.ComponentModel.ISupportInitialize)(this.superTabControl1)).BeginInit();
            this.superTabControl1.SuspendLayout();
            this.panelDeviceMulti.SuspendLayout();
            this.groupTransferMulti.SuspendLayout();
            this.groupDeviceMulti.SuspendLayout();
            this.groupModuleOptions.SuspendLayout();
            this.groupPowerMode.SuspendLayout();
            this.groupCardMulti.SuspendLayout();
            this.panelCard.SuspendLayout();
            this.groupCard.SuspendLayout();
            this.groupTransfer.SuspendLayout();
            this.groupDevice.SuspendLayout();
            this.groupNetworkOptions.SuspendLayout();
            this.panelModule.SuspendLayout();
            this.groupModuleCard.SuspendLayout();
            this.groupModuleTransfer.SuspendLayout();
            this.groupModuleDevice.SuspendLayout();
            this.groupModuleInfo.SuspendLayout();
            this.SuspendLayout();
            // 
            // superTabControl1
            // 
            this.superTabControl1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            // 
            // superTabControl1.ControlBox
            // 
            this.superTabControl1.ControlBox.CloseBox.Name = "";
            // 
            // 
            // 
            this.superTabControl1.ControlBox.MenuBox.Name = "";
            this.superTabControl1.ControlBox.Name = "";
            this.superTabControl1.ControlBox.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.superTabControl1.ControlBox.MenuBox,
            this.superTabControl1.ControlBox.CloseBox});
            this.superTabControl1.Controls.Add(this.panelDeviceMulti);
            this.superTabControl1.Controls.Add(this.panelCard);
            this.superTabControl1.Controls.Add(this.panelModule);
            this.superTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superTabControl1.ForeColor = System.Drawing.Color.Black;
            this.superTabControl1.Location = new System.Drawing.Point(0, 0);
            this.superTabControl1.Name = "superTabControl1";
            this.superTabControl1.ReorderTabsEnabled = true;
            this.superTabControl1.SelectedTabFont = new System.Drawing.Font("宋体", 8.25F, System.Drawing.FontStyle.Bold);
            this.superTabControl1.SelectedTabIndex = 0;
            this.superTabControl1.Size = new System.Drawing.Size(834, 461);
            this.superTabControl1.TabAlignment = DevComponents.DotNetBar.eTabStripAlignment.Left;
            this.superTabControl1.TabFont = new System.Drawing.Font("宋体", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.superTabControl1.TabIndex = 0;
            this.superTabControl1.Tabs.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.tabCard,
            this.tabModule,
            this.tabDeviceMulti});
            this.superTabControl1.TabStyle = DevComponents.DotNetBar.eSuperTabStyle.VisualStudio2008Document;
            this.superTabControl1.TabVerticalSpacing = 10;
            this.superTabControl1.Text = "superTabControl1";
            // 
            // panelDeviceMulti
            // 
            this.panelDeviceMulti.Controls.Add(this.groupTransferMulti);
            this.panelDeviceMulti.Controls.Add(this.groupDeviceMulti);
            this.panelDeviceMulti.Controls.Add(this.groupCardMulti);
            this.panelDeviceMulti.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelDeviceMulti.Location = new System.Drawing.Point(48, 0);
            this.panelDeviceMulti.Name = "panelDeviceMulti";
            this.panelDeviceMulti.Size = new System.Drawing.Size(786, 461);
            this.panelDeviceMulti.TabIndex = 0;
            this.panelDeviceMulti.TabItem = this.tabDeviceMulti;
            // 
            // groupTransferMulti
            // 
            this.groupTransferMulti.BackColor = System.Drawing.Color.Transparent;
            this.groupTransferMulti.Controls.Add(this.lblFreqValueMulti);
            this.groupTransferMulti.Controls.Add(this.lblPowerValueMulti);
            this.groupTransferMulti.Controls.Add(this.lblRadarValueMulti);
            this.groupTransferMulti.Controls.Add(this.lblFreqMulti);
            this.groupTransferMulti.Controls.Add(this.lblPowerMulti);
            this.groupTransferMulti.Controls.Add(this.lblRadarMulti);
            this.groupTransferMulti.Font = new System.Drawing.Font("宋体", 9F);
            this.groupTransferMulti.ForeColor = System.Drawing.Color.Black;
            this.groupTransferMulti.Location = new System.Drawing.Point(427, 288);
            this.groupTransferMulti.Name = "groupTransferMulti";
            this.groupTransferMulti.Size = new System.Drawing.Size(347, 168);
            this.groupTransferMulti.TabIndex = 8;
            this.groupTransferMulti.TabStop = false;
            this.groupTransferMulti.Text = "传输设置";
            // 
            // lblFreqValueMulti
            // 
            this.lblFreqValueMulti.AutoSize = true;
            this.lblFreqValueMulti.Font = new System.Drawing.Font("宋体", 10F);
            this.lblFreqValueMulti.ForeColor = System.Drawing.Color.Black;
            this.lblFreqValueMulti.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblFreqValueMulti.Location = new System.Drawing.Point(172, 46);
            this.lblFreqValueMulti.Name = "lblFreqValueMulti";
            this.lblFreqValueMulti.Size = new System.Drawing.Size(17, 19);
            this.lblFreqValueMulti.TabIndex = 31;
            this.lblFreqValueMulti.Text = "无";
            // 
            // lblPowerValueMulti
            // 
            this.lblPowerValueMulti.AutoSize = true;
            this.lblPowerValueMulti.Font = new System.Drawing.Font("宋体", 10F);
            this.lblPowerValueMulti.ForeColor = System.Drawing.Color.Black;
            this.lblPowerValueMulti.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblPowerValueMulti.Location = new System.Drawing.Point(172, 76);
            this.lblPowerValueMulti.Name = "lblPowerValueMulti";
            this.lblPowerValueMulti.Size = new System.Drawing.Size(17, 19);
            this.lblPowerValueMulti.TabIndex = 31;
            this.lblPowerValueMulti.Text = "无";
            // 
            // lblRadarValueMulti
            // 
            this.lblRadarValueMulti.AutoSize = true;
            this.lblRadarValueMulti.Font = new System.Drawing.Font("宋体", 10F);
            this.lblRadarValueMulti.ForeColor = System.Drawing.Color.Black;
            this.lblRadarValueMulti.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblRadarValueMulti.Location = new System.Drawing.Point(172, 16);
            this.lblRadarValueMulti.Name = "lblRadarValueMulti";
            this.lblRadarValueMulti.Size = new System.Drawing.Size(17, 19);
            this.lblRadarValueMulti.TabIndex = 30;
            this.lblRadarValueMulti.Text = "无";
            // 
            // lblFreqMulti
            // 
            this.lblFreqMulti.AutoSize = true;
            this.lblFreqMulti.BackColor = System.Drawing.Color.Transparent;
            this.lblFreqMulti.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold);
            this.lblFreqMulti.ForeColor = System.Drawing.Color.Black;
            this.lblFreqMulti.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblFreqMulti.Location = new System.Drawing.Point(40, 50);
            this.lblFreqMulti.Name = "lblFreqMulti";
            this.lblFreqMulti.Size = new System.Drawing.Size(122, 12);
            this.lblFreqMulti.TabIndex = 28;
            this.lblFreqMulti.Text = "射频频点表（0-15）：";
            // 
            // lblPowerMulti
            // 
            this.lblPowerMulti.AutoSize = true;
            this.lblPowerMulti.BackColor = System.Drawing.Color.Transparent;
            this.lblPowerMulti.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold);
            this.lblPowerMulti.ForeColor = System.Drawing.Color.Black;
            this.lblPowerMulti.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblPowerMulti.Location = new System.Drawing.Point(66, 80);
            this.lblPowerMulti.Name = "lblPowerMulti";
            this.lblPowerMulti.Size = new System.Drawing.Size(96, 12);
            this.lblPowerMulti.TabIndex = 28;
            this.lblPowerMulti.Text = "射频功率：28.0dBm";
            // 
            // lblRadarMulti
            // 
            this.lblRadarMulti.AutoSize = true;
            this.lblRadarMulti.BackColor = System.Drawing.Color.Transparent;
            this.lblRadarMulti.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold);
            this.lblRadarMulti.ForeColor = System.Drawing.Color.Black;
            this.lblRadarMulti.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblRadarMulti.Location = new System.Drawing.Point(89, 20);
            this.lblRadarMulti.Name = "lblRadarMulti";
            this.lblRadarMulti.Size = new System.Drawing.Size(70, 12);
            this.lblRadarMulti.TabIndex = 27;
            this.lblRadarMulti.Text = "毫米波雷达：";
            // 
            // groupDeviceMulti
            // 
            this.groupDeviceMulti.BackColor = System.Drawing.Color.Transparent;
            this.groupDeviceMulti.Controls.Add(this.groupModuleOptions);
            this.groupDeviceMulti.Controls.Add(this.lblReceiverUnitMulti);
            this.groupDeviceMulti.Controls.Add(this.btnSetDeviceMulti);
            this.groupDeviceMulti.Controls.Add(this.txtReceiverIdMulti);
            this.groupDeviceMulti.Controls.Add(this.txtTransmitterIdMulti);
            this.groupDeviceMulti.Controls.Add(this.lblReceiverIdMulti);
            this.groupDeviceMulti.Controls.Add(this.lblTransmitterIdMulti);
            this.groupDeviceMulti.Font = new System.Drawing.Font("宋体", 9F);
            this.groupDeviceMulti.ForeColor = System.Drawing.Color.Black;
            this.groupDeviceMulti.Location = new System.Drawing.Point(427, 12);
            this.groupDeviceMulti.Name = "groupDeviceMulti";
            this.groupDeviceMulti.Size = new System.Drawing.Size(347, 270);
            this.groupDeviceMulti.TabIndex = 7;
            this.groupDeviceMulti.TabStop = false;
            this.groupDeviceMulti.Text = "设备信息";
            // 
            // groupModuleOptions
            // 
            this.groupModuleOptions.Controls.Add(this.groupPowerMode);
            this.groupModuleOptions.Controls.Add(this.txtMask);
            this.groupModuleOptions.Controls.Add(this.chkAddressAuto);
            this.groupModuleOptions.Controls.Add(this.lblMaskUnit);
            this.groupModuleOptions.Controls.Add(this.txtAddress);
            this.groupModuleOptions.Controls.Add(this.lblDhcp);
            this.groupModuleOptions.Controls.Add(this.lblAddressUnit);
            this.groupModuleOptions.ForeColor = System.Drawing.Color.Black;
            this.groupModuleOptions.Location = new System.Drawing.Point(21, 22);
            this.groupModuleOptions.Name = "groupModuleOptions";
            this.groupModuleOptions.Size = new System.Drawing.Size(298, 142);
            this.groupModuleOptions.TabIndex = 30;
            this.groupModuleOptions.TabStop = false;
            this.groupModuleOptions.Text = "示例选项";
            // 
            // groupPowerMode
            // 
            this.groupPowerMode.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.groupPowerMode.Controls.Add(this.rdoPowerSpecified);
            this.groupPowerMode.Controls.Add(this.rdoPowerAuto);
            this.groupPowerMode.Font = new System.Drawing.Font("宋体", 7.5F);
            this.groupPowerMode.ForeColor = System.Drawing.Color.Black;
            this.groupPowerMode.Location = new System.Drawing.Point(36, 27);
            this.groupPowerMode.Name = "groupPowerMode";
            this.groupPowerMode.Size = new System.Drawing.Size(198, 32);
            this.groupPowerMode.TabIndex = 29;
            this.groupPowerMode.TabStop = false;
            this.groupPowerMode.Tag = "功率";
            // 
            // rdoPowerSpecified
            // 
            this.rdoPowerSpecified.AutoSize = true;
            this.rdoPowerSpecified.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.rdoPowerSpecified.ForeColor = System.Drawing.Color.Black;
            this.rdoPowerSpecified.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.rdoPowerSpecified.Location = new System.Drawing.Point(40, 10);
            this.rdoPowerSpecified.Name = "rdoPowerSpecified";
            this.rdoPowerSpecified.Size = new System.Drawing.Size(43, 16);
            this.rdoPowerSpecified.TabIndex = 4;
            this.rdoPowerSpecified.Tag = "无";
            this.rdoPowerSpecified.Text = "指定";
            this.rdoPowerSpecified.UseVisualStyleBackColor = false;
            this.rdoPowerSpecified.CheckedChanged += new System.EventHandler(this.PowerModeRadio_CheckedChanged);
            // 
            // rdoPowerAuto
            // 
            this.rdoPowerAuto.AutoSize = true;
            this.rdoPowerAuto.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.rdoPowerAuto.Checked = true;
            this.rdoPowerAuto.ForeColor = System.Drawing.Color.Black;
            this.rdoPowerAuto.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.rdoPowerAuto.Location = new System.Drawing.Point(108, 10);
            this.rdoPowerAuto.Name = "rdoPowerAuto";
            this.rdoPowerAuto.Size = new System.Drawing.Size(43, 16);
            this.rdoPowerAuto.TabIndex = 5;
            this.rdoPowerAuto.TabStop = true;
            this.rdoPowerAuto.Tag = "功率";
            this.rdoPowerAuto.Text = "自动";
            this.rdoPowerAuto.UseVisualStyleBackColor = false;
            this.rdoPowerAuto.CheckedChanged += new System.EventHandler(this.PowerModeRadio_CheckedChanged);
            // 
            // chkAddressAuto
            // 
            // 
            // 
            // 
            this.chkAddressAuto.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkAddressAuto.Checked = true;
            this.chkAddressAuto.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkAddressAuto.CheckValue = "0";
            this.chkAddressAuto.ForeColor = System.Drawing.Color.Black;
            this.chkAddressAuto.Location = new System.Drawing.Point(44, 75);
            this.chkAddressAuto.Name = "chkAddressAuto";
            this.chkAddressAuto.Size = new System.Drawing.Size(83, 20);
            this.chkAddressAuto.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.chkAddressAuto.TabIndex = 28;
            this.chkAddressAuto.Tag = "无";
            this.chkAddressAuto.Text = "地址自动";
            // 
            // txtAddress
            // 
            this.txtAddress.BackColor = System.Drawing.Color.White;
            // 
            // 
            // 
            this.txtAddress.Border.Class = "TextBoxBorder";
            this.txtAddress.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtAddress.DisabledBackColor = System.Drawing.Color.White;
            this.txtAddress.ForeColor = System.Drawing.Color.Black;
            this.txtAddress.Location = new System.Drawing.Point(133, 72);
            this.txtAddress.MaxLength = 8;
            this.txtAddress.Name = "txtAddress";
            this.txtAddress.PreventEnterBeep = true;
            this.txtAddress.Size = new System.Drawing.Size(74, 23);
            this.txtAddress.TabIndex = 13;
            this.txtAddress.Text = "2157EF";
            // 
            // lblAddressUnit
            // 
            this.lblAddressUnit.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            // 
            // 
            // 
            this.lblAddressUnit.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblAddressUnit.Font = new System.Drawing.Font("宋体", 9F);
            this.lblAddressUnit.ForeColor = System.Drawing.Color.Black;
            this.lblAddressUnit.Location = new System.Drawing.Point(213, 74);
            this.lblAddressUnit.Name = "lblAddressUnit";
            this.lblAddressUnit.Size = new System.Drawing.Size(34, 20);
            this.lblAddressUnit.TabIndex = 14;
            this.lblAddressUnit.Text = "标签";
            // 
            // lblReceiverUnitMulti
            // 
            this.lblReceiverUnitMulti.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            // 
            // 
            // 
            this.lblReceiverUnitMulti.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblReceiverUnitMulti.Font = new System.Drawing.Font("宋体", 9F);
            this.lblReceiverUnitMulti.ForeColor = System.Drawing.Color.Black;
            this.lblReceiverUnitMulti.Location = new System.Drawing.Point(168, 222);
            this.lblReceiverUnitMulti.Name = "lblReceiverUnitMulti";
            this.lblReceiverUnitMulti.Size = new System.Drawing.Size(34, 20);
            this.lblReceiverUnitMulti.TabIndex = 14;
            this.lblReceiverUnitMulti.Text = "标签";
            // 
            // btnSetDeviceMulti
            // 
            this.btnSetDeviceMulti.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnSetDeviceMulti.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnSetDeviceMulti.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold);
            this.btnSetDeviceMulti.Location = new System.Drawing.Point(212, 200);
            this.btnSetDeviceMulti.Name = "btnSetDeviceMulti";
            this.btnSetDeviceMulti.Size = new System.Drawing.Size(105, 42);
            this.btnSetDeviceMulti.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.btnSetDeviceMulti.TabIndex = 6;
            this.btnSetDeviceMulti.Tag = "无";
            this.btnSetDeviceMulti.Text = "设置";
            this.btnSetDeviceMulti.TextColor = System.Drawing.Color.LimeGreen;
            this.btnSetDeviceMulti.Click += new System.EventHandler(this.ButtonSetDeviceMulti_Click);
            // 
            // txtReceiverIdMulti
            // 
            this.txtReceiverIdMulti.BackColor = System.Drawing.Color.White;
            // 
            // 
            // 
            this.txtReceiverIdMulti.Border.Class = "TextBoxBorder";
            this.txtReceiverIdMulti.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtReceiverIdMulti.DisabledBackColor = System.Drawing.Color.White;
            this.txtReceiverIdMulti.ForeColor = System.Drawing.Color.Black;
            this.txtReceiverIdMulti.Location = new System.Drawing.Point(88, 219);
            this.txtReceiverIdMulti.MaxLength = 6;
            this.txtReceiverIdMulti.Name = "txtReceiverIdMulti";
            this.txtReceiverIdMulti.PreventEnterBeep = true;
            this.txtReceiverIdMulti.Size = new System.Drawing.Size(74, 23);
            this.txtReceiverIdMulti.TabIndex = 13;
            this.txtReceiverIdMulti.Text = "接收机";
            // 
            // txtTransmitterIdMulti
            // 
            this.txtTransmitterIdMulti.BackColor = System.Drawing.Color.White;
            // 
            // 
            // 
            this.txtTransmitterIdMulti.Border.Class = "TextBoxBorder";
            this.txtTransmitterIdMulti.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtTransmitterIdMulti.DisabledBackColor = System.Drawing.Color.White;
            this.txtTransmitterIdMulti.ForeColor = System.Drawing.Color.Black;
            this.txtTransmitterIdMulti.Location = new System.Drawing.Point(88, 183);
            this.txtTransmitterIdMulti.MaxLength = 6;
            this.txtTransmitterIdMulti.Name = "txtTransmitterIdMulti";
            this.txtTransmitterIdMulti.PreventEnterBeep = true;
            this.txtTransmitterIdMulti.Size = new System.Drawing.Size(74, 23);
            this.txtTransmitterIdMulti.TabIndex = 13;
            this.txtTransmitterIdMulti.Text = "blueno";
            // 
            // lblReceiverIdMulti
            // 
            this.lblReceiverIdMulti.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            // 
            // 
            // 
            this.lblReceiverIdMulti.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblReceiverIdMulti.Font = new System.Drawing.Font("宋体", 9F);
            this.lblReceiverIdMulti.ForeColor = System.Drawing.Color.Black;
            this.lblReceiverIdMulti.Location = new System.Drawing.Point(21, 222);
            this.lblReceiverIdMulti.Name = "lblReceiverIdMulti";
            this.lblReceiverIdMulti.Size = new System.Drawing.Size(61, 20);
            this.lblReceiverIdMulti.TabIndex = 14;
            this.lblReceiverIdMulti.Text = "接收机ID";
            // 
            // lblTransmitterIdMulti
            // 
            this.lblTransmitterIdMulti.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            // 
            // 
            // 
            this.lblTransmitterIdMulti.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblTransmitterIdMulti.Font = new System.Drawing.Font("宋体", 9F);
            this.lblTransmitterIdMulti.ForeColor = System.Drawing.Color.Black;
            this.lblTransmitterIdMulti.Location = new System.Drawing.Point(21, 186);
            this.lblTransmitterIdMulti.Name = "lblTransmitterIdMulti";
            this.lblTransmitterIdMulti.Size = new System.Drawing.Size(61, 20);
            this.lblTransmitterIdMulti.TabIndex = 14;
            this.lblTransmitterIdMulti.Text = "发射机ID";
            // 
            // groupCardMulti
            // 
            this.groupCardMulti.BackColor = System.Drawing.Color.Transparent;
            this.groupCardMulti.Controls.Add(this.txtCardMulti);
            this.groupCardMulti.Font = new System.Drawing.Font("宋体", 9F);
            this.groupCardMulti.ForeColor = System.Drawing.Color.Black;
            this.groupCardMulti.Location = new System.Drawing.Point(3, 5);
            this.groupCardMulti.Name = "groupCardMulti";
            this.groupCardMulti.Size = new System.Drawing.Size(417, 444);
            this.groupCardMulti.TabIndex = 6;
            this.groupCardMulti.TabStop = false;
            this.groupCardMulti.Text = "IC卡信息";
            // 
            // txtCardMulti
            // 
            this.txtCardMulti.BackColor = System.Drawing.Color.White;
            // 
            // 
            // 
            this.txtCardMulti.Border.Class = "TextBoxBorder";
            this.txtCardMulti.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtCardMulti.DisabledBackColor = System.Drawing.Color.White;
            this.txtCardMulti.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.txtCardMulti.Font = new System.Drawing.Font("宋体", 9.75F);
            this.txtCardMulti.ForeColor = System.Drawing.Color.Black;
            this.txtCardMulti.Location = new System.Drawing.Point(3, 22);
            this.txtCardMulti.Multiline = true;
            this.txtCardMulti.Name = "txtCardMulti";
            this.txtCardMulti.PreventEnterBeep = true;
            this.txtCardMulti.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtCardMulti.Size = new System.Drawing.Size(411, 419);
            this.txtCardMulti.TabIndex = 1;
            // 
            // tabDeviceMulti
            // 
            this.tabDeviceMulti.AttachedControl = this.panelDeviceMulti;
            this.tabDeviceMulti.GlobalItem = false;
            this.tabDeviceMulti.Name = "tabDeviceMulti";
            this.tabDeviceMulti.Text = "设备信息（多选）";
            // 
            // panelCard
            // 
            this.panelCard.Controls.Add(this.groupCard);
            this.panelCard.Controls.Add(this.groupTransfer);
            this.panelCard.Controls.Add(this.groupDevice);
            this.panelCard.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelCard.Location = new System.Drawing.Point(48, 0);
            this.panelCard.Name = "panelCard";
            this.panelCard.Size = new System.Drawing.Size(786, 461);
            this.panelCard.TabIndex = 0;
            this.panelCard.TabItem = this.tabCard;
            // 
            // groupCard
            // 
            this.groupCard.BackColor = System.Drawing.Color.Transparent;
            this.groupCard.Controls.Add(this.txtCard);
            this.groupCard.Font = new System.Drawing.Font("宋体", 9F);
            this.groupCard.ForeColor = System.Drawing.Color.Black;
            this.groupCard.Location = new System.Drawing.Point(6, 5);
            this.groupCard.Name = "groupCard";
            this.groupCard.Size = new System.Drawing.Size(417, 444);
            this.groupCard.TabIndex = 5;
            this.groupCard.TabStop = false;
            this.groupCard.Text = "IC卡信息";
            // 
            // txtCard
            // 
            this.txtCard.BackColor = System.Drawing.Color.White;
            // 
            // 
            // 
            this.txtCard.Border.Class = "TextBoxBorder";
            this.txtCard.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtCard.DisabledBackColor = System.Drawing.Color.White;
            this.txtCard.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.txtCard.Font = new System.Drawing.Font("宋体", 9.75F);
            this.txtCard.ForeColor = System.Drawing.Color.Black;
            this.txtCard.Location = new System.Drawing.Point(3, 22);
            this.txtCard.Multiline = true;
            this.txtCard.Name = "txtCard";
            this.txtCard.PreventEnterBeep = true;
            this.txtCard.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtCard.Size = new System.Drawing.Size(411, 419);
            this.txtCard.TabIndex = 1;
            // 
            // groupTransfer
            // 
            this.groupTransfer.BackColor = System.Drawing.Color.Transparent;
            this.groupTransfer.Controls.Add(this.lblGnssValue);
            this.groupTransfer.Controls.Add(this.lblGnss);
            this.groupTransfer.Controls.Add(this.lblMaxNoReturnValue);
            this.groupTransfer.Controls.Add(this.lblSleepValue);
            this.groupTransfer.Controls.Add(this.lblCameraValue);
            this.groupTransfer.Controls.Add(this.lblRadarValue);
            this.groupTransfer.Controls.Add(this.lblMaxNoReturn);
            this.groupTransfer.Controls.Add(this.lblSleep);
            this.groupTransfer.Controls.Add(this.lblCamera);
            this.groupTransfer.Controls.Add(this.lblRadar);
            this.groupTransfer.Font = new System.Drawing.Font("宋体", 9F);
            this.groupTransfer.ForeColor = System.Drawing.Color.Black;
            this.groupTransfer.Location = new System.Drawing.Point(429, 281);
            this.groupTransfer.Name = "groupTransfer";
            this.groupTransfer.Size = new System.Drawing.Size(347, 168);
            this.groupTransfer.TabIndex = 4;
            this.groupTransfer.TabStop = false;
            this.groupTransfer.Text = "传输设置";
            // 
            // lblGnssValue
            // 
            this.lblGnssValue.AutoSize = true;
            this.lblGnssValue.Font = new System.Drawing.Font("宋体", 10F);
            this.lblGnssValue.ForeColor = System.Drawing.Color.Black;
            this.lblGnssValue.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblGnssValue.Location = new System.Drawing.Point(172, 136);
            this.lblGnssValue.Name = "lblGnssValue";
            this.lblGnssValue.Size = new System.Drawing.Size(17, 19);
            this.lblGnssValue.TabIndex = 34;
            this.lblGnssValue.Text = "无";
            // 
            // lblGnss
            // 
            this.lblGnss.AutoSize = true;
            this.lblGnss.BackColor = System.Drawing.Color.Transparent;
            this.lblGnss.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold);
            this.lblGnss.ForeColor = System.Drawing.Color.Black;
            this.lblGnss.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblGnss.Location = new System.Drawing.Point(74, 140);
            this.lblGnss.Name = "lblGnss";
            this.lblGnss.Size = new System.Drawing.Size(85, 12);
            this.lblGnss.TabIndex = 33;
            this.lblGnss.Text = "GNSS定位开启";
            // 
            // lblMaxNoReturnValue
            // 
            this.lblMaxNoReturnValue.AutoSize = true;
            this.lblMaxNoReturnValue.Font = new System.Drawing.Font("宋体", 10F);
            this.lblMaxNoReturnValue.ForeColor = System.Drawing.Color.Black;
            this.lblMaxNoReturnValue.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblMaxNoReturnValue.Location = new System.Drawing.Point(172, 106);
            this.lblMaxNoReturnValue.Name = "lblMaxNoReturnValue";
            this.lblMaxNoReturnValue.Size = new System.Drawing.Size(17, 19);
            this.lblMaxNoReturnValue.TabIndex = 32;
            this.lblMaxNoReturnValue.Text = "无";
            // 
            // lblSleepValue
            // 
            this.lblSleepValue.AutoSize = true;
            this.lblSleepValue.Font = new System.Drawing.Font("宋体", 10F);
            this.lblSleepValue.ForeColor = System.Drawing.Color.Black;
            this.lblSleepValue.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblSleepValue.Location = new System.Drawing.Point(172, 46);
            this.lblSleepValue.Name = "lblSleepValue";
            this.lblSleepValue.Size = new System.Drawing.Size(17, 19);
            this.lblSleepValue.TabIndex = 31;
            this.lblSleepValue.Text = "无";
            // 
            // lblCameraValue
            // 
            this.lblCameraValue.AutoSize = true;
            this.lblCameraValue.Font = new System.Drawing.Font("宋体", 10F);
            this.lblCameraValue.ForeColor = System.Drawing.Color.Black;
            this.lblCameraValue.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblCameraValue.Location = new System.Drawing.Point(172, 76);
            this.lblCameraValue.Name = "lblCameraValue";
            this.lblCameraValue.Size = new System.Drawing.Size(17, 19);
            this.lblCameraValue.TabIndex = 31;
            this.lblCameraValue.Text = "无";
            // 
            // lblRadarValue
            // 
            this.lblRadarValue.AutoSize = true;
            this.lblRadarValue.Font = new System.Drawing.Font("宋体", 10F);
            this.lblRadarValue.ForeColor = System.Drawing.Color.Black;
            this.lblRadarValue.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblRadarValue.Location = new System.Drawing.Point(172, 16);
            this.lblRadarValue.Name = "lblRadarValue";
            this.lblRadarValue.Size = new System.Drawing.Size(17, 19);
            this.lblRadarValue.TabIndex = 30;
            this.lblRadarValue.Text = "无";
            // 
            // lblMaxNoReturn
            // 
            this.lblMaxNoReturn.AutoSize = true;
            this.lblMaxNoReturn.BackColor = System.Drawing.Color.Transparent;
            this.lblMaxNoReturn.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold);
            this.lblMaxNoReturn.ForeColor = System.Drawing.Color.Black;
            this.lblMaxNoReturn.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblMaxNoReturn.Location = new System.Drawing.Point(61, 110);
            this.lblMaxNoReturn.Name = "lblMaxNoReturn";
            this.lblMaxNoReturn.Size = new System.Drawing.Size(98, 12);
            this.lblMaxNoReturn.TabIndex = 29;
            this.lblMaxNoReturn.Text = "最大不需回传ID：";
            // 
            // lblSleep
            // 
            this.lblSleep.AutoSize = true;
            this.lblSleep.BackColor = System.Drawing.Color.Transparent;
            this.lblSleep.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold);
            this.lblSleep.ForeColor = System.Drawing.Color.Black;
            this.lblSleep.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblSleep.Location = new System.Drawing.Point(49, 50);
            this.lblSleep.Name = "lblSleep";
            this.lblSleep.Size = new System.Drawing.Size(110, 12);
            this.lblSleep.TabIndex = 28;
            this.lblSleep.Text = "手持主动盘点休眠：";
            // 
            // lblCamera
            // 
            this.lblCamera.AutoSize = true;
            this.lblCamera.BackColor = System.Drawing.Color.Transparent;
            this.lblCamera.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold);
            this.lblCamera.ForeColor = System.Drawing.Color.Black;
            this.lblCamera.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblCamera.Location = new System.Drawing.Point(63, 80);
            this.lblCamera.Name = "lblCamera";
            this.lblCamera.Size = new System.Drawing.Size(96, 12);
            this.lblCamera.TabIndex = 28;
            this.lblCamera.Text = "射频功率：28.0dBm";
            // 
            // lblRadar
            // 
            this.lblRadar.AutoSize = true;
            this.lblRadar.BackColor = System.Drawing.Color.Transparent;
            this.lblRadar.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold);
            this.lblRadar.ForeColor = System.Drawing.Color.Black;
            this.lblRadar.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblRadar.Location = new System.Drawing.Point(89, 20);
            this.lblRadar.Name = "lblRadar";
            this.lblRadar.Size = new System.Drawing.Size(70, 12);
            this.lblRadar.TabIndex = 27;
            this.lblRadar.Text = "毫米波雷达：";
            // 
            // groupDevice
            // 
            this.groupDevice.BackColor = System.Drawing.Color.Transparent;
            this.groupDevice.Controls.Add(this.groupNetworkOptions);
            this.groupDevice.Controls.Add(this.chkVendorModule);
            this.groupDevice.Controls.Add(this.chkNbModule);
            this.groupDevice.Controls.Add(this.chkLora);
            this.groupDevice.Controls.Add(this.lblReceiverUnit);
            this.groupDevice.Controls.Add(this.btnSetDevice);
            this.groupDevice.Controls.Add(this.txtReceiverId);
            this.groupDevice.Controls.Add(this.txtTransmitterId);
            this.groupDevice.Controls.Add(this.lblReceiverId);
            this.groupDevice.Controls.Add(this.lblTransmitterId);
            this.groupDevice.Font = new System.Drawing.Font("宋体", 9F);
            this.groupDevice.ForeColor = System.Drawing.Color.Black;
            this.groupDevice.Location = new System.Drawing.Point(429, 5);
            this.groupDevice.Name = "groupDevice";
            this.groupDevice.Size = new System.Drawing.Size(347, 270);
            this.groupDevice.TabIndex = 3;
            this.groupDevice.TabStop = false;
            this.groupDevice.Text = "设备信息";
            // 
            // groupNetworkOptions
            // 
            this.groupNetworkOptions.Controls.Add(this.chkSpecified);
            this.groupNetworkOptions.Controls.Add(this.chkStatic);
            this.groupNetworkOptions.Controls.Add(this.txtStatic);
            this.groupNetworkOptions.Controls.Add(this.chkDynamic);
            this.groupNetworkOptions.Controls.Add(this.lblStaticUnit);
            this.groupNetworkOptions.Controls.Add(this.txtDynamic);
            this.groupNetworkOptions.Controls.Add(this.lblDynamicUnit);
            this.groupNetworkOptions.Controls.Add(this.txtSpecified);
            this.groupNetworkOptions.Controls.Add(this.lblSpecifiedUnit);
            this.groupNetworkOptions.ForeColor = System.Drawing.Color.Black;
            this.groupNetworkOptions.Location = new System.Drawing.Point(21, 22);
            this.groupNetworkOptions.Name = "groupNetworkOptions";
            this.groupNetworkOptions.Size = new System.Drawing.Size(298, 142);
            this.groupNetworkOptions.TabIndex = 30;
            this.groupNetworkOptions.TabStop = false;
            this.groupNetworkOptions.Text = "网口选项";
            // 
            // chkSpecified
            // 
            // 
            // 
            // 
            this.chkSpecified.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkSpecified.Checked = true;
            this.chkSpecified.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkSpecified.CheckValue = "0";
            this.chkSpecified.ForeColor = System.Drawing.Color.Black;
            this.chkSpecified.Location = new System.Drawing.Point(32, 28);
            this.chkSpecified.Name = "chkSpecified";
            this.chkSpecified.Size = new System.Drawing.Size(83, 20);
            this.chkSpecified.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.chkSpecified.TabIndex = 29;
            this.chkSpecified.Tag = "功率";
            this.chkSpecified.Text = "指定";
            // 
            // chkStatic
            // 
            // 
            // 
            // 
            this.chkStatic.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkStatic.ForeColor = System.Drawing.Color.Black;
            this.chkStatic.Location = new System.Drawing.Point(32, 99);
            this.chkStatic.Name = "chkStatic";
            this.chkStatic.Size = new System.Drawing.Size(83, 20);
            this.chkStatic.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.chkStatic.TabIndex = 28;
            this.chkStatic.Tag = "无";
            this.chkStatic.Text = "静态分配";
            this.chkStatic.CheckedChanged += new System.EventHandler(this.CheckStatic_CheckedChanged);
            // 
            // txtStatic
            // 
            this.txtStatic.BackColor = System.Drawing.Color.White;
            // 
            // 
            // 
            this.txtStatic.Border.Class = "TextBoxBorder";
            this.txtStatic.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtStatic.DisabledBackColor = System.Drawing.Color.White;
            this.txtStatic.ForeColor = System.Drawing.Color.Black;
            this.txtStatic.Location = new System.Drawing.Point(121, 96);
            this.txtStatic.MaxLength = 15;
            this.txtStatic.Name = "txtStatic";
            this.txtStatic.PreventEnterBeep = true;
            this.txtStatic.Size = new System.Drawing.Size(74, 23);
            this.txtStatic.TabIndex = 13;
            this.txtStatic.Text = "255.255.255.0";
            // 
            // chkDynamic
            // 
            // 
            // 
            // 
            this.chkDynamic.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkDynamic.Checked = true;
            this.chkDynamic.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkDynamic.CheckValue = "0";
            this.chkDynamic.ForeColor = System.Drawing.Color.Black;
            this.chkDynamic.Location = new System.Drawing.Point(32, 63);
            this.chkDynamic.Name = "chkDynamic";
            this.chkDynamic.Size = new System.Drawing.Size(83, 20);
            this.chkDynamic.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.chkDynamic.TabIndex = 28;
            this.chkDynamic.Tag = "无";
            this.chkDynamic.Text = "动态分配";
            this.chkDynamic.CheckedChanged += new System.EventHandler(this.CheckDynamic_CheckedChanged);
            // 
            // lblStaticUnit
            // 
            this.lblStaticUnit.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            // 
            // 
            // 
            this.lblStaticUnit.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblStaticUnit.Font = new System.Drawing.Font("宋体", 9F);
            this.lblStaticUnit.ForeColor = System.Drawing.Color.Black;
            this.lblStaticUnit.Location = new System.Drawing.Point(201, 98);
            this.lblStaticUnit.Name = "lblStaticUnit";
            this.lblStaticUnit.Size = new System.Drawing.Size(34, 20);
            this.lblStaticUnit.TabIndex = 14;
            this.lblStaticUnit.Text = "标签";
            // 
            // txtDynamic
            // 
            this.txtDynamic.BackColor = System.Drawing.Color.White;
            // 
            // 
            // 
            this.txtDynamic.Border.Class = "TextBoxBorder";
            this.txtDynamic.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtDynamic.DisabledBackColor = System.Drawing.Color.White;
            this.txtDynamic.ForeColor = System.Drawing.Color.Black;
            this.txtDynamic.Location = new System.Drawing.Point(121, 60);
            this.txtDynamic.MaxLength = 8;
            this.txtDynamic.Name = "txtDynamic";
            this.txtDynamic.PreventEnterBeep = true;
            this.txtDynamic.Size = new System.Drawing.Size(74, 23);
            this.txtDynamic.TabIndex = 13;
            this.txtDynamic.Text = "2157EF";
            // 
            // lblDynamicUnit
            // 
            this.lblDynamicUnit.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            // 
            // 
            // 
            this.lblDynamicUnit.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblDynamicUnit.Font = new System.Drawing.Font("宋体", 9F);
            this.lblDynamicUnit.ForeColor = System.Drawing.Color.Black;
            this.lblDynamicUnit.Location = new System.Drawing.Point(201, 62);
            this.lblDynamicUnit.Name = "lblDynamicUnit";
            this.lblDynamicUnit.Size = new System.Drawing.Size(34, 20);
            this.lblDynamicUnit.TabIndex = 14;
            this.lblDynamicUnit.Text = "标签";
            // 
            // txtSpecified
            // 
            this.txtSpecified.BackColor = System.Drawing.Color.White;
            // 
            // 
            // 
            this.txtSpecified.Border.Class = "TextBoxBorder";
            this.txtSpecified.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtSpecified.DisabledBackColor = System.Drawing.Color.White;
            this.txtSpecified.ForeColor = System.Drawing.Color.Black;
            this.txtSpecified.Location = new System.Drawing.Point(121, 25);
            this.txtSpecified.MaxLength = 6;
            this.txtSpecified.Name = "txtSpecified";
            this.txtSpecified.PreventEnterBeep = true;
            this.txtSpecified.Size = new System.Drawing.Size(74, 23);
            this.txtSpecified.TabIndex = 13;
            this.txtSpecified.Text = "绿色";
            // 
            // lblSpecifiedUnit
            // 
            this.lblSpecifiedUnit.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            // 
            // 
            // 
            this.lblSpecifiedUnit.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblSpecifiedUnit.Font = new System.Drawing.Font("宋体", 9F);
            this.lblSpecifiedUnit.ForeColor = System.Drawing.Color.Black;
            this.lblSpecifiedUnit.Location = new System.Drawing.Point(201, 28);
            this.lblSpecifiedUnit.Name = "lblSpecifiedUnit";
            this.lblSpecifiedUnit.Size = new System.Drawing.Size(34, 20);
            this.lblSpecifiedUnit.TabIndex = 14;
            this.lblSpecifiedUnit.Text = "标签";
            // 
            // chkVendorModule
            // 
            // 
            // 
            // 
            this.chkVendorModule.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkVendorModule.ForeColor = System.Drawing.Color.Black;
            this.chkVendorModule.Location = new System.Drawing.Point(150, 170);
            this.chkVendorModule.Name = "chkVendorModule";
            this.chkVendorModule.Size = new System.Drawing.Size(106, 20);
            this.chkVendorModule.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.chkVendorModule.TabIndex = 28;
            this.chkVendorModule.Tag = "无";
            this.chkVendorModule.Text = "某厂模块";
            // 
            // chkNbModule
            // 
            // 
            // 
            // 
            this.chkNbModule.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkNbModule.ForeColor = System.Drawing.Color.Black;
            this.chkNbModule.Location = new System.Drawing.Point(76, 170);
            this.chkNbModule.Name = "chkNbModule";
            this.chkNbModule.Size = new System.Drawing.Size(73, 20);
            this.chkNbModule.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.chkNbModule.TabIndex = 28;
            this.chkNbModule.Tag = "无";
            this.chkNbModule.Text = "NB模块";
            // 
            // chkLora
            // 
            // 
            // 
            // 
            this.chkLora.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkLora.ForeColor = System.Drawing.Color.Black;
            this.chkLora.Location = new System.Drawing.Point(23, 170);
            this.chkLora.Name = "chkLora";
            this.chkLora.Size = new System.Drawing.Size(52, 20);
            this.chkLora.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.chkLora.TabIndex = 28;
            this.chkLora.Tag = "无";
            this.chkLora.Text = "LORA";
            // 
            // lblReceiverUnit
            // 
            this.lblReceiverUnit.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            // 
            // 
            // 
            this.lblReceiverUnit.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblReceiverUnit.Font = new System.Drawing.Font("宋体", 9F);
            this.lblReceiverUnit.ForeColor = System.Drawing.Color.Black;
            this.lblReceiverUnit.Location = new System.Drawing.Point(170, 238);
            this.lblReceiverUnit.Name = "lblReceiverUnit";
            this.lblReceiverUnit.Size = new System.Drawing.Size(34, 20);
            this.lblReceiverUnit.TabIndex = 14;
            this.lblReceiverUnit.Text = "标签";
            // 
            // btnSetDevice
            // 
            this.btnSetDevice.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnSetDevice.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnSetDevice.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold);
            this.btnSetDevice.Location = new System.Drawing.Point(214, 216);
            this.btnSetDevice.Name = "btnSetDevice";
            this.btnSetDevice.Size = new System.Drawing.Size(105, 42);
            this.btnSetDevice.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.btnSetDevice.TabIndex = 6;
            this.btnSetDevice.Tag = "无";
            this.btnSetDevice.Text = "设置";
            this.btnSetDevice.TextColor = System.Drawing.Color.LimeGreen;
            this.btnSetDevice.Click += new System.EventHandler(this.ButtonSetDevice_Click);
            // 
            // txtReceiverId
            // 
            this.txtReceiverId.BackColor = System.Drawing.Color.White;
            // 
            // 
            // 
            this.txtReceiverId.Border.Class = "TextBoxBorder";
            this.txtReceiverId.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtReceiverId.DisabledBackColor = System.Drawing.Color.White;
            this.txtReceiverId.ForeColor = System.Drawing.Color.Black;
            this.txtReceiverId.Location = new System.Drawing.Point(90, 235);
            this.txtReceiverId.MaxLength = 6;
            this.txtReceiverId.Name = "txtReceiverId";
            this.txtReceiverId.PreventEnterBeep = true;
            this.txtReceiverId.Size = new System.Drawing.Size(74, 23);
            this.txtReceiverId.TabIndex = 13;
            this.txtReceiverId.Text = "接收机";
            // 
            // txtTransmitterId
            // 
            this.txtTransmitterId.BackColor = System.Drawing.Color.White;
            // 
            // 
            // 
            this.txtTransmitterId.Border.Class = "TextBoxBorder";
            this.txtTransmitterId.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtTransmitterId.DisabledBackColor = System.Drawing.Color.White;
            this.txtTransmitterId.ForeColor = System.Drawing.Color.Black;
            this.txtTransmitterId.Location = new System.Drawing.Point(90, 199);
            this.txtTransmitterId.MaxLength = 6;
            this.txtTransmitterId.Name = "txtTransmitterId";
            this.txtTransmitterId.PreventEnterBeep = true;
            this.txtTransmitterId.Size = new System.Drawing.Size(74, 23);
            this.txtTransmitterId.TabIndex = 13;
            this.txtTransmitterId.Text = "blueno";
            // 
            // lblReceiverId
            // 
            this.lblReceiverId.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            // 
            // 
            // 
            this.lblReceiverId.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblReceiverId.Font = new System.Drawing.Font("宋体", 9F);
            this.lblReceiverId.ForeColor = System.Drawing.Color.Black;
            this.lblReceiverId.Location = new System.Drawing.Point(23, 238);
            this.lblReceiverId.Name = "lblReceiverId";
            this.lblReceiverId.Size = new System.Drawing.Size(61, 20);
            this.lblReceiverId.TabIndex = 14;
            this.lblReceiverId.Text = "接收机ID";
            // 
            // lblTransmitterId
            // 
            this.lblTransmitterId.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            // 
            // 
            // 
            this.lblTransmitterId.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblTransmitterId.Font = new System.Drawing.Font("宋体", 9F);
            this.lblTransmitterId.ForeColor = System.Drawing.Color.Black;
            this.lblTransmitterId.Location = new System.Drawing.Point(23, 202);
            this.lblTransmitterId.Name = "lblTransmitterId";
            this.lblTransmitterId.Size = new System.Drawing.Size(61, 20);
            this.lblTransmitterId.TabIndex = 14;
            this.lblTransmitterId.Text = "发射机ID";
            // 
            // tabCard
            // 
            this.tabCard.AttachedControl = this.panelCard;
            this.tabCard.GlobalItem = false;
            this.tabCard.Name = "tabCard";
            this.tabCard.Text = "IC卡号";
            // 
            // panelModule
            // 
            this.panelModule.Controls.Add(this.groupModuleCard);
            this.panelModule.Controls.Add(this.groupModuleTransfer);
            this.panelModule.Controls.Add(this.groupModuleDevice);
            this.panelModule.Controls.Add(this.groupModuleInfo);
            this.panelModule.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelModule.Location = new System.Drawing.Point(48, 0);
            this.panelModule.Name = "panelModule";
            this.panelModule.Size = new System.Drawing.Size(786, 461);
            this.panelModule.TabIndex = 1;
            this.panelModule.TabItem = this.tabModule;
            // 
            // groupModuleCard
            // 
            this.groupModuleCard.BackColor = System.Drawing.Color.Transparent;
            this.groupModuleCard.Controls.Add(this.txtModuleCard);
            this.groupModuleCard.Font = new System.Drawing.Font("宋体", 9F);
            this.groupModuleCard.ForeColor = System.Drawing.Color.Black;
            this.groupModuleCard.Location = new System.Drawing.Point(8, 191);
            this.groupModuleCard.Name = "groupModuleCard";
            this.groupModuleCard.Size = new System.Drawing.Size(430, 258);
            this.groupModuleCard.TabIndex = 2;
            this.groupModuleCard.TabStop = false;
            this.groupModuleCard.Text = "IC卡信息";
            // 
            // txtModuleCard
            // 
            this.txtModuleCard.BackColor = System.Drawing.Color.White;
            // 
            // 
            // 
            this.txtModuleCard.Border.Class = "TextBoxBorder";
            this.txtModuleCard.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtModuleCard.DisabledBackColor = System.Drawing.Color.White;
            this.txtModuleCard.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtModuleCard.Font = new System.Drawing.Font("宋体", 9.75F);
            this.txtModuleCard.ForeColor = System.Drawing.Color.Black;
            this.txtModuleCard.Location = new System.Drawing.Point(3, 19);
            this.txtModuleCard.Multiline = true;
            this.txtModuleCard.Name = "txtModuleCard";
            this.txtModuleCard.PreventEnterBeep = true;
            this.txtModuleCard.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtModuleCard.Size = new System.Drawing.Size(424, 236);
            this.txtModuleCard.TabIndex = 1;
            // 
            // groupModuleTransfer
            // 
            this.groupModuleTransfer.BackColor = System.Drawing.Color.Transparent;
            this.groupModuleTransfer.Controls.Add(this.lblModuleGnssValue);
            this.groupModuleTransfer.Controls.Add(this.lblModuleGnss);
            this.groupModuleTransfer.Controls.Add(this.lblModuleMaxNoReturnValue);
            this.groupModuleTransfer.Controls.Add(this.lblModuleSleepValue);
            this.groupModuleTransfer.Controls.Add(this.lblModuleTemperatureValue);
            this.groupModuleTransfer.Controls.Add(this.lblModuleMaxNoReturn);
            this.groupModuleTransfer.Controls.Add(this.lblModuleSleep);
            this.groupModuleTransfer.Controls.Add(this.lblModuleTemperature);
            this.groupModuleTransfer.Font = new System.Drawing.Font("宋体", 9F);
            this.groupModuleTransfer.ForeColor = System.Drawing.Color.Black;
            this.groupModuleTransfer.Location = new System.Drawing.Point(447, 191);
            this.groupModuleTransfer.Name = "groupModuleTransfer";
            this.groupModuleTransfer.Size = new System.Drawing.Size(329, 258);
            this.groupModuleTransfer.TabIndex = 2;
            this.groupModuleTransfer.TabStop = false;
            this.groupModuleTransfer.Text = "传输设置";
            // 
            // lblModuleGnssValue
            // 
            this.lblModuleGnssValue.AutoSize = true;
            this.lblModuleGnssValue.Font = new System.Drawing.Font("宋体", 10F);
            this.lblModuleGnssValue.ForeColor = System.Drawing.Color.Black;
            this.lblModuleGnssValue.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblModuleGnssValue.Location = new System.Drawing.Point(182, 160);
            this.lblModuleGnssValue.Name = "lblModuleGnssValue";
            this.lblModuleGnssValue.Size = new System.Drawing.Size(17, 19);
            this.lblModuleGnssValue.TabIndex = 34;
            this.lblModuleGnssValue.Text = "无";
            // 
            // lblModuleGnss
            // 
            this.lblModuleGnss.AutoSize = true;
            this.lblModuleGnss.BackColor = System.Drawing.Color.Transparent;
            this.lblModuleGnss.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold);
            this.lblModuleGnss.ForeColor = System.Drawing.Color.Black;
            this.lblModuleGnss.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblModuleGnss.Location = new System.Drawing.Point(84, 164);
            this.lblModuleGnss.Name = "lblModuleGnss";
            this.lblModuleGnss.Size = new System.Drawing.Size(85, 12);
            this.lblModuleGnss.TabIndex = 33;
            this.lblModuleGnss.Text = "GNSS定位开启";
            // 
            // lblModuleMaxNoReturnValue
            // 
            this.lblModuleMaxNoReturnValue.AutoSize = true;
            this.lblModuleMaxNoReturnValue.Font = new System.Drawing.Font("宋体", 10F);
            this.lblModuleMaxNoReturnValue.ForeColor = System.Drawing.Color.Black;
            this.lblModuleMaxNoReturnValue.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblModuleMaxNoReturnValue.Location = new System.Drawing.Point(182, 127);
            this.lblModuleMaxNoReturnValue.Name = "lblModuleMaxNoReturnValue";
            this.lblModuleMaxNoReturnValue.Size = new System.Drawing.Size(17, 19);
            this.lblModuleMaxNoReturnValue.TabIndex = 32;
            this.lblModuleMaxNoReturnValue.Text = "无";
            // 
            // lblModuleSleepValue
            // 
            this.lblModuleSleepValue.AutoSize = true;
            this.lblModuleSleepValue.Font = new System.Drawing.Font("宋体", 10F);
            this.lblModuleSleepValue.ForeColor = System.Drawing.Color.Black;
            this.lblModuleSleepValue.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblModuleSleepValue.Location = new System.Drawing.Point(182, 95);
            this.lblModuleSleepValue.Name = "lblModuleSleepValue";
            this.lblModuleSleepValue.Size = new System.Drawing.Size(17, 19);
            this.lblModuleSleepValue.TabIndex = 31;
            this.lblModuleSleepValue.Text = "无";
            // 
            // lblModuleTemperatureValue
            // 
            this.lblModuleTemperatureValue.AutoSize = true;
            this.lblModuleTemperatureValue.Font = new System.Drawing.Font("宋体", 10F);
            this.lblModuleTemperatureValue.ForeColor = System.Drawing.Color.Black;
            this.lblModuleTemperatureValue.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblModuleTemperatureValue.Location = new System.Drawing.Point(182, 63);
            this.lblModuleTemperatureValue.Name = "lblModuleTemperatureValue";
            this.lblModuleTemperatureValue.Size = new System.Drawing.Size(17, 19);
            this.lblModuleTemperatureValue.TabIndex = 30;
            this.lblModuleTemperatureValue.Text = "无";
            // 
            // lblModuleMaxNoReturn
            // 
            this.lblModuleMaxNoReturn.AutoSize = true;
            this.lblModuleMaxNoReturn.BackColor = System.Drawing.Color.Transparent;
            this.lblModuleMaxNoReturn.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold);
            this.lblModuleMaxNoReturn.ForeColor = System.Drawing.Color.Black;
            this.lblModuleMaxNoReturn.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblModuleMaxNoReturn.Location = new System.Drawing.Point(45, 131);
            this.lblModuleMaxNoReturn.Name = "lblModuleMaxNoReturn";
            this.lblModuleMaxNoReturn.Size = new System.Drawing.Size(124, 12);
            this.lblModuleMaxNoReturn.TabIndex = 29;
            this.lblModuleMaxNoReturn.Text = "最大不需回传ID数量：";
            // 
            // lblModuleSleep
            // 
            this.lblModuleSleep.AutoSize = true;
            this.lblModuleSleep.BackColor = System.Drawing.Color.Transparent;
            this.lblModuleSleep.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold);
            this.lblModuleSleep.ForeColor = System.Drawing.Color.Black;
            this.lblModuleSleep.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblModuleSleep.Location = new System.Drawing.Point(86, 99);
            this.lblModuleSleep.Name = "lblModuleSleep";
            this.lblModuleSleep.Size = new System.Drawing.Size(83, 12);
            this.lblModuleSleep.TabIndex = 28;
            this.lblModuleSleep.Text = "主动盘点休眠：";
            // 
            // lblModuleTemperature
            // 
            this.lblModuleTemperature.AutoSize = true;
            this.lblModuleTemperature.BackColor = System.Drawing.Color.Transparent;
            this.lblModuleTemperature.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold);
            this.lblModuleTemperature.ForeColor = System.Drawing.Color.Black;
            this.lblModuleTemperature.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblModuleTemperature.Location = new System.Drawing.Point(86, 68);
            this.lblModuleTemperature.Name = "lblModuleTemperature";
            this.lblModuleTemperature.Size = new System.Drawing.Size(83, 12);
            this.lblModuleTemperature.TabIndex = 27;
            this.lblModuleTemperature.Text = "表面温度开关：";
            // 
            // groupModuleDevice
            // 
            this.groupModuleDevice.BackColor = System.Drawing.Color.Transparent;
            this.groupModuleDevice.Controls.Add(this.txtModuleValue);
            this.groupModuleDevice.Controls.Add(this.txtSwitchValue);
            this.groupModuleDevice.Controls.Add(this.chkLed);
            this.groupModuleDevice.Controls.Add(this.chkSwitch);
            this.groupModuleDevice.Controls.Add(this.chkDeepSleep);
            this.groupModuleDevice.Controls.Add(this.chkSound);
            this.groupModuleDevice.Controls.Add(this.lblSeconds);
            this.groupModuleDevice.Controls.Add(this.btnSetModule);
            this.groupModuleDevice.Controls.Add(this.txtTimeout);
            this.groupModuleDevice.Font = new System.Drawing.Font("宋体", 9F);
            this.groupModuleDevice.ForeColor = System.Drawing.Color.Black;
            this.groupModuleDevice.Location = new System.Drawing.Point(447, 5);
            this.groupModuleDevice.Name = "groupModuleDevice";
            this.groupModuleDevice.Size = new System.Drawing.Size(329, 180);
            this.groupModuleDevice.TabIndex = 2;
            this.groupModuleDevice.TabStop = false;
            this.groupModuleDevice.Text = "设备信息";
            // 
            // txtModuleValue
            // 
            this.txtModuleValue.BackColor = System.Drawing.Color.White;
            // 
            // 
            // 
            this.txtModuleValue.Border.Class = "TextBoxBorder";
            this.txtModuleValue.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtModuleValue.DisabledBackColor = System.Drawing.Color.White;
            this.txtModuleValue.ForeColor = System.Drawing.Color.Black;
            this.txtModuleValue.Location = new System.Drawing.Point(205, 59);
            this.txtModuleValue.MaxLength = 3;
            this.txtModuleValue.Name = "txtModuleValue";
            this.txtModuleValue.PreventEnterBeep = true;
            this.txtModuleValue.Size = new System.Drawing.Size(105, 23);
            this.txtModuleValue.TabIndex = 30;
            this.txtModuleValue.Text = "0";
            this.txtModuleValue.Visible = false;
            // 
            // txtSwitchValue
            // 
            this.txtSwitchValue.BackColor = System.Drawing.Color.White;
            // 
            // 
            // 
            this.txtSwitchValue.Border.Class = "TextBoxBorder";
            this.txtSwitchValue.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtSwitchValue.DisabledBackColor = System.Drawing.Color.White;
            this.txtSwitchValue.ForeColor = System.Drawing.Color.Black;
            this.txtSwitchValue.Location = new System.Drawing.Point(205, 27);
            this.txtSwitchValue.MaxLength = 8;
            this.txtSwitchValue.Name = "txtSwitchValue";
            this.txtSwitchValue.PreventEnterBeep = true;
            this.txtSwitchValue.Size = new System.Drawing.Size(105, 23);
            this.txtSwitchValue.TabIndex = 30;
            this.txtSwitchValue.Text = "#";
            this.txtSwitchValue.Visible = false;
            // 
            // chkLed
            // 
            // 
            // 
            // 
            this.chkLed.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkLed.Checked = true;
            this.chkLed.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkLed.CheckValue = "0";
            this.chkLed.ForeColor = System.Drawing.Color.Black;
            this.chkLed.Location = new System.Drawing.Point(31, 144);
            this.chkLed.Name = "chkLed";
            this.chkLed.Size = new System.Drawing.Size(52, 20);
            this.chkLed.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.chkLed.TabIndex = 28;
            this.chkLed.Tag = "无";
            this.chkLed.Text = "LED";
            // 
            // chkSwitch
            // 
            // 
            // 
            // 
            this.chkSwitch.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkSwitch.ForeColor = System.Drawing.Color.Black;
            this.chkSwitch.Location = new System.Drawing.Point(31, 62);
            this.chkSwitch.Name = "chkSwitch";
            this.chkSwitch.Size = new System.Drawing.Size(68, 20);
            this.chkSwitch.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.chkSwitch.TabIndex = 29;
            this.chkSwitch.Tag = "功率";
            this.chkSwitch.Text = "通断开关";
            this.chkSwitch.Visible = false;
            this.chkSwitch.CheckedChanged += new System.EventHandler(this.CheckSwitchOptions_CheckedChanged);
            // 
            // chkDeepSleep
            // 
            // 
            // 
            // 
            this.chkDeepSleep.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkDeepSleep.ForeColor = System.Drawing.Color.Black;
            this.chkDeepSleep.Location = new System.Drawing.Point(31, 30);
            this.chkDeepSleep.Name = "chkDeepSleep";
            this.chkDeepSleep.Size = new System.Drawing.Size(138, 20);
            this.chkDeepSleep.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.chkDeepSleep.TabIndex = 29;
            this.chkDeepSleep.Tag = "功率";
            this.chkDeepSleep.Text = "深度休眠设置：";
            this.chkDeepSleep.Visible = false;
            this.chkDeepSleep.CheckedChanged += new System.EventHandler(this.CheckSwitchOptions_CheckedChanged);
            // 
            // chkSound
            // 
            // 
            // 
            // 
            this.chkSound.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkSound.Checked = true;
            this.chkSound.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkSound.CheckValue = "0";
            this.chkSound.ForeColor = System.Drawing.Color.Black;
            this.chkSound.Location = new System.Drawing.Point(31, 113);
            this.chkSound.Name = "chkSound";
            this.chkSound.Size = new System.Drawing.Size(52, 20);
            this.chkSound.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.chkSound.TabIndex = 29;
            this.chkSound.Tag = "功率";
            this.chkSound.Text = "声音";
            // 
            // lblSeconds
            // 
            this.lblSeconds.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            // 
            // 
            // 
            this.lblSeconds.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblSeconds.Font = new System.Drawing.Font("宋体", 9F);
            this.lblSeconds.ForeColor = System.Drawing.Color.Black;
            this.lblSeconds.Location = new System.Drawing.Point(144, 128);
            this.lblSeconds.Name = "lblSeconds";
            this.lblSeconds.Size = new System.Drawing.Size(34, 20);
            this.lblSeconds.TabIndex = 14;
            this.lblSeconds.Text = "秒：";
            // 
            // btnSetModule
            // 
            this.btnSetModule.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnSetModule.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnSetModule.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold);
            this.btnSetModule.Location = new System.Drawing.Point(205, 118);
            this.btnSetModule.Name = "btnSetModule";
            this.btnSetModule.Size = new System.Drawing.Size(105, 42);
            this.btnSetModule.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.btnSetModule.TabIndex = 6;
            this.btnSetModule.Tag = "无";
            this.btnSetModule.Text = "设置";
            this.btnSetModule.TextColor = System.Drawing.Color.LimeGreen;
            this.btnSetModule.Click += new System.EventHandler(this.ButtonSetModule_Click);
            // 
            // txtTimeout
            // 
            this.txtTimeout.BackColor = System.Drawing.Color.White;
            // 
            // 
            // 
            this.txtTimeout.Border.Class = "TextBoxBorder";
            this.txtTimeout.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtTimeout.DisabledBackColor = System.Drawing.Color.White;
            this.txtTimeout.ForeColor = System.Drawing.Color.Black;
            this.txtTimeout.Location = new System.Drawing.Point(89, 126);
            this.txtTimeout.MaxLength = 6;
            this.txtTimeout.Name = "txtTimeout";
            this.txtTimeout.PreventEnterBeep = true;
            this.txtTimeout.Size = new System.Drawing.Size(48, 23);
            this.txtTimeout.TabIndex = 13;
            this.txtTimeout.Text = "10秒";
            // 
            // groupModuleInfo
            // 
            this.groupModuleInfo.BackColor = System.Drawing.Color.Transparent;
            this.groupModuleInfo.Controls.Add(this.cmbDirection);
            this.groupModuleInfo.Controls.Add(this.lblDirection);
            this.groupModuleInfo.Controls.Add(this.lblEndSector);
            this.groupModuleInfo.Controls.Add(this.lblCount);
            this.groupModuleInfo.Controls.Add(this.txtDirection);
            this.groupModuleInfo.Controls.Add(this.txtEndSector);
            this.groupModuleInfo.Controls.Add(this.txtCount);
            this.groupModuleInfo.Controls.Add(this.lblReverse);
            this.groupModuleInfo.Controls.Add(this.lblBlock);
            this.groupModuleInfo.Controls.Add(this.txtReverse);
            this.groupModuleInfo.Controls.Add(this.lblSector);
            this.groupModuleInfo.Controls.Add(this.txtBlock);
            this.groupModuleInfo.Controls.Add(this.txtSector);
            this.groupModuleInfo.Font = new System.Drawing.Font("宋体", 9F);
            this.groupModuleInfo.ForeColor = System.Drawing.Color.Black;
            this.groupModuleInfo.Location = new System.Drawing.Point(8, 5);
            this.groupModuleInfo.Name = "groupModuleInfo";
            this.groupModuleInfo.Size = new System.Drawing.Size(430, 180);
            this.groupModuleInfo.TabIndex = 1;
            this.groupModuleInfo.TabStop = false;
            this.groupModuleInfo.Text = "IC卡信息";
            // 
            // cmbDirection
            // 
            this.cmbDirection.DisplayMember = "Text";
            this.cmbDirection.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbDirection.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDirection.ForeColor = System.Drawing.Color.Black;
            this.cmbDirection.FormattingEnabled = true;
            this.cmbDirection.ItemHeight = 18;
            this.cmbDirection.Items.AddRange(new object[] {
            this.itemHorizontal,
            this.itemVertical});
            this.cmbDirection.Location = new System.Drawing.Point(342, 99);
            this.cmbDirection.Name = "cmbDirection";
            this.cmbDirection.Size = new System.Drawing.Size(76, 24);
            this.cmbDirection.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.cmbDirection.TabIndex = 15;
            // 
            // itemHorizontal
            // 
            this.itemHorizontal.Text = "横版";
            // 
            // itemVertical
            // 
            this.itemVertical.Text = "竖版";
            // 
            // lblDirection
            // 
            this.lblDirection.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            // 
            // 
            // 
            this.lblDirection.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblDirection.Font = new System.Drawing.Font("宋体", 9F);
            this.lblDirection.ForeColor = System.Drawing.Color.Black;
            this.lblDirection.Location = new System.Drawing.Point(283, 141);
            this.lblDirection.Name = "lblDirection";
            this.lblDirection.Size = new System.Drawing.Size(34, 20);
            this.lblDirection.TabIndex = 14;
            this.lblDirection.Text = "方向:";
            // 
            // lblEndSector
            // 
            this.lblEndSector.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            // 
            // 
            // 
            this.lblEndSector.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblEndSector.Font = new System.Drawing.Font("宋体", 9F);
            this.lblEndSector.ForeColor = System.Drawing.Color.Black;
            this.lblEndSector.Location = new System.Drawing.Point(151, 141);
            this.lblEndSector.Name = "lblEndSector";
            this.lblEndSector.Size = new System.Drawing.Size(68, 20);
            this.lblEndSector.TabIndex = 14;
            this.lblEndSector.Text = "结束扇区：";
            // 
            // lblCount
            // 
            this.lblCount.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            // 
            // 
            // 
            this.lblCount.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblCount.Font = new System.Drawing.Font("宋体", 9F);
            this.lblCount.ForeColor = System.Drawing.Color.Black;
            this.lblCount.Location = new System.Drawing.Point(30, 141);
            this.lblCount.Name = "lblCount";
            this.lblCount.Size = new System.Drawing.Size(34, 20);
            this.lblCount.TabIndex = 14;
            this.lblCount.Text = "数量:";
            // 
            // txtDirection
            // 
            this.txtDirection.BackColor = System.Drawing.Color.White;
            // 
            // 
            // 
            this.txtDirection.Border.Class = "TextBoxBorder";
            this.txtDirection.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtDirection.DisabledBackColor = System.Drawing.Color.White;
            this.txtDirection.ForeColor = System.Drawing.Color.Black;
            this.txtDirection.Location = new System.Drawing.Point(331, 138);
            this.txtDirection.MaxLength = 8;
            this.txtDirection.Name = "txtDirection";
            this.txtDirection.PreventEnterBeep = true;
            this.txtDirection.Size = new System.Drawing.Size(85, 23);
            this.txtDirection.TabIndex = 13;
            this.txtDirection.WatermarkText = "1-8";
            // 
            // txtEndSector
            // 
            this.txtEndSector.BackColor = System.Drawing.Color.White;
            // 
            // 
            // 
            this.txtEndSector.Border.Class = "TextBoxBorder";
            this.txtEndSector.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtEndSector.DisabledBackColor = System.Drawing.Color.White;
            this.txtEndSector.ForeColor = System.Drawing.Color.Black;
            this.txtEndSector.Location = new System.Drawing.Point(225, 138);
            this.txtEndSector.MaxLength = 3;
            this.txtEndSector.Name = "txtEndSector";
            this.txtEndSector.PreventEnterBeep = true;
            this.txtEndSector.Size = new System.Drawing.Size(43, 23);
            this.txtEndSector.TabIndex = 13;
            this.txtEndSector.Text = "0";
            // 
            // txtCount
            // 
            this.txtCount.BackColor = System.Drawing.Color.White;
            // 
            // 
            // 
            this.txtCount.Border.Class = "TextBoxBorder";
            this.txtCount.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtCount.DisabledBackColor = System.Drawing.Color.White;
            this.txtCount.ForeColor = System.Drawing.Color.Black;
            this.txtCount.Location = new System.Drawing.Point(78, 138);
            this.txtCount.MaxLength = 6;
            this.txtCount.Name = "txtCount";
            this.txtCount.PreventEnterBeep = true;
            this.txtCount.Size = new System.Drawing.Size(63, 23);
            this.txtCount.TabIndex = 13;
            this.txtCount.Text = "无";
            // 
            // lblReverse
            // 
            this.lblReverse.AutoSize = true;
            this.lblReverse.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.lblReverse.ForeColor = System.Drawing.Color.Black;
            this.lblReverse.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblReverse.Location = new System.Drawing.Point(5, 103);
            this.lblReverse.Name = "lblReverse";
            this.lblReverse.Size = new System.Drawing.Size(59, 15);
            this.lblReverse.TabIndex = 9;
            this.lblReverse.Text = "反向参考：";
            // 
            // lblBlock
            // 
            this.lblBlock.AutoSize = true;
            this.lblBlock.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.lblBlock.ForeColor = System.Drawing.Color.Black;
            this.lblBlock.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblBlock.Location = new System.Drawing.Point(28, 67);
            this.lblBlock.Name = "lblBlock";
            this.lblBlock.Size = new System.Drawing.Size(24, 15);
            this.lblBlock.TabIndex = 9;
            this.lblBlock.Text = "LORA";
            // 
            // txtReverse
            // 
            this.txtReverse.BackColor = System.Drawing.Color.White;
            // 
            // 
            // 
            this.txtReverse.Border.Class = "TextBoxBorder";
            this.txtReverse.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtReverse.DisabledBackColor = System.Drawing.Color.White;
            this.txtReverse.ForeColor = System.Drawing.Color.Black;
            this.txtReverse.Location = new System.Drawing.Point(75, 99);
            this.txtReverse.Name = "txtReverse";
            this.txtReverse.PreventEnterBeep = true;
            this.txtReverse.ReadOnly = true;
            this.txtReverse.Size = new System.Drawing.Size(265, 23);
            this.txtReverse.TabIndex = 11;
            // 
            // lblSector
            // 
            this.lblSector.AutoSize = true;
            this.lblSector.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.lblSector.ForeColor = System.Drawing.Color.Black;
            this.lblSector.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblSector.Location = new System.Drawing.Point(28, 31);
            this.lblSector.Name = "lblSector";
            this.lblSector.Size = new System.Drawing.Size(28, 15);
            this.lblSector.TabIndex = 10;
            this.lblSector.Text = "横版";
            // 
            // txtBlock
            // 
            this.txtBlock.BackColor = System.Drawing.Color.White;
            // 
            // 
            // 
            this.txtBlock.Border.Class = "TextBoxBorder";
            this.txtBlock.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtBlock.DisabledBackColor = System.Drawing.Color.White;
            this.txtBlock.ForeColor = System.Drawing.Color.Black;
            this.txtBlock.Location = new System.Drawing.Point(75, 63);
            this.txtBlock.Name = "txtBlock";
            this.txtBlock.PreventEnterBeep = true;
            this.txtBlock.ReadOnly = true;
            this.txtBlock.Size = new System.Drawing.Size(265, 23);
            this.txtBlock.TabIndex = 11;
            // 
            // txtSector
            // 
            this.txtSector.BackColor = System.Drawing.Color.White;
            // 
            // 
            // 
            this.txtSector.Border.Class = "TextBoxBorder";
            this.txtSector.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtSector.DisabledBackColor = System.Drawing.Color.White;
            this.txtSector.ForeColor = System.Drawing.Color.Black;
            this.txtSector.Location = new System.Drawing.Point(75, 27);
            this.txtSector.Name = "txtSector";
            this.txtSector.PreventEnterBeep = true;
            this.txtSector.ReadOnly = true;
            this.txtSector.Size = new System.Drawing.Size(265, 23);
            this.txtSector.TabIndex = 12;
            // 
            // tabModule
            // 
            this.tabModule.AttachedControl = this.panelModule;
            this.tabModule.GlobalItem = false;
            this.tabModule.Name = "tabModule";
            this.tabModule.Text = "示例模块设置";
            // 
            // lblMaskUnit
            // 
            this.lblMaskUnit.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            // 
            // 
            // 
            this.lblMaskUnit.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblMaskUnit.Font = new System.Drawing.Font("宋体", 9F);
            this.lblMaskUnit.ForeColor = System.Drawing.Color.Black;
            this.lblMaskUnit.Location = new System.Drawing.Point(213, 107);
            this.lblMaskUnit.Name = "lblMaskUnit";
            this.lblMaskUnit.Size = new System.Drawing.Size(34, 20);
            this.lblMaskUnit.TabIndex = 14;
            this.lblMaskUnit.Text = "标签";
            // 
            // txtMask
            // 
            this.txtMask.BackColor = System.Drawing.Color.White;
            // 
            // 
            // 
            this.txtMask.Border.Class = "TextBoxBorder";
            this.txtMask.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtMask.DisabledBackColor = System.Drawing.Color.White;
            this.txtMask.ForeColor = System.Drawing.Color.Black;
            this.txtMask.Location = new System.Drawing.Point(133, 105);
            this.txtMask.MaxLength = 15;
            this.txtMask.Name = "txtMask";
            this.txtMask.PreventEnterBeep = true;
            this.txtMask.Size = new System.Drawing.Size(74, 23);
            this.txtMask.TabIndex = 13;
            this.txtMask.Text = "255.255.255.0";
            // 
            // lblDhcp
            // 
            this.lblDhcp.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            // 
            // 
            // 
            this.lblDhcp.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblDhcp.Font = new System.Drawing.Font("宋体", 9F);
            this.lblDhcp.ForeColor = System.Drawing.Color.Black;
            this.lblDhcp.Location = new System.Drawing.Point(47, 108);
            this.lblDhcp.Name = "lblDhcp";
            this.lblDhcp.Size = new System.Drawing.Size(72, 20);
            this.lblDhcp.TabIndex = 14;
            this.lblDhcp.Text = "DHCP:0 STA:";
            // 
            // FrmPerformanceGJbRw
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(834, 461);
            this.Controls.Add(this.superTabControl1);
            this.Name = "FrmPerformanceGJbRw";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "设备信息设置";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmPerformanceGJbRw_FormClosing);
            this.Shown += new System.EventHandler(this.FrmPerformanceGJbRw_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.superTabControl1)).EndInit();
            this.superTabControl1.ResumeLayout(false);
            this.panelDeviceMulti.ResumeLayout(false);
            this.groupTransferMulti.ResumeLayout(false);
            this.groupTransferMulti.PerformLayout();
            this.groupDeviceMulti.ResumeLayout(false);
            this.groupModuleOptions.ResumeLayout(false);
            this.groupPowerMode.ResumeLayout(false);
            this.groupPowerMode.PerformLayout();
            this.groupCardMulti.ResumeLayout(false);
            this.panelCard.ResumeLayout(false);
            this.groupCard.ResumeLayout(false);
            this.groupTransfer.ResumeLayout(false);
            this.groupTransfer.PerformLayout();
            this.groupDevice.ResumeLayout(false);
            this.groupNetworkOptions.ResumeLayout(false);
            this.panelModule.ResumeLayout(false);
            this.groupModuleCard.ResumeLayout(false);
            this.groupModuleTransfer.ResumeLayout(false);
            this.groupModuleTransfer.PerformLayout();
            this.groupModuleDevice.ResumeLayout(false);
            this.groupModuleInfo.ResumeLayout(false);
            this.groupModuleInfo.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
