/*
 * Handles the reader's callbacks and the main form's menu actions. Successful tag reports become
 * grid rows keyed by the tag's primary key: a key seen for the first time gets a new row that is
 * cached in dicTagViewRow under lockTagEpcOb, and a key already held reuses its cached row. The
 * GPI, key, transport and cache callbacks only post log text through Echo. The connection
 * callbacks swap clientConn and subscribe again. Most menu handlers first call CheckConnected,
 * then read the form selector from groupBox2.Tag and the antenna from flowLayoutPanel1.Tag before
 * opening dialogs or sending messages. The export methods write the visible grid columns to a text
 * or Excel file picked in a SaveFileDialog.
 */
using System;
using System.Windows.Forms;
using DrataVel.Reader.Api.DAL;
using DevComponents.DotNetBar.Metro;
using DrataVel.Reader.Api.Protocol.Gx;
using DrataVel.Reader.Demo.Frms;
using DevComponents.DotNetBar;
using System.IO;
using Microsoft.Office.Interop.Excel;
using DrataVel.Reader.Api.Utils;
using DevComponents.DotNetBar.Controls;
using DrataVel.Reader.Demo.Entity;
using static DrataVel.Reader.Demo.Entity.MsgName;
using System.Drawing;
using DrataVel.Reader.Api.Protocol.EPC;

using System.Media;
using DrataVel.Reader.Language;
namespace DrataVel.Reader.Demo
{
    public partial class MainForm :MetroAppForm
    {
        #region 变量

        #region 事件注册
        /// <summary>
        /// 标签普通模式的回调
        /// </summary>
        /// <param name="msg"></param>
        public void OnEncapedTagTlLog(EncapedLogBaseTlInfo msg)
        {
            // While activeEPCMode is false, reports are dropped completely, so there is no beep,
            // no counting and no log output.
            if (!activeEPCMode)
            {
                return;

            }
            // A null message or a non-zero Result returns before the beep, so only successful
            // reads reach the grid and counters.
            if (null==msg || msg.logBaseTlInfo.Result !=0)
            {                
                return;
            }      
            //蜂鸣提示
            ReadBeep();

            DataGridViewRow row = null;
            // The lock spans the whole lookup-then-add sequence, so two reports with the same key
            // cannot both pass ContainsKey and both reach Add.
            lock (lockTagEpcOb)
            {
                if (msg != null)
                {
                    // Any exception while building or showing the row is swallowed, so one bad
                    // report does not stop the callbacks that follow.
                    try
                    {

                        //ROCO 基础信息
                        TagRow tagRow = new TagRow(msg.reader,msg.logBaseTlInfo);
                        //滚动记录
                        RecordTagRow(tagRow);

                        // ReadCount grows on every successful report, repeats included, while
                        // AddTag runs only for keys seen for the first time. Example: three reads
                        // of one tag give ReadCount 3 and one AddTag call.
                        Counter.ReadCount ++;
                        string primaryKey = tagRow.PrimaryKey;
                        //判断是否在字典表里
                        if (!dicTagViewRow.ContainsKey(primaryKey) && primaryKey !=null)
                        {
                                // This branch runs only the first time a key is seen, and it
                                // creates the single grid row that all later reports for that key
                                // reuse.
                                row = new DataGridViewRow();
                                // CreateCells fills cells by position, so the order of this array
                                // must match the column order of dataGridView1.
                                row.CreateCells(this.dataGridView1, new object[]             //创建数据绑定
                                {
                                    tagRow.ReaderName,tagRow.Type ,tagRow.Icon, tagRow.ChipType, tagRow.CtesiusLTU27, tagRow.CtesiusLTU31, tagRow.Nvm2d,
                                    tagRow.Humidity,tagRow.Epc,tagRow.Tid,tagRow.Userdata,tagRow.Reserved,tagRow.EpcBlock,tagRow.AllAnt,
                                    tagRow.Ant1,tagRow.Ant2,tagRow.Ant3,tagRow.Ant4,tagRow.Ant5,
                                    tagRow.Ant6,tagRow.Ant7,tagRow.Ant8,tagRow.Ant9,tagRow.Ant10,
                                    tagRow.Ant11,tagRow.Ant12,tagRow.Ant13,tagRow.Ant14,tagRow.Ant15,
                                    tagRow.Ant16,tagRow.Rssi,tagRow.RssiDBm,tagRow.EpcCrc,tagRow.Frequency,tagRow.Phase,tagRow.LastTime 
                                });
                                // The row is cached before it is displayed, so the next report
                                // with this key takes the else branch instead of adding a second
                                // row.
                                dicTagViewRow.Add(primaryKey, row);
                                Counter.AddTag(tagRow.PrimaryKey);
                                //显示数据网关的标签到    
                                row.Tag = tagRow;
                                // Tag is set before Echo, so the row handed over already carries
                                // this report's TagRow.
                                this.Echo(new InvokeData(eDisplayType.ShowNewTag, row));
                        }
                        else
                        {
                            // For a repeated read only row.Tag is replaced with the newest TagRow.
                            // This method does not rewrite the cell values created on first sight.
                            row = dicTagViewRow[primaryKey];
                            
                            //显示
                            row.Tag = tagRow;
                            this.Echo(new InvokeData(eDisplayType.ShowRepeatedTag, row));
                        }

                    }
                    catch
                    {
                    }

                }
            }

            // When checkBox3 is ticked, the raw report bytes are logged as hex outside the lock.
            // msg cannot be null here, because a null message returned earlier.
            if (checkBox3.Checked)
            {
                this.Echo(new InvokeData(eDisplayType.ApiLog, MsgName.GetName(LOG_REPORT) + ":" + Util.BytesToHexString(msg.logBaseTlInfo.msgData) + "\t"));

            }
        }
        /// <summary>
        /// 标签过完成的回调
        /// </summary>
        /// <param name="msg"></param>
        public void delegateEncapedTagTlOver(EncapedLogBaseTlOver msg)
        {
            // KeepReadIdle runs before the null check, so the end-of-read handling happens even
            // when msg is null.
            KeepReadIdle();
            if (null !=msg)
            {
                // Each end-of-read log line starts with the current time and the reader name.
                this.Echo(new InvokeData(eDisplayType.ApiLog,DateTimeUtils.Now+"\t" + msg.reader + ":" + MsgName.GetName(LOG_REPORT) + "\t"));
            }

            



        }

