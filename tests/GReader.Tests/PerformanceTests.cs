using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Charts;
using DevComponents.DotNetBar.Controls;
using DrataVel.Reader.Api.DAL;
using DrataVel.Reader.Api.Protocol.Gx;
using DrataVel.Reader.Api.Utils;
using DrataVel.Reader.Demo.Frms;
using Xunit;
using static GReader.Tests.Ui;

namespace GReader.Tests
{
    /// <summary>The performance tests hold pool threads in long waits, as the forms' workers do: they run alone.</summary>
    [CollectionDefinition("PerformanceTests", DisableParallelization = true)]
    public class PerformanceTestsCollection { }

    /// <summary>
    /// The performance tools against the reader stand-in, as a user runs them: the form is shown with a connection,
    /// a range or test parameters are set, the start button is clicked and the charts, counters and files are read
    /// when the test has ended.
    /// </summary>
    [Collection("PerformanceTests")]
    public class PerformanceTests : IDisposable
    {
        readonly ReaderSimHost sim = new ReaderSimHost();
        readonly GClient client;
        Form form;

        public PerformanceTests()
        {
            client = sim.Connect();
        }

        public void Dispose()
        {
            if (form != null)
            {
                form.Close();
                form.Dispose();
            }
            sim.Dispose();
        }

        #region helpers

        T F<T>(string name)
        {
            return Field<T>(form, name);
        }

        void Show(Form f)
        {
            form = f;
            form.Show();
            Application.DoEvents();
        }

        static void Until(Func<bool> done)
        {
            Ui.Until(done, 20000);
            Application.DoEvents();
            Assert.True(done(), "the test did not end in time");
        }

        /// <summary>Shows the tab that holds the button, then clicks it.</summary>
        void Click(string button)
        {
            ButtonX b = F<ButtonX>(button);
            SuperTabControlPanel page = b.Parent as SuperTabControlPanel;
            for (Control c = b.Parent; page == null && c != null; c = c.Parent)
                page = c as SuperTabControlPanel;
            if (page != null)
                ((SuperTabControl)page.Parent).SelectedTabIndex = ((SuperTabControl)page.Parent).Tabs.IndexOf(page.TabItem);
            Application.DoEvents();
            b.PerformClick();
            Application.DoEvents();
        }

        static double[][] Points(ChartSeries series)
        {
            return series.SeriesPoints.Select(p => new[] { Convert.ToDouble(p.ValueX), Convert.ToDouble(p.ValueY[0]) }).ToArray();
        }

        /// <summary>A main-window grid row with the EPC of a tag, as the tag list hands it to the test forms.</summary>
        static DataGridViewRow Row(string epc)
        {
            var grid = new DataGridView();
            grid.Columns.Add("cMetroGridColEpc", "EPC");
            grid.Columns.Add("cMetroGridColTid", "TID");
            grid.Rows.Add(epc, "");
            return grid.Rows[0];
        }

        ReaderSim.Tag SimTag(string epc)
        {
            return sim.Sim.Device.Tags.Single(t => Util.ConvertByteArrayToHexString(t.Epc) == epc);
        }

        #endregion

        #region FrmPerformance

        [Fact]
        public void Tag_sensitivity_sweep_charts_the_least_power_that_reads_the_tag_per_frequency()
        {
            SimTag("E20000000000000000000004").MinPower = 12;          // the tag on antenna 4, the form's default
            Show(new FrmPerformance(client));
            F<RangeSlider>("sliderFrequency").Value = new RangeValue(802750, 804750);
            Click("btnSearch");
            Until(() => F<ButtonX>("btnSearch").Enabled);

            double[][] minPower = Points(F<ChartSeries>("serAllTag"));
            Assert.Equal(new[] { 802.75, 803.75, 804.75 }, minPower.Select(p => p[0]));
            foreach (double[] p in minPower)
                Assert.Equal(Math.Round((12 - 7 - Util.Lbs(p[0], 1, 6)) * 100, MidpointRounding.AwayFromZero) / 100, p[1], 6);
            Assert.Equal(3, F<ChartSeries>("serNewTag").SeriesPoints.Count);        // its RSSI
            Assert.Equal(12, sim.Sim.Device.Power[4]);
        }

