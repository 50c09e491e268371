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
        private void btnGetZenrivanTcpPlc_Click(object sender, EventArgs e)
        {
            try
            {
                if (clientConn != null)
                {
                    MsgAppGetZenrivanTcpPlc msg = new MsgAppGetZenrivanTcpPlc();
                    clientConn.SendSynMsg(msg);
                    if (msg.RtCode == 0)
                    {
                        oqqBMSvMkY.SelectedIndex = msg.OnOff;
                        irJBa1TcYc.Text = msg.ReadTimeout.ToString();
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
                if (clientConn != null && oqqBMSvMkY.SelectedIndex >= 0)
                {
                    MsgAppSetZenrivanTcpPlc msg = new MsgAppSetZenrivanTcpPlc();
                    msg.OnOff = Convert.ToByte(oqqBMSvMkY.SelectedIndex);
                    msg.ReadTimeout = ushort.Parse(irJBa1TcYc.Text.Trim());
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
                    msg.RwType = Convert.ToByte(0);
                    clientConn.SendSynMsg(msg);
                    if (msg.RtCode == 0)
                    {
                        BpvBTie63X.SelectedIndex = msg.OnOff;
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
                if (clientConn != null && BpvBTie63X.SelectedIndex >= 0)
                {
                    MsgAppNxpAntennaLed msg = new MsgAppNxpAntennaLed();
                    msg.RwType = Convert.ToByte(1);
                    msg.OnOff = Convert.ToByte(BpvBTie63X.SelectedIndex);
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
                    MsgAppTELTEVANChannelGuardOnOff msg = new MsgAppTELTEVANChannelGuardOnOff();
                    msg.RwType = Convert.ToByte(0);
                    clientConn.SendSynMsg(msg);
                    if (msg.RtCode == 0)
                    {
                        qip9Hrprxj.SelectedIndex = msg.OnOff;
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
                if (clientConn != null && qip9Hrprxj.SelectedIndex >=0)
                {
                    MsgAppTELTEVANChannelGuardOnOff msg = new MsgAppTELTEVANChannelGuardOnOff();
                    msg.RwType = Convert.ToByte(1);
                    msg.OnOff = Convert.ToByte(qip9Hrprxj.SelectedIndex);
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
                if (clientConn != null && !string.IsNullOrEmpty(vkHmUO73rL.Text.Trim()))
                {
                    MsgAppHttpUpgrade msg = new MsgAppHttpUpgrade();
                    msg.LsUrl = vkHmUO73rL.Text.Trim();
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
                        RdjXplfPwV.SelectedIndex = msg.OnOff;
                        umAXerTA81.Text = string.Format("{0}", msg.StartTime);
                        FYBXqPnc6h.Text = string.Format("{0}", msg.OverTime);
                        XI6Xy43fw7.Text = string.Format("{0}", msg.StackTime);
                        SoG6zik5V0.Text = string.Format("{0}", msg.MinReadCount);
                        BjW6Ha3OEP.Text = string.Format("{0}", msg.HttpRequestTimeout);
                        Nbw6nQZxGM.Text = msg.LsUrl;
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

        private void btnSetJszy_Click(object sender, EventArgs e)
        {
            try
            {
                if (string.IsNullOrEmpty(umAXerTA81.Text) || string.IsNullOrEmpty(FYBXqPnc6h.Text)
                    || string.IsNullOrEmpty(XI6Xy43fw7.Text) || string.IsNullOrEmpty(SoG6zik5V0.Text)
                    || string.IsNullOrEmpty(BjW6Ha3OEP.Text) || string.IsNullOrEmpty(Nbw6nQZxGM.Text))
                {
                    return;
                }
                if (clientConn != null)
                {
                    MsgAppSetJszy msg = new MsgAppSetJszy();
                    msg.OnOff = (byte)RdjXplfPwV.SelectedIndex;
                    msg.StartTime = ushort.Parse(umAXerTA81.Text);
                    msg.OverTime = ushort.Parse(FYBXqPnc6h.Text);
                    msg.StackTime = ushort.Parse(XI6Xy43fw7.Text);
                    msg.MinReadCount = ushort.Parse(SoG6zik5V0.Text);
                    msg.HttpRequestTimeout = ushort.Parse(BjW6Ha3OEP.Text);
                    msg.LsUrl = Nbw6nQZxGM.Text.Trim();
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
            catch
            {
            }

        }
        private void ShowLockStates(Dictionary<int,byte> lockStates)
        {
            if (lockStates == null)
            {
                return;
            }
            if (lockStates.Count <= 0)
            {
                return;
            }
            foreach (var control in aq2XX8Ay3L.Controls)
            {
                var checkBox = control as CheckBoxX;
                if (checkBox != null)
                {
                    var lockNo = int.Parse(checkBox.Tag.ToString());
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
                    if (XRYXtpwfaQ.SelectedIndex < 0 || bB1XhUqWO1.SelectedIndex < 0 || string.IsNullOrEmpty(gwmXouXyLp.Text.Trim()))
                    {
                        return;
                    }
                    MsgAppSetFentavexLock msg = new MsgAppSetFentavexLock();
                    msg.CabinetNo = Convert.ToUInt32(XRYXtpwfaQ.SelectedIndex + 1);
                    msg.LockNo = Convert.ToUInt32(bB1XhUqWO1.SelectedIndex+1);
                    msg.Delay = (uint)int.Parse(gwmXouXyLp.Text.Trim());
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
            if (disposing && (UDPUoTPL7p != null))
            {
                UDPUoTPL7p.Dispose();
            }
            base.Dispose(disposing);

		}
    }
}
