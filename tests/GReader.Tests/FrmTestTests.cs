using System;
using System.Drawing;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using DrataVel.Reader.Api.DAL;
using DrataVel.Reader.Api.Protocol.Gx;
using DrataVel.Reader.Demo.Frms;
using Xunit;
using static GReader.Tests.Ui;

namespace GReader.Tests
{
    /// <summary>The factory test window (FrmTest) against the reader stand-in, one job per test.</summary>
    public class FrmTestTests : IClassFixture<FrmTestTests.Window>
    {
        /// <summary>A reader stand-in on a free port, a connected GClient and the window opened on it.</summary>
        public class Window : IDisposable
        {
            public readonly ReaderSim.Sim Sim = new ReaderSim.Sim("--port", "0", "--heartbeat", "0");
            public readonly GClient Client = new GClient();
            public FrmTest Form;
            public string LastTip;

            public Window()
            {
                eConnectionAttemptEventStatusType status;
                Assert.True(Client.OpenTcp("127.0.0.1:" + Sim.Port, 3000, out status));
                Form = Open();
            }

            public FrmTest Open()
            {
                FrmTest form = new FrmTest(Client);
                form.ControlAdded += (s, e) =>
                {
                    foreach (Control c in e.Control.Controls)
                        if (c is Label) LastTip = c.Text;
                };
                form.Show();
                Pump(200);
                return form;
            }

            public void Dispose()
            {
                Form.Close();
                Client.Close();
                Sim.Dispose();
            }
        }

        readonly Window w;

        public FrmTestTests(Window w)
        {
            this.w = w;
        }

        #region helpers

        static void PumpUntil(Func<bool> done) => Until(done, 10000);

        T Get<T>(string name, FrmTest form = null)
        {
            return Field<T>(form ?? w.Form, name);
        }

        string Text(string name) { return Get<Control>(name).Text; }

        void Type(string name, string text) { Get<Control>(name).Text = text; }

        /// <summary>Clicks a button of the window and returns the tip it shows.</summary>
        string Click(string name)
        {
            w.LastTip = null;
            typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(Get<Control>(name), new object[] { EventArgs.Empty });
            Pump(50);
            return w.LastTip;
        }

