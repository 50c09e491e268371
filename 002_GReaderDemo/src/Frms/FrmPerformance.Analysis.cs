/*
 * Runs two frequency-sweep analyses on a connected reader and draws their results on DevComponents
 * charts. Each start handler checks for a connection and for the shared isRegionAntStarted flag,
 * and turns the dropdown index into an antenna bitmask. It then either queues a thread-pool worker
 * or sends a synchronous automatic RSSI detection message. Reader events arrive on non-UI threads,
 * become SeriesPoint values and go through Echo, which moves onto the UI thread and routes each
 * point to a series by its type. Subscribe must run once clientConn is set, and CancelSubscribe
 * must run while it is still set.
 */
using System;
using System.Windows.Forms;
using System.Threading;
using System.Collections.Generic;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Charts;
using DevComponents.DotNetBar.Controls;
using DrataVel.Reader.Api.DAL;
using DrataVel.Reader.Api.Protocol.Gx;
using DrataVel.Reader.Api.Utils;


namespace DrataVel.Reader.Demo.Frms
{
    public partial class FrmPerformance : FrmBaseDialog
    {
        #region 小区分析
        #region  小区分析
        /// <summary>
        /// Looks up the chart container and the four series by the names defined on the chart
        /// panel. A name mismatch throws here and the catch swallows it, so the fields after the
        /// failing lookup keep their previous values.
        /// </summary>
        void InitElectRegion7()
        {
            try
            {
                //小区分析
                chartPanelAnalysis.Dock = DockStyle.Fill;
                this.chartXYAnalysis = (ChartXy)chartPanelAnalysis.ChartPanel.ChartContainers["Container1"];
                this.chartSeriesMaxRssi = this.chartXYAnalysis.ChartSeries["SeriesPointMaxRssi"];
                this.chartSeriesMaxRssiPerf = this.chartXYAnalysis.ChartSeries["SeriesPointMaxRssiPerf"];
                this.chartSeriesMinRssi = this.chartXYAnalysis.ChartSeries["SeriesPointMinRssi"];
                this.chartSeriesAvgRssi = this.chartXYAnalysis.ChartSeries["SeriesPointAvgRssi"];
                // Index 0 gives mask 2^0 = 1 and bond port 1 when the analysis starts.
                nudRegionAntPerfNum.SelectedIndex = 0;
            }
            catch { }
        }

        /// <summary>
        /// 标注 开关按钮 Click 事事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SwitchBtnIsShowPointLabel_Click(object sender, System.EventArgs e)
        {
            // Sets or clears only this one flag bit with OR and AND-NOT, so any other display-mode
            // flags on the series are kept. The average series is not touched.
            if (SwitchBtnIsShowPointLabel.Checked)
            {
                chartSeriesMaxRssi.PointLabelDisplayMode |= PointLabelDisplayMode.ShowPositiveAboveNegativeBelow;
                chartSeriesMaxRssiPerf.PointLabelDisplayMode |= PointLabelDisplayMode.ShowPositiveAboveNegativeBelow;
                chartSeriesMinRssi.PointLabelDisplayMode |= PointLabelDisplayMode.ShowPositiveAboveNegativeBelow;
            }
            else
            {
                chartSeriesMaxRssi.PointLabelDisplayMode &= ~PointLabelDisplayMode.ShowPositiveAboveNegativeBelow;
                chartSeriesMaxRssiPerf.PointLabelDisplayMode &= ~PointLabelDisplayMode.ShowPositiveAboveNegativeBelow;
                chartSeriesMinRssi.PointLabelDisplayMode &= ~PointLabelDisplayMode.ShowPositiveAboveNegativeBelow;
            }
        }

