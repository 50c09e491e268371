/*
 * Drives the read workflow of the demo's main window. Each read button stops any running
 * inventory, builds an inventory command from the antenna, tag-type and mode values kept in
 * control Tag properties, clears the tag list and sends the command synchronously through
 * clientConn. When the reply's RtCode is zero and checkBoxX20 is checked, EnableButton switches
 * the window into a read state: it disables most toolbar buttons, picks which result columns
 * dataGridView1 shows and starts Counter. EnableButton and the shared readerState field also set
 * the toolbar layout for the connected, disconnected and free states, and Init uses them for the
 * start-up layout. BuildInventoryMessage returns null on a parse failure or an unsupported choice,
 * and its callers show a tip instead of sending anything.
 */
using System;
using System.Windows.Forms;

using DrataVel.Reader.Api.Utils;
using DrataVel.Reader.Api.Protocol.Gx;
using DrataVel.Reader.Language;
using DrataVel.Reader.Demo.Frms;
using DrataVel.Reader.Demo.Entity;
using DevComponents.DotNetBar.Metro;
using Message = DrataVel.Reader.Api.Protocol.Gx.Message;

namespace DrataVel.Reader.Demo
{
    public partial class MainForm : MetroAppForm
    {
        /// <summary>
        /// Maps a requested UI state onto the toolbar and the grid, and records the result in
        /// readerState. Every read variant stores eReaderState.Read, so code that tests readerState
        /// sees them all as one state. The variant only decides which grid columns become visible
        /// and whether SinKeepRead and the calls that follow it run. A value with no matching case
        /// changes nothing, not even readerState.
        /// </summary>
        public void EnableButton(eReaderState type)
        {
            switch (type)
            {
                // Enables the read and setting buttons and stops Counter, so timing started by a
                // read state ends when this state is applied.
                case eReaderState.Connected:            //已连接
                    readerState = eReaderState.Connected;
                    toolStripButton1.Enabled = true;
                    toolStripButton2.Enabled = true;
                    toolStripButton3.Enabled = true;
                    toolStripButton4.Enabled = true;
                    toolStripButton5.Enabled = true;
                    toolStripButton6.Enabled = true;
                    toolStripButton7.Enabled = true;
                    toolStripButton8.Enabled = true;
                    toolStripButton7.Enabled = true;
                    toolStripButton9.Enabled = true;
                    toolStripButton10.Enabled = true;
                    toolStripButton11.Enabled = true;
                    toolStripButton12.Enabled = true;
                    toolStripButton15.Enabled = true;
                    toolStripButton16.Enabled = true;

                    Counter.TimeStop();
                    UpdateTabSelection();
                    break;
                // Only buttons 12, 15 and 16 are turned off here; buttons 1 to 11 keep whatever
                // Enabled value they already had.
                case eReaderState.Disconnected:         //已退出
                    readerState = eReaderState.Disconnected;
                    toolStripButton12.Enabled = false;
                    toolStripButton15.Enabled = false;
                    toolStripButton16.Enabled = false;

                    UpdateTabSelection();
                    break;
                // Plain read: hides all four of the columns that the sensor-read cases below
                // switch on, keyed by the strings looked up with 129086, 129120, 129162 and
                // 129204.
                case eReaderState.Read:
                    readerState = eReaderState.Read;
                    // toolStripButton12 is not touched in any read case, so it keeps the state set
                    // by Connected or Free.
                    toolStripButton1.Enabled = false;
                    toolStripButton2.Enabled = false;
                    toolStripButton3.Enabled = false;
                    toolStripButton4.Enabled = false;
                    toolStripButton5.Enabled = false;
                    toolStripButton6.Enabled = false;
                    toolStripButton7.Enabled = false;
                    toolStripButton10.Enabled = false;
                    toolStripButton8.Enabled = false;
                    toolStripButton9.Enabled = false;
                    toolStripButton11.Enabled = false;
                    toolStripButton15.Enabled = false;
                    toolStripButton16.Enabled = false;

                    dataGridView1.Columns[Pfvt3mOECjIR8VTMhu.rvcOv7BifjgSTmPJ1L.DL6qq86CI5D(129086)].Visible = false;
                    dataGridView1.Columns[Pfvt3mOECjIR8VTMhu.rvcOv7BifjgSTmPJ1L.DL6qq86CI5D(129120)].Visible = false;
                    dataGridView1.Columns[Pfvt3mOECjIR8VTMhu.rvcOv7BifjgSTmPJ1L.DL6qq86CI5D(129162)].Visible = false;
                    dataGridView1.Columns[Pfvt3mOECjIR8VTMhu.rvcOv7BifjgSTmPJ1L.DL6qq86CI5D(129204)].Visible = false;
                    
                    // Counter is started before SinKeepRead, ApplyLoopDuration and
                    // ClearChildAntTags run. UpdateTabSelection already sees readerState set to
                    // Read, because the assignment comes first in the case.
                    Counter.TimeStart();
                    SinKeepRead();
                    ApplyLoopDuration();
                    UpdateTabSelection();
                    ClearChildAntTags();
                    break;
                // Sets readerState to Read like the plain read, but only shows the 129204 column.
                // The other three columns keep their current visibility, and SinKeepRead,
                // ApplyLoopDuration and ClearChildAntTags are not called.
                case eReaderState.ReadHumidity:
                    readerState = eReaderState.Read;
                    toolStripButton1.Enabled = false;
                    toolStripButton2.Enabled = false;
                    toolStripButton3.Enabled = false;
                    toolStripButton4.Enabled = false;
                    toolStripButton5.Enabled = false;
                    toolStripButton6.Enabled = false;
                    toolStripButton7.Enabled = false;
                    toolStripButton8.Enabled = false;
                    toolStripButton9.Enabled = false;
                    toolStripButton10.Enabled = false;
                    toolStripButton11.Enabled = false;
                    toolStripButton15.Enabled = false;
                    toolStripButton16.Enabled = false;

                    dataGridView1.Columns[Pfvt3mOECjIR8VTMhu.rvcOv7BifjgSTmPJ1L.DL6qq86CI5D(129204)].Visible = true;

                    Counter.TimeStart();
                    UpdateTabSelection();
                    break;
                // Of the three columns it touches, shows only the 129086 column and hides 129120
                // and 129162; the 129204 column is left unchanged.
                case eReaderState.ReadCtesiusLtu27:
                    readerState = eReaderState.Read;
                    toolStripButton1.Enabled = false;
                    toolStripButton2.Enabled = false;
                    toolStripButton3.Enabled = false;
                    toolStripButton4.Enabled = false;
                    toolStripButton5.Enabled = false;
                    toolStripButton6.Enabled = false;
                    toolStripButton7.Enabled = false;
                    toolStripButton8.Enabled = false;
                    toolStripButton9.Enabled = false;
                    toolStripButton10.Enabled = false;
                    toolStripButton11.Enabled = false;
                    toolStripButton15.Enabled = false;
                    toolStripButton16.Enabled = false;

                    dataGridView1.Columns[Pfvt3mOECjIR8VTMhu.rvcOv7BifjgSTmPJ1L.DL6qq86CI5D(129162)].Visible = false;
                    dataGridView1.Columns[Pfvt3mOECjIR8VTMhu.rvcOv7BifjgSTmPJ1L.DL6qq86CI5D(129120)].Visible = false;
                    dataGridView1.Columns[Pfvt3mOECjIR8VTMhu.rvcOv7BifjgSTmPJ1L.DL6qq86CI5D(129086)].Visible = true;

                    Counter.TimeStart();
                    UpdateTabSelection();
                    break;
                // Same button handling as the other read variants; shows the 129120 column and
                // hides 129086 and 129162.
                case eReaderState.ReadCtesiusLtu31:
                    readerState = eReaderState.Read;
                    toolStripButton1.Enabled = false;
                    toolStripButton2.Enabled = false;
                    toolStripButton3.Enabled = false;
                    toolStripButton4.Enabled = false;
                    toolStripButton5.Enabled = false;
                    toolStripButton6.Enabled = false;
                    toolStripButton7.Enabled = false;
                    toolStripButton8.Enabled = false;
                    toolStripButton9.Enabled = false;
                    toolStripButton10.Enabled = false;
                    toolStripButton11.Enabled = false;
                    toolStripButton15.Enabled = false;
                    toolStripButton16.Enabled = false;

                    dataGridView1.Columns[Pfvt3mOECjIR8VTMhu.rvcOv7BifjgSTmPJ1L.DL6qq86CI5D(129162)].Visible = false;
                    dataGridView1.Columns[Pfvt3mOECjIR8VTMhu.rvcOv7BifjgSTmPJ1L.DL6qq86CI5D(129086)].Visible = false;
                    dataGridView1.Columns[Pfvt3mOECjIR8VTMhu.rvcOv7BifjgSTmPJ1L.DL6qq86CI5D(129120)].Visible = true;

                    Counter.TimeStart();
                    UpdateTabSelection();
                    break;
                // Makes exactly the same column choice as ReadCtesiusLtu31.
                case eReaderState.ReadCtesiusMagnusS3:
                    readerState = eReaderState.Read;
                    toolStripButton1.Enabled = false;
                    toolStripButton2.Enabled = false;
                    toolStripButton3.Enabled = false;
                    toolStripButton4.Enabled = false;
                    toolStripButton5.Enabled = false;
                    toolStripButton6.Enabled = false;
                    toolStripButton7.Enabled = false;
                    toolStripButton8.Enabled = false;
                    toolStripButton9.Enabled = false;
                    toolStripButton10.Enabled = false;
                    toolStripButton11.Enabled = false;
                    toolStripButton15.Enabled = false;
                    toolStripButton16.Enabled = false;

                    dataGridView1.Columns[Pfvt3mOECjIR8VTMhu.rvcOv7BifjgSTmPJ1L.DL6qq86CI5D(129162)].Visible = false;
                    dataGridView1.Columns[Pfvt3mOECjIR8VTMhu.rvcOv7BifjgSTmPJ1L.DL6qq86CI5D(129086)].Visible = false;
                    dataGridView1.Columns[Pfvt3mOECjIR8VTMhu.rvcOv7BifjgSTmPJ1L.DL6qq86CI5D(129120)].Visible = true;

                    Counter.TimeStart();
                    UpdateTabSelection();
                    break;
                // Shows the 129162 column and hides 129086 and 129120; ReadIlian below makes the
                // same choice.
                case eReaderState.ReadNmv2d:
                    readerState = eReaderState.Read;
                    toolStripButton1.Enabled = false;
                    toolStripButton2.Enabled = false;
                    toolStripButton3.Enabled = false;
                    toolStripButton4.Enabled = false;
                    toolStripButton5.Enabled = false;
                    toolStripButton6.Enabled = false;
                    toolStripButton7.Enabled = false;
                    toolStripButton8.Enabled = false;
                    toolStripButton9.Enabled = false;
                    toolStripButton10.Enabled = false;
                    toolStripButton11.Enabled = false;
                    toolStripButton15.Enabled = false;
                    toolStripButton16.Enabled = false;

                    dataGridView1.Columns[Pfvt3mOECjIR8VTMhu.rvcOv7BifjgSTmPJ1L.DL6qq86CI5D(129086)].Visible = false;
                    dataGridView1.Columns[Pfvt3mOECjIR8VTMhu.rvcOv7BifjgSTmPJ1L.DL6qq86CI5D(129120)].Visible = false;;
                    dataGridView1.Columns[Pfvt3mOECjIR8VTMhu.rvcOv7BifjgSTmPJ1L.DL6qq86CI5D(129162)].Visible = true;

                    Counter.TimeStart();

                    UpdateTabSelection();
                    break;
                // Hides all three of the 129086, 129120 and 129162 columns and shows none of them;
                // 129204 is left as it was.
                case eReaderState.ReadQuanray:
                    readerState = eReaderState.Read;
                    toolStripButton1.Enabled = false;
                    toolStripButton2.Enabled = false;
                    toolStripButton3.Enabled = false;
                    toolStripButton4.Enabled = false;
                    toolStripButton5.Enabled = false;
                    toolStripButton6.Enabled = false;
                    toolStripButton7.Enabled = false;
                    toolStripButton8.Enabled = false;
                    toolStripButton9.Enabled = false;
                    toolStripButton10.Enabled = false;
                    toolStripButton11.Enabled = false;
                    toolStripButton15.Enabled = false;
                    toolStripButton16.Enabled = false;

                    dataGridView1.Columns[Pfvt3mOECjIR8VTMhu.rvcOv7BifjgSTmPJ1L.DL6qq86CI5D(129086)].Visible = false;
                    dataGridView1.Columns[Pfvt3mOECjIR8VTMhu.rvcOv7BifjgSTmPJ1L.DL6qq86CI5D(129120)].Visible = false; ;
                    dataGridView1.Columns[Pfvt3mOECjIR8VTMhu.rvcOv7BifjgSTmPJ1L.DL6qq86CI5D(129162)].Visible = false;

                    Counter.TimeStart();

                    UpdateTabSelection();
                    break;

                // Same column choice as ReadNmv2d: 129162 shown, 129086 and 129120 hidden.
                case eReaderState.ReadIlian:
                    readerState = eReaderState.Read;
                    toolStripButton1.Enabled = false;
                    toolStripButton2.Enabled = false;
                    toolStripButton3.Enabled = false;
                    toolStripButton4.Enabled = false;
                    toolStripButton5.Enabled = false;
                    toolStripButton6.Enabled = false;
                    toolStripButton7.Enabled = false;
                    toolStripButton8.Enabled = false;
                    toolStripButton9.Enabled = false;
                    toolStripButton10.Enabled = false;
                    toolStripButton11.Enabled = false;
                    toolStripButton15.Enabled = false;
                    toolStripButton16.Enabled = false;

                    dataGridView1.Columns[Pfvt3mOECjIR8VTMhu.rvcOv7BifjgSTmPJ1L.DL6qq86CI5D(129086)].Visible = false;
                    dataGridView1.Columns[Pfvt3mOECjIR8VTMhu.rvcOv7BifjgSTmPJ1L.DL6qq86CI5D(129120)].Visible = false;;
                    dataGridView1.Columns[Pfvt3mOECjIR8VTMhu.rvcOv7BifjgSTmPJ1L.DL6qq86CI5D(129162)].Visible = true;

                    Counter.TimeStart();

                    UpdateTabSelection();
                    break;
                // Hides all four columns like the plain read and calls SinKeepRead, but skips
                // ApplyLoopDuration and ClearChildAntTags.
                case eReaderState.ReadHybrid:
                    readerState = eReaderState.Read;
                    toolStripButton1.Enabled = false;
                    toolStripButton2.Enabled = false;
                    toolStripButton3.Enabled = false;
                    toolStripButton4.Enabled = false;
                    toolStripButton5.Enabled = false;
                    toolStripButton6.Enabled = false;
                    toolStripButton7.Enabled = false;
                    toolStripButton8.Enabled = false;
                    toolStripButton9.Enabled = false;
                    toolStripButton10.Enabled = false;
                    toolStripButton11.Enabled = false;
                    toolStripButton15.Enabled = false;
                    toolStripButton16.Enabled = false;

                    dataGridView1.Columns[Pfvt3mOECjIR8VTMhu.rvcOv7BifjgSTmPJ1L.DL6qq86CI5D(129086)].Visible = false;
                    dataGridView1.Columns[Pfvt3mOECjIR8VTMhu.rvcOv7BifjgSTmPJ1L.DL6qq86CI5D(129120)].Visible = false;
                    dataGridView1.Columns[Pfvt3mOECjIR8VTMhu.rvcOv7BifjgSTmPJ1L.DL6qq86CI5D(129162)].Visible = false;
                    dataGridView1.Columns[Pfvt3mOECjIR8VTMhu.rvcOv7BifjgSTmPJ1L.DL6qq86CI5D(129204)].Visible = false;

                    Counter.TimeStart();
                    SinKeepRead();
                    UpdateTabSelection();
                    break;
                // Re-enables every button the read cases disabled, plus toolStripButton12. Counter
                // is not stopped here; only the Connected case stops it.
                case eReaderState.Free:
                    readerState = eReaderState.Free;
                    toolStripButton1.Enabled = true;
                    toolStripButton2.Enabled = true;
                    toolStripButton3.Enabled = true;
                    toolStripButton4.Enabled = true;
                    toolStripButton5.Enabled = true;
                    toolStripButton6.Enabled = true;
                    toolStripButton7.Enabled = true;
                    toolStripButton8.Enabled = true;
                    toolStripButton9.Enabled = true;
                    toolStripButton10.Enabled = true;
                    toolStripButton11.Enabled = true;
                    toolStripButton12.Enabled = true;
                    toolStripButton15.Enabled = true;
                    toolStripButton16.Enabled = true;

                    UpdateTabSelection();
                    break;
            }
        }

