/*
 * Runs read, write and timeout performance tests against a reader connection held in
 * m_curInventoryBuffer, and shows counters and logs on the form. Chunked reads and writes split a
 * total length, Rw_Filt, into pieces of btnPowerSet words; the loops change btnPowerSet and
 * write_StartEnd as they go. ReloadData sends a read without waiting, then blocks on writeRoot
 * until OnEncapedTagGJbLog stores a successful log in logInfo and pulses it. Subscribe must run
 * before any test so those callbacks arrive at all. Methods that may be called from worker threads
 * pass their UI work to the UI thread with BeginInvoke.
 */
using DevComponents.DotNetBar;
using DrataVel.Reader.Api.DAL;
using DrataVel.Reader.Api.Protocol.Gx;
using DrataVel.Reader.Api.Utils;
using DrataVel.Reader.Language;
using System;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Windows.Forms;
using System.Text.RegularExpressions;
using Newtonsoft.Json;



namespace DrataVel.Reader.Demo.Frms
{
    public partial class FrmPerformanceGJbRw : FrmBaseDialog
    {
        /// <summary>
        /// Builds the tag filter from whichever text box is filled in, checking testTimeInterval
        /// first, so when both hold text the second is ignored. When both are empty, the filter
        /// keeps its default field values. BitLength counts bits of the parsed hex, so "A1B2C3D4"
        /// gives 4 bytes and 32 bits.
        /// </summary>
        public ParamEpcFilter GetFilter()
        {
            ParamEpcFilter filter = new ParamEpcFilter();
            if (!string.IsNullOrEmpty(this.testTimeInterval.Text.Trim()))
            {
                filter.Area = 0;
                filter.BitStart = 0;
                filter.BData = Util.ConvertHexStringToByteArray(this.testTimeInterval.Text.Trim());
                filter.HexData = this.testTimeInterval.Text.Trim();
                filter.BitLength = (byte)(filter.BData.Length * 8);
            }
            else if (!string.IsNullOrEmpty(this.txtRwQueryTagGroup.Text.Trim()))
            {
                // The second box filters area 1 starting at bit offset 0x10, not at bit 0 as the
                // first box does.
                filter.Area = 1;
                filter.BitStart = 0x10;
                filter.BData = Util.ConvertHexStringToByteArray(this.txtRwQueryTagGroup.Text.Trim());
                filter.HexData = this.txtRwQueryTagGroup.Text.Trim();
                filter.BitLength = (byte)(filter.BData.Length * 8);
            }
            return filter;

        }

        /// <summary>
        /// Accepts only trimmed text of exactly eight characters; anything else, including empty
        /// text, gives null.
        /// </summary>
        private string GetPasswd()
        {

            if (!string.IsNullOrEmpty(this.W_EPC.Text.Trim()) && this.W_EPC.Text.Trim().Length == 8)
            {
                return this.W_EPC.Text.Trim();
            }
            return null;
        }

        /// <summary>
        /// Returns true only if a log with Result 0 arrives within labelTotalTimeMM of sending the
        /// prepared read in m_curWriteBuffer. strPromptInfo stays empty on every path.
        /// </summary>
        private bool ReloadData(out String strPromptInfo)
        {
            strPromptInfo = "";
            if (m_curInventoryBuffer == null || m_curWriteBuffer == null)
            {
                return false;
            }
            // The message is sent without waiting for a reply; the answer comes back through
            // OnEncapedTagGJbLog, which sets logInfo.
            m_curInventoryBuffer.SendUnsynMsg(m_curWriteBuffer);
            logInfo = null;
            try
            {
                if (logInfo == null)
                {
                    lock (writeRoot)
                    {
                        // Wakes early when OnEncapedTagGJbLog pulses writeRoot, otherwise returns
                        // once the timeout has passed.
                        Monitor.Wait(writeRoot, labelTotalTimeMM);
                    }
                }
            }
            catch { }
            // The stop is sent on both paths, so the reader halts whether or not a log came back.
            m_curInventoryBuffer.SendSynMsg(new MsgBaseStop());
            if (logInfo == null)
            {
                return false;
            }
            return true;
        }