        /// <summary>
        /// 开始 开关按钮 Click 事事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnStart_Click(object sender, System.EventArgs e)
        {
            try
            {
                // clientConn is null until a reader connects, and Echo sets it back to null on
                // PerfDisconnected.
                if (clientConn == null)
                {
                    ShowTip("请先连接读写器", 2000);
                    return;
                }

                // Both analyses share isRegionAntStarted, so a running cell-performance test also
                // blocks this one.
                if (isRegionAntStarted)
                {
                    ShowTip("请先停止小区测试", 2000);
                    return;
                }

                // The range values are divided by 1000 to match the chart's X units, and the axis
                // array is built with a step of 1.0 in those units.
                float freqStart = rangeElement3.Value.Min;
                float freqEnd = rangeElement3.Value.Max;
                GetXAxisArray(freqStart / 1000f, freqEnd / 1000f, 1.0f);

                chartSeriesMaxRssi.SeriesPoints.Clear();
                chartSeriesMaxRssiPerf.SeriesPoints.Clear();
                chartSeriesMinRssi.SeriesPoints.Clear();
                chartSeriesAvgRssi.SeriesPoints.Clear();

                // One bit is set per selected antenna: index 2 gives Math.Pow(2, 2) = 4.0, cast to
                // mask 4, and bond port 3 (one-based). The double result of Math.Pow is exact for
                // these small powers.
                maskRegionAntPerfNum = (uint)Math.Pow(2, nudRegionAntPerfNum.SelectedIndex);
                mPerfRegionAntDetectBondPort = (int)(nudRegionAntPerfNum.SelectedIndex + 1);

                if (!isRegionAntStarted)
                {
                    // The button stays disabled until Echo handles AntPerformancePointOver and
                    // enables it again.
                    btnAntPerfStart.Enabled = false;
                    StartRegionAntAnalysis();
                }
            }
            catch { }
        }

        /// <summary>
        /// The flag is set before the work item is queued, so a second call made before the worker
        /// runs returns at once instead of starting a second worker.
        /// </summary>
        private void StartRegionAntAnalysis()
        {
            if (isRegionAntStarted)
            {
                return;
            }
            isRegionAntStarted = true;
            ThreadPool.QueueUserWorkItem(new WaitCallback(AntTestAntPerformance));
        }

        /// <summary>
        /// Integer division makes the axis bounds whole units with a margin of 2. For example,
        /// 920500..924500 gives 920 - 2 = 918 and 924 + 2 = 926, while the label uses float
        /// division and shows 920.5—924.5.
        /// </summary>
        void nudRegionAntRangeChange(object sender, EventArgs e)
        {
            try
            {
                int freqEnd = rangeElement3.Value.Max;
                int freqStart = rangeElement3.Value.Min;
                chartXYAnalysis.AxisX.MaxValue = freqEnd / 1000 + 2;
                chartXYAnalysis.AxisX.MinValue = freqStart / 1000 - 2;
                lablTextAntPerfRange.Text = "频率为" + (freqStart / 1000f) + "—" + (freqEnd / 1000f);
            }
            catch { }
        }
        #endregion


        #endregion 小区分析

        #region 小区性能

        /// <summary>
        /// Same lookup pattern as InitElectRegion7 for the RSSI chart. The default index 3 later
        /// gives mask 8 and bond port 4.
        /// </summary>
        void InitRssi6()
        {
            try
            {
                //小区性能
                chartPanelAntPerfRssi.Dock = DockStyle.Fill;
                this.chartXYAntPerfRssi = (ChartXy)chartPanelAntPerfRssi.ChartPanel.ChartContainers["Container1"];
                this.chartSeriesAntPerfRssiMaxRssi = this.chartXYAntPerfRssi.ChartSeries["SeriesPointAntPerfMaxRssi"];
                this.chartSeriesAntPerfRssiMaxRssiPerf = this.chartXYAntPerfRssi.ChartSeries["SeriesPointAntPerfMaxRssiPerf"];
                nudRegionAntPerfRssiNum.SelectedIndex = 3;
            }
            catch { }
        }

