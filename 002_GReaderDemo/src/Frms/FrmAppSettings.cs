/*
 * A settings dialog that reads and writes a reader's configuration over the GClient connection
 * passed to the constructor. Each operation builds one Msg object from the protocol namespace,
 * sends it with SendSynMsg and then reads RtCode and the reply fields back from the same object,
 * updating controls or showing a tip only when RtCode is 0. Load runs a chain of queries through
 * ReaderSoftVersion, hooks combo-box clicks and starts the Wi-Fi hotspot search thread, which
 * FormClosing stops. Switching tabs re-runs the query for that tab. The click handlers that talk
 * to the reader swallow exceptions, so parse or transport failures leave the controls as they
 * were.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DrataVel.Reader.Api.Protocol.Gx;

namespace DrataVel.Reader.Demo.Frms
{
    public partial class FrmAppSettings : FrmBaseDialog
    {
        private object syncRoot = new object();

        private Dictionary<int, string> dicTypeNames = new Dictionary<int, string>()
        {
            { -1, Pfvt3mOECjIR8VTMhu.rvcOv7BifjgSTmPJ1L.DL6qq86CI5D(14114) },
            { 0, Pfvt3mOECjIR8VTMhu.rvcOv7BifjgSTmPJ1L.DL6qq86CI5D(14126) },
            { 1, Pfvt3mOECjIR8VTMhu.rvcOv7BifjgSTmPJ1L.DL6qq86CI5D(14144) },
            { 2, Pfvt3mOECjIR8VTMhu.rvcOv7BifjgSTmPJ1L.DL6qq86CI5D(14164) }
        };

        #region -- Constructs --
        /// <summary>
        /// FrmAppSettings class
        /// </summary>
        public FrmAppSettings()
        {
            // Creates the designer controls; it has to run before the KeyPress handlers below are
            // attached, since the text boxes do not exist until it has run.
            InitializeComponent();

            ////绑定键盘的KeyPress事件
            tbRs485Address.KeyPress += new KeyPressEventHandler(Only_Number_KeyPress);
            tbTcpModeControl.KeyPress += new KeyPressEventHandler(Only_Number_KeyPress);
            txtTagDataToMatch.KeyPress += new KeyPressEventHandler(Only_Hex_KeyPress);
            txtTagMask.KeyPress += new KeyPressEventHandler(Only_Hex_KeyPress);
            tbClientPort.KeyPress += new KeyPressEventHandler(Only_Number_KeyPress);
            txtUdpReportPort.KeyPress += new KeyPressEventHandler(Only_Number_KeyPress);
            txtWiegandPulseWidth.KeyPress += new KeyPressEventHandler(Only_Number_KeyPress);
            txtWiegandSymbolPeriod.KeyPress += new KeyPressEventHandler(Only_Number_KeyPress);
        }

        /// <summary>
        /// FrmAppSettings class
        /// </summary>
        /// <param name="clientConn">GClient</param>
        public FrmAppSettings(Api.DAL.GClient clientConn)
            : this()
        {
            // With the parameterless constructor this stays unset, and the handlers that test it
            // for null then do nothing.
            this.clientConn = clientConn;
        }
        #endregion

        #region -- Eventss --
        /// <summary>
        /// Load reader params and datetime
        /// </summary>
        /// <param name="sender">sender object</param>
        /// <param name="e">event args</param>
        private void FrmAppSettings_Load(object sender, EventArgs e)
        {
            // Order: the reader is queried first so the controls hold its values, then combo boxes
            // get their click handler, then the hotspot search thread starts.
            ReaderSoftVersion();
            //QueryDataTransferType(): the converter's data transfer type (dicTypeNames) has no message in this SDK
            InitializeControls();
            // Paired with stopWifiHotspotSearchThread in FormClosing, so the thread runs only
            // while the form is open.
            startWifiHotspotSearchThread();
        }

        /// <summary>
        /// CloseDialog event
        /// </summary>
        /// <param name="sender">sender object</param>
        /// <param name="e">FormClosingEventArgs</param>
        private void FrmAppSettings_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Stops the thread started in Load before the form goes away.
            stopWifiHotspotSearchThread();
        }

        /// <summary>
        /// Tab Tab container changed event.
        /// </summary>
        /// <param name="sender">sender object</param>
        /// <param name="e">The <see cref="DevComponents.DotNetBar.SuperTabStripSelectedTabChangedEventArgs"/> instance containing the event data.</param>
        private void superTabControl1_SelectedTabChanged(object sender, DevComponents.DotNetBar.SuperTabStripSelectedTabChangedEventArgs e)
        {
            // Matches on the tab item's designer Name, so these strings must equal the names set
            // in the designer; an unmatched name falls to default and queries nothing.
            switch (e.NewValue.Name)
            {
                // Query System Settings
                case "stiSystemSetting":

                    // Re-runs the full load chain, not just a system query, so serial, RS-485,
                    // time, network, MAC, TCP mode and host name are all refreshed.
                    ReaderSoftVersion();
                    break;

                //Serial port setting
                case "stiSerialport":
                    // Nothing is queried here; the serial and RS-485 controls keep the values
                    // ReaderSoftVersion loaded.
                    break;

                //Network settings
                case "stiNetworkSetting":
                    // Refreshes only the IP settings and shows a tip; the TCP mode fields are
                    // refreshed only by ReaderSoftVersion.
                    InitTcpControl();
                    break;

                //GSerial2USB setting
                case "stiGSerial2USB":

                    GetGSerial2USB();
                    break;

                //GWiegand setting
                case "stiGWiegand":
                    // Delegates to the Wiegand read handler defined with the rest of this partial
                    // class.
                    GetGWiegand();
                    break;

                default:
                    break;
            }
        }
        #endregion

        #region -- Methods --

        /// <summary>
        /// System settings
        /// </summary>
        private void ReaderSoftVersion()
        {
            // Without a connection nothing is loaded and the controls keep their designer values.
            if (clientConn != null)
            {
                // Handlers are called directly with null sender and args; none of the ones called
                // here read either argument, so this is equivalent to pressing their buttons.
                tssGetSerialParam_Click(null, null);
                tssGetRs485_Click(null, null);
                // The time query doubles as a gate: serial and RS-485 are read unconditionally
                // above, but the four queries below run only if the reader answers this one with
                // RtCode 0. Unlike the click handlers, this method has no try/catch of its own, so
                // an exception thrown here reaches Load or the tab-change handler.
                MsgAppGetReaderTime navg = new MsgAppGetReaderTime();
                // 1500 ms timeout; the handlers that pass no timeout use SendSynMsg's other
                // overload.
                clientConn.SendSynMsg(navg, 1500);
                if (navg.RtCode == 0)
                {
                    tssGetEthernetIP_Click(null, null);
                    // The same format string is used in tssMainTime_Click and
                    // tssMainTimeNow_MouseUp, so the box shows one layout whichever of them filled
                    // it.
                    tbMainTime.Text = navg.SystemTime.ToString(Pfvt3mOECjIR8VTMhu.rvcOv7BifjgSTmPJ1L.DL6qq86CI5D(14274));
                    // Despite its name, tssMainTime_Click1 reads the Ethernet MAC, and
                    // tssTCPHighSpeed_Click below reads the TCP mode.
                    tssMainTime_Click1(null, null);
                    tssTCPHighSpeed_Click(null, null);
                    // Runs last; on success it shows the GET_SUCCESS tip, so a complete load ends
                    // with that tip on screen.
                    tssBootMsg_Click(null, null);
                }
            }
        }

        /// <summary>
        /// Init UI
        /// </summary>
        private void InitializeControls()
        {
            // Scans only the direct children of panelMain; combo boxes nested in group boxes or
            // tab panels do not get the handler. Called once from Load, so each combo gets one
            // handler.
            foreach (Control c in panelMain.Controls)
            {
                if (c is DevComponents.DotNetBar.Controls.ComboBoxEx)
                {
                    c.Click += new EventHandler(ComboBox_Click);
                }
            }
        }

        /// <summary>
        /// Drop the list down on a click
        /// </summary>
        private void ComboBox_Click(object sender, EventArgs e)
        {
            ((DevComponents.DotNetBar.Controls.ComboBoxEx)sender).DroppedDown = true;
        }

        private void InitTcpControl()
        {
            // The Ethernet IP query runs before the localized tip is shown for 2 seconds.
            tssGetEthernetIP_Click(null, null);
            ShowTip(DrataVel.Reader.Language.RCL.Val("ApplicationSetTwoDEBestCodeTips"), 2000);
        }

        /// <summary>
        /// reader query gserial2usb config
        /// </summary>
        private void GetGSerial2USB()
        {
            //tssGetGSerial2USB_Click, tssGetGSerial2USBFormat_Click: the serial-to-USB converter has no message in this SDK
        }

        /// <summary>
        /// reader query gwiegand config
        /// </summary>
        private void GetGWiegand()
        {
            // Passes null sender and args to the button handler, as ReaderSoftVersion does with
            // its handlers.
            GetWiegand_btn_Click(null, null);
        }
        #endregion

        /// <summary>
        /// Any exception, including a bad index, is swallowed and the combo keeps its previous
        /// selection.
        /// </summary>
        private void tssGetSerialParam_Click(object sender, EventArgs e)
        {
            try
            {
                if (clientConn != null)
                {
                    MsgAppGetSerialParam nMsg = new MsgAppGetSerialParam();
                    clientConn.SendSynMsg(nMsg, 1500);
                    if (nMsg.RtCode == 0)
                    {
                        // The reader's index is used directly as the combo index, so the item
                        // order in cbBaudrate must match the reader's numbering; an index past the
                        // last item throws ArgumentOutOfRangeException and is swallowed.
                        cbBaudrate.SelectedIndex = nMsg.BaudrateIndex;
                    }
                }
            }
            catch
            { }
        }

        /// <summary>
        /// Writes the selected combo index as the baud-rate index, the inverse of
        /// tssGetSerialParam_Click; a non-zero RtCode gives no tip.
        /// </summary>
        private void tssSetSerialParam_Click(object sender, EventArgs e)
        {
            try
            {
                if (clientConn != null)
                {
                    MsgAppSetSerialParam nMsg = new MsgAppSetSerialParam();
                    nMsg.BaudrateIndex = (byte)cbBaudrate.SelectedIndex;
                    clientConn.SendSynMsg(nMsg);
                    if (nMsg.RtCode == 0)
                    {
                        ShowTip(SET_SUCCESS, 2000);
                    }
                }
            }
            catch
            { }
        }

        /// <summary>
        /// Reads the RS-485 baud index and address, both shown without conversion beyond ToString;
        /// for example Address 1 shows as "1".
        /// </summary>
        private void tssGetRs485_Click(object sender, EventArgs e)
        {
            try
            {
                MsgAppGetRs485 nMsg = new MsgAppGetRs485();
                clientConn.SendSynMsg(nMsg, 1500);
                if (nMsg.RtCode == 0)
                {
                    cbRs485Baudrate.SelectedIndex = nMsg.BaudRate;
                    tbRs485Address.Text = nMsg.Address.ToString();
                }
            }
            catch
            { }
        }

        private void tssSetRs485_Click(object sender, EventArgs e)
        {
            try
            {
                MsgAppSetRs485 nMsg = new MsgAppSetRs485();
                // Nothing is sent unless a baud rate is selected and an address is typed;
                // otherwise the localized warning below is shown.
                if (cbRs485Baudrate.SelectedIndex >= 0 && !string.IsNullOrEmpty(tbRs485Address.Text))
                {
                    nMsg.BaudRate = (byte)cbRs485Baudrate.SelectedIndex;
                    // byte.Parse accepts 0 to 255 only; typing "300" throws OverflowException,
                    // which the catch swallows, so nothing is sent and no tip appears.
                    nMsg.Address = byte.Parse(tbRs485Address.Text);
                    clientConn.SendSynMsg(nMsg);
                    if (nMsg.RtCode == 0)
                    {
                        ShowTip(SET_SUCCESS, 2000);
                    }
                }
                else
                {
                    ShowTip(DrataVel.Reader.Language.RCL.Val(Pfvt3mOECjIR8VTMhu.rvcOv7BifjgSTmPJ1L.DL6qq86CI5D(14346)), 2000);
                }
            }
            catch
            { }
        }

        /// <summary>
        /// Enables every TextBoxX directly inside groupBox4 when manual IP (rbEthernetIPSetting) is
        /// checked and disables them otherwise, so the address boxes are editable only in manual
        /// mode.
        /// </summary>
        private void cbAutoIp_Click(object sender, EventArgs e)
        {
            foreach (object obj in groupBox4.Controls)
            {
                DevComponents.DotNetBar.Controls.TextBoxX tb = obj as DevComponents.DotNetBar.Controls.TextBoxX;
                if (tb != null)
                {
                    if (rbEthernetIPSetting.Checked)
                    {
                        tb.Enabled = true;
                    }
                    else
                    {
                        tb.Enabled = false;
                    }
                }
            }

        }

        /// <summary>
        /// AutoIp 0 selects automatic IP and 1 selects manual; any other value leaves both radio
        /// buttons as they were but still fills the address boxes.
        /// </summary>
        private void tssGetEthernetIP_Click(object sender, EventArgs e)
        {
            try
            {
                if (clientConn != null)
                {
                    MsgAppGetEthernetIP nMsg = new MsgAppGetEthernetIP();
                    clientConn.SendSynMsg(nMsg);
                    if (nMsg.RtCode == 0)
                    {
                        if (nMsg.AutoIp == 0)
                        {
                            tssAutoIp.Checked = true;
                            rbEthernetIPSetting.Checked = false;
                        }
                        else if (nMsg.AutoIp == 1)
                        {
                            tssAutoIp.Checked = false;
                            rbEthernetIPSetting.Checked = true;
                        }
                        tbIp.Text = nMsg.IP;
                        tbMask.Text = nMsg.Mask;
                        tbGateway.Text = nMsg.Gateway;
                        tbDns1.Text = nMsg.Dns1;
                        tbDns2.Text = nMsg.Dns2;
                    }
                }
            }
            catch
            { }
        }

        /// <summary>
        /// In automatic mode only AutoIp 0 is set and the address fields keep the message's
        /// defaults; in manual mode the trimmed text of each box is sent. A failure shows the
        /// reader's RtMsg.
        /// </summary>
        private void tssSetEthernetIP_Click(object sender, EventArgs e)
        {
            try
            {
                if (clientConn != null)
                {
                    MsgAppSetEthernetIP nMsg = new MsgAppSetEthernetIP();
                    if (tssAutoIp.Checked)
                    {
                        nMsg.AutoIp = 0;
                    }
                    else
                    {
                        nMsg.AutoIp = 1;
                        nMsg.IP = tbIp.Text.Trim();
                        nMsg.Mask = tbMask.Text.Trim();
                        nMsg.Gateway = tbGateway.Text.Trim();
                        nMsg.Dns1 = tbDns1.Text.Trim();
                        nMsg.Dns2 = tbDns2.Text.Trim();
                    }
                    clientConn.SendSynMsg(nMsg);
                    if (nMsg.RtCode == 0)
                    {
                        ShowTip(SET_SUCCESS, 2000);
                    }
                    else
                    {
                        ShowTip(nMsg.RtMsg, 2000);
                    }
                }
            }
            catch
            { }
        }

        /// <summary>
        /// Reads the Ethernet MAC into tbEthernetMac; called from ReaderSoftVersion after the time
        /// query succeeds.
        /// </summary>
        private void tssMainTime_Click1(object sender, EventArgs e)
        {
            try
            {
                if (clientConn != null)
                {
                    MsgAppGetEthernetMac nMsg = new MsgAppGetEthernetMac();
                    clientConn.SendSynMsg(nMsg);
                    if (nMsg.RtCode == 0)
                    {
                        tbEthernetMac.Text = nMsg.EthernetMac;
                    }
                }
            }
            catch
            { }
        }

        /// <summary>
        /// Only shows a localized IP tip; nothing is sent to the reader.
        /// </summary>
        private void aaaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ShowTip(DrataVel.Reader.Language.RCL.Val("Application_IP_Tips"), 2000);
        }
        /// <summary>
        /// Maps the reader's TcpMode to the radio buttons: 0 server, 1 client, 2 server with
        /// rbEthernetIPSetting2, 3 client with rbEthernetIPSetting2. For example mode 3 checks
        /// rbTcpClient and rbEthernetIPSetting2 and fills the boxes from the V6 fields.
        /// </summary>
        private void tssTCPHighSpeed_Click(object sender, EventArgs e)
        {
            try
            {
                if (clientConn != null)
                {
                    MsgAppGetTcpMode nMsg = new MsgAppGetTcpMode();
                    clientConn.SendSynMsg(nMsg);
                    if (nMsg.RtCode == 0)
                    {
                        if (nMsg.TcpMode == 0)
                        {
                            rbTcpServer.Checked = true;
                            rbTcpClient.Checked = false;
                            rbEthernetIPSetting2.Checked = false;
                        }
                        else if (nMsg.TcpMode == 1)
                        {
                            rbTcpServer.Checked = false;
                            rbTcpClient.Checked = true;
                            rbEthernetIPSetting2.Checked = false;
                        }
                        else if (nMsg.TcpMode == 2)
                        {
                            rbTcpServer.Checked = true;
                            rbTcpClient.Checked = false;
                            rbEthernetIPSetting2.Checked = true;
                        }
                        else if (nMsg.TcpMode == 3)
                        {
                            rbTcpServer.Checked = false;
                            rbTcpClient.Checked = true;
                            rbEthernetIPSetting2.Checked = true;
                        }
                        // Modes 0 and 1 use the plain port and IP fields; every other value,
                        // including one above 3 that left the radios unchanged, uses the V6
                        // fields.
                        if (nMsg.TcpMode == 0 || 1 == nMsg.TcpMode)
                        {
                            tbTcpModeControl.Text = nMsg.ServerPort.ToString();
                            tbClientIp.Text = nMsg.ClientIp;
                            tbClientPort.Text = nMsg.ClientPort.ToString();
                        }
                        else
                        {
                            tbTcpModeControl.Text = nMsg.ServerPortV6.ToString();
                            tbClientIp.Text = nMsg.ClientIpV6;
                            tbClientPort.Text = nMsg.ClientPortV6.ToString();
                        }
                    }
                }
            }
            catch
            { }
        }

        /// <summary>
        /// The inverse of tssTCPHighSpeed_Click: the two radio states pick mode 0 to 3, and only
        /// the fields for that mode are set, so server modes send no client address and client
        /// modes send no server port.
        /// </summary>
        private void tbTcpModeSetting_Click(object sender, EventArgs e)
        {
            try
            {
                if (clientConn != null)
                {
                    MsgAppSetTcpMode nMsg = new MsgAppSetTcpMode();
                    if (rbTcpServer.Checked)
                    {
                        if (rbEthernetIPSetting2.Checked)
                        {
                            nMsg.TcpMode = 2;
                            // ushort.Parse accepts 0 to 65535; "70000" or an empty box throws, the
                            // catch swallows it and nothing is sent.
                            nMsg.ServerPortV6 = ushort.Parse(tbTcpModeControl.Text.Trim());
                        }
                        else
                        {
                            nMsg.TcpMode = 0;
                            nMsg.ServerPort = ushort.Parse(tbTcpModeControl.Text.Trim());
                        }
                    }
                    else
                    {
                        if (rbEthernetIPSetting2.Checked)
                        {
                            nMsg.TcpMode = 3;
                            // The client IP is sent untrimmed, while the port texts are trimmed
                            // before parsing.
                            nMsg.ClientIpV6 = tbClientIp.Text;
                            nMsg.ClientPortV6 = ushort.Parse(tbClientPort.Text.Trim());
                        }
                        else
                        {
                            nMsg.TcpMode = 1;
                            nMsg.ClientIp = tbClientIp.Text;
                            nMsg.ClientPort = ushort.Parse(tbClientPort.Text.Trim());
                        }
                    }
                    clientConn.SendSynMsg(nMsg);
                    if (nMsg.RtCode == 0)
                    {
                        ShowTip(SET_SUCCESS, 2000);
                    }
                }
            }
            catch
            { }
        }

        /// <summary>
        /// Reads the reader clock alone, using the same format as ReaderSoftVersion.
        /// </summary>
        private void tssMainTime_Click(object sender, EventArgs e)
        {
            try
            {
                if (clientConn != null)
                {
                    MsgAppGetReaderTime nMsg = new MsgAppGetReaderTime();
                    clientConn.SendSynMsg(nMsg);
                    if (nMsg.RtCode == 0)
                    {
                        tbMainTime.Text = nMsg.SystemTime.ToString(Pfvt3mOECjIR8VTMhu.rvcOv7BifjgSTmPJ1L.DL6qq86CI5D(14274));
                    }
                }
            }
            catch
            { }
        }

        /// <summary>
        /// An empty box leaves SystemTime at the message's default and the message is still sent.
        /// Otherwise DateTime.Parse reads the text with the current culture; text it cannot read
        /// throws, is swallowed, and nothing is sent.
        /// </summary>
        private void tssSetMainTime_Click(object sender, EventArgs e)
        {
            try
            {
                if (clientConn != null)
                {
                    MsgAppSetReaderTime setrt = new MsgAppSetReaderTime();
                    if (!string.IsNullOrEmpty(tbMainTime.Text.Trim()))
                    {
                        setrt.SystemTime = DateTime.Parse(tbMainTime.Text.Trim());
                    }
                    clientConn.SendSynMsg(setrt);
                    if (setrt.RtCode == 0)
                    {
                        ShowTip(SET_SUCCESS, 2000);
                    }
                }
            }
            catch
            { }
        }

        /// <summary>
        /// Fills the box with the PC's local time without sending it; tssSetMainTime_Click must
        /// then be used to write it to the reader.
        /// </summary>
        private void tssMainTimeNow_MouseUp(object sender, MouseEventArgs e)
        {
            tbMainTime.Text = DateTime.Now.ToString(Pfvt3mOECjIR8VTMhu.rvcOv7BifjgSTmPJ1L.DL6qq86CI5D(14274));
        }

        /// <summary>
        /// Reads the host name into tbRdName and shows GET_SUCCESS; a failure shows nothing.
        /// </summary>
        private void tssBootMsg_Click(object sender, EventArgs e)
        {
            try
            {
                if (clientConn != null)
                {
                    MsgAppGetHostName nMsg = new MsgAppGetHostName();
                    clientConn.SendSynMsg(nMsg);
                    if (nMsg.RtCode == 0)
                    {
                        tbRdName.Text = nMsg.Name;
                        ShowTip(GET_SUCCESS, 2000);
                    }
                }
            }
            catch
            { }
        }
        /// <summary>
        /// An empty name box leaves Name unassigned, but the message is still sent; a failure shows
        /// the reader's RtMsg.
        /// </summary>
        private void tssSetBootMsg_Click(object sender, EventArgs e)
        {
            try
            {
                if (clientConn != null)
                {
                    MsgAppSetHostName nMsg = new MsgAppSetHostName();
                    if (!string.IsNullOrEmpty(tbRdName.Text.Trim()))
                    {
                        nMsg.Name = tbRdName.Text.Trim();
                    }
                    clientConn.SendSynMsg(nMsg);
                    if (nMsg.RtCode == 0)
                    {
                        ShowTip(SET_SUCCESS, 2000);
                    }
                    else
                    {
                        ShowTip(nMsg.RtMsg, 2000);
                    }
                }
            }
            catch
            { }
        }

        /// <summary>
        /// SgType 0 makes MsgAppTcpHighSpeed a read; the returned OnOff value becomes the
        /// cbTCPHighSpeed index.
        /// </summary>
        private void yyyToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (clientConn != null)
                {
                    MsgAppTcpHighSpeed nMsg = new MsgAppTcpHighSpeed();
                    nMsg.SgType = 0;
                    clientConn.SendSynMsg(nMsg);
                    if (nMsg.RtCode == 0)
                    {
                        cbTCPHighSpeed.SelectedIndex = nMsg.OnOff;
                    }
                }
            }
            catch
            { }
        }

        /// <summary>
        /// SgType 1 makes the same message a write of the selected index; nothing is sent while no
        /// item is selected. On success, extra localized text is appended to the SET_SUCCESS tip.
        /// </summary>
        private void xxxToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (clientConn != null && cbTCPHighSpeed.SelectedIndex >= 0)
                {
                    MsgAppTcpHighSpeed nMsg = new MsgAppTcpHighSpeed();
                    nMsg.SgType = 1;
                    nMsg.OnOff = (byte)cbTCPHighSpeed.SelectedIndex;
                    clientConn.SendSynMsg(nMsg);
                    if (nMsg.RtCode == 0)
                    {
                        ShowTip(SET_SUCCESS + Pfvt3mOECjIR8VTMhu.rvcOv7BifjgSTmPJ1L.DL6qq86CI5D(14424), 2000);
                    }
                    else
                    {
                        ShowTip(nMsg.RtMsg, 2000);
                    }
                }
            }
            catch
            { }
        }

        /// <summary>
        /// RwType 0 reads the Wi-Fi roaming detection switch into the combo; unlike the other
        /// reads, a non-zero RtCode shows GET_FAILURE.
        /// </summary>
        private void ttttToolStripMenuItem3_Click(object sender, EventArgs e)
        {
            try
            {
                if (clientConn != null)
                {
                    MsgAppWifiRoamingDetection navg = new MsgAppWifiRoamingDetection();
                    navg.RwType = 0;
                    clientConn.SendSynMsg(navg);
                    if (navg.RtCode == 0)
                    {
                        cbSWifiRoamingDetection.SelectedIndex = navg.OnOff;
                        ShowTip(GET_SUCCESS, 2000);
                    }
                    else
                    {
                        ShowTip(GET_FAILURE, 2000);
                    }
                }
            }
            catch
            { }
        }

        /// <summary>
        /// RwType 1 writes the selected roaming index; nothing is sent while the combo has no
        /// selection.
        /// </summary>
        private void sssToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (clientConn != null && cbSWifiRoamingDetection.SelectedIndex >= 0)
                {
                    MsgAppWifiRoamingDetection nmsg = new MsgAppWifiRoamingDetection();
                    nmsg.RwType = 1;
                    nmsg.OnOff = (byte)cbSWifiRoamingDetection.SelectedIndex;
                    clientConn.SendSynMsg(nmsg);
                    if (nmsg.RtCode == 0)
                    {
                        ShowTip(SET_SUCCESS, 2000);
                    }
                    else
                    {
                        ShowTip(nmsg.RtMsg, 2000);
                    }
                }
            }
            catch
            { }
        }

        /// <summary>
        /// Whatever its name says, this handler reads (RwType 0): the reader's OnOff value becomes
        /// the cbUsbOutput index, with GET_SUCCESS or GET_FAILURE shown.
        /// </summary>
        private void MsgSetUsbKeyboard_Click(object sender, EventArgs e)
        {
            try
            {
                if (clientConn != null)
                {
                    MsgAppUsbKeyboard navg = new MsgAppUsbKeyboard();
                    navg.RwType = 0;
                    clientConn.SendSynMsg(navg);
                    if (navg.RtCode == 0)
                    {
                        cbUsbOutput.SelectedIndex = navg.OnOff;
                        ShowTip(GET_SUCCESS, 2000);
                    }
                    else
                    {
                        ShowTip(GET_FAILURE, 2000);
                    }
                }
            }
            catch
            { }
        }

        /// <summary>
        /// Whatever its name says, this handler writes (RwType 1) the selected cbUsbOutput index,
        /// and only when an item is selected.
        /// </summary>
        private void MsgGetUsbKeyboard_Click(object sender, EventArgs e)
        {
            try
            {
                if (clientConn != null && cbUsbOutput.SelectedIndex >= 0)
                {
                    MsgAppUsbKeyboard navg = new MsgAppUsbKeyboard();
                    navg.RwType = 1;
                    navg.OnOff = (byte)cbUsbOutput.SelectedIndex;
                    clientConn.SendSynMsg(navg);
                    if (navg.RtCode == 0)
                    {
                        ShowTip(SET_SUCCESS, 2000);
                    }
                    else
                    {
                        ShowTip(navg.RtMsg, 2000);
                    }
                }
            }
            catch
            { }
        }
    }
}
