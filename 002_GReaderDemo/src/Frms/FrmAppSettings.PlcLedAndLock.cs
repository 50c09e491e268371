/*
 * Event handlers on the settings dialog that read and write reader options over an open client
 * connection: a PLC switch with read timeout, an antenna LED, a channel guard switch, an HTTP
 * upgrade address, a group of timing and URL settings, and box lock delays and states. Each
 * handler that proceeds builds one message object and fills it from form controls. It passes the
 * message to clientConn.SendSynMsg and then reads the reply code and any returned fields back from
 * that same object. A return code of 0 means success; other codes show either a fixed failure tip
 * or the reply's RtMsg for two seconds. Every click handler does nothing when clientConn is null,
 * and catches exceptions without showing a message.
 */
using System;
using System.Collections.Generic;
using System.IO.Ports;
using System.Windows.Forms;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar.SuperGrid;
using DrataVel.Reader.Api.DAL;
using DrataVel.Reader.Api.Protocol.Gx;
using DrataVel.Reader.Demo;
using Application = System.Windows.Forms.Application;
using TextBox = System.Windows.Forms.TextBox;

namespace DrataVel.Reader.Demo.Frms
{
    public partial class FrmAppSettings : FrmBaseDialog
    {
        /// <summary>
        /// Fills the PLC controls from the reader; the returned OnOff byte is used directly as the
        /// combo box index, so 0 selects the first item and 1 the second.
        /// </summary>
        private void btnGetZenrivanTcpPlc_Click(object sender, EventArgs e)
        {
            try
            {
                if (clientConn != null)
                {
                    MsgAppGetZenrivanTcpPlc msg = new MsgAppGetZenrivanTcpPlc();
                    // The reply is written back into msg, so RtCode, OnOff and ReadTimeout are
                    // only read after this call returns.
                    clientConn.SendSynMsg(msg);
                    if (msg.RtCode == 0)
                    {
                        // An OnOff value past the combo's last item throws here, the catch
                        // swallows it, and no tip appears.
                        cbxPlcOnOff.SelectedIndex = msg.OnOff;
                        txtPlcReadTimeout.Text = msg.ReadTimeout.ToString();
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

        private void btnSetZenrivanTcpPlc_Click(object sender, EventArgs e)
        {
            try
            {
                // A combo with no selection has index -1, so the send is skipped instead of
                // converting a negative index to a byte.
                if (clientConn != null && cbxPlcOnOff.SelectedIndex >= 0)
                {
                    MsgAppSetZenrivanTcpPlc msg = new MsgAppSetZenrivanTcpPlc();
                    msg.OnOff = Convert.ToByte(cbxPlcOnOff.SelectedIndex);
                    // The timeout must parse as 0 to 65535; text like "70000" or "abc" throws, so
                    // nothing is sent and no tip is shown.
                    msg.ReadTimeout = ushort.Parse(txtPlcReadTimeout.Text.Trim());
                    clientConn.SendSynMsg(msg);
                    if (msg.RtCode == 0)
                    {
                        ShowTip(SET_SUCCESS, 2000);
                    }
                    else
                    {
                        // On failure the device's own message is shown, not the fixed SET_FAILURE
                        // text.
                        ShowTip(msg.RtMsg, 2000);
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        private void btnGetAntennaLed_Click(object sender, EventArgs e)
        {
            try
            {
                if (clientConn != null)
                {
                    MsgAppNxpAntennaLed msg = new MsgAppNxpAntennaLed();
                    // The same message type serves both directions; RwType 0 here reads the LED
                    // state, while the set handler sends 1 together with an OnOff value.
                    msg.RwType = Convert.ToByte(0);
                    clientConn.SendSynMsg(msg);
                    if (msg.RtCode == 0)
                    {
                        cbxAntennaLed.SelectedIndex = msg.OnOff;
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

        private void btnSetAntennaLed_Click(object sender, EventArgs e)
        {
            try
            {
                if (clientConn != null && cbxAntennaLed.SelectedIndex >= 0)
                {
                    MsgAppNxpAntennaLed msg = new MsgAppNxpAntennaLed();
                    msg.RwType = Convert.ToByte(1);
                    msg.OnOff = Convert.ToByte(cbxAntennaLed.SelectedIndex);
                    clientConn.SendSynMsg(msg);
                    if (msg.RtCode == 0)
                    {
                        ShowTip(SET_SUCCESS, 2000);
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

        private void btnGetChannelGuard_Click(object sender, EventArgs e)
        {
            try
            {
                if (clientConn != null)
                {
                    // Mirrors the antenna LED pair: RwType 0 reads the guard switch into the combo
                    // box, and the set handler below writes it with RwType 1.
                    MsgAppTELTEVANChannelGuardOnOff msg = new MsgAppTELTEVANChannelGuardOnOff();
                    msg.RwType = Convert.ToByte(0);
                    clientConn.SendSynMsg(msg);
                    if (msg.RtCode == 0)
                    {
                        cbxChannelGuardOnOff.SelectedIndex = msg.OnOff;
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

        private void btnSetChannelGuard_Click(object sender, EventArgs e)
        {
            try
            {
                if (clientConn != null && cbxChannelGuardOnOff.SelectedIndex >=0)
                {
                    MsgAppTELTEVANChannelGuardOnOff msg = new MsgAppTELTEVANChannelGuardOnOff();
                    msg.RwType = Convert.ToByte(1);
                    msg.OnOff = Convert.ToByte(cbxChannelGuardOnOff.SelectedIndex);
                    clientConn.SendSynMsg(msg);
                    if (msg.RtCode == 0)
                    {
                        ShowTip(SET_SUCCESS, 2000);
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

        private void btnHttpUpgrade_Click(object sender, EventArgs e)
        {
            try
            {
                // Blank or whitespace-only addresses are rejected before sending, and the trimmed
                // text is what goes out as LsUrl.
                if (clientConn != null && !string.IsNullOrEmpty(txtHttpUpgradeUrl.Text.Trim()))
                {
                    MsgAppHttpUpgrade msg = new MsgAppHttpUpgrade();
                    msg.LsUrl = txtHttpUpgradeUrl.Text.Trim();
                    clientConn.SendSynMsg(msg);
                    if (msg.RtCode == 0)
                    {
                        ShowTip(SET_SUCCESS, 2000);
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

        /// <summary>
        /// Loads the whole group in one request: the switch into the combo box and each numeric
        /// field formatted as plain text, so a value of 30 shows as "30".
        /// </summary>
        private void btnGetJszy_Click(object sender, EventArgs e)
        {
            try
            {
                if (clientConn != null)
                {
                    MsgAppGetJszy msg = new MsgAppGetJszy();
                    clientConn.SendSynMsg(msg);
                    if (msg.RtCode == 0)
                    {
                        cbxJszyOnOff.SelectedIndex = msg.OnOff;
                        txtJszyStartTime.Text = string.Format("{0}", msg.StartTime);
                        txtJszyOverTime.Text = string.Format("{0}", msg.OverTime);
                        txtJszyStackTime.Text = string.Format("{0}", msg.StackTime);
                        txtJszyMinReadCount.Text = string.Format("{0}", msg.MinReadCount);
                        txtJszyHttpTimeout.Text = string.Format("{0}", msg.HttpRequestTimeout);
                        txtJszyUrl.Text = msg.LsUrl;
                        ShowTip(GET_SUCCESS, 2000);
                    }
                    else
                    {
                        // Unlike the other get handlers, a failed read shows the reply's RtMsg
                        // instead of GET_FAILURE.
                        ShowTip(msg.RtMsg, 2000);
                    }
                }
            }
            catch
            {
            }
        }

        private void btnSetJszy_Click(object sender, EventArgs e)
        {
            try
            {
                // All six fields must be non-empty before anything is sent; the check does not
                // trim, so a single space passes here and then fails in ushort.Parse, which the
                // catch absorbs.
                if (string.IsNullOrEmpty(txtJszyStartTime.Text) || string.IsNullOrEmpty(txtJszyOverTime.Text)
                    || string.IsNullOrEmpty(txtJszyStackTime.Text) || string.IsNullOrEmpty(txtJszyMinReadCount.Text)
                    || string.IsNullOrEmpty(txtJszyHttpTimeout.Text) || string.IsNullOrEmpty(txtJszyUrl.Text))
                {
                    return;
                }
                if (clientConn != null)
                {
                    MsgAppSetJszy msg = new MsgAppSetJszy();
                    msg.OnOff = (byte)cbxJszyOnOff.SelectedIndex;
                    // Each numeric field is parsed as ushort, so every value must lie in 0 to
                    // 65535 or the whole set is abandoned without a tip.
                    msg.StartTime = ushort.Parse(txtJszyStartTime.Text);
                    msg.OverTime = ushort.Parse(txtJszyOverTime.Text);
                    msg.StackTime = ushort.Parse(txtJszyStackTime.Text);
                    msg.MinReadCount = ushort.Parse(txtJszyMinReadCount.Text);
                    msg.HttpRequestTimeout = ushort.Parse(txtJszyHttpTimeout.Text);
                    msg.LsUrl = txtJszyUrl.Text.Trim();
                    clientConn.SendSynMsg(msg);
                    if (msg.RtCode == 0)
                    {
                        ShowTip(SET_SUCCESS, 2000);
                    }
                    else
                    {
                        // A failed write shows the fixed SET_FAILURE text, not the device message.
                        ShowTip(SET_FAILURE, 2000);
                    }
                }
            }
            catch
            {
            }

        }
        /// <summary>
        /// Takes a map from lock number to state byte and updates each CheckBoxX in the lock group
        /// box whose Tag holds its lock number; other control types are skipped.
        /// </summary>
        private void ShowLockStates(Dictionary<int,byte> lockStates)
        {
            if (lockStates == null)
            {
                return;
            }
            // An empty or null map leaves the check boxes as they were instead of marking them all
            // checked.
            if (lockStates.Count <= 0)
            {
                return;
            }
            foreach (var control in groupBoxLockState.Controls)
            {
                var checkBox = control as CheckBoxX;
                if (checkBox != null)
                {
                    // Tag must hold an integer string; a missing or non-numeric tag throws, and
                    // the exception reaches the calling click handler's catch.
                    var lockNo = int.Parse(checkBox.Tag.ToString());
                    // A state of 1 clears the box; any other value, or a lock number absent from
                    // the map, checks it. For example, with the map {1:1, 2:0}, box 1 is cleared
                    // and boxes 2 and 3 are checked.
                    if (lockStates.ContainsKey(lockNo) && lockStates[lockNo] == 1)
                    {
                        checkBox.Checked = false;
                    }
                    else
                    {
                        checkBox.Checked = true;
                    }
                }
            }
        }
        /// <summary>
        /// 设置箱门 触发延时
        /// </summary>
        private void btnSetLockDelay_Click(object sender, EventArgs e)
        {
            try
            {
                if (clientConn != null)
                {
                    // Cabinet and lock must both be selected and a delay entered; otherwise
                    // nothing is sent.
                    if (cbxCabinetNo.SelectedIndex < 0 || cbxLockNo.SelectedIndex < 0 || string.IsNullOrEmpty(txtLockDelay.Text.Trim()))
                    {
                        return;
                    }
                    MsgAppSetFentavexLock msg = new MsgAppSetFentavexLock();
                    // Combo indexes are zero-based but cabinet and lock numbers are sent
                    // one-based, so index 0 becomes number 1 and index 2 becomes 3.
                    msg.CabinetNo = Convert.ToUInt32(cbxCabinetNo.SelectedIndex + 1);
                    msg.LockNo = Convert.ToUInt32(cbxLockNo.SelectedIndex+1);
                    // The delay text is parsed as a signed int and then converted to uint for the
                    // message.
                    msg.Delay = (uint)int.Parse(txtLockDelay.Text.Trim());
                    clientConn.SendSynMsg(msg);
                    if (msg.RtCode == 0)
                    {
                        ShowTip(SET_SUCCESS, 2000);
                    }
                    else
                    {
                        ShowTip(SET_FAILURE, 2000);
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// 获取箱门状态
        /// </summary>
        private void btnGetLockState_Click(object sender, EventArgs e)
        {
            try
            {
                if (clientConn != null)
                {
                    MsgAppGetFentavexLock msg = new MsgAppGetFentavexLock();
                    clientConn.SendSynMsg(msg);
                    if (msg.RtCode == 0)
                    {
                        // The lock states arrive as a dictionary on the reply and go straight to
                        // ShowLockStates; no success tip is shown for this read.
                        ShowLockStates(msg.DicLockState);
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

        protected override void Dispose(bool disposing)
        {
            // components holds designer-created items; they are disposed only when disposing is
            // true, and before base.Dispose, following the usual Windows Forms pattern.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);

		}
    }
}