        /// <summary>
        /// Reads Rw_Filt words as several user-data reads of at most btnPowerSet words each. When
        /// Rw_Filt is not larger than btnPowerSet no read is sent and the result is false. Clearing
        /// isRwTesting ends the loop early, and the result is then still true.
        /// </summary>
        private bool RwperformanceLoopRead(out String strPromptInfo)
        {
            strPromptInfo = "";
            try
            {
                ushort savelen = btnPowerSet;
                if (m_curInventoryBuffer == null)
                {
                    return false;
                }
                if (this.Rw_Filt > btnPowerSet)
                {
                    int m_read_count = 0;
                    // Rounds the chunk count up: Rw_Filt 10 with btnPowerSet 4 gives 10/4+1 = 3
                    // reads.
                    if (Rw_Filt % btnPowerSet == 0)
                    {
                        m_read_count = Rw_Filt / btnPowerSet;
                    }
                    else
                    {
                        m_read_count = Rw_Filt / btnPowerSet + 1;
                    }
                    for (int index = 0; index < m_read_count && this.isRwTesting; index++)
                    {
                        // The offset uses the chunk size before this pass changes it; in the
                        // example the starts are 0, 4 and 8.
                        write_StartEnd = (ushort)(index * btnPowerSet);
                        if (btnPowerSet * (index + 1) > Rw_Filt)
                        {
                            // Only the last chunk is shortened, to what is left: 10 - 2*4 = 2
                            // words in the example. Earlier passes put the saved size back.
                            btnPowerSet = (ushort)(Rw_Filt - index * btnPowerSet);
                        }
                        else
                        {
                            btnPowerSet = savelen;
                        }
                        m_curWriteBuffer.ReadUserdata = new ParamEpcReadUserdata();
                        m_curWriteBuffer.ReadUserdata.Start = write_StartEnd;
                        m_curWriteBuffer.ReadUserdata.Len = (byte)btnPowerSet;
                        // The first chunk that gets no log stops the loop and fails the whole
                        // read.
                        if (!ReloadData(out strPromptInfo))
                        {
                            return false;
                        }
                    }
                    return true;
                }

            }
            catch { }
            return false;
        }

        /// <summary>
        /// Writes random data into area 1 from offset 0, behind a leading word that holds the word
        /// count from write_Power. Success means the reader answered with RtCode 0; a bad number in
        /// write_Power throws, which ends in false with no prompt text.
        /// </summary>
        private bool RwperformanceLoopWrite(out String strPromptInfo)
        {
            strPromptInfo = "";
            try
            {
                if (m_curInventoryBuffer == null)
                {
                    return false;
                }
                string randomdataStr = GetRandomToHex(btnPowerSet);
                this.ShowRandomWriteData(randomdataStr);

                // Presetting RtCode to 0xff means a reply that never sets it still counts as a
                // failure.
                write_curWriteBuffer.RtCode = (Byte)0xff;
                write_curWriteBuffer.RtMsg = "";
                int m_word_len = int.Parse(this.write_Power.Text.Trim());
                // The word count goes in the high byte: 6 words gives 6<<8 = 0x600, written as
                // "0600".
                ushort len = (ushort)(m_word_len << 8);
                String len_str = System.Convert.ToString(len, 16).PadLeft(4, '0');
                String str = len_str;
                // Drops every non-hex character and pads the data on the right with zeros to
                // m_word_len*4 hex digits, which is 24 for 6 words.
                str = str + Regex.Replace(randomdataStr, @"[^0-9a-fA-F]+", "").PadRight(m_word_len * 4, '0');
                write_curWriteBuffer.Area = 0x01;
                write_curWriteBuffer.Start = 0x0000;
                write_curWriteBuffer.HexWriteData = str;
                write_curWriteBuffer.BwriteData = Util.ConvertHexStringToByteArray(write_curWriteBuffer.HexWriteData);
                m_curInventoryBuffer.SendSynMsg(write_curWriteBuffer);
                if (write_curWriteBuffer.RtCode == 0x00)
                {
                    return true;
                }
                else
                {
                    strPromptInfo = write_curWriteBuffer.RtMsg;
                    return false;
                }

            }
            catch (System.Exception)
            {
            }
            return false;
        }

