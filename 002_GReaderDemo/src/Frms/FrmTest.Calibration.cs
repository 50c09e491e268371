/*
 * Handlers for a reader's calibration and test screen. Each one checks that mClient is set, builds
 * a protocol message from the form's controls, and sends it with SendSynMsg. It then checks RtCode
 * == 0 before filling controls or showing a success or failure tip. Most handlers swallow every
 * exception, so bad input or a failed send leaves the form unchanged without notice. Some actions
 * chain: auto DC bias is followed by a fresh read, and a power change sets the output power,
 * retunes the carrier to the subrange centre and reads the stored parameter back. Restore-default
 * is followed by a working-mode read.
 */
using DrataVel.Reader.Api.DAL;
using DrataVel.Reader.Api.Protocol.Gx;
using DrataVel.Reader.Api.Utils;
using System;
using System.Windows.Forms;

namespace DrataVel.Reader.Demo.Frms
{
    /// <summary>
    /// 测试
    /// </summary>
    public partial class FrmTest : FrmBaseDialog
    {
        #region 调校

        #region 功率DC偏量校准

        /// <summary>
        /// Reads the current DC bias into txtDcBias. PowerDCbiasAuto_Click also calls it with null
        /// arguments, which it never reads.
        /// </summary>
        private void GetPowerDCbias_Click(object e, EventArgs m)
        {
            try
            {
                if (mClient != null)
                {
                    MsgTestDCbiasGet msg = new MsgTestDCbiasGet();
                    mClient.SendSynMsg(msg);
                    if (msg.RtCode == 0)
                        txtDcBias.Text = msg.Param.ToString();
                    else
                        ShowTip(GET_FAILURE);
                }
            }
            catch { }
        }

        private void PowerDCbiasAuto_Click(object e, EventArgs m)
        {
            try
            {
                if (mClient == null)
                    return;
                MsgTestDCbiasAuto msg = new MsgTestDCbiasAuto();
                // Auto calibration gets an explicit wait of 8000, well above the 1000 passed to
                // the read-only queries further down.
                mClient.SendSynMsg(msg, 8000);
                if (msg.RtCode == 0)
                {
                    ShowTip(OPTION_SUCCESS);
                    // After a successful auto run the bias is read back, so the text box shows the
                    // value the device settled on rather than the old one.
                    GetPowerDCbias_Click(null, null);
                }
                else
                    ShowTip(SET_FAILURE);
            }
            catch { }
        }

        private void btnPowerDCbiasManual_Click(object e, EventArgs m)
        {
            try
            {
                if (mClient == null)
                    return;
                MsgTestDCbias msg = new MsgTestDCbias();
                msg.OptionType = 0x01;
                // sbyte.Parse accepts only -128 to 127. Text that is empty, non-numeric or out of
                // range throws before anything is sent, and the catch hides it.
                msg.Param = sbyte.Parse(txtDcBias.Text.Trim());
                mClient.SendSynMsg(msg);
                if (msg.RtCode == 0)
                    ShowTip(OPTION_SUCCESS);
                else
                    ShowTip(msg.RtMsg);
            }
            catch { }
        }

        #endregion

        /// <summary>
        /// 发射功率校准
        /// </summary>
        private void InitTransmitPower()
        {
            // Fills the list from "255" down to "0", so an item's index is 255 minus its value;
            // for example "10" sits at index 245.
            for (int i = 0xFF; i >= 0; i--)
            {
                cbxPowerParam.Items.Add(i.ToString());
            }
            cbxPowerParam.SelectedItem = 0x0A.ToString();
            // The power list's index, not its text, is what later goes out as the Power byte, so
            // index 30 is the default power level.
            InitPowerCombo(cbxPower);
            if (cbxPower.Items.Count >= 30)
                cbxPower.SelectedIndex = 30;
        }

        private void SetValToTrackBar(object e, EventArgs m)
        {
            try
            {
                // Mirrors the typed value onto the track bar; a non-integer, or a value outside
                // the bar's range, throws and the bar keeps its position.
                trackBarPowerParam.Value = int.Parse(cbxPowerParam.Text);
            }
            catch { }
        }

