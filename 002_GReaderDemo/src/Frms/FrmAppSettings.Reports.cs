/*
 * Reads and writes several groups of reader application settings from this dialog: alarm output,
 * UDP and HTTP reporting, resume, platform (SfFork) credentials, DW channel guard and two
 * composite-action panels. Each Get handler builds a request message and sends it with
 * clientConn.SendSynMsg. Only when RtCode is 0 does it copy the reply fields into the controls.
 * Each Set handler checks the controls, fills a message from them, sends it and reports the result
 * through ShowTip. The four composite-action helpers convert between ParamEasAction and a panel of
 * four check box and combo pairs, using 0xff as an output with no value.
 */
using DrataVel.Reader.Api.Protocol.Gx;
using DrataVel.Reader.Demo.Helper;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevComponents.DotNetBar.Controls;
using DrataVel.Reader.Language;

namespace DrataVel.Reader.Demo.Frms
{
    public partial class FrmAppSettings : FrmBaseDialog
    {
        /// <summary>
        /// 获取用户复合动作参数设置内容
        /// </summary>
        /// <returns>用户复合动作参数设置内容</returns>
        private ParamEasAction CheckAddCompositeActionParam()
        {
            // Builds a ParamEasAction from the user composite panel and returns null for any
            // invalid input instead of throwing, so callers only need a null check. A GPO field is
            // written only when its box is ticked and its combo has a selection. The combo index
            // is stored as the byte value, so index 2 becomes Gpo 2.
            try
            {
                ParamEasAction list = new ParamEasAction();

                // Both conditions are needed because an unselected combo has SelectedIndex -1,
                // which the unchecked byte cast would turn into 255 (0xff).
                if (checkBoxX1CompositeGpo1.Checked && cbxCompositeGpoOn1.SelectedIndex >= 0)
                {
                    list.Gpo1 = (byte)cbxCompositeGpoOn1.SelectedIndex;
                }
                if (checkBoxX1CompositeGpo2.Checked && cbxCompositeGpoOn2.SelectedIndex >= 0)
                {
                    list.Gpo2 = (byte)cbxCompositeGpoOn2.SelectedIndex;
                }
                if (checkBoxX1CompositeGpo3.Checked && cbxCompositeGpoOn3.SelectedIndex >= 0)
                {
                    list.Gpo3 = (byte)cbxCompositeGpoOn3.SelectedIndex;
                }
                if (checkBoxX1CompositeGpo4.Checked && cbxCompositeGpoOn4.SelectedIndex >= 0)
                {
                    list.Gpo4 = (byte)cbxCompositeGpoOn4.SelectedIndex;
                }
                // Fails only when all four fields equal 0xff, the value the Set methods read as
                // "not set". At least one ticked output with a selection must therefore produce a
                // value other than 0xff.
                if (list.Gpo1 == (byte)0xff && list.Gpo2 == (byte)0xff
                    && list.Gpo3 == (byte)0xff && list.Gpo4 == (byte)0xff)
                {
                    throw new Exception(Framework.LanguageHandle.GetWord("FrmAppSettings_AErr_112"));
                }
                // This runs after the output check, so a panel with no output reports that error
                // first. Text made only of whitespace counts as empty because of Trim.
                if (string.IsNullOrEmpty(txtCompositeKeepTime.Text.Trim()))
                {
                    throw new Exception(Framework.LanguageHandle.GetWord("FrmAppSettings_AErr_113"));
                }
                // ushort.Parse accepts 0 to 65535, so "500" gives KeepTime 500. Input such as
                // "70000" or "abc" throws, and the catch turns that into a null return.
                list.KeepTime = ushort.Parse(txtCompositeKeepTime.Text.Trim());
                return list;
            }
            catch
            {
                // Every exception above ends here, including the two localized validation
                // exceptions, so their message text never reaches the caller and only null comes
                // back.
                return null;
            }
        }

