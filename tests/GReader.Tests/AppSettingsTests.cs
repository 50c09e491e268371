using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DrataVel.Reader.Api.DAL;
using DrataVel.Reader.Api.Protocol.Gx;
using DrataVel.Reader.Demo.Frms;
using DrataVel.Reader.Language;
using Xunit;
using static GReader.Tests.Ui;

namespace GReader.Tests
{
    /// <summary>
    /// FrmAppSettings against the reader stand-in: each job pressed through the form's own buttons (the designer's
    /// wiring), its values read back from the stand-in through the form's Get, or from what the stand-in received.
    /// </summary>
    public class AppSettingsTests : IDisposable
    {
        #region test helper: the form on a GClient connected to an in-process stand-in

        static readonly object traceLock = new object();
        readonly ReaderSimHost host = new ReaderSimHost();
        readonly GClient client;
        readonly FrmAppSettings form;

        public AppSettingsTests()
        {
            client = host.Connect();
            form = new FrmAppSettings(client);
            form.Show();
            Pump();
        }

        public void Dispose()
        {
            // the hotspot search thread has started: closing the form stops it
            WaitFor(() => F<bool>("wifiHotspotSearchThreadRunning"));
            form.Close();
            object sync = F<object>("syncWifiHotspotSearchStatus");
            for (int i = 0; i < 10; i++)
            {
                lock (sync) Monitor.PulseAll(sync);
                Thread.Sleep(10);
            }
            form.Dispose();
            host.Dispose();
        }

        T F<T>(string name)
        {
            return Field<T>(form, name);
        }

        ComboBoxEx Cb(string name) { return F<ComboBoxEx>(name); }
        Control Tx(string name) { return F<Control>(name); }
        CheckBox Ck(string name) { return F<CheckBox>(name); }
        RadioButton Rb(string name) { return F<RadioButton>(name); }

        static void Pump()
        {
            for (int i = 0; i < 5; i++) Application.DoEvents();
        }

        static bool WaitFor(Func<bool> done, int ms = 5000) => Until(done, ms);