        /// <summary>The buttons whose handlers take a mouse click.</summary>
        string MouseClick(string name)
        {
            w.LastTip = null;
            typeof(Control).GetMethod("OnMouseClick", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(Get<Control>(name), new object[] { new MouseEventArgs(MouseButtons.Left, 1, 1, 1, 0) });
            Pump(50);
            return w.LastTip;
        }

        void Select(string combo, int index) { Get<ComboBox>(combo).SelectedIndex = index; }

        #endregion

        [Fact]
        public void MacSetIsReadBack()
        {
            Type("txt_Mac", "11:22:33:44:55:66");
            Assert.Equal(FrmBaseDialog.SET_SUCCESS, Click("buttonX21"));
            Click("buttonX22");
            Assert.Equal("11:22:33:44:55:66", Text("txtReaderMac"));
        }

        [Fact]
        public void InputRulesRefuseBeforeSending()
        {
            Type("txt_Mac", "11:22:33");
            Assert.Equal(DrataVel.Reader.Language.RCL.Val("Mac地址的长度必须为17"), Click("buttonX21"));
            Type("txtImei", "123");
            Assert.Equal(DrataVel.Reader.Language.RCL.Val(Constraint.IMEI_prefix_must_be_demarcated), Click("buttonX23"));
            Select("cbxWorkingMode", 1);
            Select("cbxRs485Baudrate", -1);
            Assert.Equal(DrataVel.Reader.Language.RCL.Val(Constraint.Please_select_data), Click("buttonX26"));
        }

        [Fact]
        public void R2000RegisterAndGainAreWrittenAndRead()
        {
            Type("txt_Regist", "0A01");
            Type("txt_Data", "BEEF");
            Assert.Equal(FrmBaseDialog.OPTION_SUCCESS, Click("buttonX31"));
            Type("txt_Data", "");
            Click("buttonX30");
            Assert.Equal("BEEF", Text("txt_Data"));
            Type("txt_GainValue", "0102");
            Assert.Equal(FrmBaseDialog.SET_SUCCESS, Click("buttonX33"));
            Type("txt_GainValue", "");
            Click("buttonX32");
            Assert.Equal("0102", Text("txt_GainValue"));
        }

        [Fact]
        public void FrequencyRangeSetIsReadBackWithItsPoints()
        {
            Select("cbRfDetFrq", 4);
            Click("buttonX35");
            Select("cbRfDetFrq", 0);
            Click("buttonX34");
            Assert.Equal(4, Get<ComboBox>("cbRfDetFrq").SelectedIndex);
            Assert.Equal(w.Form.dicFrequency[(eFrequencyRange)4].Count, Get<ComboBox>("cbFrequencyPointDet").Items.Count);
            Select("cbFrequencyRangeSet", 2);
            Click("buttonX2");
            Select("cbFrequencyRangeSet", 0);
            Click("buttonX1");
            Assert.Equal(2, Get<ComboBox>("cbFrequencyRangeSet").SelectedIndex);
        }

        [Fact]
        public void OpeningReadsTheReaderRangeIntoBothTabs()
        {
            Select("cbFrequencyRangeSet", 4);
            Click("buttonX2");
            FrmTest form = w.Open();
            try
            {
                Assert.Equal(4, Get<ComboBox>("cbFrequencyRangeSet", form).SelectedIndex);
                Assert.Equal(4, Get<ComboBox>("cbRfDetFrq", form).SelectedIndex);
                Assert.Equal(w.Form.dicFrequency[(eFrequencyRange)4][0], Get<ComboBox>("cbFrequencyPointDet", form).Items[0]);
            }
            finally
            {
                form.Close();
            }
        }

        [Fact]
        public void GjbAirCommandsUseTheCheckedAntenna()
        {
            Get<RadioButton>("radioButton19").Checked = true;
            Assert.Equal(4u, (uint)Get<GroupBox>("gp1").Tag);
            for (int i = 36; i <= 51; i++)
                Assert.Equal(FrmBaseDialog.OPTION_SUCCESS, Click("buttonX" + i));
        }

        [Fact]
        public void AntennaPointSearchRunsAndReports()
        {
            Click("btnTestR2000AutoSearch");
            PumpUntil(() => Get<Control>("btnTestR2000AutoSearch").Enabled);
            Assert.Equal("自动搜寻最优值正在中......", Text("lbl_2Down"));
        }

        [Fact]
        public void CarrierWaveRssiAndStopAnswer()
        {
            Select("cbFrequencyPointSet", 2);
            Assert.Equal(FrmBaseDialog.OPTION_SUCCESS, Click("buttonX3"));
            int rssi;
            Assert.True(int.TryParse(Click("buttonX4"), out rssi));
            Assert.Equal(FrmBaseDialog.OPTION_SUCCESS, Click("buttonX7"));
        }

        [Fact]
        public void AntennaConnectCheckColoursEachAntenna()
        {
            Type("txt_TestAntConnect", "10");
            Click("buttonX8");
            Assert.Equal(Color.Green, Get<RadioButton>("radioButton4").ForeColor);
            Assert.Equal(Color.Red, Get<RadioButton>("radioButton5").ForeColor);
        }

        [Fact]
        public void DcBiasSetManualAutoAndGet()
        {
            Get<DomainUpDown>("yl_px").SelectedItem = "12";
            Assert.Equal(FrmBaseDialog.OPTION_SUCCESS, MouseClick("buttonX5"));
            Click("buttonX9");
            Assert.Equal("12", Text("txtDcBias"));
            Type("txtDcBias", "-5");
            Assert.Equal(FrmBaseDialog.OPTION_SUCCESS, Click("buttonX11"));
            Type("txtDcBias", "");
            Assert.Equal(FrmBaseDialog.OPTION_SUCCESS, Click("buttonX10"));
            Assert.Equal("-5", Text("txtDcBias"));
        }

        [Fact]
        public void PowerCalibrationSetsPowerReadsAndCalibrates()
        {
            Get<RadioButton>("radioButton2").Checked = true;
            Select("cbxPower", 25);
            Assert.Equal(25, w.Sim.Device.Power[2]);
            Assert.Equal("64", Text("cbxPowerParam"));
            Assert.Equal(64, Get<TrackBar>("trackBarPowerParam").Value);
            Assert.Equal(FrmBaseDialog.OPTION_SUCCESS, MouseClick("buttonX14"));
            Assert.Equal(FrmBaseDialog.OPTION_SUCCESS, Click("buttonX15"));
            Click("buttonX12");
            Assert.Equal(26, w.Sim.Device.Power[2]);
        }

        [Fact]
        public void VswrAndSjcAreShown()
        {
            Click("buttonX16");
            Assert.Equal("30", Text("txtVswrForward"));
            Assert.Equal("10", Text("txtVswrReflected"));
            Get<CheckBox>("chkReadSjc").Checked = true;
            Assert.Equal(FrmBaseDialog.OPTION_SUCCESS, Click("buttonX17"));
            Assert.Equal("20", Text("txtValueQ"));
            Assert.Equal("4660", Text("txtSjcValue"));
        }

        [Fact]
        public void RssiCalibrationSetIsReadBack()
        {
            Type("txtRssiStandard", "-123");
            Assert.Equal(FrmBaseDialog.SET_SUCCESS, Click("buttonX20"));
            Type("txtRssiStandard", "");
            Click("buttonX19");
            Assert.Equal("-123", Text("txtRssiStandard"));
        }

        [Fact]
        public void SerialNumberSetIsReadBack()
        {
            Type("txtImei", "86012345678901234567");
            Assert.Equal(FrmBaseDialog.SET_SUCCESS, Click("buttonX23"));
            Type("txtImei", "");
            Click("buttonX24");
            Assert.Equal("86012345678901234567", Text("txtImei"));
        }

        [Fact]
        public void WorkingModeSetIsReadBack()
        {
            Select("cbxWorkingMode", 1);
            Select("cbxRs485Baudrate", 2);
            Select("cbxRs485Databits", 3);
            Select("cbxRs485Parity", 1);
            Select("cbxRs485Stopbits", 0);
            Assert.Equal(FrmBaseDialog.SET_SUCCESS, Click("buttonX26"));
            Select("cbxWorkingMode", 0);
            Select("cbxRs485Baudrate", 0);
            Select("cbxRs485Databits", 0);
            Assert.Equal(FrmBaseDialog.GET_SUCCESS, Click("buttonX25"));
            Assert.Equal(1, Get<ComboBox>("cbxWorkingMode").SelectedIndex);
            Assert.Equal(2, Get<ComboBox>("cbxRs485Baudrate").SelectedIndex);
            Assert.Equal(3, Get<ComboBox>("cbxRs485Databits").SelectedIndex);
            Assert.Equal(1, Get<ComboBox>("cbxRs485Parity").SelectedIndex);
        }

        [Fact]
        public void EpcEncryptionSetIsReadBack()
        {
            Type("txtEpcEncryptPassword", "1234");
            Assert.Equal(FrmBaseDialog.SET_SUCCESS, Click("buttonX29"));
            Type("txtEpcEncryptPassword", "");
            Click("buttonX28");
            Assert.Equal("1234", Text("txtEpcEncryptPassword"));
        }

        [Fact]
        public void RestoreDefaultClearsStoredParameters()
        {
            Type("txtRssiStandard", "77");
            Click("buttonX20");
            Select("cbxWorkingMode", 1);
            Select("cbxRs485Baudrate", 4);
            Select("cbxRs485Databits", 3);
            Select("cbxRs485Parity", 2);
            Select("cbxRs485Stopbits", 1);
            Click("buttonX27");
            Click("buttonX19");
            Assert.Equal("0", Text("txtRssiStandard"));
            Select("cbxRs485Baudrate", 0);
            Click("buttonX25");
            Assert.Equal(2, Get<ComboBox>("cbxRs485Baudrate").SelectedIndex);
        }

        [Fact]
        public void ChipTestWaitsForTagsThenChecksTheAntennaBalance()
        {
            Click("btnChipTest");
            Assert.False(Get<Control>("btnChipTest").Enabled);
            PumpUntil(() => Get<Control>("btnChipTest").Enabled);
            string log = Text("txtChipTestLog");
            Assert.Contains("预检: 30 后检: 10", log);
            Assert.Contains("检测天线1的平衡值失败", log);
            Assert.DoesNotContain("等待讯响器反馈超时", log);
            Assert.Equal(FrmBaseDialog.SET_FAILURE, w.LastTip);
        }

        [Fact]
        public void BurnPresetsTheModule()
        {
            Click("btnStartBurn");
            PumpUntil(() => Get<Control>("btnStartBurn").Enabled);
            Assert.Equal("电信模块连接成功", w.LastTip);
            Assert.Equal("开始烧写", Text("btnStartBurn"));
            Assert.Equal(33, w.Sim.Device.Power[1]);
            Click("buttonX34");
            Assert.Equal(3, Get<ComboBox>("cbRfDetFrq").SelectedIndex);
        }

        [Fact]
        public void HubPortChangeAndVersion()
        {
            Select("cbxHubPort", 16);
            Assert.Equal(FrmBaseDialog.SET_SUCCESS, Click("buttonX52"));
            Assert.Equal("1.0.0.2", Click("buttonX53"));
        }
    }
}