        /// <summary>
        /// 初始化
        /// </summary>
        /// <returns></returns>
        public void Init()
        {
            // Subscribing Echo to Log.OnApiLog routes API log messages into the form, and each
            // call of Init adds one more subscription. The toolbar then starts in the Disconnected
            // layout. Any exception is swallowed, so a failure leaves whatever steps already ran
            // in effect.
            try
            {
                Log.OnApiLog += new delegateApiLog(Echo);
                EnableButton(eReaderState.Disconnected);
            }
            catch { }
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            // Application.Exit ends every message loop and closes all of the application's forms,
            // not only this one.
            Application.Exit();
        }

        /// <summary>
        /// 按当前选择的天线、标签类型和读取方式生成盘点指令
        /// </summary>
        private Message BuildInventoryMessage(eParamFilterArea area)
        {
            // Holds the result. It stays null, and is returned as null, when any parse throws,
            // when the tag type is outside 0 to 4, or when a 6B read is requested for the EPC
            // area.
            Message msg = null;
            try
            {
                // The selections are stored as text in Tag properties: flowLayoutPanel1.Tag gives
                // the antenna value, groupBox2.Tag the tag type and groupBox1.Tag the inventory
                // mode. For example, a Tag of "3" gives antennaEnable 3. A null Tag makes ToString
                // throw, and the catch turns that into a null result.
                uint antennaEnable = uint.Parse(flowLayoutPanel1.Tag.ToString());
                int tagType = int.Parse(groupBox2.Tag.ToString());
                // The mode is later cast to byte without a check, so a stored mode of 257 would be
                // sent as 1.
                int inventoryMode = int.Parse(groupBox1.Tag.ToString());

                if (tagType == 0)
                {
                    MsgBaseInventoryEpc msgEpc = new MsgBaseInventoryEpc();
                    msgEpc.AntennaEnable = antennaEnable;
                    msgEpc.InventoryMode = (byte)inventoryMode;
                    // A TID read also requests TID data with the fixed values Mode 0 and Len 6; an
                    // EPC read leaves ReadTid unset.
                    if (area == eParamFilterArea.TID)
                    {
                        msgEpc.ReadTid = new ParamEpcReadTid();
                        msgEpc.ReadTid.Mode = 0;
                        msgEpc.ReadTid.Len = 6;
                    }
                    // Timeout is set only when checkBoxX10 is checked. If textBoxX2 does not
                    // parse, the exception skips the assignment to msg, so the method returns null
                    // rather than a command without its timeout.
                    if (checkBoxX10.Checked)
                    {
                        msgEpc.Timeout = uint.Parse(textBoxX2.Text.Trim());
                    }
                    msg = msgEpc;
                }
                else if (tagType == 1)
                {
                    MsgBaseInventory6b msg6b = new MsgBaseInventory6b();
                    msg6b.AntennaEnable = antennaEnable;
                    msg6b.InventoryMode = (byte)inventoryMode;
                    // This branch has no EPC-only read, so the EPC area clears msg6b and the
                    // method returns null; callers show a tip for that case.
                    if (area == eParamFilterArea.EPC)
                    {
                        msg6b = null;
                    }
                    else if (area == eParamFilterArea.TID)
                    {
                        // Area 0 is the only value set explicitly; any area other than EPC or TID
                        // keeps the command's default Area.
                        msg6b.Area = 0;
                    }
                    // The null check keeps the Timeout assignment from dereferencing the command
                    // that was cleared for the EPC area.
                    if (msg6b != null && checkBoxX10.Checked)
                    {
                        msg6b.Timeout = uint.Parse(textBoxX2.Text.Trim());
                    }
                    msg = msg6b;
                }
                else if (tagType == 2)
                {
                    // Tag type 2 mirrors the EPC branch, including the fixed TID request with Mode
                    // 0 and Len 6.
                    MsgBaseInventoryGb msgGb = new MsgBaseInventoryGb();
                    msgGb.AntennaEnable = antennaEnable;
                    msgGb.InventoryMode = (byte)inventoryMode;
                    if (area == eParamFilterArea.TID)
                    {
                        msgGb.ReadTid = new ParamEpcReadTid();
                        msgGb.ReadTid.Mode = 0;
                        msgGb.ReadTid.Len = 6;
                    }
                    if (checkBoxX10.Checked)
                    {
                        msgGb.Timeout = uint.Parse(textBoxX2.Text.Trim());
                    }
                    msg = msgGb;
                }
                else if (tagType == 3)
                {
                    // Tag type 3 follows the same pattern with a MsgBaseInventoryGJb command.
                    MsgBaseInventoryGJb msgGJb = new MsgBaseInventoryGJb();
                    msgGJb.AntennaEnable = antennaEnable;
                    msgGJb.InventoryMode = (byte)inventoryMode;
                    if (area == eParamFilterArea.TID)
                    {
                        msgGJb.ReadTid = new ParamEpcReadTid();
                        msgGJb.ReadTid.Mode = 0;
                        msgGJb.ReadTid.Len = 6;
                    }
                    if (checkBoxX10.Checked)
                    {
                        msgGJb.Timeout = uint.Parse(textBoxX2.Text.Trim());
                    }
                    msg = msgGJb;
                }
                else if (tagType == 4)
                {
                    // No ReadTid is added for tag type 4, so the EPC and TID areas build the same
                    // command.
                    MsgBaseInventoryTl msgTl = new MsgBaseInventoryTl();
                    msgTl.AntennaEnable = antennaEnable;
                    msgTl.InventoryMode = (byte)inventoryMode;
                    if (checkBoxX10.Checked)
                    {
                        msgTl.Timeout = uint.Parse(textBoxX2.Text.Trim());
                    }
                    msg = msgTl;
                }
            }
            catch { }
            return msg;
        }