        /// <summary>
        /// 获取系统复合动作参数设置内容
        /// </summary>
        /// <returns>系统复合动作参数设置内容</returns>
        private ParamEasAction CheckAddCompositeActionParam2()
        {
            // Same conversion and rules as CheckAddCompositeActionParam, but reading the Eas
            // controls and txtEasKeepTime. The two methods must be changed together to keep
            // identical behaviour for both panels.
            try
            {
                ParamEasAction list = new ParamEasAction();

                if (checkBoxX1EasGpo1.Checked && cbxEasGpoOn1.SelectedIndex >= 0)
                {
                    list.Gpo1 = (byte)cbxEasGpoOn1.SelectedIndex;
                }
                if (checkBoxX1EasGpo2.Checked && cbxEasGpoOn2.SelectedIndex >= 0)
                {
                    list.Gpo2 = (byte)cbxEasGpoOn2.SelectedIndex;
                }
                if (checkBoxX1EasGpo3.Checked && cbxEasGpoOn3.SelectedIndex >= 0)
                {
                    list.Gpo3 = (byte)cbxEasGpoOn3.SelectedIndex;
                }
                if (checkBoxX1EasGpo4.Checked && cbxEasGpoOn4.SelectedIndex >= 0)
                {
                    list.Gpo4 = (byte)cbxEasGpoOn4.SelectedIndex;
                }
                // Same rule as the user panel: the method rejects the panel when no output holds a
                // value other than 0xff.
                if (list.Gpo1 == (byte)0xff && list.Gpo2 == (byte)0xff
                    && list.Gpo3 == (byte)0xff && list.Gpo4 == (byte)0xff)
                {
                    throw new Exception(Framework.LanguageHandle.GetWord("FrmAppSettings_AErr_112"));
                }
                if (string.IsNullOrEmpty(txtEasKeepTime.Text.Trim()))
                {
                    throw new Exception(Framework.LanguageHandle.GetWord("FrmAppSettings_AErr_113"));
                }
                // A keep time outside 0 to 65535 or a non-numeric one throws, and the catch below
                // returns null.
                list.KeepTime = ushort.Parse(txtEasKeepTime.Text.Trim());
                return list;
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// 设置用户复合动作参数设置内容
        /// </summary>
        /// <param name="param">用户复合动作参数内容</param>
        private void SetAddCompositeActionParam(ParamEasAction param)
        {
            // All rows are cleared first, so a null param, or an output holding 0xff, leaves that
            // row unticked instead of keeping values from an earlier load.
            checkBoxX1CompositeGpo1.Checked = false;
            cbxCompositeGpoOn1.SelectedIndex = -1;
            checkBoxX1CompositeGpo2.Checked = false;
            cbxCompositeGpoOn2.SelectedIndex = -1;
            checkBoxX1CompositeGpo3.Checked = false;
            cbxCompositeGpoOn3.SelectedIndex = -1;
            checkBoxX1CompositeGpo4.Checked = false;
            cbxCompositeGpoOn4.SelectedIndex = -1;
            // The keep time box first gets a localized default text, which is replaced at the end
            // only when param is not null.
            txtCompositeKeepTime.Text = Framework.LanguageHandle.GetWord("FrmAppSettings_ch_134");

            if (param == null)
            {
                return;
            }
            // Inverse of CheckAddCompositeActionParam: Gpo1 = 3 ticks the first box and selects
            // combo index 3. The next check reads that back as 3, so the two round-trip.
            if (param.Gpo1 != (byte)0xff)
            {
                checkBoxX1CompositeGpo1.Checked = true;
                cbxCompositeGpoOn1.SelectedIndex = param.Gpo1;
            }
            if (param.Gpo2 != (byte)0xff)
            {
                checkBoxX1CompositeGpo2.Checked = true;
                cbxCompositeGpoOn2.SelectedIndex = param.Gpo2;
            }
            if (param.Gpo3 != (byte)0xff)
            {
                checkBoxX1CompositeGpo3.Checked = true;
                cbxCompositeGpoOn3.SelectedIndex = param.Gpo3;
            }
            if (param.Gpo4 != (byte)0xff)
            {
                checkBoxX1CompositeGpo4.Checked = true;
                cbxCompositeGpoOn4.SelectedIndex = param.Gpo4;
            }
            txtCompositeKeepTime.Text = param.KeepTime.ToString();
        }

        /// <summary>
        /// 设置系统复合动作参数设置内容
        /// </summary>
        /// <param name="param">系统复合动作参数内容</param>
        private void SetAddCompositeActionParam2(ParamEasAction param)
        {
            // Mirrors SetAddCompositeActionParam for the Eas controls, with the same
            // reset-then-fill order and the same 0xff meaning.
            checkBoxX1EasGpo1.Checked = false;
            cbxEasGpoOn1.SelectedIndex = -1;
            checkBoxX1EasGpo2.Checked = false;
            cbxEasGpoOn2.SelectedIndex = -1;
            checkBoxX1EasGpo3.Checked = false;
            cbxEasGpoOn3.SelectedIndex = -1;
            checkBoxX1EasGpo4.Checked = false;
            cbxEasGpoOn4.SelectedIndex = -1;
            txtEasKeepTime.Text = Framework.LanguageHandle.GetWord("FrmAppSettings_ch_134");

            if (param == null)
            {
                return;
            }
            // Each output holding a value other than 0xff ticks its box and selects that value as
            // the combo index.
            if (param.Gpo1 != (byte)0xff)
            {
                checkBoxX1EasGpo1.Checked = true;
                cbxEasGpoOn1.SelectedIndex = param.Gpo1;
            }
            if (param.Gpo2 != (byte)0xff)
            {
                checkBoxX1EasGpo2.Checked = true;
                cbxEasGpoOn2.SelectedIndex = param.Gpo2;
            }
            if (param.Gpo3 != (byte)0xff)
            {
                checkBoxX1EasGpo3.Checked = true;
                cbxEasGpoOn3.SelectedIndex = param.Gpo3;
            }
            if (param.Gpo4 != (byte)0xff)
            {
                checkBoxX1EasGpo4.Checked = true;
                cbxEasGpoOn4.SelectedIndex = param.Gpo4;
            }
            txtEasKeepTime.Text = param.KeepTime.ToString();
        }

        private void btnGetAlarmPerform_Click(object sender, EventArgs e)
        {
            if (null == clientConn)
            {
                return;
            }
            try
            {
                // The request carries no fields. The reply supplies GpoIndex and KeepTime.
                MsgAppGetAlarmPerform msg = new MsgAppGetAlarmPerform();

                clientConn.SendSynMsg(msg);

                if (msg.RtCode == (Byte)0)
                {
                    // The device GPO number is 1-based while the combo is 0-based, so GpoIndex 1
                    // selects index 0 and GpoIndex 3 selects index 2.
                    comboBoxExAlarmGpo.SelectedIndex = msg.GpoIndex - 1;
                    txtAlarmKeepTime.Text = msg.KeepTime.ToString();

                    ShowTip(FrmAppSettings.GET_SUCCESS, 2000);
                }
                else
                {
                    // A failed read shows the generic GET_FAILURE text, while the Set handler
                    // below shows the device's own RtMsg.
                    ShowTip(FrmAppSettings.GET_FAILURE, 2000);
                }
            }
            catch
            {
            }
        }

        private void btnSetAlarmPerform_Click(object sender, EventArgs e)
        {
            if (null == clientConn)
            {
                return;
            }
            try
            {
                // If no output is selected or the keep time is empty, the click does nothing and
                // shows no tip.
                if (comboBoxExAlarmGpo.SelectedIndex >= 0
                    && !string.IsNullOrEmpty(txtAlarmKeepTime.Text))
                {
                    MsgAppSetAlarmPerform msg = new MsgAppSetAlarmPerform();
                    // Converts back to the device's 1-based numbering, so combo index 0 is sent as
                    // GpoIndex 1.
                    msg.GpoIndex = (Byte)(comboBoxExAlarmGpo.SelectedIndex + 1);
                    // A non-numeric value, or one above 65535, throws here. The empty catch then
                    // ends the click with nothing sent and no tip.
                    msg.KeepTime = UInt16.Parse(txtAlarmKeepTime.Text);

                    clientConn.SendSynMsg(msg);

                    if (msg.RtCode == (Byte)0)
                    {
                        ShowTip(FrmAppSettings.SET_SUCCESS, 2000);
                    }
                    else
                    {
                        ShowTip(msg.RtMsg, 2000);
                    }
                }
            }
            catch
            {
            }
        }

        private void checkBoxCompositeGpo_CheckedChanged(object sender, EventArgs e)
        {
            // Pairs check boxes by Tag text. Ticking the sender disables the first CheckBoxX in
            // tableLayoutPanelCompositeGpo whose Tag string matches, and unticking it enables that
            // box again.
            CheckBoxX setCondition = sender as CheckBoxX;

            if (null != setCondition)
            {
                // setCondition2 ends up as the negation of the sender's Checked state.
                Boolean setCondition2 = false;

                if (setCondition.Checked)
                {
                    setCondition2 = false;
                }
                else
                {
                    setCondition2 = true;
                }

                // Controls in the panel that are not CheckBoxX are skipped. Because of the break,
                // only the first box with a matching Tag is changed.
                foreach (Object cur1 in tableLayoutPanelCompositeGpo.Controls)
                {
                    CheckBoxX condition = cur1 as CheckBoxX;
                    if (null != condition)
                    {
                        // Tags are compared through ToString, so a Tag holding the number 1
                        // matches a Tag holding the text "1".
                        if (setCondition.Tag.ToString().Equals(condition.Tag.ToString()))
                        {
                            condition.Enabled = setCondition2;
                            break;
                        }
                        else
                        {
                            condition = null;
                            continue;
                        }
                    }
                    else
                    {
                        continue;
                    }
                }
            }

        }

        private void checkBoxEasGpo_CheckedChanged(object sender, EventArgs e)
        {
            // Same pairing logic as checkBoxCompositeGpo_CheckedChanged, applied to
            // tableLayoutPanelCompositeGpo2 for the Eas panel.
            CheckBoxX setCondition = sender as CheckBoxX;

            if (null != setCondition)
            {
                Boolean setCondition2 = false;

                if (setCondition.Checked)
                {
                    setCondition2 = false;
                }
                else
                {
                    setCondition2 = true;
                }

                foreach (Object cur1 in tableLayoutPanelCompositeGpo2.Controls)
                {
                    CheckBoxX condition = cur1 as CheckBoxX;
                    if (null != condition)
                    {
                        if (setCondition.Tag.ToString().Equals(condition.Tag.ToString()))
                        {
                            condition.Enabled = setCondition2;
                            break;
                        }
                        else
                        {
                            condition = null;
                            continue;
                        }
                    }
                    else
                    {
                        continue;
                    }
                }
            }
        }

        private void btnGetUdpReport_Click(object sender, EventArgs e)
        {
            try
            {
                if (null != clientConn)
                {
                    // The request carries no fields. The reply fills OnOff, ReportIp, ReportPort
                    // and Cycle.
                    MsgAppGetUdpReport udpReport = new MsgAppGetUdpReport();
                    clientConn.SendSynMsg(udpReport);
                    if (udpReport.RtCode == 0x00)
                    {
                        // OnOff is used directly as the combo index, so the combo's item order
                        // must match the device values: 0 at index 0, 1 at index 1.
                        comboBoxExUdpOnOff.SelectedIndex = udpReport.OnOff;
                        txtUdpReportIp.Text = udpReport.ReportIp;
                        txtUdpReportPort.Text = udpReport.ReportPort.ToString();
                        txtUdpCycleTime.Text = udpReport.Cycle.ToString();

                        ShowTip(GET_SUCCESS, 2000);
                    }
                    else
                    {
                        ShowTip(GET_FAILURE, 2000);
                    }
                }
            }
            catch
            {
            }

        }

        private void btnSetUdpReport_Click(object sender, EventArgs e)
        {
            try
            {
                if (null != clientConn)
                {
                    // Checks only that each field is present. The IP text is sent as typed apart
                    // from Trim, while port and cycle are parsed below.
                    if (comboBoxExUdpOnOff.SelectedIndex < 0
                        || string.IsNullOrEmpty(txtUdpReportIp.Text.Trim())
                        || string.IsNullOrEmpty(txtUdpReportPort.Text.Trim())
                        || string.IsNullOrEmpty(txtUdpCycleTime.Text.Trim()))
                    {
                        // The empty catch absorbs this exception, so missing fields end the click
                        // without any tip. By contrast, btnSetHttpReport_Click shows a tip.
                        throw new Exception(Framework.LanguageHandle.GetWord("FrmAppSettings_AErr_121"));
                    }
                    MsgAppSetUdpReport udpReport = new MsgAppSetUdpReport();
                    udpReport.OnOff = (byte)comboBoxExUdpOnOff.SelectedIndex;
                    udpReport.ReportIp = txtUdpReportIp.Text.Trim();
                    // Port and cycle must each fit a ushort: port 8080 parses, while 70000 throws
                    // and nothing is sent.
                    udpReport.ReportPort = ushort.Parse(txtUdpReportPort.Text.Trim());
                    udpReport.Cycle = ushort.Parse(txtUdpCycleTime.Text.Trim());

                    clientConn.SendSynMsg(udpReport);

                    if (udpReport.RtCode == (byte)0x00)
                    {
                        ShowTip(SET_SUCCESS, 2000);
                    }
                    else
                    {
                        // On failure the device's own RtMsg is shown rather than SET_FAILURE.
                        ShowTip(udpReport.RtMsg, 2000);
                    }
                }
            }
            catch
            {
            }

        }

        private void btnGetHttpReport_Click(object sender, EventArgs e)
        {
            try
            {
                if (null != clientConn)
                {
                    MsgAppGetHttpReport httpReport = new MsgAppGetHttpReport();
                    clientConn.SendSynMsg(httpReport);
                    if (httpReport.RtCode == 0x00)
                    {

                        // OnOff maps directly to the combo index, as in the UDP handler.
                        cbxHttpEnable.SelectedIndex = httpReport.OnOff;
                        txtHttpCycleTime.Text = httpReport.Cycle.ToString();
                        txtHttpTimeOut.Text = httpReport.Timeout.ToString();
                        // The reply can hold several URLs, but only the first is shown. The URL
                        // box keeps its old text when the list is null or empty.
                        if (null != httpReport.LsUrl && httpReport.LsUrl.Count > 0)
                        {
                            txtHttpUrl.Text = httpReport.LsUrl[0];
                        }

                        ShowTip(GET_SUCCESS, 2000);
                    }
                    else
                    {
                        ShowTip(GET_FAILURE, 2000);
                    }
                }
            }
            catch (Exception)
            {
            }

        }

        private void btnSetHttpReport_Click(object sender, EventArgs e)
        {
            try
            {
                if (null != clientConn)
                {
                    // Unlike the UDP handler, invalid input here shows a localized tip before
                    // returning. The URL must pass RegexHelper.IsUrl on its trimmed text.
                    if (cbxHttpEnable.SelectedIndex < 0
                        || string.IsNullOrEmpty(txtHttpCycleTime.Text.Trim())
                        || string.IsNullOrEmpty(txtHttpTimeOut.Text.Trim())
                        || !RegexHelper.IsUrl(txtHttpUrl.Text.Trim()))
                    {
                        ShowTip(Framework.LanguageHandle.GetWord("FrmAppSettings_Tip_122"), 2000);
                        return;
                    }
                    MsgAppSetHttpReport httpReport = new MsgAppSetHttpReport();
                    // This handler sends Format and CacheOnOff as 0, since the form has no
                    // controls for them.
                    httpReport.Format = 0x00;
                    httpReport.OnOff = (byte)cbxHttpEnable.SelectedIndex;
                    httpReport.Cycle = ushort.Parse(txtHttpCycleTime.Text.Trim());
                    httpReport.Timeout = ushort.Parse(txtHttpTimeOut.Text.Trim());
                    httpReport.CacheOnOff = 0x00;
                    // The list holds exactly one URL, so the device receives a single entry even
                    // if the Get handler read several.
                    httpReport.LsUrl = new List<string>()
                    {
                        txtHttpUrl.Text,
                    };
                    clientConn.SendSynMsg(httpReport);

                    if (httpReport.RtCode == 0x00)
                    {
                        ShowTip(SET_SUCCESS, 2000);
                    }
                    else
                    {
                        ShowTip(httpReport.RtMsg, 2000);
                    }
                }
            }
            catch (Exception)
            {
            }

        }

        private void btnGetResume_Click(object sender, EventArgs e)
        {
            try
            {
                if (null != clientConn)
                {
                    // Only OnOff is read back, and it maps directly to the combo index.
                    MsgAppGetResume msg = new MsgAppGetResume();
                    clientConn.SendSynMsg(msg);
                    if (msg.RtCode == 0x00)
                    {
                        comboBoxExResume.SelectedIndex = msg.OnOff;
                        ShowTip(GET_SUCCESS, 2000);
                    }
                    else
                    {
                        ShowTip(GET_FAILURE, 2000);
                    }
                }
            }
            catch (Exception)
            {
            }

        }

        private void btnSetResume_Click(object sender, EventArgs e)
        {
            try
            {
                // Nothing is sent when no connection exists or no option is selected.
                if (null != clientConn && comboBoxExResume.SelectedIndex >= 0)
                {
                    MsgAppSetResume msg = new MsgAppSetResume();
                    msg.OnOff = (byte)comboBoxExResume.SelectedIndex;
                    clientConn.SendSynMsg(msg);
                    if (msg.RtCode == 0x00)
                    {
                        // When resume is switched on (OnOff 1) and the device accepted it, the tag
                        // log setting is read. If its RepeatedTime is 0, it is then set to 100.
                        if (msg.OnOff == 0x01)
                        {
                            MsgBaseGetTagLog msgGetTagLog = new MsgBaseGetTagLog();
                            clientConn.SendSynMsg(msgGetTagLog);
                            if (msgGetTagLog.RtCode == 0x00
                                && msgGetTagLog.RepeatedTime == 0x00)
                            {
                                MsgBaseSetTagLog msgSetTagLog = new MsgBaseSetTagLog();
                                msgSetTagLog.RepeatedTime = 100;
                                // Sent with SendUnsynMsg, so its result is not checked here. The
                                // SET_SUCCESS tip below reflects only the resume setting.
                                clientConn.SendUnsynMsg(msgSetTagLog);
                            }
                        }
                        ShowTip(SET_SUCCESS, 2000);
                    }
                    else
                    {
                        ShowTip(msg.RtMsg, 2000);
                    }
                }
            }
            catch (Exception)
            {
            }

        }

        private void btnGetSfFork_Click(object sender, EventArgs e)
        {
            try
            {
                if (null != clientConn)
                {
                    MsgAppGetSfFork msg = new MsgAppGetSfFork();
                    clientConn.SendSynMsg(msg);
                    if (msg.RtCode == 0x00)
                    {
                        // Reply fields go straight into the text boxes. ProductId is numeric and
                        // becomes text by concatenation with an empty string.
                        textBoxRFIDPlatFormBuilding.Text = msg.BuildingId;
                        textBoxRFIDPlatFormFork.Text = msg.ForkId;
                        textBoxRFIDPlatFormPID.Text = msg.ProductId + "";
                        textBoxRFIDPlatFormPKey.Text = msg.ProductKey;
                        textBoxRFIDPlatFormPwd.Text = msg.ProductPwd;
                        textBoxRFIDPlatFormDID.Text = msg.DeviceImei;
                        textBoxRFIDPlatFormDPwd.Text = msg.DevicePwd;
                        textBoxRFIDPlatFormLink.Text = msg.MqttServerLink;
                        ShowTip(GET_SUCCESS, 2000);
                    }
                    else
                    {
                        // Unlike most Get handlers, a failed read shows the device's RtMsg instead
                        // of GET_FAILURE.
                        ShowTip(msg.RtMsg, 2000);
                    }
                }
            }
            catch
            {
            }

        }

        private void btnSetSfFork_Click(object sender, EventArgs e)
        {
            try
            {
                // The required-field check uses the untrimmed text, so entries made only of
                // whitespace pass it and are sent as empty strings after Trim below. The check
                // runs before the connection test, and empty fields end the click silently.
                if (string.IsNullOrEmpty(textBoxRFIDPlatFormBuilding.Text)
                    || string.IsNullOrEmpty(textBoxRFIDPlatFormFork.Text)
                    || string.IsNullOrEmpty(textBoxRFIDPlatFormPID.Text)
                    || string.IsNullOrEmpty(textBoxRFIDPlatFormPKey.Text)
                    || string.IsNullOrEmpty(textBoxRFIDPlatFormPwd.Text)
                    || string.IsNullOrEmpty(textBoxRFIDPlatFormDID.Text)
                    || string.IsNullOrEmpty(textBoxRFIDPlatFormDPwd.Text)
                    || string.IsNullOrEmpty(textBoxRFIDPlatFormLink.Text))
                {
                    return;
                }
                if (null != clientConn)
                {
                    MsgAppSetSfFork msg = new MsgAppSetSfFork();
                    msg.BuildingId = textBoxRFIDPlatFormBuilding.Text.Trim();
                    msg.ForkId = textBoxRFIDPlatFormFork.Text.Trim();
                    // ProductId must parse as uint (0 to 4294967295). Any other text throws, and
                    // the catch ends the click with nothing sent.
                    msg.ProductId = uint.Parse(textBoxRFIDPlatFormPID.Text.Trim());
                    msg.ProductKey = textBoxRFIDPlatFormPKey.Text.Trim();
                    msg.ProductPwd = textBoxRFIDPlatFormPwd.Text.Trim();
                    msg.DeviceImei = textBoxRFIDPlatFormDID.Text.Trim();
                    msg.DevicePwd = textBoxRFIDPlatFormDPwd.Text.Trim();
                    msg.MqttServerLink = textBoxRFIDPlatFormLink.Text.Trim();
                    clientConn.SendSynMsg(msg);
                    if (msg.RtCode == 0x00)
                    {
                        ShowTip(SET_SUCCESS, 2000);
                    }
                    else
                    {
                        // Failure shows the generic SET_FAILURE rather than the device's RtMsg.
                        ShowTip(SET_FAILURE, 2000);
                    }
                }
            }
            catch
            {
            }

        }

        private void btnGetDWChannelGuard_Click(object sender, EventArgs e)
        {
            try
            {
                if (null != clientConn)
                {
                    MsgAppGetDWChannelGuard msg = new MsgAppGetDWChannelGuard();
                    clientConn.SendSynMsg(msg);
                    if (msg.RtCode == 0x00)
                    {
                        // OnOff and both GPI indexes are used directly as 0-based combo indexes,
                        // unlike the alarm handlers, which subtract 1. InGpiIndex 0 selects the
                        // first item.
                        comboBoxExDWOnOff.SelectedIndex = msg.OnOff;
                        textBoxXHeartPro.Text = msg.Cycle.ToString();
                        textBoxXTimePro.Text = msg.Timeout.ToString();
                        textBoxXUrlPro.Text = msg.LsUrl;
                        comboBoxExDWIn.SelectedIndex = (int)msg.InGpiIndex;
                        textBoxXInTimePro.Text = msg.InOutTimeout.ToString();
                        comboBoxExDWOut.SelectedIndex = (int)msg.OutGpiIndex;
                        textBoxXDWID.Text = msg.ChannelNo;

                        ShowTip(GET_SUCCESS, 2000);
                    }
                    else
                    {
                        ShowTip(msg.RtMsg, 2000);
                    }
                }
            }
            catch
            {
            }
        }
        private void btnSetDWChannelGuard_Click(object sender, EventArgs e)
        {
            try
            {
                // Same silent early return as the SfFork handler, again checking untrimmed text
                // before the connection test.
                if (comboBoxExDWOnOff.SelectedIndex < 0
                    || string.IsNullOrEmpty(textBoxXHeartPro.Text)
                    || string.IsNullOrEmpty(textBoxXTimePro.Text)
                    || string.IsNullOrEmpty(textBoxXUrlPro.Text)
                    || comboBoxExDWIn.SelectedIndex < 0
                    || string.IsNullOrEmpty(textBoxXInTimePro.Text)
                    || comboBoxExDWOut.SelectedIndex < 0
                    || string.IsNullOrEmpty(textBoxXDWID.Text))
                {
                    return;
                }
                if (null != clientConn)
                {
                    MsgAppSetDWChannelGuard msg = new MsgAppSetDWChannelGuard();
                    msg.OnOff = (byte)comboBoxExDWOnOff.SelectedIndex;
                    // Cycle, Timeout and InOutTimeout must each parse as a ushort (0 to 65535).
                    // Otherwise the catch ends the click with nothing sent.
                    msg.Cycle = ushort.Parse(textBoxXHeartPro.Text.Trim());
                    msg.Timeout = ushort.Parse(textBoxXTimePro.Text.Trim());
                    msg.LsUrl = textBoxXUrlPro.Text.Trim();
                    // The combo indexes are sent unchanged, so a value read by the Get handler
                    // round-trips to the same combo item.
                    msg.InGpiIndex = (byte)comboBoxExDWIn.SelectedIndex;
                    msg.InOutTimeout = ushort.Parse(textBoxXInTimePro.Text.Trim());
                    msg.OutGpiIndex = (byte)comboBoxExDWOut.SelectedIndex;
                    msg.ChannelNo = textBoxXDWID.Text.Trim();
                    clientConn.SendSynMsg(msg);
                    if (msg.RtCode == 0x00)
                    {
                        ShowTip(SET_SUCCESS, 2000);
                    }
                    else
                    {
                        // Failure shows the generic SET_FAILURE text, not the device's RtMsg.
                        ShowTip(SET_FAILURE, 2000);
                    }
                }
            }
            catch
            {
            }
        }
    }
}