        [Fact]
        public void Tag_sensitivity_sweep_runs_the_inventory_of_the_chosen_tag_type()
        {
            sim.Sim.Device.Tags.RemoveAll(t => t.Proto == ReaderSim.Device.P6C);      // antenna 2 keeps its GB and GJB tags
            Show(new FrmPerformance(client));
            F<ComboBoxEx>("cmbAntenna").SelectedIndex = 1;
            F<RadioButton>("rbtnSearchType3").Checked = true;                         // GB
            F<RangeSlider>("sliderFrequency").Value = new RangeValue(802750, 802750);
            Click("btnSearch");
            Until(() => F<ButtonX>("btnSearch").Enabled);

            SeriesPoint point = F<ChartSeries>("serAllTag").SeriesPoints.Single();
            Assert.Null(point.Tag);                                                   // read, not a "~~" miss
        }

        [Fact]
        public void Stop_ends_a_running_sweep()
        {
            Show(new FrmPerformance(client));
            Click("btnSearch");
            Until(() => F<ChartSeries>("serErrorTag").SeriesPoints.Count > 0);
            Click("buttonX1");
            Until(() => F<ButtonX>("btnSearch").Enabled);

            Assert.InRange(F<ChartSeries>("serErrorTag").SeriesPoints.Count, 1, 196);   // of 197 frequencies
        }

        [Fact]
        public void Antenna_VSWR_sweep_charts_forward_and_reflected_power_and_their_difference()
        {
            Show(new FrmPerformance(client));
            F<ComboBoxEx>("cmbAntennaPower").SelectedIndex = 2;
            F<RangeSlider>("rangeSlider2").Value = new RangeValue(802750, 804750);
            Click("btnSearchPower");
            Until(() => F<ButtonX>("btnSearchPower").Enabled);

            Assert.Equal(new[] { 30.0, 30, 30 }, Points(F<ChartSeries>("serPower1")).Select(p => p[1]));
            Assert.Equal(new[] { 10.0, 10, 10 }, Points(F<ChartSeries>("serPower2")).Select(p => p[1]));
            Assert.Equal(new[] { 20.0, 20, 20 }, Points(F<ChartSeries>("serPower3")).Select(p => p[1]));
            Assert.Equal(27, sim.Sim.Device.Power[3]);                               // the test's power, on the tested antenna
        }

        [Fact]
        public void RSSI_sweep_by_hand_charts_the_noise_of_each_frequency()
        {
            Show(new FrmPerformance(client));
            F<RangeSlider>("rangeSlider3").Value = new RangeValue(805750, 807750);       // a narrowed band: cursors 3 to 5
            Click("btnAntPerfRssiManual");
            Until(() => F<ButtonX>("btnSearchSensitivity").Enabled);

            // the stand-in's noise is 60 + cursor % 7 with a calibration standard of 0
            Assert.Equal(new[] { new[] { 805.75, 63 }, new[] { 806.75, 64 }, new[] { 807.75, 65 } }, Points(F<ChartSeries>("serSensitivity1")));
        }

        [Fact]
        public void Automatic_RSSI_sweep_charts_the_readers_test_logs()
        {
            Show(new FrmPerformance(client));
            F<RangeSlider>("rangeSlider3").Value = new RangeValue(802750, 806750);
            Click("btnSearchSensitivity");
            Until(() => F<ChartSeries>("serSensitivity1").SeriesPoints.Count == 9 && F<ButtonX>("btnSearchSensitivity").Enabled);

            // points every 0.5 MHz; the stand-in's raw value 40 + (f / 5) % 30 against the form's standard 1100
            foreach (double[] p in Points(F<ChartSeries>("serSensitivity1")))
                Assert.Equal(40 + (int)Math.Round(p[0] * 10) / 5 % 30 - 110, p[1], 6);
        }

        [Fact]
        public void Performance_mode_connect_dialog_links_the_form_to_the_reader()
        {
            var perf = new FrmPerformance();
            Show(new FrmCreateClientPerformance(perf, eConnectType.TcpClient));
            F<TextBoxX>("txtConnParam").Text = sim.Address;
            Click("btnConnect");
            form = perf;
            Assert.NotNull(perf.clientConn);
            MsgAppGetBaseVersion msg = new MsgAppGetBaseVersion();
            perf.clientConn.SendSynMsg(msg);
            Assert.Equal(0, msg.RtCode);
            perf.clientConn.Close();
        }

        #endregion

        #region FrmPerformanceRw