        private void cbxWorkStrength_KeyDown(object e, KeyEventArgs m)
        {
            // Enter in the box runs the same single calibration as clicking the button.
            if (m.KeyCode == Keys.Enter)
                btnWorkStrength_Click(null, null);
        }

        /// <summary>
        /// 单一校准
        /// </summary>
        private void btnWorkStrength_Click(object e, MouseEventArgs m)
        {
            try
            {
                if (mClient != null)
                {
                    MsgTestPowerCalibration msg = new MsgTestPowerCalibration();
                    // OptionType 0 marks a single calibration; btnAuto_Click sends the same
                    // message with 1.
                    msg.OptionType = 0;
                    msg.ChildFreqRange = (byte)cbFrqSpaceSet.SelectedIndex;
                    // When the range combo is at index 0, subrange indexes from 2 up are shifted
                    // down by two, so index 2 is sent as 0 and index 3 as 1.
                    if (cbFrequencyRangeSet.SelectedIndex == 0 && cbFrqSpaceSet.SelectedIndex >= 2)
                        msg.ChildFreqRange -= 2;//应为902-928会与072-873的前2个值相等
                    msg.Power = (byte)cbxPower.SelectedIndex;
                    // The parameter comes from the combo's text, so typed values count too;
                    // anything outside 0–255 throws and nothing is sent.
                    msg.PowerParam = byte.Parse(cbxPowerParam.Text.Trim());
                    mClient.SendSynMsg(msg);
                    if (msg.RtCode == 0)
                        ShowTip(OPTION_SUCCESS);
                    else
                        ShowTip(SET_FAILURE);
                }
            }
            catch { }
        }

        private void btnIncreases_Click(object e, EventArgs m)
        {
            try
            {
                // Pushes the track bar value back into the combo by matching its text, e.g. value
                // 12 selects the item "12".
                cbxPowerParam.SelectedItem = trackBarPowerParam.Value.ToString();
            }
            catch { }
        }

        private void btnWorkStrength_MouseClick(object e, MouseEventArgs m)
        {
            // Mouse clicks are routed into the same single-calibration handler with null
            // arguments.
            btnWorkStrength_Click(null, null);
        }

        #region 自动批量校准
        private void btnIncrease_Click(object e, EventArgs m)
        {
            // Steps the power up one level and stops at the last item; the index change is what
            // cbxPower_SelectedIndexChanged reacts to.
            if (cbxPower.SelectedIndex < cbxPower.Items.Count - 1)
                cbxPower.SelectedIndex++;
        }

        /// <summary>
        /// 自动校准下发
        /// </summary>
        private void btnAuto_Click(object e, EventArgs m)
        {
            try
            {
                if (mClient != null)
                {
                    MsgTestPowerCalibration msg = new MsgTestPowerCalibration();
                    // Same fields and subrange shift as the single calibration; only OptionType 1
                    // tells the device to run the automatic pass.
                    msg.OptionType = 1;
                    msg.ChildFreqRange = (byte)cbFrqSpaceSet.SelectedIndex;
                    if (cbFrequencyRangeSet.SelectedIndex == 0 && cbFrqSpaceSet.SelectedIndex >= 2)
                        msg.ChildFreqRange -= 2;//应为902-928会与072-873的前2个值相等
                    msg.Power = (byte)cbxPower.SelectedIndex;
                    msg.PowerParam = byte.Parse(cbxPowerParam.Text.Trim());
                    mClient.SendSynMsg(msg);
                    if (msg.RtCode == 0)
                        ShowTip(OPTION_SUCCESS);
                    else
                        ShowTip(SET_FAILURE);
                }
            }
            catch { }
        }

        private void cbxPower_SelectedIndexChanged(object e, EventArgs m)
        {
            // Every power selection change triggers the full set-power, carrier-wave and read-back
            // sequence in btnPowerGet_Click.
            btnPowerGet_Click(null, null);
        }

