/*
 * Runs two reader tests from one dialog: a repeated-inventory performance test and a read/write
 * endurance test against one selected tag. A button click parses the inputs, then queues a
 * ThreadPool worker (InventoryTestThread or RwTestThread) that loops until its count is reached or
 * its run flag is cleared; the stop methods clear the flag, send a stop message and restore the
 * button. Tag reports reach OnEncapedTagEpcLog through the client's event, which fills the shared
 * currentTags list and wakes the workers with Monitor.Pulse on readLock, newTagLock and
 * inventoryLock, which the workers wait on with timeouts. Workers update controls through helpers
 * that marshal to the UI thread with BeginInvoke, and Subscribe has to run before any test starts,
 * which the Shown handler does.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using System.Threading;
using System.Diagnostics;
using System.Text.RegularExpressions;
using DevComponents.DotNetBar;
using DrataVel.Reader.Api.DAL;
using DrataVel.Reader.Api.Protocol.Gx;
using DrataVel.Reader.Api.Utils;

namespace DrataVel.Reader.Demo.Frms
{
    /// <summary>
    /// Dialog form holding both test pages; each start button's Tag value decides whether a click
    /// starts or stops its test.
    /// </summary>
    public class FrmPerformanceRw : Demo.Frms.FrmBaseDialog
    {
        #region 参数
        /// <summary>
        /// GClient连接相关
        /// </summary>
        private DrataVel.Reader.Api.DAL.GClient client;
        /// <summary>
        /// 选中行
        /// </summary>
        private DataGridViewRow selectedRow;
        /// <summary>
        /// 使能天线
        /// </summary>
        private uint antennaEnable = 1;

        #endregion

        /// <summary>
        /// Inventory message reused for every round of the performance test; antenna mask and mode
        /// are set once in InitInventoryTestPage, and the TID option is reset on each start.
        /// </summary>
        private MsgBaseInventoryEpc inventrmsgBaseInventoryEpc;
        /// <summary>
        /// Run flag of the inventory worker: StopInventoryTest clears it and the worker checks it
        /// once per round, so the current round finishes first.
        /// </summary>
        private bool myTestFlag;
        private int TestInventoryTimes;
        private int roundIntervalTime;
        private int TestTagCount;
        /// <summary>
        /// Per-round wait in milliseconds from the last-tag-time box, or 0 when that box is
        /// unchecked; copied into inventoryTimeout at start.
        /// </summary>
        private int LastTagTime;
        private int totalSuccessTimes;
        /// <summary>
        /// Static, so shared by every instance of this form: the worker waits on it for the end of
        /// a round and for the interval, and both OnEncapedTagEpcLog and StopInventoryTest pulse
        /// it.
        /// </summary>
        private static object inventoryLock = new object();
        private int inventoryTimeout;
        /// <summary>
        /// Pulsed by OnEncapedTagEpcLog only when a tag not yet seen in this round arrives; drives
        /// the new-tag-wait mode.
        /// </summary>
        private static object newTagLock = new object();
        private int newTagWaitTime;
        /// <summary>
        /// Duration of the last round in milliseconds, or inventoryTimeout when the round timed
        /// out.
        /// </summary>
        private long roundTime;
        /// <summary>
        /// Guards currentTags and maxTags between the event handler and the inventory worker.
        /// </summary>
        private object tagListLock;
        /// <summary>
        /// Distinct tags of the current round, keyed as EPC plus separator plus TID; replaced by a
        /// new list at the end of each round.
        /// </summary>
        private List<string> currentTags;
        /// <summary>
        /// Largest round list seen while tag comparison is on; holds a reference to an earlier
        /// currentTags list, not a copy.
        /// </summary>
        private List<string> maxTags;
        private int roundTagCount;
        private long totalRTInventoryTime;
        private bool hasLog;
        private int InventoryNums;
        /// <summary>
        /// True from StartInventoryTest until the worker exits, which can be later than
        /// StopInventoryTest, so a restart is refused meanwhile.
        /// </summary>
        private bool inventoryThreadBusy;
        private int TestRWCount;
        /// <summary>
        /// Start word address of the user-area test; ReadBlocks and WriteBlocks overwrite it with
        /// each chunk address.
        /// </summary>
        private ushort currentAddr;
        /// <summary>
        /// Words per read or write; the block-splitting methods shrink it for the last chunk and
        /// restore it in finally.
        /// </summary>
        private ushort blockLength;
        /// <summary>
        /// Total words to cover in chunks; 0 means a single block at currentAddr.
        /// </summary>
        private int testDataLength;
        private int rwFailCount;
        private int readSuccessCount;
        private int writeSuccessCount;
        private static object readLock = new object();
        /// <summary>
        /// Last successful tag report; ReadOnce clears it before sending and treats it as a failure
        /// if it is still null after the wait. Static like the locks.
        /// </summary>
        private static EncapedLogBaseEpcInfo logEpcInfo = null;
        /// <summary>
        /// Inventory message used for reads; filter and TID settings are fixed in InitRwTestPage,
        /// and ReadUserdata is set per read.
        /// </summary>
        private MsgBaseInventoryEpc msgBaseEpcInfo;
        /// <summary>
        /// Write message reused for all writes; its RtCode and RtMsg carry the result back after
        /// each synchronous send.
        /// </summary>
        private MsgBaseWriteEpc writemsgBaseEpcInfo;
        private int readTimeout;
        /// <summary>
        /// Run flag for RwTestThread and the block loops; cleared by StopRwTest.
        /// </summary>
        private bool myTestRWFlag;
        /// <summary>
        /// Lines appended to each debug box since its last automatic clear.
        /// </summary>
        private int rwdebugInfoCount;
        private int debugInfoCount;
        /// <summary>
        /// Kept so CancelSubscribe can remove exactly the delegates Subscribe added.
        /// </summary>
        private delegateEncapedTagEpcLog tagEpcLogHandler;
        private delegateEncapedTagEpcOver tagEpcOverHandler;

        /// <summary>
        /// Sets the defaults that apply until a test parses its own values: 100 ms interval, 3000
        /// ms round and read timeouts, 1000 ms new-tag wait and 6-word blocks.
        /// </summary>
        public FrmPerformanceRw()
        {
            this.roundIntervalTime = 100;
            this.inventoryTimeout = 3000;
            this.newTagWaitTime = 1000;
            this.tagListLock = new object();
            this.currentTags = new List<string>();
            this.maxTags = new List<string>();
            this.blockLength = 6;
            this.readTimeout = 3000;
            InitializeComponent();
        }

        /// <summary>
        /// Main constructor: the client must be non-null for Subscribe to work, the row supplies
        /// EPC and TID, and antennaEnable is copied into every message built later.
        /// </summary>
        public FrmPerformanceRw(DrataVel.Reader.Api.DAL.GClient clientConn, DataGridViewRow dgvrSelected, uint antennaEnable)
            : this()
        {
            client = clientConn;
            selectedRow = dgvrSelected;
            this.antennaEnable = antennaEnable;
        }

        /// <summary>
        /// 界面加载完触发
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FrmPerformanceRw_Shown(object sender, EventArgs e)
        {
            try
            {
                // Cells are looked up by column names from StringTable; a missing value leaves its
                // box empty, and with both boxes empty the read/write test refuses to start.
                if (selectedRow != null)
                {
                    if (selectedRow.Cells[StringTable.Get(12812)].Value != null)
                    {
                        this.txtEpc.Text = selectedRow.Cells[StringTable.Get(12812)].Value.ToString();
                    }
                    if (selectedRow.Cells[StringTable.Get(10424)].Value != null)
                    {
                        this.txtTid.Text = selectedRow.Cells[StringTable.Get(10424)].Value.ToString();
                    }
                }

                // Selects the first area, but InitRwTestPage below then selects the second.
                if (cmbArea.Items.Count > 0)
                {
                    cmbArea.SelectedIndex = 0;
                }
                // Subscribe must run before the page initialisers so tag reports reach the
                // handler; InitRwTestPage reads txtEpc and txtTid into the filter, so it must
                // follow the filling above. An exception here, such as from a null client, is
                // swallowed and skips the initialisers.
                Subscribe();

                //渲染读写耐久测试界面元素
                InitRwTestPage();

                //渲染盘点性能测试界面元素
                InitInventoryTestPage();

            }
            catch
            {
            }
        }

        /// <summary>
        /// 界面关闭事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FrmPerformanceRw_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                // Unsubscribes first so no more tag reports arrive, then stops both tests; each
                // stop sends its own stop message.
                CancelSubscribe();
                StopInventoryTest();
                StopRwTest();
            }
            catch
            {
            }
        }

        /// <summary>
        /// 渲染盘点性能测试界面元素
        /// </summary>
        private void InitInventoryTestPage()
        {
            try
            {
                lblRoundTimeCaption.ForeColor = System.Drawing.Color.LimeGreen;
                lblInventoryTimesCaption.ForeColor = System.Drawing.Color.LimeGreen;
                lblSuccessTimesCaption.ForeColor = System.Drawing.Color.LimeGreen;
                lblTagCountCaption.ForeColor = System.Drawing.Color.LimeGreen;
                lblTotalTimeCaption.ForeColor = System.Drawing.Color.LimeGreen;

                // Digit-only key filters for the numeric boxes; int.Parse at start still throws on
                // empty text.
                this.txtTagCount.KeyPress += new System.Windows.Forms.KeyPressEventHandler(Only_Number_KeyPress);
                this.txtLastTagTime.KeyPress += new System.Windows.Forms.KeyPressEventHandler(Only_Number_KeyPress);
                this.txtInventoryTimes.KeyPress += new System.Windows.Forms.KeyPressEventHandler(Only_Number_KeyPress);
                this.txtInterval.KeyPress += new System.Windows.Forms.KeyPressEventHandler(Only_Number_KeyPress);

                // InventoryMode 1 is kept for every round; ReadTid is set or cleared on each
                // start.
                inventrmsgBaseInventoryEpc = new MsgBaseInventoryEpc();
                inventrmsgBaseInventoryEpc.AntennaEnable = antennaEnable;
                inventrmsgBaseInventoryEpc.InventoryMode = (byte)1;
            }
            catch
            {
            }
        }

        /// <summary>
        /// 开始性能测试点击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmdInvertory_Click(object sender, EventArgs e)
        {
            try
            {
                // Nothing happens without a client or without at least one end condition checked.
                if (client == null)
                {
                    return;
                }
                if (!chkTagCount.Checked && !chkLastTagTime.Checked && !chkNewTagWait.Checked)
                {
                    return;
                }
                // The button Tag tells the state: the value written by StopInventoryTest means
                // idle, so this branch starts a test.
                if (this.cmdInvertory.Tag.ToString().Equals(StringTable.Get(10448)))
                {
                    // The worker may still be finishing its last round after a stop; starting
                    // again now is refused with a message.
                    if (inventoryThreadBusy)
                    {
                        WriteInventoryDebugMsg(StringTable.Get(103360));
                        return;
                    }
                    // The log file is opened here and closed by StopInventoryTest.
                    if (this.chkLog.Checked)
                    {
                        TagLogWriter.GetInstance().Open();
                        TagLogWriter.GetInstance().WriteHeader(StringTable.Get(103384));
                        hasLog = true;
                    }
                    else
                    {
                        hasLog = false;
                    }
                    if (this.chkReadTid.Checked)
                    {
                        // Asks each inventory to also return the TID, with mode 0 and length 6.
                        inventrmsgBaseInventoryEpc.ReadTid = new ParamEpcReadTid();
                        inventrmsgBaseInventoryEpc.ReadTid.Mode = (byte)0;
                        inventrmsgBaseInventoryEpc.ReadTid.Len = (byte)6;
                    }
                    else
                    {
                        inventrmsgBaseInventoryEpc.ReadTid = null;
                    }

                    // Totals restart per test, while the round and tag counters are reset by the
                    // worker itself. A parse failure below throws into the empty catch before the
                    // worker is queued, so no test starts.
                    totalRTInventoryTime = 0;
                    totalSuccessTimes = 0;
                    //读取盘点次数
                    TestInventoryTimes = int.Parse(this.txtInventoryTimes.Text.Trim());
                    //读取盘点间隔时间
                    roundIntervalTime = int.Parse(this.txtInterval.Text.Trim());
                    //读取标签个数
                    if (this.chkTagCount.Checked)
                    {
                        // 0 means no tag-count goal; the handler then never pulses inventoryLock
                        // for a count.
                        TestTagCount = int.Parse(this.txtTagCount.Text.Trim());
                    }
                    else
                    {
                        TestTagCount = 0;
                    }
                    //最后一张标签时间  单位毫秒
                    if (this.chkLastTagTime.Checked)
                    {
                        // chkLastTagTime and chkNewTagWait uncheck each other, so at most one of
                        // LastTagTime and newTagWaitTime ends up nonzero.
                        LastTagTime = int.Parse(this.txtLastTagTime.Text.Trim());
                    }
                    else
                    {
                        LastTagTime = 0;
                    }
                    //新标签等待时间  单位毫秒
                    if (this.chkNewTagWait.Checked)
                    {
                        newTagWaitTime = int.Parse(this.txtNewTagWait.Text.Trim());
                    }
                    else
                    {
                        newTagWaitTime = 0;
                    }
                    //单次盘点超时时间
                    inventoryTimeout = LastTagTime;

                    //清空显示框
                    ClearDebugInfo();
                    //开启盘点线程
                    StartInventoryTest();

                    // The button switches to the running state only after the worker has been
                    // queued.
                    cmdInvertory.Tag = StringTable.Get(38340);
                    cmdInvertory.Text = StringTable.Get(99130);

                    // Threshold controls stay disabled until StopInventoryTest re-enables them;
                    // the worker still reads chkTagCount.Checked every round.
                    chkTagCount.Enabled = false;
                    chkLastTagTime.Enabled = false;
                    chkNewTagWait.Enabled = false;
                    txtTagCount.Enabled = false;
                    txtLastTagTime.Enabled = false;
                    txtNewTagWait.Enabled = false;
                }
                else
                {
                    // Running state: a click stops the test.
                    StopInventoryTest();
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Both flags are set before queuing, so a second call before the worker runs returns
        /// early.
        /// </summary>
        private void StartInventoryTest()
        {
            if (myTestFlag)
            {
                return;
            }
            if (inventoryThreadBusy)
            {
                return;
            }
            myTestFlag = true;
            inventoryThreadBusy = true;
            ThreadPool.QueueUserWorkItem(InventoryTestThread);
        }

        /// <summary>
        /// 保存标签记录至本地
        /// </summary>
        private void SaveTagLog()
        {
            try
            {
                // Writes one summary line with tag count, round time and round number; an empty
                // round writes nothing.
                if (currentTags != null && currentTags.Count > 0)
                {
                    TagLogWriter.GetInstance().WriteLine(StringTable.Get(103428) + currentTags.Count + StringTable.Get(103452) + roundTime + StringTable.Get(103490) + InventoryNums + StringTable.Get(14770));
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// 找出两个集合的差值数据
        /// </summary>
        /// <param name="strList1"></param>
        /// <param name="strList2"></param>
        /// <returns></returns>
        private string GetMissingTags(List<string> strList1, List<string> strList2)
        {
            // Returns a header, each entry of strList1 missing from strList2 in strList1 order,
            // and a closing line; for example {A,B,C} against {A,C} lists only B. Contains makes
            // this a full scan per entry.
            if (strList1 == null || strList2 == null)
            {
                return "";
            }
            StringBuilder sbMsg = new StringBuilder();
            sbMsg.AppendLine(StringTable.Get(103518));
            sbMsg.AppendLine(StringTable.Get(103548));
            foreach (string strItem in strList1)
            {
                if (!strList2.Contains(strItem))
                {
                    sbMsg.AppendLine(strItem);
                }
            }
            sbMsg.AppendLine(StringTable.Get(14770));
            return sbMsg.ToString();
        }

        private void StopInventoryTest()
        {
            // Clearing the flag first means a worker woken by the pulse below leaves the loop at
            // its next check.
            myTestFlag = false;
            if (client != null)
            {
                MsgBaseStop msgBaseStop = new MsgBaseStop();
                // Asynchronous stop that ends any inventory the reader is running.
                client.SendUnsynMsg(msgBaseStop);
            }

            lock (inventoryLock)
            {
                // Wakes the worker from a round wait or the interval wait; if it isn't waiting,
                // the pulse is lost and the worker sees the cleared flag later.
                System.Threading.Monitor.Pulse(inventoryLock);
            }

            // Closes the tag log even when logging was off.
            TagLogWriter.GetInstance().Close();
            cmdInvertory.Tag = StringTable.Get(10448);
            cmdInvertory.Text = StringTable.Get(99142);

            chkTagCount.Enabled = true;
            chkLastTagTime.Enabled = true;
            chkNewTagWait.Enabled = true;
            txtTagCount.Enabled = true;
            txtLastTagTime.Enabled = true;
            txtNewTagWait.Enabled = true;
        }

        /// <summary>
        /// Keeps the two time-based end conditions exclusive.
        /// </summary>
        private void chkLastTagTime_CheckedChanged(object sender, EventArgs e)
        {
            if (chkLastTagTime.Checked)
            {
                chkNewTagWait.Checked = false;
            }
        }

        private void chkNewTagWait_CheckedChanged(object sender, EventArgs e)
        {
            if (chkNewTagWait.Checked)
            {
                chkLastTagTime.Checked = false;
            }
        }

        /// <summary>
        /// 渲染读写耐久测试界面元素
        /// </summary>
        private void InitRwTestPage()
        {
            try
            {
                // Area index 1 is the second combo item, the user area, which is the default for
                // this page.
                this.cmbArea.SelectedIndex = 1;
                lblReadSuccessCaption.ForeColor = System.Drawing.Color.LimeGreen;
                lblWriteSuccessCaption.ForeColor = System.Drawing.Color.LimeGreen;
                lblReadSuccessCount.ForeColor = System.Drawing.Color.Red;
                lblWriteSuccessCount.ForeColor = System.Drawing.Color.Red;
                // Hex-only filter for the password box, digit-only filters for the rest.
                this.txtStartAddr.KeyPress += new System.Windows.Forms.KeyPressEventHandler(Only_Number_KeyPress);
                this.txtBlockLength.KeyPress += new System.Windows.Forms.KeyPressEventHandler(Only_Number_KeyPress);
                this.txtPassword.KeyPress += new System.Windows.Forms.KeyPressEventHandler(Only_Hex_KeyPress);
                this.txtRwTimes.KeyPress += new System.Windows.Forms.KeyPressEventHandler(Only_Number_KeyPress);
                this.txtDataLength.KeyPress += new System.Windows.Forms.KeyPressEventHandler(Only_Number_KeyPress);
                this.txtBlock.KeyPress += new System.Windows.Forms.KeyPressEventHandler(Only_Number_KeyPress);

                // Read message: inventory with TID, restricted by GetFilter to the selected tag;
                // built once, so the filter reflects the EPC and TID shown at load time.
                msgBaseEpcInfo = new MsgBaseInventoryEpc();
                msgBaseEpcInfo.AntennaEnable = antennaEnable;
                msgBaseEpcInfo.InventoryMode = (byte)1;
                msgBaseEpcInfo.ReadTid = new ParamEpcReadTid();
                msgBaseEpcInfo.ReadTid.Mode = (byte)0;
                msgBaseEpcInfo.ReadTid.Len = (byte)6;
                msgBaseEpcInfo.Filter = GetFilter();
                msgBaseEpcInfo.HexPassword = GetPassword();

                // Write message shares the filter; area, start and data are set on every write.
                writemsgBaseEpcInfo = new MsgBaseWriteEpc();
                writemsgBaseEpcInfo.AntennaEnable = antennaEnable;
                writemsgBaseEpcInfo.Filter = GetFilter();
            }
            catch (Exception ex)
            { }
        }

        /// <summary>
        /// 开始随机读写测试点击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmdRWTest_Click(object sender, EventArgs e)
        {
            ToggleRwTest();
        }

        /// <summary>
        /// Wired to both chkDataLength and chkBlock in the designer, but checks only chkDataLength;
        /// checking it forces the user area.
        /// </summary>
        private void chkDataLength_CheckedChanged(object sender, EventArgs e)
        {
            if (chkDataLength.Checked)
            {
                this.cmbArea.SelectedIndex = 1;
            }
        }

        private void ToggleRwTest()
        {
            try
            {
                // Without an EPC or a TID there is no filter, so the test is refused.
                if (string.IsNullOrEmpty(this.txtEpc.Text.Trim()) && string.IsNullOrEmpty(this.txtTid.Text.Trim()))
                {
                    WriteRwDebugMsg(StringTable.Get(103554));
                    return;
                }
                // Idle state: parse start address, block size, optional data length and block
                // value. A start address above 65535 wraps in the ushort cast, so 70000 becomes
                // 4464.
                if (this.cmdRWTest.Tag.ToString().Equals(StringTable.Get(10448)))
                {
                    //开始地址
                    currentAddr = (ushort)int.Parse(this.txtStartAddr.Text.Trim());
                    //Block大小
                    blockLength = ushort.Parse(this.txtBlockLength.Text.Trim());
                    // With data length unchecked, testDataLength 0 selects single-block mode at
                    // currentAddr.
                    if (chkDataLength.Checked)
                    {
                        //读写数据总长度
                        testDataLength = int.Parse(this.txtDataLength.Text.Trim());
                    }
                    else
                    {
                        testDataLength = 0;
                    }

                    // The block value is copied to the write message, or 0 when unchecked.
                    if (this.chkBlock.Checked)
                    {
                        writemsgBaseEpcInfo.Block = byte.Parse(this.txtBlock.Text.Trim());
                    }
                    else
                    {
                        writemsgBaseEpcInfo.Block = (byte)0;
                    }
                    // Password is re-read on each start; anything not exactly 8 characters gives
                    // null.
                    msgBaseEpcInfo.HexPassword = GetPassword();
                    writemsgBaseEpcInfo.HexPassword = GetPassword();
                    //随机读写次数
                    TestRWCount = int.Parse(this.txtRwTimes.Text.Trim());
                    //重置全局参数
                    rwFailCount = 0;
                    // Counters restart before the worker is queued.
                    readSuccessCount = 0;
                    writeSuccessCount = 0;
                    RunRwTest();

                    this.cmdRWTest.Tag = StringTable.Get(38340);
                    this.cmdRWTest.Text = StringTable.Get(99130);

                    //清空显示框
                    ClearDebugInfo();
                }
                else
                {
                    // Running state: stop the test, then reset the button.
                    StopRwTest();
                    this.cmdRWTest.Tag = StringTable.Get(10448);
                    this.cmdRWTest.Text = StringTable.Get(99142);
                }
            }
            catch(Exception ex)
            { 
            
            }
        }

        private void StopRwTest()
        {
            // RwTestThread and the block loops see the cleared flag at their next check; a read
            // already waiting keeps waiting up to readTimeout, since nothing pulses readLock here.
            myTestRWFlag = false;
            if (client != null)
            {
                MsgBaseStop msgBaseStop = new MsgBaseStop();
                client.SendUnsynMsg(msgBaseStop);
            }

            this.cmdRWTest.Tag = StringTable.Get(10448);
            this.cmdRWTest.Text = StringTable.Get(99142);
        }

        public void RunRwTest()
        {
            // The flag stays set until StopRwTest runs, either from the button or queued by
            // RwTestThread once its count is done.
            if (myTestRWFlag)
            {
                return;
            }
            myTestRWFlag = true;
            ThreadPool.QueueUserWorkItem(RwTestThread);
        }

        /// <summary>
        /// 获取当前Filter
        /// </summary>
        /// <returns></returns>
        public ParamEpcFilter GetFilter()
        {
            // TID wins over EPC when both are present; with neither, the filter is returned with
            // its default fields.
            ParamEpcFilter filter = new ParamEpcFilter();
            if (!string.IsNullOrEmpty(this.txtTid.Text.Trim()))
            {
                // TID area 2 matched from bit 0 over the whole hex string: 24 hex characters give
                // 12 bytes and a 96-bit length.
                filter.Area = (byte)2;
                filter.BitStart = (ushort)0;
                filter.BData = Util.ConvertHexStringToByteArray(this.txtTid.Text.Trim());
                filter.HexData = this.txtTid.Text.Trim();
                filter.BitLength = (byte)(filter.BData.Length * 8);

            }
            else if (!string.IsNullOrEmpty(this.txtEpc.Text.Trim()))
            {
                // EPC area 1 matched from bit 32, past the CRC and PC words of the EPC bank; a
                // 12-byte EPC gives a 96-bit length.
                filter.Area = (byte)1;
                filter.BitStart = (ushort)32;
                filter.BData = Util.ConvertHexStringToByteArray(this.txtEpc.Text.Trim());
                filter.HexData = this.txtEpc.Text.Trim();
                // BitLength is a byte, so data of 32 bytes or more wraps, 32 bytes giving 0.
                filter.BitLength = (byte)(filter.BData.Length * 8);
            }
            return filter;
        }

        /// <summary>
        /// 返回当前密码信息
        /// </summary>
        /// <returns></returns>
        private string GetPassword()
        {
            // Only an entry of exactly 8 characters is used; shorter or empty input yields null,
            // which the messages then carry as their password.
            if (!string.IsNullOrEmpty(this.txtPassword.Text.Trim()) && this.txtPassword.Text.Trim().Length == 8)
            {
                return this.txtPassword.Text.Trim();
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// 读测试
        /// </summary>
        /// <param name="strErrorMsg"></param>
        /// <returns></returns>
        private bool ReadOnce(out string strErrorMsg)
        {
            // strErrorMsg stays empty in every path; failure shows only as the false return.
            strErrorMsg = "";
            if (client == null || msgBaseEpcInfo == null)
            {
                return false;
            }
            // Cleared before sending so a report from an earlier read isn't taken for this one.
            logEpcInfo = null;

            client.SendUnsynMsg(msgBaseEpcInfo);
            try
            {
                // The handler may already have answered before this point; the null check skips
                // the wait then.
                if (logEpcInfo == null)
                {
                    lock (readLock)
                    {
                        // Waits up to readTimeout, 3000 ms by default, for OnEncapedTagEpcLog to
                        // store a report and pulse.
                        System.Threading.Monitor.Wait(readLock, readTimeout);
                    }
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }
            if (logEpcInfo == null)
            {
                return false;
            }
            // Synchronous stop ends the inventory this read started before the caller goes on.
            client.SendSynMsg(new MsgBaseStop());
            return true;
        }

        /// <summary>
        /// 读Block分块测试
        /// </summary>
        /// <param name="strErrorMsg"></param>
        /// <returns></returns>
        private bool ReadBlocks(out string strErrorMsg)
        {
            strErrorMsg = "";
            // Original block length, restored in finally however the method exits.
            ushort wCompareLen = blockLength;
            try
            {
                if (client == null)
                {
                    return false;
                }

                bool boolRes = true;
                // With testDataLength 0 the method returns false; single-block reads go through
                // ReadOnce directly from RwTestThread.
                if (testDataLength > 0)
                {
                    int nSplitCount = 0;
                    // Chunk count rounds up: 20 words in blocks of 6 give 4 chunks at addresses 0,
                    // 6, 12 and 18, the last one 2 words long. Chunks start at address 0, not at
                    // the entered start address, and a block length of 0 throws here so the catch
                    // leads to false.
                    if (testDataLength % blockLength == 0)
                    {
                        nSplitCount = testDataLength / blockLength;
                    }
                    else
                    {
                        nSplitCount = testDataLength / blockLength + 1;
                    }
                    // A stop ends the loop early and the method still returns true.
                    for (int i = 0; i < nSplitCount && myTestRWFlag; i++)
                    {
                        currentAddr = (ushort)(i * blockLength);
                        if (blockLength * (i + 1) > testDataLength)
                        {
                            blockLength = (ushort)(testDataLength - i * blockLength);
                        }
                        else
                        {
                            blockLength = wCompareLen;
                        }

                        // A fresh read parameter per chunk; ReadOnce sends msgBaseEpcInfo carrying
                        // it.
                        msgBaseEpcInfo.ReadUserdata = new ParamEpcReadUserdata();
                        msgBaseEpcInfo.ReadUserdata.Start = currentAddr;
                        msgBaseEpcInfo.ReadUserdata.Len = (byte)blockLength;

                        boolRes = ReadOnce(out strErrorMsg);
                        if (!boolRes)
                        {
                            return false;
                        }

                    }
                    return true;
                }
            }
            catch
            { }
            finally
            {
                blockLength = wCompareLen;
            }
            return false;
        }

        /// <summary>
        /// 写EPC测试
        /// </summary>
        /// <param name="strErrorMsg"></param>
        /// <returns></returns>
        private bool WriteEpcOnce(out string strErrorMsg)
        {
            strErrorMsg = "";
            try
            {
                if (client == null)
                {
                    return false;
                }

                // Random data sized from blockLength, shown in the UI before sending.
                string strRandomHex = GetRandomToHex(blockLength);
                ShowRandomWriteData(strRandomHex);

                // Preset failure code and message, so the write counts as failed unless the
                // synchronous send overwrites them.
                writemsgBaseEpcInfo.RtCode = 255;
                writemsgBaseEpcInfo.RtMsg = StringTable.Get(103598);

                // Word count is parsed from the box again; bnum << 11 puts it in the top five bits
                // of a 16-bit word, the length field of the EPC bank's PC word: 6 gives 0x3000,
                // written as 3000. From 32 upward the ushort cast wraps, so 32 gives 0.
                int bnum = int.Parse(this.txtBlockLength.Text.Trim());
                ushort wordCnt = (ushort)(bnum << 11);
                string dnum = Convert.ToString((int)wordCnt, 16).PadLeft(4, '0');

                string hexPt = dnum;
                // Data after the PC value is stripped by the pattern and right-padded with '0' to
                // 4 hex digits per word: 6 words give 24 digits, 28 in all with the PC.
                hexPt = hexPt + Regex.Replace(strRandomHex, StringTable.Get(5854), "").PadRight(bnum * 4, '0');

                // Writes the EPC area starting at word 1, so the PC word and the EPC are written
                // together.
                writemsgBaseEpcInfo.Area = (byte)1;
                writemsgBaseEpcInfo.Start = (ushort)1;
                writemsgBaseEpcInfo.HexWriteData = hexPt;
                writemsgBaseEpcInfo.BwriteData = Util.ConvertHexStringToByteArray(writemsgBaseEpcInfo.HexWriteData);


                client.SendSynMsg(writemsgBaseEpcInfo);

                // RtCode 0 is success; any other code returns false with RtMsg as the error text.
                if (writemsgBaseEpcInfo.RtCode == 0)
                {
                    return true;
                }
                else
                {
                    strErrorMsg = writemsgBaseEpcInfo.RtMsg;
                    return false;
                }
            }
            catch (Exception ex)
            {
            }
            return false;
        }


        /// <summary>
        /// 写测试
        /// </summary>
        /// <param name="strErrorMsg"></param>
        /// <param name="currentAddr"></param>
        /// <param name="writeBlockLen"></param>
        /// <param name="retryCount"></param>
        /// <returns></returns>
        private bool WriteUserBlock(out string strErrorMsg, ushort currentAddr, ushort writeBlockLen, int retryCount)
        {
            // The currentAddr parameter hides the field of the same name.
            strErrorMsg = "";
            try
            {
                if (client == null)
                {
                    return false;
                }

                // Random data length follows the blockLength field while the padding below uses
                // writeBlockLen; WriteBlocks keeps the two equal.
                string strRandomHex = GetRandomToHex(blockLength);
                ShowRandomWriteData(strRandomHex);

                writemsgBaseEpcInfo.RtCode = 255;
                writemsgBaseEpcInfo.RtMsg = StringTable.Get(103598);

                string strTemp = strRandomHex.Trim();
                // Pads to 4 hex digits per word: writeBlockLen 2 gives 8 digits.
                strTemp = Regex.Replace(strTemp, StringTable.Get(5854), "").PadRight(writeBlockLen * 4, '0');

                // User area 3, starting at the given word address.
                writemsgBaseEpcInfo.Area = (byte)3;
                writemsgBaseEpcInfo.Start = currentAddr;
                writemsgBaseEpcInfo.HexWriteData = strTemp;
                writemsgBaseEpcInfo.BwriteData = Util.ConvertHexStringToByteArray(writemsgBaseEpcInfo.HexWriteData);


                // Synchronous send with 3000 ms and the caller's retry count: 1 from RwTestThread,
                // 2 from WriteBlocks.
                client.SendSynMsgRetry(writemsgBaseEpcInfo, 3000, retryCount);

                if (writemsgBaseEpcInfo.RtCode == 0)
                {
                    return true;
                }
                else
                {
                    strErrorMsg = writemsgBaseEpcInfo.RtMsg;
                    return false;
                }
            }
            catch
            {
            }
            return false;
        }

        /// <summary>
        /// 写Block分块测试
        /// </summary>
        /// <param name="strErrorMsg"></param>
        /// <returns></returns>
        private bool WriteBlocks(out string strErrorMsg)
        {
            strErrorMsg = "";
            // Same chunking as ReadBlocks: 20 words in blocks of 6 write 6, 6, 6 and 2 words at 0,
            // 6, 12 and 18, each with two retries.
            ushort wCompareLen = blockLength;
            try
            {
                if (client == null)
                {
                    return false;
                }

                bool boolRes = true;
                if (testDataLength > 0)
                {
                    int nSplitCount = 0;
                    if (testDataLength % blockLength == 0)
                    {
                        nSplitCount = testDataLength / blockLength;
                    }
                    else
                    {
                        nSplitCount = testDataLength / blockLength + 1;
                    }
                    for (int i = 0; i < nSplitCount && myTestRWFlag; i++)
                    {
                        currentAddr = (ushort)(i * blockLength);
                        if (blockLength * (i + 1) > testDataLength)
                        {
                            blockLength = (ushort)(testDataLength - i * blockLength);
                        }
                        else
                        {
                            blockLength = wCompareLen;
                        }

                        boolRes = WriteUserBlock(out strErrorMsg, currentAddr, blockLength, 2);
                        if (!boolRes)
                        {
                            return false;
                        }

                    }
                    return true;
                }
            }
            catch
            { }
            finally
            {
                blockLength = wCompareLen;
            }
            return false;
        }

        /// <summary>
        /// 输出读写调试信息
        /// </summary>
        /// <param name="msg"></param>
        public void WriteRwDebugMsg(string msg)
        {
            // Called from workers as well; off the UI thread it re-queues itself with BeginInvoke
            // and returns.
            if (this.rwdebugMsgInfo.InvokeRequired)
            {
                this.rwdebugMsgInfo.BeginInvoke(new WriteDebug(WriteRwDebugMsg), new object[] { msg });
                return;
            }
            else
            {
                //已写入5W条，自动清空一次
                if (rwdebugInfoCount >= 50000)
                {
                    // After 50000 lines the box is cleared and counting restarts, keeping the text
                    // bounded.
                    rwdebugInfoCount = 0;
                    this.rwdebugMsgInfo.Clear();
                }
                // Each line gets the current time and a separator as prefix.
                this.rwdebugMsgInfo.AppendText(DateTimeUtils.Now + StringTable.Get(99190) + msg + Environment.NewLine);
                rwdebugInfoCount++;
            }
        }

        /// <summary>
        /// 输出盘点调试信息
        /// </summary>
        /// <param name="msg"></param>
        public void WriteInventoryDebugMsg(string msg)
        {
            if (this.debugInfo.InvokeRequired)
            {
                this.debugInfo.BeginInvoke(new WriteDebug(WriteInventoryDebugMsg), new object[] { msg });
                return;
            }
            else
            {
                //已写入5W条，自动清空一次
                if (debugInfoCount >= 50000)
                {
                    debugInfoCount = 0;
                    this.debugInfo.Clear();
                }
                // Unlike the read/write box, lines get no time prefix.
                this.debugInfo.AppendText(msg + Environment.NewLine);
                debugInfoCount++;
            }
        }

        /// <summary>
        /// 刷新盘点测试状态
        /// </summary>
        public void FlushInventoryState(object o)
        {
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new Action<object>(FlushInventoryState), new object[] { o });
                return;
            }
            // Called by the worker after InventoryNums is incremented, so the division below has a
            // divisor of at least 1.
            lblInventoryTimesValue.Text = InventoryNums.ToString();
            lblTagCountValue.Text = roundTagCount.ToString();
            // Success rate as a percentage rounded to 3 places: 9 successes in 10 rounds give 0.9,
            // shown as 90.0.
            Decimal per = (Decimal)totalSuccessTimes / InventoryNums;
            lblSuccessTimesValue.Text = (totalSuccessTimes.ToString() + StringTable.Get(103640) + Math.Round(per * 100, 3) + StringTable.Get(103648));
            lblRoundTimeValue.Text = roundTime.ToString();
            lblTotalTimeValue.Text = totalRTInventoryTime.ToString();
        }

        /// <summary>
        /// 刷新读写测试状态
        /// </summary>
        /// <param name="o"></param>
        public void FlushRwState(object o)
        {
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new Action<object>(FlushRwState), new object[] { o });
                return;
            }
            // Only the read and write success counters are shown.
            lblReadSuccessCount.Text = readSuccessCount.ToString();
            lblWriteSuccessCount.Text = writeSuccessCount.ToString();
        }

        /// <summary>
        /// 显示随机写入数据
        /// </summary>
        /// <param name="str"></param>
        public void ShowRandomWriteData(string str)
        {
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new Action<string>(ShowRandomWriteData), new object[] { str });
                return;
            }
            else
            {
                try
                {
                    // Errors from setting the text are ignored.
                    this.txtWriteData.Text = str;
                }
                catch
                {
                }

            }
        }


        /// <summary>
        /// 清空调试信息
        /// </summary>
        private void ClearDebugInfo()
        {
            // Clears both boxes but leaves their line counters as they are.
            this.rwdebugMsgInfo.Text = "";
            this.debugInfo.Text = "";
        }

        /// <summary>
        /// 订阅标签
        /// </summary>
        public void Subscribe()
        {
            // client must be set; a null client throws here.
            tagEpcLogHandler = new delegateEncapedTagEpcLog(OnEncapedTagEpcLog);
            client.OnEncapedTagEpcLog += tagEpcLogHandler;
            tagEpcOverHandler = new delegateEncapedTagEpcOver(delegateEncapedTagEpcOver);
            client.OnEncapedTagEpcOver += tagEpcOverHandler;
        }

        /// <summary>
        /// 取消订阅
        /// </summary>
        public void CancelSubscribe()
        {
            if (tagEpcLogHandler != null)
            {
                // Only handlers added by Subscribe are removed.
                client.OnEncapedTagEpcLog -= tagEpcLogHandler;
            }
            if (tagEpcOverHandler != null)
            {
                client.OnEncapedTagEpcOver -= tagEpcOverHandler;
            }
        }

        /// <summary>
        /// 记录感应过的标签   
        /// </summary>
        /// <param name="msg"></param>
        public void OnEncapedTagEpcLog(EncapedLogBaseEpcInfo msg)
        {
            try
            {
                // Reports with a nonzero Result are ignored, so they neither count as tags nor
                // satisfy a read.
                if (msg == null || msg.logBaseEpcInfo.Result != 0)
                {
                    return;
                }
                // Stored before the pulse so ReadOnce sees it when it wakes.
                logEpcInfo = msg;
                lock (readLock)
                {
                    System.Threading.Monitor.Pulse(readLock);
                }
                // Tag key joins EPC and TID with a separator, so the same EPC with a different TID
                // counts as another tag.
                string strEPC = msg.logBaseEpcInfo.Epc + StringTable.Get(584) + msg.logBaseEpcInfo.Tid;
                bool bIsNew = false;
                lock (tagListLock)
                {

                    // Duplicates within a round are dropped; only new keys wake the new-tag wait.
                    if (!currentTags.Contains(strEPC))
                    {
                        currentTags.Add(strEPC);
                        bIsNew = true;
                    }
                }
                if (bIsNew)
                {
                    lock (newTagLock)
                    {
                        System.Threading.Monitor.Pulse(newTagLock);
                    }
                }
                // Once the round holds TestTagCount tags, the inventory wait is woken, and every
                // further report pulses again. Reports during the read/write test fill currentTags
                // too.
                if (TestTagCount != 0 && currentTags.Count >= TestTagCount)
                {
                    lock (inventoryLock)
                    {
                        System.Threading.Monitor.Pulse(inventoryLock);
                    }
                }
            }
            catch
            {
                // Any exception becomes a debug line in the inventory box.
                WriteInventoryDebugMsg(StringTable.Get(103656));
            }
        }


        /// <summary>
        /// End-of-inventory notifications are received but not acted on.
        /// </summary>
        public void delegateEncapedTagEpcOver(EncapedLogBaseEpcOver msg)
        {
            if (msg != null)
            {
            }
        }


        /// <summary>
        /// 资源
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // Disposes designer components; the event handlers are removed in FormClosing, not
            // here.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        #region

        /// <summary>
        /// 盘点性能测试线程
        /// </summary>
        /// <param name="o"></param>
        private void InventoryTestThread(object o)
        {
            // Round and tag counters reset here; totals were reset by the click handler.
            WriteInventoryDebugMsg(StringTable.Get(106788));
            roundTagCount = 0;
            InventoryNums = 0;
            Stopwatch watch = new Stopwatch();

            MsgBaseStop stopMsg = new MsgBaseStop();
            // Stops any inventory already running; this message's RtCode gates the first round's
            // wait.
            client.SendSynMsgRetry(stopMsg, 2000, 2);
            // Runs TestInventoryTimes rounds unless stopped; a count of 0 or less runs none.
            while (myTestFlag && InventoryNums < TestInventoryTimes)
            {
                try
                {
                    //发送盘点命令，不进行处理
                    client.SendUnsynMsg(inventrmsgBaseInventoryEpc);
                    //开始计时 
                    watch.Start();
                    roundTime = 0;
                    // When the previous stop failed, the round skips the wait and only logs the
                    // stop's error code.
                    if (stopMsg.RtCode == 0)
                    {
                        bool boolIsPulse = false;
                        lock (inventoryLock)
                        {
                            // inventoryTimeout equals LastTagTime: wait that long, or until the
                            // handler pulses at TestTagCount tags or a stop arrives. With a goal
                            // of 50 tags and 3000 ms, 50 tags at 1200 ms end the round with about
                            // 1200 ms.
                            if (inventoryTimeout != 0)//按超时时间等待
                            {
                                boolIsPulse = System.Threading.Monitor.Wait(inventoryLock, inventoryTimeout);
                            }
                            else if (newTagWaitTime != 0)//等待新标签，超时无新标签则结束
                            {
                                // New-tag mode: keep waiting while each wait sees a new tag within
                                // newTagWaitTime and the count goal isn't met; a quiet gap ends
                                // the round, which then counts as pulsed.
                                bool boolIsRead = true;
                                while (boolIsRead && (TestTagCount == 0 || currentTags.Count < TestTagCount))
                                {
                                    lock (newTagLock)
                                    {
                                        boolIsRead = System.Threading.Monitor.Wait(newTagLock, newTagWaitTime);
                                    }
                                }
                                boolIsPulse = true;
                            }
                            else//无超时，等待唤醒
                            {
                                // No time limit: only the tag-count pulse or StopInventoryTest
                                // ends the round.
                                boolIsPulse = System.Threading.Monitor.Wait(inventoryLock);
                            }
                        }
                        // A timed-out round records the full timeout, and resetting the watch
                        // means it adds 0 to the total time below.
                        if (!boolIsPulse)//超时了  
                        {
                            roundTime = inventoryTimeout;
                            watch.Reset();
                        }
                        else
                        {
                            //停止watching
                            watch.Stop();
                            roundTime = watch.ElapsedMilliseconds;
                        }

                    }
                    else
                    {
                        WriteInventoryDebugMsg(StringTable.Get(103548) + InventoryNums + StringTable.Get(106824) + stopMsg.RtCode + StringTable.Get(14770));
                    }
                    // Adds this round's measured time to the total, then clears the watch for the
                    // next round.
                    watch.Stop();
                    totalRTInventoryTime += watch.ElapsedMilliseconds;
                    watch.Reset();
                    InventoryNums++;
                    // A new stop message each round so its RtCode reflects this stop; it gates the
                    // next round's wait.
                    stopMsg = new MsgBaseStop();
                    client.SendSynMsgRetry(stopMsg, 2000, 2);
                    roundTagCount = currentTags.Count;
                    //记录符合条件次数
                    if (chkTagCount.Checked && roundTagCount >= TestTagCount)
                    {
                        totalSuccessTimes++;
                    }
                    string log = StringTable.Get(103428) + roundTagCount + StringTable.Get(103452) + roundTime + StringTable.Get(103490) + InventoryNums + StringTable.Get(14770);
                    WriteInventoryDebugMsg(log);
                    FlushInventoryState(null);
                    if (hasLog)
                    {
                        //记录至本地
                        SaveTagLog();
                    }
                    // Comparison and list swap run under tagListLock so the handler never adds to
                    // a list being replaced.
                    lock (tagListLock)
                    {
                        if (chkCompareTags.Checked)//比对标签
                        {
                            // maxTags tracks the largest round; a smaller round lists what it
                            // lacks, so max {A,B,C} against current {A,C} reports B.
                            if (currentTags.Count > maxTags.Count)
                            {
                                maxTags = currentTags;
                            }
                            if (maxTags.Count > currentTags.Count)
                            {
                                WriteInventoryDebugMsg(GetMissingTags(maxTags, currentTags));
                            }
                        }
                        // A fresh list per round; the old one may live on as maxTags.
                        currentTags = new List<string>();
                    }
                    //间隔时间
                    WriteInventoryDebugMsg(StringTable.Get(106886) + roundIntervalTime + StringTable.Get(106920));
                    //等待间隔时间完成
                    lock (inventoryLock)
                    {
                        // Interval wait on inventoryLock so StopInventoryTest can cut it short; a
                        // tag-count pulse from a late report ends it too.
                        System.Threading.Monitor.Wait(inventoryLock, roundIntervalTime);
                    }
                }
                catch (Exception ex)
                {
                    WriteInventoryDebugMsg(ex.Message);
                    // An exception ends the whole test loop after logging.
                    break;
                }
            }
            //测试次数完成，停止测试
            if (myTestFlag)
            {

                // The flag still set means the loop ended by count or by an exception rather than
                // a stop, so the stop is marshalled to the UI thread.
                this.BeginInvoke(new Action(StopInventoryTest));
                WriteInventoryDebugMsg(StringTable.Get(106938));
            }
            // Cleared last, allowing a new start.
            inventoryThreadBusy = false;
        }

        /// <summary>
        /// 开始读写测试线程
        /// </summary>
        /// <param name="o"></param>
        private void RwTestThread(object o)
        {
            // Iterations run from 1 through TestRWCount; each does the checked write, then the
            // checked read.
            int index = 1;
            while ((myTestRWFlag) && (index <= TestRWCount))
            {
                try
                {
                    string strErrorMsg;
                    if (chkWrite.Checked)
                    {
                        // Area index 0 writes the EPC, index 1 the user area; the combo box is
                        // read live each iteration.
                        if (cmbArea.SelectedIndex == 0)
                        {

                            if (WriteEpcOnce(out strErrorMsg))
                            {
                                writeSuccessCount++;
                                WriteRwDebugMsg(StringTable.Get(106976) + index + StringTable.Get(107000));
                            }
                            else
                            {
                                WriteRwDebugMsg(StringTable.Get(107028) + index + StringTable.Get(107048) + strErrorMsg);
                            }
                        }
                        else if (cmbArea.SelectedIndex == 1)
                        {
                            bool boolRes = false;
                            // A single block at currentAddr with one retry, or the whole data
                            // length split into blocks.
                            if (testDataLength == 0)
                            {
                                boolRes = WriteUserBlock(out strErrorMsg, currentAddr, blockLength, 1);
                            }
                            else
                            {
                                boolRes = WriteBlocks(out strErrorMsg);
                            }
                            // A multi-block pass counts as one success only if every block
                            // succeeded.
                            if (boolRes)
                            {
                                writeSuccessCount++;
                                WriteRwDebugMsg(StringTable.Get(106976) + index + StringTable.Get(107080));
                            }
                            else
                            {
                                WriteRwDebugMsg(StringTable.Get(107028) + index + StringTable.Get(107118) + strErrorMsg);
                            }
                        }

                    }

                    if (chkRead.Checked)
                    {
                        if (cmbArea.SelectedIndex == 0)
                        {
                            // Plain filtered inventory with no user data: success means the tag
                            // answered.
                            msgBaseEpcInfo.ReadUserdata = null;
                            if (ReadOnce(out strErrorMsg))
                            {
                                readSuccessCount++;
                                WriteRwDebugMsg(StringTable.Get(106976) + index + StringTable.Get(107160));
                            }
                            else
                            {
                                WriteRwDebugMsg(StringTable.Get(107028) + index + StringTable.Get(107160));
                            }
                        }
                        else if (cmbArea.SelectedIndex == 1)
                        {
                            bool boolRes = false;
                            if (testDataLength == 0)
                            {
                                // Reads the same block that the write above targeted.
                                msgBaseEpcInfo.ReadUserdata = new ParamEpcReadUserdata();
                                msgBaseEpcInfo.ReadUserdata.Start = currentAddr;
                                msgBaseEpcInfo.ReadUserdata.Len = (byte)blockLength;
                                boolRes = ReadOnce(out strErrorMsg);
                            }
                            else
                            {
                                boolRes = ReadBlocks(out strErrorMsg);
                            }
                            if (boolRes)
                            {
                                readSuccessCount++;
                                WriteRwDebugMsg(StringTable.Get(106976) + index + StringTable.Get(107160));
                            }
                            else
                            {
                                WriteRwDebugMsg(StringTable.Get(107028) + index + StringTable.Get(107160));
                            }

                        }
                    }
                    // The counter advances only after both steps; an exception skips it, so that
                    // iteration number runs again.
                    index++;
                    FlushRwState(null);
                }
                catch (Exception ex)
                {
                    WriteRwDebugMsg(StringTable.Get(107192) + ex.Message);
                }
            }
            // Count reached without a stop: reset the button through the UI thread.
            if (myTestRWFlag)
            {
                this.BeginInvoke(new Action(StopRwTest));
            }
        }


        #endregion


        /// <summary>
        /// 必要组件
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.superTabControl = new DevComponents.DotNetBar.SuperTabControl();
            this.superTabControlPanelInventory = new DevComponents.DotNetBar.SuperTabControlPanel();
            this.groupBoxInventoryDebug = new System.Windows.Forms.GroupBox();
            this.debugInfo = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.groupBoxInventoryStatus = new System.Windows.Forms.GroupBox();
            this.lblTotalTimeValue = new System.Windows.Forms.Label();
            this.lblTotalTimeCaption = new System.Windows.Forms.Label();
            this.lblRoundTimeValue = new System.Windows.Forms.Label();
            this.lblSuccessTimesValue = new System.Windows.Forms.Label();
            this.lblTagCountValue = new System.Windows.Forms.Label();
            this.lblInventoryTimesValue = new System.Windows.Forms.Label();
            this.lblRoundTimeCaption = new System.Windows.Forms.Label();
            this.lblSuccessTimesCaption = new System.Windows.Forms.Label();
            this.lblTagCountCaption = new System.Windows.Forms.Label();
            this.lblInventoryTimesCaption = new System.Windows.Forms.Label();
            this.groupBoxInventoryParam = new System.Windows.Forms.GroupBox();
            this.groupBoxThreshold = new System.Windows.Forms.GroupBox();
            this.chkTagCount = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chkNewTagWait = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.txtNewTagWait = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.chkLastTagTime = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.lblNewTagWaitUnit = new DevComponents.DotNetBar.LabelX();
            this.txtLastTagTime = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lblLastTagTimeUnit = new DevComponents.DotNetBar.LabelX();
            this.txtTagCount = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lblTagCountUnit = new DevComponents.DotNetBar.LabelX();
            this.chkCompareTags = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chkLog = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chkReadTid = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.lblIntervalUnit = new DevComponents.DotNetBar.LabelX();
            this.cmdInvertory = new DevComponents.DotNetBar.ButtonX();
            this.txtInterval = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtInventoryTimes = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lblInterval = new DevComponents.DotNetBar.LabelX();
            this.lblInventoryTimes = new DevComponents.DotNetBar.LabelX();
            this.superTabItemInventory = new DevComponents.DotNetBar.SuperTabItem();
            this.superTabControlPanelRw = new DevComponents.DotNetBar.SuperTabControlPanel();
            this.groupBoxRwDebug = new System.Windows.Forms.GroupBox();
            this.rwdebugMsgInfo = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.groupBoxRwStatus = new System.Windows.Forms.GroupBox();
            this.lblRwValue4 = new System.Windows.Forms.Label();
            this.lblRwCaption4 = new System.Windows.Forms.Label();
            this.lblRwValue3 = new System.Windows.Forms.Label();
            this.lblWriteSuccessCount = new System.Windows.Forms.Label();
            this.lblReadSuccessCount = new System.Windows.Forms.Label();
            this.lblRwCaption3 = new System.Windows.Forms.Label();
            this.lblWriteSuccessCaption = new System.Windows.Forms.Label();
            this.lblReadSuccessCaption = new System.Windows.Forms.Label();
            this.groupBoxRwParam = new System.Windows.Forms.GroupBox();
            this.txtBlock = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtDataLength = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.chkRead = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chkBlock = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chkDataLength = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chkWrite = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.lblRwTimesUnit = new DevComponents.DotNetBar.LabelX();
            this.cmdRWTest = new DevComponents.DotNetBar.ButtonX();
            this.txtRwTimes = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.groupBoxTagFilter = new System.Windows.Forms.GroupBox();
            this.cmbArea = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.comboItemEpc = new DevComponents.Editors.ComboItem();
            this.comboItemUser = new DevComponents.Editors.ComboItem();
            this.lblPassword = new DevComponents.DotNetBar.LabelX();
            this.lblBlockLength = new DevComponents.DotNetBar.LabelX();
            this.lblStartAddr = new DevComponents.DotNetBar.LabelX();
            this.txtPassword = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtBlockLength = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtStartAddr = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lblWriteData = new System.Windows.Forms.Label();
            this.lblTid = new System.Windows.Forms.Label();
            this.txtWriteData = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lblEpc = new System.Windows.Forms.Label();
            this.txtTid = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtEpc = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.superTabItemRw = new DevComponents.DotNetBar.SuperTabItem();
            ((System.ComponentModel.ISupportInitialize)(this.superTabControl)).BeginInit();
            this.superTabControl.SuspendLayout();
            this.superTabControlPanelInventory.SuspendLayout();
            this.groupBoxInventoryDebug.SuspendLayout();
            this.groupBoxInventoryStatus.SuspendLayout();
            this.groupBoxInventoryParam.SuspendLayout();
            this.groupBoxThreshold.SuspendLayout();
            this.superTabControlPanelRw.SuspendLayout();
            this.groupBoxRwDebug.SuspendLayout();
            this.groupBoxRwStatus.SuspendLayout();
            this.groupBoxRwParam.SuspendLayout();
            this.groupBoxTagFilter.SuspendLayout();
            this.SuspendLayout();
            // 
            // superTabControl
            // 
            this.superTabControl.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.superTabControl.ControlBox.CloseBox.Name = "";
            this.superTabControl.ControlBox.MenuBox.Name = "";
            this.superTabControl.ControlBox.Name = "";
            this.superTabControl.ControlBox.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.superTabControl.ControlBox.MenuBox,
            this.superTabControl.ControlBox.CloseBox});
            this.superTabControl.Controls.Add(this.superTabControlPanelInventory);
            this.superTabControl.Controls.Add(this.superTabControlPanelRw);
            this.superTabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superTabControl.ForeColor = System.Drawing.Color.Black;
            this.superTabControl.Location = new System.Drawing.Point(0, 0);
            this.superTabControl.Name = StringTable.Get(6856);
            this.superTabControl.ReorderTabsEnabled = true;
            this.superTabControl.SelectedTabFont = new System.Drawing.Font(StringTable.Get(12), 8.25F, System.Drawing.FontStyle.Bold);
            this.superTabControl.SelectedTabIndex = 0;
            this.superTabControl.Size = new System.Drawing.Size(900, 461);
            this.superTabControl.TabAlignment = DevComponents.DotNetBar.eTabStripAlignment.Left;
            this.superTabControl.TabFont = new System.Drawing.Font(StringTable.Get(12), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.superTabControl.TabIndex = 0;
            this.superTabControl.Tabs.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.superTabItemInventory,
            this.superTabItemRw});
            this.superTabControl.TabStyle = DevComponents.DotNetBar.eSuperTabStyle.VisualStudio2008Document;
            this.superTabControl.TabVerticalSpacing = 10;
            this.superTabControl.Text = StringTable.Get(6856);
            // 
            // superTabControlPanelInventory
            // 
            this.superTabControlPanelInventory.Controls.Add(this.groupBoxInventoryDebug);
            this.superTabControlPanelInventory.Controls.Add(this.groupBoxInventoryStatus);
            this.superTabControlPanelInventory.Controls.Add(this.groupBoxInventoryParam);
            this.superTabControlPanelInventory.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superTabControlPanelInventory.Location = new System.Drawing.Point(48, 0);
            this.superTabControlPanelInventory.Name = StringTable.Get(8128);
            this.superTabControlPanelInventory.Size = new System.Drawing.Size(786, 461);
            this.superTabControlPanelInventory.TabIndex = 0;
            this.superTabControlPanelInventory.TabItem = this.superTabItemInventory;
            // 
            // groupBoxInventoryDebug
            // 
            this.groupBoxInventoryDebug.BackColor = System.Drawing.Color.Transparent;
            this.groupBoxInventoryDebug.Controls.Add(this.debugInfo);
            this.groupBoxInventoryDebug.Font = new System.Drawing.Font(StringTable.Get(12), 9F);
            this.groupBoxInventoryDebug.ForeColor = System.Drawing.Color.Black;
            this.groupBoxInventoryDebug.Location = new System.Drawing.Point(6, 5);
            this.groupBoxInventoryDebug.Name = StringTable.Get(104442);
            this.groupBoxInventoryDebug.Size = new System.Drawing.Size(417, 444);
            this.groupBoxInventoryDebug.TabIndex = 5;
            this.groupBoxInventoryDebug.TabStop = false;
            this.groupBoxInventoryDebug.Text = StringTable.Get(104366);
            // 
            // debugInfo
            // 
            this.debugInfo.BackColor = System.Drawing.Color.White;
            this.debugInfo.Border.Class = StringTable.Get(6180);
            this.debugInfo.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.debugInfo.DisabledBackColor = System.Drawing.Color.White;
            this.debugInfo.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.debugInfo.Font = new System.Drawing.Font(StringTable.Get(12), 9.75F);
            this.debugInfo.ForeColor = System.Drawing.Color.Black;
            this.debugInfo.Location = new System.Drawing.Point(3, 22);
            this.debugInfo.Multiline = true;
            this.debugInfo.Name = StringTable.Get(104478);
            this.debugInfo.PreventEnterBeep = true;
            this.debugInfo.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.debugInfo.Size = new System.Drawing.Size(411, 419);
            this.debugInfo.TabIndex = 1;
            // 
            // groupBoxInventoryStatus
            // 
            this.groupBoxInventoryStatus.BackColor = System.Drawing.Color.Transparent;
            this.groupBoxInventoryStatus.Controls.Add(this.lblTotalTimeValue);
            this.groupBoxInventoryStatus.Controls.Add(this.lblTotalTimeCaption);
            this.groupBoxInventoryStatus.Controls.Add(this.lblRoundTimeValue);
            this.groupBoxInventoryStatus.Controls.Add(this.lblSuccessTimesValue);
            this.groupBoxInventoryStatus.Controls.Add(this.lblTagCountValue);
            this.groupBoxInventoryStatus.Controls.Add(this.lblInventoryTimesValue);
            this.groupBoxInventoryStatus.Controls.Add(this.lblRoundTimeCaption);
            this.groupBoxInventoryStatus.Controls.Add(this.lblSuccessTimesCaption);
            this.groupBoxInventoryStatus.Controls.Add(this.lblTagCountCaption);
            this.groupBoxInventoryStatus.Controls.Add(this.lblInventoryTimesCaption);
            this.groupBoxInventoryStatus.Font = new System.Drawing.Font(StringTable.Get(12), 9F);
            this.groupBoxInventoryStatus.ForeColor = System.Drawing.Color.Black;
            this.groupBoxInventoryStatus.Location = new System.Drawing.Point(429, 281);
            this.groupBoxInventoryStatus.Name = StringTable.Get(104514);
            this.groupBoxInventoryStatus.Size = new System.Drawing.Size(347, 168);
            this.groupBoxInventoryStatus.TabIndex = 4;
            this.groupBoxInventoryStatus.TabStop = false;
            this.groupBoxInventoryStatus.Text = StringTable.Get(12422);
            // 
            // lblTotalTimeValue
            // 
            this.lblTotalTimeValue.AutoSize = true;
            this.lblTotalTimeValue.Font = new System.Drawing.Font(StringTable.Get(12), 10F);
            this.lblTotalTimeValue.ForeColor = System.Drawing.Color.Red;
            this.lblTotalTimeValue.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblTotalTimeValue.Location = new System.Drawing.Point(172, 136);
            this.lblTotalTimeValue.Name = StringTable.Get(104554);
            this.lblTotalTimeValue.Size = new System.Drawing.Size(17, 19);
            this.lblTotalTimeValue.TabIndex = 34;
            this.lblTotalTimeValue.Text = StringTable.Get(10448);
            // 
            // lblTotalTimeCaption
            // 
            this.lblTotalTimeCaption.AutoSize = true;
            this.lblTotalTimeCaption.BackColor = System.Drawing.Color.Transparent;
            this.lblTotalTimeCaption.Font = new System.Drawing.Font(StringTable.Get(12500), 9F, System.Drawing.FontStyle.Bold);
            this.lblTotalTimeCaption.ForeColor = System.Drawing.Color.FromArgb(0, 192, 0);
            this.lblTotalTimeCaption.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblTotalTimeCaption.Location = new System.Drawing.Point(74, 140);
            this.lblTotalTimeCaption.Name = StringTable.Get(104598);
            this.lblTotalTimeCaption.Size = new System.Drawing.Size(85, 12);
            this.lblTotalTimeCaption.TabIndex = 33;
            this.lblTotalTimeCaption.Text = StringTable.Get(104650);
            // 
            // lblRoundTimeValue
            // 
            this.lblRoundTimeValue.AutoSize = true;
            this.lblRoundTimeValue.Font = new System.Drawing.Font(StringTable.Get(12), 10F);
            this.lblRoundTimeValue.ForeColor = System.Drawing.Color.Red;
            this.lblRoundTimeValue.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblRoundTimeValue.Location = new System.Drawing.Point(172, 106);
            this.lblRoundTimeValue.Name = StringTable.Get(104670);
            this.lblRoundTimeValue.Size = new System.Drawing.Size(17, 19);
            this.lblRoundTimeValue.TabIndex = 32;
            this.lblRoundTimeValue.Text = StringTable.Get(10448);
            // 
            // lblSuccessTimesValue
            // 
            this.lblSuccessTimesValue.AutoSize = true;
            this.lblSuccessTimesValue.Font = new System.Drawing.Font(StringTable.Get(12), 10F);
            this.lblSuccessTimesValue.ForeColor = System.Drawing.Color.Red;
            this.lblSuccessTimesValue.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblSuccessTimesValue.Location = new System.Drawing.Point(172, 46);
            this.lblSuccessTimesValue.Name = StringTable.Get(104712);
            this.lblSuccessTimesValue.Size = new System.Drawing.Size(17, 19);
            this.lblSuccessTimesValue.TabIndex = 31;
            this.lblSuccessTimesValue.Text = StringTable.Get(10448);
            // 
            // lblTagCountValue
            // 
            this.lblTagCountValue.AutoSize = true;
            this.lblTagCountValue.Font = new System.Drawing.Font(StringTable.Get(12), 10F);
            this.lblTagCountValue.ForeColor = System.Drawing.Color.Red;
            this.lblTagCountValue.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblTagCountValue.Location = new System.Drawing.Point(172, 76);
            this.lblTagCountValue.Name = StringTable.Get(104758);
            this.lblTagCountValue.Size = new System.Drawing.Size(17, 19);
            this.lblTagCountValue.TabIndex = 31;
            this.lblTagCountValue.Text = StringTable.Get(10448);
            // 
            // lblInventoryTimesValue
            // 
            this.lblInventoryTimesValue.AutoSize = true;
            this.lblInventoryTimesValue.Font = new System.Drawing.Font(StringTable.Get(12), 10F);
            this.lblInventoryTimesValue.ForeColor = System.Drawing.Color.Red;
            this.lblInventoryTimesValue.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblInventoryTimesValue.Location = new System.Drawing.Point(172, 16);
            this.lblInventoryTimesValue.Name = StringTable.Get(104800);
            this.lblInventoryTimesValue.Size = new System.Drawing.Size(17, 19);
            this.lblInventoryTimesValue.TabIndex = 30;
            this.lblInventoryTimesValue.Text = StringTable.Get(10448);
            // 
            // lblRoundTimeCaption
            // 
            this.lblRoundTimeCaption.AutoSize = true;
            this.lblRoundTimeCaption.BackColor = System.Drawing.Color.Transparent;
            this.lblRoundTimeCaption.Font = new System.Drawing.Font(StringTable.Get(12500), 9F, System.Drawing.FontStyle.Bold);
            this.lblRoundTimeCaption.ForeColor = System.Drawing.Color.FromArgb(0, 192, 0);
            this.lblRoundTimeCaption.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblRoundTimeCaption.Location = new System.Drawing.Point(61, 110);
            this.lblRoundTimeCaption.Name = StringTable.Get(104844);
            this.lblRoundTimeCaption.Size = new System.Drawing.Size(98, 12);
            this.lblRoundTimeCaption.TabIndex = 29;
            this.lblRoundTimeCaption.Text = StringTable.Get(104894);
            // 
            // lblSuccessTimesCaption
            // 
            this.lblSuccessTimesCaption.AutoSize = true;
            this.lblSuccessTimesCaption.BackColor = System.Drawing.Color.Transparent;
            this.lblSuccessTimesCaption.Font = new System.Drawing.Font(StringTable.Get(12500), 9F, System.Drawing.FontStyle.Bold);
            this.lblSuccessTimesCaption.ForeColor = System.Drawing.Color.FromArgb(0, 192, 0);
            this.lblSuccessTimesCaption.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblSuccessTimesCaption.Location = new System.Drawing.Point(49, 50);
            this.lblSuccessTimesCaption.Name = StringTable.Get(104916);
            this.lblSuccessTimesCaption.Size = new System.Drawing.Size(110, 12);
            this.lblSuccessTimesCaption.TabIndex = 28;
            this.lblSuccessTimesCaption.Text = StringTable.Get(104970);
            // 
            // lblTagCountCaption
            // 
            this.lblTagCountCaption.AutoSize = true;
            this.lblTagCountCaption.BackColor = System.Drawing.Color.Transparent;
            this.lblTagCountCaption.Font = new System.Drawing.Font(StringTable.Get(12500), 9F, System.Drawing.FontStyle.Bold);
            this.lblTagCountCaption.ForeColor = System.Drawing.Color.FromArgb(0, 192, 0);
            this.lblTagCountCaption.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblTagCountCaption.Location = new System.Drawing.Point(63, 80);
            this.lblTagCountCaption.Name = StringTable.Get(104992);
            this.lblTagCountCaption.Size = new System.Drawing.Size(96, 12);
            this.lblTagCountCaption.TabIndex = 28;
            this.lblTagCountCaption.Text = StringTable.Get(103938);
            // 
            // lblInventoryTimesCaption
            // 
            this.lblInventoryTimesCaption.AutoSize = true;
            this.lblInventoryTimesCaption.BackColor = System.Drawing.Color.Transparent;
            this.lblInventoryTimesCaption.Font = new System.Drawing.Font(StringTable.Get(12500), 9F, System.Drawing.FontStyle.Bold);
            this.lblInventoryTimesCaption.ForeColor = System.Drawing.Color.FromArgb(0, 192, 0);
            this.lblInventoryTimesCaption.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblInventoryTimesCaption.Location = new System.Drawing.Point(89, 20);
            this.lblInventoryTimesCaption.Name = StringTable.Get(105042);
            this.lblInventoryTimesCaption.Size = new System.Drawing.Size(70, 12);
            this.lblInventoryTimesCaption.TabIndex = 27;
            this.lblInventoryTimesCaption.Text = StringTable.Get(104004);
            // 
            // groupBoxInventoryParam
            // 
            this.groupBoxInventoryParam.BackColor = System.Drawing.Color.Transparent;
            this.groupBoxInventoryParam.Controls.Add(this.groupBoxThreshold);
            this.groupBoxInventoryParam.Controls.Add(this.chkCompareTags);
            this.groupBoxInventoryParam.Controls.Add(this.chkLog);
            this.groupBoxInventoryParam.Controls.Add(this.chkReadTid);
            this.groupBoxInventoryParam.Controls.Add(this.lblIntervalUnit);
            this.groupBoxInventoryParam.Controls.Add(this.cmdInvertory);
            this.groupBoxInventoryParam.Controls.Add(this.txtInterval);
            this.groupBoxInventoryParam.Controls.Add(this.txtInventoryTimes);
            this.groupBoxInventoryParam.Controls.Add(this.lblInterval);
            this.groupBoxInventoryParam.Controls.Add(this.lblInventoryTimes);
            this.groupBoxInventoryParam.Font = new System.Drawing.Font(StringTable.Get(12), 9F);
            this.groupBoxInventoryParam.ForeColor = System.Drawing.Color.Black;
            this.groupBoxInventoryParam.Location = new System.Drawing.Point(429, 5);
            this.groupBoxInventoryParam.Name = StringTable.Get(105094);
            this.groupBoxInventoryParam.Size = new System.Drawing.Size(347, 270);
            this.groupBoxInventoryParam.TabIndex = 3;
            this.groupBoxInventoryParam.TabStop = false;
            this.groupBoxInventoryParam.Text = StringTable.Get(104018);
            // 
            // groupBoxThreshold
            // 
            this.groupBoxThreshold.Controls.Add(this.chkTagCount);
            this.groupBoxThreshold.Controls.Add(this.chkNewTagWait);
            this.groupBoxThreshold.Controls.Add(this.txtNewTagWait);
            this.groupBoxThreshold.Controls.Add(this.chkLastTagTime);
            this.groupBoxThreshold.Controls.Add(this.lblNewTagWaitUnit);
            this.groupBoxThreshold.Controls.Add(this.txtLastTagTime);
            this.groupBoxThreshold.Controls.Add(this.lblLastTagTimeUnit);
            this.groupBoxThreshold.Controls.Add(this.txtTagCount);
            this.groupBoxThreshold.Controls.Add(this.lblTagCountUnit);
            this.groupBoxThreshold.Location = new System.Drawing.Point(21, 22);
            this.groupBoxThreshold.Name = StringTable.Get(105134);
            this.groupBoxThreshold.Size = new System.Drawing.Size(298, 142);
            this.groupBoxThreshold.TabIndex = 30;
            this.groupBoxThreshold.TabStop = false;
            this.groupBoxThreshold.Text = StringTable.Get(105180);
            // 
            // chkTagCount
            // 
            this.chkTagCount.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkTagCount.Checked = true;
            this.chkTagCount.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkTagCount.CheckValue = StringTable.Get(104132);
            this.chkTagCount.ForeColor = System.Drawing.Color.Black;
            this.chkTagCount.Location = new System.Drawing.Point(32, 28);
            this.chkTagCount.Name = StringTable.Get(105196);
            this.chkTagCount.Size = new System.Drawing.Size(83, 20);
            this.chkTagCount.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chkTagCount.TabIndex = 29;
            this.chkTagCount.Tag = StringTable.Get(38340);
            this.chkTagCount.Text = StringTable.Get(105248);
            // 
            // chkNewTagWait
            // 
            this.chkNewTagWait.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkNewTagWait.ForeColor = System.Drawing.Color.Black;
            this.chkNewTagWait.Location = new System.Drawing.Point(32, 99);
            this.chkNewTagWait.Name = StringTable.Get(105258);
            this.chkNewTagWait.Size = new System.Drawing.Size(83, 20);
            this.chkNewTagWait.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chkNewTagWait.TabIndex = 28;
            this.chkNewTagWait.Tag = StringTable.Get(10448);
            this.chkNewTagWait.Text = StringTable.Get(105308);
            this.chkNewTagWait.CheckedChanged += new System.EventHandler(this.chkNewTagWait_CheckedChanged);
            // 
            // txtNewTagWait
            // 
            this.txtNewTagWait.BackColor = System.Drawing.Color.White;
            this.txtNewTagWait.Border.Class = StringTable.Get(6180);
            this.txtNewTagWait.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtNewTagWait.DisabledBackColor = System.Drawing.Color.White;
            this.txtNewTagWait.ForeColor = System.Drawing.Color.Black;
            this.txtNewTagWait.Location = new System.Drawing.Point(121, 96);
            this.txtNewTagWait.MaxLength = 8;
            this.txtNewTagWait.Name = StringTable.Get(105320);
            this.txtNewTagWait.PreventEnterBeep = true;
            this.txtNewTagWait.Size = new System.Drawing.Size(74, 23);
            this.txtNewTagWait.TabIndex = 13;
            this.txtNewTagWait.Text = StringTable.Get(105368);
            // 
            // chkLastTagTime
            // 
            this.chkLastTagTime.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkLastTagTime.Checked = true;
            this.chkLastTagTime.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkLastTagTime.CheckValue = StringTable.Get(104132);
            this.chkLastTagTime.ForeColor = System.Drawing.Color.Black;
            this.chkLastTagTime.Location = new System.Drawing.Point(32, 63);
            this.chkLastTagTime.Name = StringTable.Get(105380);
            this.chkLastTagTime.Size = new System.Drawing.Size(83, 20);
            this.chkLastTagTime.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chkLastTagTime.TabIndex = 28;
            this.chkLastTagTime.Tag = StringTable.Get(10448);
            this.chkLastTagTime.Text = StringTable.Get(105432);
            this.chkLastTagTime.CheckedChanged += new System.EventHandler(this.chkLastTagTime_CheckedChanged);
            // 
            // lblNewTagWaitUnit
            // 
            this.lblNewTagWaitUnit.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.lblNewTagWaitUnit.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblNewTagWaitUnit.Font = new System.Drawing.Font(StringTable.Get(12), 9F);
            this.lblNewTagWaitUnit.ForeColor = System.Drawing.Color.Black;
            this.lblNewTagWaitUnit.Location = new System.Drawing.Point(201, 98);
            this.lblNewTagWaitUnit.Name = StringTable.Get(70762);
            this.lblNewTagWaitUnit.Size = new System.Drawing.Size(34, 20);
            this.lblNewTagWaitUnit.TabIndex = 14;
            this.lblNewTagWaitUnit.Text = StringTable.Get(104206);
            // 
            // txtLastTagTime
            // 
            this.txtLastTagTime.BackColor = System.Drawing.Color.White;
            this.txtLastTagTime.Border.Class = StringTable.Get(6180);
            this.txtLastTagTime.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtLastTagTime.DisabledBackColor = System.Drawing.Color.White;
            this.txtLastTagTime.ForeColor = System.Drawing.Color.Black;
            this.txtLastTagTime.Location = new System.Drawing.Point(121, 60);
            this.txtLastTagTime.MaxLength = 8;
            this.txtLastTagTime.Name = StringTable.Get(105444);
            this.txtLastTagTime.PreventEnterBeep = true;
            this.txtLastTagTime.Size = new System.Drawing.Size(74, 23);
            this.txtLastTagTime.TabIndex = 13;
            this.txtLastTagTime.Text = StringTable.Get(104194);
            // 
            // lblLastTagTimeUnit
            // 
            this.lblLastTagTimeUnit.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.lblLastTagTimeUnit.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblLastTagTimeUnit.Font = new System.Drawing.Font(StringTable.Get(12), 9F);
            this.lblLastTagTimeUnit.ForeColor = System.Drawing.Color.Black;
            this.lblLastTagTimeUnit.Location = new System.Drawing.Point(201, 62);
            this.lblLastTagTimeUnit.Name = StringTable.Get(24196);
            this.lblLastTagTimeUnit.Size = new System.Drawing.Size(34, 20);
            this.lblLastTagTimeUnit.TabIndex = 14;
            this.lblLastTagTimeUnit.Text = StringTable.Get(104206);
            // 
            // txtTagCount
            // 
            this.txtTagCount.BackColor = System.Drawing.Color.White;
            this.txtTagCount.Border.Class = StringTable.Get(6180);
            this.txtTagCount.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtTagCount.DisabledBackColor = System.Drawing.Color.White;
            this.txtTagCount.ForeColor = System.Drawing.Color.Black;
            this.txtTagCount.Location = new System.Drawing.Point(121, 25);
            this.txtTagCount.MaxLength = 6;
            this.txtTagCount.Name = StringTable.Get(105494);
            this.txtTagCount.PreventEnterBeep = true;
            this.txtTagCount.Size = new System.Drawing.Size(74, 23);
            this.txtTagCount.TabIndex = 13;
            this.txtTagCount.Text = StringTable.Get(37864);
            // 
            // lblTagCountUnit
            // 
            this.lblTagCountUnit.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.lblTagCountUnit.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblTagCountUnit.Font = new System.Drawing.Font(StringTable.Get(12), 9F);
            this.lblTagCountUnit.ForeColor = System.Drawing.Color.Black;
            this.lblTagCountUnit.Location = new System.Drawing.Point(201, 28);
            this.lblTagCountUnit.Name = StringTable.Get(24214);
            this.lblTagCountUnit.Size = new System.Drawing.Size(34, 20);
            this.lblTagCountUnit.TabIndex = 14;
            this.lblTagCountUnit.Text = StringTable.Get(105544);
            // 
            // chkCompareTags
            // 
            this.chkCompareTags.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkCompareTags.ForeColor = System.Drawing.Color.Black;
            this.chkCompareTags.Location = new System.Drawing.Point(150, 170);
            this.chkCompareTags.Name = StringTable.Get(105550);
            this.chkCompareTags.Size = new System.Drawing.Size(106, 20);
            this.chkCompareTags.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chkCompareTags.TabIndex = 28;
            this.chkCompareTags.Tag = StringTable.Get(10448);
            this.chkCompareTags.Text = StringTable.Get(105584);
            // 
            // chkLog
            // 
            this.chkLog.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkLog.ForeColor = System.Drawing.Color.Black;
            this.chkLog.Location = new System.Drawing.Point(76, 170);
            this.chkLog.Name = StringTable.Get(105614);
            this.chkLog.Size = new System.Drawing.Size(73, 20);
            this.chkLog.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chkLog.TabIndex = 28;
            this.chkLog.Tag = StringTable.Get(10448);
            this.chkLog.Text = StringTable.Get(105636);
            // 
            // chkReadTid
            // 
            this.chkReadTid.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkReadTid.ForeColor = System.Drawing.Color.Black;
            this.chkReadTid.Location = new System.Drawing.Point(23, 170);
            this.chkReadTid.Name = StringTable.Get(105654);
            this.chkReadTid.Size = new System.Drawing.Size(52, 20);
            this.chkReadTid.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chkReadTid.TabIndex = 28;
            this.chkReadTid.Tag = StringTable.Get(10448);
            this.chkReadTid.Text = StringTable.Get(12836);
            // 
            // lblIntervalUnit
            // 
            this.lblIntervalUnit.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.lblIntervalUnit.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblIntervalUnit.Font = new System.Drawing.Font(StringTable.Get(12), 9F);
            this.lblIntervalUnit.ForeColor = System.Drawing.Color.Black;
            this.lblIntervalUnit.Location = new System.Drawing.Point(170, 238);
            this.lblIntervalUnit.Name = StringTable.Get(70712);
            this.lblIntervalUnit.Size = new System.Drawing.Size(34, 20);
            this.lblIntervalUnit.TabIndex = 14;
            this.lblIntervalUnit.Text = StringTable.Get(104206);
            // 
            // cmdInvertory
            // 
            this.cmdInvertory.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmdInvertory.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.cmdInvertory.Font = new System.Drawing.Font(StringTable.Get(12), 9F, System.Drawing.FontStyle.Bold);
            this.cmdInvertory.Location = new System.Drawing.Point(214, 216);
            this.cmdInvertory.Name = StringTable.Get(105688);
            this.cmdInvertory.Size = new System.Drawing.Size(105, 42);
            this.cmdInvertory.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cmdInvertory.TabIndex = 6;
            this.cmdInvertory.Tag = StringTable.Get(10448);
            this.cmdInvertory.Text = StringTable.Get(99142);
            this.cmdInvertory.TextColor = System.Drawing.Color.LimeGreen;
            this.cmdInvertory.Click += new System.EventHandler(this.cmdInvertory_Click);
            // 
            // txtInterval
            // 
            this.txtInterval.BackColor = System.Drawing.Color.White;
            this.txtInterval.Border.Class = StringTable.Get(6180);
            this.txtInterval.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtInterval.DisabledBackColor = System.Drawing.Color.White;
            this.txtInterval.ForeColor = System.Drawing.Color.Black;
            this.txtInterval.Location = new System.Drawing.Point(90, 235);
            this.txtInterval.MaxLength = 6;
            this.txtInterval.Name = StringTable.Get(105724);
            this.txtInterval.PreventEnterBeep = true;
            this.txtInterval.Size = new System.Drawing.Size(74, 23);
            this.txtInterval.TabIndex = 13;
            this.txtInterval.Text = StringTable.Get(107310);
            // 
            // txtInventoryTimes
            // 
            this.txtInventoryTimes.BackColor = System.Drawing.Color.White;
            this.txtInventoryTimes.Border.Class = StringTable.Get(6180);
            this.txtInventoryTimes.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtInventoryTimes.DisabledBackColor = System.Drawing.Color.White;
            this.txtInventoryTimes.ForeColor = System.Drawing.Color.Black;
            this.txtInventoryTimes.Location = new System.Drawing.Point(90, 199);
            this.txtInventoryTimes.MaxLength = 6;
            this.txtInventoryTimes.Name = StringTable.Get(105756);
            this.txtInventoryTimes.PreventEnterBeep = true;
            this.txtInventoryTimes.Size = new System.Drawing.Size(74, 23);
            this.txtInventoryTimes.TabIndex = 13;
            this.txtInventoryTimes.Text = StringTable.Get(38340);
            // 
            // lblInterval
            // 
            this.lblInterval.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.lblInterval.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblInterval.Font = new System.Drawing.Font(StringTable.Get(12), 9F);
            this.lblInterval.ForeColor = System.Drawing.Color.Black;
            this.lblInterval.Location = new System.Drawing.Point(23, 238);
            this.lblInterval.Name = StringTable.Get(11028);
            this.lblInterval.Size = new System.Drawing.Size(61, 20);
            this.lblInterval.TabIndex = 14;
            this.lblInterval.Text = StringTable.Get(104342);
            // 
            // lblInventoryTimes
            // 
            this.lblInventoryTimes.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.lblInventoryTimes.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblInventoryTimes.Font = new System.Drawing.Font(StringTable.Get(12), 9F);
            this.lblInventoryTimes.ForeColor = System.Drawing.Color.Black;
            this.lblInventoryTimes.Location = new System.Drawing.Point(23, 202);
            this.lblInventoryTimes.Name = StringTable.Get(24178);
            this.lblInventoryTimes.Size = new System.Drawing.Size(61, 20);
            this.lblInventoryTimes.TabIndex = 14;
            this.lblInventoryTimes.Text = StringTable.Get(104354);
            // 
            // superTabItemInventory
            // 
            this.superTabItemInventory.AttachedControl = this.superTabControlPanelInventory;
            this.superTabItemInventory.GlobalItem = false;
            this.superTabItemInventory.Name = StringTable.Get(105800);
            this.superTabItemInventory.Text = StringTable.Get(105826);
            // 
            // superTabControlPanelRw
            // 
            this.superTabControlPanelRw.Controls.Add(this.groupBoxRwDebug);
            this.superTabControlPanelRw.Controls.Add(this.groupBoxRwStatus);
            this.superTabControlPanelRw.Controls.Add(this.groupBoxRwParam);
            this.superTabControlPanelRw.Controls.Add(this.groupBoxTagFilter);
            this.superTabControlPanelRw.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superTabControlPanelRw.Location = new System.Drawing.Point(48, 0);
            this.superTabControlPanelRw.Name = StringTable.Get(105834);
            this.superTabControlPanelRw.Size = new System.Drawing.Size(786, 461);
            this.superTabControlPanelRw.TabIndex = 1;
            this.superTabControlPanelRw.TabItem = this.superTabItemRw;
            // 
            // groupBoxRwDebug
            // 
            this.groupBoxRwDebug.BackColor = System.Drawing.Color.Transparent;
            this.groupBoxRwDebug.Controls.Add(this.rwdebugMsgInfo);
            this.groupBoxRwDebug.Font = new System.Drawing.Font(StringTable.Get(12), 9F);
            this.groupBoxRwDebug.ForeColor = System.Drawing.Color.Black;
            this.groupBoxRwDebug.Location = new System.Drawing.Point(8, 191);
            this.groupBoxRwDebug.Name = StringTable.Get(105854);
            this.groupBoxRwDebug.Size = new System.Drawing.Size(430, 258);
            this.groupBoxRwDebug.TabIndex = 2;
            this.groupBoxRwDebug.TabStop = false;
            this.groupBoxRwDebug.Text = StringTable.Get(104366);
            // 
            // rwdebugMsgInfo
            // 
            this.rwdebugMsgInfo.BackColor = System.Drawing.Color.White;
            this.rwdebugMsgInfo.Border.Class = StringTable.Get(6180);
            this.rwdebugMsgInfo.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.rwdebugMsgInfo.DisabledBackColor = System.Drawing.Color.White;
            this.rwdebugMsgInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rwdebugMsgInfo.Font = new System.Drawing.Font(StringTable.Get(12), 9.75F);
            this.rwdebugMsgInfo.ForeColor = System.Drawing.Color.Black;
            this.rwdebugMsgInfo.Location = new System.Drawing.Point(3, 19);
            this.rwdebugMsgInfo.Multiline = true;
            this.rwdebugMsgInfo.Name = StringTable.Get(99452);
            this.rwdebugMsgInfo.PreventEnterBeep = true;
            this.rwdebugMsgInfo.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.rwdebugMsgInfo.Size = new System.Drawing.Size(424, 236);
            this.rwdebugMsgInfo.TabIndex = 1;
            // 
            // groupBoxRwStatus
            // 
            this.groupBoxRwStatus.BackColor = System.Drawing.Color.Transparent;
            this.groupBoxRwStatus.Controls.Add(this.lblRwValue4);
            this.groupBoxRwStatus.Controls.Add(this.lblRwCaption4);
            this.groupBoxRwStatus.Controls.Add(this.lblRwValue3);
            this.groupBoxRwStatus.Controls.Add(this.lblWriteSuccessCount);
            this.groupBoxRwStatus.Controls.Add(this.lblReadSuccessCount);
            this.groupBoxRwStatus.Controls.Add(this.lblRwCaption3);
            this.groupBoxRwStatus.Controls.Add(this.lblWriteSuccessCaption);
            this.groupBoxRwStatus.Controls.Add(this.lblReadSuccessCaption);
            this.groupBoxRwStatus.Font = new System.Drawing.Font(StringTable.Get(12), 9F);
            this.groupBoxRwStatus.ForeColor = System.Drawing.Color.Black;
            this.groupBoxRwStatus.Location = new System.Drawing.Point(447, 191);
            this.groupBoxRwStatus.Name = StringTable.Get(105876);
            this.groupBoxRwStatus.Size = new System.Drawing.Size(329, 258);
            this.groupBoxRwStatus.TabIndex = 2;
            this.groupBoxRwStatus.TabStop = false;
            this.groupBoxRwStatus.Text = StringTable.Get(12422);
            // 
            // lblRwValue4
            // 
            this.lblRwValue4.AutoSize = true;
            this.lblRwValue4.Font = new System.Drawing.Font(StringTable.Get(12), 10F);
            this.lblRwValue4.ForeColor = System.Drawing.Color.Red;
            this.lblRwValue4.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblRwValue4.Location = new System.Drawing.Point(182, 160);
            this.lblRwValue4.Name = StringTable.Get(105902);
            this.lblRwValue4.Size = new System.Drawing.Size(17, 19);
            this.lblRwValue4.TabIndex = 34;
            this.lblRwValue4.Text = StringTable.Get(10448);
            // 
            // lblRwCaption4
            // 
            this.lblRwCaption4.AutoSize = true;
            this.lblRwCaption4.BackColor = System.Drawing.Color.Transparent;
            this.lblRwCaption4.Font = new System.Drawing.Font(StringTable.Get(12500), 9F, System.Drawing.FontStyle.Bold);
            this.lblRwCaption4.ForeColor = System.Drawing.Color.FromArgb(0, 192, 0);
            this.lblRwCaption4.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblRwCaption4.Location = new System.Drawing.Point(84, 164);
            this.lblRwCaption4.Name = StringTable.Get(105928);
            this.lblRwCaption4.Size = new System.Drawing.Size(85, 12);
            this.lblRwCaption4.TabIndex = 33;
            this.lblRwCaption4.Text = StringTable.Get(104650);
            // 
            // lblRwValue3
            // 
            this.lblRwValue3.AutoSize = true;
            this.lblRwValue3.Font = new System.Drawing.Font(StringTable.Get(12), 10F);
            this.lblRwValue3.ForeColor = System.Drawing.Color.Red;
            this.lblRwValue3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblRwValue3.Location = new System.Drawing.Point(182, 127);
            this.lblRwValue3.Name = StringTable.Get(105962);
            this.lblRwValue3.Size = new System.Drawing.Size(17, 19);
            this.lblRwValue3.TabIndex = 32;
            this.lblRwValue3.Text = StringTable.Get(10448);
            // 
            // lblWriteSuccessCount
            // 
            this.lblWriteSuccessCount.AutoSize = true;
            this.lblWriteSuccessCount.Font = new System.Drawing.Font(StringTable.Get(12), 10F);
            this.lblWriteSuccessCount.ForeColor = System.Drawing.Color.Red;
            this.lblWriteSuccessCount.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblWriteSuccessCount.Location = new System.Drawing.Point(182, 95);
            this.lblWriteSuccessCount.Name = StringTable.Get(105992);
            this.lblWriteSuccessCount.Size = new System.Drawing.Size(17, 19);
            this.lblWriteSuccessCount.TabIndex = 31;
            this.lblWriteSuccessCount.Text = StringTable.Get(10448);
            // 
            // lblReadSuccessCount
            // 
            this.lblReadSuccessCount.AutoSize = true;
            this.lblReadSuccessCount.Font = new System.Drawing.Font(StringTable.Get(12), 10F);
            this.lblReadSuccessCount.ForeColor = System.Drawing.Color.Red;
            this.lblReadSuccessCount.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblReadSuccessCount.Location = new System.Drawing.Point(182, 63);
            this.lblReadSuccessCount.Name = StringTable.Get(106020);
            this.lblReadSuccessCount.Size = new System.Drawing.Size(17, 19);
            this.lblReadSuccessCount.TabIndex = 30;
            this.lblReadSuccessCount.Text = StringTable.Get(10448);
            // 
            // lblRwCaption3
            // 
            this.lblRwCaption3.AutoSize = true;
            this.lblRwCaption3.BackColor = System.Drawing.Color.Transparent;
            this.lblRwCaption3.Font = new System.Drawing.Font(StringTable.Get(12500), 9F, System.Drawing.FontStyle.Bold);
            this.lblRwCaption3.ForeColor = System.Drawing.Color.FromArgb(0, 192, 0);
            this.lblRwCaption3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblRwCaption3.Location = new System.Drawing.Point(45, 131);
            this.lblRwCaption3.Name = StringTable.Get(106046);
            this.lblRwCaption3.Size = new System.Drawing.Size(124, 12);
            this.lblRwCaption3.TabIndex = 29;
            this.lblRwCaption3.Text = StringTable.Get(106084);
            // 
            // lblWriteSuccessCaption
            // 
            this.lblWriteSuccessCaption.AutoSize = true;
            this.lblWriteSuccessCaption.BackColor = System.Drawing.Color.Transparent;
            this.lblWriteSuccessCaption.Font = new System.Drawing.Font(StringTable.Get(12500), 9F, System.Drawing.FontStyle.Bold);
            this.lblWriteSuccessCaption.ForeColor = System.Drawing.Color.FromArgb(0, 192, 0);
            this.lblWriteSuccessCaption.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblWriteSuccessCaption.Location = new System.Drawing.Point(86, 99);
            this.lblWriteSuccessCaption.Name = StringTable.Get(106110);
            this.lblWriteSuccessCaption.Size = new System.Drawing.Size(83, 12);
            this.lblWriteSuccessCaption.TabIndex = 28;
            this.lblWriteSuccessCaption.Text = StringTable.Get(106146);
            // 
            // lblReadSuccessCaption
            // 
            this.lblReadSuccessCaption.AutoSize = true;
            this.lblReadSuccessCaption.BackColor = System.Drawing.Color.Transparent;
            this.lblReadSuccessCaption.Font = new System.Drawing.Font(StringTable.Get(12500), 9F, System.Drawing.FontStyle.Bold);
            this.lblReadSuccessCaption.ForeColor = System.Drawing.Color.FromArgb(0, 192, 0);
            this.lblReadSuccessCaption.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblReadSuccessCaption.Location = new System.Drawing.Point(86, 68);
            this.lblReadSuccessCaption.Name = StringTable.Get(106162);
            this.lblReadSuccessCaption.Size = new System.Drawing.Size(83, 12);
            this.lblReadSuccessCaption.TabIndex = 27;
            this.lblReadSuccessCaption.Text = StringTable.Get(106196);
            // 
            // groupBoxRwParam
            // 
            this.groupBoxRwParam.BackColor = System.Drawing.Color.Transparent;
            this.groupBoxRwParam.Controls.Add(this.txtBlock);
            this.groupBoxRwParam.Controls.Add(this.txtDataLength);
            this.groupBoxRwParam.Controls.Add(this.chkRead);
            this.groupBoxRwParam.Controls.Add(this.chkBlock);
            this.groupBoxRwParam.Controls.Add(this.chkDataLength);
            this.groupBoxRwParam.Controls.Add(this.chkWrite);
            this.groupBoxRwParam.Controls.Add(this.lblRwTimesUnit);
            this.groupBoxRwParam.Controls.Add(this.cmdRWTest);
            this.groupBoxRwParam.Controls.Add(this.txtRwTimes);
            this.groupBoxRwParam.Font = new System.Drawing.Font(StringTable.Get(12), 9F);
            this.groupBoxRwParam.ForeColor = System.Drawing.Color.Black;
            this.groupBoxRwParam.Location = new System.Drawing.Point(447, 5);
            this.groupBoxRwParam.Name = StringTable.Get(106212);
            this.groupBoxRwParam.Size = new System.Drawing.Size(329, 180);
            this.groupBoxRwParam.TabIndex = 2;
            this.groupBoxRwParam.TabStop = false;
            this.groupBoxRwParam.Text = StringTable.Get(106238);
            // 
            // txtBlock
            // 
            this.txtBlock.BackColor = System.Drawing.Color.White;
            this.txtBlock.Border.Class = StringTable.Get(6180);
            this.txtBlock.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtBlock.DisabledBackColor = System.Drawing.Color.White;
            this.txtBlock.ForeColor = System.Drawing.Color.Black;
            this.txtBlock.Location = new System.Drawing.Point(205, 59);
            this.txtBlock.MaxLength = 3;
            this.txtBlock.Name = StringTable.Get(106250);
            this.txtBlock.PreventEnterBeep = true;
            this.txtBlock.Size = new System.Drawing.Size(105, 23);
            this.txtBlock.TabIndex = 30;
            this.txtBlock.Text = StringTable.Get(37742);
            // 
            // txtDataLength
            // 
            this.txtDataLength.BackColor = System.Drawing.Color.White;
            this.txtDataLength.Border.Class = StringTable.Get(6180);
            this.txtDataLength.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtDataLength.DisabledBackColor = System.Drawing.Color.White;
            this.txtDataLength.ForeColor = System.Drawing.Color.Black;
            this.txtDataLength.Location = new System.Drawing.Point(205, 27);
            this.txtDataLength.MaxLength = 8;
            this.txtDataLength.Name = StringTable.Get(106278);
            this.txtDataLength.PreventEnterBeep = true;
            this.txtDataLength.Size = new System.Drawing.Size(105, 23);
            this.txtDataLength.TabIndex = 30;
            this.txtDataLength.Text = StringTable.Get(37416);
            // 
            // chkRead
            // 
            this.chkRead.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkRead.Checked = true;
            this.chkRead.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkRead.CheckValue = StringTable.Get(104132);
            this.chkRead.ForeColor = System.Drawing.Color.Black;
            this.chkRead.Location = new System.Drawing.Point(31, 144);
            this.chkRead.Name = StringTable.Get(106320);
            this.chkRead.Size = new System.Drawing.Size(52, 20);
            this.chkRead.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chkRead.TabIndex = 28;
            this.chkRead.Tag = StringTable.Get(10448);
            this.chkRead.Text = StringTable.Get(106338);
            // 
            // chkBlock
            // 
            this.chkBlock.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkBlock.ForeColor = System.Drawing.Color.Black;
            this.chkBlock.Location = new System.Drawing.Point(31, 62);
            this.chkBlock.Name = StringTable.Get(106344);
            this.chkBlock.Size = new System.Drawing.Size(68, 20);
            this.chkBlock.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chkBlock.TabIndex = 29;
            this.chkBlock.Tag = StringTable.Get(38340);
            this.chkBlock.Text = StringTable.Get(106374);
            this.chkBlock.CheckedChanged += new System.EventHandler(this.chkDataLength_CheckedChanged);
            // 
            // chkDataLength
            // 
            this.chkDataLength.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkDataLength.ForeColor = System.Drawing.Color.Black;
            this.chkDataLength.Location = new System.Drawing.Point(31, 30);
            this.chkDataLength.Name = StringTable.Get(106382);
            this.chkDataLength.Size = new System.Drawing.Size(138, 20);
            this.chkDataLength.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chkDataLength.TabIndex = 29;
            this.chkDataLength.Tag = StringTable.Get(38340);
            this.chkDataLength.Text = StringTable.Get(106418);
            this.chkDataLength.CheckedChanged += new System.EventHandler(this.chkDataLength_CheckedChanged);
            // 
            // chkWrite
            // 
            this.chkWrite.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkWrite.Checked = true;
            this.chkWrite.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkWrite.CheckValue = StringTable.Get(104132);
            this.chkWrite.ForeColor = System.Drawing.Color.Black;
            this.chkWrite.Location = new System.Drawing.Point(31, 113);
            this.chkWrite.Name = StringTable.Get(106444);
            this.chkWrite.Size = new System.Drawing.Size(52, 20);
            this.chkWrite.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chkWrite.TabIndex = 29;
            this.chkWrite.Tag = StringTable.Get(38340);
            this.chkWrite.Text = StringTable.Get(106464);
            // 
            // lblRwTimesUnit
            // 
            this.lblRwTimesUnit.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.lblRwTimesUnit.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblRwTimesUnit.Font = new System.Drawing.Font(StringTable.Get(12), 9F);
            this.lblRwTimesUnit.ForeColor = System.Drawing.Color.Black;
            this.lblRwTimesUnit.Location = new System.Drawing.Point(144, 128);
            this.lblRwTimesUnit.Name = StringTable.Get(24232);
            this.lblRwTimesUnit.Size = new System.Drawing.Size(34, 20);
            this.lblRwTimesUnit.TabIndex = 14;
            this.lblRwTimesUnit.Text = StringTable.Get(106470);
            // 
            // cmdRWTest
            // 
            this.cmdRWTest.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmdRWTest.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.cmdRWTest.Font = new System.Drawing.Font(StringTable.Get(12), 9F, System.Drawing.FontStyle.Bold);
            this.cmdRWTest.Location = new System.Drawing.Point(205, 118);
            this.cmdRWTest.Name = StringTable.Get(106476);
            this.cmdRWTest.Size = new System.Drawing.Size(105, 42);
            this.cmdRWTest.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cmdRWTest.TabIndex = 6;
            this.cmdRWTest.Tag = StringTable.Get(10448);
            this.cmdRWTest.Text = StringTable.Get(99142);
            this.cmdRWTest.TextColor = System.Drawing.Color.LimeGreen;
            this.cmdRWTest.Click += new System.EventHandler(this.cmdRWTest_Click);
            // 
            // txtRwTimes
            // 
            this.txtRwTimes.BackColor = System.Drawing.Color.White;
            this.txtRwTimes.Border.Class = StringTable.Get(6180);
            this.txtRwTimes.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtRwTimes.DisabledBackColor = System.Drawing.Color.White;
            this.txtRwTimes.ForeColor = System.Drawing.Color.Black;
            this.txtRwTimes.Location = new System.Drawing.Point(89, 126);
            this.txtRwTimes.MaxLength = 6;
            this.txtRwTimes.Name = StringTable.Get(106498);
            this.txtRwTimes.PreventEnterBeep = true;
            this.txtRwTimes.Size = new System.Drawing.Size(48, 23);
            this.txtRwTimes.TabIndex = 13;
            this.txtRwTimes.Text = StringTable.Get(106524);
            // 
            // groupBoxTagFilter
            // 
            this.groupBoxTagFilter.BackColor = System.Drawing.Color.Transparent;
            this.groupBoxTagFilter.Controls.Add(this.cmbArea);
            this.groupBoxTagFilter.Controls.Add(this.lblPassword);
            this.groupBoxTagFilter.Controls.Add(this.lblBlockLength);
            this.groupBoxTagFilter.Controls.Add(this.lblStartAddr);
            this.groupBoxTagFilter.Controls.Add(this.txtPassword);
            this.groupBoxTagFilter.Controls.Add(this.txtBlockLength);
            this.groupBoxTagFilter.Controls.Add(this.txtStartAddr);
            this.groupBoxTagFilter.Controls.Add(this.lblWriteData);
            this.groupBoxTagFilter.Controls.Add(this.lblTid);
            this.groupBoxTagFilter.Controls.Add(this.txtWriteData);
            this.groupBoxTagFilter.Controls.Add(this.lblEpc);
            this.groupBoxTagFilter.Controls.Add(this.txtTid);
            this.groupBoxTagFilter.Controls.Add(this.txtEpc);
            this.groupBoxTagFilter.Font = new System.Drawing.Font(StringTable.Get(12), 9F);
            this.groupBoxTagFilter.ForeColor = System.Drawing.Color.Black;
            this.groupBoxTagFilter.Location = new System.Drawing.Point(8, 5);
            this.groupBoxTagFilter.Name = StringTable.Get(106532);
            this.groupBoxTagFilter.Size = new System.Drawing.Size(430, 180);
            this.groupBoxTagFilter.TabIndex = 1;
            this.groupBoxTagFilter.TabStop = false;
            this.groupBoxTagFilter.Text = StringTable.Get(106554);
            // 
            // cmbArea
            // 
            this.cmbArea.DisplayMember = StringTable.Get(6382);
            this.cmbArea.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbArea.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbArea.ForeColor = System.Drawing.Color.Black;
            this.cmbArea.FormattingEnabled = true;
            this.cmbArea.ItemHeight = 18;
            this.cmbArea.Items.AddRange(new object[] {
            this.comboItemEpc,
            this.comboItemUser});
            this.cmbArea.Location = new System.Drawing.Point(342, 99);
            this.cmbArea.Name = StringTable.Get(82876);
            this.cmbArea.Size = new System.Drawing.Size(76, 24);
            this.cmbArea.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cmbArea.TabIndex = 15;
            // 
            // comboItemEpc
            // 
            this.comboItemEpc.Text = StringTable.Get(12802);
            // 
            // comboItemUser
            // 
            this.comboItemUser.Text = StringTable.Get(12846);
            // 
            // lblPassword
            // 
            this.lblPassword.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.lblPassword.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblPassword.Font = new System.Drawing.Font(StringTable.Get(12), 9F);
            this.lblPassword.ForeColor = System.Drawing.Color.Black;
            this.lblPassword.Location = new System.Drawing.Point(283, 141);
            this.lblPassword.Name = StringTable.Get(24250);
            this.lblPassword.Size = new System.Drawing.Size(34, 20);
            this.lblPassword.TabIndex = 14;
            this.lblPassword.Text = StringTable.Get(106566);
            // 
            // lblBlockLength
            // 
            this.lblBlockLength.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.lblBlockLength.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblBlockLength.Font = new System.Drawing.Font(StringTable.Get(12), 9F);
            this.lblBlockLength.ForeColor = System.Drawing.Color.Black;
            this.lblBlockLength.Location = new System.Drawing.Point(151, 141);
            this.lblBlockLength.Name = StringTable.Get(6248);
            this.lblBlockLength.Size = new System.Drawing.Size(68, 20);
            this.lblBlockLength.TabIndex = 14;
            this.lblBlockLength.Text = StringTable.Get(106574);
            // 
            // lblStartAddr
            // 
            this.lblStartAddr.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.lblStartAddr.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblStartAddr.Font = new System.Drawing.Font(StringTable.Get(12), 9F);
            this.lblStartAddr.ForeColor = System.Drawing.Color.Black;
            this.lblStartAddr.Location = new System.Drawing.Point(30, 141);
            this.lblStartAddr.Name = StringTable.Get(11046);
            this.lblStartAddr.Size = new System.Drawing.Size(34, 20);
            this.lblStartAddr.TabIndex = 14;
            this.lblStartAddr.Text = StringTable.Get(106594);
            // 
            // txtPassword
            // 
            this.txtPassword.BackColor = System.Drawing.Color.White;
            this.txtPassword.Border.Class = StringTable.Get(6180);
            this.txtPassword.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtPassword.DisabledBackColor = System.Drawing.Color.White;
            this.txtPassword.ForeColor = System.Drawing.Color.Black;
            this.txtPassword.Location = new System.Drawing.Point(331, 138);
            this.txtPassword.MaxLength = 8;
            this.txtPassword.Name = StringTable.Get(90720);
            this.txtPassword.PreventEnterBeep = true;
            this.txtPassword.Size = new System.Drawing.Size(85, 23);
            this.txtPassword.TabIndex = 13;
            this.txtPassword.WatermarkText = StringTable.Get(103620);
            // 
            // txtBlockLength
            // 
            this.txtBlockLength.BackColor = System.Drawing.Color.White;
            this.txtBlockLength.Border.Class = StringTable.Get(6180);
            this.txtBlockLength.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtBlockLength.DisabledBackColor = System.Drawing.Color.White;
            this.txtBlockLength.ForeColor = System.Drawing.Color.Black;
            this.txtBlockLength.Location = new System.Drawing.Point(225, 138);
            this.txtBlockLength.MaxLength = 3;
            this.txtBlockLength.Name = StringTable.Get(97470);
            this.txtBlockLength.PreventEnterBeep = true;
            this.txtBlockLength.Size = new System.Drawing.Size(43, 23);
            this.txtBlockLength.TabIndex = 13;
            this.txtBlockLength.Text = StringTable.Get(37742);
            // 
            // txtStartAddr
            // 
            this.txtStartAddr.BackColor = System.Drawing.Color.White;
            this.txtStartAddr.Border.Class = StringTable.Get(6180);
            this.txtStartAddr.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtStartAddr.DisabledBackColor = System.Drawing.Color.White;
            this.txtStartAddr.ForeColor = System.Drawing.Color.Black;
            this.txtStartAddr.Location = new System.Drawing.Point(78, 138);
            this.txtStartAddr.MaxLength = 6;
            this.txtStartAddr.Name = StringTable.Get(11064);
            this.txtStartAddr.PreventEnterBeep = true;
            this.txtStartAddr.Size = new System.Drawing.Size(63, 23);
            this.txtStartAddr.TabIndex = 13;
            this.txtStartAddr.Text = StringTable.Get(10448);
            // 
            // lblWriteData
            // 
            this.lblWriteData.AutoSize = true;
            this.lblWriteData.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.lblWriteData.ForeColor = System.Drawing.Color.Black;
            this.lblWriteData.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblWriteData.Location = new System.Drawing.Point(5, 103);
            this.lblWriteData.Name = StringTable.Get(9560);
            this.lblWriteData.Size = new System.Drawing.Size(59, 15);
            this.lblWriteData.TabIndex = 9;
            this.lblWriteData.Text = StringTable.Get(106602);
            // 
            // lblTid
            // 
            this.lblTid.AutoSize = true;
            this.lblTid.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.lblTid.ForeColor = System.Drawing.Color.Black;
            this.lblTid.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblTid.Location = new System.Drawing.Point(28, 67);
            this.lblTid.Name = StringTable.Get(9592);
            this.lblTid.Size = new System.Drawing.Size(24, 15);
            this.lblTid.TabIndex = 9;
            this.lblTid.Text = StringTable.Get(12836);
            // 
            // txtWriteData
            // 
            this.txtWriteData.BackColor = System.Drawing.Color.White;
            this.txtWriteData.Border.Class = StringTable.Get(6180);
            this.txtWriteData.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtWriteData.DisabledBackColor = System.Drawing.Color.White;
            this.txtWriteData.ForeColor = System.Drawing.Color.Black;
            this.txtWriteData.Location = new System.Drawing.Point(75, 99);
            this.txtWriteData.Name = StringTable.Get(106614);
            this.txtWriteData.PreventEnterBeep = true;
            this.txtWriteData.ReadOnly = true;
            this.txtWriteData.Size = new System.Drawing.Size(265, 23);
            this.txtWriteData.TabIndex = 11;
            // 
            // lblEpc
            // 
            this.lblEpc.AutoSize = true;
            this.lblEpc.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.lblEpc.ForeColor = System.Drawing.Color.Black;
            this.lblEpc.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblEpc.Location = new System.Drawing.Point(28, 31);
            this.lblEpc.Name = StringTable.Get(9576);
            this.lblEpc.Size = new System.Drawing.Size(28, 15);
            this.lblEpc.TabIndex = 10;
            this.lblEpc.Text = StringTable.Get(12802);
            // 
            // txtTid
            // 
            this.txtTid.BackColor = System.Drawing.Color.White;
            this.txtTid.Border.Class = StringTable.Get(6180);
            this.txtTid.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtTid.DisabledBackColor = System.Drawing.Color.White;
            this.txtTid.ForeColor = System.Drawing.Color.Black;
            this.txtTid.Location = new System.Drawing.Point(75, 63);
            this.txtTid.Name = StringTable.Get(92062);
            this.txtTid.PreventEnterBeep = true;
            this.txtTid.ReadOnly = true;
            this.txtTid.Size = new System.Drawing.Size(265, 23);
            this.txtTid.TabIndex = 11;
            // 
            // txtEpc
            // 
            this.txtEpc.BackColor = System.Drawing.Color.White;
            this.txtEpc.Border.Class = StringTable.Get(6180);
            this.txtEpc.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtEpc.DisabledBackColor = System.Drawing.Color.White;
            this.txtEpc.ForeColor = System.Drawing.Color.Black;
            this.txtEpc.Location = new System.Drawing.Point(75, 27);
            this.txtEpc.Name = StringTable.Get(92688);
            this.txtEpc.PreventEnterBeep = true;
            this.txtEpc.ReadOnly = true;
            this.txtEpc.Size = new System.Drawing.Size(265, 23);
            this.txtEpc.TabIndex = 12;
            // 
            // superTabItemRw
            // 
            this.superTabItemRw.AttachedControl = this.superTabControlPanelRw;
            this.superTabItemRw.GlobalItem = false;
            this.superTabItemRw.Name = StringTable.Get(106640);
            this.superTabItemRw.Text = StringTable.Get(106654);
            // 
            // FrmPerformanceRw
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(900, 461);
            this.Controls.Add(this.superTabControl);
            this.Name = StringTable.Get(107320);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = StringTable.Get(107356);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmPerformanceRw_FormClosing);
            this.Shown += new System.EventHandler(this.FrmPerformanceRw_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.superTabControl)).EndInit();
            this.superTabControl.ResumeLayout(false);
            this.superTabControlPanelInventory.ResumeLayout(false);
            this.groupBoxInventoryDebug.ResumeLayout(false);
            this.groupBoxInventoryStatus.ResumeLayout(false);
            this.groupBoxInventoryStatus.PerformLayout();
            this.groupBoxInventoryParam.ResumeLayout(false);
            this.groupBoxThreshold.ResumeLayout(false);
            this.superTabControlPanelRw.ResumeLayout(false);
            this.groupBoxRwDebug.ResumeLayout(false);
            this.groupBoxRwStatus.ResumeLayout(false);
            this.groupBoxRwStatus.PerformLayout();
            this.groupBoxRwParam.ResumeLayout(false);
            this.groupBoxTagFilter.ResumeLayout(false);
            this.groupBoxTagFilter.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private DevComponents.DotNetBar.SuperTabControl superTabControl;
        private DevComponents.DotNetBar.SuperTabControlPanel superTabControlPanelRw;
        private DevComponents.DotNetBar.SuperTabItem superTabItemRw;
        private System.Windows.Forms.GroupBox groupBoxTagFilter;
        private System.Windows.Forms.Label lblWriteData;
        private System.Windows.Forms.Label lblTid;
        /// <summary>
        /// Read-only display of the last random write data, set by ShowRandomWriteData.
        /// </summary>
        private DevComponents.DotNetBar.Controls.TextBoxX txtWriteData;
        private System.Windows.Forms.Label lblEpc;
        private DevComponents.DotNetBar.Controls.TextBoxX txtTid;
        /// <summary>
        /// The EPC and TID boxes are read-only and filled from the selected row; GetFilter builds
        /// the tag filter from them.
        /// </summary>
        private DevComponents.DotNetBar.Controls.TextBoxX txtEpc;
        private DevComponents.DotNetBar.LabelX lblStartAddr;
        private DevComponents.DotNetBar.Controls.TextBoxX txtStartAddr;
        private DevComponents.DotNetBar.LabelX lblBlockLength;
        /// <summary>
        /// Parsed into blockLength at start and parsed again by WriteEpcOnce on each EPC write.
        /// </summary>
        private DevComponents.DotNetBar.Controls.TextBoxX txtBlockLength;
        private DevComponents.DotNetBar.LabelX lblPassword;
        /// <summary>
        /// Max length 8 matches the exact-length rule in GetPassword.
        /// </summary>
        private DevComponents.DotNetBar.Controls.TextBoxX txtPassword;
        private System.Windows.Forms.GroupBox groupBoxRwParam;
        /// <summary>
        /// Its Tag switches between the idle and running values; ToggleRwTest compares it with the
        /// idle value.
        /// </summary>
        private DevComponents.DotNetBar.ButtonX cmdRWTest;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkRead;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkWrite;
        private DevComponents.DotNetBar.Controls.TextBoxX txtRwTimes;
        private DevComponents.DotNetBar.LabelX lblRwTimesUnit;
        private System.Windows.Forms.GroupBox groupBoxRwDebug;
        private System.Windows.Forms.GroupBox groupBoxRwStatus;
        /// <summary>
        /// Item order matters: index 0 is the EPC item and index 1 the user item, as RwTestThread
        /// expects.
        /// </summary>
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbArea;
        private DevComponents.Editors.ComboItem comboItemEpc;
        private DevComponents.Editors.ComboItem comboItemUser;
        /// <summary>
        /// Read/write debug output, cleared automatically after 50000 lines.
        /// </summary>
        private DevComponents.DotNetBar.Controls.TextBoxX rwdebugMsgInfo;
        private System.Windows.Forms.Label lblRwValue4;
        private System.Windows.Forms.Label lblRwCaption4;
        private System.Windows.Forms.Label lblRwValue3;
        private System.Windows.Forms.Label lblWriteSuccessCount;
        private System.Windows.Forms.Label lblReadSuccessCount;
        private System.Windows.Forms.Label lblRwCaption3;
        private System.Windows.Forms.Label lblWriteSuccessCaption;
        private System.Windows.Forms.Label lblReadSuccessCaption;
        private DevComponents.DotNetBar.SuperTabControlPanel superTabControlPanelInventory;
        private DevComponents.DotNetBar.SuperTabItem superTabItemInventory;
        private System.Windows.Forms.GroupBox groupBoxInventoryParam;
        /// <summary>
        /// Checking it unchecks chkNewTagWait, and the reverse, through their CheckedChanged
        /// handlers.
        /// </summary>
        private DevComponents.DotNetBar.Controls.CheckBoxX chkLastTagTime;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkTagCount;
        private DevComponents.DotNetBar.LabelX lblTagCountUnit;
        /// <summary>
        /// Toggles the inventory test; its Tag holds the idle or running value.
        /// </summary>
        private DevComponents.DotNetBar.ButtonX cmdInvertory;
        private DevComponents.DotNetBar.Controls.TextBoxX txtTagCount;
        private System.Windows.Forms.GroupBox groupBoxThreshold;
        private DevComponents.DotNetBar.Controls.TextBoxX txtLastTagTime;
        private DevComponents.DotNetBar.LabelX lblLastTagTimeUnit;
        private System.Windows.Forms.GroupBox groupBoxInventoryStatus;
        private System.Windows.Forms.Label lblTotalTimeValue;
        private System.Windows.Forms.Label lblTotalTimeCaption;
        private System.Windows.Forms.Label lblRoundTimeValue;
        private System.Windows.Forms.Label lblTagCountValue;
        private System.Windows.Forms.Label lblInventoryTimesValue;
        private System.Windows.Forms.Label lblRoundTimeCaption;
        private System.Windows.Forms.Label lblTagCountCaption;
        private System.Windows.Forms.Label lblInventoryTimesCaption;
        private System.Windows.Forms.GroupBox groupBoxInventoryDebug;
        /// <summary>
        /// Inventory debug output written by WriteInventoryDebugMsg.
        /// </summary>
        private DevComponents.DotNetBar.Controls.TextBoxX debugInfo;
        private DevComponents.DotNetBar.Controls.TextBoxX txtInventoryTimes;
        private DevComponents.DotNetBar.LabelX lblInventoryTimes;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkReadTid;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkLog;
        private DevComponents.DotNetBar.LabelX lblInterval;
        private DevComponents.DotNetBar.Controls.TextBoxX txtInterval;
        private DevComponents.DotNetBar.LabelX lblIntervalUnit;
        /// <summary>
        /// When checked, testDataLength turns on block splitting and the user area is forced.
        /// </summary>
        private DevComponents.DotNetBar.Controls.CheckBoxX chkDataLength;
        private DevComponents.DotNetBar.Controls.TextBoxX txtDataLength;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkBlock;
        /// <summary>
        /// Block value for the write message when chkBlock is checked, parsed as a byte.
        /// </summary>
        private DevComponents.DotNetBar.Controls.TextBoxX txtBlock;
        private System.Windows.Forms.Label lblSuccessTimesValue;
        private System.Windows.Forms.Label lblSuccessTimesCaption;
        /// <summary>
        /// Turns on the per-round missing-tag report against the largest round seen.
        /// </summary>
        private DevComponents.DotNetBar.Controls.CheckBoxX chkCompareTags;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkNewTagWait;
        private DevComponents.DotNetBar.Controls.TextBoxX txtNewTagWait;
        private DevComponents.DotNetBar.LabelX lblNewTagWaitUnit;
    }
}
