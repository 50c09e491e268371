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

        private void GetPowerDCbias_Click(object e, EventArgs m)
        {
            try
            {
                if (mClient != null)
                {
                    MsgTestDCbiasGet msg = new MsgTestDCbiasGet();
                    mClient.SendSynMsg(msg);
                    if (msg.RtCode == 0)
                        ec7uImXu7L.Text = msg.Param.ToString();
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
                mClient.SendSynMsg(msg, 8000);
                if (msg.RtCode == 0)
                {
                    ShowTip(OPTION_SUCCESS);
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
                msg.Param = sbyte.Parse(ec7uImXu7L.Text.Trim());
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
            for (int i = 0xFF; i >= 0; i--)
            {
                xqyubnPlfa.Items.Add(i.ToString());
            }
            xqyubnPlfa.SelectedItem = 0x0A.ToString();
            InitPowerCombo(qdeuS6gM9I);
            if (qdeuS6gM9I.Items.Count >= 30)
                qdeuS6gM9I.SelectedIndex = 30;
        }

        private void SetValToTrackBar(object e, EventArgs m)
        {
            try
            {
                paAud7ibkA.Value = int.Parse(xqyubnPlfa.Text);
            }
            catch { }
        }

        private void cbxWorkStrength_KeyDown(object e, KeyEventArgs m)
        {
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
                    msg.OptionType = 0;
                    msg.ChildFreqRange = (byte)cbFrqSpaceSet.SelectedIndex;
                    if (cbFrequencyRangeSet.SelectedIndex == 0 && cbFrqSpaceSet.SelectedIndex >= 2)
                        msg.ChildFreqRange -= 2;//应为902-928会与072-873的前2个值相等
                    msg.Power = (byte)qdeuS6gM9I.SelectedIndex;
                    msg.PowerParam = byte.Parse(xqyubnPlfa.Text.Trim());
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
                xqyubnPlfa.SelectedItem = paAud7ibkA.Value.ToString();
            }
            catch { }
        }

        private void btnWorkStrength_MouseClick(object e, MouseEventArgs m)
        {
            btnWorkStrength_Click(null, null);
        }

        #region 自动批量校准
        private void btnIncrease_Click(object e, EventArgs m)
        {
            if (qdeuS6gM9I.SelectedIndex < qdeuS6gM9I.Items.Count - 1)
                qdeuS6gM9I.SelectedIndex++;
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
                    msg.OptionType = 1;
                    msg.ChildFreqRange = (byte)cbFrqSpaceSet.SelectedIndex;
                    if (cbFrequencyRangeSet.SelectedIndex == 0 && cbFrqSpaceSet.SelectedIndex >= 2)
                        msg.ChildFreqRange -= 2;//应为902-928会与072-873的前2个值相等
                    msg.Power = (byte)qdeuS6gM9I.SelectedIndex;
                    msg.PowerParam = byte.Parse(xqyubnPlfa.Text.Trim());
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
                    byte outPut = (byte)(Math.Log(int.Parse(groupBoxCarrierWave.Tag.ToString()), 2) + 1);
                    byte dbm = (byte)qdeuS6gM9I.SelectedIndex;

                    MsgBaseSetPower msgSetPower = new MsgBaseSetPower();
                    msgSetPower.DicPower = new System.Collections.Generic.Dictionary<byte, byte> { { outPut, dbm } };
                    mClient.SendSynMsg(msgSetPower);
                    if (msgSetPower.RtCode != 0)
                    {
                        ShowTip(Language.RCL.Val(Constraint.UD_set_failed));
                    }

                    int index = GetCenterPoint(cbFrequencyRangeSet.SelectedIndex, cbFrqSpaceSet.Text);
                    cbFrequencyPointSet.SelectedIndex = index;
                    btnCarrierWave_Click(null, null);

                    MsgTestPowerCalibrationGet msg = new MsgTestPowerCalibrationGet();
                    msg.ChildFreqRange = (byte)cbFrqSpaceSet.SelectedIndex;
                    if (cbFrequencyRangeSet.SelectedIndex == 0 && cbFrqSpaceSet.SelectedIndex >= 2)
                        msg.ChildFreqRange -= 2;
                    msg.Power = (byte)qdeuS6gM9I.SelectedIndex;
                    mClient.SendSynMsg(msg);
                    if (msg.RtCode == 0)
                        xqyubnPlfa.Text = msg.PowerParam.ToString();
                    else
                        ShowTip(GET_FAILURE);
                }
            }
            catch { }
        }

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
                    MsgTestVSWRcheck msg = new MsgTestVSWRcheck();
                    mClient.SendSynMsg(msg);
                    if (msg.RtCode == 0)
                    {
                        sr4uKPqnLK.Text = msg.PreValue.ToString();
                        SmVuLrI22C.Text = msg.SufValue.ToString();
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
                    if (qX7YOdW3nC.Checked)
                        msg.IsGetSJC = true;
                    mClient.SendSynMsg(msg);
                    if (msg.RtCode == 0)
                    {
                        qWCl5ffeTF.Text = Util.BytesToHexString(new byte[] { msg.ValueI });
                        jtLlDpxLNO.Text = Util.BytesToHexString(new byte[] { msg.ValueQ });
                        vdel1XghWv.Text = Util.BytesToHexString(new byte[] { msg.ValueS });
                        eWhYsPU3EF.Text = msg.SjcValue.ToString();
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
                    if (msg.RtCode == 0)
                    {
                        sACdf9T0pb.Text = msg.StandardValue.ToString();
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
                    msg.StandardValue = short.Parse(sACdf9T0pb.Text.Trim());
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
                if (!string.IsNullOrEmpty(H9odqaWOh7.Text) && H9odqaWOh7.Text.Trim().Length == 20)
                {
                    MsgTestSerialNoSet msg = new MsgTestSerialNoSet();
                    msg.Imei = H9odqaWOh7.Text.Trim();
                    if (!string.IsNullOrEmpty(yUUYqeRqwK.Text))
                        msg.TuyaPid = yUUYqeRqwK.Text.Trim();
                    if (!string.IsNullOrEmpty(Ue7YyK7qt7.Text))
                        msg.TuyaUuid = Ue7YyK7qt7.Text.Trim();
                    if (!string.IsNullOrEmpty(WHUlz9mttl.Text))
                        msg.TuyaAuthKey = WHUlz9mttl.Text.Trim();
                    if (!string.IsNullOrEmpty(S63YBQpRGq.Text))
                        msg.TuyaShortUrl = S63YBQpRGq.Text.Trim();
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
                    mClient.SendSynMsg(msg, 1000);
                    if (msg.RtCode == 0)
                    {
                        H9odqaWOh7.Text = msg.Imei;
                        if (!string.IsNullOrEmpty(msg.TuyaPid))
                            yUUYqeRqwK.Text = msg.TuyaPid;
                        if (!string.IsNullOrEmpty(msg.TuyaUuid))
                            Ue7YyK7qt7.Text = msg.TuyaUuid;
                        if (!string.IsNullOrEmpty(msg.TuyaAuthKey))
                            WHUlz9mttl.Text = msg.TuyaAuthKey;
                        if (!string.IsNullOrEmpty(msg.TuyaShortUrl))
                            S63YBQpRGq.Text = msg.TuyaShortUrl;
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
                        PXgdFYPkxs.SelectedIndex = ParamChange(msg.Mode);
                        qmLdBWXe7R.SelectedIndex = msg.Rs485Baudrate;
                        pr4dMvQvj5.SelectedIndex = msg.Rs485Databits;
                        FwWdie9El0.SelectedIndex = msg.Rs485Parity;
                        xfcdR8xEYa.SelectedIndex = msg.Rs485Stopbits;
                        vKOdKvpkbK.SelectedIndex = msg.Rs232Baudrate;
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
                    if (PXgdFYPkxs.SelectedIndex >= 0)
                    {
                        msg.Mode = (byte)SwitchChange(PXgdFYPkxs.SelectedIndex);
                        if (PXgdFYPkxs.SelectedIndex == 1)
                        {
                            if (qmLdBWXe7R.SelectedIndex < 0 || pr4dMvQvj5.SelectedIndex < 0 || FwWdie9El0.SelectedIndex < 0 || xfcdR8xEYa.SelectedIndex < 0)
                                throw new Exception(Language.RCL.Val(Constraint.Please_select_data));
                            else
                            {
                                msg.Rs485Baudrate = (byte)qmLdBWXe7R.SelectedIndex;
                                msg.Rs485Databits = (byte)pr4dMvQvj5.SelectedIndex;
                                msg.Rs485Parity = (byte)FwWdie9El0.SelectedIndex;
                                msg.Rs485Stopbits = (byte)xfcdR8xEYa.SelectedIndex;
                            }
                        }
                        else if (PXgdFYPkxs.SelectedIndex == 2)
                        {
                            if (vKOdKvpkbK.SelectedIndex < 0)
                                throw new Exception(Language.RCL.Val(Constraint.Please_select_data));
                            else
                                msg.Rs232Baudrate = (byte)vKOdKvpkbK.SelectedIndex;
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

        private int ParamChange(int val)
        {
            System.Collections.Generic.Dictionary<int, int> dic = new System.Collections.Generic.Dictionary<int, int>() {
                { 1,0},{8,1},{9,2},{10,3},{11,4}
            };
            return dic[val];
        }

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
                        byte[] valBytes = Util.ConvertIntToByteArray(msg.Password, 2);
                        wMhdnkHSuo.Text = Util.ConvertByteArrayToHexString(valBytes);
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
                    byte[] valBytes = Util.ConvertHexStringToByteArray(wMhdnkHSuo.Text.Trim());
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
                    if (msg.RtCode == 0)
                        OvqdHQL6r7.Text = msg.EthernetMac;
                }
            }
            catch { }
        }
    }
}
