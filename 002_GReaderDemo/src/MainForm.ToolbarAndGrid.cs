/*
 * Handles the main form's inventory buttons, antenna and mode selectors, tag grid mouse and paint
 * events, and tag logging, and signals the background reader workers. The inventory buttons share
 * one sequence. Each sends an unsynchronised stop, builds an EPC inventory message and sets its
 * vendor fields. It then clears the grid, sends the message synchronously, and changes button
 * state only when RtCode is 0 and checkBoxX20 is checked. UI choices are stored as strings in
 * control Tag properties and parsed back when messages are built: the antenna bitmask in
 * flowLayoutPanel1.Tag, the inventory mode in groupBox1.Tag and the performance form choice in
 * groupBox2.Tag. Background work is woken with Monitor.Pulse on shared lock objects, and busy
 * flags stop the same worker from being queued twice.
 */
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar.Metro;
using DrataVel.Reader.Api.Protocol.Gx;
using DrataVel.Reader.Api.Utils;
using DrataVel.Reader.Demo.Entity;
using DrataVel.Reader.Demo.Frms;
using DrataVel.Reader.Demo.Properties;
using DrataVel.Reader.Language;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Windows.Forms;
using Message = DrataVel.Reader.Api.Protocol.Gx.Message;
namespace DrataVel.Reader.Demo
{
    public partial class MainForm : MetroAppForm
    {
        #region B
        /// <summary>
        /// Starts an EPC inventory with MagnusS3 set to 1. The stop is sent without waiting so a
        /// running inventory is halted first. The grid is cleared before the synchronous send so
        /// rows from the previous run do not mix with the new ones.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnMagnusS3_Click(object sender, EventArgs e)
        {
            if (CheckConnected())
            {
                MsgBaseStop msg = new MsgBaseStop();
                this.clientConn.SendUnsynMsg(msg);
                Message inventoryMsg = BuildInventoryMessage(DrataVel.Reader.Api.Protocol.Gx.eParamFilterArea.EPC);
                #region same code

                // If BuildInventoryMessage returns anything other than an MsgBaseInventoryEpc, the
                // cast gives null, so a tip is shown and nothing is sent.
                MsgBaseInventoryEpc realTimeMsg = inventoryMsg as MsgBaseInventoryEpc;
                if (realTimeMsg == null)
                {
                    ShowTip(RCL.Val(60824), 2000);
                    return;
                }
                realTimeMsg.MagnusS3 = 1;
                btnClearTag_Click(null, null);
                this.clientConn.SendSynMsg(realTimeMsg);
                // The synchronous send fills in RtCode; a nonzero value means the reader refused
                // the request, and its RtMsg is shown for two seconds.
                if (realTimeMsg.RtCode != 0)
                {
                    ShowTip(realTimeMsg.RtMsg, 2000);
                }
                else
                {
                    // Button state moves to a reading state only when checkBoxX20 is checked;
                    // otherwise the buttons stay as they were even after a successful start.
                    if (checkBoxX20.Checked)
                    {
                        EnableButton(eReaderState.ReadCtesiusMagnusS3);
                    }
                }

                #endregion
            }
        }

