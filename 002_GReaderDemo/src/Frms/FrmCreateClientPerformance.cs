/*
 * Lets the user pick an RS232, RS485 or TCP-client connection, open a GClient with the entered
 * parameters and hand it to the owning FrmPerformance. One parameter string per connection type is
 * kept in _dicController, keyed by the cmbConnType index (0, 1, 2). Init loads these strings from
 * AppConfigControl, and Save writes them back after each connect attempt. Changing the selected
 * type swaps which input controls are shown. The serial port list is read from the registry
 * through the advapi32 imports.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Text;
using DevComponents.DotNetBar;
using DevComponents.Editors;
using DevComponents.DotNetBar.Controls;
using System.Runtime.InteropServices;
using DrataVel.Reader.Api.Protocol.Gx;
using System.IO.Ports;
using DrataVel.Reader.Api.DAL;
using DrataVel.Reader.Demo.Config;
using DrataVel.Reader;
using DrataVel.Reader.Api;
using DrataVel.Reader.Api.Enclosure;
using System.Text.RegularExpressions;
using System.Linq;
using DrataVel.Reader.Language;

namespace DrataVel.Reader.Demo.Frms
{
    public class FrmCreateClientPerformance : BaseForm
    {
        [DllImport("advapi32.dll", SetLastError = true, CharSet = CharSet.Ansi, ExactSpelling = true, EntryPoint = "RegCloseKey")]
        private static extern int RegCloseKey(IntPtr arg0);
        [DllImport("advapi32.dll", SetLastError = true, CharSet = CharSet.Ansi, ExactSpelling = true, EntryPoint = "RegOpenKeyA")]
        private static extern int RegOpenKey(IntPtr arg0, string arg1, ref IntPtr arg2);
        [DllImport("advapi32.dll", SetLastError = true, CharSet = CharSet.Ansi, ExactSpelling = true, EntryPoint = "RegEnumValueA")]
        private static extern int RegEnumValue(IntPtr arg0, int arg1, [MarshalAs(UnmanagedType.VBByRefStr)] ref string arg2, ref int arg3, int arg4, int arg5, [MarshalAs(UnmanagedType.VBByRefStr)] ref string arg6, ref int arg7);
        /// <summary>
        /// btnConnect_Click writes to this after a successful open, so the dialog has to be built
        /// through the two-argument constructor, the only place it is assigned.
        /// </summary>
        public FrmPerformance perfForm;
        /// <summary>
        /// Mirrors cmbConnType.SelectedIndex and picks the branch in btnConnect_Click; it is set in
        /// the constructor and again on every selection change.
        /// </summary>
        private eConnectType _type;
        /// <summary>
        /// 标志当前界面的参数
        /// </summary>
        private Dictionary<int, string> _dicController = new Dictionary<int, string>() { { 0, "COM1@115200" }, { 1, "COM1@115200" }, { 2, "192.168.1.190:8160" } };

        private System.ComponentModel.IContainer components = null;
        private DevComponents.DotNetBar.ButtonX btnCancel;
        private DevComponents.DotNetBar.ButtonX btnConnect;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbConnType;
        private DevComponents.DotNetBar.Controls.TextBoxX txtConnParam;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.Editors.ComboItem itemRs232;
        private DevComponents.Editors.ComboItem itemRs485;
        private DevComponents.Editors.ComboItem itemTcp;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbPort;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbBaudRate;
        private DevComponents.DotNetBar.Controls.TextBoxX txtAddress;
        private DevComponents.Editors.ComboItem itemBaud1;
        private DevComponents.Editors.ComboItem itemBaud2;
        private DevComponents.Editors.ComboItem itemBaud3;
        private DevComponents.Editors.ComboItem itemBaud4;
        private DevComponents.Editors.ComboItem itemBaud5;

        /// <summary>
        /// 窗体的构造函数
        /// </summary>
        /// <returns>N/A</returns>
        public FrmCreateClientPerformance()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Init runs before SelectedIndex is set because setting the index can raise
        /// cmbConnType_SelectedIndexChanged, which copies _dicController[index] into txtConnParam;
        /// running Init first means the stored values are shown rather than the built-in defaults.
        /// </summary>
        public FrmCreateClientPerformance(FrmPerformance mainForm, eConnectType connType) : this()
        {
            this.Init();
            this.perfForm = mainForm;
            this._type = connType;
            this.cmbConnType.SelectedIndex = (int)connType;
        }

        public void Init()
        {
            try
            {
                // Overwrites the hard-coded defaults with the saved strings; if anything throws,
                // the empty catch leaves the remaining defaults and an unfilled port list.
                this._dicController[0] = AppConfigControl.Instance.Rs232Param;
                this._dicController[1] = AppConfigControl.Instance.Rs485Param;
                this._dicController[2] = AppConfigControl.Instance.TcpClientParam;

                InitComList();
            }
            catch (Exception)
            {
            }
        }

        public void InitComList()
        {
            string portname = "";
            string[] useablePort = GetSerialPortNames();

            //显示可用的串口
            cmbPort.Items.Clear();
            foreach (var vPort in useablePort)
            {
                // Keeps the leading non-digit run plus the first run of digits, so "COM12" stays
                // "COM12" and any text after the digits is dropped; a name with no digits matches
                // nothing and adds an empty item.
                portname = System.Text.RegularExpressions.Regex.Match(vPort, @"[^\d]+\d+").Value;
                
                cmbPort.Items.Add(portname);
            }

            if (cmbPort.Items.Count > 0)
            {
                cmbPort.SelectedIndex = 0;
            }

            // Selects the third of the five baud items; their text comes from the resource file.
            cmbBaudRate.SelectedIndex = 2;
        }

        /// <summary>
        /// 保存参数
        /// </summary>
        public void Save()
        {
            try
            {
                // Copies all three entries back, not only the one just used, so unchanged types
                // keep their previous values.
                AppConfigControl.Instance.Rs232Param = _dicController[0];
                AppConfigControl.Instance.Rs485Param = _dicController[1];
                AppConfigControl.Instance.TcpClientParam = _dicController[2];
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// 连接
        /// </summary>
        /// <param name="sender">.</param>
        /// <param name="e">.</param>
        /// <returns>N/A</returns>
        private void btnConnect_Click(object sender, EventArgs e)
        {
            try
            {
                switch (_type)
                {
                    case eConnectType.Rs232:
                        //RS232->COM1@115200
                        txtConnParam.Text = cmbPort.Text + "@" + cmbBaudRate.Text;

                        //调用连接方法
                        GClient gClient = new GClient();
                        eConnectionAttemptEventStatusType methodResult;
                        // The serial string is built as port@baud, e.g. "COM1@115200", with a 3000
                        // timeout; the result code is read into methodResult but not examined.
                        if (gClient.OpenSerial(txtConnParam.Text.Trim(), 3000, out methodResult))
                        {
                            DialogResult = DialogResult.OK;
                            perfForm.clientConn = gClient;
                            // Only a successful open updates the remembered parameter, so a failed
                            // attempt leaves the previous value in place.
                            _dicController[(int)_type] = txtConnParam.Text.Trim();
                        }

                        break;
                    case eConnectType.Rs485:
                        //RS485->COM1@115200@1
                        txtConnParam.Text = cmbPort.Text + "@" + cmbBaudRate.Text + "@" + txtAddress.Text.Trim();

                        //调用连接方法
                        GClient gClient485 = new GClient();
                        eConnectionAttemptEventStatusType _result485;
                        // RS485 adds the device address as a third field, e.g. "COM1@115200@1".
                        if (gClient485.OpenSerial485(txtConnParam.Text.Trim(), 3000, out _result485))
                        {
                            DialogResult = DialogResult.OK;
                            perfForm.clientConn = gClient485;
                            _dicController[(int)_type] = txtConnParam.Text.Trim();
                        }

                        break;
                    case eConnectType.TcpClient:
                        //TCP->127.0.0.1:8160
                        //调用连接方法
                        GClient gClientTcp = new GClient();
                        eConnectionAttemptEventStatusType _resultTcp;
                        // TCP takes the text box contents as typed, in host:port form, instead of
                        // building them from the combos.
                        if (gClientTcp.OpenTcp(txtConnParam.Text.Trim(), 3000, out _resultTcp))
                        {
                            DialogResult = DialogResult.OK;
                            perfForm.clientConn = gClientTcp;
                            _dicController[(int)_type] = txtConnParam.Text.Trim();
                        }
                        break;
                    default:
                        break;
                }

                // Save and Close run whether or not the open succeeded; DialogResult becomes OK
                // only in a success branch.
                this.Save();
                this.Close();
            }
            catch
            {
            }
        }

        /// <summary>
        /// 取消
        /// </summary>
        /// <param name="sender">.</param>
        /// <param name="e">.</param>
        /// <returns>N/A</returns>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void FrmCreateClientPerformance_Load(object sender, EventArgs e)
        {
        }

        private void FrmCreateClientPerformance_FormClosing(object sender, FormClosingEventArgs e)
        {
        }

        /// <summary>
        /// 切换连接方式时刷新下方参数
        /// </summary>
        /// <param name="sender">.</param>
        /// <param name="e">.</param>
        /// <returns>N/A</returns>
        private void cmbConnType_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Loads the stored string for the newly chosen type before _type is updated; an
                // index outside 0 to 2, such as -1, throws a KeyNotFoundException that the empty
                // catch swallows, leaving the previous layout.
                txtConnParam.Text = _dicController[cmbConnType.SelectedIndex];
                this._type = (eConnectType)cmbConnType.SelectedIndex;
                switch (_type)
                {
                    case eConnectType.Rs232:
                        // The serial types hide the free-text box because btnConnect_Click
                        // rebuilds the string from the port and baud combos; only RS485 also shows
                        // the address box.
                        this.txtConnParam.Visible = false;
                        //单串口
                        this.cmbPort.Visible = true;
                        this.cmbBaudRate.Visible = true;
                        this.txtAddress.Visible = false;
                        break;
                    case eConnectType.Rs485:
                        this.txtConnParam.Visible = false;
                        this.cmbPort.Visible = true;
                        this.cmbBaudRate.Visible = true;
                        this.txtAddress.Visible = true;
                        break;
                    case eConnectType.TcpClient:
                        //TCP协议
                        this.txtConnParam.Visible = true;
                        this.cmbPort.Visible = false;
                        this.cmbBaudRate.Visible = false;
                        this.txtAddress.Visible = false;
                        break;
                    default:
                        break;
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// 获取可用串口
        /// </summary>
        public static string[] GetSerialPortNames()
        {
            string[] strArray = null;
            List<string> list = new List<string>();
            // This is the predefined HKEY_LOCAL_MACHINE handle, under which
            // HARDWARE\DEVICEMAP\SERIALCOMM lists one value per serial device, with the port name
            // as its data.
            uint key = 2147483650u;
            IntPtr num = new IntPtr(-1);
            // Zero means success; num holds a usable key handle only in that case, which is why
            // both the loop and the close check num2.
            int num2 = RegOpenKey(new IntPtr(unchecked((int)key)), @"HARDWARE\DEVICEMAP\SERIALCOMM", ref num);
            try
            {
                if (num2 == 0)
                {
                    int index = 0;
                    int cbName = 0xff;
                    // 0x103 is ERROR_NO_MORE_ITEMS, returned once index passes the last value,
                    // which ends the enumeration.
                    int dwReserved = 0x103;
                    // The buffers are pre-filled with 255 spaces so the native call has room to
                    // write into them; pcbName and pcbData start at the same 255.
                    string lpData = "".PadRight(cbName, ' ');
                    int pcbName = cbName;
                    int pcbData = cbName;
                    string lpValueName = "".PadRight(cbName, ' ');
                    while (RegEnumValue(num, index, ref lpValueName, ref pcbName, 0, 0, ref lpData, ref pcbData) != dwReserved)
                    {
                        if (pcbData > 0)
                        {
                            // The returned data length counts the terminating null, so for
                            // "COM3\0" pcbData goes from 5 to 4 and the substring is "COM3".
                            if (lpData[pcbData - 1] == '\0')
                            {
                                pcbData--;
                            }
                            list.Add(lpData.Substring(0, pcbData));
                        }
                        index++;
                        // RegEnumValue overwrites the buffers and lengths with the last value
                        // read, so both are reset before the next index or a shorter size would
                        // carry over.
                        lpValueName = "".PadRight(cbName, ' ');
                        pcbName = cbName;
                        pcbData = cbName;
                    }
                }
            }
            catch (Exception)
            { }

            finally
            {
                if (num2 == 0)
                {
                    // The handle is closed in finally, so it is released even if the loop throws.
                    RegCloseKey(num);
                }
            }
            // Callers always get an array, empty when the key could not be opened or held no
            // values, never null.
            if (list.Count == 0)
            {
                strArray = new string[0];
            }
            else
            {
                strArray = list.ToArray();
            }
            return strArray;
        }

        /// <summary>
        /// Disposes the designer's component container before the base form.
        /// </summary>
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
        /// Designer-built layout; most text and positions are applied from the form's resources,
        /// and the handlers above are attached here, including Cancel as the dialog's CancelButton.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmCreateClientPerformance));
            this.btnCancel = new DevComponents.DotNetBar.ButtonX();
            this.btnConnect = new DevComponents.DotNetBar.ButtonX();
            this.cmbConnType = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.itemRs232 = new DevComponents.Editors.ComboItem();
            this.itemRs485 = new DevComponents.Editors.ComboItem();
            this.itemTcp = new DevComponents.Editors.ComboItem();
            this.txtConnParam = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.cmbPort = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.cmbBaudRate = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.itemBaud1 = new DevComponents.Editors.ComboItem();
            this.itemBaud2 = new DevComponents.Editors.ComboItem();
            this.itemBaud3 = new DevComponents.Editors.ComboItem();
            this.itemBaud4 = new DevComponents.Editors.ComboItem();
            this.itemBaud5 = new DevComponents.Editors.ComboItem();
            this.txtAddress = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.SuspendLayout();
            // 
            // btnCancel
            // 
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnCancel.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnConnect
            // 
            resources.ApplyResources(this.btnConnect, "btnConnect");
            this.btnConnect.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnConnect.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnConnect.Name = "btnConnect";
            this.btnConnect.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnConnect.Click += new System.EventHandler(this.btnConnect_Click);
            // 
            // cmbConnType
            // 
            resources.ApplyResources(this.cmbConnType, "cmbConnType");
            this.cmbConnType.DisplayMember = "Text";
            this.cmbConnType.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbConnType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbConnType.ForeColor = System.Drawing.Color.Black;
            this.cmbConnType.FormattingEnabled = true;
            this.cmbConnType.Items.AddRange(new object[] {
            this.itemRs232,
            this.itemRs485,
            this.itemTcp});
            this.cmbConnType.Name = "cmbConnType";
            this.cmbConnType.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cmbConnType.SelectedIndexChanged += new System.EventHandler(this.cmbConnType_SelectedIndexChanged);
            // 
            // itemRs232
            // 
            resources.ApplyResources(this.itemRs232, "itemRs232");
            // 
            // itemRs485
            // 
            resources.ApplyResources(this.itemRs485, "itemRs485");
            // 
            // itemTcp
            // 
            resources.ApplyResources(this.itemTcp, "itemTcp");
            // 
            // txtConnParam
            // 
            resources.ApplyResources(this.txtConnParam, "txtConnParam");
            this.txtConnParam.BackColor = System.Drawing.Color.White;
            this.txtConnParam.Border.Class = "TextBoxBorder";
            this.txtConnParam.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtConnParam.ButtonCustom.DisplayPosition = ((int)(resources.GetObject("txtConnParam.ButtonCustom.DisplayPosition")));
            this.txtConnParam.ButtonCustom.Image = ((System.Drawing.Image)(resources.GetObject("txtConnParam.ButtonCustom.Image")));
            this.txtConnParam.ButtonCustom.Text = resources.GetString("txtConnParam.ButtonCustom.Text");
            this.txtConnParam.ButtonCustom.Tooltip = resources.GetString("txtConnParam.ButtonCustom.Tooltip");
            this.txtConnParam.ButtonCustom2.DisplayPosition = ((int)(resources.GetObject("txtConnParam.ButtonCustom2.DisplayPosition")));
            this.txtConnParam.ButtonCustom2.Image = ((System.Drawing.Image)(resources.GetObject("txtConnParam.ButtonCustom2.Image")));
            this.txtConnParam.ButtonCustom2.Text = resources.GetString("txtConnParam.ButtonCustom2.Text");
            this.txtConnParam.ButtonCustom2.Tooltip = resources.GetString("txtConnParam.ButtonCustom2.Tooltip");
            this.txtConnParam.DisabledBackColor = System.Drawing.Color.White;
            this.txtConnParam.ForeColor = System.Drawing.Color.Black;
            this.txtConnParam.Name = "txtConnParam";
            this.txtConnParam.PreventEnterBeep = true;
            // 
            // labelX1
            // 
            resources.ApplyResources(this.labelX1, "labelX1");
            this.labelX1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.ForeColor = System.Drawing.Color.Black;
            this.labelX1.Name = "labelX1";
            this.labelX1.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // labelX2
            // 
            resources.ApplyResources(this.labelX2, "labelX2");
            this.labelX2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.ForeColor = System.Drawing.Color.Black;
            this.labelX2.Name = "labelX2";
            this.labelX2.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // cmbPort
            // 
            resources.ApplyResources(this.cmbPort, "cmbPort");
            this.cmbPort.DisplayMember = "Text";
            this.cmbPort.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbPort.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPort.ForeColor = System.Drawing.Color.Black;
            this.cmbPort.FormattingEnabled = true;
            this.cmbPort.Name = "cmbPort";
            this.cmbPort.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            // 
            // cmbBaudRate
            // 
            resources.ApplyResources(this.cmbBaudRate, "cmbBaudRate");
            this.cmbBaudRate.DisplayMember = "Text";
            this.cmbBaudRate.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbBaudRate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBaudRate.ForeColor = System.Drawing.Color.Black;
            this.cmbBaudRate.FormattingEnabled = true;
            this.cmbBaudRate.Items.AddRange(new object[] {
            this.itemBaud1,
            this.itemBaud2,
            this.itemBaud3,
            this.itemBaud4,
            this.itemBaud5});
            this.cmbBaudRate.Name = "cmbBaudRate";
            this.cmbBaudRate.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            // 
            // itemBaud1
            // 
            resources.ApplyResources(this.itemBaud1, "itemBaud1");
            // 
            // itemBaud2
            // 
            resources.ApplyResources(this.itemBaud2, "itemBaud2");
            // 
            // itemBaud3
            // 
            resources.ApplyResources(this.itemBaud3, "itemBaud3");
            // 
            // itemBaud4
            // 
            resources.ApplyResources(this.itemBaud4, "itemBaud4");
            // 
            // itemBaud5
            // 
            resources.ApplyResources(this.itemBaud5, "itemBaud5");
            // 
            // txtAddress
            // 
            resources.ApplyResources(this.txtAddress, "txtAddress");
            this.txtAddress.BackColor = System.Drawing.Color.White;
            this.txtAddress.Border.Class = "TextBoxBorder";
            this.txtAddress.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtAddress.ButtonCustom.DisplayPosition = ((int)(resources.GetObject("txtAddress.ButtonCustom.DisplayPosition")));
            this.txtAddress.ButtonCustom.Image = ((System.Drawing.Image)(resources.GetObject("txtAddress.ButtonCustom.Image")));
            this.txtAddress.ButtonCustom.Text = resources.GetString("txtAddress.ButtonCustom.Text");
            this.txtAddress.ButtonCustom.Tooltip = resources.GetString("txtAddress.ButtonCustom.Tooltip");
            this.txtAddress.ButtonCustom2.DisplayPosition = ((int)(resources.GetObject("txtAddress.ButtonCustom2.DisplayPosition")));
            this.txtAddress.ButtonCustom2.Image = ((System.Drawing.Image)(resources.GetObject("txtAddress.ButtonCustom2.Image")));
            this.txtAddress.ButtonCustom2.Text = resources.GetString("txtAddress.ButtonCustom2.Text");
            this.txtAddress.ButtonCustom2.Tooltip = resources.GetString("txtAddress.ButtonCustom2.Tooltip");
            this.txtAddress.DisabledBackColor = System.Drawing.Color.White;
            this.txtAddress.ForeColor = System.Drawing.Color.Black;
            this.txtAddress.Name = "txtAddress";
            this.txtAddress.PreventEnterBeep = true;
            // 
            // FrmCreateClientPerformance
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.Controls.Add(this.txtAddress);
            this.Controls.Add(this.cmbBaudRate);
            this.Controls.Add(this.cmbPort);
            this.Controls.Add(this.labelX2);
            this.Controls.Add(this.labelX1);
            this.Controls.Add(this.txtConnParam);
            this.Controls.Add(this.cmbConnType);
            this.Controls.Add(this.btnConnect);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmCreateClientPerformance";
            this.ShowIcon = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmCreateClientPerformance_FormClosing);
            this.Load += new System.EventHandler(this.FrmCreateClientPerformance_Load);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
