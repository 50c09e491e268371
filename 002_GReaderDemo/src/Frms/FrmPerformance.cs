/*
 * Runs reader performance tests in a tabbed form that plots tag counts per frequency on a chart.
 * The form either gets a GClient from its caller or, when opened without one, maximizes and asks
 * for a connection through a dialog. A search click builds an inventory message for the chosen
 * protocol and antenna, then queues AsyncTestTagPerformance on the thread pool, guarded by isRun.
 * The ReadSingle*Tag methods send one inventory and block on the shared lockObj until a result
 * field is filled or timeLimit runs out. changePower, changeFrequency and changeFrequencyRange
 * each send a synchronous command and report whether RtCode came back as 0.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DrataVel.Reader.Api.Protocol.Gx;
using DrataVel.Reader.Language;
using DrataVel.Reader.Api.DAL;
using DrataVel.Reader.Demo.Config;
using DrataVel.Reader.Demo.Class;
using System.Threading;
using System.Runtime.CompilerServices;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Charts;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar.Metro;
using DevComponents.Editors;

namespace DrataVel.Reader.Demo.Frms
{
    public partial class FrmPerformance : FrmBaseDialog
    {
        #region Variables

        public GClient clientConn;
        private bool isRun = false; //是否正在进行识别标签
        public List<float> lsTagPerformanceX; //标签性能，X轴刻度

        /// <summary>
        /// A flag value that ChkTagValue_CheckedChanged ORs into the series label mode and later
        /// masks out, so any other label bits a series has are kept.
        /// </summary>
        private const PointLabelDisplayMode TagValueLabelModes = (PointLabelDisplayMode)80;

        private ChartXy chartDemoPerf;
        private ChartSeries serAllTag;
        private ChartSeries serNewTag;
        private ChartSeries serErrorTag;
        private MsgBaseGetCapabilities msgGetCapabilities = new MsgBaseGetCapabilities();
        /// <summary>
        /// Antenna bit mask: bit n selects antenna n+1. BtnSearchTag_Click recomputes it from the
        /// combo box, so antenna 4 (index 3) gives 8.
        /// </summary>
        private uint m_uAntMask = 1u;
        /// <summary>
        /// One-based antenna number matching m_uAntMask. It is the key changePower uses in its
        /// power dictionary.
        /// </summary>
        private int btAntId = 1;
        /// <summary>
        /// Protocol of the current search, set in BtnSearchTag_Click: 0 for EPC, 1 for 6B, 2 for
        /// GB.
        /// </summary>
        private int nSearchType;
        private MsgBaseInventoryEpc msgAppInventoryEpc;
        private MsgBaseInventory6b msgAppInventory6b;
        private MsgBaseInventoryGb msgAppInventoryGb;
        /// <summary>
        /// A static monitor shared by every instance of the form. The ReadSingle*Tag methods wait
        /// on it for the static result fields below.
        /// </summary>
        private static object lockObj = new object();
        /// <summary>
        /// Result slot for ReadSingleEpcTag. It is reset to null before each send, and whatever it
        /// holds when the wait ends is returned.
        /// </summary>
        private static EncapedLogBaseEpcInfo epcTagEpcInfo;
        /// <summary>
        /// Maximum wait, in milliseconds, for a single tag read in the ReadSingle*Tag methods.
        /// </summary>
        private int timeLimit = 3000;
        private double dPowerLimit = 36.3;
        private int nTestTimes = 6;
        private static EncapedLogBase6bInfo epcTag6bInfo;
        private static EncapedLogBaseGbInfo epcTagGbInfo;
        private ChartXy chartPower;
        private ChartSeries serPower1;
        private ChartSeries serPower2;
        private ChartSeries serPower3;
        private ChartSeries serPower4;
        private int iPowerMax = 27;
        private uint m_uAntMaskPower = 1u;
        private int iAntIdPower = 1;
        private ChartXy chartSensitivity;
        private ChartSeries serSensitivity1;
        private ChartSeries serSensitivity2;
        private uint m_uAntMaskSensitivity = 1u;
        private int iAntIdSensitivity = 1;
        private short sThreshold = 1100;
        private Dictionary<double, SeriesPoint> dicSeriesPoints = new Dictionary<double, SeriesPoint>();
        private delegateEncapedTagEpcLog handlerTagEpcLog;
        private delegateEncapedTagEpcOver handlerTagEpcOver;
        private delegateEncapedTag6bLog handlerTag6bLog;
        private delegateEncapedTag6bOver handlerTag6bOver;
        private delegateEncapedTagGbLog handlerTagGbLog;
        private delegateEncapedTagGbOver handlerTagGbOver;
        private delegateEncapedRssiLog handlerRssiLog;
        private delegateEncapedRssiOver handlerRssiOver;
        private delegateTcpDisconnected handlerTcpDisconnected;

        #endregion

        #region Controls

        private IContainer components;
        private SuperTabControl superTabControl1;
        private SuperTabControlPanel superTabControlPanel1;
        private SuperTabItem superTabItem1;
        private SuperTabControlPanel superTabControlPanel2;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private ButtonX btnSearch;
        private ChartControl chartPerformance;
        private ComboBoxEx cmbAntenna;
        private ComboItem comboItem1;
        private ComboItem comboItem2;
        private ComboItem comboItem3;
        private ComboItem comboItem4;
        private ComboItem comboItem5;
        private ComboItem comboItem6;
        private ComboItem comboItem7;
        private ComboItem comboItem8;
        private ComboItem comboItem9;
        private ComboItem comboItem10;
        private ComboItem comboItem11;
        private ComboItem comboItem12;
        private ComboItem comboItem13;
        private ComboItem comboItem14;
        private ComboItem comboItem15;
        private ComboItem comboItem16;
        private CheckBoxX chkTagValue;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panel4;
        private SuperTabItem superTabItem2;
        private RangeSlider sliderFrequency;
        private ChartControl chartPowerControl;
        private ButtonX btnSearchPower;
        private ComboBoxEx cmbAntennaPower;
        private SuperTabControlPanel superTabControlPanel3;
        private SuperTabItem superTabItem3;
        private System.Windows.Forms.Panel panel5;
        private ComboBoxEx cmbAntennaSensitivity;
        private ButtonX btnSearchSensitivity;
        private ChartControl chartSensitivityControl;
        private System.Windows.Forms.Panel panel6;
        private ComboItem comboItem17;
        private ComboItem comboItem18;
        private ComboItem comboItem19;
        private ComboItem comboItem20;
        private ComboItem comboItem21;
        private ComboItem comboItem22;
        private ComboItem comboItem23;
        private ComboItem comboItem24;
        private ComboItem comboItem25;
        private ComboItem comboItem26;
        private ComboItem comboItem27;
        private ComboItem comboItem28;
        private ComboItem comboItem29;
        private ComboItem comboItem30;
        private ComboItem comboItem31;
        private ComboItem comboItem32;
        private ComboItem comboItem33;
        private ComboItem comboItem34;
        private ComboItem comboItem35;
        private ComboItem comboItem36;
        private ComboItem comboItem37;
        private ComboItem comboItem38;
        private ComboItem comboItem39;
        private ComboItem comboItem40;
        private ComboItem comboItem41;
        private ComboItem comboItem42;
        private ComboItem comboItem43;
        private ComboItem comboItem44;
        private ComboItem comboItem45;
        private ComboItem comboItem46;
        private ComboItem comboItem47;
        private ComboItem comboItem48;
        private CheckBoxX chkPowerValue;
        private CheckBoxX chkSensitivityValue;
        private System.Windows.Forms.GroupBox grpSearchType;
        private System.Windows.Forms.RadioButton rbtnSearchType1;
        private System.Windows.Forms.RadioButton rbtnSearchType2;
        private System.Windows.Forms.RadioButton rbtnSearchType3;
        private MetroStatusBar statusBar;
        private LabelItem labelItem1;
        private LabelItem labelItem2;
        private LabelItem labelItem3;
        private StyleManager styleManager1;
        private ButtonX buttonX1;
        private ButtonX buttonX2;
        private ButtonX buttonX3;
        private LabelX lblFrequencyRange;
        private LabelX labelX2;
        private RangeSlider rangeSlider2;
        private LabelX labelX3;
        private RangeSlider rangeSlider3;

        #endregion

        #region Form Events

        /// <summary>
        /// constructor
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public FrmPerformance()
        {
            // The list is created before InitializeComponent, so any handler that fires during
            // designer setup finds a list rather than null.
            lsTagPerformanceX = new List<float>();

            InitializeComponent();
        }

        /// <summary>
        /// constructor
        /// </summary>
        /// <param name="clientConn"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public FrmPerformance(GClient clientConn)
            : this()
        {
            // Chains to the parameterless constructor first, so the controls exist before the
            // connection is stored. Load then sees a non-null client and skips the connect dialog.
            this.clientConn = clientConn;
        }

        /// <summary>
        /// Form load
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void FrmPerformance_Load(object sender, EventArgs e)
        {
            // Charts and series must be bound before the connection branch runs, because a
            // successful connection echoes status to the form.
            InitializeControls();

            // Without a caller-supplied client, the form runs as its own window: it maximizes,
            // shows its status bar and opens the connection dialog at once.
            if (clientConn == null)
            {
                this.WindowState = FormWindowState.Maximized;
                statusBar.Visible = true;

                this.Text = "GL";

                ConnectFromMenu(default(eConnectType));
            }
            else
            {
                // An existing connection from the caller only needs this form's subscriptions
                // attached.
                Subscribe();
            }
        }

        /// <summary>
        /// Form closing
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void FrmPerformance_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Any failure is swallowed so the form always closes, even if the reader has already
            // gone away.
            try
            {
                CancelSubscribe();
                // Clearing isRun lets a background test loop that checks the flag see that it
                // should finish.
                isRun = false;

                if (clientConn != null)
                {
                    MsgBaseSetFrequency msg = new MsgBaseSetFrequency();
                    // Frequency selection is handed back to the reader as automatic, because the
                    // tests fix single frequencies with IsPersistence = 0. A stop command is then
                    // sent. Both are sent without waiting for replies.
                    msg.Automatically = true;
                    clientConn.SendUnsynMsg(msg);

                    MsgBaseStop msgStop = new MsgBaseStop();
                    clientConn.SendUnsynMsg(msgStop);
                }
            }
            catch
            { 
            }
        }

        /// <summary>
        /// Form KeyDown
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void FrmPerformance_KeyDown(object sender, KeyEventArgs e)
        {
            // F5 or Ctrl+C drops the current connection, if any, and reopens the connection
            // dialog.
            if (e.KeyCode == Keys.F5 || (e.Control && e.KeyCode == Keys.C))
            {
                Disconnected();

                ConnectFromMenu(default(eConnectType));
            }
            else if (e.Control && e.Alt && e.Shift && e.KeyCode == Keys.R)
            {
                // 当按下“Ctrl+Alt+Shift+R”键，修改为运行状态
                AppConfigControl.Instance.RunMode = "Run";
                // The RunMode setting is written before the restart, so the restarted application
                // reads the new value.
                Application.Restart();
            }
        }

        #endregion

        #region Menu Events

        /// <summary>
        /// 连接事件
        /// </summary>
        /// <param name="e"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ConnectFromMenu(eConnectType e)
        {
            // The dialog receives this form. Success is judged only by clientConn being non-null
            // after it returns OK.
            FrmCreateClientPerformance frmCreateClient = new FrmCreateClientPerformance(this, e);
            DialogResult result = frmCreateClient.ShowDialog();
            if (DialogResult.OK == result)
            {
                if (clientConn != null)
                {
                    // Subscriptions are attached before the connected status is echoed, so events
                    // from the new client are not missed.
                    Subscribe();

                    Echo(new InvokePerfData(eShowPerfType.PerfConnected, null));
                    ShowTip(RCL.Val("tagText_ReaderAlreadyConnected"), 2000);
                }
                else
                {
                    ShowTip(RCL.Val("tagText_ConnectionFailed"), 2000);
                }
            }
            else if (DialogResult.Cancel == result)
            {
                // Cancel and every other non-OK result show the same connection-failed tip as an
                // OK that left clientConn null.
                ShowTip(RCL.Val("tagText_ConnectionFailed"), 2000);
            }
            else
            {
                ShowTip(RCL.Val("tagText_ConnectionFailed"), 2000);
            }
        }

        /// <summary>
        /// 断开连接事件
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void Disconnected()
        {
            if (clientConn != null)
            {
                // Subscriptions are removed before Close so no handler runs against a client that
                // is shutting down.
                CancelSubscribe();

                clientConn.Close();
                // Nulling the field makes every later null check, such as in changePower or
                // BtnSearchTag_Click, refuse to send.
                clientConn = null;

                Echo(new InvokePerfData(eShowPerfType.PerfDisconnected, null));
            }
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// 设置控件属性
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void InitializeControls()
        {
            //初始化各个参数的控件
            InitChart();
            // InitChart must run first: the slider handler called here writes to chartDemoPerf's X
            // axis, and it would throw, silently, if the chart were not yet bound.
            InitSearchControl();
            Init3Controls();
        }

        /// <summary>
        /// Fills lsTagPerformanceX with every value from fStart up to fEnd, both ends included, in
        /// steps of fStep. For 920 to 925 with step 1 that gives 920, 921, 922, 923, 924 and 925,
        /// six points. If fStart is greater than fEnd, the list is left empty.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void GetXAxisArray(float fStart, float fEnd, float fStep)
        {
            lsTagPerformanceX.Clear();
            while (fStart <= fEnd)
            {
                lsTagPerformanceX.Add(fStart);
                fStart += fStep;
            }
        }

        /// <summary>
        /// 初始化图表控件
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void InitChart()
        {
            try
            {
                chartPerformance.Dock = DockStyle.Fill;
                // Assumes the chart's first container is a ChartXy holding at least three series,
                // in the order all tags, new tags, error tags. Otherwise the catch leaves the
                // fields null.
                chartDemoPerf = chartPerformance.ChartPanel.ChartContainers[0] as ChartXy;
                serAllTag = chartDemoPerf.ChartSeries[0];
                serNewTag = chartDemoPerf.ChartSeries[1];
                serErrorTag = chartDemoPerf.ChartSeries[2];

                cmbAntenna.SelectedIndex = 3;//默认天线4
            }
            catch { }
        }

        /// <summary>
        /// 初始化标签性能页：频率范围显示与横轴
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void InitSearchControl()
        {
            // Calls the slider handler directly so the axis range and label match the slider's
            // initial values before any user change.
            sliderFrequency_ValueChanged(sliderFrequency, EventArgs.Empty);
        }

        /// <summary>
        /// 初始化天线驻波页与 RSSI 页的图表、天线选择和频率范围
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void Init3Controls()
        {
            InitElectRegion7();
            InitRssi6();
            nudRegionAntRangeChange(rangeElement3, EventArgs.Empty);
            nudAntPerfRssiRangeChange(rangeAntPerfRssi, EventArgs.Empty);
        }
        /// <summary>
        /// Sends one EPC inventory and blocks the calling thread for up to timeLimit ms. It returns
        /// the tag stored in epcTagEpcInfo, or null if nothing arrived in time or if there is no
        /// client or message. The field is cleared before sending so a result from an earlier read
        /// is never returned. The null check inside the lock skips the wait when the result arrived
        /// between the send and taking the lock. The wait ends early only when another thread
        /// pulses lockObj.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public EncapedLogBaseEpcInfo ReadSingleEpcTag()
        {
            if (clientConn == null || msgAppInventoryEpc == null)
                return null;
            epcTagEpcInfo = null;
            clientConn.SendUnsynMsg(msgAppInventoryEpc);
            try
            {
                lock (lockObj)
                {
                    if (epcTagEpcInfo == null)
                        Monitor.Wait(lockObj, timeLimit);
                }
            }
            catch
            {
            }
            return epcTagEpcInfo;
        }

        /// <summary>
        /// Same send-and-wait pattern as ReadSingleEpcTag, using the 6B inventory message and
        /// epcTag6bInfo. It returns null if no 6B search has built msgAppInventory6b yet.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public EncapedLogBase6bInfo ReadSingle6bTag()
        {
            if (clientConn == null || msgAppInventory6b == null)
                return null;
            epcTag6bInfo = null;
            clientConn.SendUnsynMsg(msgAppInventory6b);
            try
            {
                lock (lockObj)
                {
                    if (epcTag6bInfo == null)
                        Monitor.Wait(lockObj, timeLimit);
                }
            }
            catch
            {
            }
            return epcTag6bInfo;
        }

        /// <summary>
        /// Same send-and-wait pattern as ReadSingleEpcTag, using the GB inventory message and
        /// epcTagGbInfo.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public EncapedLogBaseGbInfo ReadSingleGbTag()
        {
            if (clientConn == null || msgAppInventoryGb == null)
                return null;
            epcTagGbInfo = null;
            clientConn.SendUnsynMsg(msgAppInventoryGb);
            try
            {
                lock (lockObj)
                {
                    if (epcTagGbInfo == null)
                        Monitor.Wait(lockObj, timeLimit);
                }
            }
            catch
            {
            }
            return epcTagGbInfo;
        }
        /// <summary>
        /// Sets the transmit power of antenna btAntId alone, without persisting it. It blocks on
        /// SendSynMsg and returns true only if RtCode is 0. Both the antenna id and the power are
        /// cast to byte, so the values are expected to be in 0 to 255.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool changePower(int iPower)
        {
            if (clientConn == null)
                return false;
            MsgBaseSetPower msg = new MsgBaseSetPower();
            msg.DicPower = new Dictionary<byte, byte>();
            msg.DicPower.Add((byte)btAntId, (byte)iPower);
            msg.IsPersistence = 0;
            clientConn.SendSynMsg(msg);
            if (msg.RtCode == 0)
            {
                return true;
            }
            return false;
        }
        /// <summary>
        /// Fixes the reader to the single frequency at index freqIndex, with automatic hopping off
        /// and no persistence. It returns true only if the synchronous reply has RtCode 0.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool changeFrequency(int freqIndex)
        {
            if (clientConn == null)
                return false;
            MsgBaseSetFrequency msg = new MsgBaseSetFrequency();
            msg.Automatically = false;
            msg.ListFreqCursor = new List<byte>();
            msg.ListFreqCursor.Add((byte)freqIndex);
            msg.IsPersistence = 0;

            clientConn.SendSynMsg(msg);
            if(msg.RtCode == 0)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Selects a frequency band by sending the enum value cast to a byte index. It returns true
        /// only if the synchronous reply has RtCode 0.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool changeFrequencyRange(eFrequencyRange eRange)
        {
            if (clientConn == null)
                return false;
            MsgBaseSetFreqRange msg = new MsgBaseSetFreqRange();
            msg.FreqRangeIndex = (byte)eRange;
            clientConn.SendSynMsg(msg);
            if (msg.RtCode == 0)
            {
                return true;
            }
            return false;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void BtnSearchTag_Click(object sender, EventArgs e)
        {
            try
            {
                if (clientConn == null)
                {
                    // Both guards show a tip and leave all state untouched.
                    ShowTip("请先连接读写器", 2000);
                    return;
                }
                if (isRun == true)
                {
                    ShowTip("请等待搜索结束", 2000);
                    return;
                }

                float fStart = sliderFrequency.Value.Min;
                float fEnd = sliderFrequency.Value.Max;
                // The slider works in kHz, so dividing by 1000 gives MHz ticks one MHz apart. For
                // example, 920000 to 925000 gives 920 to 925.
                GetXAxisArray(fStart / 1000, fEnd / 1000, 1f);

                // All three series are cleared so a new run does not mix with the previous plot.
                serAllTag.SeriesPoints.Clear();
                serNewTag.SeriesPoints.Clear();
                serErrorTag.SeriesPoints.Clear();

                // Index 3 gives mask 2^3 = 8 and antenna id 4.
                m_uAntMask = (uint)Math.Pow(2, cmbAntenna.SelectedIndex);
                btAntId = cmbAntenna.SelectedIndex + 1;
                // grpSearchType.Tag holds the Tag of the checked radio button. If it is null,
                // Equals throws and the catch ends the click with nothing started. Only the
                // message for the chosen protocol is rebuilt; messages for the other protocols
                // keep their earlier values.
                if (grpSearchType.Tag.Equals("EPC"))
                {
                    nSearchType = 0;
                    msgAppInventoryEpc = new MsgBaseInventoryEpc();
                    msgAppInventoryEpc.AntennaEnable = m_uAntMask;
                    msgAppInventoryEpc.InventoryMode = (byte)0;
                }
                else if (grpSearchType.Tag.Equals("6B"))
                {
                    nSearchType = 1;
                    msgAppInventory6b = new MsgBaseInventory6b();
                    msgAppInventory6b.AntennaEnable = m_uAntMask;
                    msgAppInventory6b.InventoryMode = (byte)0;
                    msgAppInventory6b.Area = (byte)0;
                }
                else if (grpSearchType.Tag.Equals("GB"))
                {
                    nSearchType = 2;
                    msgAppInventoryGb = new MsgBaseInventoryGb();
                    msgAppInventoryGb.AntennaEnable = m_uAntMask;
                    msgAppInventoryGb.InventoryMode = (byte)0;
                }
                if (!isRun)
                {
                    // The button is disabled before the worker is queued, so a second click cannot
                    // reach StartSearch during this run.
                    btnSearch.Enabled = false;
                    StartSearch();
                }
            }
            catch
            { 
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void BtnStop_Click(object sender, EventArgs e)
        {
            try
            {
                // Clearing isRun lets a new search start afterwards. If there is no client, the
                // exception from sending the stop is ignored.
                isRun = false;
                MsgBaseStop msgStop = new MsgBaseStop();
                clientConn.SendUnsynMsg(msgStop);
            }
            catch
            { 
            }
        }

        /// <summary>
        /// 开始搜索标签
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void StartSearch()
        {
            // isRun is set before queuing, so a second call that arrives after this point returns
            // without queuing another worker.
            if (isRun)
                return;
            isRun = true;
            ThreadPool.QueueUserWorkItem(new WaitCallback(AsyncTestTagPerformance));
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ChkTagValue_CheckedChanged(object sender, EventArgs e)
        {
            if (chkTagValue.Checked == true)
            {

                // Only the all-tag and new-tag series get value labels. The error series keeps its
                // own label mode.
                serAllTag.PointLabelDisplayMode |= TagValueLabelModes;
                serNewTag.PointLabelDisplayMode |= TagValueLabelModes;
            }
            else
            {
                serAllTag.PointLabelDisplayMode &= ~TagValueLabelModes;
                serNewTag.PointLabelDisplayMode &= ~TagValueLabelModes;
            }

        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void rbtnSearchType_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                System.Windows.Forms.RadioButton rSender = sender as System.Windows.Forms.RadioButton;
                // CheckedChanged fires on both the button being unchecked and the one being
                // checked. Only the checked one copies its Tag, so the group always holds the
                // current choice.
                if (rSender != null && rSender.Checked)
                {
                    grpSearchType.Tag = rSender.Tag;
                }
            }
            catch 
            { 
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void sliderFrequency_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                // Integer division drops the kHz part before the two MHz of margin is added on
                // each side. Max 925500 gives an axis maximum of 925 + 2 = 927. Min 920500 gives a
                // minimum of 920 - 2 = 918.
                int iEnd = sliderFrequency.Value.Max;
                int iStart = sliderFrequency.Value.Min;
                (chartDemoPerf.AxisX).MaxValue = iEnd / 1000 + 2;
                (chartDemoPerf.AxisX).MinValue = iStart / 1000 - 2;

                // The label shows the bounds as float MHz, so fractional values such as 920.5
                // appear, unlike on the axis.
                lblFrequencyRange.Text = string.Concat(
                    "频率范围[", ((float)iStart) / 1000,
                    " MHz, ", ((float)iEnd) / 1000);
            }
            catch 
            { 
            }
        }

        /// <summary>
        /// A point whose Tag text is the marker "~~" is drawn as an empty point. Such a point can
        /// stay in the series without being rendered as a value.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void chartPerformance_PreRenderSeriesPoint(object sender, PreRenderSeriesPointEventArgs e)
        {
            SeriesPoint sp = e.SeriesPoint;
            if (sp != null && sp.Tag != null && sp.Tag.ToString().Equals("~~"))
            {
                sp.IsEmptyPoint = true;
            }
        }

        #endregion
    }
}