        /// <summary>
        /// 小区性能 开关按钮 Click 事事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnAntPerfRssiStart_Click(object sender, EventArgs e)
        {
            try
            {
                if (clientConn == null)
                {
                    ShowTip("请先连接读写器", 2000);
                    return;
                }

                if (isRegionAntStarted)
                {
                    ShowTip("请先停止小区测试", 2000);
                    return;
                }

                // These values are divided by 100 for the message. For example, 920500 / 100 =
                // 9205 as a ushort, and the cast wraps without an error in an unchecked context if
                // the quotient exceeds 65535.
                int freqStart = rangeAntPerfRssi.Value.Min;
                int freqEnd = rangeAntPerfRssi.Value.Max;

                chartSeriesAntPerfRssiMaxRssi.SeriesPoints.Clear();
                chartSeriesAntPerfRssiMaxRssiPerf.SeriesPoints.Clear();

                // Emptying the per-frequency dictionary makes Echo treat every frequency in the
                // new sweep as a new point.
                if (mRssiDetectInfo != null)
                {
                    mRssiDetectInfo.Clear();
                }

                maskRegionAntPerfRssiNum = (uint)Math.Pow(2, nudRegionAntPerfRssiNum.SelectedIndex);
                mPerfRssiRegionAntDetectBondPort = (int)(nudRegionAntPerfRssiNum.SelectedIndex + 1);

                if (!isRegionAntStarted)
                {
                    MsgTestRssiDetectionAuto msg = new MsgTestRssiDetectionAuto();
                    msg.AntennaNum = maskRegionAntPerfRssiNum;
                    msg.FreqStart = (ushort)(freqStart / 100);
                    msg.FreqEnd = (ushort)(freqEnd / 100);
                    msg.Mode = 1;
                    // SendSynMsg blocks until the reply, and the return code is read back from the
                    // same message object. Only 0 marks the test as running. OnEncapedTestRssiOver
                    // clears the flag when the reader reports the end, and Echo enables the button
                    // again.
                    clientConn.SendSynMsg(msg);
                    if (msg.RtCode == 0x00)
                    {
                        isRegionAntStarted = true;
                        btnAntPerfRssiStart.Enabled = false;
                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// 小区性能 逐个频点手动扫描 Click 事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnAntPerfRssiManual_Click(object sender, EventArgs e)
        {
            try
            {
                if (clientConn == null)
                {
                    ShowTip("请先连接读写器", 2000);
                    return;
                }

                if (isRegionAntStarted)
                {
                    ShowTip("请先停止小区测试", 2000);
                    return;
                }

                // Unlike the automatic start, this path builds the X-axis array and runs a
                // thread-pool worker instead of sending MsgTestRssiDetectionAuto.
                GetXAxisArray(rangeAntPerfRssi.Value.Min / 1000f, rangeAntPerfRssi.Value.Max / 1000f, 1.0f);

                chartSeriesAntPerfRssiMaxRssi.SeriesPoints.Clear();
                chartSeriesAntPerfRssiMaxRssiPerf.SeriesPoints.Clear();
                mRssiDetectInfo.Clear();

                // Same mask and bond-port derivation as the automatic start: index 3 gives mask 8
                // and port 4.
                maskRegionAntPerfRssiNum = (uint)Math.Pow(2, nudRegionAntPerfRssiNum.SelectedIndex);
                mPerfRssiRegionAntDetectBondPort = (int)(nudRegionAntPerfRssiNum.SelectedIndex + 1);

                btnAntPerfRssiStart.Enabled = false;
                StartRssiAnalysis();
            }
            catch { }
        }

        /// <summary>
        /// Same guard-then-queue order as StartRegionAntAnalysis, so only one worker starts while
        /// the flag is set.
        /// </summary>
        private void StartRssiAnalysis()
        {
            try
            {
                if (isRegionAntStarted)
                {
                    return;
                }
                isRegionAntStarted = true;
                ThreadPool.QueueUserWorkItem(new WaitCallback(AntTestAntRssiPerformance));
            }
            catch { }
        }

        /// <summary>
        /// 标注 开关按钮 Click 事事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SwitchBtnIsShowAntPerfRssiPointLabel_Click(object sender, EventArgs e)
        {
            // Only the max-RSSI series of the RSSI chart gets labels, and the same single bit is
            // set or cleared.
            if (SwitchBtnIsShowAntPerfRssiPointLabel.Checked)
            {
                chartSeriesAntPerfRssiMaxRssi.PointLabelDisplayMode |= PointLabelDisplayMode.ShowPositiveAboveNegativeBelow;
            }
            else
            {
                chartSeriesAntPerfRssiMaxRssi.PointLabelDisplayMode &= ~PointLabelDisplayMode.ShowPositiveAboveNegativeBelow;
            }
        }

        /// <summary>
        /// Same bound arithmetic as nudRegionAntRangeChange, applied to the RSSI chart and its
        /// label.
        /// </summary>
        void nudAntPerfRssiRangeChange(object sender, EventArgs e)
        {
            try
            {
                int freqEnd = rangeAntPerfRssi.Value.Max;
                int freqStart = rangeAntPerfRssi.Value.Min;
                chartXYAntPerfRssi.AxisX.MaxValue = freqEnd / 1000 + 2;
                chartXYAntPerfRssi.AxisX.MinValue = freqStart / 1000 - 2;
                lablTextAntPerfRssiRange.Text = "频率为" + (freqStart / 1000f) + "—" + (freqEnd / 1000f);
            }
            catch { }
        }
        #endregion

        #region Echo and Subscribe
        /// <summary>
        /// 回显
        /// </summary>
        /// <param name="invo"></param>
        public void Echo(InvokePerfData invo)
        {
            // When called from a reader or worker thread, it posts itself to the UI thread with
            // BeginInvoke and returns at once, so the caller never waits for the chart to redraw.
            // Posted calls run in the order they were queued.
            if (this.InvokeRequired)
            {
                BeginInvoke(new Action<InvokePerfData>(Echo), invo);
                return;
            }
            try
            {
                // Data must be a SeriesPoint for the point types. Any other object throws
                // InvalidCastException, which the outer catch swallows, and the point is dropped.
                switch (invo.Type)
                {
                    case eShowPerfType.TagPerformancePointMinPower:
                        SeriesPoint tagPerfPointMinPower = (SeriesPoint)invo.Data;
                        this.chartSeriesTagPerfRssi.SeriesPoints.Add(tagPerfPointMinPower);
                        break;
                    case eShowPerfType.TagPerformancePointRSSI:
                        SeriesPoint tagPerfPointRSSI = (SeriesPoint)invo.Data;
                        this.chartSeriesTagPerfMaxRssi.SeriesPoints.Add(tagPerfPointRSSI);
                        break;
                    case eShowPerfType.TagPerformanceProgress:
                        SeriesPoint tagPerfPoint = (SeriesPoint)invo.Data;
                        this.chartSeriesTagPerfProgress.SeriesPoints.Add(tagPerfPoint);
                        break;
                    // The enum names and the series names differ: PerfPoint goes to MaxRssi,
                    // SuffPoint to MaxRssiPerf, StandingWare to MinRssi and Progress to AvgRssi.
                    case eShowPerfType.AntPerformancePerfPoint:
                        SeriesPoint antPerfPerfPoint = (SeriesPoint)invo.Data;
                        this.chartSeriesMaxRssi.SeriesPoints.Add(antPerfPerfPoint);
                        break;
                    case eShowPerfType.AntPerformanceSuffPoint:
                        SeriesPoint antPerfSuffPoint = (SeriesPoint)invo.Data;
                        this.chartSeriesMaxRssiPerf.SeriesPoints.Add(antPerfSuffPoint);
                        break;
                    case eShowPerfType.AntPerformanceStandingWare:
                        SeriesPoint antPerfStandingWare = (SeriesPoint)invo.Data;
                        this.chartSeriesMinRssi.SeriesPoints.Add(antPerfStandingWare);
                        break;
                    case eShowPerfType.AntPerformanceProgress:
                        SeriesPoint antPerfProgress = (SeriesPoint)invo.Data;
                        this.chartSeriesAvgRssi.SeriesPoints.Add(antPerfProgress);
                        break;

                    // mRssiDetectInfo keeps one point per X value, so a repeated reading at the
                    // same frequency replaces the plotted one. For example, two readings at 920.5
                    // mean the second removes the first from the series and takes its place. The
                    // unboxing cast to double needs ValueX to hold a boxed double, which
                    // OnEncapedTestRssiLog supplies.
                    case eShowPerfType.RssiPerformancePoint:
                        SeriesPoint rssiPoint = (SeriesPoint)invo.Data;
                        if (rssiPoint != null)
                        {
                            if (!mRssiDetectInfo.ContainsKey((double)rssiPoint.ValueX))
                            {
                                mRssiDetectInfo.Add((double)rssiPoint.ValueX, rssiPoint);
                                this.chartSeriesAntPerfRssiMaxRssi.SeriesPoints.Add(rssiPoint);
                            }
                            else
                            {
                                this.chartSeriesAntPerfRssiMaxRssi.SeriesPoints.Remove(mRssiDetectInfo[(double)rssiPoint.ValueX]);
                                this.chartSeriesAntPerfRssiMaxRssi.SeriesPoints.Add(rssiPoint);
                                mRssiDetectInfo[(double)rssiPoint.ValueX] = rssiPoint;

                            }
                        }
                        break;
                    case eShowPerfType.RssiPerformanceProgress:
                        SeriesPoint rssiProgress = (SeriesPoint)invo.Data;
                        this.chartSeriesAntPerfRssiMaxRssiPerf.SeriesPoints.Add(rssiProgress);
                        break;
                    // The three end-of-test types each enable their own start button again and
                    // show the same tip text.
                    case eShowPerfType.AntPerformancePointOver:
                        btnAntPerfStart.Enabled = true;
                        ShowTip("停止天线性能测试！", 2000);
                        break;
                    case eShowPerfType.TagPerformancePointOver:
                        btnTagPerfStart.Enabled = true;
                        ShowTip("停止天线性能测试！", 2000);
                        break;
                    case eShowPerfType.RssiPerformancePointOver:
                        btnAntPerfRssiStart.Enabled = true;
                        ShowTip("停止天线性能测试！", 2000);
                        break;
                    #region 接收器情况改变

                    // The status bar is updated only if a connection object exists by the time
                    // this UI-thread call runs.
                    case eShowPerfType.PerfConnected:
                        if (clientConn != null)
                        {
                            labelItemDemoConnState.Text = clientConn.Name;
                            labelItemDemoConnState.ForeColor = System.Drawing.Color.Green;
                            metroStatusBar.Refresh();
                        }
                        break;
                    case eShowPerfType.PerfDisconnected:
                        // Clearing clientConn here makes every start handler refuse until a new
                        // connection is assigned.
                        clientConn = null;
                        labelItemDemoConnState.Text = "Not connected";
                        labelItemDemoConnState.ForeColor = System.Drawing.Color.Red;
                        metroStatusBar.Refresh();
                        break;
                    #endregion
                    case eShowPerfType.Error:
                        // Error payloads are shown through ToString, so any object type is
                        // accepted.
                        ShowTip(invo.Data.ToString(), 2000);
                        break;
                }
            }
            catch { }
        }



        /// <summary>
        /// 订阅读写器事件
        /// </summary>
        public void Subscribe()
        {
            // Each delegate is kept in a field so CancelSubscribe can remove the same instance.
            // clientConn must be non-null here. Calling this twice before CancelSubscribe
            // overwrites the fields and leaves the first set of handlers attached.
            OnEncapedTagEpcLogHandler = new delegateEncapedTagEpcLog(OnEncapedTagEpcLog);
            clientConn.OnEncapedTagEpcLog += OnEncapedTagEpcLogHandler;
            delegateEncapedTagEpcOverHandler = new delegateEncapedTagEpcOver(delegateEncapedTagEpcOver);
            clientConn.OnEncapedTagEpcOver += delegateEncapedTagEpcOverHandler;

            OnEncapedTag6bLogHandler = new delegateEncapedTag6bLog(OnEncapedTag6bLog);
            clientConn.OnEncapedTag6bLog += OnEncapedTag6bLogHandler;
            delegateEncapedTag6bOverHandler = new delegateEncapedTag6bOver(delegateEncapedTag6bOver);
            clientConn.OnEncapedTag6bOver += delegateEncapedTag6bOverHandler;

            OnEncapedTagGbLogHandler = new delegateEncapedTagGbLog(OnEncapedTagGbLog);
            clientConn.OnEncapedTagGbLog += OnEncapedTagGbLogHandler;
            delegateEncapedTagGbOverHandler = new delegateEncapedTagGbOver(delegateEncapedTagGbOver);
            clientConn.OnEncapedTagGbOver += delegateEncapedTagGbOverHandler;

            OnEncapedTestRssiLogHandler = new delegateEncapedRssiLog(OnEncapedTestRssiLog);
            clientConn.OnEncapedRssiLog += OnEncapedTestRssiLogHandler;
            OnEncapedTestRssiOverHandler = new delegateEncapedRssiOver(OnEncapedTestRssiOver);
            clientConn.OnEncapedRssiOver += OnEncapedTestRssiOverHandler;

            delegateTcpDisconnectedErrorHandler = new delegateTcpDisconnected(OnTcpDisconnected);
            clientConn.OnTcpDisconnected += delegateTcpDisconnectedErrorHandler;
        }

        /// <summary>
        /// 取消订阅读写器事件
        /// </summary>
        public void CancelSubscribe()
        {
            // Each removal checks only the stored delegate, not the connection, so clientConn must
            // still be set when this runs, for example before a PerfDisconnected echo clears it.
            if (OnEncapedTagEpcLogHandler != null)
            {
                clientConn.OnEncapedTagEpcLog -= OnEncapedTagEpcLogHandler;
            }
            if (delegateEncapedTagEpcOverHandler != null)
            {
                clientConn.OnEncapedTagEpcOver -= delegateEncapedTagEpcOverHandler;
            }

            if (OnEncapedTag6bLogHandler != null)
            {
                clientConn.OnEncapedTag6bLog -= OnEncapedTag6bLogHandler;
            }
            if (delegateEncapedTag6bOverHandler != null)
            {
                clientConn.OnEncapedTag6bOver -= delegateEncapedTag6bOverHandler;
            }

            if (OnEncapedTagGbLogHandler != null)
            {
                clientConn.OnEncapedTagGbLog -= OnEncapedTagGbLogHandler;
            }
            if (delegateEncapedTagGbOverHandler != null)
            {
                clientConn.OnEncapedTagGbOver -= delegateEncapedTagGbOverHandler;
            }

            if (OnEncapedTestRssiLogHandler != null)
            {
                clientConn.OnEncapedRssiLog -= OnEncapedTestRssiLogHandler;
            }
            if (OnEncapedTestRssiOverHandler != null)
            {
                clientConn.OnEncapedRssiOver -= OnEncapedTestRssiOverHandler;
            }

            if (delegateTcpDisconnectedErrorHandler != null)
            {
                clientConn.OnTcpDisconnected -= delegateTcpDisconnectedErrorHandler;
            }
        }
        #endregion

        #region New C# Api 
        /// <summary>
        /// 
        /// </summary>
        /// <param name="msg"></param>
        public void OnEncapedTagEpcLog(EncapedLogBaseEpcInfo msg)
        {
            // Only results with code 0 are stored. Each later successful log overwrites the field,
            // so the waiting thread sees only the most recent tag when the Over event wakes it.
            if ((msg == null)
                || 0x00 != msg.logBaseEpcInfo.Result)
            {
                return;
            }
            tagEpcLogBaseEpcInfo = msg;
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="msg"></param>
        public void delegateEncapedTagEpcOver(EncapedLogBaseEpcOver msg)
        {
            // Monitor.Pulse must be called while holding the lock on m_evnGetTags, or it throws
            // SynchronizationLockException. It wakes one thread waiting on that object, and a
            // pulse sent while no thread is waiting has no effect.
            if (msg != null)
            {
                try
                {
                    lock (m_evnGetTags)
                    {
                        Monitor.Pulse(m_evnGetTags);
                    }
                }
                catch { }
            }
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="msg"></param>
        public void OnEncapedTag6bLog(EncapedLogBase6bInfo msg)
        {
            // Same store-on-success rule as the EPC handler, for 6B tag results.
            if ((msg == null)
                || 0x00 != msg.logBase6bInfo.Result)
            {
                return;
            }
            tagEpcLogBase6bInfo = msg;
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="msg"></param>
        public void delegateEncapedTag6bOver(EncapedLogBase6bOver msg)
        {
            // Wakes the same waiter on m_evnGetTags as the EPC Over handler.
            if (msg != null)
            {
                try
                {
                    lock (m_evnGetTags)
                    {
                        Monitor.Pulse(m_evnGetTags);
                    }
                }
                catch { }
            }
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="msg"></param>
        public void OnEncapedTagGbLog(EncapedLogBaseGbInfo msg)
        {
            // Same store-on-success rule for GB tag results.
            if ((msg == null)
                || 0x00 != msg.logBaseGbInfo.Result)
            {
                return;
            }
            tagEpcLogBaseGbInfo = msg;
        }
        /// <summary>
        /// 
        /// </summary>
        /// <param name="msg"></param>
        public void delegateEncapedTagGbOver(EncapedLogBaseGbOver msg)
        {
            // Third Over handler pulsing the shared m_evnGetTags monitor.
            if (msg != null)
            {
                try
                {
                    lock (m_evnGetTags)
                    {
                        Monitor.Pulse(m_evnGetTags);
                    }
                }
                catch { }
            }
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="msg"></param>
        public void OnEncapedTestRssiLog(EncapedLogTestRssiLog msg)
        {
            // Each detection entry becomes one chart point. The frequency is divided by 10, which
            // undoes the /100 in the start message: 920500 / 100 = 9205, and 9205 / 10.0 = 920.5,
            // the same scale as the /1000 axis. An empty or missing list produces no points.
            if (msg != null)
            {
                try
                {
                    if (msg.logTestRssiDetection != null && msg.logTestRssiDetection.ListRssiDetection != null && msg.logTestRssiDetection.ListRssiDetection.Count > 0)
                    {
                        foreach (var li in msg.logTestRssiDetection.ListRssiDetection)
                        {
                            SeriesPoint sp = new SeriesPoint();
                            sp.ValueX = li.Frequency / 10.0;
                            sp.ValueY = new object[] { DrataVel.Reader.Api.Utils.Util.RssiToBtenths(li.Rssi, rssiOffsetAdd) };
                            // Each point is posted separately through Echo, which may move to the
                            // UI thread, so points reach the chart in list order.
                            Echo(new InvokePerfData(eShowPerfType.RssiPerformancePoint, sp));
                        }
                    }
                }
                catch { }
            }
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="msg"></param>
        public void OnEncapedTestRssiOver(EncapedLogTestRssiOver msg)
        {
            // The flag is cleared here on the reader's thread before the UI is notified, so a new
            // start can pass the guard even before the button is enabled again.
            if (msg != null)
            {
                try
                {
                    isRegionAntStarted = false;
                    Echo(new InvokePerfData(eShowPerfType.RssiPerformancePointOver, null));
                }
                catch { }
            }
        }

        #endregion
    }
}