        /// <summary>Clicks the button with this caption that belongs to the control's row or group.</summary>
        void Press(string anchor, string caption)
        {
            Control a = F<Control>(anchor);
            for (Control p = a.Parent; p != null; p = p.Parent)
            {
                List<ButtonX> found = p.Controls.OfType<ButtonX>().Where(b => b.Text == caption).ToList();
                if (found.Count == 0) continue;
                ButtonX button = found.OrderBy(b => Math.Abs(b.Top - a.Top)).First();
                if (caption == "Now")
                    typeof(Control).GetMethod("OnMouseUp", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(button, new object[] { new MouseEventArgs(MouseButtons.Left, 1, 1, 1, 0) });
                else
                    typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(button, new object[] { EventArgs.Empty });
                Pump();
                return;
            }
            throw new InvalidOperationException("no " + caption + " button for " + anchor);
        }

        /// <summary>The newest toast's text.</summary>
        string Tip()
        {
            return form.Controls.OfType<FlowLayoutPanel>().SelectMany(p => p.Controls.OfType<Label>()).Select(l => l.Text).FirstOrDefault();
        }

        /// <summary>The frames (category/id payload) the stand-in received while the action ran.</summary>
        List<string> Received(Action action)
        {
            lock (traceLock)
            {
                TextWriter err = Console.Error;
                StringWriter trace = new StringWriter();
                Console.SetError(TextWriter.Synchronized(trace));
                host.Sim.Verbose = true;
                try { action(); }
                finally
                {
                    host.Sim.Verbose = false;
                    Console.SetError(err);
                }
                return trace.ToString().Split('\n').Where(l => l.StartsWith("ReaderSim <- ")).Select(l => l.Substring(13).Trim()).ToList();
            }
        }

        /// <summary>Sets the controls, presses Set, clears them, presses Get: the controls show the values again.</summary>
        void SetThenGet(string anchor, Dictionary<string, object> values)
        {
            Fill(values);
            Press(anchor, "Set");
            foreach (string name in values.Keys) Fill(new Dictionary<string, object> { { name, values[name] is int ? (object)(-1) : "" } });
            Press(anchor, "Get");
            foreach (KeyValuePair<string, object> kv in values)
            {
                if (kv.Value is int) Assert.Equal(kv.Value, Cb(kv.Key).SelectedIndex);
                else Assert.Equal(kv.Value, Tx(kv.Key).Text);
            }
        }

        void Fill(Dictionary<string, object> values)
        {
            foreach (KeyValuePair<string, object> kv in values)
            {
                if (kv.Value is int) Cb(kv.Key).SelectedIndex = (int)kv.Value;
                else Tx(kv.Key).Text = (string)kv.Value;
            }
        }

        static Dictionary<string, object> V(params object[] nameValue)
        {
            Dictionary<string, object> d = new Dictionary<string, object>();
            for (int i = 0; i < nameValue.Length; i += 2) d.Add((string)nameValue[i], nameValue[i + 1]);
            return d;
        }

        #endregion

        [Fact]
        public void Load_FillsSystemAndNetworkSettingsFromTheReader()
        {
            Assert.Equal(2, Cb("cbBaudrate").SelectedIndex);
            Assert.Equal("1", Tx("tbRs485Address").Text);
            Assert.Equal("ReaderSim", Tx("tbRdName").Text);
            Assert.Equal("127.0.0.1", Tx("tbIp").Text);
            Assert.True(Rb("rbEthernetIPSetting").Checked);
            Assert.Equal("8160", Tx("tbTcpModeControl").Text);
            Assert.Contains("01", Tx("tbEthernetMac").Text);
            Assert.InRange((DateTime.Parse(Tx("tbMainTime").Text) - DateTime.Now).TotalSeconds, -30, 30);
        }

        [Fact]
        public void SerialBaudrate_SetThenGet()
        {
            SetThenGet("cbBaudrate", V("cbBaudrate", 4));
        }

        [Fact]
        public void Rs485_SetThenGet()
        {
            SetThenGet("cbRs485Baudrate", V("cbRs485Baudrate", 3, "tbRs485Address", "7"));
        }

        [Fact]
        public void EthernetIpv4_StaticSetThenGet_DhcpDisablesTheAddressBoxes()
        {
            Rb("rbEthernetIPSetting").Checked = true;
            SetThenGet("tbIp", V("tbIp", "192.168.1.50", "tbMask", "255.255.255.0", "tbGateway", "192.168.1.1", "tbDns1", "8.8.8.8", "tbDns2", "1.1.1.1"));

            Rb("tssAutoIp").Checked = true;
            typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Rb("tssAutoIp"), new object[] { EventArgs.Empty });
            Assert.False(Tx("tbIp").Enabled);
            Press("tbIp", "Set");
            Press("tbIp", "Get");
            Assert.True(Rb("tssAutoIp").Checked);
        }

        [Fact]
        public void EthernetIpv6_StaticSetThenGet()
        {
            Rb("rbtnAutoIpV6").Checked = true;
            SetThenGet("txtIpV6", V("txtIpV6", "2001:db8::5", "txtMaskV6", "64", "txtGatewayV6", "2001:db8::1", "txtDnsV6", "2001:4860::8888", "txtDns2V6", "::"));
            Assert.True(Rb("rbtnAutoIpV6").Checked);
        }

        [Fact]
        public void TcpMode_ClientSetThenGet()
        {
            Rb("rbTcpClient").Checked = true;
            SetThenGet("tbClientIp", V("tbClientIp", "10.1.2.3", "tbClientPort", "9100"));
            Assert.True(Rb("rbTcpClient").Checked);

            // IPv6: the IPv6 address and port are sent, and a reader in an IPv6 mode ticks IPv6 on Get
            Ck("rbEthernetIPSetting2").Checked = true;
            Fill(V("tbClientIp", "2001:db8:0:0:0:0:0:7", "tbClientPort", "9101"));
            Assert.Contains("1/07 03" + "05" + "20010DB8000000000000000000000007" + "06" + "238D", Received(() => Press("tbClientIp", "Set")));
            Ck("rbEthernetIPSetting2").Checked = false;
            Press("tbClientIp", "Get");
            Assert.True(Ck("rbEthernetIPSetting2").Checked);
        }

        [Fact]
        public void ReaderClock_NowThenSetThenGet()
        {
            Tx("tbMainTime").Text = "";
            Press("tbMainTime", "Now");
            Assert.InRange((DateTime.Parse(Tx("tbMainTime").Text) - DateTime.Now).TotalSeconds, -5, 5);
            DateTime t = new DateTime(2031, 5, 6, 7, 8, 9);
            Tx("tbMainTime").Text = t.ToString("yyyy-MM-dd HH:mm:ss");
            Press("tbMainTime", "Set");
            Tx("tbMainTime").Text = "";
            Press("tbMainTime", "Get");
            Assert.InRange((DateTime.Parse(Tx("tbMainTime").Text) - t).TotalSeconds, -2, 10);
        }

