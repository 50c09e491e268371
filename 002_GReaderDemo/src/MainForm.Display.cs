/*
 * Handles two button clicks and funnels every display update into Echo. Echo runs on the UI thread
 * and applies one InvokeData according to its eDisplayType. The updates cover the connection
 * label, a capped API log box, the tag grid (new rows, repeated reads and grouped reads), gauge
 * readouts, grid redraw toggling, disconnect handling, antenna status, MCU temperature, and
 * clear/stop requests. Echo reads shared form state (clientConn, apiLogLines, maxApiLogLines,
 * tagCount, readCount, readSpeed, readRate), so those fields must be set before an update is
 * posted. Every exception inside an update is swallowed, so a failed update leaves the UI as far
 * as it got.
 */
using System;
using DrataVel.Reader.Api.DAL;
using DrataVel.Reader.Api.Utils;
using DevComponents.DotNetBar.Metro;
using DevComponents.DotNetBar.Controls;
using DrataVel.Reader.Api.Protocol.Gx;
using DevComponents.DotNetBar.Metro.ColorTables;
using DevComponents.DotNetBar;
using System.Windows.Forms;
using System.Drawing;
using Color = System.Drawing.Color;
using DevComponents.Instrumentation;
using DrataVel.Reader.Demo.Entity;
using DrataVel.Reader.Demo.Frms;

namespace DrataVel.Reader.Demo
{
    public partial class MainForm : MetroAppForm
    {
        #region//页面事件触发

        /// <summary>
        /// Sends a clear-cache request only when CheckConnected reports a connection. Any exception
        /// from the send is swallowed, so a failure shows no tip at all.
        /// </summary>
        void bt_ClearCache_Click(object sender, EventArgs e)
        {
            //清除缓存
            try
            {
                if (this.CheckConnected())
                {
                    // The result is read back from this same message object after SendSynMsg
                    // returns, so RtCode and RtMsg are only meaningful after the call.
                    MsgAppClearCache msg = new MsgAppClearCache();
                    this.clientConn.SendSynMsg(msg);
                    // An RtCode of 0 is treated as success. Any other code shows the reader's own
                    // RtMsg text instead of a localized message.
                    if (msg.RtCode == 0)
                    {
                        this.ShowTip(Language.RCL.Val(Language.RCL.ClearSuccess), 2000);
                    }
                    else
                    {
                        this.ShowTip(msg.RtMsg, 2000);
                    }
                }
            }
            catch
            { }
        }
        
        /// <summary>
        /// ShowDialog opens the multicast form modally, so this handler does not return until that
        /// dialog is closed.
        /// </summary>
        private void MulticastBtn_Click(object sender, EventArgs e)
        {
            FrmUdpMulticast multicast = new FrmUdpMulticast();
            multicast.ShowDialog();
        }
        #endregion