        /// <summary>
        /// Gpi开始回调
        /// </summary>
        /// <param name="msg"></param>
        public void OnEncapedGpiStart(EncapedLogBaseGpiStart msg)
        {
            // The GPI start, end and all-state logs are all gated by checkBox1. Level 0 prints Low
            // and any other value prints High.
            if (null != msg && checkBox1.Checked)
            {
                this.Echo(new InvokeData(eDisplayType.ApiLog,(MsgName.GetName(LOG_GPI_REPORT) + ":" + msg.reader) + ":" + RCL.Val("gpi") + msg.logBaseGpiStart.GpiPort + "\t" +
                    (msg.logBaseGpiStart.Level == 0?"Low  ":"High ") + "\t" + RCL.Val("time") + "\t" +
                    msg.logBaseGpiStart.TriggerTime.ToString("yyyy-MM-dd HH:mm:ss") + "\t\n"));
            }
        }
        /// <summary>
        /// Gpi结束回调
        /// </summary>
        /// <param name="msg"></param>
        public void OnEncapedGpiOver(EncapedLogBaseGpiOver msg)
        {
            // This is the same format as the start callback but reads from logBaseGpiOver, so the
            // start and end lines for a port line up in the log.
            if (null != msg && checkBox1.Checked)
            {
                this.Echo(new InvokeData(eDisplayType.ApiLog,(MsgName.GetName(LOG_GPI_REPORT) + ":" + msg.reader)+":" + RCL.Val("gpi") + msg.logBaseGpiOver.GpiPort + "\t" +
                    (msg.logBaseGpiOver.Level == 0 ? "Low  ":"High ") + "\t" +RCL.Val("time")+ "\t" +
                    msg.logBaseGpiOver.TriggerTime.ToString("yyyy-MM-dd HH:mm:ss") + "\t\n"));
            }
        }
        /// <summary>
        /// 获取GPI全部电平状态
        /// </summary>
        /// <param name="msg"></param>
        public void OnEncapedGpiAll(EncapedLogBaseGpiAll msg)
        {
            if (null != msg && checkBox1.Checked)
            {
                // GpiAllState is printed in binary through Convert.ToString(value, 2). Example: a
                // state of 5 prints "101", without leading zeros.
                this.Echo(new InvokeData(eDisplayType.ApiLog, MsgName.GetName(LOG_GPI_REPORT) + ":" + msg.reader+" Status:" + Convert.ToString(msg.logBaseGpiAll.GpiAllState, 2) + "\t" ));
            }
        }
        /// <summary>Tcp断开连接回调方法
        /// </summary>
        /// <param name="readerName"></param>
        public void OnTcpDisconnected(string readerName) //Tcp网络断开连接回调
        {
            // Only a disconnect for the reader currently held is shown; notices for other names
            // are ignored. clientConn must be set when this fires, because its Name is read.
            if (clientConn.Name.Equals(readerName))
            {
                Echo(new InvokeData(eDisplayType.TcpDisconnected, null));
            }
        }
        /// <summary>
        /// Usb Hid设备断开回调方法
        /// </summary>
        /// <param name="readerName"></param>
        public void OnUsbHidRemoved(string readerName)//usb hid设备从系统里移除
        {
            if (clientConn.Name.Equals(readerName))
            {
                // USB removal reuses the TcpDisconnected display type, so both kinds of lost
                // connection are shown the same way.
                Echo(new InvokeData(eDisplayType.TcpDisconnected, null));
            }
        }
        /// <summary>
        /// 连接成功回调方法
        /// </summary>
        /// <param name="client"></param>
        public void OnClientConnected(GClient client)
        {
            // Only one connection is kept. A second connect asks the user whether the existing
            // connection should be closed.
            if (clientConn != null)
            {
                DialogResult result = ShowQuestion("[" + client.Name + "]" + RCL.Val("close_last_connection"));
                if (DialogResult.OK == result)
                {
                    // The old connection is closed first, then clientConn is replaced, and only
                    // then Subscribe runs, so subscribing works with the new client.
                    this.CloseConn();
                    this.clientConn = client;
                    this.Subscribe();
                    Echo(new InvokeData(eDisplayType.IsOnline, true));

                    EnableButton(eReaderState.Connected);
                }
                else
                {
                    // If the user declines, the new client is closed and the existing connection
                    // stays active.
                    client.Close();
                }
            }
            else
            {
                // The first connection follows the same steps without a prompt: assign, subscribe,
                // mark online, enable buttons.
                this.clientConn = client;
                this.Subscribe();
                Echo(new InvokeData(eDisplayType.IsOnline, true));
                EnableButton(eReaderState.Connected);
            }

        }
        /// <summary>
        /// 读写器启动缓存结束回调
        /// </summary>
        /// <param name="readerName"></param>
        public void OnEncapedCacheOver(String readerName)
        {
            if (!string.IsNullOrEmpty(readerName))
            {
                this.Echo(new InvokeData(eDisplayType.ApiLog, readerName + ":" + MsgName.GetName(LOG_CACHE_OVER) + ":\t"));
            }
        }
        /// <summary>
        /// 用户按键回调
        /// </summary>
        /// <param name="msg"></param>
        public void OnEncapedIoKey(EncapedLogIoKey msg)
        {
            if (null != msg)
            {
                this.Echo(new InvokeData(eDisplayType.ApiLog, MsgName.GetName(LOG_IO_KEY) + ": KeyCode:" + msg.logAppIoKey.KeyCode + "  KeyValue:" + msg.logAppIoKey.KeyValue + "\t"));
            }
        }
        /// <summary>
        /// 智能数据网关透传数数据回调
        /// </summary>
        /// <param name="msg"></param>
        public void OnEncapedNTransport(EncapedLogNTransport msg)
        {
            if (null != msg)
            {
                this.Echo(new InvokeData(eDisplayType.ApiLog, MsgName.GetName(LOG_N_TRANSPORT) + ":" + msg.logAppNTransport.Index + "  msgData:" + Util.ConvertByteArrayToHexString(msg.logAppNTransport.TransportData) + "\t"));
            }
        }