        /// <summary>
        /// 获取
        /// </summary>
        private void btnPowerGet_Click(object e, EventArgs m)
        {
            try
            {
                if (mClient != null)
                {
                    // Turns the carrier group's Tag into a port number as log2(Tag) + 1, truncated
                    // by the byte cast: Tag "1" gives 1, "4" gives 3, and "6" gives 3 (2.58 + 1 =
                    // 3.58).
                    byte outPut = (byte)(Math.Log(int.Parse(groupBoxCarrierWave.Tag.ToString()), 2) + 1);
                    byte dbm = (byte)cbxPower.SelectedIndex;

                    MsgBaseSetPower msgSetPower = new MsgBaseSetPower();
                    // Only that single port is set, with the power list index used directly as the
                    // dBm value.
                    msgSetPower.DicPower = new System.Collections.Generic.Dictionary<byte, byte> { { outPut, dbm } };
                    mClient.SendSynMsg(msgSetPower);
                    // A failed power set only shows a tip; the carrier and read-back steps still
                    // run.
                    if (msgSetPower.RtCode != 0)
                    {
                        ShowTip(Language.RCL.Val(Constraint.UD_set_failed));
                    }

                    // Selects the middle frequency point of the chosen subrange before starting
                    // the carrier wave, so the carrier runs at the centre point. A -1 result
                    // clears the point selection.
                    int index = GetCenterPoint(cbFrequencyRangeSet.SelectedIndex, cbFrqSpaceSet.Text);
                    cbFrequencyPointSet.SelectedIndex = index;
                    btnCarrierWave_Click(null, null);

                    MsgTestPowerCalibrationGet msg = new MsgTestPowerCalibrationGet();
                    msg.ChildFreqRange = (byte)cbFrqSpaceSet.SelectedIndex;
                    // Same subrange shift as the calibration writes, so the read addresses the
                    // slot that was written.
                    if (cbFrequencyRangeSet.SelectedIndex == 0 && cbFrqSpaceSet.SelectedIndex >= 2)
                        msg.ChildFreqRange -= 2;
                    msg.Power = (byte)cbxPower.SelectedIndex;
                    mClient.SendSynMsg(msg);
                    // On success the stored parameter replaces the combo text, which is the value
                    // a later calibration would send.
                    if (msg.RtCode == 0)
                        cbxPowerParam.Text = msg.PowerParam.ToString();
                    else
                        ShowTip(GET_FAILURE);
                }
            }
            catch { }
        }

        /// <summary>
        /// Splits text such as "a-b" at '-', finds each endpoint's position in the frequency list
        /// for the given range, and returns the midpoint index. For example, start 4 and end 9 give
        /// (9 - 4) / 2 + 4 = 6 by integer division. Text without a '-' returns -1.
        /// </summary>
        public int GetCenterPoint(int index, string strParam)
        {
            int centerPoint = -1;
            string[] strArr = strParam.Split('-');
            if (strArr.Length >= 2)
            {
                int start = SearchIndexForDIC(index, strArr[0]);
                int end = SearchIndexForDIC(index, strArr[1]);
                int centerIndex = (end - start) / 2 + start;
                centerPoint = centerIndex;
            }
            return centerPoint;
        }

        /// <summary>
        /// Linear search by exact string equality in dicFrequency for the range index; returns the
        /// first matching position, or -1 when none matches.
        /// </summary>
        public int SearchIndexForDIC(int index, string val)
        {
            int result = -1;
            for (int i = 0; i < dicFrequency[(eFrequencyRange)index].Count; i++)
            {
                if (dicFrequency[(eFrequencyRange)index][i].Equals(val))
                {
                    result = i;
                    break;
                }
            }
            return result;
        }
        #endregion
        #endregion

        #region 驻波比测试
        private void BtnVswrValue_Click(object e, EventArgs m)
        {
            try
            {
                if (mClient != null)
                {
                    // Reads the forward and reflected VSWR values into their text boxes.
                    MsgTestVSWRcheck msg = new MsgTestVSWRcheck();
                    mClient.SendSynMsg(msg);
                    if (msg.RtCode == 0)
                    {
                        txtVswrForward.Text = msg.PreValue.ToString();
                        txtVswrReflected.Text = msg.SufValue.ToString();
                        ShowTip(OPTION_SUCCESS);
                    }
                    else
                        ShowTip(GET_FAILURE);
                }
            }
            catch { }
        }
        #endregion

        #region SJC、I/Q通道校准