        #region//显示处理
        /// <summary>
        /// 在界面线程上显示数据
        /// </summary>
        /// <param name="invo"></param>
         public void Echo(InvokeData invo)
         {
             // Called from a worker thread, Echo posts itself back to the UI thread with the same
             // InvokeData and returns at once without waiting. If posting fails with
             // InvalidOperationException, the update is simply dropped.
             if (this.InvokeRequired)
             {
                 try { this.BeginInvoke(new Action<InvokeData>(Echo), invo); } catch (InvalidOperationException) { }   // 窗口已关闭
             }
             else
             {
                 // A wrong Data type for the chosen case (for example a non-bool for IsOnline)
                 // throws an InvalidCastException here, and it is swallowed by the empty catch
                 // below.
                 try
                 {
                     switch (invo.Type)
                     {
                         // Data must be a boxed bool. When online and clientConn is null, the
                         // label keeps its previous text but still turns green.
                         case eDisplayType.IsOnline:
                             //连接
                             bool isonline = (bool)invo.Data;
                             if (isonline)
                             {
                                 if (this.clientConn != null)
                                 {
                                     this.labelItem3.Text = this.clientConn.Name;
                                 }
                                 this.labelItem3.ForeColor = Color.Green;
                             }
                             else
                             {
                                 this.labelItem3.Text = Language.RCL.Val(Language.RCL.Offline);
                                 this.labelItem3.ForeColor = Color.Red;
                             }
                             // Refresh repaints the status bar immediately, so the label change is
                             // visible without waiting for the next paint cycle.
                             this.metroStatusBar1.Refresh();
                             break;

                         // The log box is capped at maxApiLogLines lines by clearing it entirely
                         // rather than trimming old lines. With a cap of 3, the fourth message
                         // clears the box, then is appended, and the counter becomes 1.
                         case eDisplayType.ApiLog:
                             //API 日志
                             if (apiLogLines >= maxApiLogLines)
                             {
                                 apiLogLines = 0;
                                 textBoxX3.Clear();
                             }
                             // Data is turned into text with ToString, so a null Data throws and
                             // the line is lost.
                             textBoxX3.AppendText(invo.Data.ToString() + Environment.NewLine);
                             apiLogLines++;
                             break;

                         // Data is a fully built row whose Tag is expected to hold a TagRow.
                         // ShowRepeatedTag later casts that Tag, so rows added here without a
                         // TagRow break repeated-read updates.
                         case eDisplayType.ShowNewTag:
                             //新增标签
                             DataGridViewRow row = (DataGridViewRow)invo.Data;                            
                             this.dataGridView1.Rows.Add(row);
                             break;
                         // Handles one more read of a tag that already has a row. The row's Tag
                         // TagRow is expected to already carry the latest values, and this case
                         // only copies them into the cells.
                         case eDisplayType.ShowRepeatedTag:
                             //标签重复
                             DataGridViewRow goalRow = (DataGridViewRow)invo.Data;
                             TagRow goalData = (TagRow)goalRow.Tag;

                             // The cast requires the total-count cell to hold a boxed long. A cell
                             // holding an int or null makes this throw, and the remaining cells of
                             // this row are not updated.
                             long oldCount = (long)goalRow.Cells["cMetroGridEnd6KkhFinvenQueryTimes"].Value;
                             long newCount =oldCount+ 1;
                             goalRow.Cells["cMetroGridEnd6KkhFinvenQueryTimes"].Value = newCount;
                             // The per-antenna column name is built from AntId. For example, AntId
                             // 3 targets the column ending in A3. An AntId above 16 increases only
                             // the total count.
                             if (goalData.AntId <= 16)
                             {
                                 goalRow.Cells["cMetroGridCol4oXWfinvenQueryTimesA" + goalData.AntId].Value = (long)goalRow.Cells["cMetroGridCol4oXWfinvenQueryTimesA" + goalData.AntId].Value + 1;
                             }

                             // Each text field is copied only when the new value is non-empty and
                             // differs from the cell. An empty value leaves the old cell content
                             // in place instead of blanking it, and an unchanged value avoids a
                             // needless cell write.
                             if (!string.IsNullOrEmpty(goalData.CtesiusLTU27) && 
                                 (goalRow.Cells["cMetroGridCol0ljanreEPCID27"].Value==null ||!goalRow.Cells["cMetroGridCol0ljanreEPCID27"].Value.Equals(goalData.CtesiusLTU27)))
                             {
                                 goalRow.Cells["cMetroGridCol0ljanreEPCID27"].Value = goalData.CtesiusLTU27;
                             }
                             if (!string.IsNullOrEmpty(goalData.CtesiusLTU31) && 
                                 (goalRow.Cells["cMetroGridCol12a8sfinWaveAData"].Value == null ||!goalRow.Cells["cMetroGridCol12a8sfinWaveAData"].Value.Equals(goalData.CtesiusLTU31)))
                             {
                                 goalRow.Cells["cMetroGridCol12a8sfinWaveAData"].Value = goalData.CtesiusLTU31;
                             }
                             // Nvm2d and Ilian both write the same column. When both are
                             // non-empty, Ilian is applied afterwards and is the value left in the
                             // cell.
                             if (!string.IsNullOrEmpty(goalData.Nvm2d) && 
                                 (goalRow.Cells["cMetroGridColNvm2d"].Value == null || !goalRow.Cells["cMetroGridColNvm2d"].Value.Equals(goalData.Nvm2d)))
                             {
                                 goalRow.Cells["cMetroGridColNvm2d"].Value = goalData.Nvm2d;
                             }
                             // Humidity is written into the column named AntennaId2a. This column
                             // mapping must stay in step with ShowRepeatedGroupTag, which uses the
                             // same names.
                             if (!string.IsNullOrEmpty(goalData.Humidity) &&  
                                 (goalRow.Cells["cMetroGridColAntennaId2a"].Value == null || !goalRow.Cells["cMetroGridColAntennaId2a"].Value.Equals(goalData.Humidity)))
                             {
                                 goalRow.Cells["cMetroGridColAntennaId2a"].Value = goalData.Humidity;
                             }
                             if (!string.IsNullOrEmpty(goalData.Ilian) && 
                                 (goalRow.Cells["cMetroGridColNvm2d"].Value == null || !goalRow.Cells["cMetroGridColNvm2d"].Value.Equals(goalData.Ilian)))
                             {
                                 goalRow.Cells["cMetroGridColNvm2d"].Value = goalData.Ilian;
                             }
                             if (!string.IsNullOrEmpty(goalData.Userdata) &&
                                 (goalRow.Cells["cMetroGridColUserData"].Value == null || !goalRow.Cells["cMetroGridColUserData"].Value.Equals(goalData.Userdata)))
                             {
                                 goalRow.Cells["cMetroGridColUserData"].Value = goalData.Userdata;
                             }
                             if (!string.IsNullOrEmpty(goalData.Reserved) &&
                                 (goalRow.Cells["cMetroGridColReserved"].Value == null || !goalRow.Cells["cMetroGridColReserved"].Value.Equals(goalData.Reserved)))
                             {
                                 goalRow.Cells["cMetroGridColReserved"].Value = goalData.Reserved;
                             }
                             if (!string.IsNullOrEmpty(goalData.EpcBlock) &&
                                 (goalRow.Cells["cMetroGridCol12a8sfinWaveAData2xTG"].Value == null || !goalRow.Cells["cMetroGridCol12a8sfinWaveAData2xTG"].Value.Equals(goalData.EpcBlock)))
                             {
                                 goalRow.Cells["cMetroGridCol12a8sfinWaveAData2xTG"].Value = goalData.EpcBlock;
                             }
                             // Rssi, RssiDBm, Frequency and Phase have no non-empty check. They
                             // are compared against their string form and stored as the numeric
                             // value itself.
                             if (goalRow.Cells["cMetroGridCol4xHR"].Value == null ||
                                 !goalRow.Cells["cMetroGridCol4xHR"].Value.Equals(goalData.Rssi.ToString()))
                             {
                                 goalRow.Cells["cMetroGridCol4xHR"].Value = goalData.Rssi;
                             }
                             if (goalRow.Cells["cMetroGridColRssiDBm"].Value == null ||
                                 !goalRow.Cells["cMetroGridColRssiDBm"].Value.Equals(goalData.RssiDBm.ToString()))
                             {
                                 goalRow.Cells["cMetroGridColRssiDBm"].Value = goalData.RssiDBm;
                             }
                             if (goalRow.Cells["cMetroGridCol4cOj"].Value == null
                                 || !goalRow.Cells["cMetroGridCol4cOj"].Value.Equals(goalData.Frequency.ToString()))
                             {
                                 goalRow.Cells["cMetroGridCol4cOj"].Value = goalData.Frequency;
                             }
                             if (goalRow.Cells["cMetroGridCol4nuPPhase"].Value == null
                                 || !goalRow.Cells["cMetroGridCol4nuPPhase"].Value.Equals(goalData.Phase.ToString()))
                             {
                                 goalRow.Cells["cMetroGridCol4nuPPhase"].Value = goalData.Phase;
                             }
                             // LastTime follows the same rule as the other text fields: an empty
                             // time never overwrites an earlier one.
                             if (!string.IsNullOrEmpty(goalData.LastTime) && (goalRow.Cells["cMetroGridCol3sHupT"].Value==null || (!goalRow.Cells["cMetroGridCol3sHupT"].Value.Equals(goalData.LastTime))))
                             {
                                 goalRow.Cells["cMetroGridCol3sHupT"].Value = goalData.LastTime;
                             }
                             break;

                         // Handles a batch of reads for one tag. The total grows by AllAnt while
                         // each antenna column grows by its own count. For example, AllAnt 5 with
                         // Ant1 2 and Ant3 3 adds 5 to the total, 2 to A1 and 3 to A3.
                         case eDisplayType.ShowRepeatedGroupTag:
                             //标签重复
                             DataGridViewRow groupGoalRow = (DataGridViewRow)invo.Data;
                             
                             TagRow goalData2 = (TagRow)groupGoalRow.Tag;

                             // Like the single-read case, the total cell must hold a boxed long,
                             // or the cast throws and the rest of this row is skipped.
                             long oldCount2 = (long)groupGoalRow.Cells["cMetroGridEnd6KkhFinvenQueryTimes"].Value;

                             long newCount2 = oldCount2 + goalData2.AllAnt;
                             groupGoalRow.Cells["cMetroGridEnd6KkhFinvenQueryTimes"].Value = newCount2;
                             // Ant1 through Ant16 map one-to-one onto columns A1 through A16. A
                             // count of 0 or less leaves that antenna's cell untouched, and the
                             // cell is cast to long only when it is about to change.
                             if (goalData2.Ant1 > 0)
                             {
                                 groupGoalRow.Cells["cMetroGridCol4oXWfinvenQueryTimesA1"].Value = (long)groupGoalRow.Cells["cMetroGridCol4oXWfinvenQueryTimesA1"].Value + goalData2.Ant1;
                             }
                             if (goalData2.Ant2 > 0)
                             {
                                 groupGoalRow.Cells["cMetroGridCol4oXWfinvenQueryTimesA2"].Value = (long)groupGoalRow.Cells["cMetroGridCol4oXWfinvenQueryTimesA2"].Value + goalData2.Ant2;
                             }
                             if (goalData2.Ant3 > 0)
                             {
                                 groupGoalRow.Cells["cMetroGridCol4oXWfinvenQueryTimesA3"].Value = (long)groupGoalRow.Cells["cMetroGridCol4oXWfinvenQueryTimesA3"].Value + goalData2.Ant3;
                             }
                             if (goalData2.Ant4 > 0)
                             {
                                 groupGoalRow.Cells["cMetroGridCol4oXWfinvenQueryTimesA4"].Value = (long)groupGoalRow.Cells["cMetroGridCol4oXWfinvenQueryTimesA4"].Value + goalData2.Ant4;
                             }
                             if (goalData2.Ant5 > 0)
                             {
                                 groupGoalRow.Cells["cMetroGridCol4oXWfinvenQueryTimesA5"].Value = (long)groupGoalRow.Cells["cMetroGridCol4oXWfinvenQueryTimesA5"].Value + goalData2.Ant5;
                             }
                             if (goalData2.Ant6 > 0)
                             {
                                 groupGoalRow.Cells["cMetroGridCol4oXWfinvenQueryTimesA6"].Value = (long)groupGoalRow.Cells["cMetroGridCol4oXWfinvenQueryTimesA6"].Value + goalData2.Ant6;
                             }
                             if (goalData2.Ant7 > 0)
                             {
                                 groupGoalRow.Cells["cMetroGridCol4oXWfinvenQueryTimesA7"].Value = (long)groupGoalRow.Cells["cMetroGridCol4oXWfinvenQueryTimesA7"].Value + goalData2.Ant7;
                             }
                             if (goalData2.Ant8 > 0)
                             {
                                 groupGoalRow.Cells["cMetroGridCol4oXWfinvenQueryTimesA8"].Value = (long)groupGoalRow.Cells["cMetroGridCol4oXWfinvenQueryTimesA8"].Value + goalData2.Ant8;
                             }
                             if (goalData2.Ant9 > 0)
                             {
                                 groupGoalRow.Cells["cMetroGridCol4oXWfinvenQueryTimesA9"].Value = (long)groupGoalRow.Cells["cMetroGridCol4oXWfinvenQueryTimesA9"].Value + goalData2.Ant9;
                             }
                             if (goalData2.Ant10 > 0)
                             {
                                 groupGoalRow.Cells["cMetroGridCol4oXWfinvenQueryTimesA10"].Value = (long)groupGoalRow.Cells["cMetroGridCol4oXWfinvenQueryTimesA10"].Value + goalData2.Ant10;
                             }
                             if (goalData2.Ant11 > 0)
                             {
                                 groupGoalRow.Cells["cMetroGridCol4oXWfinvenQueryTimesA11"].Value = (long)groupGoalRow.Cells["cMetroGridCol4oXWfinvenQueryTimesA11"].Value + goalData2.Ant11;
                             }
                             if (goalData2.Ant12 > 0)
                             {
                                 groupGoalRow.Cells["cMetroGridCol4oXWfinvenQueryTimesA12"].Value = (long)groupGoalRow.Cells["cMetroGridCol4oXWfinvenQueryTimesA12"].Value + goalData2.Ant12;
                             }
                             if (goalData2.Ant13 > 0)
                             {
                                 groupGoalRow.Cells["cMetroGridCol4oXWfinvenQueryTimesA13"].Value = (long)groupGoalRow.Cells["cMetroGridCol4oXWfinvenQueryTimesA13"].Value + goalData2.Ant13;
                             }
                             if (goalData2.Ant14 > 0)
                             {
                                 groupGoalRow.Cells["cMetroGridCol4oXWfinvenQueryTimesA14"].Value = (long)groupGoalRow.Cells["cMetroGridCol4oXWfinvenQueryTimesA14"].Value + goalData2.Ant14;
                             }
                             if (goalData2.Ant15 > 0)
                             {
                                 groupGoalRow.Cells["cMetroGridCol4oXWfinvenQueryTimesA15"].Value = (long)groupGoalRow.Cells["cMetroGridCol4oXWfinvenQueryTimesA15"].Value + goalData2.Ant15;
                             }
                             if (goalData2.Ant16 > 0)
                             {
                                 groupGoalRow.Cells["cMetroGridCol4oXWfinvenQueryTimesA16"].Value = (long)groupGoalRow.Cells["cMetroGridCol4oXWfinvenQueryTimesA16"].Value + goalData2.Ant16;
                             }

                             // The cell merge rules below match the single-read case. The group
                             // case differs only in how the counters above are increased.
                             if (!string.IsNullOrEmpty(goalData2.CtesiusLTU27) && 
                                 (groupGoalRow.Cells["cMetroGridCol0ljanreEPCID27"].Value == null ||!groupGoalRow.Cells["cMetroGridCol0ljanreEPCID27"].Value.Equals(goalData2.CtesiusLTU27)))
                             {
                                 groupGoalRow.Cells["cMetroGridCol0ljanreEPCID27"].Value = goalData2.CtesiusLTU27;
                             }
                             if (!string.IsNullOrEmpty(goalData2.CtesiusLTU31) &&
                                 (groupGoalRow.Cells["cMetroGridCol12a8sfinWaveAData"].Value == null || !groupGoalRow.Cells["cMetroGridCol12a8sfinWaveAData"].Value.Equals(goalData2.CtesiusLTU31)))
                             {
                                 groupGoalRow.Cells["cMetroGridCol12a8sfinWaveAData"].Value = goalData2.CtesiusLTU31;
                             }
                             // As in the single-read case, Ilian is checked after Nvm2d on the
                             // same column, so a non-empty Ilian is the value left shown.
                             if (!string.IsNullOrEmpty(goalData2.Nvm2d) &&
                                  (groupGoalRow.Cells["cMetroGridColNvm2d"].Value == null || !groupGoalRow.Cells["cMetroGridColNvm2d"].Value.Equals(goalData2.Nvm2d)))
                             {
                                 groupGoalRow.Cells["cMetroGridColNvm2d"].Value = goalData2.Nvm2d;
                             }
                             if (!string.IsNullOrEmpty(goalData2.Humidity) &&
                                  (groupGoalRow.Cells["cMetroGridColAntennaId2a"].Value == null || !groupGoalRow.Cells["cMetroGridColAntennaId2a"].Value.Equals(goalData2.Humidity)))
                             {
                                 groupGoalRow.Cells["cMetroGridColAntennaId2a"].Value = goalData2.Humidity;
                             }
                             if (!string.IsNullOrEmpty(goalData2.Ilian) &&
                                 (groupGoalRow.Cells["cMetroGridColNvm2d"].Value == null || !groupGoalRow.Cells["cMetroGridColNvm2d"].Value.Equals(goalData2.Ilian)))
                             {
                                 groupGoalRow.Cells["cMetroGridColNvm2d"].Value = goalData2.Ilian;
                             }
                             if (!string.IsNullOrEmpty(goalData2.Userdata) &&
                                  (groupGoalRow.Cells["cMetroGridColUserData"].Value == null || !groupGoalRow.Cells["cMetroGridColUserData"].Value.Equals(goalData2.Userdata)))
                             {
                                 groupGoalRow.Cells["cMetroGridColUserData"].Value = goalData2.Userdata;
                             }
                             if (!string.IsNullOrEmpty(goalData2.Reserved) &&
                                  (groupGoalRow.Cells["cMetroGridColReserved"].Value == null || !groupGoalRow.Cells["cMetroGridColReserved"].Value.Equals(goalData2.Reserved)))
                             {
                                 groupGoalRow.Cells["cMetroGridColReserved"].Value = goalData2.Reserved;
                             }
                             if (!string.IsNullOrEmpty(goalData2.EpcBlock) &&
                                 (groupGoalRow.Cells["cMetroGridCol12a8sfinWaveAData2xTG"].Value == null || !groupGoalRow.Cells["cMetroGridCol12a8sfinWaveAData2xTG"].Value.Equals(goalData2.EpcBlock)))
                             {
                                 groupGoalRow.Cells["cMetroGridCol12a8sfinWaveAData2xTG"].Value = goalData2.EpcBlock;
                             }
                             if (groupGoalRow.Cells["cMetroGridCol4xHR"].Value == null ||
                                   !groupGoalRow.Cells["cMetroGridCol4xHR"].Value.Equals(goalData2.Rssi.ToString()))
                             {
                                 groupGoalRow.Cells["cMetroGridCol4xHR"].Value = goalData2.Rssi;
                             }
                             if (groupGoalRow.Cells["cMetroGridColRssiDBm"].Value == null ||
                                 !groupGoalRow.Cells["cMetroGridColRssiDBm"].Value.Equals(goalData2.RssiDBm.ToString()))
                             {
                                 groupGoalRow.Cells["cMetroGridColRssiDBm"].Value = goalData2.RssiDBm;
                             }
                             if (groupGoalRow.Cells["cMetroGridCol4cOj"].Value == null ||
                                 !groupGoalRow.Cells["cMetroGridCol4cOj"].Value.Equals(goalData2.Frequency.ToString()))
                             {
                                 groupGoalRow.Cells["cMetroGridCol4cOj"].Value = goalData2.Frequency;
                             }
                             if (groupGoalRow.Cells["cMetroGridCol4nuPPhase"].Value == null ||
                                 !groupGoalRow.Cells["cMetroGridCol4nuPPhase"].Value.Equals(goalData2.Phase.ToString()))
                             {
                                 groupGoalRow.Cells["cMetroGridCol4nuPPhase"].Value = goalData2.Phase;
                             }
                             if (!string.IsNullOrEmpty(goalData2.LastTime) && (groupGoalRow.Cells["cMetroGridCol3sHupT"].Value == null ||(!groupGoalRow.Cells["cMetroGridCol3sHupT"].Value.Equals(goalData2.LastTime))))
                             {
                                 groupGoalRow.Cells["cMetroGridCol3sHupT"].Value = goalData2.LastTime;
                             }
                             break;
                         // Data is not used here. The four texts and the pointer come from form
                         // fields, so the code that posts this update must have stored fresh
                         // values in those fields first.
                         case eDisplayType.UpdateGauge:
                             //更新指令计数
                             (((DevComponents.Instrumentation.GaugeIndicator)(this.gaugeControl1.GaugeItems["stateIndicator2"]))).Text = tagCount.ToString();
                             (((DevComponents.Instrumentation.GaugeIndicator)(this.gaugeControl1.GaugeItems["stateIndicator3"]))).Text = readCount.ToString();
                            (((DevComponents.Instrumentation.GaugeIndicator)(this.gaugeControl1.GaugeItems["stateIndicator5"]))).Text = readSpeed.ToString() + "k";
                             (((DevComponents.Instrumentation.GaugeIndicator)(this.gaugeControl1.GaugeItems["stateIndicator7"]))).Text = readRate;
                             // readSpeed drives both the text with the k suffix and this pointer's
                             // position, so the scale's range must fit the speeds being reported.
                             DevComponents.Instrumentation.GaugePointer gaugePointer1 = ((DevComponents.Instrumentation.GaugeCircularScale)(this.gaugeControl1.CircularScales["circularScale2"])).Pointers["pointer2"];
                             gaugePointer1.Value = readSpeed;
                             break;
                         // Data must be a boxed bool. It decides whether true or false is sent to
                         // the grid's window handle with message 11.
                         case eDisplayType.UpdateDatagrid:
                             //列表更新

                             bool isInventory = (bool)invo.Data;
                             if (isInventory)
                             {
                                 // Refresh runs only after true is sent, so the grid repaints with
                                 // all rows changed while false was in effect.
                                 SendMessage(this.dataGridView1.Handle, 11, true, 0);
                                 this.dataGridView1.Refresh();
                             }
                             else
                             {                                
                                 SendMessage(this.dataGridView1.Handle, 11, false, 0);
                             }

                             break;

                         // The tip is shown before CloseConn runs, so the user sees the
                         // network-break message even if closing the connection then throws.
                         case eDisplayType.TcpDisconnected:
                             //连接断开                             
                             ShowTip(Language.RCL.Val(Language.RCL.NetworkBreak), 2000);
                             CloseConn();
                             break;

                         // Data must be a LogBaseAntStatus. Interpreting it is left entirely to
                         // changeAntStatus.
                         case eDisplayType.AntStatus:
                             LogBaseAntStatus antlog = (LogBaseAntStatus)invo.Data;
                             changeAntStatus(antlog);
                             break;

                         case eDisplayType.McuTemperature:
                             LogBaseMcuTemperature temperatureLog = (LogBaseMcuTemperature)invo.Data;
                             // Temperature is divided by 100, and the multiplication by 1.0 makes
                             // that division floating-point. A value of 2534 shows as 25.34℃
                             // rather than being truncated to 25.
                             labelItem2.Text =( temperatureLog.Temperature *1.0/ 100) + "℃";
                             break;
                         // Clear and Stop reuse the button handlers with null sender and null
                         // event args, so those handlers must not depend on either argument.
                         case eDisplayType.Clear:
                             btnClearTag_Click(null, null);
                             break;
                         case eDisplayType.Stop:
                             btn_StopInventroy_Click(null, null);
                             break;

                     }
                 }
                 catch
                 {

                 }
             }
         }
        #endregion
    }
}
