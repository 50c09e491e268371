using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DrataVel.Reader.Api.Protocol.Gx;
using DrataVel.Reader.Language;

namespace DrataVel.Reader.Demo.Frms
{
    partial class FrmAppSettings
    {
        /// <summary>
        /// 设计器代码：控件的创建、布局与事件绑定由 issue 11 补全
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }

        #region 各分部使用的控件

        private DevComponents.DotNetBar.ButtonX aLnwQWBEjJ;
        private DevComponents.DotNetBar.Controls.CheckBoxX B8096Gk4CM;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX1CompositeGpo1;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX1CompositeGpo2;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX1CompositeGpo3;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX1CompositeGpo4;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX1EasGpo1;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX1EasGpo2;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX1EasGpo3;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX1EasGpo4;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkAll;
        private DevComponents.DotNetBar.Controls.CheckBoxX Cu9FoLnp7i;
        private DevComponents.DotNetBar.Controls.CheckBoxX fhu94AIpVn;
        private DevComponents.DotNetBar.Controls.CheckBoxX FRoFRnByfO;
        private DevComponents.DotNetBar.Controls.CheckBoxX g06Fvf7cSg;
        private DevComponents.DotNetBar.Controls.CheckBoxX Gpo10CheckBox;
        private DevComponents.DotNetBar.Controls.CheckBoxX Gpo11CheckBox;
        private DevComponents.DotNetBar.Controls.CheckBoxX Gpo12CheckBox;
        private DevComponents.DotNetBar.Controls.CheckBoxX Gpo13CheckBox;
        private DevComponents.DotNetBar.Controls.CheckBoxX Gpo14CheckBox;
        private DevComponents.DotNetBar.Controls.CheckBoxX Gpo15CheckBox;
        private DevComponents.DotNetBar.Controls.CheckBoxX Gpo16CheckBox;
        private DevComponents.DotNetBar.Controls.CheckBoxX Gpo17CheckBox;
        private DevComponents.DotNetBar.Controls.CheckBoxX Gpo18CheckBox;
        private DevComponents.DotNetBar.Controls.CheckBoxX Gpo19CheckBox;
        private DevComponents.DotNetBar.Controls.CheckBoxX Gpo1CheckBox;
        private DevComponents.DotNetBar.Controls.CheckBoxX Gpo20CheckBox;
        private DevComponents.DotNetBar.Controls.CheckBoxX Gpo21CheckBox;
        private DevComponents.DotNetBar.Controls.CheckBoxX Gpo22CheckBox;
        private DevComponents.DotNetBar.Controls.CheckBoxX Gpo23CheckBox;
        private DevComponents.DotNetBar.Controls.CheckBoxX Gpo24CheckBox;
        private DevComponents.DotNetBar.Controls.CheckBoxX Gpo25CheckBox;
        private DevComponents.DotNetBar.Controls.CheckBoxX Gpo26CheckBox;
        private DevComponents.DotNetBar.Controls.CheckBoxX Gpo27CheckBox;
        private DevComponents.DotNetBar.Controls.CheckBoxX Gpo28CheckBox;
        private DevComponents.DotNetBar.Controls.CheckBoxX Gpo29CheckBox;
        private DevComponents.DotNetBar.Controls.CheckBoxX Gpo2CheckBox;
        private DevComponents.DotNetBar.Controls.CheckBoxX Gpo30CheckBox;
        private DevComponents.DotNetBar.Controls.CheckBoxX Gpo31CheckBox;
        private DevComponents.DotNetBar.Controls.CheckBoxX Gpo32CheckBox;
        private DevComponents.DotNetBar.Controls.CheckBoxX Gpo3CheckBox;
        private DevComponents.DotNetBar.Controls.CheckBoxX Gpo4CheckBox;
        private DevComponents.DotNetBar.Controls.CheckBoxX Gpo5CheckBox;
        private DevComponents.DotNetBar.Controls.CheckBoxX Gpo6CheckBox;
        private DevComponents.DotNetBar.Controls.CheckBoxX Gpo7CheckBox;
        private DevComponents.DotNetBar.Controls.CheckBoxX Gpo8CheckBox;
        private DevComponents.DotNetBar.Controls.CheckBoxX Gpo9CheckBox;
        private DevComponents.DotNetBar.Controls.CheckBoxX oc0wIFdhVZ;
        private DevComponents.DotNetBar.Controls.CheckBoxX oDLFrCQtmP;
        private DevComponents.DotNetBar.Controls.CheckBoxX tssAutoIp;
        private DevComponents.DotNetBar.Controls.ComboBoxEx bB1XhUqWO1;
        private DevComponents.DotNetBar.Controls.ComboBoxEx BdFpdEPUMs;
        private DevComponents.DotNetBar.Controls.ComboBoxEx BpvBTie63X;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cbBaudrate;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cbRs485Baudrate;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cbSWifiRoamingDetection;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cbTCPHighSpeed;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cbUsbOutput;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cbxCompositeGpoOn1;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cbxCompositeGpoOn2;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cbxCompositeGpoOn3;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cbxCompositeGpoOn4;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cbxEasGpoOn1;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cbxEasGpoOn2;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cbxEasGpoOn3;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cbxEasGpoOn4;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cbxEasOnOff;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cbxGetItemGps;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cbxGroupOnOffWorking;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cbxGroupType;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cbxHttpEnable;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cbxInternetType;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cbxIntSection;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cbxOnOff;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cbxOnOffGps;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cbxSet4gAnt;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cbxTempControlAction;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cbxTempControlWorking;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cbxWifiOnOff;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbAll;
        private DevComponents.DotNetBar.Controls.ComboBoxEx comboBoxExAlarmGpo;
        private DevComponents.DotNetBar.Controls.ComboBoxEx comboBoxExDWIn;
        private DevComponents.DotNetBar.Controls.ComboBoxEx comboBoxExDWOnOff;
        private DevComponents.DotNetBar.Controls.ComboBoxEx comboBoxExDWOut;
        private DevComponents.DotNetBar.Controls.ComboBoxEx comboBoxExResume;
        private DevComponents.DotNetBar.Controls.ComboBoxEx comboBoxExUdpOnOff;
        private DevComponents.DotNetBar.Controls.ComboBoxEx dbd9BZZO1R;
        private DevComponents.DotNetBar.Controls.ComboBoxEx dM6FuLuRC1;
        private DevComponents.DotNetBar.Controls.ComboBoxEx EARFIYZej0;
        private DevComponents.DotNetBar.Controls.ComboBoxEx gpo10ComboBoxEx;
        private DevComponents.DotNetBar.Controls.ComboBoxEx gpo11ComboBoxEx;
        private DevComponents.DotNetBar.Controls.ComboBoxEx gpo12ComboBoxEx;
        private DevComponents.DotNetBar.Controls.ComboBoxEx gpo13ComboBoxEx;
        private DevComponents.DotNetBar.Controls.ComboBoxEx gpo14ComboBoxEx;
        private DevComponents.DotNetBar.Controls.ComboBoxEx gpo15ComboBoxEx;
        private DevComponents.DotNetBar.Controls.ComboBoxEx gpo16ComboBoxEx;
        private DevComponents.DotNetBar.Controls.ComboBoxEx gpo17ComboBoxEx;
        private DevComponents.DotNetBar.Controls.ComboBoxEx gpo18ComboBoxEx;
        private DevComponents.DotNetBar.Controls.ComboBoxEx gpo19ComboBoxEx;
        private DevComponents.DotNetBar.Controls.ComboBoxEx gpo1ComboBoxEx;
        private DevComponents.DotNetBar.Controls.ComboBoxEx gpo20ComboBoxEx;
        private DevComponents.DotNetBar.Controls.ComboBoxEx gpo21ComboBoxEx;
        private DevComponents.DotNetBar.Controls.ComboBoxEx gpo22ComboBoxEx;
        private DevComponents.DotNetBar.Controls.ComboBoxEx gpo23ComboBoxEx;
        private DevComponents.DotNetBar.Controls.ComboBoxEx gpo24ComboBoxEx;
        private DevComponents.DotNetBar.Controls.ComboBoxEx gpo25ComboBoxEx;
        private DevComponents.DotNetBar.Controls.ComboBoxEx gpo26ComboBoxEx;
        private DevComponents.DotNetBar.Controls.ComboBoxEx gpo27ComboBoxEx;
        private DevComponents.DotNetBar.Controls.ComboBoxEx gpo28ComboBoxEx;
        private DevComponents.DotNetBar.Controls.ComboBoxEx gpo29ComboBoxEx;
        private DevComponents.DotNetBar.Controls.ComboBoxEx gpo2ComboBoxEx;
        private DevComponents.DotNetBar.Controls.ComboBoxEx gpo30ComboBoxEx;
        private DevComponents.DotNetBar.Controls.ComboBoxEx gpo31ComboBoxEx;
        private DevComponents.DotNetBar.Controls.ComboBoxEx gpo32ComboBoxEx;
        private DevComponents.DotNetBar.Controls.ComboBoxEx gpo3ComboBoxEx;
        private DevComponents.DotNetBar.Controls.ComboBoxEx gpo4ComboBoxEx;
        private DevComponents.DotNetBar.Controls.ComboBoxEx gpo5ComboBoxEx;
        private DevComponents.DotNetBar.Controls.ComboBoxEx gpo6ComboBoxEx;
        private DevComponents.DotNetBar.Controls.ComboBoxEx gpo7ComboBoxEx;
        private DevComponents.DotNetBar.Controls.ComboBoxEx gpo8ComboBoxEx;
        private DevComponents.DotNetBar.Controls.ComboBoxEx gpo9ComboBoxEx;
        private DevComponents.DotNetBar.Controls.ComboBoxEx hqiwNEemys;
        private DevComponents.DotNetBar.Controls.ComboBoxEx MVIFYwcewp;
        private DevComponents.DotNetBar.Controls.ComboBoxEx oqqBMSvMkY;
        private DevComponents.DotNetBar.Controls.ComboBoxEx PnFw6mPNtv;
        private DevComponents.DotNetBar.Controls.ComboBoxEx q4KwfhXqvS;
        private DevComponents.DotNetBar.Controls.ComboBoxEx qip9Hrprxj;
        private DevComponents.DotNetBar.Controls.ComboBoxEx RdjXplfPwV;
        private DevComponents.DotNetBar.Controls.ComboBoxEx RgrF1jgB0C;
        private DevComponents.DotNetBar.Controls.ComboBoxEx rI9wdjr7Gq;
        private DevComponents.DotNetBar.Controls.ComboBoxEx sFBwpXhvX3;
        private DevComponents.DotNetBar.Controls.ComboBoxEx TxsFT5RO4R;
        private DevComponents.DotNetBar.Controls.ComboBoxEx wlhFWKvrEQ;
        private DevComponents.DotNetBar.Controls.ComboBoxEx XRYXtpwfaQ;
        private DevComponents.DotNetBar.Controls.ComboBoxEx yMM9kubiHi;
        private DevComponents.DotNetBar.Controls.ComboBoxEx yWFF0IBKFa;
        private DevComponents.DotNetBar.Controls.TextBoxX tbClientIp;
        private DevComponents.DotNetBar.Controls.TextBoxX tbClientPort;
        private DevComponents.DotNetBar.Controls.TextBoxX tbDns1;
        private DevComponents.DotNetBar.Controls.TextBoxX tbDns2;
        private DevComponents.DotNetBar.Controls.TextBoxX tbEthernetMac;
        private DevComponents.DotNetBar.Controls.TextBoxX tbGateway;
        private DevComponents.DotNetBar.Controls.TextBoxX tbHexInput1;
        private DevComponents.DotNetBar.Controls.TextBoxX tbHexInput2;
        private DevComponents.DotNetBar.Controls.TextBoxX tbIp;
        private DevComponents.DotNetBar.Controls.TextBoxX tbMainTime;
        private DevComponents.DotNetBar.Controls.TextBoxX tbMask;
        private DevComponents.DotNetBar.Controls.TextBoxX tbNumberInput1;
        private DevComponents.DotNetBar.Controls.TextBoxX tbNumberInput2;
        private DevComponents.DotNetBar.Controls.TextBoxX tbNumberInput3;
        private DevComponents.DotNetBar.Controls.TextBoxX tbNumberInput4;
        private DevComponents.DotNetBar.Controls.TextBoxX tbNumberInput5;
        private DevComponents.DotNetBar.Controls.TextBoxX tbNumberInput6;
        private DevComponents.DotNetBar.Controls.TextBoxX tbRdName;
        private DevComponents.DotNetBar.Controls.TextBoxX tbRs485Address;
        private DevComponents.DotNetBar.Controls.TextBoxX tbTcpModeControl;
        private DevComponents.DotNetBar.Controls.TextBoxX textBoxRFIDPlatFormBuilding;
        private DevComponents.DotNetBar.Controls.TextBoxX textBoxRFIDPlatFormDID;
        private DevComponents.DotNetBar.Controls.TextBoxX textBoxRFIDPlatFormDPwd;
        private DevComponents.DotNetBar.Controls.TextBoxX textBoxRFIDPlatFormFork;
        private DevComponents.DotNetBar.Controls.TextBoxX textBoxRFIDPlatFormLink;
        private DevComponents.DotNetBar.Controls.TextBoxX textBoxRFIDPlatFormPID;
        private DevComponents.DotNetBar.Controls.TextBoxX textBoxRFIDPlatFormPKey;
        private DevComponents.DotNetBar.Controls.TextBoxX textBoxRFIDPlatFormPwd;
        private DevComponents.DotNetBar.Controls.TextBoxX textBoxXDWID;
        private DevComponents.DotNetBar.Controls.TextBoxX textBoxXHeartPro;
        private DevComponents.DotNetBar.Controls.TextBoxX textBoxXInTimePro;
        private DevComponents.DotNetBar.Controls.TextBoxX textBoxXTimePro;
        private DevComponents.DotNetBar.Controls.TextBoxX textBoxXUrlPro;
        private DevComponents.DotNetBar.Controls.TextBoxX txtAlarmKeepTime;
        private DevComponents.DotNetBar.Controls.TextBoxX txtCompositeKeepTime;
        private DevComponents.DotNetBar.Controls.TextBoxX txtDns;
        private DevComponents.DotNetBar.Controls.TextBoxX txtDns2;
        private DevComponents.DotNetBar.Controls.TextBoxX txtDns2V6;
        private DevComponents.DotNetBar.Controls.TextBoxX txtDnsV6;
        private DevComponents.DotNetBar.Controls.TextBoxX txtEasKeepTime;
        private DevComponents.DotNetBar.Controls.TextBoxX txtGateway;
        private DevComponents.DotNetBar.Controls.TextBoxX txtGatewayV6;
        private DevComponents.DotNetBar.Controls.TextBoxX txtGpi1;
        private DevComponents.DotNetBar.Controls.TextBoxX txtGpi10;
        private DevComponents.DotNetBar.Controls.TextBoxX txtGpi11;
        private DevComponents.DotNetBar.Controls.TextBoxX txtGpi12;
        private DevComponents.DotNetBar.Controls.TextBoxX txtGpi13;
        private DevComponents.DotNetBar.Controls.TextBoxX txtGpi14;
        private DevComponents.DotNetBar.Controls.TextBoxX txtGpi15;
        private DevComponents.DotNetBar.Controls.TextBoxX txtGpi16;
        private DevComponents.DotNetBar.Controls.TextBoxX txtGpi2;
        private DevComponents.DotNetBar.Controls.TextBoxX txtGpi3;
        private DevComponents.DotNetBar.Controls.TextBoxX txtGpi4;
        private DevComponents.DotNetBar.Controls.TextBoxX txtGpi5;
        private DevComponents.DotNetBar.Controls.TextBoxX txtGpi6;
        private DevComponents.DotNetBar.Controls.TextBoxX txtGpi7;
        private DevComponents.DotNetBar.Controls.TextBoxX txtGpi8;
        private DevComponents.DotNetBar.Controls.TextBoxX txtGpi9;
        private DevComponents.DotNetBar.Controls.TextBoxX txtGroupCycle;
        private DevComponents.DotNetBar.Controls.TextBoxX txtHttpCycleTime;
        private DevComponents.DotNetBar.Controls.TextBoxX txtHttpTimeOut;
        private DevComponents.DotNetBar.Controls.TextBoxX txtHttpUrl;
        private DevComponents.DotNetBar.Controls.TextBoxX txtIp;
        private DevComponents.DotNetBar.Controls.TextBoxX txtIpLinkLocal;
        private DevComponents.DotNetBar.Controls.TextBoxX txtIpLinkLocalV6;
        private DevComponents.DotNetBar.Controls.TextBoxX txtIpV6;
        private DevComponents.DotNetBar.Controls.TextBoxX txtMask;
        private DevComponents.DotNetBar.Controls.TextBoxX txtMaskV6;
        private DevComponents.DotNetBar.Controls.TextBoxX txtTagDataToMatch;
        private DevComponents.DotNetBar.Controls.TextBoxX txtTagDataToMatchOffset;
        private DevComponents.DotNetBar.Controls.TextBoxX txtTagMask;
        private DevComponents.DotNetBar.Controls.TextBoxX txtTempCurrent;
        private DevComponents.DotNetBar.Controls.TextBoxX txtTempThreshold;
        private DevComponents.DotNetBar.Controls.TextBoxX txtUdpCycleTime;
        private DevComponents.DotNetBar.Controls.TextBoxX txtUdpReportIp;
        private DevComponents.DotNetBar.Controls.TextBoxX txtUdpReportPort;
        private DevComponents.DotNetBar.LabelX BjW6Ha3OEP;
        private DevComponents.DotNetBar.LabelX FYBXqPnc6h;
        private DevComponents.DotNetBar.LabelX gwmXouXyLp;
        private DevComponents.DotNetBar.LabelX hT3wKGl3Kk;
        private DevComponents.DotNetBar.LabelX Hv8B59REhe;
        private DevComponents.DotNetBar.LabelX irJBa1TcYc;
        private DevComponents.DotNetBar.LabelX lr19FoS648;
        private DevComponents.DotNetBar.LabelX Nbw6nQZxGM;
        private DevComponents.DotNetBar.LabelX Nh9w3O5Zkh;
        private DevComponents.DotNetBar.LabelX SCWBYmw1Fh;
        private DevComponents.DotNetBar.LabelX SoG6zik5V0;
        private DevComponents.DotNetBar.LabelX tu3wL0fbjl;
        private DevComponents.DotNetBar.LabelX umAXerTA81;
        private DevComponents.DotNetBar.LabelX v1f9wd9mBB;
        private DevComponents.DotNetBar.LabelX V4hwEhlHfB;
        private DevComponents.DotNetBar.LabelX vkHmUO73rL;
        private DevComponents.DotNetBar.LabelX XI6Xy43fw7;
        private DevComponents.DotNetBar.LabelX YINw4uFQD8;
        private System.Windows.Forms.DataGridView dgvWifiHotspot;
        private System.Windows.Forms.Panel aq2XX8Ay3L;
        private System.Windows.Forms.Panel panelMain;
        private System.Windows.Forms.Panel tableLayoutPanelCompositeGpo;
        private System.Windows.Forms.Panel tableLayoutPanelCompositeGpo2;
        private System.Windows.Forms.Panel tbpGpo;
        private System.Windows.Forms.RadioButton rbEthernetIPSetting;
        private System.Windows.Forms.RadioButton rbEthernetIPSetting2;
        private System.Windows.Forms.RadioButton rbTcpClient;
        private System.Windows.Forms.RadioButton rbTcpServer;
        private System.Windows.Forms.RadioButton rbtnAutoIp;
        private System.Windows.Forms.RadioButton rbtnAutoIpV6;
        private System.Windows.Forms.RadioButton rbtnFixIp;
        private System.Windows.Forms.RadioButton rbtnFixIpV6;