        private void BtnIQSJC_Click(object e, EventArgs m)
        {
            try
            {
                if (mClient != null)
                {
                    MsgTestSJCCapacity msg = new MsgTestSJCCapacity();
                    // IsGetSJC is set only when the box is ticked; otherwise the message keeps its
                    // default.
                    if (chkReadSjc.Checked)
                        msg.IsGetSJC = true;
                    mClient.SendSynMsg(msg);
                    if (msg.RtCode == 0)
                    {
                        // Each single-byte value is shown as hex by wrapping it in a one-element
                        // array.
                        txtValueI.Text = Util.BytesToHexString(new byte[] { msg.ValueI });
                        txtValueQ.Text = Util.BytesToHexString(new byte[] { msg.ValueQ });
                        txtValueS.Text = Util.BytesToHexString(new byte[] { msg.ValueS });
                        txtSjcValue.Text = msg.SjcValue.ToString();
                        ShowTip(OPTION_SUCCESS);
                    }
                    else
                        ShowTip(GET_FAILURE);
                }
            }
            catch { }
        }

        private void BtnVswrIQSJC_Click(object e, EventArgs m)
        {
            // Runs the VSWR read and then the I/Q/SJC read. Each has its own try/catch, so a
            // failure in the first does not stop the second.
            BtnVswrValue_Click(null, null);
            BtnIQSJC_Click(null, null);
        }

        #endregion

        #region RSSI源校准

        private void btnOriginalGet_Click(object e, EventArgs m)
        {
            try
            {
                if (mClient != null)
                {
                    MsgTestGetRssiCalibration msg = new MsgTestGetRssiCalibration();
                    mClient.SendSynMsg(msg);
                    // Unlike most reads here, a non-zero RtCode shows no tip at all.
                    if (msg.RtCode == 0)
                    {
                        txtRssiStandard.Text = msg.StandardValue.ToString();
                        ShowTip(GET_SUCCESS);
                    }
                }
            }
            catch { }
        }

        private void btnOriginalControl_Click(object e, EventArgs m)
        {
            try
            {
                if (mClient != null)
                {
                    MsgTestSetRssiCalibration msg = new MsgTestSetRssiCalibration();
                    // short.Parse limits the standard value to -32768 to 32767; invalid text
                    // throws and nothing is sent.
                    msg.StandardValue = short.Parse(txtRssiStandard.Text.Trim());
                    mClient.SendSynMsg(msg);
                    if (msg.RtCode == 0)
                        ShowTip(SET_SUCCESS);
                }
            }
            catch { }
        }
        #endregion

        #region 设备是否有效
        private void btnSerialNoSet_Click(object e, EventArgs m)
        {
            try
            {
            if (mClient != null)
            {
                // The IMEI must be exactly 20 characters after trimming; otherwise only a tip is
                // shown and no message is sent.
                if (!string.IsNullOrEmpty(txtImei.Text) && txtImei.Text.Trim().Length == 20)
                {
                    MsgTestSerialNoSet msg = new MsgTestSerialNoSet();
                    msg.Imei = txtImei.Text.Trim();
                    // The empty checks run on untrimmed text, so a field holding only spaces is
                    // still sent, as an empty string after Trim. Truly empty fields leave the
                    // message property unset.
                    if (!string.IsNullOrEmpty(txtTuyaPid.Text))
                        msg.TuyaPid = txtTuyaPid.Text.Trim();
                    if (!string.IsNullOrEmpty(txtTuyaUuid.Text))
                        msg.TuyaUuid = txtTuyaUuid.Text.Trim();
                    if (!string.IsNullOrEmpty(txtTuyaAuthKey.Text))
                        msg.TuyaAuthKey = txtTuyaAuthKey.Text.Trim();
                    if (!string.IsNullOrEmpty(txtTuyaShortUrl.Text))
                        msg.TuyaShortUrl = txtTuyaShortUrl.Text.Trim();
                    mClient.SendSynMsg(msg);
                    if (msg.RtCode == 0)
                        ShowTip(SET_SUCCESS);
                    else
                        ShowTip(msg.RtMsg);
                }
                else
                    ShowTip(Language.RCL.Val(Constraint.IMEI_prefix_must_be_demarcated));
            }
            }
            catch { }
        }
        #endregion