        #endregion



        #endregion

        #region Init

        /// <summary>
        /// 界面按钮标志
        /// </summary>
        /// <param name="e"></param>
        /// <param name="m"></param>
        private void epcToolStripMenuItem1_Click(object e,EventArgs m)
        {
            if (!this.CheckConnected())
            {
                return;
            }
            // groupBox2.Tag is parsed with int.Parse, so it must hold a numeric string. Its value
            // picks the dialog: 0 opens FrmEpcWriteEpc, 1 shows the NO_SUPPORT tip, 2 opens
            // FrmGbWriteEpc and 3 opens FrmGJbWriteEpc. Any other value does nothing.
            int label = int.Parse(this.groupBox2.Tag.ToString());
            DataGridViewRow row = selectedRow();

            if (null == row)
            {
                return;
            }


            // flowLayoutPanel1.Tag holds the antenna value given to each dialog. uint.Parse throws
            // if it is not a non-negative number.
            uint ant = uint.Parse(this.flowLayoutPanel1.Tag.ToString());



            if (0 == label)
            {
                FrmEpcWriteEpc frm = new FrmEpcWriteEpc(clientConn, row, ant);
                frm.ShowDialog();
            }
            else if (1 == label)
            {
                ShowTip(NO_SUPPORT,2000);
            }
            else if (2 == label)
            {
                FrmGbWriteEpc frm = new FrmGbWriteEpc(clientConn, row, ant);
                frm.ShowDialog();
            }
            else if (3 == label)
            {
                FrmGJbWriteEpc frm = new FrmGJbWriteEpc(clientConn, row, ant);
                frm.ShowDialog();
            }
        }