        /// <summary>
        /// Resets clientConn.DesDcbLastKey to 0, so a key set by a custom EPC read does not carry
        /// over. Then sends an unsynchronized stop before the new command, so a running inventory
        /// ends first.
        /// </summary>
        private void btnReadEpc_Click(object sender, EventArgs e)
        {
            if (!CheckConnected())
            {
                return;
            }
            clientConn.DesDcbLastKey = 0;
            clientConn.SendUnsynMsg(new MsgBaseStop());

            // A null result, whether from a parse failure, an unsupported tag type or a 6B command
            // for the EPC area, shows the tip and sends nothing.
            Message msg = BuildInventoryMessage(eParamFilterArea.EPC);
            if (msg == null)
            {
                ShowTip(RCL.Val(Pfvt3mOECjIR8VTMhu.rvcOv7BifjgSTmPJ1L.DL6qq86CI5D(129232)), 2000);
                return;
            }
            // The tag list is cleared only after the command was built, so a failed build keeps
            // the previous results on screen.
            btnClearTag_Click(null, null);
            // SendSynMsg fills RtCode and RtMsg on the same object. A nonzero RtCode shows RtMsg
            // and leaves the toolbar unchanged.
            clientConn.SendSynMsg(msg);
            if (msg.RtCode != 0)
            {
                ShowTip(msg.RtMsg, 2000);
                return;
            }
            // The window switches to the Read layout only when checkBoxX20 is checked and
            // checkBoxX10 is not. With a Timeout set through checkBoxX10, the toolbar stays
            // enabled.
            if (checkBoxX20.Checked && !checkBoxX10.Checked)
            {
                EnableButton(eReaderState.Read);
            }
        }