        /// <summary>
        /// Writes Len words of random data into area 3 at word offset Start, passing 3000 and
        /// retryTime to SendSynMsgRetry. On failure the reader's RtMsg is handed back in
        /// strPromptInfo.
        /// </summary>
        private bool RwperformanceWrite(out String strPromptInfo, ushort Start, ushort Len, int retryTime)
        {
            strPromptInfo = "";
            try
            {
                if (m_curInventoryBuffer == null)
                {
                    return false;
                }
                // The random data is sized by btnPowerSet rather than by Len. In
                // RwperformanceLoopTimeout the two are equal when this is called.
                string randomdataStr = GetRandomToHex(btnPowerSet);
                this.ShowRandomWriteData(randomdataStr);

                write_curWriteBuffer.RtCode = (Byte)0xff;
                write_curWriteBuffer.RtMsg = "";
                String str = randomdataStr.Trim();
                // Right padding fills short data to Len*4 hex digits; it never cuts longer data.
                str = Regex.Replace(str, @"[^0-9a-fA-F]+", "").PadRight(Len * 4, '0');
                write_curWriteBuffer.Area = 0x03;
                write_curWriteBuffer.Start = Start;
                write_curWriteBuffer.HexWriteData = str;
                write_curWriteBuffer.BwriteData = Util.ConvertHexStringToByteArray(write_curWriteBuffer.HexWriteData);
                m_curInventoryBuffer.SendSynMsgRetry(write_curWriteBuffer, 3000, retryTime);
                if (write_curWriteBuffer.RtCode == 0x00)
                {
                    return true;
                }
                else
                {
                    strPromptInfo = write_curWriteBuffer.RtMsg;
                    return false;
                }

            }
            catch
            {

            }
            return false;
        }
        /// <summary>
        /// Uses the same chunking as RwperformanceLoopRead, but writes each chunk with two retries
        /// instead of reading it. The first failed chunk ends the loop, and its message is passed
        /// out.
        /// </summary>
        private bool RwperformanceLoopTimeout(out String strPromptInfo)
        {
            strPromptInfo = "";
            try
            {
                ushort savelen = btnPowerSet;

                if (m_curInventoryBuffer == null)
                {
                    return false;
                }
                if (this.Rw_Filt > btnPowerSet)
                {
                    int m_read_count = 0;
                    if (Rw_Filt % btnPowerSet == 0)
                    {
                        m_read_count = Rw_Filt / btnPowerSet;
                    }
                    else
                    {
                        m_read_count = Rw_Filt / btnPowerSet + 1;
                    }
                    for (int index = 0; index < m_read_count && this.isRwTesting; index++)
                    {
                        write_StartEnd = (ushort)(index * btnPowerSet);
                        if (btnPowerSet * (index + 1) > Rw_Filt)
                        {
                            btnPowerSet = (ushort)(Rw_Filt - index * btnPowerSet);
                        }
                        else
                        {
                            btnPowerSet = savelen;
                        }
                        if (!RwperformanceWrite(out strPromptInfo, write_StartEnd, btnPowerSet, 2))
                        {
                            return false;
                        }

                    }
                    return true;
                }

            }
            catch
            {

            }
            return false;
        }

        /// <summary>
        /// Prepares the inventory message used by the timeout test: antennas from m_btReadId,
        /// inventory mode 1, and a TID read of mode 0 and length 6. btnReadWrite_Click later
        /// overwrites InventoryMode and Timeout before each run.
        /// </summary>
        private void InitGlobalCommand()
        {
            try
            {
                this.label13.ForeColor = Color.LimeGreen;
                this.label15.ForeColor = Color.LimeGreen;
                this.groupBox9.ForeColor = Color.LimeGreen;
                m_curReadBuffer = new MsgBaseInventoryGJb();
                m_curReadBuffer.AntennaEnable = m_btReadId;
                m_curReadBuffer.InventoryMode = 1;
                m_curReadBuffer.ReadTid = new ParamEpcReadTid();
                m_curReadBuffer.ReadTid.Mode = (byte)0;
                m_curReadBuffer.ReadTid.Len = (byte)6;
                m_curReadBuffer.HexPassword = "00000000";
            }
            catch { }
        }

