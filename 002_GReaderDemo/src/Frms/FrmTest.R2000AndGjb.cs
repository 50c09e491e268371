/*
 * Event handlers for a reader test dialog that drive a connected reader through mClient. Each
 * handler builds a request message, fills it from form controls, sends it with SendSynMsg, and
 * then reads RtCode (0 means success) or RtMsg to choose a tip. The dialog covers setting the
 * Ethernet MAC, reading and writing a 16-bit register and the gain value as hex text, and getting
 * and setting the frequency range. It also holds a family of Gjb test commands that share the
 * antenna mask kept in gp1.Tag and the point index from cbFrequencyPointDet. The automatic point
 * search runs either on the UI thread or on a pool thread, which records its result in
 * IsTestingAuto and hands back to the UI thread through BeginInvoke. Most handlers use an empty
 * catch, so a parse or send failure leaves the form unchanged and shows no tip.
 */
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar.Rendering;
using DrataVel.Reader.Api.DAL;
using DrataVel.Reader.Api.Protocol.Gx;
using DrataVel.Reader.Api.Utils;
using DrataVel.Reader.Language;
using System;
using System.Threading;
using System.Windows.Forms;
using DevComponents.DotNetBar.Charts;
using Newtonsoft.Json;

namespace DrataVel.Reader.Demo.Frms
{
    /// <summary>
    /// 测试功能
    /// </summary>
    public partial class FrmTest : FrmBaseDialog
    {
        /// <summary>
        /// Read-only alias for mClient; the handlers below use mClient directly.
        /// </summary>
        private GClient GClient { get { return mClient; } }
        /// <summary>
        /// Written on a thread-pool thread in RunTestingAuto and read on the UI thread in
        /// TestingAutoFinish. It is true only when the last automatic search returned RtCode 0.
        /// </summary>
        private bool IsTestingAuto;
        /// <summary>
        /// Besides the controls it holds, gp1.Tag stores the antenna bit mask that
        /// rb_CheckedChanged_F00C writes and that every Gjb handler parses back as a uint.
        /// </summary>
        private GroupBox gp1;
        private ComboBoxEx cb_BandIndex;
        private TextBoxX txt_Mac;
        private TextBoxX txt_Data;
        private TextBoxX txt_Regist;
        private TextBoxX txt_GainValue;
        private ComboBoxEx cb_FreqRange;
        private GroupBox gb2;
        private ComboBoxEx cb_FreqCursor;
        /// <summary>
        /// Disabled while a background search is queued or running, and enabled again in
        /// TestingAutoFinish.
        /// </summary>
        private ButtonX btnTestR2000AutoSearch;
        private Label lbl_2Down;
        /// <summary>
        /// Sends the MAC typed in txt_Mac to the reader, but only after a length check; nothing
        /// happens when mClient is null.
        /// </summary>
        private void btn_Out_Click(object sender, EventArgs e)
        {
            try
            {
                if (mClient != null)
                {
                    // Seventeen characters is six two-digit hex pairs plus five separators (12 +
                    // 5). Only the trimmed length is checked, so malformed content is left for the
                    // reader to reject through RtCode and RtMsg.
                    if (!string.IsNullOrEmpty(txt_Mac.Text) && txt_Mac.Text.Trim().Length == 17)
                    {
                        MsgAppSetReaderMac msg_SetMac = new MsgAppSetReaderMac();
                        msg_SetMac.EthernetMac = txt_Mac.Text.Trim();
                        mClient.SendSynMsg(msg_SetMac);
                        // A nonzero RtCode shows the reader's own RtMsg text instead of the fixed
                        // success text.
                        if ((msg_SetMac.RtCode == 0))
                        {
                            this.ShowTip(FrmTest.SET_SUCCESS, 2000);
                        }
                        else
                        {
                            this.ShowTip(msg_SetMac.RtMsg, 2000);
                        }
                    }
                    else
                    {
                        this.ShowTip(RCL.Val("Mac地址的长度必须为17"), 2000);
                    }
                }
            }
            catch
            {
            }
        }
        /// <summary>
        /// Reads one 16-bit register whose address is typed as hex in txt_Regist, and shows the
        /// returned value as hex in txt_Data.
        /// </summary>
        private void btn_ReadOut_Click(object sender, EventArgs e)
        {
            try
            {
                if (string.IsNullOrEmpty(txt_Regist.Text.Trim()))
                {
                    this.ShowTip(RCL.Val("请先填写数据"), 2000);
                    return;
                }
                MsgTestR2000RegisterRW msg = new MsgTestR2000RegisterRW();
                // 0x00 selects reading here; btnSetGainValue_Click sends the same message type
                // with 0x01 and a WriteData value.
                msg.RwType = 0x00;
                byte[] bTemp = Util.ConvertHexStringToByteArray(txt_Regist.Text.Trim());
                // The bytes are reversed before BitConverter reads the first two, so on a
                // little-endian host the text's last two bytes become the value. Example: bytes 01
                // 02 reverse to 02 01 and read as 0x0102; bytes 01 02 03 reverse to 03 02 01 and
                // read as 0x0203.
                Array.Reverse(bTemp);
                // Input that yields fewer than two bytes makes ToUInt16 throw. The empty catch
                // then swallows it, so no request is sent and no tip appears.
                msg.Start = BitConverter.ToUInt16(bTemp, 0);
                mClient.SendSynMsg(msg);
                if (0 == msg.RtCode)
                {
                    // ReadData is turned into exactly two bytes before hex formatting, so the
                    // display width matches the 16-bit register.
                    byte[] bData = Util.ConvertIntToByteArray(msg.ReadData, 2);
                    txt_Data.Text = Util.ConvertByteArrayToHexString(bData);
                    this.ShowTip(OPTION_SUCCESS, 2000);
                }
                else
                {
                    // Clearing the box keeps a value from an earlier successful read from looking
                    // like the result of this failed one.
                    txt_Data.Text = "";
                    this.ShowTip(msg.RtMsg, 2000);
                }
            }
            catch
            { }
        }
        /// <summary>
        /// Writes the hex value in txt_Data to the register address in txt_Regist, using the same
        /// reversal and two-byte read as the read handler.
        /// </summary>
        private void btnSetGainValue_Click(object sender, EventArgs e)
        {
            try
            {
                // Both the address and the data must be present. Either one being empty stops the
                // handler before a message is built.
                if (string.IsNullOrEmpty(txt_Regist.Text.Trim()) || string.IsNullOrEmpty(txt_Data.Text.Trim()))
                {
                    this.ShowTip(RCL.Val("请先填写数据"), 2000);
                    return;
                }
                MsgTestR2000RegisterRW msg = new MsgTestR2000RegisterRW();
                msg.RwType = 0x01;
                byte[] bTemp = Util.ConvertHexStringToByteArray(txt_Regist.Text.Trim());
                Array.Reverse(bTemp);
                msg.Start = BitConverter.ToUInt16(bTemp, 0);
                byte[] bTemp2 = Util.ConvertHexStringToByteArray(txt_Data.Text.Trim());
                Array.Reverse(bTemp2);
                // The data goes through the same conversion as the address, so for example text
                // yielding bytes AB CD is sent as 0xABCD on a little-endian host.
                msg.WriteData = BitConverter.ToUInt16(bTemp2, 0);
                mClient.SendSynMsg(msg);
                if (0 == msg.RtCode)
                {
                    this.ShowTip(OPTION_SUCCESS, 2000);
                }
                else
                {
                    this.ShowTip(msg.RtMsg, 2000);
                }
            }
            catch
            {
            }
        }
        /// <summary>
        /// Reads the gain with RwType 0x00 and shows ReadData as two bytes of hex in txt_GainValue.
        /// This handler has no try block and no null check on mClient.
        /// </summary>
        private void btnReadGainValue_Click(object sender, EventArgs e)
        {
            MsgTestR2000Gain msg = new MsgTestR2000Gain();
            msg.RwType = 0x00;
            mClient.SendSynMsg(msg);
            if (0 == msg.RtCode)
            {
                byte[] bData = Util.ConvertIntToByteArray(msg.ReadData, 2);
                txt_GainValue.Text = Util.ConvertByteArrayToHexString(bData);
                this.ShowTip(OPTION_SUCCESS, 2000);
            }
            else
            {
                txt_Data.Text = "";
                this.ShowTip(msg.RtMsg, 2000);
            }
        }
        /// <summary>
        /// Writes the hex gain value from txt_GainValue with RwType 0x01. The value is built the
        /// same way as a register write, so only the text's last two bytes reach WriteData.
        /// </summary>
        private void btnSetGainValue_Click_1(object sender, EventArgs e)
        {
            try
            {
                if (mClient != null)
                {
                    if (!string.IsNullOrEmpty(txt_GainValue.Text.Trim()))
                    {
                        MsgTestR2000Gain msg = new MsgTestR2000Gain();
                        msg.RwType = 0x01;
                        byte[] bTemp = Util.ConvertHexStringToByteArray(txt_GainValue.Text.Trim());
                        Array.Reverse(bTemp);
                        msg.WriteData = BitConverter.ToUInt16(bTemp, 0);
                        mClient.SendSynMsg(msg);
                        // Only a zero RtCode produces a tip in this handler.
                        if (0 == msg.RtCode)
                        {
                            this.ShowTip(FrmTest.SET_SUCCESS, 2000);
                        }
                    }
                    else
                    {
                        this.ShowTip(RCL.Val("请先填写数据"), 2000);
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Asks the reader for its current frequency range index and selects it in cbRfDetFrq, then
        /// rebuilds the point list.
        /// </summary>
        private void btn_GetFreqRange_Click(object sender, EventArgs e)
        {
            try
            {
                if (mClient != null)
                {
                    MsgBaseGetFreqRange msg = new MsgBaseGetFreqRange();
                    mClient.SendSynMsg(msg);
                    // The value 255 is treated as no usable index, so the combo keeps its current
                    // selection instead of being set to an out-of-range position.
                    if (255 != msg.FreqRangeIndex)
                    {
                        cbRfDetFrq.SelectedIndex = msg.FreqRangeIndex;
                    }
                    // This runs whether or not the selection changed, so the point list follows
                    // whatever range cbRfDetFrq now shows.
                    initFrqPointCombo();
                }
            }
            catch
            {
            }
        }
        /// <summary>
        /// Sends the selected position in cbRfDetFrq as the range index, so the combo's item order
        /// must match the reader's index numbering.
        /// </summary>
        private void btnSetFreqRange_Click(object sender, EventArgs e)
        {
            try
            {
                // SelectedIndex is -1 when nothing is chosen. That case is skipped, because the
                // byte cast would otherwise send 255.
                if (cbRfDetFrq.SelectedIndex >= 0)
                {
                    MsgBaseSetFreqRange msg = new MsgBaseSetFreqRange();
                    msg.FreqRangeIndex = (byte)cbRfDetFrq.SelectedIndex;
                    mClient.SendSynMsg(msg);
                    if ((msg.RtCode == 0x00))
                    {
                        // The tip tells the user the new range takes effect only after the device
                        // restarts, while the point list is rebuilt at once.
                        ShowTip(RCL.Val("设置工作频率范围成功,重启设备后生效"), 2000);
                        initFrqPointCombo();
                    }
                }
            }
            catch
            {
            }
        }
        /// <summary>
        /// Shared CheckedChanged handler for the antenna radio buttons. Each button's Tag holds a
        /// bit number, which is turned into a one-bit mask in gp1.Tag.
        /// </summary>
        private void rb_CheckedChanged_F00C(object sender, EventArgs e)
        {
            RadioButton rb = sender as RadioButton;
            // CheckedChanged also fires on the button being unchecked. Only the newly checked
            // button updates the mask.
            if (rb != null && rb.Checked)
            {
                // Example: Tag "0" gives 2^0 = 1, and Tag "3" gives 2^3 = 8, so each antenna maps
                // to its own bit. A Tag that is not an unsigned integer makes uint.Parse throw
                // here, with no catch around it.
                uint uTemp = (uint)Math.Pow(2, uint.Parse(rb.Tag.ToString()));
                gp1.Tag = uTemp;
            }
        }
        /// <summary>
        /// This is the pattern every Gjb handler below repeats: parse the antenna mask from
        /// gp1.Tag, take the point index from cbFrequencyPointDet, send the message, and show
        /// success or RtMsg.
        /// </summary>
        private void btn_NAK_Click(object sender, EventArgs e)
        {
            try
            {
                if (null != mClient)
                {
                    // gp1.Tag is filled only by rb_CheckedChanged_F00C. If it is still null,
                    // ToString throws and the empty catch drops the click without a tip.
                    uint uAntenna = uint.Parse(gp1.Tag.ToString());
                    MsgTestGjbNAK msg_Nak = new MsgTestGjbNAK();
                    msg_Nak.AntennaNum = uAntenna;
                    // With no point selected, SelectedIndex -1 casts to byte 255 in the default
                    // unchecked context, and that value is sent as it is.
                    msg_Nak.FreqCursor = (byte)cbFrequencyPointDet.SelectedIndex;
                    mClient.SendSynMsg(msg_Nak);
                    if (msg_Nak.RtCode == 0)
                    {
                        this.ShowTip(OPTION_SUCCESS, 2000);
                    }
                    else
                    {
                        this.ShowTip(msg_Nak.RtMsg, 2000);
                    }
                }
            }
            catch
            {
            }

        }
        /// <summary>
        /// Same steps as btn_NAK_Click, carrying a MsgTestGjbREFRESHRN request with the same
        /// antenna mask and point index.
        /// </summary>
        private void btn_REFRESH_Click(object sender, EventArgs e)
        {
            try
            {
                if (null != mClient)
                {
                    uint uAntenna = uint.Parse(gp1.Tag.ToString());
                    MsgTestGjbREFRESHRN msg_Refresh = new MsgTestGjbREFRESHRN();
                    msg_Refresh.AntennaNum = uAntenna;
                    msg_Refresh.FreqCursor = (byte)cbFrequencyPointDet.SelectedIndex;
                    mClient.SendSynMsg(msg_Refresh);
                    if (msg_Refresh.RtCode == 0)
                    {
                        this.ShowTip(OPTION_SUCCESS, 2000);
                    }
                    else
                    {
                        this.ShowTip(msg_Refresh.RtMsg, 2000);
                    }
                }
            }
            catch
            {
            }
        }
        /// <summary>
        /// Same steps as btn_NAK_Click, using MsgTestGjbGETRN. Only RtCode and RtMsg are read back
        /// from the reply.
        /// </summary>
        private void btn_GET_Click(object sender, EventArgs e)
        {
            try
            {
                if (null != mClient)
                {
                    uint uAntenna = uint.Parse(gp1.Tag.ToString());
                    MsgTestGjbGETRN msg_GET = new MsgTestGjbGETRN();
                    msg_GET.AntennaNum = uAntenna;
                    msg_GET.FreqCursor = (byte)cbFrequencyPointDet.SelectedIndex;
                    mClient.SendSynMsg(msg_GET);
                    if (msg_GET.RtCode == 0)
                    {
                        this.ShowTip(OPTION_SUCCESS, 2000);
                    }
                    else
                    {
                        this.ShowTip(msg_GET.RtMsg, 2000);
                    }
                }
            }
            catch
            {
            }

        }
        /// <summary>
        /// Same steps as btn_NAK_Click, using MsgTestGjbACCESS with the shared antenna mask and
        /// point index.
        /// </summary>
        private void btn_ACCESS_Click(object sender, EventArgs e)
        {
            try
            {
                if (null != mClient)
                {
                    uint uAntenna = uint.Parse(gp1.Tag.ToString());
                    MsgTestGjbACCESS msg_ACCESS = new MsgTestGjbACCESS();
                    msg_ACCESS.AntennaNum = uAntenna;
                    msg_ACCESS.FreqCursor = (byte)cbFrequencyPointDet.SelectedIndex;
                    mClient.SendSynMsg(msg_ACCESS);
                    if (msg_ACCESS.RtCode == 0)
                    {
                        this.ShowTip(OPTION_SUCCESS, 2000);
                    }
                    else
                    {
                        this.ShowTip(msg_ACCESS.RtMsg, 2000);
                    }
                }
            }
            catch
            {
            }
        }
        /// <summary>
        /// Same steps as btn_NAK_Click, using MsgTestGjbREAD. No reply data is shown beyond the
        /// success or failure tip.
        /// </summary>
        private void btn_READ_Click(object sender, EventArgs e)
        {
            try
            {
                if (null != mClient)
                {
                    uint uAntenna = uint.Parse(gp1.Tag.ToString());
                    MsgTestGjbREAD msg_READ = new MsgTestGjbREAD();
                    msg_READ.AntennaNum = uAntenna;
                    msg_READ.FreqCursor = (byte)cbFrequencyPointDet.SelectedIndex;
                    mClient.SendSynMsg(msg_READ);
                    if (msg_READ.RtCode == 0)
                    {
                        this.ShowTip(OPTION_SUCCESS, 2000);
                    }
                    else
                    {
                        this.ShowTip(msg_READ.RtMsg, 2000);
                    }
                }
            }
            catch
            {
            }
        }
        /// <summary>
        /// Same steps as btn_NAK_Click, using MsgTestGjbWRITE. No payload is taken from the form
        /// beyond the antenna mask and point index.
        /// </summary>
        private void btn_WRITE_Click(object sender, EventArgs e)
        {
            try
            {
                if (null != mClient)
                {
                    uint uAntenna = uint.Parse(gp1.Tag.ToString());
                    MsgTestGjbWRITE msg_WRITE = new MsgTestGjbWRITE();
                    msg_WRITE.AntennaNum = uAntenna;
                    msg_WRITE.FreqCursor = (byte)cbFrequencyPointDet.SelectedIndex;
                    mClient.SendSynMsg(msg_WRITE);
                    if (msg_WRITE.RtCode == 0)
                    {
                        this.ShowTip(OPTION_SUCCESS, 2000);
                    }
                    else
                    {
                        this.ShowTip(msg_WRITE.RtMsg, 2000);
                    }
                }
            }
            catch
            {
            }
        }
        /// <summary>
        /// Same steps as btn_NAK_Click, using MsgTestGjbERASE.
        /// </summary>
        private void btn_ERASE_Click(object sender, EventArgs e)
        {
            try
            {
                if (null != mClient)
                {
                    uint uAntenna = uint.Parse(gp1.Tag.ToString());
                    MsgTestGjbERASE msg_ERASE = new MsgTestGjbERASE();
                    msg_ERASE.AntennaNum = uAntenna;
                    msg_ERASE.FreqCursor = (byte)cbFrequencyPointDet.SelectedIndex;
                    mClient.SendSynMsg(msg_ERASE);
                    if (msg_ERASE.RtCode == 0)
                    {
                        this.ShowTip(OPTION_SUCCESS, 2000);
                    }
                    else
                    {
                        this.ShowTip(msg_ERASE.RtMsg, 2000);
                    }
                }
            }
            catch
            {
            }

        }
        /// <summary>
        /// Same steps as btn_NAK_Click, using MsgTestGjbLOCK.
        /// </summary>
        private void btn_LOCK_Click(object sender, EventArgs e)
        {
            try
            {
                if (null != mClient)
                {
                    uint uAntenna = uint.Parse(gp1.Tag.ToString());
                    MsgTestGjbLOCK msg_LOCK = new MsgTestGjbLOCK();
                    msg_LOCK.AntennaNum = uAntenna;
                    msg_LOCK.FreqCursor = (byte)cbFrequencyPointDet.SelectedIndex;
                    mClient.SendSynMsg(msg_LOCK);
                    if (msg_LOCK.RtCode == 0)
                    {
                        this.ShowTip(OPTION_SUCCESS, 2000);
                    }
                    else
                    {
                        this.ShowTip(msg_LOCK.RtMsg, 2000);
                    }
                }
            }
            catch
            {
            }
        }
        /// <summary>
        /// Same steps as btn_NAK_Click, using MsgTestGjbKILL.
        /// </summary>
        private void btn_KILL_Click(object sender, EventArgs e)
        {
            try
            {
                if (null != mClient)
                {
                    uint uAntenna = uint.Parse(gp1.Tag.ToString());
                    MsgTestGjbKILL msg_KILL = new MsgTestGjbKILL();
                    msg_KILL.AntennaNum = uAntenna;
                    msg_KILL.FreqCursor = (byte)cbFrequencyPointDet.SelectedIndex;
                    mClient.SendSynMsg(msg_KILL);
                    if (msg_KILL.RtCode == 0)
                    {
                        this.ShowTip(OPTION_SUCCESS, 2000);
                    }
                    else
                    {
                        this.ShowTip(msg_KILL.RtMsg, 2000);
                    }
                }
            }
            catch
            {
            }

        }
        /// <summary>
        /// Same steps as btn_NAK_Click, using MsgTestGjbDIVIDE.
        /// </summary>
        private void btn_DIVIDE_Click(object sender, EventArgs e)
        {
            try
            {
                if (null != mClient)
                {
                    uint uAntenna = uint.Parse(gp1.Tag.ToString());
                    MsgTestGjbDIVIDE msg_DIVIDE = new MsgTestGjbDIVIDE();
                    msg_DIVIDE.AntennaNum = uAntenna;
                    msg_DIVIDE.FreqCursor = (byte)cbFrequencyPointDet.SelectedIndex;
                    mClient.SendSynMsg(msg_DIVIDE);
                    if (msg_DIVIDE.RtCode == 0)
                    {
                        this.ShowTip(OPTION_SUCCESS, 2000);
                    }
                    else
                    {
                        this.ShowTip(msg_DIVIDE.RtMsg, 2000);
                    }

                }
            }
            catch
            {
            }

        }
        /// <summary>
        /// Same steps as btn_NAK_Click, using MsgTestGjbDISPERSE.
        /// </summary>
        private void btn_DISPERSE_Click(object sender, EventArgs e)
        {
            try
            {
                if (null != mClient)
                {
                    uint uAntenna = uint.Parse(gp1.Tag.ToString());
                    MsgTestGjbDISPERSE msg_DISPERSE = new MsgTestGjbDISPERSE();
                    msg_DISPERSE.AntennaNum = uAntenna;
                    msg_DISPERSE.FreqCursor = (byte)cbFrequencyPointDet.SelectedIndex;
                    mClient.SendSynMsg(msg_DISPERSE);
                    if (msg_DISPERSE.RtCode == 0)
                    {
                        this.ShowTip(OPTION_SUCCESS, 2000);
                    }
                    else
                    {
                        this.ShowTip(msg_DISPERSE.RtMsg, 2000);
                    }
                }
            }
            catch
            {
            }

        }
        /// <summary>
        /// Same steps as btn_NAK_Click, using MsgTestGjbSHRINK.
        /// </summary>
        private void btn_SHRINK_Click(object sender, EventArgs e)
        {
            try
            {
                if (null != mClient)
                {
                    uint uAntenna = uint.Parse(gp1.Tag.ToString());
                    MsgTestGjbSHRINK msg_SHRINK = new MsgTestGjbSHRINK();
                    msg_SHRINK.AntennaNum = uAntenna;
                    msg_SHRINK.FreqCursor = (byte)cbFrequencyPointDet.SelectedIndex;
                    mClient.SendSynMsg(msg_SHRINK);
                    if (msg_SHRINK.RtCode == 0)
                    {
                        this.ShowTip(OPTION_SUCCESS, 2000);
                    }
                    else
                    {
                        this.ShowTip(msg_SHRINK.RtMsg, 2000);
                    }
                }
            }
            catch
            {
            }

        }
        /// <summary>
        /// Same steps as btn_NAK_Click, using MsgTestGjbSORT.
        /// </summary>
        private void btn_SORT_Click(object sender, EventArgs e)
        {
            try
            {
                if (null != mClient)
                {
                    uint uAntenna = uint.Parse(gp1.Tag.ToString());
                    MsgTestGjbSORT msg_SORT = new MsgTestGjbSORT();
                    msg_SORT.AntennaNum = uAntenna;
                    msg_SORT.FreqCursor = (byte)cbFrequencyPointDet.SelectedIndex;
                    mClient.SendSynMsg(msg_SORT);
                    if (msg_SORT.RtCode == 0)
                    {
                        this.ShowTip(OPTION_SUCCESS, 2000);
                    }
                    else
                    {
                        this.ShowTip(msg_SORT.RtMsg, 2000);
                    }
                }
            }
            catch
            {
            }
        }
        /// <summary>
        /// Same steps as btn_NAK_Click, using MsgTestGjbQuery.
        /// </summary>
        private void btn_Query_Click(object sender, EventArgs e)
        {
            try
            {
                if (null != mClient)
                {
                    uint uAntenna = uint.Parse(gp1.Tag.ToString());
                    MsgTestGjbQuery msg_Query = new MsgTestGjbQuery();
                    msg_Query.AntennaNum = uAntenna;
                    msg_Query.FreqCursor = (byte)cbFrequencyPointDet.SelectedIndex;
                    mClient.SendSynMsg(msg_Query);
                    if (msg_Query.RtCode == 0)
                    {
                        this.ShowTip(OPTION_SUCCESS, 2000);
                    }
                    else
                    {
                        this.ShowTip(msg_Query.RtMsg, 2000);
                    }
                }
            }
            catch
            {
            }
        }
        /// <summary>
        /// Same steps as btn_NAK_Click, using MsgTestGjbQueryRep.
        /// </summary>
        private void btn_QueryRep_Click(object sender, EventArgs e)
        {
            try
            {
                if (null != mClient)
                {
                    uint uAntenna = uint.Parse(gp1.Tag.ToString());
                    MsgTestGjbQueryRep msg_QueryRep = new MsgTestGjbQueryRep();
                    msg_QueryRep.AntennaNum = uAntenna;
                    msg_QueryRep.FreqCursor = (byte)cbFrequencyPointDet.SelectedIndex;
                    mClient.SendSynMsg(msg_QueryRep);
                    if (msg_QueryRep.RtCode == 0)
                    {
                        this.ShowTip(OPTION_SUCCESS, 2000);
                    }
                    else
                    {
                        this.ShowTip(msg_QueryRep.RtMsg, 2000);
                    }
                }


            }
            catch
            {
            }
        }
        /// <summary>
        /// Same steps as btn_NAK_Click, using MsgTestGjbACK.
        /// </summary>
        private void btn_ACK_Click(object sender, EventArgs e)
        {
            try
            {
                if (null != mClient)
                {
                    uint uAntenna = uint.Parse(gp1.Tag.ToString());
                    MsgTestGjbACK msg_ACK = new MsgTestGjbACK();
                    msg_ACK.AntennaNum = uAntenna;
                    msg_ACK.FreqCursor = (byte)cbFrequencyPointDet.SelectedIndex;
                    mClient.SendSynMsg(msg_ACK);
                    if (msg_ACK.RtCode == 0)
                    {
                        this.ShowTip(OPTION_SUCCESS, 2000);
                    }
                    else
                    {
                        this.ShowTip(msg_ACK.RtMsg, 2000);
                    }
                }
            }
            catch
            {
            }

        }
        /// <summary>
        /// Runs the automatic point search on the UI thread, so the form does not respond until
        /// SendSynMsg returns.
        /// </summary>
        private void btnTestR2000AutoSearch_Click(object sender, EventArgs e)
        {
            try
            {
                if (mClient != null)
                {
                    MsgTestAntAutoPointSearch msg = new MsgTestAntAutoPointSearch();

                    // This is one of only two calls in the dialog that pass a second argument,
                    // 8000; RunTestingAuto passes the same value.
                    mClient.SendSynMsg(msg, 8000);
                    if (msg.RtCode == 0)
                    {
                        this.ShowTip(OPTION_SUCCESS, 2000);
                    }
                    else
                    {
                        // On failure this shows the fixed SET_FAILURE text rather than the
                        // reader's RtMsg.
                        this.ShowTip(FrmTest.SET_FAILURE, 2000);
                    }
                }
            }
            catch
            {
            }
        }
        /// <summary>
        /// Starts the same search as btnTestR2000AutoSearch_Click, but on a thread-pool thread so
        /// the form stays responsive.
        /// </summary>
        private void btn_TestR2000AutoSearch_Click(object sender, EventArgs e)
        {
            // Disabling the button first blocks a second search from being queued while one is
            // running. TestingAutoFinish is the only place that enables it again.
            btnTestR2000AutoSearch.Enabled = false;
            TestingAutoWork();
        }
        /// <summary>
        /// Runs on the UI thread through BeginInvoke, so it can touch controls. It re-enables the
        /// button and picks a status text from IsTestingAuto.
        /// </summary>
        private void TestingAutoFinish()
        {
            this.btnTestR2000AutoSearch.Enabled = true;
            // IsTestingAuto was written before BeginInvoke queued this method, so the value read
            // here is the one from the finished search.
            if (IsTestingAuto)
            {
                lbl_2Down.Text = "自动搜寻最优值正在中......";
            }
            else
            {
                lbl_2Down.Text = "自动搜寻最优值已经手动中止......";
            }
        }
        /// <summary>
        /// Queues RunTestingAuto on the thread pool and returns at once; the result arrives later
        /// through TestingAutoFinish.
        /// </summary>
        private void TestingAutoWork()
        {
            ThreadPool.QueueUserWorkItem(new WaitCallback(RunTestingAuto));
        }
        /// <summary>
        /// Runs on a pool thread, so it does not touch controls itself and hands back to the UI
        /// thread at the end.
        /// </summary>
        private void RunTestingAuto(object state)
        {
            try
            {
                MsgTestAntAutoPointSearch msg = new MsgTestAntAutoPointSearch();
                // A zero RtCode sets IsTestingAuto to true; any other code sets it to false.
                mClient.SendSynMsg(msg, 8000);
                IsTestingAuto = msg.RtCode == 0;
            }
            catch
            {
                // An exception here, including a null mClient, counts as a failed search.
                IsTestingAuto = false;
            }
            // This call sits outside the try block, so it runs after both success and failure, and
            // the button is re-enabled either way.
            this.BeginInvoke(new Action(TestingAutoFinish));
        }
    }
}
