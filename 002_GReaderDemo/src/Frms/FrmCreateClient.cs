/*
 * A connection dialog: the user picks RS-232, RS-485, TCP client or USB HID, the form shows the
 * matching input controls, and on connect it opens a GClient and hands it to the main form through
 * clientConn. Connection strings live in dicParam, keyed by the enum's integer value. Init seeds
 * them from AppConfigControl, and Save writes them back after each connect attempt. Serial port
 * names are read from the registry's SERIALCOMM key through advapi32, and USB HID devices are
 * listed under generated keys that map back to device strings. The type combo's index must equal
 * the eConnectType integer, because the selection handler casts it straight back.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.Editors;
using DrataVel.Reader.Api.DAL;
using DrataVel.Reader.Api.Protocol.Gx;
using DevComponents.DotNetBar.Controls;
using Microsoft.Win32;
using System.Text.RegularExpressions;
using DrataVel.Reader.Demo.Config;

namespace DrataVel.Reader.Demo.Frms
{
    /// <summary>
    /// 创建连接
    /// </summary>
    public partial class FrmCreateClient : BaseForm
    {
        /// <summary>
        /// Receives the opened client in clientConn when a connect attempt succeeds. The caller
        /// reads it after the dialog returns OK.
        /// </summary>
        public MainForm mainForm;
        /// <summary>
        /// Tracks the current combo selection and decides which branch btnConn_Click takes. It
        /// starts as Rs232 until the type handler changes it.
        /// </summary>
        eConnectType connType = eConnectType.Rs232;

        /// <summary>
        /// 连接参数
        /// </summary>
        private Dictionary<int, string> dicParam = new Dictionary<int, string>()
        {
            {(int)eConnectType.Rs232,"COM1,115200"}, {(int)eConnectType.Rs485,"COM1,115200,1"},
            {(int)eConnectType.TcpClient,"192.168.0.190:20058"},{(int)eConnectType.UsbHid,""}
        };
        /// <summary>
        /// UsbHid可选列表
        /// </summary>
        private Dictionary<string, string> dicUsbHid = new Dictionary<string, string>();

        #region Construct                      
        public FrmCreateClient()
        {
            InitializeComponent();
        }
        /// <summary>
        /// this() runs InitializeComponent first, so the controls exist before Init fills them.
        /// Init has to come before SelectedIndex is set, because changing the index raises
        /// comboBoxEx_Type_SelectedIndexChanged, which reads dicParam and toggles control
        /// visibility.
        /// </summary>
        public FrmCreateClient(MainForm mainForm, eConnectType connType):this()
        {
            Init();
            this.mainForm = mainForm;
            this.connType = connType;
            comboBoxEx_Type.SelectedIndex = (int)connType;
            
        }
        #endregion

        #region - 程序加载 -
        public void Init()
        {
            // Any exception here is swallowed and the later steps in the block do not run. Entries
            // that were not replaced keep the defaults from the field initializer. The UsbHid
            // entry is never loaded from config.
            try
            {
                dicParam[(int)eConnectType.Rs232] = AppConfigControl.Instance.Rs232Param;
                dicParam[(int)eConnectType.Rs485] = AppConfigControl.Instance.Rs485Param;
                dicParam[(int)eConnectType.TcpClient] = AppConfigControl.Instance.TcpClientParam;
                InitComList();
                InitUsbHidList();
            }
            catch { }
        }
        #endregion

        #region - 串口 -
        /// <summary>
        /// 加载串口
        /// </summary>
        public void InitComList()
        {
            comboBoxEx_Coms.Items.Clear();
            string[] str1 = GetSerialPortNames();
            foreach (string str in str1)
            {
                // Keeps only "COM" plus one to three digits with a nonzero first digit, so "COM12"
                // stays "COM12". A name with no match gives Match.Empty, whose Value is added as
                // an empty item.
                string s = Regex.Match(str, @"COM[1-9][0-9]?[0-9]?").Value;
                comboBoxEx_Coms.Items.Add(s);
            }
            if (comboBoxEx_Coms.Items.Count > 0)
            {
                comboBoxEx_Coms.SelectedIndex = 0;
            }
            // Selects the third entry of the baud-rate list defined in the designer, whatever list
            // of ports was found.
            comboBoxEx_BaudRate.SelectedIndex = 2;
        }
        #endregion

        #region -Usb Hid 初始化-
        /// <summary>
        /// Usb Hid 初始化
        /// </summary>
        public void InitUsbHidList()
        {
            dicUsbHid.Clear();
            comboBoxEx_UsbHidSelect.Items.Clear();
            // A null or empty result leaves both the dictionary and the combo empty. btnConn_Click
            // then skips the USB HID connect because SelectedIndex stays -1.
            List<string> list = GClient.GetUsbHidList();
            if (list != null && list.Count > 0)
            {
                int i = 0;
                foreach (var str in list)
                {
                    // The combo shows the short keys "Device0", "Device1"… in list order, and
                    // dicUsbHid maps each key back to the full device string that OpenUsbHid
                    // needs.
                    string sKey = "Device" + i;
                    dicUsbHid.Add(sKey, str);
                    comboBoxEx_UsbHidSelect.Items.Add(sKey);
                    i++;
                }
                if (comboBoxEx_UsbHidSelect.Items.Count > 0)
                {
                    comboBoxEx_UsbHidSelect.SelectedIndex = 0;
                }
            }
        }
        #endregion

        #region - 保存设置 -
        public void Save()
        {
            try
            {
                // Only the three serial and TCP strings are persisted. The UsbHid entry is kept in
                // memory only for the life of the form.
                AppConfigControl.Instance.Rs232Param = dicParam[(int)eConnectType.Rs232];
                AppConfigControl.Instance.Rs485Param = dicParam[(int)eConnectType.Rs485];
                AppConfigControl.Instance.TcpClientParam = dicParam[(int)eConnectType.TcpClient];
            }
            catch { }
        }
        #endregion

        #region - 连接 -
        /// <summary>
        /// 连接
        /// </summary>
        private void btnConn_Click(object sender, EventArgs e)
        {
            try
            {
                GClient client;
                eConnectionAttemptEventStatusType status;

                // Each branch builds the connection string, opens a new GClient and, on success,
                // sets DialogResult to OK, passes the client to mainForm and records the string in
                // dicParam. On failure none of those are changed.
                switch (connType)
                {
                    case eConnectType.Rs232:
                        // textBox1 is hidden for RS-232, so it is filled from the combos. For
                        // example, "COM3" and "115200" give "COM3,115200".
                        textBox1.Text = comboBoxEx_Coms.Text + "," + comboBoxEx_BaudRate.Text;
                        client = new GClient();
                        if (client.OpenSerial(textBox1.Text.Trim(), 3000, out status))
                        {
                            DialogResult = DialogResult.OK;
                            mainForm.clientConn = client;

                            dicParam[(int)this.connType] = textBox1.Text.Trim();
                        }
                        break;
                    case eConnectType.Rs485:
                        // The RS-485 form adds the device address as a third field, for example
                        // "COM3,115200,1".
                        textBox1.Text = comboBoxEx_Coms.Text + "," + comboBoxEx_BaudRate.Text + "," + textBox_Addr.Text.Trim();
                        client = new GClient();
                        if (client.OpenSerial485(textBox1.Text.Trim(), 3000, out status))
                        {
                            DialogResult = DialogResult.OK;
                            mainForm.clientConn = client;

                            dicParam[(int)this.connType] = textBox1.Text.Trim();
                        }
                        break;
                    case eConnectType.TcpClient:
                        {
                            client = new GClient();
                            if (client.OpenTcp(textBox1.Text.Trim(), 3000, out status))
                            {
                                DialogResult = DialogResult.OK;
                                mainForm.clientConn = client;
                                dicParam[(int)this.connType] = textBox1.Text.Trim();
                            }
                        }
                        break;
                    case eConnectType.UsbHid:
                        {
                            // With no device listed the index is -1, no client is created, and the
                            // result later becomes Abort.
                            if (comboBoxEx_UsbHidSelect.SelectedIndex >= 0)
                            {
                                textBox1.Text = dicUsbHid[comboBoxEx_UsbHidSelect.Text];
                                client = new GClient();
                                if (client.OpenUsbHid(textBox1.Text, IntPtr.Zero, 3000, out status))
                                {
                                    DialogResult = DialogResult.OK;
                                    mainForm.clientConn = client;
                                    dicParam[(int)this.connType] = textBox1.Text.Trim();
                                }
                            }
                        }
                        break;
                }

                if (DialogResult != DialogResult.OK) DialogResult = DialogResult.Abort;  // 连接失败，与取消区分
                // Save runs after every attempt. After a failure dicParam still holds the earlier
                // strings, so the same values are written back.
                Save();
                this.Close();
            }
            catch { }

        }
        #endregion

        #region - 取消 -
        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Closing a modal form without setting DialogResult leaves it as Cancel, which lets
            // the caller tell this apart from Abort.
            this.Close();
        }
        #endregion

        #region -Load FormClosing -
        private void FrmCreateClient_Load(object sender, EventArgs e)
        {

        }

        private void FrmCreateClient_FormClosing(object sender, FormClosingEventArgs e)
        {
        }
        #endregion

        #region - 通讯方式切换 -
        private void comboBoxEx_Type_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // The lookup uses the raw index, so an index with no dicParam key throws. The
                // catch then swallows it before connType or visibility change.
                textBox1.Text = dicParam[comboBoxEx_Type.SelectedIndex];
                this.connType = (eConnectType)comboBoxEx_Type.SelectedIndex;
                // Shows only the controls that the chosen type reads in btnConn_Click. textBox1 is
                // visible only for TCP, where the user edits it directly.
                switch (this.connType)
                {
                    case eConnectType.Rs232:
                        this.textBox1.Visible = false;
                        this.comboBoxEx_Coms.Visible = true;
                        this.comboBoxEx_BaudRate.Visible = true;
                        this.textBox_Addr.Visible = false;
                        this.comboBoxEx_UsbHidSelect.Visible = false;
                        break;
                    case eConnectType.Rs485:
                        this.textBox1.Visible = false;
                        this.comboBoxEx_Coms.Visible = true;
                        this.comboBoxEx_BaudRate.Visible = true;
                        this.textBox_Addr.Visible = true;
                        this.comboBoxEx_UsbHidSelect.Visible = false;
                        break;
                    case eConnectType.TcpClient:
                        this.textBox1.Visible = true;
                        this.comboBoxEx_Coms.Visible = false;
                        this.comboBoxEx_BaudRate.Visible = false;
                        this.textBox_Addr.Visible = false;
                        this.comboBoxEx_UsbHidSelect.Visible = false;
                        break;
                    case eConnectType.UsbHid:
                        this.textBox1.Visible = false;
                        this.comboBoxEx_Coms.Visible = false;
                        this.comboBoxEx_BaudRate.Visible = false;
                        this.textBox_Addr.Visible = false;
                        this.comboBoxEx_UsbHidSelect.Visible = true;
                        break;
                }
            }
            catch { }
        }
        #endregion


        #region - 串口win32api -
        [System.Runtime.InteropServices.DllImport("advapi32.dll")]
        static extern int RegCloseKey(IntPtr key);
        [System.Runtime.InteropServices.DllImport("advapi32.dll")]
        static extern int RegOpenKeyA(IntPtr key, string subkey, ref IntPtr key2);
        [System.Runtime.InteropServices.DllImport("advapi32.dll")]
        static extern int RegEnumValueA(IntPtr key, int index,
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.VBByRefStr)]
            ref string valuename, ref int len1,
            int reserved, int type, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.VBByRefStr)]
            ref string data, ref int len2);

        /// <summary>
        /// 枚举本地串口
        /// </summary>
        /// <returns></returns>
        public static string[] GetSerialPortNames()
        {
            string[] PortNames = null;
            List<string> sPortNames = new List<string>();//串口名称集合
            // The predefined Win32 handle value for HKEY_LOCAL_MACHINE. The unchecked cast turns
            // it into the negative int that IntPtr expects.
            uint HKEY_LOCAL_MACHINE = 0x80000002;
            IntPtr lpHKKEY = new IntPtr(-1);//要打开键的句柄
            // A return of 0 means the key opened. That value also gates enumeration and the
            // RegCloseKey call in finally.
            int RegResult = RegOpenKeyA(new IntPtr(unchecked((int)HKEY_LOCAL_MACHINE)), "HARDWARE\\DEVICEMAP\\SERIALCOMM", ref lpHKKEY);
            try
            {
                if (RegResult == 0)
                {
                    int nIndex = 0;
                    int MaxValueNameLen = 255;
                    // The loop stops only on this code, which marks the end of the value list.
                    int ERROR_NO_MORE_ITEMS = 259;//isn't a real error per se; it just means we're at the end of the list.

                    // VBByRefStr marshals these strings as writable buffers, so they are
                    // preallocated to 255 characters. The matching length variables pass the
                    // buffer size in and receive the written length back.
                    string valueName = "".PadRight(MaxValueNameLen, ' ');//创建指定长度的字符串来存储_创建指定长度的字符串
                    int valueNameLen = MaxValueNameLen;//表示长度
                    int MaxCboDataLen = MaxValueNameLen;
                    string ValueType = "".PadRight(MaxValueNameLen, ' ');

                    // The type argument is passed as 0, so the value type is not retrieved.
                    // ValueType receives the value's data, which is the port name, not a type.
                    while (RegEnumValueA(lpHKKEY, nIndex, ref valueName, ref valueNameLen, 0, 0, ref ValueType, ref MaxCboDataLen) != ERROR_NO_MORE_ITEMS)
                    {
                        // The returned data length can include the terminating null character. For
                        // example, "COM3\0" reports 5, is trimmed to 4, and yields "COM3".
                        if (MaxCboDataLen > 0)
                        {
                            //剔除数据中无效值"\0"
                            if (ValueType[MaxCboDataLen - 1] == 0)
                            {
                                MaxCboDataLen -= 1;
                            }
                            //添加到集合中
                            sPortNames.Add(ValueType.Substring(0, MaxCboDataLen));

                        }
                        nIndex++;
                        //重置参数
                        valueName = "".PadRight(MaxValueNameLen, ' ');
                        // The API overwrote both length variables with the sizes it wrote, so they
                        // are reset to the full buffer size before the next index is read.
                        valueNameLen = MaxCboDataLen = MaxValueNameLen;
                    }
                }
            }
            catch (Exception)
            {
            }
            finally
            {
                //关闭句柄
                if (RegResult == 0)
                {
                    // Closes the handle only when RegOpenKeyA succeeded, whether or not the
                    // enumeration threw.
                    RegCloseKey(lpHKKEY);
                }
            }
            // Returns an empty array rather than null, so InitComList can loop over the result
            // without a check.
            if (sPortNames.Count == 0)
            {
                PortNames = new string[] { };
            }
            else
            {
                PortNames = sPortNames.ToArray();
            }
            return PortNames;
        }
        #endregion

    }
}