        private void userdataToolStripMenuItem1_Click(object e, EventArgs m)
        {
            if (!this.CheckConnected())
            {
                return;
            }
            // The selector mapping is the same as for EPC writes, applied to the user-data write
            // dialogs.
            int label = int.Parse(this.groupBox2.Tag.ToString());
            DataGridViewRow row = selectedRow();

            if (null == row)
            {   
                return;
            }

            uint ant = uint.Parse(this.flowLayoutPanel1.Tag.ToString());

            if (0 == label)
            {
                FrmEpcWriteUserdata frm = new FrmEpcWriteUserdata(clientConn, row, ant);
                frm.ShowDialog();
            }
            else if (1 == label)
            {
                ShowTip(NO_SUPPORT, 2000);
            }
            else if (2 == label)
            {
                FrmGbWriteUserdata frm = new FrmGbWriteUserdata(clientConn, row, ant);
                frm.ShowDialog();
            }
            else if (3 == label)
            {
                FrmGJbWriteUserdata frm = new FrmGJbWriteUserdata(clientConn, row, ant);
                frm.ShowDialog();
            }
        }
        private void optionToolStripMenuItem1_Click(object e, EventArgs m)
        {
            if (!this.CheckConnected())
            {
                return;
            }
            int label = int.Parse(this.groupBox2.Tag.ToString());
            // Unlike the write handlers, this one does not check the row before opening a dialog,
            // so the option dialogs receive whatever selectedRow returns, including null after the
            // tip is shown.
            DataGridViewRow row = selectedRow();
            uint ant = uint.Parse(this.flowLayoutPanel1.Tag.ToString());
            
            if (0 == label)
            {
                FrmEpcOption frm = new FrmEpcOption(clientConn, row, ant);
                frm.ShowDialog();
            }
            else if (1 == label)
            {
                // Here value 1 opens Frm6bOption, whereas the write handlers only show NO_SUPPORT
                // for it.
                Frm6bOption frm = new Frm6bOption(clientConn, row, ant);
                frm.ShowDialog();
            }
            if (2 == label)
            {
                FrmGbOpion frm = new FrmGbOpion(clientConn, row, ant);
                frm.ShowDialog();
            }if (3 == label)
            {
                FrmGJbOpion frm = new FrmGJbOpion(clientConn, row, ant);
                frm.ShowDialog();
            }
        }
        private void superRwToolStripMenuItem1_Click(object e,EventArgs m)
        {
            if (this.CheckConnected())
            {
                // The super read/write dialog needs only the connection and the antenna, not a
                // selected row.
                uint ant = uint.Parse(this.flowLayoutPanel1.Tag.ToString());
                FrmSuperRw frm = new FrmSuperRw(this.clientConn, ant);
                frm.ShowDialog();
            }
        }


