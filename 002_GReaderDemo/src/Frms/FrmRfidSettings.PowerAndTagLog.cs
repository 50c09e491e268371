/*
 * Handles the RFID settings controls for antenna power, tag log filtering, residence times, GB and
 * GJB baseband parameters, log switches and frequency hopping. Each Set handler copies values from
 * the form into a request message and sends it through clientConn.SendSynMsg. It then shows
 * SET_SUCCESS or the reader's RtMsg. The Get handlers read the reply's fields back into text
 * boxes, combos and check boxes when RtCode is 0. Reading capabilities enables only the antennas
 * the reader reports and refills their power combos, then reads power again. Chosen frequency
 * points live in alPointSelected, are resolved through dicFrequency for the area in cmbFreqArea,
 * and are mirrored into textBox7 by CopyData.
 */
using DrataVel.Reader.Api.Protocol.Gx;
using DrataVel.Reader.Api.Utils;
using DrataVel.Reader.Demo.PublicTools;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DrataVel.Reader.Language;
using GReader.Controls;
using DevComponents.DotNetBar.Controls;

namespace DrataVel.Reader.Demo.Frms
{
    /// <summary>
    /// RFID 参数设置
    /// </summary>
    public partial class FrmRfidSettings : FrmBaseDialog
    {
        /// <summary>
        /// Builds one power entry per checked antenna check box and sends them in a single message.
        /// The persistence and rate options come from chkPersetPower and cmbPowerRate.
        /// </summary>
        [System.Runtime.CompilerServices.
MethodImpl(
System.Runtime.CompilerServices.MethodImplOptions
.NoInlining)]
private void btnSetPower_Click
(object e, EventArgs m) {
try {
            // Without a connection the click does nothing and no tip is shown.
            if (clientConn != null)
            {
                // Keys are antenna numbers 0x01 to 0x10 (1 to 16). Only checked antennas are
                // added, so unchecked ones are left out of the message rather than sent with a
                // value. With none checked, the dictionary goes out empty.
                MsgBaseSetPower m_cmd = new MsgBaseSetPower();
                m_cmd.DicPower = new Dictionary<byte, byte>();
                if (chkAntenna1.Checked)
                {
                    // The combo's SelectedIndex itself becomes the power byte, not its displayed
                    // text, so index 30 sends 30. With no selection the index is -1, which the
                    // byte cast turns into 255 in the default unchecked context.
                    m_cmd.DicPower.Add(0x01, (byte)cmbPower1.SelectedIndex);
                }
                if (chkAntenna2.Checked)
                {
                    m_cmd.DicPower.Add(0x02, (byte)cmbPower2.SelectedIndex);
                }
                if (chkAntenna3.Checked)
                {
                    m_cmd.DicPower.Add(0x03, (byte)cmbPower3.SelectedIndex);
                }
                if (chkAntenna4.Checked)
                {
                    m_cmd.DicPower.Add(0x04, (byte)cmbPower4.SelectedIndex);
                }
                if (chkAntenna5.Checked) 
                { 
                    m_cmd.DicPower.Add(0x05, (byte)cmbPower5.SelectedIndex); 
                }
                if (chkAntenna6.Checked) 
                { 
                    m_cmd.DicPower.Add(0x06, (byte)cmbPower6.SelectedIndex); 
                }
                if (chkAntenna7.Checked)
                {
                    m_cmd.DicPower.Add(0x07, (byte)cmbPower7.SelectedIndex);
                }
                if (chkAntenna8.Checked)
                {
                    m_cmd.DicPower.Add(0x08, (byte)cmbPower8.SelectedIndex);
                }
                if (chkAntenna9.Checked)
                {
                    m_cmd.DicPower.Add(0x09, (byte)cmbPower9.SelectedIndex);
                }
                if (chkAntenna10.Checked) 
                { 
                    m_cmd.DicPower.Add(0x0A, (byte)cmbPower10.SelectedIndex); 
                }
                if (chkAntenna11.Checked) 
                { 
                    m_cmd.DicPower.Add(0x0B, (byte)cmbPower11.SelectedIndex); 
                }
                if (chkAntenna12.Checked) 
                { 
                    m_cmd.DicPower.Add(0x0C, (byte)cmbPower12.SelectedIndex); 
                }
                if (chkAntenna13.Checked)
                {
                    m_cmd.DicPower.Add(0x0D, (byte)cmbPower13.SelectedIndex);
                }
                if (chkAntenna14.Checked)
                {
                    m_cmd.DicPower.Add(0x0E, (byte)cmbPower14.SelectedIndex);
                }
                if (chkAntenna15.Checked)
                {
                    m_cmd.DicPower.Add(0x0F, (byte)cmbPower15.SelectedIndex);
                }
                if (chkAntenna16.Checked)
                {
                    m_cmd.DicPower.Add(0x10, (byte)cmbPower16.SelectedIndex);
                }
                // IsPersistence is only cleared here. When chkPersetPower is checked, the message
                // keeps whatever default MsgBaseSetPower gives it.
                if (!chkPersetPower.Checked)
                {
                    m_cmd.IsPersistence = 0;
                }
                // Index 0 leaves Flag at the message default, so only choices 1 and above are
                // written into the command.
                if (cmbPowerRate.SelectedIndex > 0)
                {
                    m_cmd.Flag = (byte)cmbPowerRate.SelectedIndex;
                }
                // The reply is read from the same m_cmd object afterwards. RtCode 0 is taken as
                // success, and any other code shows the reader's RtMsg.
                clientConn.SendSynMsg(m_cmd);

                if (m_cmd.RtCode == 0)
                {
                    ShowTip(SET_SUCCESS, 2000);
                }
                else
                {
                    ShowTip(m_cmd.RtMsg, 2000);
                }
            }
}
       catch{
}
       }
        /// <summary>
        /// Reads the antenna count and power limits. Power combos and antenna check boxes whose Tag
        /// index is below that count are enabled, and each enabled combo is refilled from MinPower
        /// to MaxPower. The current power is then read back.
        /// </summary>
        [System.Runtime.CompilerServices.
MethodImpl(
System.Runtime.CompilerServices.MethodImplOptions
.NoInlining)]
private void btnGetCapabilities_Click
(object e, EventArgs m) {
try {
            if (clientConn != null)
            {
                MsgBaseGetCapabilities m_cmd =
                    new MsgBaseGetCapabilities();
                clientConn.SendSynMsg(m_cmd);
                if (m_cmd.RtCode == 0)
                {
                    // Controls in pnlPower carry a zero-based antenna index in Tag. With
                    // AntennaCount 4, tags 0 to 3 stay enabled and tags 4 and above are disabled.
                    foreach (Control cc in pnlPower.Controls)
                    {
                        ComboBoxEx cmb = cc as ComboBoxEx;
                        if (cmb != null)
                        {
                            // The combo tagged durTime sits in the same panel but is skipped here,
                            // since int.Parse would throw on its non-numeric Tag.
                            if (!cmb.Tag.Equals("durTime"))
                            {
                                int tag = int.Parse(cmb.Tag.ToString());
                                if (tag < m_cmd.AntennaCount)
                                {
                                    cmb.Enabled = true;
                                    // Only enabled combos are refilled with the reported range;
                                    // disabled ones keep their previous items.
                                    InitPowerCombo(cmb, (int)m_cmd.MinPower, (int)m_cmd.MaxPower);
                                }
                                else
                                {
                                    cmb.Enabled = false;
                                }
                            }
                            // A control that is a combo never falls through to the check-box test
                            // below.
                            continue;
                        }

                        var chk = cc as CheckBoxX;
                        if (chk != null)
                        {
                            int tag = int.Parse(chk.Tag.ToString());
                            if (tag < m_cmd.AntennaCount)
                            {
                                chk.Enabled = true;
                            }
                            else
                            {
                                // Unchecking before disabling keeps btnSetPower_Click from adding
                                // power for an antenna beyond the reported count, because that
                                // handler only looks at Checked.
                                chk.Checked = false;
                                chk.Enabled = false;
                            }
                        }
                    }
                }
                // This runs whether or not the capability read succeeded, so power is read back
                // after any change made to the combos above.
                UltraButton1_Click(null, null);
            }
}
       catch{
}
       }
        /// <summary>
        /// Reads the power again (after the capabilities refilled the power combos)
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void UltraButton1_Click(object e, EventArgs m)
        {
            // Passes its arguments through unchanged; btnGetCapabilities_Click calls it with a
            // null sender and null event args.
            getPower_Click(e, m);
        }
        /// <summary>
        /// Mirrors chkAll onto every enabled check box in pnlPower. Disabled antennas, which
        /// btnGetCapabilities_Click has already unchecked, stay unchecked.
        /// </summary>
        [System.Runtime.CompilerServices.
MethodImpl(
System.Runtime.CompilerServices.MethodImplOptions
.NoInlining)]
private void chkAll_CheckedChanged
(object e, EventArgs m) {
try {
            foreach (Control cc in pnlPower.Controls)
            {
                CheckBoxX chk = cc as CheckBoxX;
                if (chk != null && chk.Enabled)
                {
                    chk.Checked = chkAll.Checked;
                }
            }
}
       catch{
}
       }
        /// <summary>
        /// Copies cmbAll's selection into every enabled power combo, but only while chkAll is
        /// checked. The durTime combo is left alone.
        /// </summary>
        [System.Runtime.CompilerServices.
MethodImpl(
System.Runtime.CompilerServices.MethodImplOptions
.NoInlining)]
private void cmbAll_SelectedIndexChanged
(object e, EventArgs m) {
try {
            if (!chkAll.Checked)
            {
                return;
            }
            foreach (Control cc in pnlPower.Controls)
            {
                ComboBoxEx cmb = cc as ComboBoxEx;
                if (cmb != null && cmb.Enabled && !cmb.Tag.Equals("durTime"))
                {
                    cmb.SelectedIndex = cmbAll.SelectedIndex;
                }
            }
}
       catch{
}
       }
        /// <summary>
        /// Shows RepeatedTime in textBox1 and RssiTV in textBox2. On failure only the generic
        /// GET_FAILURE tip appears, not the reader's RtMsg.
        /// </summary>
        [System.Runtime.CompilerServices.
MethodImpl(
System.Runtime.CompilerServices.MethodImplOptions
.NoInlining)]
private void btnGetTagLog_Click
(object e, EventArgs m) {
try {
            if (clientConn != null)
            {
                MsgBaseGetTagLog m_cmd = new MsgBaseGetTagLog();
                clientConn.SendSynMsg(m_cmd);
                if (m_cmd.RtCode == 0)
                {
                    textBox1.Text = m_cmd.RepeatedTime.ToString();
                    textBox2.Text = m_cmd.RssiTV.ToString();
                }
                else
                {
                    ShowTip(GET_FAILURE, 2000);
                }
            }
}
       catch{
}
       }
        [System.Runtime.CompilerServices.
MethodImpl(
System.Runtime.CompilerServices.MethodImplOptions
.NoInlining)]
private void btnSetTagLog_Click
(object e, EventArgs m) {
try {
            if (clientConn != null)
            {
                MsgBaseSetTagLog m_cmd = new MsgBaseSetTagLog();
                // RepeatedTime is parsed as a ushort before widening to uint, so the box accepts 0
                // to 65535. Typing 70000 makes ushort.Parse throw, and the message is never sent.
                // RssiTV on the next line accepts 0 to 255.
                m_cmd.RepeatedTime = (uint)ushort.Parse(textBox1.Text.Trim());
                m_cmd.RssiTV = byte.Parse(textBox2.Text.Trim());
                // The tag log, residence time, frequency and frequency range writes all take
                // persistence from the same chkPersetPower box as the power write.
                if (!chkPersetPower.Checked)
                {
                    m_cmd.IsPersistence = 0;
                }
                clientConn.SendSynMsg(m_cmd);

                if (m_cmd.RtCode == 0)
                {
                    ShowTip(SET_SUCCESS, 2000);
                }
                else
                {
                    ShowTip(m_cmd.RtMsg, 2000);
                }
            }
}
       catch{
}
       }
        /// <summary>
        /// Shows antenna residence in textBox6 and frequency point residence in textBox5;
        /// btnSetResidenceTime_Click reads the same boxes back.
        /// </summary>
        [System.Runtime.CompilerServices.
MethodImpl(
System.Runtime.CompilerServices.MethodImplOptions
.NoInlining)]
private void btnGetResidenceTime_Click
(object e, EventArgs m) {
try {
            if (clientConn != null)
            {
                MsgBaseGetResidenceTime m_cmd = new MsgBaseGetResidenceTime();
                clientConn.SendSynMsg(m_cmd);
                if (m_cmd.RtCode == 0)
                {
                    textBox6.Text = m_cmd.AntennaResidence.ToString();
                    textBox5.Text = m_cmd.FrequencyPointResidence.ToString();
                     
                }
                else
                {
                    ShowTip(GET_FAILURE, 2000);
                }
            }
}
       catch{
}
       }
        [System.Runtime.CompilerServices.
MethodImpl(
System.Runtime.CompilerServices.MethodImplOptions
.NoInlining)]
private void btnSetResidenceTime_Click
(object e, EventArgs m) {
try {
            if (clientConn != null)
            {
                MsgBaseSetResidenceTime m_cmd =
                    new MsgBaseSetResidenceTime();
                // Both values must fit in a ushort (0 to 65535). Blank or out-of-range text throws
                // in ushort.Parse before anything is sent.
                m_cmd.AntTime = ushort.Parse(textBox6.Text.Trim());
                m_cmd.FrequencyTime = ushort.Parse(textBox5.Text.Trim());
                if (!chkPersetPower.Checked)
                {
                    m_cmd.IsPersistence = 0;
                }
                clientConn.SendSynMsg(m_cmd);

                if (m_cmd.RtCode == 0)
                {
                    ShowTip(SET_SUCCESS, 2000);
                }
                else
                {
                    ShowTip(m_cmd.RtMsg, 2000);
                }
            }
}
       catch{
}
       }
        /// <summary>
        /// Each combo's SelectedIndex is set straight from the reply byte, so the combo items must
        /// be ordered so that item i stands for reply value i. The same order is used in reverse by
        /// btnSetGbBaseband_Click.
        /// </summary>
        [System.Runtime.CompilerServices.
MethodImpl(
System.Runtime.CompilerServices.MethodImplOptions
.NoInlining)]
private void btnGetGbBaseband_Click
(object e, EventArgs m) {
try {
            if (clientConn != null)
            {
                MsgBaseGetGbBaseband m_cmd =
                    new MsgBaseGetGbBaseband();
                clientConn.SendSynMsg(m_cmd);
                if (m_cmd.RtCode == 0)
                {
                    cmbGbRate1.SelectedIndex = m_cmd.RateBit7;
                    cmbGbRate2.SelectedIndex = m_cmd.RateBit6;
                    cmbGbRate3.SelectedIndex = m_cmd.RateK;
                    cmbGbRate4.SelectedIndex = m_cmd.RateReverseCoding;
                    textBox4.Text = m_cmd.CIN.ToString();
                    textBox8.Text = m_cmd.CCN.ToString();
                    cmbGbSesssion.SelectedIndex = m_cmd.Session;
                    cmbGbInventFlag.SelectedIndex = m_cmd.InventoryFlag;
                }
                else
                {
                    ShowTip(GET_FAILURE, 2000);
                }
            }
}
       catch{
}
       }
        /// <summary>
        /// Sends each combo's index as the field value, mirroring btnGetGbBaseband_Click. Unlike
        /// the other Set handlers that take persistence from chkPersetPower, this write never
        /// touches IsPersistence.
        /// </summary>
        [System.Runtime.CompilerServices.
MethodImpl(
System.Runtime.CompilerServices.MethodImplOptions
.NoInlining)]
private void btnSetGbBaseband_Click
(object e, EventArgs m) {
try {
            if (clientConn != null)
            {
                MsgBaseSetGbBaseband m_cmd =
                    new MsgBaseSetGbBaseband();
                m_cmd.RateBit7 = (byte)cmbGbRate1.SelectedIndex;
                m_cmd.RateBit6 = (byte)cmbGbRate2.SelectedIndex;
                m_cmd.RateK = (byte)cmbGbRate3.SelectedIndex;
                m_cmd.RateReverseCoding = (byte)cmbGbRate4.SelectedIndex;
                // CIN and CCN are parsed as bytes (0 to 255). The text is not trimmed, but
                // byte.Parse with its default style already accepts leading and trailing white
                // space.
                m_cmd.CIN = byte.Parse(textBox4.Text);
                m_cmd.CCN = byte.Parse(textBox8.Text);
                m_cmd.Session = (byte)cmbGbSesssion.SelectedIndex;
                m_cmd.InventoryFlag = (byte)cmbGbInventFlag.SelectedIndex;
                clientConn.SendSynMsg(m_cmd);

                if (m_cmd.RtCode == 0)
                {
                    ShowTip(SET_SUCCESS, 2000);
                }
                else
                {
                    ShowTip(m_cmd.RtMsg, 2000);
                }
            }
}
       catch{
}
       }
        /// <summary>
        /// Uses the same field mapping as the GB baseband read, but on the cmbGj and txtGj controls
        /// and without a Session field.
        /// </summary>
        [System.Runtime.CompilerServices.
MethodImpl(
System.Runtime.CompilerServices.MethodImplOptions
.NoInlining)]
private void btnGetGjbBaseband_Click
(object e, EventArgs m) {
try {
            if (clientConn != null)
            {
                MsgBaseGetGjbBaseband m_cmd =
                    new MsgBaseGetGjbBaseband();
                clientConn.SendSynMsg(m_cmd);
                if (m_cmd.RtCode == 0)
                {
                    cmbGjRate1.SelectedIndex = m_cmd.RateBit7;
                    cmbGjRate2.SelectedIndex = m_cmd.RateBit6;
                    cmbGjRate3.SelectedIndex = m_cmd.RateK;
                    cmbGjRate4.SelectedIndex = m_cmd.RateReverseCoding;
                    txtGjCin.Text = m_cmd.CIN.ToString();
                    txtGjCCN.Text = m_cmd.CCN.ToString();
                    cmbGjInventFlag.SelectedIndex = m_cmd.InventoryFlag;
                }
                else
                {
                    ShowTip(GET_FAILURE, 2000);
                }
            }
}
       catch{
}
       }
        /// <summary>
        /// Writes the GJB parameters with the same index-as-value rule as the GB write, again with
        /// no Session value and no IsPersistence change.
        /// </summary>
        [System.Runtime.CompilerServices.
MethodImpl(
System.Runtime.CompilerServices.MethodImplOptions
.NoInlining)]
private void btnSetGjbBaseband_Click
(object e, EventArgs m) {
try {
            if (clientConn != null)
            {
                MsgBaseSetGjbBaseband m_cmd = new
                    MsgBaseSetGjbBaseband();
                m_cmd.RateBit7 = (byte)cmbGjRate1.SelectedIndex;
                m_cmd.RateBit6 = (byte)cmbGjRate2.SelectedIndex;
                m_cmd.RateK = (byte)cmbGjRate3.SelectedIndex;
                m_cmd.RateReverseCoding = (byte)cmbGjRate4.SelectedIndex;
                m_cmd.CIN = byte.Parse(txtGjCin.Text);
                m_cmd.CCN = byte.Parse(txtGjCCN.Text);
                m_cmd.InventoryFlag = (byte)cmbGjInventFlag.SelectedIndex;
                clientConn.SendSynMsg(m_cmd);

                if (m_cmd.RtCode == 0)
                {
                    ShowTip(SET_SUCCESS, 2000);
                }
                else
                {
                    ShowTip(m_cmd.RtMsg, 2000);
                }
            }
}
       catch{
}
       }
        /// <summary>
        /// MsgBaseLogOnOff serves both reading and writing, and RwType 0 makes this send a read.
        /// </summary>
        [System.Runtime.CompilerServices.
MethodImpl(
System.Runtime.CompilerServices.MethodImplOptions
.NoInlining)]
private void btnGetLogOnOff_Click
(object e, EventArgs m) {
try {
            if (clientConn != null)
            {
                MsgBaseLogOnOff m_cmd = new MsgBaseLogOnOff();
                m_cmd.RwType = (byte)0;
                clientConn.SendSynMsg(m_cmd);
                if (m_cmd.RtCode == 0)
                {
                    // Only the value 1 checks a box; 0 or any other value clears it. The same rule
                    // applies to the two switches below.
                    if (m_cmd.AntChangeOnOff == 1)
                    {
                        chkAntChange.Checked = true;
                    }
                    else
                    {
                        chkAntChange.Checked = false;
                    }
                    if (m_cmd.AntStatusOnOff == 1)
                    {
                        chkAntConnect.Checked = true;
                    }
                    else
                    {
                        chkAntConnect.Checked = false;
                    }

                    if (m_cmd.ModuleTemperature == 1)
                    {
                        chkTemp.Checked = true;
                    }
                    else
                    {
                        chkTemp.Checked = false;
                    }

                    // This is the one read in the file that also reports GET_SUCCESS.
                    ShowTip(GET_SUCCESS, 2000);
                }
                else
                {
                    ShowTip(GET_FAILURE, 2000);
                }
            }
}
       catch{
}
       }
        [System.Runtime.CompilerServices.
MethodImpl(
System.Runtime.CompilerServices.MethodImplOptions
.NoInlining)]
private void btnSetLogOnOff_Click
(object e, EventArgs m) {
try {
            if (clientConn != null)
            {
                MsgBaseLogOnOff m_cmd = new MsgBaseLogOnOff();
                // RwType 1 turns the shared message into a write. Each check box is sent as 1 when
                // checked and 0 otherwise, matching the read above.
                m_cmd.RwType = (byte)1;
                m_cmd.AntChangeOnOff = (byte)(chkAntChange.Checked ? 1 : 0);
                m_cmd.AntStatusOnOff = (byte)(chkAntConnect.Checked ? 1 : 0);
                m_cmd.ModuleTemperature = (byte)(chkTemp.Checked ? 1 : 0);
                clientConn.SendSynMsg(m_cmd);
                if (m_cmd.RtCode == 0)
                {
                    ShowTip(SET_SUCCESS, 2000);
                }
                else
                {
                    ShowTip(m_cmd.RtMsg, 2000);
                }
            }
}
       catch{
}
       }
        /// <summary>
        /// Item order matters here: index 0 means automatic hopping and index 1 manual, which is
        /// what btnGetFrequency_Click and btnSetFrequency_Click assume. The items must exist before
        /// the read that follows sets SelectedIndex.
        /// </summary>
        [System.Runtime.CompilerServices.
MethodImpl(
System.Runtime.CompilerServices.MethodImplOptions
.NoInlining)]
private void InitFrequencyHopping
() {
            cmbFHSS.Items.Clear();
            cmbFHSS.Items.Add(RCL.Val("str_auto"));
            cmbFHSS.Items.Add(RCL.Val("str_manual"));

            btnGetFrequency_Click(null, null);
        }
        /// <summary>
        /// 将已选择的频点添加到界面显示
        /// </summary>
        [System.Runtime.CompilerServices.
MethodImpl(
System.Runtime.CompilerServices.MethodImplOptions
.NoInlining)]
private void CopyData
() {
            textBox7.Text = "";
            // Builds the list from each PointItem's string form followed by a comma, then trims
            // the last comma. Two points give "a,b", and an empty selection gives an empty string.
            string s = "";
            foreach (PointItem p in alPointSelected)
            {
                s += p + ",";
            }

            s = s.TrimEnd(',');
            textBox7.Text = s;
        }
        [System.Runtime.CompilerServices.
MethodImpl(
System.Runtime.CompilerServices.MethodImplOptions
.NoInlining)]
private void cmbFreqArea_SelectedIndexChanged
(object e, EventArgs m) {
            // The area combo's index is cast to eFrequencyRange, so item i must match enum value
            // i. Each point's position in that area's list becomes its PointItem index.
            // alPointSelected is not touched here.
            lstPointAll.Items.Clear();
            for (int i = 0; i < dicFrequency[(eFrequencyRange)cmbFreqArea.SelectedIndex].Count; i++)
            {
                lstPointAll.Items.Add(
                    new PointItem(i, dicFrequency[(eFrequencyRange)cmbFreqArea.SelectedIndex][i]));
            }
        }
        [System.Runtime.CompilerServices.
MethodImpl(
System.Runtime.CompilerServices.MethodImplOptions
.NoInlining)]
private void btnAddPoint_Click
(object e, EventArgs m) {
// Appends the highlighted points in the order the list box reports them. The highlight is then
// cleared so the next add starts from nothing.
if (lstPointAll.SelectedItems.Count > 0) {
            foreach (PointItem p in lstPointAll.SelectedItems)
            {
                alPointSelected.Add(p);
            }
            lstPointAll.ClearSelected();

            CopyData();
        }
}
        [System.Runtime.CompilerServices.
MethodImpl(
System.Runtime.CompilerServices.MethodImplOptions
.NoInlining)]
private void btnSelectAllPoints_Click
(object e, EventArgs m) {
            // Replaces the selection rather than extending it, using every point of the area
            // currently shown in cmbFreqArea.
            alPointSelected.Clear();

            for (int i = 0; i < dicFrequency[(eFrequencyRange)cmbFreqArea.SelectedIndex].Count; i++)
            {
                alPointSelected.Add(
                    new PointItem(i, dicFrequency[(eFrequencyRange)cmbFreqArea.SelectedIndex][i]));
            }

            CopyData();
        }
        [System.Runtime.CompilerServices.
MethodImpl(
System.Runtime.CompilerServices.MethodImplOptions
.NoInlining)]
private void btnClearPoints_Click
(object e, EventArgs m) {
            // Empties the selection and blanks textBox7 through CopyData.
            alPointSelected.Clear();

            CopyData();
        }
        /// <summary>
        /// The reply's cursor bytes are indexes into the current area's list in dicFrequency, so
        /// cmbFreqArea must already show the reader's range. For example, cursor 3 resolves to the
        /// fourth frequency of the chosen area.
        /// </summary>
        [System.Runtime.CompilerServices.
MethodImpl(
System.Runtime.CompilerServices.MethodImplOptions
.NoInlining)]
private void btnGetFrequency_Click
(object e, EventArgs m) {
try {
            if (clientConn != null)
            {
                MsgBaseGetFrequency m_cmd =
                    new MsgBaseGetFrequency();
                clientConn.SendSynMsg(m_cmd, 1000);
                if (m_cmd.RtCode == 0)
                {
                    cmbFHSS.SelectedIndex = m_cmd.Automatically ? 0 : 1;
                    // A null or empty cursor list clears the selection, so textBox7 ends up empty.
                    if (m_cmd.ListFreqCursor != null && m_cmd.ListFreqCursor.Count > 0)
                    {
                        alPointSelected.Clear();

                        foreach (byte item in m_cmd.ListFreqCursor)
                        {
                            alPointSelected.Add(new PointItem(item, 
                                dicFrequency[(eFrequencyRange)cmbFreqArea.SelectedIndex][item]));
                        }
                    }
                    else
                    {
                        alPointSelected.Clear();
                    }
                }
            }
            // CopyData also runs when there is no connection or the read fails, so textBox7 is
            // refreshed from whatever alPointSelected holds.
            CopyData();
}
       catch{
}
       }
        /// <summary>
        /// Index 0 of cmbFHSS means automatic hopping. The cursor list is filled only for manual
        /// hopping with at least one chosen point; otherwise ListFreqCursor keeps the message
        /// default.
        /// </summary>
        [System.Runtime.CompilerServices.
MethodImpl(
System.Runtime.CompilerServices.MethodImplOptions
.NoInlining)]
private void btnSetFrequency_Click
(object e, EventArgs m) {
try {
            if (clientConn != null)
            {
                MsgBaseSetFrequency m_cmd =
                    new MsgBaseSetFrequency();
                m_cmd.Automatically = cmbFHSS.SelectedIndex == 0;
                if (!m_cmd.Automatically && alPointSelected.Count > 0)
                {
                    m_cmd.ListFreqCursor = new List<byte>();
                    foreach (PointItem item in alPointSelected)
                    {
                        // PointIndex is the point's position within the area's list, narrowed to a
                        // byte.
                        m_cmd.ListFreqCursor.Add((byte)item.PointIndex);
                    }
                }
                if (!chkPersetPower.Checked)
                {
                    m_cmd.IsPersistence = 0;
                }
                clientConn.SendSynMsg(m_cmd);

                if (m_cmd.RtCode == 0)
                {
                    ShowTip(SET_SUCCESS, 2000);
                }
                else
                {
                    ShowTip(m_cmd.RtMsg, 2000);
                }
            }
}
       catch{
}
       }
        [System.Runtime.CompilerServices.
MethodImpl(
System.Runtime.CompilerServices.MethodImplOptions
.NoInlining)]
private void btnSetFreqRange_Click
(object e, EventArgs m) {
try {
            if (clientConn != null)
            {
                MsgBaseSetFreqRange m_cmd =
                    new MsgBaseSetFreqRange();
                // The combo index is sent as the area number, which is the same index this form
                // casts to eFrequencyRange when it looks points up.
                m_cmd.FreqRangeIndex = (byte)cmbFreqArea.SelectedIndex;
                if (!chkPersetPower.Checked)
                {
                    m_cmd.IsPersistence = 0;
                }
                clientConn.SendSynMsg(m_cmd);
                if (m_cmd.RtCode == 0)
                {
                    // Re-reading the frequency after a successful change resolves the reader's
                    // cursors against the newly chosen area and refreshes textBox7 before the tip
                    // appears.
                    btnGetFrequency_Click(null, null);
                    ShowTip(SET_SUCCESS, 2000);
                }
                else
                {
                    ShowTip(m_cmd.RtMsg, 2000);
                }
            }
}
       catch{
}
       }
        /// <summary>
        /// A right-click selects the node under the pointer before init_Show_ContextMenu runs, so
        /// the tree's selection matches the node the menu is built for. Clicks over empty space,
        /// where GetNodeAt returns null, do nothing.
        /// </summary>
        [System.Runtime.CompilerServices.
MethodImpl(
System.Runtime.CompilerServices.MethodImplOptions
.NoInlining)]
private void treeNodeAdvKeylist_NodeMouseClick
(object e, TreeNodeMouseClickEventArgs m) {
            TreeNode tn = treeNodeAdvKeylist.GetNodeAt(m.X, m.Y);
            if (m.Button == MouseButtons.Right && tn != null)
            {
                treeNodeAdvKeylist.SelectedNode = tn;
                init_Show_ContextMenu(tn);
            }
        }
    }
}