        [Fact]
        public void HostName_SetThenGet()
        {
            SetThenGet("tbRdName", V("tbRdName", "Dock-7"));
        }

        /// <summary>The switches that send RwType 0 to read and 1 with the choice to write.</summary>
        [Theory]
        [InlineData("cbTCPHighSpeed")]
        [InlineData("cbSWifiRoamingDetection")]
        [InlineData("cbUsbOutput")]
        [InlineData("cbxOnOff")]
        [InlineData("cbxOnOffGps")]
        [InlineData("cbxSet4gAnt")]
        [InlineData("cbxAntennaLed")]
        [InlineData("cbxChannelGuardOnOff")]
        [InlineData("cbxWifiOnOff")]
        public void OnOffSwitch_SetThenGet(string combo)
        {
            Cb(combo).SelectedIndex = 1;
            Press(combo, "Set");
            Thread.Sleep(200);
            Cb(combo).SelectedIndex = -1;
            Press(combo, "Get");
            Assert.Equal(1, Cb(combo).SelectedIndex);
        }

        [Fact]
        public void Gpo_AllRowSetsEveryOutput_SetSendsTheCheckedOnes()
        {
            Ck("chkAll").Checked = true;
            Cb("cmbAll").SelectedIndex = 1;
            Assert.True(Ck("Gpo32CheckBox").Checked);
            Assert.Equal(1, Cb("gpo17ComboBoxEx").SelectedIndex);
            Ck("chkAll").Checked = false;
            Assert.False(Ck("Gpo5CheckBox").Checked);
            Cb("gpo3ComboBoxEx").SelectedIndex = 0;
            Assert.True(Ck("Gpo3CheckBox").Checked);

            List<string> sent = Received(() => Press("gpo3ComboBoxEx", "Set"));
            Assert.Contains("1/09 0300", sent);
        }

        [Fact]
        public void GpiState_Get_ShowsEachLevel()
        {
            Press("txtGpi1", "Get");
            Assert.Equal(RCL.Val("Low"), Tx("txtGpi1").Text);
            Assert.Equal(Color.Green, Tx("txtGpi4").ForeColor);
        }

        [Fact]
        public void GpiTrigger_SetThenGet_SameStartAndStopSignalOrNoStopSignalRefused()
        {
            Cb("cbxGpiTriggerPort").SelectedIndex = 1;
            SetThenGet("cbxGpiTriggerPort", V("cbxGpiTriggerStart", 3, "txtGpiTriggerCommand", "A1B2", "cbxGpiTriggerStop", 6, "txtGpiTriggerStopDelay", "5"));
            Assert.True(Tx("txtGpiTriggerStopDelay").Enabled);

            Cb("cbxGpiTriggerStart").SelectedIndex = 2;
            Cb("cbxGpiTriggerStop").SelectedIndex = 2;
            Assert.Empty(Received(() => Press("cbxGpiTriggerPort", "Set")));
            Press("cbxGpiTriggerPort", "Get");
            Assert.Equal(3, Cb("cbxGpiTriggerStart").SelectedIndex);

            Cb("cbxGpiTriggerStop").SelectedIndex = -1;                        // no stop signal
            Assert.Empty(Received(() => Press("cbxGpiTriggerPort", "Set")));
            Assert.Equal(RCL.Val("346"), Tip());
        }

        [Fact]
        public void Wiegand_SetThenGet()
        {
            SetThenGet("cbxWiegandOnOff", V("cbxWiegandOnOff", 1, "cbxWiegandFormat", 1, "cbxWiegandContent", 2, "txtWiegandPulseWidth", "10", "txtWiegandSymbolPeriod", "20"));
        }

        [Fact]
        public void Buzzer_SetsSendTheChoices()
        {
            Cb("cbxBuzzerOnOff").SelectedIndex = 1;
            Cb("cbxBeepType").SelectedIndex = 2;
            Cb("cbxBeepOnTag").SelectedIndex = 1;
            List<string> sent = Received(() => { Press("cbxBuzzerOnOff", "Set"); Press("cbxBeepOnTag", "Set"); });
            Assert.Contains("1/1F 0102", sent);
            Assert.Contains("1/1E 01", sent);
        }

