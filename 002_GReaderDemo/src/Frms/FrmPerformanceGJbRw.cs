/*
 * Runs two timed tests against a reader connection from one dialog: an inventory test and a
 * read/write test. On load, the form copies refresh settings from the selected grid row into text
 * boxes, attaches digit-only or hex-only key filters, and builds the inventory and write message
 * templates that later starts rely on. The inventory test and the read/write test each use a
 * button whose Tag string records whether the next click starts or stops. A start parses the text
 * fields, sets a busy flag and queues a worker on the thread pool. A stop clears the flag and
 * sends a stop message; the inventory stop also pulses the static pulseRoot lock.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Windows.Forms;
using DrataVel.Reader.Api.Protocol.Gx;
using System.Drawing;
using System.Text;
using DrataVel.Reader.Demo.Frms.SelectTagX;
using DrataVel.Reader.Api.Utils;
using Excel = Microsoft.Office.Interop.Excel;

using DrataVel.Reader.Language;
using DrataVel.Reader.Api.Protocol.Gx;
using DrataVel.Reader.Api.DAL;
using Newtonsoft.Json.Linq;

namespace DrataVel.Reader.Demo.Frms
{
    public partial class FrmPerformanceGJbRw : FrmBaseDialog
    {
        /// <summary>
        /// Reader client connection passed in by the caller; when null, inventory starts are
        /// refused and neither stop path sends a stop message.
        /// </summary>
        private DrataVel.Reader.Api.DAL.GClient m_curInventoryBuffer;
        private DataGridViewRow m_curSetting;
        /// <summary>
        /// Antenna enable value, 0x01 by default and replaced by the constructor argument; it is
        /// copied into AntennaEnable of all three message templates.
        /// </summary>
        private uint m_btReadId;
        /// <summary>
        /// Inventory message template for the inventory test, built in LoadTestParameter; the start
        /// handler changes only its ReadTid.
        /// </summary>
        private MsgBaseInventoryGJb m_curInventoryBuffer2;
        private bool isTesting;
        private int testStartEnd;
        private int btnStartEndFrequency;
        private int testNumberAMT;
        private int num_write_tag_num;
        private int tag_num;
        /// <summary>
        /// Static, so every instance of this form shares it; StopTest pulses it while holding its
        /// lock.
        /// </summary>
        private static object pulseRoot = new object();
        private int btnTimeInterval;
        private static object logRoot = new object();
        private int loopIntervalM;
        /// <summary>
        /// Together with readTagCount and testAntennaList, supplies the numbers written by
        /// WriteTestSummary.
        /// </summary>
        private long testTotalCount;
        private object syncRoot;
        /// <summary>
        /// Antenna list whose count WriteTestSummary reports; the summary is skipped when the list
        /// is empty.
        /// </summary>
        private List<string> testAntennaList;
        private List<string> testAntennaWriteList;
        private int wrong_num;
        private long tagLostCount;
        private bool isSaveData;
        private int readTagCount;
        private bool isWriteTesting;
        private int Rw_TestTime;
        private ushort write_StartEnd;
        /// <summary>
        /// Output power for the read/write test: 6 by default, replaced by the parsed write_Power
        /// text on each start.
        /// </summary>
        private ushort btnPowerSet;
        private int Rw_Filt;
        private int sendAccm;
        private int Rw_regis;
        private int Rw_resuc;
        private static object writeRoot = new object();
        private static EncapedLogBaseGJbInfo logInfo;
        /// <summary>
        /// Inventory template for the read/write test; unlike m_curInventoryBuffer2 it always
        /// requests a TID read and carries a filter and password.
        /// </summary>
        private MsgBaseInventoryGJb m_curWriteBuffer;
        private MsgBaseWriteGJb write_curWriteBuffer;
        private int labelTotalTimeMM;
        private bool isRwTesting;
        private MsgBaseInventoryGJb m_curReadBuffer;
        private int rwReadCount;
        private int rwWriteCount;
        private int rwErrorCount;
        private bool isReading;
        private bool isWriting;
        private long rwTotalTime;
        private int rwIndex;
        private int sendKeyTimeM1;
        private int sendKeyTimeM2;
        private object labelRtt_syncRoot;
        private int rttCount;
        private int rttMin;
        private int rttMax;
        private delegateEncapedTagGJbLog tagLogHandler;
        private delegateEncapedTagGJbOver tagOverHandler;

        private System.ComponentModel.IContainer components;
        private DevComponents.DotNetBar.SuperTabControl superTabControl1;
        private DevComponents.DotNetBar.SuperTabControlPanel superTabControlPanel1;
        private DevComponents.DotNetBar.SuperTabItem superTabItem1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private DevComponents.DotNetBar.Controls.TextBoxX textBoxX1;
        private System.Windows.Forms.Label label3;
        private DevComponents.DotNetBar.Controls.TextBoxX testTimeInterval;
        private DevComponents.DotNetBar.Controls.TextBoxX txtRwQueryTagGroup;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.Controls.TextBoxX write_test_num;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.Controls.TextBoxX write_Power;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.DotNetBar.Controls.TextBoxX W_EPC;
        private System.Windows.Forms.GroupBox groupBox2;
        private DevComponents.DotNetBar.ButtonX btnRwStartEnd;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX1;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX2;
        private DevComponents.DotNetBar.Controls.TextBoxX W_TestS;
        private DevComponents.DotNetBar.LabelX labelX4;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.GroupBox groupBox4;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cobOutPower;
        private DevComponents.Editors.ComboItem comboItem1;
        private DevComponents.Editors.ComboItem comboItem2;
        private DevComponents.DotNetBar.Controls.TextBoxX textBoxX2;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label lb_write_max;
        private System.Windows.Forms.Label lb_write_min;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label lb_write_Power;
        private System.Windows.Forms.Label lb_write_test;
        private DevComponents.DotNetBar.SuperTabControlPanel superTabControlPanel2;
        private DevComponents.DotNetBar.SuperTabItem superTabItem2;
        private System.Windows.Forms.GroupBox groupBox5;
        private DevComponents.DotNetBar.Controls.CheckBoxX chk_TestAntenna_written;
        private DevComponents.DotNetBar.Controls.CheckBoxX chk_TestAntenna;
        private DevComponents.DotNetBar.LabelX labelX5;
        private DevComponents.DotNetBar.ButtonX btnCircleInventory;
        private DevComponents.DotNetBar.Controls.TextBoxX txtTestTime;
        private System.Windows.Forms.GroupBox groupBox6;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_Write_Tag;
        private DevComponents.DotNetBar.LabelX labelX6;
        private System.Windows.Forms.GroupBox groupBox7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label labelTestTime;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label labelTestCount;
        private System.Windows.Forms.Label labelAvgTime;
        private System.Windows.Forms.Label labelReadRate;
        private System.Windows.Forms.GroupBox groupBox8;
        private DevComponents.DotNetBar.Controls.TextBoxX textBoxX3;
        private DevComponents.DotNetBar.Controls.TextBoxX txtStartEnd;
        private DevComponents.DotNetBar.LabelX labelX7;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkMove;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkSaveData;
        private DevComponents.DotNetBar.LabelX labelX8;
        private DevComponents.DotNetBar.Controls.TextBoxX txtTimeInterval;
        private DevComponents.DotNetBar.LabelX labelX9;
        private DevComponents.DotNetBar.Controls.CheckBoxX ck_UndoWriteTest;
        private DevComponents.DotNetBar.Controls.TextBoxX write_min_Power;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX3;
        private DevComponents.DotNetBar.Controls.TextBoxX write_max_Power;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label labelTotalTime;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX4;
        private DevComponents.DotNetBar.Controls.CheckBoxX ckbLoop;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_LoopInterval;
        private DevComponents.DotNetBar.LabelX labelX10;
        private DevComponents.DotNetBar.SuperTabControlPanel superTabControlPanel3;
        private DevComponents.DotNetBar.SuperTabItem superTabItem3;
        private System.Windows.Forms.GroupBox groupBox9;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.GroupBox groupBox10;
        private System.Windows.Forms.GroupBox groupBox11;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX5;
        private DevComponents.DotNetBar.Controls.TextBoxX textBoxX4;
        private DevComponents.DotNetBar.LabelX labelX11;
        private DevComponents.DotNetBar.LabelX labelX12;
        private DevComponents.DotNetBar.ButtonX buttonX1;
        private DevComponents.DotNetBar.Controls.TextBoxX textBoxX5;
        private DevComponents.DotNetBar.Controls.TextBoxX textBoxX6;
        private DevComponents.DotNetBar.LabelX labelX13;
        private DevComponents.DotNetBar.LabelX labelX14;
        private System.Windows.Forms.GroupBox groupBox12;
        private DevComponents.DotNetBar.Controls.TextBoxX textBoxX7;
        private System.Windows.Forms.GroupBox groupBox13;
        private System.Windows.Forms.RadioButton radioButton1;
        private System.Windows.Forms.RadioButton radioButton2;
        private DevComponents.DotNetBar.Controls.TextBoxX textBoxX8;
        private DevComponents.DotNetBar.LabelX labelX15;
        private DevComponents.DotNetBar.LabelX labelX16;

        /// <summary>
        /// Sets the defaults before InitializeComponent runs, so designer code and load handlers
        /// see these values rather than zeros.
        /// </summary>
        public FrmPerformanceGJbRw()
        {
            m_btReadId = 0x01;
            btnStartEndFrequency = 100;
            btnTimeInterval = 3000;
            loopIntervalM = 1000;
            syncRoot = new object();
            testAntennaList = new List<string>();
            testAntennaWriteList = new List<string>();
            btnPowerSet = 6;
            labelTotalTimeMM = 3000;
            sendKeyTimeM1 = 100;
            sendKeyTimeM2 = 200;
            labelRtt_syncRoot = new object();
            InitializeComponent();
        }

        /// <summary>
        /// Chains to the parameterless constructor, so defaults and controls exist first;
        /// antennaEnable then overrides the 0x01 default.
        /// </summary>
        public FrmPerformanceGJbRw(DrataVel.Reader.Api.DAL.GClient clientConn, DataGridViewRow dgvrSelected, uint antennaEnable)
            : this()
        {
            m_curInventoryBuffer = clientConn;
            m_curSetting = dgvrSelected;
            m_btReadId = antennaEnable;
        }

        /// <summary>
        /// Starts with one try block, so an exception in any step skips all later steps;
        /// SetParameter and LoadTestParameter catch their own exceptions and do not stop the chain.
        /// </summary>
        private void FrmMain_Load(object sender, EventArgs e)
        {
            try
            {
                if (m_curSetting != null)
                {
                    // Cells are looked up by the column name that RM returns; a null cell value
                    // leaves the designer's text in place.
                    if (m_curSetting.Cells[RM.GetString("refreshrate")].Value != null)
                    {
                        txtRwQueryTagGroup.Text = m_curSetting.Cells[RM.GetString("refreshrate")].Value.ToString();
                    }

                    if (m_curSetting.Cells[RM.GetString("refreshinterval")].Value != null)
                    {
                        testTimeInterval.Text = m_curSetting.Cells[RM.GetString("refreshinterval")].Value.ToString();
                    }
                }
                if (cobOutPower.Items.Count > 0)
                {
                    // SetParameter runs next and sets index 1, so with two or more items the final
                    // selection is the second item.
                    cobOutPower.SelectedIndex = 0;
                }
                Subscribe();
                SetParameter();
                LoadTestParameter();
                InitGlobalCommand();
            }
            catch
            {

            }
        }

        /// <summary>
        /// CancelSubscribe runs first, then both stop methods; when a client exists each stop sends
        /// its own stop message, so two are sent.
        /// </summary>
        private void FrmPerformanceGJbRw_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                CancelSubscribe();
                StopTest();
                StopRwTest();
            }
            catch
            {

            }
        }

        #region inventory performance


        /// <summary>
        /// Must run before TestBeginOrEnd starts a test, because the start path writes ReadTid on
        /// m_curInventoryBuffer2.
        /// </summary>
        private void LoadTestParameter()
        {
            try
            {
                labelReadRate.ForeColor = Color.LimeGreen;
                labelAvgTime.ForeColor = Color.LimeGreen;
                labelTotalTime.ForeColor = Color.LimeGreen;
                labelTestCount.ForeColor = Color.LimeGreen;
                labelTestTime.ForeColor = Color.LimeGreen;

                // Attaches the digit-only filter to the four inventory input boxes; pasted text is
                // not filtered by a KeyPress handler, so the parses below can still fail.
                txtTestTime.KeyPress += new KeyPressEventHandler(Only_Number_KeyPress);
                txt_Write_Tag.KeyPress += new KeyPressEventHandler(Only_Number_KeyPress);
                txtStartEnd.KeyPress += new KeyPressEventHandler(Only_Number_KeyPress);
                txtTimeInterval.KeyPress += new KeyPressEventHandler(Only_Number_KeyPress);

                m_curInventoryBuffer2 = new MsgBaseInventoryGJb();
                m_curInventoryBuffer2.AntennaEnable = m_btReadId;
                // Inventory mode is fixed at 0x01 here and is never changed by the start handler.
                m_curInventoryBuffer2.InventoryMode = (byte)0x01;
            }
            catch
            {
            }
        }

        /// <summary>
        /// 开始测试按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TestBeginOrEnd(object sender, EventArgs e)
        {
            try
            {
                #region 参数控制
                // Does nothing without a connection or without at least one of the three test
                // modes checked.
                if (m_curInventoryBuffer == null)
                {
                    return;
                }

                if (!chk_TestAntenna.Checked && !chk_TestAntenna_written.Checked && !ckbLoop.Checked)
                {
                    return;
                }
                #endregion
                // The button's Tag is the start/stop state: equal to the "PerformanceStart" string
                // means a test is not running.
                if (btnCircleInventory.Tag.ToString().Equals(RM.GetString("PerformanceStart")))
                {
                    #region test start.
                    // isWriteTesting is set together with isTesting in LoadAntenna, so a running
                    // test blocks a new start here.
                    if (isWriteTesting)
                    {
                        WriteInventoryDebugMsg("正在进行读写器测试，请稍后。");
                        return;
                    }
                    // Clearing the log and setting isSaveData happen before any parsing, so they
                    // stay in effect even when a later parse throws.
                    if (chkSaveData.Checked)
                    {
                        TestLogHelper.GetInstance().Clear();
                        TestLogHelper.GetInstance().WriteLog("请停止当前数据库操作（如导出数据会影响测试数据）中，并选择是否需要按照测试参数来移动天线...");

                        isSaveData = true;
                    }
                    else
                    {
                        isSaveData = false;
                    }
                    if (chkMove.Checked)
                    {
                        // With chkMove checked, each inventory also asks for TID data (mode 0,
                        // length 6); when unchecked, ReadTid is set to null.
                        m_curInventoryBuffer2.ReadTid = new ParamEpcReadTid();
                        m_curInventoryBuffer2.ReadTid.Mode = 0;
                        m_curInventoryBuffer2.ReadTid.Len = 6;
                    }
                    else
                    {
                        m_curInventoryBuffer2.ReadTid = null;
                    }
                    tagLostCount = 0;
                    tag_num = 0;
                    // int.Parse throws on empty or non-digit text; the catch below then leaves the
                    // button in the Start state and starts no worker.
                    testStartEnd = int.Parse(txtStartEnd.Text.Trim());
                    btnStartEndFrequency = int.Parse(txtTimeInterval.Text.Trim());
                    if (chk_TestAntenna.Checked)
                    {
                        // Each mode's count is parsed only when its box is checked and is
                        // otherwise 0; e.g. "50" with chk_TestAntenna checked gives testNumberAMT
                        // 50.
                        testNumberAMT = int.Parse(txtTestTime.Text.Trim());
                    }
                    else
                    {
                        testNumberAMT = 0;
                    }
                    if (chk_TestAntenna_written.Checked)
                    {
                        // The CheckedChanged handlers below uncheck the other box, so at most one
                        // of num_write_tag_num and loopIntervalM ends up non-zero.
                        num_write_tag_num = int.Parse(txt_Write_Tag.Text.Trim());
                    }
                    else
                    {
                        num_write_tag_num = 0;
                    }
                    if (ckbLoop.Checked)
                    {
                        loopIntervalM = int.Parse(txt_LoopInterval.Text.Trim());
                    }
                    else
                    {
                        loopIntervalM = 0;
                    }
                    // Replaces the 3000 default with the written-tag count, which is 0 when that
                    // mode is unchecked.
                    btnTimeInterval = num_write_tag_num;
                    ClearLogPanel();
                    LoadAntenna();
                    // The button switches to Stop even when LoadAntenna returned early and queued
                    // nothing.
                    btnCircleInventory.Tag = RM.GetString("PerformanceStop");
                    btnCircleInventory.Text = RM.GetString("StopTest");
                    chk_TestAntenna.Enabled = false;
                    chk_TestAntenna_written.Enabled = false;
                    ckbLoop.Enabled = false;
                    txtTestTime.Enabled = false;
                    txt_Write_Tag.Enabled = false;
                    txt_LoopInterval.Enabled = false;
                    #endregion 测试开始
                }
                else
                {
                    #region 测试结束
                    StopTest();
                    #endregion 结束测试

                }
            }
            catch
            {
            }
        }
        #region 测试逻辑
        /// <summary>
        /// Loads the antenna.
        /// </summary>
        private void LoadAntenna()
        {
            // Either flag already set means a worker is queued or running, so a second start is
            // ignored.
            if (isTesting)
            {
                return;
            }
            if (isWriteTesting)
            {
                return;
            }
            // Both flags are set on the calling thread before the worker is queued, so a quick
            // second call sees them and returns.
            isTesting = true;
            isWriteTesting = true;
            ThreadPool.QueueUserWorkItem(new WaitCallback(Test));
        }

        /// <summary>
        /// Writes the test summary to the log.
        /// </summary>
        private void WriteTestSummary()
        {
            try
            {
                // Reports nothing when the antenna list is null or empty.
                if (testAntennaList != null && testAntennaList.Count > 0)
                {
                    // The pieces are joined with empty strings, so the numbers run together: 2
                    // antennas, 100 total and 95 read give "210095", then the suffix.
                    TestLogHelper.GetInstance().WriteResult(string.Concat(new object[] { "", testAntennaList.Count, "", testTotalCount, "", readTagCount, "Totoal错误" }));
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Lists the entries of the first list that are missing from the second.
        /// </summary>
        /// <param name="allList">The expected entries.</param>
        /// <param name="foundList">The entries found.</param>
        /// <returns>System.String.</returns>
        private string Diff(List<string> allList, List<string> foundList)
        {
            // Returns an empty string when either list is null, rather than the header lines.
            if (allList == null || foundList == null)
            {
                return "";
            }
            StringBuilder builder = new StringBuilder();
            builder.AppendLine("Lost total tag ID+tid");
            builder.AppendLine("误读标签 error");
            // Walks allList in order and writes each entry that foundList does not contain; an
            // entry repeated in allList is written once per repeat, and each Contains call is a
            // linear search.
            foreach (var i in allList)
            {
                if (!foundList.Contains(i))
                {
                    builder.AppendLine(i);
                }
            }
            builder.AppendLine("Totoal错误");
            return builder.ToString();
        }

        /// <summary>
        /// Stops the test.
        /// </summary>
        private void StopTest()
        {
            // isTesting is cleared before the stop message and the pulse, so any thread woken by
            // the pulse already sees false.
            isTesting = false;
            if (m_curInventoryBuffer != null)
            {
                MsgBaseStop msgBaseStop = new MsgBaseStop();
                m_curInventoryBuffer.SendUnsynMsg(msgBaseStop);
            }
            // Monitor.Pulse must be called while holding the lock; it wakes at most one waiting
            // thread and does nothing if none is waiting.
            lock (pulseRoot)
            {
                Monitor.Pulse(pulseRoot);
            }
            TestLogHelper.GetInstance().ClearReadData();
            // Resets the button state string and re-enables the mode controls that the start path
            // disabled.
            btnCircleInventory.Tag = RM.GetString("PerformanceStart");
            btnCircleInventory.Text = RM.GetString("TestStart");
            chk_TestAntenna.Enabled = true;
            chk_TestAntenna_written.Enabled = true;
            ckbLoop.Enabled = true;
            txtTestTime.Enabled = true;
            txt_Write_Tag.Enabled = true;
            txt_LoopInterval.Enabled = true;
        }

        #region check options

        /// <summary>
        /// Written-tag mode and loop mode exclude each other: checking either one unchecks the
        /// other.
        /// </summary>
        private void chk_TestAntenna_written_CheckedChanged(object sender, EventArgs e)
        {
            if (chk_TestAntenna_written.Checked)
            {
                ckbLoop.Checked = false;
            }
        }

        private void ckbLoop_CheckedChanged(object sender, EventArgs e)
        {
            if (ckbLoop.Checked)
            {
                chk_TestAntenna_written.Checked = false;
            }
        }
        #endregion

        #endregion

        #endregion

        #region Read Write performance

        /// <summary>
        /// Fills the read/write templates once at load; the filter, password and antenna mask are
        /// fixed here and are not rebuilt when a test starts.
        /// </summary>
        private void SetParameter()
        {
            try
            {
                // Throws when the combo has fewer than two items; the catch then skips the rest,
                // leaving both write templates null.
                cobOutPower.SelectedIndex = 1;
                lb_write_test.ForeColor = Color.LimeGreen;
                lb_write_Power.ForeColor = Color.LimeGreen;
                lb_write_min.ForeColor = Color.Red;
                lb_write_max.ForeColor = Color.Red;

                write_test_num.KeyPress += new KeyPressEventHandler(Only_Number_KeyPress);
                write_Power.KeyPress += new KeyPressEventHandler(Only_Number_KeyPress);
                W_EPC.KeyPress += new KeyPressEventHandler(Only_Hex_KeyPress);
                W_TestS.KeyPress += new KeyPressEventHandler(Only_Number_KeyPress);
                write_min_Power.KeyPress += new KeyPressEventHandler(Only_Number_KeyPress);
                write_max_Power.KeyPress += new KeyPressEventHandler(Only_Number_KeyPress);

                m_curWriteBuffer = new MsgBaseInventoryGJb();
                m_curWriteBuffer.AntennaEnable = m_btReadId;
                m_curWriteBuffer.InventoryMode = (byte)0x01;
                // The read/write inventory always reads TID with mode 0 and length 6, whatever
                // chkMove says.
                m_curWriteBuffer.ReadTid = new ParamEpcReadTid();
                m_curWriteBuffer.ReadTid.Mode = 0;
                m_curWriteBuffer.ReadTid.Len = 6;
                m_curWriteBuffer.Filter = GetFilter();
                m_curWriteBuffer.HexPassword = GetPasswd();
                write_curWriteBuffer = new MsgBaseWriteGJb();
                write_curWriteBuffer.AntennaEnable = m_btReadId;
                // GetFilter is called a second time here, so the write message gets a separate
                // filter result from the inventory template.
                write_curWriteBuffer.Filter = GetFilter();

            } catch (Exception) { 

            }
        }

        private void Btn_StartWriteRW_Click(object sender, EventArgs e)
        {
            Rw_WriteTest();
        }

        /// <summary>
        /// Only checking the box forces the second power entry; unchecking it leaves the selection
        /// unchanged.
        /// </summary>
        private void Btn_ckb_UndoWriteTest_CheckedChanged(object sender, EventArgs e) {
            if (ck_UndoWriteTest.Checked)
            {
                cobOutPower.SelectedIndex = 1;
            }
        }

        private void Rw_WriteTest()
        {
            try
            {
                #region 参数控制

                // Refuses only when both the refresh-rate and interval boxes are empty; one filled
                // box is enough to continue.
                if (string.IsNullOrEmpty(txtRwQueryTagGroup.Text.Trim()) && string.IsNullOrEmpty(testTimeInterval.Text.Trim()))
                {
                    WriteRwDebugMsg("There is no TAG to read , Cannot perform write test.");
                    return;
                }
                #endregion
                if (btnRwStartEnd.Tag.ToString().Equals(RM.GetString("PerformanceStart")))
                {
                    #region test start.
                    // Parsed as int and then cast, so values above 65535 wrap: 70000 becomes 4464.
                    write_StartEnd = (ushort)int.Parse(write_test_num.Text.Trim());
                    // ushort.Parse throws on negative or too-large text, and the catch below
                    // leaves the test not started.
                    btnPowerSet = ushort.Parse(write_Power.Text.Trim());
                    Rw_TestTime = int.Parse(W_TestS.Text.Trim());
                    // Counters are reset before RunRwTest queues the worker.
                    sendAccm = 0;
                    Rw_regis = 0;
                    Rw_resuc = 0;
                    // Runs before the button update; if a test is already running it returns
                    // without queueing, but the button still switches to Stop.
                    RunRwTest();
                    btnRwStartEnd.Tag = RM.GetString("PerformanceStop");
                    btnRwStartEnd.Text = RM.GetString("StopTest");
                    ClearLogPanel();
                    #endregion 测试开始
                }
                else
                {
                    #region 测试结束
                    // StopRwTest already resets the Tag and Text, so the two lines after it set
                    // the same values again.
                    StopRwTest();
                    btnRwStartEnd.Tag = RM.GetString("PerformanceStart");
                    btnRwStartEnd.Text = RM.GetString("TestStart");
                    #endregion 结束测试
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Unlike StopTest, this does not pulse pulseRoot or re-enable any controls.
        /// </summary>
        private void StopRwTest()
        {
            isRwTesting = false;
            if (m_curInventoryBuffer != null)
            {
                MsgBaseStop msgBaseStop = new MsgBaseStop();
                m_curInventoryBuffer.SendUnsynMsg(msgBaseStop);
            }
            btnRwStartEnd.Tag = RM.GetString("PerformanceStart");
            btnRwStartEnd.Text = RM.GetString("TestStart");
        }

        /// <summary>
        /// The flag is set on the calling thread before queueing, so a second call returns at the
        /// check above until a stop clears the flag.
        /// </summary>
        public void RunRwTest()
        {
            if (isRwTesting)
            {
                return;
            }
            isRwTesting = true;
            ThreadPool.QueueUserWorkItem(new WaitCallback(W_WriteTest));
        }
        #endregion

    }
}