        [Fact]
        public void Inventory_test_counts_rounds_and_tags_and_writes_the_tag_log()
        {
            DateTime start = DateTime.Now.AddSeconds(-1);
            Show(new FrmPerformanceRw(client, null, 1));
            F<TextBoxX>("txtInventoryTimes").Text = "2";
            F<TextBoxX>("txtInterval").Text = "10";
            F<TextBoxX>("txtTagCount").Text = "2";                                     // antenna 1 sees two EPC tags
            F<CheckBoxX>("chkLog").Checked = true;
            Click("cmdInvertory");
            Until(() => F<ButtonX>("cmdInvertory").Tag.ToString() == "0");

            Assert.Equal("2", F<Label>("lblInventoryTimesValue").Text);
            Assert.Equal("2", F<Label>("lblTagCountValue").Text);
            Assert.StartsWith("2", F<Label>("lblSuccessTimesValue").Text);
            string log = new DirectoryInfo(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Log")).GetFiles("TagLog_*.csv")
                .Where(f => f.LastWriteTime >= start).OrderBy(f => f.LastWriteTime).Last().FullName;
            Assert.Equal(3, File.ReadAllLines(log).Length);                           // header and one line per round
        }

        [Fact]
        public void Read_write_test_writes_random_user_data_and_reads_it_back()
        {
            Show(new FrmPerformanceRw(client, Row("E20000000000000000000001"), 1));
            F<TextBoxX>("txtRwTimes").Text = "3";
            Click("cmdRWTest");
            Until(() => F<ButtonX>("cmdRWTest").Tag.ToString() == "0");

            Assert.Equal("3", F<Label>("lblWriteSuccessCount").Text);
            Assert.Equal("3", F<Label>("lblReadSuccessCount").Text);
            string written = F<TextBoxX>("txtWriteData").Text;
            Assert.Equal(written, Util.ConvertByteArrayToHexString(SimTag("E20000000000000000000001").Bank[3].Take(12).ToArray()));
        }

        #endregion

        #region FrmPerformanceGJbRw

        [Fact]
        public void GJB_inventory_test_counts_rounds_and_writes_the_test_results()
        {
            string results = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "TestLog", "TestResult.txt");
            Show(new FrmPerformanceGJbRw(client, null, 2));                          // antenna 2 sees the GJB tag
            F<TextBoxX>("txtStartEnd").Text = "2";
            F<TextBoxX>("txtTimeInterval").Text = "10";
            F<TextBoxX>("txtTestTime").Text = "1";
            F<CheckBoxX>("chkSaveData").Checked = true;
            Click("btnCircleInventory");
            Until(() => F<ButtonX>("btnCircleInventory").Text == F<ButtonX>("btnRwStartEnd").Text);

            Assert.Equal("2", F<Label>("label11").Text);
            Assert.Equal("1", F<Label>("label10").Text);
            Assert.StartsWith("2(100", F<Label>("label12").Text);
            Assert.Equal(2, File.ReadAllLines(results).Length);                       // one result per round
        }

        [Fact]
        public void GJB_write_test_writes_random_user_data_and_reads_it_back()
        {
            Show(new FrmPerformanceGJbRw(client, Row("474A00000000000000000001"), 2));
            F<TextBoxX>("W_TestS").Text = "3";
            Click("btnRwStartEnd");
            Until(() => F<ButtonX>("btnRwStartEnd").Text == F<ButtonX>("btnCircleInventory").Text);

            Assert.Equal("3", F<Label>("lb_write_max").Text);
            Assert.Equal("3", F<Label>("lb_write_min").Text);
            string written = F<TextBoxX>("textBoxX1").Text;
            Assert.Equal(written, Util.ConvertByteArrayToHexString(SimTag("474A00000000000000000001").Bank[3].Take(12).ToArray()));
        }

        [Fact]
        public void GJB_timeout_test_counts_inventories_that_end_in_time()
        {
            Show(new FrmPerformanceGJbRw(client, null, 2));
            F<TextBoxX>("textBoxX4").Text = "3";
            F<TextBoxX>("textBoxX8").Text = "200";
            Click("buttonX1");
            Until(() => F<ButtonX>("buttonX1").Tag.ToString() == "on");

            Assert.Equal("3", F<Label>("label14").Text);
            Assert.Equal("3", F<Label>("label16").Text);
        }

        #endregion
    }
}