        [Fact]
        public void Eas_SetThenGet_WithMatchActions()
        {
            Ck("checkBoxX1CompositeGpo1").Checked = true;
            Cb("cbxCompositeGpoOn1").SelectedIndex = 1;
            Assert.False(Ck("checkBoxX1EasGpo1").Enabled);
            Ck("checkBoxX1EasGpo2").Checked = true;
            Cb("cbxEasGpoOn2").SelectedIndex = 0;
            SetThenGet("txtTagMask", V("cbxEasOnOff", 1, "cbxIntSection", 1, "txtTagDataToMatchOffset", "32", "txtTagDataToMatch", "E200",
                "txtTagMask", "FFFF", "txtCompositeKeepTime", "500", "txtEasKeepTime", "300"));
            Assert.True(Ck("checkBoxX1CompositeGpo1").Checked);
            Assert.Equal(1, Cb("cbxCompositeGpoOn1").SelectedIndex);
            Assert.True(Ck("checkBoxX1EasGpo2").Checked);
            Assert.False(Ck("checkBoxX1EasGpo3").Checked);
        }

        [Fact]
        public void Eas_DataAndMaskOfDifferentLengthNotSent()
        {
            Fill(V("cbxEasOnOff", 1, "cbxIntSection", 1, "txtTagDataToMatchOffset", "0", "txtTagDataToMatch", "E200", "txtTagMask", "FF"));
            Assert.Empty(Received(() => Press("txtTagMask", "Set")));
            Assert.Equal(RCL.Val("Error.Length.Tag_Data_To_Match_And_Tag_Mask"), Tip());
        }

        [Fact]
        public void AlarmOutput_SetThenGet()
        {
            SetThenGet("comboBoxExAlarmGpo", V("comboBoxExAlarmGpo", 2, "txtAlarmKeepTime", "250"));
        }

        [Fact]
        public void UdpReport_SetThenGet()
        {
            SetThenGet("comboBoxExUdpOnOff", V("comboBoxExUdpOnOff", 1, "txtUdpReportIp", "10.0.0.9", "txtUdpReportPort", "9000", "txtUdpCycleTime", "5"));
        }

        [Fact]
        public void HttpReport_SetThenGet_BadUrlRefused()
        {
            SetThenGet("cbxHttpEnable", V("cbxHttpEnable", 1, "txtHttpCycleTime", "3", "txtHttpTimeOut", "2000", "txtHttpUrl", "http://127.0.0.1:8080/report"));
            Tx("txtHttpUrl").Text = "not a url";
            Assert.Empty(Received(() => Press("cbxHttpEnable", "Set")));
        }

        [Fact]
        public void Resume_SetOn_AlsoTurnsOnTagLogRepeat()
        {
            SetThenGet("comboBoxExResume", V("comboBoxExResume", 1));
            MsgBaseGetTagLog tagLog = new MsgBaseGetTagLog();
            client.SendSynMsg(tagLog);
            Assert.Equal(100, (int)tagLog.RepeatedTime);
        }

        [Fact]
        public void SfFork_SetThenGet()
        {
            SetThenGet("textBoxRFIDPlatFormPID", V("textBoxRFIDPlatFormBuilding", "B1", "textBoxRFIDPlatFormFork", "F2", "textBoxRFIDPlatFormPID", "42",
                "textBoxRFIDPlatFormPKey", "key", "textBoxRFIDPlatFormPwd", "pwd", "textBoxRFIDPlatFormDID", "860000000000001",
                "textBoxRFIDPlatFormDPwd", "dpwd", "textBoxRFIDPlatFormLink", "tcp://127.0.0.1:1883"));
        }

        [Fact]
        public void DwChannelGuard_SetThenGet()
        {
            SetThenGet("comboBoxExDWOnOff", V("comboBoxExDWOnOff", 1, "textBoxXHeartPro", "30", "textBoxXTimePro", "3000", "textBoxXUrlPro", "http://127.0.0.1/dw",
                "comboBoxExDWIn", 1, "textBoxXInTimePro", "10", "comboBoxExDWOut", 2, "textBoxXDWID", "CH-9"));
        }

        [Fact]
        public void Jszy_SetThenGet()
        {
            SetThenGet("cbxJszyOnOff", V("cbxJszyOnOff", 1, "txtJszyStartTime", "11", "txtJszyOverTime", "12", "txtJszyStackTime", "13", "txtJszyMinReadCount", "4",
                "txtJszyHttpTimeout", "3000", "txtJszyUrl", "http://127.0.0.1/jszy"));
        }

