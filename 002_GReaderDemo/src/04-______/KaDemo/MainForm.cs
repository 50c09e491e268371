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
        public void EnableButton(eReaderState type)
        {
            switch (type)
            {
                case eReaderState.Connected:            //已连接
                    V08guKTlvW = eReaderState.Connected;
                    rynDy3cQhU.Enabled = true;
                    KW4Dql7e1r.Enabled = true;
                    npTDesx90v.Enabled = true;
                    ObBHiB184Q.Enabled = true;
                    diIHRrFprc.Enabled = true;
                    d65HvSKWNr.Enabled = true;
                    R8kHrJTCIu.Enabled = true;
                    yEKHsJw32V.Enabled = true;
                    R8kHrJTCIu.Enabled = true;
                    cleHP247bL.Enabled = true;
                    fMnHl2N7Wm.Enabled = true;
                    SVfHciA7oO.Enabled = true;
                    BZ91zthk8Q.Enabled = true;
                    jNIDmfy31X.Enabled = true;
                    HgKDhEpmaE.Enabled = true;

                    Counter.TimeStop();
                    UpdateTabSelection();
                    break;
                case eReaderState.Disconnected:         //已退出
                    V08guKTlvW = eReaderState.Disconnected;
                    BZ91zthk8Q.Enabled = false;
                    jNIDmfy31X.Enabled = false;
                    HgKDhEpmaE.Enabled = false;

                    UpdateTabSelection();
                    break;
                case eReaderState.Read:
                    V08guKTlvW = eReaderState.Read;
                    rynDy3cQhU.Enabled = false;
                    KW4Dql7e1r.Enabled = false;
                    npTDesx90v.Enabled = false;
                    ObBHiB184Q.Enabled = false;
                    diIHRrFprc.Enabled = false;
                    d65HvSKWNr.Enabled = false;
                    R8kHrJTCIu.Enabled = false;
                    fMnHl2N7Wm.Enabled = false;
                    yEKHsJw32V.Enabled = false;
                    cleHP247bL.Enabled = false;
                    SVfHciA7oO.Enabled = false;
                    jNIDmfy31X.Enabled = false;
                    HgKDhEpmaE.Enabled = false;

                    QGfzraRQyW.Columns[Pfvt3mOECjIR8VTMhu.rvcOv7BifjgSTmPJ1L.DL6qq86CI5D(129086)].Visible = false;
                    QGfzraRQyW.Columns[Pfvt3mOECjIR8VTMhu.rvcOv7BifjgSTmPJ1L.DL6qq86CI5D(129120)].Visible = false;
                    QGfzraRQyW.Columns[Pfvt3mOECjIR8VTMhu.rvcOv7BifjgSTmPJ1L.DL6qq86CI5D(129162)].Visible = false;
                    QGfzraRQyW.Columns[Pfvt3mOECjIR8VTMhu.rvcOv7BifjgSTmPJ1L.DL6qq86CI5D(129204)].Visible = false;
                    
                    Counter.TimeStart();
                    StartReadRealTimeCm();
                    button_UpdateButtonStatus();
                    UpdateTabSelection();
                    ResetReadView();
                    break;
                case eReaderState.ReadHumidity:
                    V08guKTlvW = eReaderState.Read;
                    rynDy3cQhU.Enabled = false;
                    KW4Dql7e1r.Enabled = false;
                    npTDesx90v.Enabled = false;
                    ObBHiB184Q.Enabled = false;
                    diIHRrFprc.Enabled = false;
                    d65HvSKWNr.Enabled = false;
                    R8kHrJTCIu.Enabled = false;
                    yEKHsJw32V.Enabled = false;
                    cleHP247bL.Enabled = false;
                    fMnHl2N7Wm.Enabled = false;
                    SVfHciA7oO.Enabled = false;
                    jNIDmfy31X.Enabled = false;
                    HgKDhEpmaE.Enabled = false;

                    QGfzraRQyW.Columns[Pfvt3mOECjIR8VTMhu.rvcOv7BifjgSTmPJ1L.DL6qq86CI5D(129086)].Visible = true;

                    Counter.TimeStart();
                    UpdateTabSelection();
                    break;
                case eReaderState.ReadCtesiusLtu27:
                    V08guKTlvW = eReaderState.Read;
                    rynDy3cQhU.Enabled = false;
                    KW4Dql7e1r.Enabled = false;
                    npTDesx90v.Enabled = false;
                    ObBHiB184Q.Enabled = false;
                    diIHRrFprc.Enabled = false;
                    d65HvSKWNr.Enabled = false;
                    R8kHrJTCIu.Enabled = false;
                    yEKHsJw32V.Enabled = false;
                    cleHP247bL.Enabled = false;
                    fMnHl2N7Wm.Enabled = false;
                    SVfHciA7oO.Enabled = false;
                    jNIDmfy31X.Enabled = false;
                    HgKDhEpmaE.Enabled = false;

                    QGfzraRQyW.Columns[Pfvt3mOECjIR8VTMhu.rvcOv7BifjgSTmPJ1L.DL6qq86CI5D(129204)].Visible = false;
                    QGfzraRQyW.Columns[Pfvt3mOECjIR8VTMhu.rvcOv7BifjgSTmPJ1L.DL6qq86CI5D(129162)].Visible = false;
                    QGfzraRQyW.Columns[Pfvt3mOECjIR8VTMhu.rvcOv7BifjgSTmPJ1L.DL6qq86CI5D(129120)].Visible = true;

                    Counter.TimeStart();
                    UpdateTabSelection();
                    break;
                case eReaderState.ReadCtesiusLtu31:
                    V08guKTlvW = eReaderState.Read;
                    rynDy3cQhU.Enabled = false;
                    KW4Dql7e1r.Enabled = false;
                    npTDesx90v.Enabled = false;
                    ObBHiB184Q.Enabled = false;
                    diIHRrFprc.Enabled = false;
                    d65HvSKWNr.Enabled = false;
                    R8kHrJTCIu.Enabled = false;
                    yEKHsJw32V.Enabled = false;
                    cleHP247bL.Enabled = false;
                    fMnHl2N7Wm.Enabled = false;
                    SVfHciA7oO.Enabled = false;
                    jNIDmfy31X.Enabled = false;
                    HgKDhEpmaE.Enabled = false;

                    QGfzraRQyW.Columns[Pfvt3mOECjIR8VTMhu.rvcOv7BifjgSTmPJ1L.DL6qq86CI5D(129204)].Visible = false;
                    QGfzraRQyW.Columns[Pfvt3mOECjIR8VTMhu.rvcOv7BifjgSTmPJ1L.DL6qq86CI5D(129120)].Visible = false;
                    QGfzraRQyW.Columns[Pfvt3mOECjIR8VTMhu.rvcOv7BifjgSTmPJ1L.DL6qq86CI5D(129162)].Visible = true;

                    Counter.TimeStart();
                    UpdateTabSelection();
                    break;
                case eReaderState.ReadCtesiusMagnusS3:
                    V08guKTlvW = eReaderState.Read;
                    rynDy3cQhU.Enabled = false;
                    KW4Dql7e1r.Enabled = false;
                    npTDesx90v.Enabled = false;
                    ObBHiB184Q.Enabled = false;
                    diIHRrFprc.Enabled = false;
                    d65HvSKWNr.Enabled = false;
                    R8kHrJTCIu.Enabled = false;
                    yEKHsJw32V.Enabled = false;
                    cleHP247bL.Enabled = false;
                    fMnHl2N7Wm.Enabled = false;
                    SVfHciA7oO.Enabled = false;
                    jNIDmfy31X.Enabled = false;
                    HgKDhEpmaE.Enabled = false;

                    QGfzraRQyW.Columns[Pfvt3mOECjIR8VTMhu.rvcOv7BifjgSTmPJ1L.DL6qq86CI5D(129204)].Visible = false;
                    QGfzraRQyW.Columns[Pfvt3mOECjIR8VTMhu.rvcOv7BifjgSTmPJ1L.DL6qq86CI5D(129120)].Visible = false;
                    QGfzraRQyW.Columns[Pfvt3mOECjIR8VTMhu.rvcOv7BifjgSTmPJ1L.DL6qq86CI5D(129162)].Visible = true;

                    Counter.TimeStart();
                    UpdateTabSelection();
                    break;
                case eReaderState.ReadNmv2d:
                    V08guKTlvW = eReaderState.Read;
                    rynDy3cQhU.Enabled = false;
                    KW4Dql7e1r.Enabled = false;
                    npTDesx90v.Enabled = false;
                    ObBHiB184Q.Enabled = false;
                    diIHRrFprc.Enabled = false;
                    d65HvSKWNr.Enabled = false;
                    R8kHrJTCIu.Enabled = false;
                    yEKHsJw32V.Enabled = false;
                    cleHP247bL.Enabled = false;
                    fMnHl2N7Wm.Enabled = false;
                    SVfHciA7oO.Enabled = false;
                    jNIDmfy31X.Enabled = false;
                    HgKDhEpmaE.Enabled = false;

                    QGfzraRQyW.Columns[Pfvt3mOECjIR8VTMhu.rvcOv7BifjgSTmPJ1L.DL6qq86CI5D(129120)].Visible = false;
                    QGfzraRQyW.Columns[Pfvt3mOECjIR8VTMhu.rvcOv7BifjgSTmPJ1L.DL6qq86CI5D(129162)].Visible = false;;
                    QGfzraRQyW.Columns[Pfvt3mOECjIR8VTMhu.rvcOv7BifjgSTmPJ1L.DL6qq86CI5D(129204)].Visible = true;

                    Counter.TimeStart();

                    UpdateTabSelection();
                    break;
                case eReaderState.ReadQuanray:
                    V08guKTlvW = eReaderState.Read;
                    rynDy3cQhU.Enabled = false;
                    KW4Dql7e1r.Enabled = false;
                    npTDesx90v.Enabled = false;
                    ObBHiB184Q.Enabled = false;
                    diIHRrFprc.Enabled = false;
                    d65HvSKWNr.Enabled = false;
                    R8kHrJTCIu.Enabled = false;
                    yEKHsJw32V.Enabled = false;
                    cleHP247bL.Enabled = false;
                    fMnHl2N7Wm.Enabled = false;
                    SVfHciA7oO.Enabled = false;
                    jNIDmfy31X.Enabled = false;
                    HgKDhEpmaE.Enabled = false;

                    QGfzraRQyW.Columns[Pfvt3mOECjIR8VTMhu.rvcOv7BifjgSTmPJ1L.DL6qq86CI5D(129120)].Visible = false;
                    QGfzraRQyW.Columns[Pfvt3mOECjIR8VTMhu.rvcOv7BifjgSTmPJ1L.DL6qq86CI5D(129162)].Visible = false; ;
                    QGfzraRQyW.Columns[Pfvt3mOECjIR8VTMhu.rvcOv7BifjgSTmPJ1L.DL6qq86CI5D(129204)].Visible = false;

                    Counter.TimeStart();

                    UpdateTabSelection();
                    break;

                case eReaderState.ReadIlian:
                    V08guKTlvW = eReaderState.Read;
                    rynDy3cQhU.Enabled = false;
                    KW4Dql7e1r.Enabled = false;
                    npTDesx90v.Enabled = false;
                    ObBHiB184Q.Enabled = false;
                    diIHRrFprc.Enabled = false;
                    d65HvSKWNr.Enabled = false;
                    R8kHrJTCIu.Enabled = false;
                    yEKHsJw32V.Enabled = false;
                    cleHP247bL.Enabled = false;
                    fMnHl2N7Wm.Enabled = false;
                    SVfHciA7oO.Enabled = false;
                    jNIDmfy31X.Enabled = false;
                    HgKDhEpmaE.Enabled = false;

                    QGfzraRQyW.Columns[Pfvt3mOECjIR8VTMhu.rvcOv7BifjgSTmPJ1L.DL6qq86CI5D(129120)].Visible = false;
                    QGfzraRQyW.Columns[Pfvt3mOECjIR8VTMhu.rvcOv7BifjgSTmPJ1L.DL6qq86CI5D(129162)].Visible = false;;
                    QGfzraRQyW.Columns[Pfvt3mOECjIR8VTMhu.rvcOv7BifjgSTmPJ1L.DL6qq86CI5D(129204)].Visible = true;

                    Counter.TimeStart();

                    UpdateTabSelection();
                    break;
                case eReaderState.ReadHybrid:
                    V08guKTlvW = eReaderState.Read;
                    rynDy3cQhU.Enabled = false;
                    KW4Dql7e1r.Enabled = false;
                    npTDesx90v.Enabled = false;
                    ObBHiB184Q.Enabled = false;
                    diIHRrFprc.Enabled = false;
                    d65HvSKWNr.Enabled = false;
                    R8kHrJTCIu.Enabled = false;
                    yEKHsJw32V.Enabled = false;
                    cleHP247bL.Enabled = false;
                    fMnHl2N7Wm.Enabled = false;
                    SVfHciA7oO.Enabled = false;
                    jNIDmfy31X.Enabled = false;
                    HgKDhEpmaE.Enabled = false;

                    QGfzraRQyW.Columns[Pfvt3mOECjIR8VTMhu.rvcOv7BifjgSTmPJ1L.DL6qq86CI5D(129086)].Visible = false;
                    QGfzraRQyW.Columns[Pfvt3mOECjIR8VTMhu.rvcOv7BifjgSTmPJ1L.DL6qq86CI5D(129120)].Visible = false;
                    QGfzraRQyW.Columns[Pfvt3mOECjIR8VTMhu.rvcOv7BifjgSTmPJ1L.DL6qq86CI5D(129162)].Visible = false;
                    QGfzraRQyW.Columns[Pfvt3mOECjIR8VTMhu.rvcOv7BifjgSTmPJ1L.DL6qq86CI5D(129204)].Visible = false;

                    Counter.TimeStart();
                    StartReadRealTimeCm();
                    UpdateTabSelection();
                    break;
                case eReaderState.Free:
                    V08guKTlvW = eReaderState.Free;
                    rynDy3cQhU.Enabled = true;
                    KW4Dql7e1r.Enabled = true;
                    npTDesx90v.Enabled = true;
                    ObBHiB184Q.Enabled = true;
                    diIHRrFprc.Enabled = true;
                    d65HvSKWNr.Enabled = true;
                    R8kHrJTCIu.Enabled = true;
                    cleHP247bL.Enabled = true;
                    fMnHl2N7Wm.Enabled = true;
                    SVfHciA7oO.Enabled = true;
                    BZ91zthk8Q.Enabled = true;
                    HgKDhEpmaE.Enabled = true;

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
            try
            {
                Log.OnApiLog += new delegateApiLog(ShowLogAgent);
                EnableButton(eReaderState.Disconnected);
            }
            catch { }
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            Application.Exit();
        }

        /// <summary>
        /// 按当前选择的天线、标签类型和读取方式生成盘点指令
        /// </summary>
        private Message BuildInventoryMessage(eParamFilterArea area)
        {
            Message msg = null;
            try
            {
                uint antennaEnable = uint.Parse(ejf11JKgwA.Tag.ToString());
                int tagType = int.Parse(tiGDU6GMBM.Tag.ToString());
                int inventoryMode = int.Parse(gvlDpBEUPw.Tag.ToString());

                if (tagType == 0)
                {
                    MsgBaseInventoryEpc msgEpc = new MsgBaseInventoryEpc();
                    msgEpc.AntennaEnable = antennaEnable;
                    msgEpc.InventoryMode = (byte)inventoryMode;
                    if (area == eParamFilterArea.TID)
                    {
                        msgEpc.ReadTid = new ParamEpcReadTid();
                        msgEpc.ReadTid.Mode = 0;
                        msgEpc.ReadTid.Len = 6;
                    }
                    if (O3Nzvac7b5.Checked)
                    {
                        msgEpc.Timeout = uint.Parse(pPjHWY3KSv.Text.Trim());
                    }
                    msg = msgEpc;
                }
                else if (tagType == 1)
                {
                    MsgBaseInventory6b msg6b = new MsgBaseInventory6b();
                    msg6b.AntennaEnable = antennaEnable;
                    msg6b.InventoryMode = (byte)inventoryMode;
                    if (area == eParamFilterArea.EPC)
                    {
                        msg6b = null;
                    }
                    else if (area == eParamFilterArea.TID)
                    {
                        msg6b.Area = 0;
                    }
                    if (msg6b != null && O3Nzvac7b5.Checked)
                    {
                        msg6b.Timeout = uint.Parse(pPjHWY3KSv.Text.Trim());
                    }
                    msg = msg6b;
                }
                else if (tagType == 2)
                {
                    MsgBaseInventoryGb msgGb = new MsgBaseInventoryGb();
                    msgGb.AntennaEnable = antennaEnable;
                    msgGb.InventoryMode = (byte)inventoryMode;
                    if (area == eParamFilterArea.TID)
                    {
                        msgGb.ReadTid = new ParamEpcReadTid();
                        msgGb.ReadTid.Mode = 0;
                        msgGb.ReadTid.Len = 6;
                    }
                    if (O3Nzvac7b5.Checked)
                    {
                        msgGb.Timeout = uint.Parse(pPjHWY3KSv.Text.Trim());
                    }
                    msg = msgGb;
                }
                else if (tagType == 3)
                {
                    MsgBaseInventoryGJb msgGJb = new MsgBaseInventoryGJb();
                    msgGJb.AntennaEnable = antennaEnable;
                    msgGJb.InventoryMode = (byte)inventoryMode;
                    if (area == eParamFilterArea.TID)
                    {
                        msgGJb.ReadTid = new ParamEpcReadTid();
                        msgGJb.ReadTid.Mode = 0;
                        msgGJb.ReadTid.Len = 6;
                    }
                    if (O3Nzvac7b5.Checked)
                    {
                        msgGJb.Timeout = uint.Parse(pPjHWY3KSv.Text.Trim());
                    }
                    msg = msgGJb;
                }
                else if (tagType == 4)
                {
                    MsgBaseInventoryTl msgTl = new MsgBaseInventoryTl();
                    msgTl.AntennaEnable = antennaEnable;
                    msgTl.InventoryMode = (byte)inventoryMode;
                    if (O3Nzvac7b5.Checked)
                    {
                        msgTl.Timeout = uint.Parse(pPjHWY3KSv.Text.Trim());
                    }
                    msg = msgTl;
                }
            }
            catch { }
            return msg;
        }

        private void btnReadEpc_Click(object sender, EventArgs e)
        {
            if (!CheckConnected())
            {
                return;
            }
            clientConn.DesDcbLastKey = 0;
            clientConn.SendUnsynMsg(new MsgBaseStop());

            Message msg = BuildInventoryMessage(eParamFilterArea.EPC);
            if (msg == null)
            {
                ShowTip(RCL.Val(Pfvt3mOECjIR8VTMhu.rvcOv7BifjgSTmPJ1L.DL6qq86CI5D(129232)), 2000);
                return;
            }
            btm_ClearData(null, null);
            clientConn.SendSynMsg(msg);
            if (msg.RtCode != 0)
            {
                ShowTip(msg.RtMsg, 2000);
                return;
            }
            if (q2wDB1VmBS.Checked && !O3Nzvac7b5.Checked)
            {
                EnableButton(eReaderState.Read);
            }
        }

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
            btm_ClearData(null, null);
            clientConn.SendSynMsg(msg);
            if (msg.RtCode != 0)
            {
                ShowTip(msg.RtMsg, 2000);
                return;
            }
            if (q2wDB1VmBS.Checked && !O3Nzvac7b5.Checked)
            {
                EnableButton(eReaderState.Read);
            }
        }

        private void btnCustomRead_Click(object sender, EventArgs e)
        {
            try
            {
                if (!CheckConnected())
                {
                    return;
                }
                clientConn.SendUnsynMsg(new MsgBaseStop());

                Message msg = null;
                uint antennaEnable = uint.Parse(ejf11JKgwA.Tag.ToString());
                int tagType = int.Parse(tiGDU6GMBM.Tag.ToString());
                int inventoryMode = int.Parse(gvlDpBEUPw.Tag.ToString());

                if (tagType == 0)
                {
                    MsgBaseInventoryEpc msgEpc = new MsgBaseInventoryEpc();
                    msgEpc.AntennaEnable = antennaEnable;
                    msgEpc.InventoryMode = (byte)inventoryMode;
                    FrmEpcCustomRead frm = new FrmEpcCustomRead(msgEpc, GetSelectedTagInfo());
                    if (frm.ShowDialog() == DialogResult.OK)
                    {
                        msg = msgEpc;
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
                    FrmGbCustomRead frm = new FrmGbCustomRead(msgGb, GetSelectedTagInfo());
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
                    FrmGJbCustomRead frm = new FrmGJbCustomRead(msgGJb, GetSelectedTagInfo());
                    if (frm.ShowDialog() == DialogResult.OK)
                    {
                        msg = msgGJb;
                    }
                }

                if (msg != null)
                {
                    clientConn.SendSynMsg(msg);
                    if (msg.RtCode != 0)
                    {
                        ShowTip(msg.RtMsg, 2000);
                    }
                    else if (q2wDB1VmBS.Checked && !O3Nzvac7b5.Checked)
                    {
                        EnableButton(eReaderState.Read);
                    }
                }
            }
            catch { }
        }

        private void btnReadHumidity_Click(object sender, EventArgs e)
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
            msgEpc.ReadReserved = new ParamEpcReadReserved();
            msgEpc.ReadReserved.Start = 11;
            msgEpc.ReadReserved.Len = 1;

            btm_ClearData(null, null);
            clientConn.SendSynMsg(msgEpc);
            if (msg.RtCode != 0)
            {
                ShowTip(msg.RtMsg, 2000);
                return;
            }
            if (q2wDB1VmBS.Checked)
            {
                EnableButton(eReaderState.ReadHumidity);
            }
        }

        private void btnReadLtu27_Click(object sender, EventArgs e)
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
            msgEpc.CtesiusMode = 1;

            btm_ClearData(null, null);
            clientConn.SendSynMsg(msgEpc);
            if (msg.RtCode != 0)
            {
                ShowTip(msg.RtMsg, 2000);
                return;
            }
            if (q2wDB1VmBS.Checked)
            {
                EnableButton(eReaderState.ReadCtesiusLtu27);
            }
        }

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
            msgEpc.CtesiusMode = 2;

            btm_ClearData(null, null);
            clientConn.SendSynMsg(msgEpc);
            if (msg.RtCode != 0)
            {
                ShowTip(msg.RtMsg, 2000);
                return;
            }
            if (q2wDB1VmBS.Checked)
            {
                EnableButton(eReaderState.ReadCtesiusLtu31);
            }
        }
    }
}