        /// <summary>
        /// When a cell is current, CurrentRow is used; otherwise the first selected row is used. If
        /// neither exists, a tip is shown and null is returned, so callers must check the result.
        /// </summary>
        private DataGridViewRow selectedRow()
        {
            DataGridViewRow row = null;
            if (this.dataGridView1.CurrentCell != null)
            {
                row = this.dataGridView1.CurrentRow;
            }
            else if (this.dataGridView1.SelectedRows.Count > 0)
            {
                row = this.dataGridView1.SelectedRows[0];
            }
            if (null == row)
            {
                this.ShowTip(RCL.Val("msg_not_label"), 2000);
            }
            return row;
        }

        /// <summary>
        /// 复位的函数
        /// </summary>
        /// <param name="e"></param>
        /// <param name="m"></param>        
        private void restoreToolStripMenuItem1_Click(object e, EventArgs m)
        {
            if (!this.CheckConnected())
            {
                return;
            } 
            
            MsgAppReset cMsgAppReset = new MsgAppReset();
            // No return code is read after SendUnsynMsg, so the success tip appears as soon as the
            // send call returns.
            clientConn.SendUnsynMsg(cMsgAppReset);
            ShowTip(RCL.Val("msg_restore_succeed"), 2000);
        }


        /// <summary>
        /// 恢复出厂设置的函数
        /// </summary>
        /// <param name="e"></param>
        /// <param name="m"></param>        
        private void resetToolStripMenuItem1_Click(object e, EventArgs m)
        {
            if (!this.CheckConnected())
            {
                return;
            }

            // Restoring defaults needs the user's confirmation first. After SendSynMsg, RtCode is
            // checked, and a non-zero code ends the method without showing any tip.
            if (DialogResult.OK != Confirm(RCL.Val("msg_restore_confirm"))){
                return;
            }

            MsgAppRestoreDefault resetCmd = new MsgAppRestoreDefault();
            clientConn.SendSynMsg(resetCmd);
            if (resetCmd.RtCode == 0)
            {
                ShowTip(RCL.Val("msg_restore_succeed"), 2000);
            }
        }

        /// <summary>
        /// 清空列表
        /// </summary>
        /// <param name="e"></param>
        /// <param name="m"></param>
        private void clearfToolStripMenuItem1_Click(object e, EventArgs m)
        {
            // This reuses the clear-button handler with null sender and arguments, so clearing
            // from the menu and from the button behaves the same.
            this.btnClearTag_Click(null, null);
        }
        



        /// <summary>
        /// 执行自定义命令
        /// </summary>
        /// <param name="e"></param>
        /// <param name="m"></param>
        private void customfToolStripMenuItem1_Click(object e, EventArgs m)
        {
            if (!this.CheckConnected())
            {
                return;
            }
            // The dialog gets the form itself, not the connection.
            FrmCustomCommand frm = new FrmCustomCommand(this);
            frm.ShowDialog();
        }
        /// <summary>
        /// 执行透传命令
        /// </summary>
        /// <param name="e"></param>
        /// <param name="m"></param>
        private void transportfToolStripMenuItem1_Click(object e, EventArgs m)
        {
            if (!this.CheckConnected())
            {
                return;
            }
            FrmCmdTransport frm = new FrmCmdTransport(this);
            frm.ShowDialog();
        }

        private void Png2Excel_Click(object sender, EventArgs e)
        {
            try
            {
                // Writes a text export whose suggested name comes from
                // ThreadHelper.GetDateFileName(). Any exception, including a failed file write,
                // becomes the msg_fail tip.
                ExportTXT(ThreadHelper.GetDateFileName() + ".txt", this.dataGridView1);
            }
            catch
            {
                this.ShowTip(RCL.Val("msg_fail"),2000);
            }
        }