        [Fact]
        public void ZenrivanPlc_SetThenGet()
        {
            SetThenGet("cbxPlcOnOff", V("cbxPlcOnOff", 1, "txtPlcReadTimeout", "300"));
        }

        [Fact]
        public void TemperatureControl_SetThenGet()
        {
            SetThenGet("cbxTempControlWorking", V("cbxTempControlWorking", 1, "txtTempThreshold", "45.50", "cbxTempControlAction", 1));
        }

        [Fact]
        public void GroupReport_SetThenGet()
        {
            SetThenGet("cbxGroupOnOffWorking", V("cbxGroupOnOffWorking", 1, "cbxGroupType", 1, "txtGroupCycle", "60"));
        }

        /// <summary>The reads whose answer is shown as a tip.</summary>
        [Theory]
        [InlineData("cbxSet4gAnt", "4G IP", "0.0.0.0;0.0.0.0;0.0.0.0")]
        [InlineData("cbxSet4gAnt", "ICCID", "89860000000000000001")]
        [InlineData("cbxInternetType", "IO key state", "1:0,2:0")]
        [InlineData("cbxInternetType", "Internet state", "1")]
        [InlineData("cbxGetItemGps", "Read", "22.5431,114.0579")]
        public void ReadOnlyQuery_ShowsTheAnswer(string anchor, string caption, string expected)
        {
            Cb("cbxGetItemGps").SelectedIndex = 1;
            Press(anchor, caption);
            Assert.Equal(expected, Tip());
        }

        [Fact]
        public void InternetPriority_SendsTheChosenAdapter()
        {
            Cb("cbxInternetType").SelectedIndex = 1;
            Assert.Contains("1/52 01", Received(() => Press("cbxInternetType", "Set")));
        }

        [Fact]
        public void HttpUpgrade_SendsTheUrl()
        {
            Tx("txtHttpUpgradeUrl").Text = "http://127.0.0.1/fw.bin";
            Assert.Contains(Received(() => Press("txtHttpUpgradeUrl", "Upgrade")), l => l.StartsWith("1/54 "));
            Assert.Equal(FrmBaseDialog.SET_SUCCESS, Tip());
        }

        [Fact]
        public void LockDelay_ThenLockState_ShowsTheOpenedLock()
        {
            Fill(V("cbxCabinetNo", 0, "cbxLockNo", 4, "txtLockDelay", "3"));
            Press("txtLockDelay", "Set");
            Press("checkBoxX5", "Get");
            Assert.False(Ck("checkBoxX5").Checked);
            Assert.True(Ck("checkBoxX6").Checked);
        }

        [Fact]
        public void HotspotSearch_FillsTheGrid_ThenConnectAndWifiIp()
        {
            DataGridView grid = F<DataGridView>("dgvWifiHotspot");
            Press("dgvWifiHotspot", "Search");
            Assert.True(WaitFor(() => grid.Rows.Count == 2));
            Assert.Equal("SimNet0", grid.Rows[0].Cells["HotspotName"].Value);

            grid.CurrentCell = grid.Rows[1].Cells[0];
            System.Windows.Forms.Timer answer = new System.Windows.Forms.Timer { Interval = 100 };
            answer.Tick += (s, e) =>
            {
                FrmHotspotConn dialog = Application.OpenForms.OfType<FrmHotspotConn>().FirstOrDefault();
                if (dialog == null) return;
                answer.Stop();
                ((Control)typeof(FrmHotspotConn).GetField("m_tbPassword", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(dialog)).Text = "secret12";
                typeof(FrmHotspotConn).GetMethod("m_btnSave_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(dialog, new object[] { null, EventArgs.Empty });
            };
            answer.Start();
            Press("dgvWifiHotspot", "Connect...");
            MsgAppGetWifiConnectStatus connected = new MsgAppGetWifiConnectStatus();
            client.SendSynMsg(connected);
            Assert.Equal("SimNet1", connected.Essid);

            grid.CurrentCell = grid.Rows[0].Cells[0];
            Rb("rbtnAutoIp").Checked = true;
            SetThenGet("txtIp", V("txtIp", "192.168.4.20", "txtMask", "255.255.255.0", "txtGateway", "192.168.4.1", "txtDns", "192.168.4.1", "txtDns2", "0.0.0.0"));
        }
    }
}