        /// <summary>
        /// Same sequence as the MagnusS3 handler, but requests an extra user data read (Start 31,
        /// Len 1) and reserved area read (Start 8, Len 1) with each EPC.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnNmv2d_Click(object sender, EventArgs e)
        {
            if (CheckConnected())
            {
                MsgBaseStop msg = new MsgBaseStop();
                this.clientConn.SendUnsynMsg(msg);
                Message inventoryMsg = BuildInventoryMessage(DrataVel.Reader.Api.Protocol.Gx.eParamFilterArea.EPC);
                #region same code

                MsgBaseInventoryEpc realTimeMsg = inventoryMsg as MsgBaseInventoryEpc;
                if (realTimeMsg == null)
                {
                    ShowTip(RCL.Val(60824), 2000);
                    return;
                }
                realTimeMsg.ReadUserdata = new ParamEpcReadUserdata();
                realTimeMsg.ReadUserdata.Start = 31;
                realTimeMsg.ReadUserdata.Len = 1;
                realTimeMsg.ReadReserved = new ParamEpcReadReserved();
                realTimeMsg.ReadReserved.Start = 8;
                realTimeMsg.ReadReserved.Len = 1;
                btnClearTag_Click(null, null);
                this.clientConn.SendSynMsg(realTimeMsg);
                if (realTimeMsg.RtCode != 0)
                {
                    ShowTip(realTimeMsg.RtMsg, 2000);
                }
                else
                {
                    if (checkBoxX20.Checked)
                    {
                        EnableButton(eReaderState.ReadNmv2d);
                    }
                }

                #endregion
            }
        }
		/// <summary>
		/// Same sequence with QuanrayMode set to 1; on success it enters the plain Read state
		/// rather than a dedicated one.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void btnQuanray_Click(object sender, EventArgs e)
		{
			if (CheckConnected())
			{
				MsgBaseStop msg = new MsgBaseStop();
				this.clientConn.SendUnsynMsg(msg);
				Message inventoryMsg = BuildInventoryMessage(DrataVel.Reader.Api.Protocol.Gx.eParamFilterArea.EPC);
				#region same code

				MsgBaseInventoryEpc realTimeMsg = inventoryMsg as MsgBaseInventoryEpc;
				if (realTimeMsg == null)
				{
					ShowTip(RCL.Val(60824), 2000);
					return;
				}
				realTimeMsg.QuanrayMode = 1;
				btnClearTag_Click(null, null);
				this.clientConn.SendSynMsg(realTimeMsg);
				if (realTimeMsg.RtCode != 0)
				{
					ShowTip(realTimeMsg.RtMsg, 2000);
				}
				else
				{
                    if (checkBoxX20.Checked)
                    {
						EnableButton(eReaderState.Read);
					}
				}

				#endregion
			}
		}

		/// <summary>
		/// Variant that requests only a user data read (Start 127, Len 1); on success it shares the
		/// ReadNmv2d state with btnNmv2d_Click.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
        private void btnNmv2d2_Click(object sender, EventArgs e)
        {
            if (CheckConnected())
            {
                MsgBaseStop msg = new MsgBaseStop();
                this.clientConn.SendUnsynMsg(msg);
                Message inventoryMsg = BuildInventoryMessage(DrataVel.Reader.Api.Protocol.Gx.eParamFilterArea.EPC);
                #region same code

                MsgBaseInventoryEpc realTimeMsg = inventoryMsg as MsgBaseInventoryEpc;
                if (realTimeMsg == null)
                {
                    ShowTip(RCL.Val(60824), 2000);
                    return;
                }
                realTimeMsg.ReadUserdata = new ParamEpcReadUserdata();
                realTimeMsg.ReadUserdata.Start = 127;
                realTimeMsg.ReadUserdata.Len = 1;
                btnClearTag_Click(null, null);
                this.clientConn.SendSynMsg(realTimeMsg);
                if (realTimeMsg.RtCode != 0)
                {
                    ShowTip(realTimeMsg.RtMsg, 2000);
                }
                else
                {
                    if (checkBoxX20.Checked)
                    {
                        EnableButton(eReaderState.ReadNmv2d);
                    }
                }

                #endregion
            }
        }
		#endregion

		/// <summary>
		/// Resets EpcEncry to 0, then sends the stop synchronously so its RtCode can be checked.
		/// The beep waiter and the thd_Stop waiter are pulsed whatever the result, so background
		/// loops are woken even if the reader reports failure. Buttons return to Connected only on
		/// success.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void btn_StopInventroy_Click(object sender, EventArgs e)
		{
			if (CheckConnected())
			{
                clientConn.EpcEncry = 0;
                MsgBaseStop msg_stop = new MsgBaseStop();
				this.clientConn.SendSynMsg(msg_stop);
				StopBeepThread();
				keepReadThreadEntry();
				if (msg_stop.RtCode != 0)
				{
					ShowTip(RCL.Val(30546), 2000);
                }
                else
                {
                    ShowTip(RCL.Val(30628), 2000);
                    EnableButton(eReaderState.Connected);
                }
            }
		}