        #region 软件关于
        private void btnSerialNoGet_Click(object e, EventArgs m)
        {
            try
            {
                if (mClient != null)
                {
                    MsgAppGetReaderInfo msg = new MsgAppGetReaderInfo();
                    // Reads device info with a wait of 1000. The IMEI is always overwritten, but
                    // each Tuya box changes only when the device returns a non-empty value.
                    mClient.SendSynMsg(msg, 1000);
                    if (msg.RtCode == 0)
                    {
                        txtImei.Text = msg.Imei;
                        if (!string.IsNullOrEmpty(msg.TuyaPid))
                            txtTuyaPid.Text = msg.TuyaPid;
                        if (!string.IsNullOrEmpty(msg.TuyaUuid))
                            txtTuyaUuid.Text = msg.TuyaUuid;
                        if (!string.IsNullOrEmpty(msg.TuyaAuthKey))
                            txtTuyaAuthKey.Text = msg.TuyaAuthKey;
                        if (!string.IsNullOrEmpty(msg.TuyaShortUrl))
                            txtTuyaShortUrl.Text = msg.TuyaShortUrl;
                        ShowTip(GET_SUCCESS);
                    }
                    else
                        ShowTip(GET_FAILURE);
                }
            }
            catch { }
        }
        #endregion

        #region 参数设置
        private void btnWorkingModeGet_Click(object e, EventArgs m)
        {
            try
            {
                if (mClient != null)
                {
                    MsgTestWorkingModeGet msg = new MsgTestWorkingModeGet();
                    mClient.SendSynMsg(msg, 1000);
                    if (msg.RtCode == 0)
                    {
                        // ParamChange maps the device's mode code to a combo index; an unknown
                        // code throws, and the serial combos below keep their old selections. The
                        // serial settings are used directly as combo indexes.
                        cbxWorkingMode.SelectedIndex = ParamChange(msg.Mode);
                        cbxRs485Baudrate.SelectedIndex = msg.Rs485Baudrate;
                        cbxRs485Databits.SelectedIndex = msg.Rs485Databits;
                        cbxRs485Parity.SelectedIndex = msg.Rs485Parity;
                        cbxRs485Stopbits.SelectedIndex = msg.Rs485Stopbits;
                        cbxRs232Baudrate.SelectedIndex = msg.Rs232Baudrate;
                        ShowTip(GET_SUCCESS);
                    }
                    else
                        ShowTip(GET_FAILURE);
                }
            }
            catch { }
        }

        private void btnWorkingModeSet_Click(object e, EventArgs m)
        {
            try
            {
                if (mClient != null)
                {
                    MsgTestWorkingModeSet msg = new MsgTestWorkingModeSet();
                    if (cbxWorkingMode.SelectedIndex >= 0)
                    {
                        // Combo index 1 needs all four RS-485 selections and index 2 needs the
                        // RS-232 baud rate; the other modes send only Mode.
                        msg.Mode = (byte)SwitchChange(cbxWorkingMode.SelectedIndex);
                        if (cbxWorkingMode.SelectedIndex == 1)
                        {
                            if (cbxRs485Baudrate.SelectedIndex < 0 || cbxRs485Databits.SelectedIndex < 0 || cbxRs485Parity.SelectedIndex < 0 || cbxRs485Stopbits.SelectedIndex < 0)
                                throw new Exception(Language.RCL.Val(Constraint.Please_select_data));
                            else
                            {
                                msg.Rs485Baudrate = (byte)cbxRs485Baudrate.SelectedIndex;
                                msg.Rs485Databits = (byte)cbxRs485Databits.SelectedIndex;
                                msg.Rs485Parity = (byte)cbxRs485Parity.SelectedIndex;
                                msg.Rs485Stopbits = (byte)cbxRs485Stopbits.SelectedIndex;
                            }
                        }
                        else if (cbxWorkingMode.SelectedIndex == 2)
                        {
                            if (cbxRs232Baudrate.SelectedIndex < 0)
                                throw new Exception(Language.RCL.Val(Constraint.Please_select_data));
                            else
                                msg.Rs232Baudrate = (byte)cbxRs232Baudrate.SelectedIndex;
                        }
                        mClient.SendSynMsg(msg);
                        if (msg.RtCode == 0)
                            ShowTip(SET_SUCCESS);
                        else
                            ShowTip(msg.RtMsg);
                    }
                    else
                        throw new Exception(Language.RCL.Val(Constraint.Please_select_data));
                }
            }
            catch (Exception ex)
            {
                // This handler's catch shows the exception message, so the "select data" errors
                // thrown above reach the user as tips.
                ShowTip(ex.Message);
            }
        }