        #endregion

        #region WIFI 热点搜索

        /// <summary>
        /// 热点搜索状态：1 开始搜索，2 搜索中，3 搜索结束
        /// </summary>
        private int wifiHotspotSearchStatus = 0;

        /// <summary>
        /// 热点搜索线程的同步对象
        /// </summary>
        private object syncWifiHotspotSearchStatus = new object();

        /// <summary>
        /// 热点搜索线程是否在运行
        /// </summary>
        private bool wifiHotspotSearchThreadRunning = false;

        /// <summary>
        /// 热点状态的名称
        /// </summary>
        private Dictionary<int, string> wifiHotspotStatusNames = new Dictionary<int, string>
        {
            { 0, RCL.Val("WifiHotspot.Connected") },
            { 1, RCL.Val("WifiHotspot.Disabled") },
            { 2, RCL.Val("WifiHotspot.Saved") },
            { 3, RCL.Val("WifiHotspot.NotSaved") },
        };

        #endregion

        #region 同一对象的其他名称

        /// <summary>
        /// 组件容器（同 components）
        /// </summary>
        private System.ComponentModel.IContainer UDPUoTPL7p
        {
            get { return components; }
        }

        /// <summary>
        /// 热点列表（同 dgvWifiHotspot）
        /// </summary>
        private DataGridView ktxkXeynbb
        {
            get { return dgvWifiHotspot; }
        }

        #endregion

        #region 各分部调用、由 issue 11 实现的方法

        private void QueryDataTransferType()
        {
        }

        private void OnClosingDialog()
        {
        }

        private void ComboBox_Click(object sender, EventArgs e)
        {
        }

        private void tssGetNetwork_Click(object sender, EventArgs e)
        {
        }

        private void tssGetGSerial2USB_Click(object sender, EventArgs e)
        {
        }

        private void tssGetGSerial2USBFormat_Click(object sender, EventArgs e)
        {
        }

        private ParamEasAction GetTagMatchAction()
        {
            return new ParamEasAction();
        }

        private ParamEasAction GetTagInventoryNoMatchAction()
        {
            return new ParamEasAction();
        }

        private void SetTagMatchAction(ParamEasAction action)
        {
        }

        private void SetTagInventoryNoMatchAction(ParamEasAction action)
        {
        }

        #endregion
    }
}