        /// <summary>
        /// buttonX1.Tag holds "on" while stopped and "off" while running, so one click toggles
        /// between start and stop.
        /// </summary>
        private void btnReadWrite_Click(object sender, EventArgs e)
        {
            try
            {
                if (m_curInventoryBuffer == null)
                {
                    return;
                }
                if (this.buttonX1.Tag.ToString().Equals("on"))
                {
                    // These parses come before any state change, so bad input throws into the
                    // empty catch and the test does not start.
                    timeoutTestTimes = int.Parse(textBoxX4.Text.Trim());
                    timeoutRoundInterval = int.Parse(textBoxX5.Text.Trim());
                    timeoutExtraWait = int.Parse(this.textBoxX6.Text.Trim());
                    // groupBox13.Tag is set by CheckedChanged_single; any value other than
                    // "single" selects inventory mode 0.
                    if (groupBox13.Tag.ToString().Equals("single"))
                    {
                        m_curReadBuffer.InventoryMode = 1;
                    }
                    else
                    {
                        m_curReadBuffer.InventoryMode = 0;
                    }

                    m_curReadBuffer.Timeout = uint.Parse(this.textBoxX8.Text.Trim());
                    ClearLogPanel();
                    StartButtonImpl();
                    buttonX1.Tag = "off";
                    buttonX1.Text = GStringTable.GetString("stopSingleHandmark1");

                }
                else
                {
                    StopButtonImpl();
                }


            }
            catch (System.Exception)
            {
            }
        }
        /// <summary>
        /// Both flags must be false before a new run is queued, so a repeated start while LoopTest
        /// still runs or is queued does nothing. LoopTest runs on a thread-pool thread, not on the
        /// UI thread.
        /// </summary>
        private void StartButtonImpl()
        {
            if (isTimeoutTesting)
            {
                return;
            }
            if (timeoutThreadBusy)
            {
                return;
            }
            this.isTimeoutTesting = true;
            this.timeoutThreadBusy = true;
            ThreadPool.QueueUserWorkItem(new WaitCallback(LoopTest));
        }
        /// <summary>
        /// Only clears isTimeoutTesting; the queued LoopTest is not interrupted here. The button
        /// and the round and overrun counters are reset at once.
        /// </summary>
        private void StopButtonImpl()
        {
            isTimeoutTesting = false;
            this.buttonX1.Tag = "on";
            this.buttonX1.Text = GStringTable.GetString("startSingleHandmark1");
            timeoutRoundCount = 0;
            timeoutOverCount = 0;
        }

        /// <summary>
        /// Unchecking a radio button raises this event too, so the Checked test keeps the tag of
        /// the newly selected button only.
        /// </summary>
        private void CheckedChanged_single(object sender, EventArgs e)
        {
            try
            {
                RadioButton rb = sender as RadioButton;
                if (rb != null && rb.Checked)
                {
                    this.groupBox13.Tag = rb.Tag;
                }
            }
            catch { }
        }

        /// <summary>
        /// May be called from any thread; off the UI thread it re-queues itself with BeginInvoke
        /// and returns at once. The box is emptied after 50000 appends so it cannot grow without
        /// limit. Only this log adds a timestamp to each line.
        /// </summary>
        public void WriteRwDebugMsg(String msg)
        {
            if (this.textBoxX2.InvokeRequired)
            {
                this.textBoxX2.BeginInvoke(new WriteDebug(WriteRwDebugMsg), new object[] { msg });
            }
            else
            {
                if (rwDebugLines >= 50000)
                {
                    rwDebugLines = 0;
                    this.textBoxX2.Clear();
                }
                this.textBoxX2.AppendText(DateTimeUtils.Now + " " + msg + Environment.NewLine);
                rwDebugLines++;
            }
        }

        public void WriteInventoryDebugMsg(String msg)
        {
            if (this.textBoxX3.InvokeRequired)
            {
                textBoxX3.BeginInvoke(new WriteDebug(WriteInventoryDebugMsg), new object[] { msg });
            }
            else
            {
                if (inventoryDebugLines >= 50000)
                {
                    inventoryDebugLines = 0;
                    this.textBoxX3.Clear();
                }
                this.textBoxX3.AppendText(msg + Environment.NewLine);
                inventoryDebugLines++;
            }
        }
        public void WriteTimeoutDebugMsg(String msg)
        {
            if (this.textBoxX7.InvokeRequired)
            {
                this.textBoxX7.BeginInvoke(new WriteDebug(WriteTimeoutDebugMsg), new object[] { msg });
            }
            else
            {
                if (timeoutDebugLines >= 50000)
                {
                    timeoutDebugLines = 0;
                    this.textBoxX7.Clear();
                }
                this.textBoxX7.AppendText(msg + Environment.NewLine);
                timeoutDebugLines++;
            }
        }