		/// <summary>
		/// Makes the EPC type menu behave like a radio group: every item in
		/// toolStripDropDownButton2 is unchecked, then the clicked one is checked.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void MainForm_TS_EpcType_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
		{
			try
			{
				ToolStripMenuItem item = e.ClickedItem as ToolStripMenuItem;
				if (item != null)
				{
					foreach (var o in toolStripDropDownButton2.DropDownItems)
					{
						ToolStripMenuItem cItem = o as ToolStripMenuItem;
						if (cItem != null)
						{
							cItem.Checked = false;
						}
					}
					item.Checked = true;

					// epcType changes only when the item's Tag string is a key of dicEpcType. A
					// null Tag throws into the empty catch after the check marks have already
					// moved, leaving epcType unchanged.
					if (dicEpcType.ContainsKey(item.Tag.ToString()))
					{
						epcType = dicEpcType[item.Tag.ToString()];
					}

				}
			}
			catch
			{

			}
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void btn_clear_Click(object sender, EventArgs e)
		{
			btnClearTag_Click(null, null);
		}

		/// <summary>
		/// checkBoxX1 acts as a master toggle and copies its state to every enabled CheckBoxX in
		/// flowLayoutPanel1 except itself. Disabled boxes keep their state.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void chk_AllAnt_CheckedChanged(object sender, EventArgs e)
		{
			bool bChecked;
			if (checkBoxX1.Checked)
			{
				bChecked = true;
			}
			else
			{
				bChecked = false;
			}
			foreach (object o in flowLayoutPanel1.Controls)
			{
				CheckBoxX item = o as CheckBoxX;
				if (item != null && item.Enabled && !item.Name.Equals("checkBoxX1"))
				{
					item.Checked = bChecked;
				}
			}
		}

		/// <summary>
		/// checkBoxX19 only ever selects: checking it ticks every other enabled box, while
		/// unchecking it leaves them as they are.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void chk_AntSelectAll_CheckedChanged(object sender, EventArgs e)
		{
			bool bChecked = false;
			if (checkBoxX19.Checked)
			{
				bChecked = true;
			}
			if (bChecked)
			{
				foreach (object o in flowLayoutPanel1.Controls)
				{
					CheckBoxX item = o as CheckBoxX;
					if (item != null && item.Enabled && !item.Name.Equals("checkBoxX19"))
					{
						item.Checked = bChecked;
					}
				}
			}

		}

		/// <summary>
		/// Keeps the antenna bitmask in flowLayoutPanel1.Tag as a decimal string; each checkbox Tag
		/// holds the bit index n of its antenna. For example, with Tag "5" (binary 101), checking
		/// the box tagged "1" gives 5 | 2 = 7, and then unchecking the box tagged "0" gives 7 &amp;
		/// ~1 = 6. A parse failure lands in the catch before the Tag is written, so the mask stays
		/// unchanged.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void CG_AntChanged(object sender, EventArgs e)
		{
			try
			{
				CheckBoxX item = sender as CheckBoxX;
				uint curBit = uint.Parse(flowLayoutPanel1.Tag.ToString());
				if (item != null)
				{
					uint bit = (uint)Math.Pow(2, uint.Parse(item.Tag.ToString()));
					if (item.Checked)
					{
						curBit |= bit;

					}
					else
					{
						curBit &= ~bit;
					}
				}
				flowLayoutPanel1.Tag = curBit.ToString();
			}
			catch
			{
			}
		}

		/// <summary>
		/// CheckedChanged fires for both the old and the new radio button. Acting only on the
		/// checked one makes groupBox2.Tag follow the new selection, which btnPerformance_Click
		/// parses as an index.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void CG_InventoryModeChanged(object sender, EventArgs e)
		{
			try
			{
				RadioButton rbItem = sender as RadioButton;

				if (rbItem != null && rbItem.Checked)
				{
					groupBox2.Tag = rbItem.Tag;
				}

			}
			catch
			{

			}
		}

		/// <summary>
		/// Same pattern for groupBox1.Tag, which btn_RealTimeHybrid_Click parses as a byte for
		/// InventoryMode.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void rad_PerformanceMode_CheckedChanged(object sender, EventArgs e)
		{

			try
			{
				RadioButton rbItem = sender as RadioButton;

				if (rbItem != null && rbItem.Checked)
				{
					groupBox1.Tag = rbItem.Tag;
				}

			}
			catch
			{

			}
		}

		/// <summary>
		/// Asks the reader for its capabilities and enables only the antenna boxes whose numeric
		/// Tag is below AntennaCount. For example, AntennaCount 4 enables Tags 0–3 and disables 4
		/// and up. Boxes whose Tag is not an integer are left alone, and nothing changes when
		/// RtCode is nonzero.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void 获取读写器支持的天线数量ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			try
			{
				if (CheckConnected())
				{
					MsgBaseGetCapabilities msg = new MsgBaseGetCapabilities();
					this.clientConn.SendSynMsg(msg);
					if (msg.RtCode == 0)
					{
						foreach (Control con in flowLayoutPanel1.Controls)
						{
							CheckBoxX chkBox = con as CheckBoxX;
							int intParseRes;
							if (chkBox != null && int.TryParse(chkBox.Tag.ToString(), out intParseRes))
							{
								if (intParseRes >= msg.AntennaCount)
								{
									chkBox.Enabled = false;
								}
								else
								{
									chkBox.Enabled = true;
								}
							}
						}
					}
				}
			}
			catch
			{

			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void 数据表头设置_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
		{
			try
			{
				ToolStripMenuItem item = e.ClickedItem as ToolStripMenuItem;
				if (item != null)
				{
					// Menu position maps to a grid column: index 0 goes to column 3 and any other
					// index k goes to column k + 7, so item 2 controls column 9. Visibility is set
					// opposite to item.Checked as it is when the click arrives, and an index with
					// no column throws into the catch.
					int index = toolStripDropDownButton1.DropDownItems.IndexOf(item);	// 菜单项依次对应第4列和第9~36列
					if (!item.Checked)
					{
						this.dataGridView1.Columns[index == 0 ? 3 : index + 7].Visible = true;
					}
					else
					{
						this.dataGridView1.Columns[index == 0 ? 3 : index + 7].Visible = false;
					}
				}
			}
			catch
			{

			}
		}


		/// <summary>
		/// The stop is sent before the dialog, so a running inventory halts even if the dialog is
		/// cancelled. The hybrid message takes the current antenna mask and groupBox1 mode,
		/// FrmHybridRead edits it with the selected row (possibly null), and it is sent only when
		/// the dialog returns OK.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void btn_RealTimeHybrid_Click(object sender, EventArgs e)
		{
			if (CheckConnected())
			{
				MsgBaseStop msg = new MsgBaseStop();
				this.clientConn.SendUnsynMsg(msg);
				MsgBaseInventoryHybrid msgHybrid = new MsgBaseInventoryHybrid();
				msgHybrid.AntennaEnable = uint.Parse(flowLayoutPanel1.Tag.ToString());
				msgHybrid.InventoryMode = byte.Parse(groupBox1.Tag.ToString());
				FrmHybridRead frmHybrid = new FrmHybridRead(msgHybrid, getSelectRow());
				frmHybrid.ShowDialog();
				if (frmHybrid.DialogResult == DialogResult.OK)
				{
					this.clientConn.SendSynMsg(msgHybrid);
					if (msgHybrid.RtCode != 0)
					{
						ShowTip(msgHybrid.RtMsg, 2000);
					}
					else
					{
						if (checkBoxX20.Checked)
						{
							EnableButton(eReaderState.ReadHybrid);
						}
					}
				}

			}
		}

		/// <summary>
		/// Replaces the value of every cell in the "hide_Column1" column with the image from
		/// Resources.GetHideColumnImage at formatting time.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void dataGridView1_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
		{
			try
			{
				if (dataGridView1.Columns[e.ColumnIndex].Name.Equals("hide_Column1"))
				{
					e.Value = Resources.GetHideColumnImage();
				}
			}
			catch
			{

			}
		}

		/// <summary>
		/// On a right click inside a cell, selects that cell so the context menu acts on it. On a
		/// row header (ColumnIndex -1), selects the whole row and sets CurrentCell to its first
		/// cell so getSelectRow finds it. Clicks on the column header row (RowIndex -1) are
		/// ignored.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void dataGridView1_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
		{
			if (e.Button == MouseButtons.Right)
			{
				try
				{
					if (e.RowIndex >= 0 && e.ColumnIndex >= 0)
					{
						this.dataGridView1.Rows[e.RowIndex].Cells[e.ColumnIndex].Selected = true;
					}
					else if (e.RowIndex >= 0 && e.ColumnIndex < 0)
					{
						this.dataGridView1.Rows[e.RowIndex].Selected = true;
						this.dataGridView1.CurrentCell = this.dataGridView1.Rows[e.RowIndex].Cells[0];
					}
				}
				catch
				{

				}
			}
		}


		[MethodImpl(MethodImplOptions.NoInlining)]
		private void dataGridView_EpcTagData_MouseClick(object sender, MouseEventArgs e)
		{
			// Clearing CurrentCell makes getSelectRow fall back to SelectedRows.
			this.dataGridView1.CurrentCell = null;
		}
		/// <summary>
		/// Returns CurrentRow when a current cell exists, otherwise the first entry of
		/// SelectedRows, otherwise null. Callers pass the result on to forms unchecked.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private DataGridViewRow getSelectRow()
		{
			DataGridViewRow rSelectRow = null;
			if (this.dataGridView1.CurrentCell != null)
			{
				rSelectRow = this.dataGridView1.CurrentRow;
			}
			else if (this.dataGridView1.SelectedRows.Count > 0)
			{
				rSelectRow = this.dataGridView1.SelectedRows[0];
			}
			return rSelectRow;
		}



		/// <summary>
		/// Draws the 1-based row number centred in the row header using the form's font; RowIndex 0
		/// shows "1".
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void dataGridView1_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
		{

			DataGridView gridView = sender as DataGridView;
			string rowIdx = (e.RowIndex + 1).ToString();
			StringFormat centerFormat = new StringFormat()
			{
				Alignment = StringAlignment.Center,
				LineAlignment = StringAlignment.Center
			};
			Rectangle headerBounds = new Rectangle(e.RowBounds.Left, e.RowBounds.Top, gridView.RowHeadersWidth, e.RowBounds.Height);
			e.Graphics.DrawString(rowIdx, this.Font, SystemBrushes.ControlText, headerBounds, centerFormat);

		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void dataGridView_EpcTagData_CellMouseUp(object sender, DataGridViewCellMouseEventArgs e)
		{
			// Clicks are ignored while in the plain Read state; the other reading states still
			// allow them.
			if (readerState == eReaderState.Read)
			{
				return;
			}
			// Only columns columnStart + 1 through columnStart + 16 count, mapping to antenna ids
			// 1–16. For example, with columnStart 10, column 13 gives antenna 3.
			if (!(e.ColumnIndex <= columnStart || e.ColumnIndex > (columnStart + 16)))
			{
				int curAntId = e.ColumnIndex - columnStart;
				Dictionary<string, TagRow> selectRows = GetChildAntTags(curAntId);
				// The detail dialog opens only when GetChildAntTags returns a non-empty set for
				// that antenna.
				if (selectRows == null || selectRows.Count <= 0)
				{
					return;
				}
				FrmAntHubDetail frm = new FrmAntHubDetail(curAntId, selectRows);
				frm.ShowDialog();
			}

		}
		#region cpCopyEpc
		/// <summary>
		/// The four copy and action items are enabled only when a row is selected and the reader is
		/// not in the plain Read state.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void cpCopyEpc_Opening(object sender, CancelEventArgs e)
		{
			if (getSelectRow() == null || readerState == eReaderState.Read)
			{
				toolStripMenuItem38.Enabled = false;
				toolStripMenuItem35.Enabled = false;
				toolStripMenuItem36.Enabled = false;
				toolStripMenuItem34.Enabled = false;
				return;
			}
			toolStripMenuItem38.Enabled = true;
			toolStripMenuItem35.Enabled = true;
			toolStripMenuItem36.Enabled = true;
			toolStripMenuItem34.Enabled = true;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void c1_Click(object sender, EventArgs e)
		{
			try
			{
				// Copies the first selected cell's text. An empty selection or a null Value throws
				// into the catch, leaving the clipboard unchanged.
				Clipboard.SetDataObject(dataGridView1.SelectedCells[0].Value.ToString());
			}
			catch
			{

			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void pmiExport_Click(object sender, EventArgs e)
		{
			Png2Excel_Click(null, null);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void pmiRead_Click(object sender, EventArgs e)
		{
			btnReadEpc_Click(null, null);
		}
		#endregion

		/// <summary>
		/// Holds lockTagEpcOb so grid rows, dicTagViewRow, child antenna tags and Counter are reset
		/// together, as seen by any other code that takes the same lock. Monitor.Exit in finally
		/// releases the lock even if a clear throws.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void btnClearTag_Click(object sender, EventArgs e)
		{
			object __lock;
			Monitor.Enter(__lock = this.lockTagEpcOb);
			try
			{
				if (dataGridView1 != null)
				{
					dataGridView1.Rows.Clear();
				}
				if (dicTagViewRow != null)
				{
					dicTagViewRow.Clear();
				}
				ClearChildAntTags();
				Counter.Reset();
			}
			finally
			{
				Monitor.Exit(__lock);
			}
		}

		/// <summary>
		/// Chooses the form from the groupBox2 index: 0 opens FrmPerformanceRw, 3 opens
		/// FrmPerformanceGJbRw, and 1 and 2 show NO_SUPPORT. Any other value does nothing.
		/// IsOpenRadarMap is false only while a modal form is open.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void btnPerformance_Click(object sender, EventArgs e)
		{
			if (CheckConnected())
			{
				int checkIndex = int.Parse(groupBox2.Tag.ToString());

				DataGridViewRow rSelectRow = getSelectRow();
				uint apply = uint.Parse(flowLayoutPanel1.Tag.ToString());
				#region same  code
				if (checkIndex == 0)
				{
					var f = new FrmPerformanceRw(this.clientConn, rSelectRow, apply);
					IsOpenRadarMap = false;
					f.ShowDialog();
					IsOpenRadarMap = true;
				}
				else if (1 == checkIndex)//快速盘点 fast
				{
					ShowTip(NO_SUPPORT, 2000);

				}
				else if (2 == checkIndex)
				{
					ShowTip(NO_SUPPORT, 2000);
				}
				else if (3 == checkIndex)
				{
					var f = new FrmPerformanceGJbRw(this.clientConn, rSelectRow, apply);
					IsOpenRadarMap = false;
					f.ShowDialog();
					IsOpenRadarMap = true;
				}
				#endregion
			}
		}

		/// <summary>
		/// A pending CountStats run makes this return early. isGaugeUpdating is not set here, so
		/// whether overlapping runs are prevented depends on CountStats.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public void UpdateGauge()
		{
			if (isGaugeUpdating)
			{
				return;
			}
			ThreadPool.QueueUserWorkItem(CountStats);
		}
		/// <summary>
		/// Same early-return pattern for CalcTagRateThread, guarded by isDataGridUpdating.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public void UpdaeDataGrid()
		{
			if (isDataGridUpdating)
			{
				return;
			}
			ThreadPool.QueueUserWorkItem(CalcTagRateThread);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
        void StartCheckHubThread()
		{
			// The flag is set before the pulse so a woken thread reads it as true. Monitor.Pulse
			// wakes only a thread already waiting on thd_CheckHub; with no waiter the signal is
			// lost.
			isStartKeepRead = true;
			lock (thd_CheckHub)
			{
				//通知扫描线程开始扫描
				Monitor.Pulse(thd_CheckHub);
			}
		}

		/// <summary>
		/// Only clears the flag and sends no pulse, so a waiting thread sees the change only after
		/// it next wakes.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		void StopKeepRead()
		{
			isStartKeepRead = false;
		}
		/// <summary>
		/// Skipped entirely when checkBoxX21 is checked. Otherwise it makes sure the worker is
		/// queued, and when checkBoxX10 is checked it reads the loop count from textBoxX2 before
		/// pulsing. Non-integer text throws before the pulse, so the worker is not woken.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void SinKeepRead()
		{
			if (checkBoxX21.Checked)
			{
				return;
			}
			InitKeepReadThread();
			try
			{
				if (checkBoxX10.Checked)
				{

					iLoopCt = int.Parse(textBoxX2.Text.Trim());
				}
				lock (thd_KeepRead)
				{
					//通知扫描线程开始扫描
					Monitor.Pulse(thd_KeepRead);
				}
			}
			catch
			{

			}
		}

		/// <summary>
		/// Wakes one thread waiting on mBeepLock.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		void StopBeepThread()
		{
			lock (mBeepLock)
			{
				Monitor.Pulse(mBeepLock);
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void KeepReadIdle()
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void InitKeepReadThread()
		{
			// threadKeepReadIsBusy is set before queueing, so repeated calls queue only one
			// InventoryNoTimeoutThread until the flag is cleared.
			if (threadKeepReadIsBusy)
			{
				return;
			}
			threadKeepReadIsBusy = true;
			ThreadPool.QueueUserWorkItem(InventoryNoTimeoutThread);
		}

		/// <summary>
		/// Checking checkBoxX10 forces checkBoxX20 on, so successful starts update the button
		/// state; unchecking it leaves checkBoxX20 alone.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void chkKeepRead_CheckedChanged(object sender, EventArgs e)
		{
			if (checkBoxX10.Checked)
			{
				checkBoxX20.Checked = true;
			}
		}

		/// <summary>
		/// Runs only when checkBoxX22 is checked. Durations below 1000 are raised to 1000, so "250"
		/// becomes 1000 while "1500" stays 1500. Unparsable text keeps the previous iOloopDuration
		/// and skips starting the buffer thread.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void ApplyLoopDuration()
		{
			try
			{
				if (checkBoxX22.Checked)
				{
					iOloopDuration = int.Parse(textBoxX1.Text.Trim());
					if (iOloopDuration < 1000)
					{
						iOloopDuration = 1000;
					}
					InitDisplayBufferThread();
				}
			}
			catch
			{

			}
		}

		/// <summary>
		/// Wakes one thread waiting on thd_Stop; btn_StopInventroy_Click calls this after the stop
		/// reply.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void keepReadThreadEntry()
		{
			try
			{
				lock (thd_Stop)
				{
					Monitor.Pulse(thd_Stop);
				}
			}
			catch
			{

			}
		}

		/// <summary>
		/// Same busy-flag guard as InitKeepReadThread, applied to ClearDataThread.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void InitDisplayBufferThread()
		{
			if (threadBufferIsBusy)
			{
				return;
			}
			threadBufferIsBusy = true;
			ThreadPool.QueueUserWorkItem(ClearDataThread);
		}

		/// <summary>
		/// Wakes one thread waiting on beepThd.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public void ReadBeep()
		{
			lock (beepThd)
			{
				Monitor.Pulse(beepThd);
			}
		}

		/// <summary>
		/// Queues a new DataBeepThread on every call with a fresh state object; there is no busy
		/// check, so repeated calls queue more work items.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public void RunKeepReadBeep()
		{
			ThreadPool.QueueUserWorkItem(DataBeepThread, new object());
		}

		/// <summary>
		/// Opens only when checkBoxItem2 is checked and no writer exists. If Open fails, the writer
		/// is closed and nulled so the next call retries. The header's column order matches the
		/// line written by RecordTagRow.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void OpenTagLog()
		{
			if (checkBoxItem2.Checked && tagLogWriter == null)
			{
				try
				{
					tagLogWriter = new TagLogWriter();
					if (!tagLogWriter.Open(tagLogPath))
					{
						tagLogWriter.Close();
						tagLogWriter = null;
						return;
					}
					string header = "Type,Epc,Tid,Userdata,AntId,Rssi,Time";
					tagLogWriter.WriteLine(header);
				}
				catch
				{
				}
			}
		}

		/// <summary>
		/// WriteAbnormalTagLog runs for every row, including null, before the logging checks.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void RecordTagRow(TagRow row)
		{
			WriteAbnormalTagLog(row);
			OpenTagLog();	// 勾选“保存标签日志”后的第一个标签打开日志文件
			if (!checkBoxItem2.Checked || row == null || tagLogWriter == null)
			{
				return;
			}
			try
			{
				// Null Tid and Userdata become empty fields, so each line has seven fields, for
				// example Type,Epc,,,1,Rssi,Time when both are null.
				string line = string.Format("{0},{1},{2},{3},{4},{5},{6}", new object[] { row.Type, row.Epc, row.Tid == null ? "" : row.Tid, row.Userdata == null ? "" : row.Userdata, row.AntId, row.Rssi, DateTimeUtils.Now });
				tagLogWriter.WriteLine(line);
			}
			catch
			{
			}
		}

		/// <summary>
		/// Nulling the writer lets OpenTagLog create a fresh one when logging is next enabled.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void CloseTagLog()
		{
			try
			{
				if (tagLogWriter != null)
				{
					tagLogWriter.Close();
					tagLogWriter = null;
				}
			}
			catch
			{
			}
		}

		#region CallToRadar
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void cmbConnType_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Reassigns checkBoxX22.Checked its own current value; the selected connection type is
			// not read here.
			checkBoxX22.Checked = checkBoxX22.Checked;
		}
		#endregion
	}
}
