/*
 * Handles reader callbacks for tag reports of five protocols (EPC, grouped EPC, 6B, GB and GJB).
 * Each report becomes a TagRow and a grid row keyed by the tag's primary key, so a repeated tag
 * reuses its stored row instead of adding a new one. All report handlers share dicTagViewRow,
 * Counter and RecordTagRow under lockTagEpcOb, and they hand display work to Echo as InvokeData
 * tagged with a display type. EPC and grouped EPC reports also feed mTagName, a per-antenna map of
 * cloned TagRows that merges sub-antenna hits and relabels columns column15 to column30 through
 * ShowAntHeader. ClearChildAntTags empties that map and calls ResetAntHeaders to restore the
 * labels. End-of-read callbacks call KeepReadIdle and write a log line, while antenna status and
 * MCU temperature reports are forwarded to Echo.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Runtime.CompilerServices;

using DevComponents.DotNetBar;
using DevComponents.Editors;
using DevComponents.DotNetBar.Metro;

using DrataVel.Reader.Api.DAL;
using DrataVel.Reader.Api.Protocol.Gx;
using DrataVel.Reader.Language;
using DrataVel.Reader.Api.Utils;
using DrataVel.Reader.Demo.Entity;
using System.IO.Ports;
using System.Windows.Forms.DataVisualization.Charting;

using Newtonsoft.Json;

using DrataVel.Reader.Demo.Dialog;
using System.Drawing;

namespace DrataVel.Reader.Demo
{
    public partial class MainForm
    {
        /// <summary>
        /// Writes one line describing a tag to the log, only when checkBoxItem3 is checked and the
        /// tag is non-null. A null Tid or Userdata is written as empty text, and Epc and Tid joined
        /// by an underscore are passed as WriteLog's first argument. Any exception from formatting
        /// or writing is swallowed, so logging never interrupts the caller.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void WriteAbnormalTagLog(TagRow tag)
        {
            if (!checkBoxItem3.Checked) return;
            if (tag == null) return;
            try
            {
                // 格式化数据
                string strData = string.Format("异常来源:{0}; 异常EPC:{1}; 异常TID:{2}; 异常用户数据:{3}; 异常天线号:{4}; 异常信号质量:{5}; 异常时间:{6};", tag.Type, tag.Epc, tag.Tid == null ? "" : tag.Tid, tag.Userdata == null ? "" : tag.Userdata, tag.AntId, tag.Rssi, DateTimeUtils.Now);

                // 写入数据
                LogUtils.GetInstance().WriteLog(tag.Epc + "_" + tag.Tid, strData);
            }
            catch { }
        }

        /// <summary>
        /// 清空集簇标签记录
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ClearChildAntTags()
        {
            // Only acts when the map holds entries. A null or empty mTagName leaves the column
            // headers as they are, so ResetAntHeaders runs only after at least one antenna has
            // been recorded.
            if (mTagName != null && mTagName.Count > 0)
            {
                // 清空数据源
                mTagName.Clear();

                // 恢复状态
                ResetAntHeaders();
            }
        }

        // 集簇标签记录
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void RecordChildAntTag(TagRow tag)
        {
            if (tag == null) return;

            // Only sub-antenna numbers 1 to 32 are recorded. A ChildAnt of 0 or below, or above
            // 32, leaves mTagName untouched.
            if (tag.ChildAnt <= 0 || tag.ChildAnt > 32) return;
            // Exceptions from cloning, initialising or merging are swallowed, so a bad report is
            // dropped here without stopping the report handler that called this.
            try
            {
                // The key within one antenna is Epc and Tid joined by an underscore. A null Tid
                // concatenates as empty text, so Epc "E1" with no TID gives the key "E1_".
                string strPrimaryKey = tag.Epc + "_" + tag.Tid;
                // The outer map is keyed by the reading antenna (AntId cast to int) and the inner
                // map by the EPC/TID key. The first tag seen on a new antenna creates the inner
                // map and relabels that antenna's column.
                if (!mTagName.ContainsKey((int)tag.AntId))
                {
                    Dictionary<string, TagRow> dicPrimaryKey = new Dictionary<string, TagRow>();
                    // The stored entry is a clone rather than the incoming tag. InitChildAntId
                    // seeds the clone with its own ChildAnt value before it becomes the running
                    // record for this key.
                    TagRow firstTag = (TagRow)tag.Clone();

                    firstTag.InitChildAntId(firstTag.ChildAnt);
                    dicPrimaryKey.Add(strPrimaryKey, firstTag);
                    mTagName.Add((int)firstTag.AntId, dicPrimaryKey);
                    // Renames the column for this antenna. For example, a first tag on AntId 2
                    // changes column16 from RefAnt2 to the antenna-2 label. AntId values outside 1
                    // to 16 change no header.
                    ShowAntHeader(tag.AntId);
                }
                else
                {
                    Dictionary<string, TagRow> dicPrimaryKey = mTagName[(int)tag.AntId];

                    // The same EPC/TID has already been seen on this antenna, so plusChildAntId
                    // folds the new report's sub-antenna data into the stored entry instead of
                    // adding a second record.
                    if (dicPrimaryKey.ContainsKey(strPrimaryKey))
                    {
                        TagRow existingTag = dicPrimaryKey[strPrimaryKey];
                        if (existingTag != null)
                        {
                            existingTag.plusChildAntId(tag);
                        }
                    }
                    else
                    {
                        // A new EPC/TID on a known antenna is stored the same way as the first
                        // tag, but no header call is needed because the antenna's column was
                        // renamed when its entry was created.
                        TagRow newTag = (TagRow)tag.Clone();
                        newTag.InitChildAntId(newTag.ChildAnt);
                        dicPrimaryKey.Add(strPrimaryKey, newTag);
                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// 按照天线号获取标签
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private Dictionary<string, TagRow> GetChildAntTags(int antId)
        {
            // Returns the live inner map for the antenna, so changes made by the caller affect
            // mTagName. An unknown antenna or a null mTagName yields null, which callers must
            // check.
            if (mTagName != null && mTagName.ContainsKey(antId))
            {
                return mTagName[antId];
            }
            return null;
        }

        /// <summary>
        /// Gives the antenna columns column15 to column30 a display label once antenna 1 to 16 has
        /// recorded a tag. Any other antId falls through the switch with no change. ResetAntHeaders
        /// undoes these renames.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ShowAntHeader(int antId)
        {
            switch (antId)
            {
                case 1:
                    column15.HeaderText = "天线1";
                    break;
                case 2:
                    column16.HeaderText = "天线2";
                    break;
                case 3:
                    column17.HeaderText = "天线3";
                    break;
                case 4:
                    column18.HeaderText = "天线4";
                    break;
                case 5:
                    column19.HeaderText = "天线5";
                    break;
                case 6:
                    column20.HeaderText = "天线6";
                    break;
                case 7:
                    column21.HeaderText = "天线7";
                    break;
                case 8:
                    column22.HeaderText = "天线8";
                    break;

                case 9:
                    column23.HeaderText = "天线9";
                    break;
                case 10:
                    column24.HeaderText = "天线10";
                    break;
                case 11:
                    column25.HeaderText = "天线11";
                    break;
                case 12:
                    column26.HeaderText = "天线12";
                    break;
                case 13:
                    column27.HeaderText = "天线13";
                    break;
                case 14:
                    column28.HeaderText = "天线14";
                    break;
                case 15:
                    column29.HeaderText = "天线15";
                    break;
                case 16:
                    column30.HeaderText = "天线16";
                    break;
            }
        }

        /// <summary>
        /// Restores all sixteen antenna columns to their RefAnt labels, undoing every rename made
        /// by ShowAntHeader. ClearChildAntTags calls this after emptying the map.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ResetAntHeaders()
        {
            column15.HeaderText = "RefAnt1";
            column16.HeaderText = "RefAnt2";
            column17.HeaderText = "RefAnt3";
            column18.HeaderText = "RefAnt4";
            column19.HeaderText = "RefAnt5";
            column20.HeaderText = "RefAnt6";
            column21.HeaderText = "RefAnt7";

            column22.HeaderText = "RefAnt8";

            column23.HeaderText = "RefAnt9";
            column24.HeaderText = "RefAnt10";
            column25.HeaderText = "RefAnt11";
            column26.HeaderText = "RefAnt12";
            column27.HeaderText = "RefAnt13";
            column28.HeaderText = "RefAnt14";
            column29.HeaderText = "RefAnt15";
            column30.HeaderText = "RefAnt16";
        }

        /// <summary>
        /// Handles a single EPC tag report. It is skipped when EPC display is off or msg is null,
        /// and reports with a non-zero Result are kept only when checkBox4 is checked. Under
        /// lockTagEpcOb the report becomes a TagRow, which is recorded and counted, and then either
        /// gets a new grid row or updates the row already stored for its primary key.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void OnEncapedTagEpcLog(EncapedLogBaseEpcInfo msg)
        {
            // 如果为不显示epc日志，则返回
            if (!activeEPCMode || msg == null) return;
            if (msg.logBaseEpcInfo.Result != 0 && !checkBox4.Checked) return;


            // Beeps before taking the lock, so every accepted report sounds, whether it turns out
            // to be new or a repeat.
            ReadBeep();

            DataGridViewRow row = null;
            // lockTagEpcOb serialises access to dicTagViewRow, Counter and the record maps, which
            // are shared by the EPC, group, 6B, GB and GJB handlers.
            lock (lockTagEpcOb)
            {
                try
                {

                    // RecordTagRow and RecordChildAntTag both see the same TagRow before the grid
                    // is touched. The per-antenna record is kept only for EPC and group reports.
                    TagRow tag = new TagRow(msg.reader, msg.logBaseEpcInfo);
                    RecordTagRow(tag);

                    RecordChildAntTag(tag);

                    // ReadCount rises for every accepted report, repeats included, while
                    // Counter.AddTag below runs once per new primary key. Three reads of one tag
                    // therefore give a ReadCount of 3 and one added tag.
                    Counter.ReadCount++;

                    string strPrimaryKey = tag.PrimaryKey;
                    // 如果为已经存在相同的EPC+TID，则合并数据
                    if (!dicTagViewRow.ContainsKey(strPrimaryKey) && strPrimaryKey != null)
                    {
                        // On the first sighting of this key a new row is built, with a LightCoral
                        // background if Result is non-zero. Its cells follow the grid's column
                        // order, from reader name through the sixteen per-antenna values to
                        // LastTime, so changing dataGridView1's columns means changing this list
                        // to match.
                        row = new DataGridViewRow();
                        // 如果校验不正确，添加记录颜色为红色
                        if (msg.logBaseEpcInfo.Result != 0)
                            row.DefaultCellStyle.BackColor = Color.LightCoral;
                        row.CreateCells(dataGridView1,
                            tag.ReaderName,
                            tag.Type,
                            tag.Icon,
                            tag.ChipType,
                            tag.CtesiusLTU27,
                            tag.CtesiusLTU31,
                            tag.Nvm2d,
                            tag.Humidity,
                            tag.Epc,
                            tag.Tid,
                            tag.Userdata,
                            tag.Reserved,
                            tag.EpcBlock,
                            tag.AllAnt,
                            tag.Ant1,
                            tag.Ant2,
                            tag.Ant3,
                            tag.Ant4,
                            tag.Ant5,
                            tag.Ant6,
                            tag.Ant7,
                            tag.Ant8,
                            tag.Ant9,
                            tag.Ant10,
                            tag.Ant11,
                            tag.Ant12,
                            tag.Ant13,
                            tag.Ant14,
                            tag.Ant15,
                            tag.Ant16,
                            tag.Rssi,
                            tag.RssiDBm,
                            tag.EpcCrc,
                            tag.Frequency,
                            tag.Phase,
                            tag.LastTime);
                        // The row is stored before it is displayed, so a later report with the
                        // same key finds it and takes the repeat path.
                        dicTagViewRow.Add(strPrimaryKey, row);

                        Counter.AddTag(tag.PrimaryKey);
                        // row.Tag is set to the TagRow just built, on new and repeated rows alike,
                        // so the row always carries the latest report.
                        row.Tag = tag;
                        Echo(new InvokeData(eDisplayType.ShowNewTag, row));
                    }
                    else
                    {
                        // For a repeat of a known key, no cells are rebuilt here. The stored row
                        // receives the new TagRow in its Tag and is passed to Echo as
                        // ShowRepeatedTag.
                        row = dicTagViewRow[strPrimaryKey];
                        row.Tag = tag;

                        Echo(new InvokeData(eDisplayType.ShowRepeatedTag, row));
                    }

                }
                catch
                {
                }
            }
            // The raw report bytes are logged as hex with a timestamp only when checkBox3 is
            // checked. This runs outside the lock, even when the grid update above threw and was
            // swallowed.
            if (checkBox3.Checked)
                Echo(new InvokeData(eDisplayType.ApiLog, DateTimeUtils.Now + " 标签上报:" + Util.BytesToHexString(msg.logBaseEpcInfo.msgData) + "\r\n"));

        }


        [MethodImpl(MethodImplOptions.NoInlining)]
        public void delegateEncapedTagEpcOver(EncapedLogBaseEpcOver msg)
        {
            // KeepReadIdle is called before the null check, so it runs even for a null end-of-read
            // message; only the log line is skipped.
            KeepReadIdle();
            if (msg == null) return;
            Echo(new InvokeData(eDisplayType.ApiLog, DateTimeUtils.Now + " 读标签结束。读写器:" + msg.reader + "\r\n"));
        }

        /// <summary>
        /// Follows the same flow as OnEncapedTagEpcLog for grouped EPC reports, with two
        /// differences: there is no ReadBeep call, and a repeat is passed on as
        /// ShowRepeatedGroupTag rather than ShowRepeatedTag.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void OnEncapedTagEpcGroupReport(EncapedLogBaseEpcGroupReport msg)
        {
            if (!activeEPCMode || msg == null) return;
            // As with single reports, a non-zero Result is dropped unless checkBox4 is checked,
            // and a new row for such a report gets a LightCoral background.
            if (msg.logBaseEpcGroupReport.Result != 0 && !checkBox4.Checked) return;

            DataGridViewRow row = null;
            lock (lockTagEpcOb)
            {
                try
                {
                    TagRow tag = new TagRow(msg.reader, msg.logBaseEpcGroupReport);

                    RecordTagRow(tag);

                    // Group reports also feed the per-antenna map, so their sub-antenna data
                    // merges with that of single EPC reports for the same antenna and EPC/TID key.
                    RecordChildAntTag(tag);

                    Counter.ReadCount++;

                    string strPrimaryKey = tag.PrimaryKey;
                    // 如果为已经存在相同的EPC+TID，则合并数据
                    if (!dicTagViewRow.ContainsKey(strPrimaryKey) && strPrimaryKey != null)
                    {
                        row = new DataGridViewRow();
                        // 如果校验不正确，添加记录颜色为红色
                        if (msg.logBaseEpcGroupReport.Result != 0)
                            row.DefaultCellStyle.BackColor = Color.LightCoral;
                        row.CreateCells(dataGridView1,
                            tag.ReaderName,
                            tag.Type,
                            tag.Icon,
                            tag.ChipType,
                            tag.CtesiusLTU27,
                            tag.CtesiusLTU31,
                            tag.Nvm2d,
                            tag.Humidity,
                            tag.Epc,
                            tag.Tid,
                            tag.Userdata,
                            tag.Reserved,
                            tag.EpcBlock,
                            tag.AllAnt,
                            tag.Ant1,
                            tag.Ant2,
                            tag.Ant3,
                            tag.Ant4,
                            tag.Ant5,
                            tag.Ant6,
                            tag.Ant7,
                            tag.Ant8,
                            tag.Ant9,
                            tag.Ant10,
                            tag.Ant11,
                            tag.Ant12,
                            tag.Ant13,
                            tag.Ant14,
                            tag.Ant15,
                            tag.Ant16,
                            tag.Rssi,
                            tag.RssiDBm,
                            tag.EpcCrc,
                            tag.Frequency,
                            tag.Phase,
                            tag.LastTime);
                        dicTagViewRow.Add(strPrimaryKey, row);

                        Counter.AddTag(tag.PrimaryKey);
                        row.Tag = tag;
                        Echo(new InvokeData(eDisplayType.ShowNewTag, row));

                    }
                    else
                    {
                        row = dicTagViewRow[strPrimaryKey];
                        row.Tag = tag;

                        Echo(new InvokeData(eDisplayType.ShowRepeatedGroupTag, row));

                    }

                }
                catch
                {
                }
            }
            if (checkBox3.Checked)
                Echo(new InvokeData(eDisplayType.ApiLog, DateTimeUtils.Now + " 标签上报:" + Util.BytesToHexString(msg.logBaseEpcGroupReport.msgData) + "\r\n"));
        }



        /// <summary>
        /// Logs the antenna id and status as text, then passes the status object on as an AntStatus
        /// display item. A null message produces neither.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void delegateEncapedAntStatus(EncapedLogBaseAntStatus msg)
        {
            if (msg == null) return;
            Echo(new InvokeData(eDisplayType.ApiLog, DateTimeUtils.Now + " 读标签结束。读写器:" + msg.logBaseAntStatus.AntId + "天线状态:" + msg.logBaseAntStatus.AntStatus + "\r\n"));
            Echo(new InvokeData(eDisplayType.AntStatus, msg.logBaseAntStatus));
        }

        /// <summary>
        /// Forwards the MCU temperature payload for display. Unlike the tag handlers, it takes no
        /// lock and checks neither activeEPCMode nor any checkbox.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void delegateEncapedMcuTemperature(EncapedLogBaseMcuTemperature msg)
        {
            if (msg == null) return;
            Echo(new InvokeData(eDisplayType.McuTemperature, msg.logBaseMcuTemperature));
        }

        #region 6B
        /// <summary>
        /// 6B reports follow the EPC flow with two differences. Any non-zero Result is dropped
        /// regardless of checkBox4, and the reports are not recorded per child antenna, so they
        /// never rename antenna headers.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void OnEncapedTag6bLog(EncapedLogBase6bInfo msg)
        {
            // 如果为不显示epc日志，则返回
            if (!activeEPCMode || msg == null || msg.logBase6bInfo.Result != 0) return;

            ReadBeep();

            DataGridViewRow row = null;
            lock (lockTagEpcOb)
            {
                if (msg != null)
                {
                    try
                    {

                        // Each accepted 6B report replaces the stored row's Tag. Counter.ReadCount
                        // and Counter.AddTag follow the same once-per-report and once-per-key
                        // rules as for EPC reports.
                        TagRow tag = new TagRow(msg.reader, msg.logBase6bInfo);
                        RecordTagRow(tag);
                        Counter.ReadCount++;

                        string strPrimaryKey = tag.PrimaryKey;
                        // 如果为已经存在相同的EPC+TID，则合并数据
                        if (!dicTagViewRow.ContainsKey(strPrimaryKey) && strPrimaryKey != null)
                        {
                            row = new DataGridViewRow();
                            // Uses the same column order as the other handlers. All five handlers
                            // must keep their cell lists in step with each other and with
                            // dataGridView1.
                            row.CreateCells(dataGridView1,
                                tag.ReaderName,
                                tag.Type,
                                tag.Icon,
                                tag.ChipType,
                                tag.CtesiusLTU27,
                                tag.CtesiusLTU31,
                                tag.Nvm2d,
                                tag.Humidity,
                                tag.Epc,
                                tag.Tid,
                                tag.Userdata,
                                tag.Reserved,
                                tag.EpcBlock,
                                tag.AllAnt,
                                tag.Ant1,
                                tag.Ant2,
                                tag.Ant3,
                                tag.Ant4,
                                tag.Ant5,
                                tag.Ant6,
                                tag.Ant7,
                                tag.Ant8,
                                tag.Ant9,
                                tag.Ant10,
                                tag.Ant11,
                                tag.Ant12,
                                tag.Ant13,
                                tag.Ant14,
                                tag.Ant15,
                                tag.Ant16,
                                tag.Rssi,
                                tag.RssiDBm,
                                tag.EpcCrc,
                                tag.Frequency,
                                tag.Phase,
                                tag.LastTime);
                            dicTagViewRow.Add(strPrimaryKey, row);
                            Counter.AddTag(tag.PrimaryKey);
                            row.Tag = tag;
                            Echo(new InvokeData(eDisplayType.ShowNewTag, row));
                        }
                        else
                        {
                            row = dicTagViewRow[strPrimaryKey];
                            row.Tag = tag;
                            Echo(new InvokeData(eDisplayType.ShowRepeatedTag, row));
                        }

                    }
                    catch
                    {
                    }
                }
            }
            // The hex log line written here carries no timestamp, unlike the lines written by the
            // EPC and group handlers.
            if (checkBox3.Checked)
                Echo(new InvokeData(eDisplayType.ApiLog, " 标签上报:" + Util.BytesToHexString(msg.logBase6bInfo.msgData) + "\r\n"));
        }



        /// <summary>
        /// As in the EPC end-of-read handler, KeepReadIdle is called before the null check, and a
        /// timestamped line naming the reader is logged only when msg is present.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void delegateEncapedTag6bOver(EncapedLogBase6bOver msg)
        {
            KeepReadIdle();
            if (msg == null) return;
            Echo(new InvokeData(eDisplayType.ApiLog, DateTimeUtils.Now + " 读标签结束。读写器:" + msg.reader + "\r\n"));
        }
        #endregion

        #region GB
        /// <summary>
        /// GB reports use the same flow as 6B. A non-zero Result is dropped outright, the tag is
        /// recorded and counted, and a new or repeated grid row is chosen by primary key.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void OnEncapedTagGbLog(EncapedLogBaseGbInfo msg)
        {
            // 如果为不显示epc日志，则返回
            if (!activeEPCMode || msg == null || msg.logBaseGbInfo.Result != 0) return;

            ReadBeep();

            DataGridViewRow row = null;
            lock (lockTagEpcOb)
            {
                if (msg != null)
                {
                    try
                    {

                        TagRow tag = new TagRow(msg.reader, msg.logBaseGbInfo);
                        RecordTagRow(tag);
                        Counter.ReadCount++;

                        string strPrimaryKey = tag.PrimaryKey;
                        // 如果为已经存在相同的EPC+TID，则合并数据
                        if (!dicTagViewRow.ContainsKey(strPrimaryKey) && strPrimaryKey != null)
                        {
                            row = new DataGridViewRow();
                            row.CreateCells(dataGridView1,
                                tag.ReaderName,
                                tag.Type,
                                tag.Icon,
                                tag.ChipType,
                                tag.CtesiusLTU27,
                                tag.CtesiusLTU31,
                                tag.Nvm2d,
                                tag.Humidity,
                                tag.Epc,
                                tag.Tid,
                                tag.Userdata,
                                tag.Reserved,
                                tag.EpcBlock,
                                tag.AllAnt,
                                tag.Ant1,
                                tag.Ant2,
                                tag.Ant3,
                                tag.Ant4,
                                tag.Ant5,
                                tag.Ant6,
                                tag.Ant7,
                                tag.Ant8,
                                tag.Ant9,
                                tag.Ant10,
                                tag.Ant11,
                                tag.Ant12,
                                tag.Ant13,
                                tag.Ant14,
                                tag.Ant15,
                                tag.Ant16,
                                tag.Rssi,
                                tag.RssiDBm,
                                tag.EpcCrc,
                                tag.Frequency,
                                tag.Phase,
                                tag.LastTime);
                            // Dictionary.Add throws on a duplicate key, but the ContainsKey test
                            // under the same lock keeps one row per key.
                            dicTagViewRow.Add(strPrimaryKey, row);
                            Counter.AddTag(tag.PrimaryKey);
                            row.Tag = tag;
                            Echo(new InvokeData(eDisplayType.ShowNewTag, row));
                        }
                        else
                        {
                            row = dicTagViewRow[strPrimaryKey];
                            row.Tag = tag;
                            Echo(new InvokeData(eDisplayType.ShowRepeatedTag, row));
                        }
                    }
                    catch
                    {
                    }
                }
            }
            // When checkBox3 is checked, the raw GB bytes are logged as hex without a timestamp.
            if (checkBox3.Checked)
                Echo(new InvokeData(eDisplayType.ApiLog, " 标签上报:" + Util.BytesToHexString(msg.logBaseGbInfo.msgData) + "\r\n"));
        }




        /// <summary>
        /// At the end of a GB read, KeepReadIdle is called first, and a timestamped log line naming
        /// the reader follows only when msg is non-null.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void delegateEncapedTagGbOver(EncapedLogBaseGbOver msg)
        {
            KeepReadIdle();
            if (msg == null) return;
            Echo(new InvokeData(eDisplayType.ApiLog, DateTimeUtils.Now + " 读标签结束。读写器:" + msg.reader + "\r\n"));
        }
        #endregion

        #region GBJ
        /// <summary>
        /// GJB reports repeat the GB flow field for field, reading logBaseGJbInfo instead. Any
        /// change to the shared row logic has to be made in all five report handlers.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void OnEncapedTagGJbLog(EncapedLogBaseGJbInfo msg)
        {
            // 如果为不显示epc日志，则返回
            if (!activeEPCMode || msg == null || msg.logBaseGJbInfo.Result != 0) return;

            ReadBeep();

            DataGridViewRow row = null;
            lock (lockTagEpcOb)
            {
                if (msg != null)
                {
                    try
                    {

                        TagRow tag = new TagRow(msg.reader, msg.logBaseGJbInfo);
                        RecordTagRow(tag);
                        Counter.ReadCount++;

                        string strPrimaryKey = tag.PrimaryKey;
                        // 如果为已经存在相同的EPC+TID，则合并数据
                        if (!dicTagViewRow.ContainsKey(strPrimaryKey) && strPrimaryKey != null)
                        {
                            row = new DataGridViewRow();
                            row.CreateCells(dataGridView1,
                                tag.ReaderName,
                                tag.Type,
                                tag.Icon,
                                tag.ChipType,
                                tag.CtesiusLTU27,
                                tag.CtesiusLTU31,
                                tag.Nvm2d,
                                tag.Humidity,
                                tag.Epc,
                                tag.Tid,
                                tag.Userdata,
                                tag.Reserved,
                                tag.EpcBlock,
                                tag.AllAnt,
                                tag.Ant1,
                                tag.Ant2,
                                tag.Ant3,
                                tag.Ant4,
                                tag.Ant5,
                                tag.Ant6,
                                tag.Ant7,
                                tag.Ant8,
                                tag.Ant9,
                                tag.Ant10,
                                tag.Ant11,
                                tag.Ant12,
                                tag.Ant13,
                                tag.Ant14,
                                tag.Ant15,
                                tag.Ant16,
                                tag.Rssi,
                                tag.RssiDBm,
                                tag.EpcCrc,
                                tag.Frequency,
                                tag.Phase,
                                tag.LastTime);
                            dicTagViewRow.Add(strPrimaryKey, row);
                            Counter.AddTag(tag.PrimaryKey);
                            row.Tag = tag;
                            Echo(new InvokeData(eDisplayType.ShowNewTag, row));
                        }
                        else
                        {
                            row = dicTagViewRow[strPrimaryKey];
                            row.Tag = tag;
                            Echo(new InvokeData(eDisplayType.ShowRepeatedTag, row));
                        }
                    }
                    catch
                    {
                    }
                }
            }
            // When checkBox3 is checked, the raw GJB bytes are logged as hex without a timestamp.
            if (checkBox3.Checked)
                Echo(new InvokeData(eDisplayType.ApiLog, " 标签上报:" + Util.BytesToHexString(msg.logBaseGJbInfo.msgData) + "\r\n"));
        }




        /// <summary>
        /// At the end of a GJB read, KeepReadIdle is called first, then a timestamped log line
        /// names the reader if msg is present.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void delegateEncapedTagGJbOver(EncapedLogBaseGJbOver msg)
        {
            KeepReadIdle();
            if (msg == null) return;
            Echo(new InvokeData(eDisplayType.ApiLog, DateTimeUtils.Now + " 读标签结束。读写器:" + msg.reader + "\r\n"));
        }
        #endregion

    }
}