        private void btnRestoreDefault_Click(object e, EventArgs m)
        {
            try
            {
                if (mClient != null)
                {
                    MsgAppRestoreDefault msg = new MsgAppRestoreDefault();
                    // Restore-default is sent without waiting for a reply. The 500 pause, which
                    // blocks the UI thread, gives the device time before the working mode is read
                    // back.
                    mClient.SendUnsynMsg(msg);
                    System.Threading.Thread.Sleep(500);
                    btnWorkingModeGet_Click(null, null);
                }
            }
            catch (Exception)
            {
            }
        }
        #endregion

        /// <summary>
        /// Inverse of SwitchChange: device mode codes 1, 8, 9, 10 and 11 map to combo indexes 0–4;
        /// any other code throws KeyNotFoundException.
        /// </summary>
        private int ParamChange(int val)
        {
            System.Collections.Generic.Dictionary<int, int> dic = new System.Collections.Generic.Dictionary<int, int>() {
                { 1,0},{8,1},{9,2},{10,3},{11,4}
            };
            return dic[val];
        }

        /// <summary>
        /// Maps combo indexes 0–4 to mode codes 1, 8, 9, 10 and 11, so index 2 becomes 9 and
        /// ParamChange(9) returns 2 again.
        /// </summary>
        private int SwitchChange(int val)
        {
            System.Collections.Generic.Dictionary<int, int> dic = new System.Collections.Generic.Dictionary<int, int>() {
                { 0, 1 }, { 1, 8 }, { 2, 9 }, { 3, 10 }, { 4, 11 }
            };
            return dic[val];
        }

        private void btnEpcEncryGet_Click(object e, EventArgs m)
        {
            try
            {
                if (mClient != null)
                {
                    MsgTestGetEpcEncryParam msg = new MsgTestGetEpcEncryParam();
                    mClient.SendSynMsg(msg);
                    if (msg.RtCode == 0)
                    {
                        // The password is converted to two bytes before hex formatting, which
                        // displays it as a 16-bit value.
                        byte[] valBytes = Util.ConvertIntToByteArray(msg.Password, 2);
                        txtEpcEncryptPassword.Text = Util.ConvertByteArrayToHexString(valBytes);
                        ShowTip(GET_SUCCESS);
                    }
                }
            }
            catch { }
        }

        private void btnEpcEncrySet_Click(object e, EventArgs m)
        {
            try
            {
                if (mClient != null)
                {
                    MsgTestSetEpcEncryParam msg = new MsgTestSetEpcEncryParam();
                    // Hex text becomes bytes, then bits, and the first 16 bits read from position
                    // 0 form the password; text that does not convert throws and nothing is sent.
                    byte[] valBytes = Util.ConvertHexStringToByteArray(txtEpcEncryptPassword.Text.Trim());
                    System.Collections.BitArray bitArray = Util.ConvertByteArrayToBitArray(valBytes);
                    int start = 0;
                    msg.Password = (ushort)Util.CalculateVal(ref bitArray, ref start, 16);
                    mClient.SendSynMsg(msg);
                    if (msg.RtCode == 0)
                        ShowTip(SET_SUCCESS);
                }
            }
            catch { }
        }

        private void btnEthernetMacGet_Click(object e, EventArgs m)
        {
            try
            {
                if (mClient != null)
                {
                    MsgAppGetEthernetMac msg = new MsgAppGetEthernetMac();
                    mClient.SendSynMsg(msg);
                    // The MAC string is shown only on success; on failure the box keeps its old
                    // text and no tip appears.
                    if (msg.RtCode == 0)
                        txtReaderMac.Text = msg.EthernetMac;
                }
            }
            catch { }
        }
    }
}