        /// <summary>
        /// Follows the same steps as btnReadEpc_Click, but builds the command for the TID area.
        /// EPC, GB and GJB commands carry the fixed TID request, and a 6B command gets Area 0.
        /// </summary>
        private void btnReadEpcTid_Click(object sender, EventArgs e)
        {
            if (!CheckConnected())
            {
                return;
            }
            clientConn.DesDcbLastKey = 0;
            clientConn.SendUnsynMsg(new MsgBaseStop());

            Message msg = BuildInventoryMessage(eParamFilterArea.TID);
            if (msg == null)
            {
                ShowTip(RCL.Val(Pfvt3mOECjIR8VTMhu.rvcOv7BifjgSTmPJ1L.DL6qq86CI5D(129232)), 2000);
                return;
            }
            btnClearTag_Click(null, null);
            clientConn.SendSynMsg(msg);
            if (msg.RtCode != 0)
            {
                ShowTip(msg.RtMsg, 2000);
                return;
            }
            if (checkBoxX20.Checked && !checkBoxX10.Checked)
            {
                EnableButton(eReaderState.Read);
            }
        }

        /// <summary>
        /// Lets a dialog fill in a new command for tag types 0 to 3 before sending. Tag type 4 or a
        /// dialog closed without OK leaves msg null, and nothing is sent. Any exception, including
        /// a parse failure of the Tag values, ends the handler without a message.
        /// </summary>
        private void btnCustomRead_Click(object sender, EventArgs e)
        {
            try
            {
                if (!CheckConnected())
                {
                    return;
                }
                // Unlike the fixed reads, the stop is sent before the dialog opens, the tag list
                // is not cleared, and DesDcbLastKey is not reset first.
                clientConn.SendUnsynMsg(new MsgBaseStop());

                Message msg = null;
                uint antennaEnable = uint.Parse(flowLayoutPanel1.Tag.ToString());
                int tagType = int.Parse(groupBox2.Tag.ToString());
                int inventoryMode = int.Parse(groupBox1.Tag.ToString());

                if (tagType == 0)
                {
                    MsgBaseInventoryEpc msgEpc = new MsgBaseInventoryEpc();
                    msgEpc.AntennaEnable = antennaEnable;
                    msgEpc.InventoryMode = (byte)inventoryMode;
                    // The dialog receives the command object and the row from getSelectRow and
                    // edits the command in place; the command is kept only if the dialog returns
                    // OK.
                    FrmEpcCustomRead frm = new FrmEpcCustomRead(msgEpc, getSelectRow());
                    if (frm.ShowDialog() == DialogResult.OK)
                    {
                        msg = msgEpc;
                        // Only the EPC path copies DesEcb from the edited command into
                        // clientConn.DesDcbLastKey; the other tag types leave the key as it was.
                        clientConn.DesDcbLastKey = msgEpc.DesEcb;
                    }
                }
                else if (tagType == 1)
                {
                    MsgBaseInventory6b msg6b = new MsgBaseInventory6b();
                    msg6b.AntennaEnable = antennaEnable;
                    msg6b.InventoryMode = (byte)inventoryMode;
                    Frm6bCustomRead frm = new Frm6bCustomRead(msg6b);
                    if (frm.ShowDialog() == DialogResult.OK)
                    {
                        msg = msg6b;
                    }
                }
                else if (tagType == 2)
                {
                    MsgBaseInventoryGb msgGb = new MsgBaseInventoryGb();
                    msgGb.AntennaEnable = antennaEnable;
                    msgGb.InventoryMode = (byte)inventoryMode;
                    FrmGbCustomRead frm = new FrmGbCustomRead(msgGb, getSelectRow());
                    if (frm.ShowDialog() == DialogResult.OK)
                    {
                        msg = msgGb;
                    }
                }
                else if (tagType == 3)
                {
                    MsgBaseInventoryGJb msgGJb = new MsgBaseInventoryGJb();
                    msgGJb.AntennaEnable = antennaEnable;
                    msgGJb.InventoryMode = (byte)inventoryMode;
                    FrmGJbCustomRead frm = new FrmGJbCustomRead(msgGJb, getSelectRow());
                    if (frm.ShowDialog() == DialogResult.OK)
                    {
                        msg = msgGJb;
                    }
                }

                // Uses the same success rule as the fixed reads: a nonzero RtCode shows RtMsg,
                // otherwise the Read layout is applied when checkBoxX20 is checked and checkBoxX10
                // is not.
                if (msg != null)
                {
                    clientConn.SendSynMsg(msg);
                    if (msg.RtCode != 0)
                    {
                        ShowTip(msg.RtMsg, 2000);
                    }
                    else if (checkBoxX20.Checked && !checkBoxX10.Checked)
                    {
                        EnableButton(eReaderState.Read);
                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// DesDcbLastKey is not reset in this handler, unlike btnReadEpc_Click.
        /// </summary>
        private void btnReadHumidity_Click(object sender, EventArgs e)
        {
            if (!CheckConnected())
            {
                return;
            }
            clientConn.SendUnsynMsg(new MsgBaseStop());

            Message msg = BuildInventoryMessage(eParamFilterArea.EPC);
            // Only an EPC command can carry the extra read, so another tag type or a failed build
            // gives null here and shows the tip.
            MsgBaseInventoryEpc msgEpc = msg as MsgBaseInventoryEpc;
            if (msgEpc == null)
            {
                ShowTip(RCL.Val(Pfvt3mOECjIR8VTMhu.rvcOv7BifjgSTmPJ1L.DL6qq86CI5D(129232)), 2000);
                return;
            }
            // Adds a reserved-area read with Start 11 and Len 1 to the EPC inventory built from
            // the current selections.
            msgEpc.ReadReserved = new ParamEpcReadReserved();
            msgEpc.ReadReserved.Start = 11;
            msgEpc.ReadReserved.Len = 1;

            btnClearTag_Click(null, null);
            clientConn.SendSynMsg(msgEpc);
            // msg and msgEpc refer to the same object, so this RtCode is the one set by sending
            // msgEpc.
            if (msg.RtCode != 0)
            {
                ShowTip(msg.RtMsg, 2000);
                return;
            }
            // checkBoxX10 is not checked here, so the ReadHumidity layout is applied even when a
            // Timeout was set.
            if (checkBoxX20.Checked)
            {
                EnableButton(eReaderState.ReadHumidity);
            }
        }

        /// <summary>
        /// Sends an EPC inventory with CtesiusMode 1. On success with checkBoxX20 checked, it
        /// applies the ReadCtesiusLtu27 column layout.
        /// </summary>
        private void btnReadLtu27_Click(object sender, EventArgs e)
        {
            if (!CheckConnected())
            {
                return;
            }
            clientConn.SendUnsynMsg(new MsgBaseStop());

            // Tag types other than 0 fail the cast below and end with the same tip as a failed
            // build.
            Message msg = BuildInventoryMessage(eParamFilterArea.EPC);
            MsgBaseInventoryEpc msgEpc = msg as MsgBaseInventoryEpc;
            if (msgEpc == null)
            {
                ShowTip(RCL.Val(Pfvt3mOECjIR8VTMhu.rvcOv7BifjgSTmPJ1L.DL6qq86CI5D(129232)), 2000);
                return;
            }
            msgEpc.CtesiusMode = 1;

            btnClearTag_Click(null, null);
            clientConn.SendSynMsg(msgEpc);
            // A nonzero code shows RtMsg and returns before the layout changes.
            if (msg.RtCode != 0)
            {
                ShowTip(msg.RtMsg, 2000);
                return;
            }
            if (checkBoxX20.Checked)
            {
                EnableButton(eReaderState.ReadCtesiusLtu27);
            }
        }

        /// <summary>
        /// Same as btnReadLtu27_Click, but sends CtesiusMode 2 and applies the ReadCtesiusLtu31
        /// layout on success.
        /// </summary>
        private void btnReadLtu31_Click(object sender, EventArgs e)
        {
            if (!CheckConnected())
            {
                return;
            }
            clientConn.SendUnsynMsg(new MsgBaseStop());

            Message msg = BuildInventoryMessage(eParamFilterArea.EPC);
            MsgBaseInventoryEpc msgEpc = msg as MsgBaseInventoryEpc;
            if (msgEpc == null)
            {
                ShowTip(RCL.Val(Pfvt3mOECjIR8VTMhu.rvcOv7BifjgSTmPJ1L.DL6qq86CI5D(129232)), 2000);
                return;
            }
            // CtesiusMode is the only field that differs from the Ltu27 command.
            msgEpc.CtesiusMode = 2;

            btnClearTag_Click(null, null);
            clientConn.SendSynMsg(msgEpc);
            if (msg.RtCode != 0)
            {
                ShowTip(msg.RtMsg, 2000);
                return;
            }
            // As in the humidity read, checkBoxX10 is not consulted before the read layout is
            // applied.
            if (checkBoxX20.Checked)
            {
                EnableButton(eReaderState.ReadCtesiusLtu31);
            }
        }
    }
}