        /// <summary>
        /// Shows the inventory counters. The rate is tag_num over readTagCount as a percentage
        /// rounded to three places, so 1 and 3 show "1(33.333%)". A readTagCount of 0 shows 0% and
        /// avoids dividing by zero.
        /// </summary>
        public void FlushInventoryState(Object o)
        {
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new Action<Object>(FlushInventoryState), new object[] { o });
            }
            else
            {
                this.label11.Text = readTagCount.ToString();
                this.label10.Text = wrong_num.ToString();
                decimal temp = 0;
                if (readTagCount != 0)
                {
                    temp = ((decimal)(tag_num)) / (decimal)(readTagCount);
                }
                this.label12.Text = tag_num.ToString() + "(" + Math.Round(temp * 100, 3) + "%)";
                this.label9.Text = testTotalCount.ToString();
                this.label8.Text = tagLostCount.ToString();
            }
        }

        public void FlushRwState(Object o)
        {
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new Action<Object>(FlushRwState), new object[] { o });
            }
            else
            {
                this.lb_write_min.Text = Rw_regis.ToString();
                this.lb_write_max.Text = Rw_resuc.ToString();
            }
        }
        public void FlushTimeoutState(Object o)
        {
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new Action<Object>(FlushTimeoutState), new object[] { o });
            }
            else
            {
                this.label14.Text = timeoutRoundCount.ToString();
                this.label16.Text = timeoutOverCount.ToString();
            }
        }

        /// <summary>
        /// Runs on the UI thread, so the write methods can call it from a worker thread. Errors
        /// while setting the text are ignored.
        /// </summary>
        public void ShowRandomWriteData(String str)
        {
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new Action<String>(ShowRandomWriteData), new Object[] { str });
            }
            else
            {
                try
                {
                    this.textBoxX1.Text = str;
                }
                catch
                {
                }
            }
        }

        private void ClearLogPanel()
        {
            this.textBoxX2.Text = "";
            this.textBoxX3.Text = "";
            this.textBoxX7.Text = "";
        }

        /// <summary>
        /// The handlers are kept in fields so CancelSubscribe can remove the same delegate
        /// instances later.
        /// </summary>
        public void Subscribe()
        {
            tagLogHandler = new delegateEncapedTagGJbLog(OnEncapedTagGJbLog);
            m_curInventoryBuffer.OnEncapedTagGJbLog += tagLogHandler;
            tagOverHandler = new delegateEncapedTagGJbOver(delegateEncapedTagGJbOver);
            m_curInventoryBuffer.OnEncapedTagGJbOver += tagOverHandler;
        }

        /// <summary>
        /// Each null check skips a handler that was never subscribed.
        /// </summary>
        public void CancelSubscribe()
        {
            if (tagLogHandler != null)
            {
                m_curInventoryBuffer.OnEncapedTagGJbLog -= tagLogHandler;
            }
            if (tagOverHandler != null)
            {
                m_curInventoryBuffer.OnEncapedTagGJbOver -= tagOverHandler;
            }
        }

        /// <summary>
        /// Called for each tag log reported by the reader. Logs that are null or have a non-zero
        /// Result are dropped and wake no one. A Pulse with no thread waiting is lost, which is why
        /// ReloadData clears logInfo and then checks it again after waiting.
        /// </summary>
        public void OnEncapedTagGJbLog(EncapedLogBaseGJbInfo msg)
        {
            try
            {
                if (msg == null || msg.logBaseGJbInfo.Result != 0)
                {
                    return;
                }
                // logInfo is set before the pulse so ReloadData sees it set as soon as it wakes.
                logInfo = msg;

                lock (writeRoot)
                {
                    Monitor.Pulse(writeRoot);
                }
                // A tag counts as new by its EPC and TID together, and testAntennaList is updated
                // under syncRoot.
                string strEPCTID = msg.logBaseGJbInfo.Epc + ":" + msg.logBaseGJbInfo.Tid;
                bool bChanged = false;
                lock (syncRoot)
                {
                    if (!testAntennaList.Contains(strEPCTID))
                    {
                        testAntennaList.Add(strEPCTID);
                        bChanged = true;
                    }
                }
                // logRoot is pulsed only when a new pair was added, not for repeat reads of the
                // same tag.
                if (bChanged)
                {
                    lock (logRoot)
                    {
                        Monitor.Pulse(logRoot);
                    }
                }
                // A testNumberAMT of 0 turns off the target count. Otherwise pulseRoot is pulsed
                // on each log once the list has reached the target.
                if (testNumberAMT != 0 && testAntennaList.Count >= testNumberAMT)
                {
                    lock (pulseRoot)
                    {
                        Monitor.Pulse(pulseRoot);
                    }
                }
            }
            catch
            {
                WriteInventoryDebugMsg("OnEncapedTagGJbLog Err");
            }
        }

        /// <summary>
        /// Handles the reader's end-of-inventory notice by waking a thread that waits on
        /// labelRtt_syncRoot. A null notice wakes no one.
        /// </summary>
        public void delegateEncapedTagGJbOver(EncapedLogBaseGJbOver msg)
        {

            if (msg != null)
            {
                try
                {
                    lock (labelRtt_syncRoot)
                    {
                        Monitor.Pulse(labelRtt_syncRoot);
                    }
                }
                catch { };
            }
        }

        /// <summary>
        /// Frees the designer components only when called from Dispose, not from the finalizer,
        /// then lets the base form clean up.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