        private void png2Txt_Click(object e, EventArgs m)
        {
            try
            {
                // Writes an Excel export with a .xls name built the same way. Any exception,
                // including Excel automation failures, shows msg_fail.
                ExportExcel(ThreadHelper.GetDateFileName() + ".xls", this.dataGridView1);
            }
            catch (Exception )
            {
                this.ShowTip(RCL.Val("msg_fail"), 2000);
            }
        }

        /// <summary>
        /// 升级界面
        /// </summary>
        /// <param name="e"></param>
        /// <param name="m"></param>
        private void upgradeToolStripMenuItem1_Click(object e, EventArgs m)
        {
            if (!this.CheckConnected())
            {
                return;
            }
            // The IoCmd upgrade dialog is modal, while the MCU upgrade below opens without
            // blocking.
            FrmUpgrade frm = new FrmUpgrade(this.clientConn,IoStatus.IoCmd);
            frm.ShowDialog();
        }

        

        private void upgradeMcuToolStripMenuItem1_Click(object e, EventArgs m)
        {
            if (this.CheckConnected())
            {
                // Shown modeless and centred on screen, so the main form stays usable while the
                // dialog is open. Focus brings the dialog to the front.
                FrmUpgrade frm = new FrmUpgrade(clientConn, IoStatus.IoUpgradeMcu);
                frm.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
                frm.Show();
                frm.Focus();
            }
        }












        private void infoToolStripMenuItem1_Click(object e, EventArgs m) {
            if (!this.CheckConnected())
            {
                return;
            }
            FrmInfo frm = new FrmInfo(this.clientConn);
            frm.ShowDialog();
        }

        private void NoOperation() { 

        } 

        #endregion



        #region 标签数据


        #region 导出到文件


        /// <summary>
        /// export the data of datagridview to txt file
        /// </summary>
        /// <param name="fileName"></param>
        /// <param name="myDGV"></param>
        public void ExportTXT(string fileName, DataGridView myDGV)
        {
            string fname = "";
            SaveFileDialog dlg = new SaveFileDialog();
            dlg.DefaultExt = ".txt";//return the extension of file  
            dlg.Filter = "(*.txt)|*.txt";
            dlg.FileName = fileName;
            // The dialog's result is not read. After a cancel, FileName keeps the preset name, and
            // the IsPathRooted test below stops the export when that name has no root.
            dlg.ShowDialog(this);
            Focus();

            fname = dlg.FileName;
            if (!Path.IsPathRooted(fname))
            {
                return;
            }

            
            // FileMode.Create empties an existing file first. Each grid row becomes one line of
            // its visible cell values joined by commas; a null value adds an empty field, and
            // there is no header line or quoting.
            using (FileStream fs = System.IO.File.Open(fname, System.IO.FileMode.Create, System.IO.FileAccess.ReadWrite))
            {
                StreamWriter writer = new StreamWriter(fs);
                for (int i = 0; i < myDGV.Rows.Count; i++)
                {
                    System.Text.StringBuilder sb = new System.Text.StringBuilder();
                    for (int k = 0; k < myDGV.ColumnCount; k++)
                    {
                        if (myDGV.Columns[k].Visible == true)
                        {
                            sb.Append(myDGV.Rows[i].Cells[k].Value + ",");
                        }
                    }
                    // TrimEnd removes every trailing comma, not just the final separator. Example:
                    // visible values A, B and null build "A,B,," and are written as "A,B".
                    writer.WriteLine(sb.ToString().TrimEnd(new char[] { ',' }));
                }
                // Closing the writer flushes the buffered text before the FileStream is disposed
                // and the success tip is shown.
                writer.Close();
            }

            this.ShowTip(RCL.Val("msg_export_succeed"), 2000);     
        }


        private void ExportExcel(string fileName, DataGridView myDGV)
        {
            string fname = "";
            SaveFileDialog dlg = new SaveFileDialog();
            dlg.DefaultExt = ".xls";
            dlg.Filter = "(*.xls)|*.xls";
            dlg.FileName = fileName;
            dlg.ShowDialog(this);
            Focus();
            fname = dlg.FileName;
            if (!Path.IsPathRooted(fname))
            {
                return;
            }

            // This starts Excel through COM automation, so Excel must be installed for the export
            // to work.
            Microsoft.Office.Interop.Excel.Application m_xlApp = new Microsoft.Office.Interop.Excel.ApplicationClass();
            if (m_xlApp == null)
            {
                this.ShowTip(RCL.Val("msg_fail"),2000);
                return;
            }
            Workbooks workbooks = m_xlApp.Workbooks;

            // xlWBATWorksheet creates a workbook with a single worksheet. Worksheets is indexed
            // from 1, so [1] is that sheet.
            Workbook workbook = workbooks.Add(Microsoft.Office.Interop.Excel.XlWBATemplate.xlWBATWorksheet);
            Worksheet worksheet = (Worksheet)workbook.Worksheets[1];//取得sheet1  
            
            //写入标题  
            for (int i = 0; i < myDGV.ColumnCount; i++)
            {  
                if(myDGV.Columns[i].Visible){  
                    // Excel cells start at 1, and each sheet column is the grid column index plus
                    // one, so hidden columns leave blank sheet columns. Example: if grid column 1
                    // is hidden, sheet column 2 stays empty.
                    worksheet.Cells[1, i + 1] = myDGV.Columns[i].HeaderText;  
                }  
            }  
            //写入数值  
            for (int r = 0; r < myDGV.Rows.Count; r++)
            {  
                for (int i = 0; i < myDGV.ColumnCount; i++)
                {  
                    if(myDGV.Columns[i].Visible){  
                        string str="";
                        if(myDGV.Rows[r].Cells[i].Value !=null)
                        {
                            str= myDGV.Rows[r].Cells[i].Value.ToString();
                        }
                        
                        // Data starts on row 2, below the headers. The leading apostrophe makes
                        // Excel store each value as text, so hex or digit strings keep their
                        // leading zeros and are not turned into numbers.
                        worksheet.Cells[r + 2, i + 1] = "'"+str;  
                    }  
                }  
                // DoEvents after each row keeps the form painting during a long export, but it
                // also lets other queued UI events run while the export is still in progress.
                System.Windows.Forms.Application.DoEvents();  
            }  
            worksheet.Columns.EntireColumn.AutoFit();//列宽自适应。 
            if (fname != "")
            {
                try
                {
                    // Setting Saved to true marks the workbook as unchanged, so Quit does not
                    // prompt to save. SaveCopyAs then writes the file under the chosen name.
                    workbook.Saved = true;
                    workbook.SaveCopyAs(fname);
                }
                catch (Exception fail)
                {
                    this.ShowTip(RCL.Val("msg_fail") + ":" + fail.Message, 2000);                    
                    // Excel is also closed on a failed save before returning, so the automation
                    // process does not stay open.
                    m_xlApp.Quit();
                    return;
                }  
            }
            m_xlApp.Quit();
            // GC.Collect runs after Quit so the runtime can release the COM wrappers that still
            // refer to Excel.
            GC.Collect();//强行销毁  
            this.ShowTip(RCL.Val("msg_export_succeed"), 2000);     
        }
        #endregion


        /// <summary>
        /// get data from the buffer of the reader
        /// </summary>
        /// <param name="e"></param>
        /// <param name="m"></param>
        private void getCacheToolStripMenuItem1_Click(object e, EventArgs m)
        {
            try
            {
                if (this.CheckConnected())
                {
                    // The cache request is sent synchronously. RtCode 0 shows msg_load_in, 1 shows
                    // msg_load_to_max, and any other code shows the reader's RtMsg. Exceptions are
                    // swallowed without any tip.
                    MsgAppGetCache cmd = new MsgAppGetCache();
                    clientConn.SendSynMsg(cmd);
                    if (cmd.RtCode == 0)
                    {
                        this.ShowTip(RCL.Val("msg_load_in"),2000);                        
                    }
                    else if (cmd.RtCode == 1)
                    {
                        this.ShowTip(RCL.Val("msg_load_to_max"), 2000);
                    }
                    else
                    {
                        this.ShowTip(cmd.RtMsg,2000);
                    }
                }
            }
            catch 
            {
            }
        }

        #endregion
    }
}
