/*
 * Handles the network, Wi-Fi, GPS, watchdog, temperature-control and group-report buttons of the
 * settings dialog by building one Gx protocol message per click, filling it from the form's
 * controls and sending it over clientConn. After SendSynMsg returns, the same message object
 * carries the reply: RtCode 0x00 means success, and the reply fields are copied back into combo
 * boxes and text boxes, while other codes show a tip. Every click handler skips sending when
 * clientConn is null and swallows exceptions in an empty catch, so a bad parse or a failed send
 * leaves the form silent. The hotspot search shares wifiHotspotSearchStatus,
 * wifiHotspotSearchThreadRunning and the syncWifiHotspotSearchStatus monitor with a thread-pool
 * worker. The search button and stopWifiHotspotSearchThread wake that worker through the monitor,
 * and results come back through addWifiHotspotRow, whose column order the hotspot IP handlers read
 * by index.
 */
using System;
using System.Windows.Forms;
using DrataVel.Reader.Api.Protocol.Gx;
using Timer = System.Windows.Forms.Timer;
using DrataVel.Reader.Api.Utils;
using DrataVel.Reader.Language;
using DrataVel.Reader.Demo.Entity;
using System.Threading;

namespace DrataVel.Reader.Demo.Frms
{
    public partial class FrmAppSettings : FrmBaseDialog
    {
        /// <summary>
        /// 获得，看门狗开关
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnGetOnOff_Click(object sender, EventArgs e)
        {
            // The empty catch below absorbs any exception from building, sending or displaying the
            // message, so a failure in any of those steps shows no tip at all.
            try
            {
                if (clientConn != null)
                {
                    MsgAppWatchDog msg = new MsgAppWatchDog();
                    // Each get handler in this file that sets RwType uses 0x00, and the matching
                    // set handler uses 0x01 on the same message type.
                    msg.RwType = 0x00;
                    // No reply object is returned; the reply is read back from msg itself after
                    // the call, as RtCode, RtMsg and the typed fields such as OnOff.
                    clientConn.SendSynMsg(msg);
                    if (msg.RtCode == 0x00)
                    {
                        // The device value is used directly as the combo index, so the combo's
                        // item order must follow the device's values: 0 selects the first item, 1
                        // the second. A value past the last item makes this assignment throw, the
                        // catch absorbs it, and no success tip appears.
                        cbxOnOff.SelectedIndex = (int)msg.OnOff;
                        ShowTip(GET_SUCCESS, 2000);
                    }
                    else
                    {
                        // Failed reads show the generic GET_FAILURE text, while the set handlers
                        // show the device's own RtMsg instead.
                        ShowTip(GET_FAILURE, 2000);
                    }
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// 设置看门狗开关
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSetOnOff_Click(object sender, EventArgs e)
        {
            try
            {
                // SelectedIndex is -1 when nothing is chosen, so no write is sent until the user
                // picks a value.
                if (clientConn != null && cbxOnOff.SelectedIndex >= 0)
                {
                    MsgAppWatchDog msg = new MsgAppWatchDog();
                    msg.RwType = 0x01;
                    // This is the reverse of the read mapping: combo position 0 is sent as byte 0,
                    // position 1 as byte 1.
                    msg.OnOff = (Byte)cbxOnOff.SelectedIndex;
                    clientConn.SendSynMsg(msg);
                    if (msg.RtCode == 0x00)
                    {
                        ShowTip(SET_SUCCESS, 2000);
                    }
                    else
                    {
                        // RtMsg comes from the reply, so the user sees the device's reason for the
                        // rejection.
                        ShowTip(msg.RtMsg, 2000);
                    }
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// 获得，GPS轮廓开关
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnGetOnOffGps_Click(object sender, EventArgs e)
        {
            try
            {
                if (clientConn != null)
                {
                    // Same read pattern as the watchdog: RwType 0x00, then OnOff becomes the index
                    // of cbxOnOffGps.
                    MsgAppGps msg = new MsgAppGps();
                    msg.RwType = 0x00;
                    clientConn.SendSynMsg(msg);
                    if (msg.RtCode == 0x00)
                    {
                        cbxOnOffGps.SelectedIndex = (int)msg.OnOff;
                        ShowTip(GET_SUCCESS, 2000);
                    }
                    else
                    {
                        ShowTip(GET_FAILURE, 2000);
                    }
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// 设置GPS轮廓开关
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSetOnOffGps_Click(object sender, EventArgs e)
        {
            try
            {
                if (clientConn != null && cbxOnOffGps.SelectedIndex >= 0)
                {
                    MsgAppGps msg = new MsgAppGps();
                    msg.RwType = 0x01;
                    // The GPS combo position is sent as the raw OnOff byte, so its item order must
                    // match the device's values.
                    msg.OnOff = (Byte)cbxOnOffGps.SelectedIndex;
                    clientConn.SendSynMsg(msg);
                    if (msg.RtCode == 0x00)
                    {
                        ShowTip(SET_SUCCESS, 2000);
                    }
                    else
                    {
                        ShowTip(msg.RtMsg, 2000);
                    }
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// 获取指定的GPS类型值
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnGetItemValue_Click(object sender, EventArgs e)
        {
            try
            {
                // The selection is checked before the connection, so this tip appears even when no
                // reader is connected.
                if (cbxGetItemGps.SelectedIndex < 0)
                {
                    ShowTip("#14470", 2000);//请先选择
                    return;
                }
                if (clientConn != null)
                {
                    MsgAppGetGpsItem msg = new MsgAppGetGpsItem();
                    // The combo position is the item type code, so reordering cbxGetItemGps items
                    // changes which GPS value is requested.
                    msg.ItemType = (byte)cbxGetItemGps.SelectedIndex;
                    clientConn.SendSynMsg(msg);
                    if (msg.RtCode == 0x00)
                    {
                        // The returned value is shown as a tip rather than written into a control.
                        ShowTip(msg.ItemValue, 2000);
                    }
                    else
                    {
                        ShowTip(GET_FAILURE, 2000);
                    }
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// 获得，4G天线
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnGet4GAnt_Click(object sender, EventArgs e)
        {
            try
            {
                if (clientConn != null)
                {
                    MsgAppNet4G msg = new MsgAppNet4G();
                    msg.RwType = 0x00;
                    clientConn.SendSynMsg(msg);
                    if (msg.RtCode == 0x00)
                    {
                        // The antenna setting read from the device selects the matching position
                        // in cbxSet4gAnt; an out-of-range value throws and is absorbed silently.
                        cbxSet4gAnt.SelectedIndex = (int)msg.OnOff;
                        ShowTip(GET_SUCCESS, 2000);
                    }
                    else
                    {
                        ShowTip(GET_FAILURE, 2000);
                    }
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// 设置4G天线
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSet4GAnt_Click(object sender, EventArgs e)
        {
            try
            {
                if (clientConn != null && cbxSet4gAnt.SelectedIndex >= 0)
                {
                    MsgAppNet4G msg = new MsgAppNet4G();
                    msg.RwType = 0x01;
                    // The antenna combo position is sent unchanged as the OnOff byte with RwType
                    // 0x01.
                    msg.OnOff = (Byte)cbxSet4gAnt.SelectedIndex;
                    clientConn.SendSynMsg(msg);
                    if (msg.RtCode == 0x00)
                    {
                        ShowTip(SET_SUCCESS, 2000);
                    }
                    else
                    {
                        ShowTip(msg.RtMsg, 2000);
                    }
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// 获取按键电量状态
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnGetIoKeyState_Click(object sender, EventArgs e)
        {
            try
            {
                if (clientConn != null)
                {
                    MsgAppGetIoKeyState msgGetIoKeyState = new MsgAppGetIoKeyState();
                    clientConn.SendSynMsg(msgGetIoKeyState);
                    if (msgGetIoKeyState.RtCode == 0x00)
                    {
                        // Nothing on the form is updated; the converted IoKeyPower text only
                        // appears in a tip.
                        ShowTip(Util.ParseToString(msgGetIoKeyState.IoKeyPower), 2000);
                    }
                    else
                    {
                        ShowTip(GET_FAILURE, 2000);
                    }
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// 获取4G的IP
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnGet4gIp_Click(object sender, EventArgs e)
        {
            try
            {
                if (clientConn != null)
                {
                    MsgAppGet4GIp msgAppGet4GIp = new MsgAppGet4GIp();
                    clientConn.SendSynMsg(msgAppGet4GIp);
                    if (msgAppGet4GIp.RtCode == 0x00)
                    {
                        // The three reply fields are joined with semicolons, so an address, mask
                        // and gateway show as one string like "address;mask;gateway".
                        ShowTip(msgAppGet4GIp.IP + ";" + msgAppGet4GIp.Mask + ";" + msgAppGet4GIp.Gateway, 2000);
                    }
                    else
                    {
                        ShowTip(GET_FAILURE, 2000);
                    }
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// 获取4G网络拨号状态
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnGetNetWorkState_Click(object sender, EventArgs e)
        {
            try
            {
                if (clientConn != null)
                {
                    MsgAppGetInternetState msgAppGetInternetState = new MsgAppGetInternetState();
                    clientConn.SendSynMsg(msgAppGetInternetState);
                    if (msgAppGetInternetState.RtCode == 0x00)
                    {
                        // Concatenating with "" turns State into its string form for ShowTip.
                        ShowTip("" + msgAppGetInternetState.State, 2000);
                    }
                    else
                    {
                        ShowTip(GET_FAILURE, 2000);
                    }
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// 设置为第一优先级的外网连接
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnInternetPriority_Click(object sender, EventArgs e)
        {
            try
            {
                if (clientConn != null && cbxInternetType.SelectedIndex >= 0)
                {
                    MsgAppInternetTop msgAppInternetTop = new MsgAppInternetTop();
                    // The combo position is sent as the adapter index, so cbxInternetType items
                    // must be listed in the device's adapter order.
                    msgAppInternetTop.AdpIndex = (byte)cbxInternetType.SelectedIndex;
                    clientConn.SendSynMsg(msgAppInternetTop);
                    if (msgAppInternetTop.RtCode == 0x00)
                    {
                        ShowTip(SET_SUCCESS, 2000);
                    }
                    else
                    {
                        ShowTip(SET_FAILURE, 2000);
                    }
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// 获取4G模块内插卡的ICCID
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnGet4gIccid_Click(object sender, EventArgs e)
        {
            try
            {
                if (clientConn != null)
                {
                    MsgAppGet4gICCID msgAppGet4gICCID = new MsgAppGet4gICCID();
                    clientConn.SendSynMsg(msgAppGet4gICCID);
                    if (msgAppGet4gICCID.RtCode == 0x00)
                    {
                        // A null ICCID in a successful reply is shown as an empty tip instead of
                        // reaching ShowTip as null.
                        ShowTip(msgAppGet4gICCID.Iccid ?? string.Empty, 2000);
                    }
                    else
                    {
                        ShowTip(GET_FAILURE, 2000);
                    }
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// 获取以太网IP信息
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnRefreshEthernetIpV6_Click(object sender, EventArgs e)
        {
            try
            {
                if (clientConn != null)
                {
                    MsgAppGetEthernetIPv6 msgGetEthernetIpV6 = new MsgAppGetEthernetIPv6();
                    clientConn.SendSynMsg(msgGetEthernetIpV6);

                    // On a failed reply the fields are left unchanged and no tip is shown.
                    if (msgGetEthernetIpV6.RtCode == 0)
                    {
                        // AutoIp 0 selects the fixed radio and 1 the auto radio; any other value
                        // leaves both radios as they were while the text boxes still refresh.
                        if (msgGetEthernetIpV6.AutoIp == 0)
                        {
                            rbtnFixIpV6.Checked = true;
                            rbtnAutoIpV6.Checked = false;
                        }
                        else if (msgGetEthernetIpV6.AutoIp == 1)
                        {
                            rbtnFixIpV6.Checked = false;
                            rbtnAutoIpV6.Checked = true;
                        }
                        txtIpV6.Text = msgGetEthernetIpV6.IP;
                        // The IPv6 mask arrives as a number and is shown as its decimal text,
                        // unlike the string-valued IPv4 mask.
                        txtMaskV6.Text = msgGetEthernetIpV6.Mask.ToString();
                        txtGatewayV6.Text = msgGetEthernetIpV6.Gateway;
                        txtDnsV6.Text = msgGetEthernetIpV6.Dns1;
                        txtDns2V6.Text = msgGetEthernetIpV6.Dns2;
                        txtIpLinkLocalV6.Text = msgGetEthernetIpV6.IPLinkLocal;
                    }
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// 设置以太网IP信息
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSetEthernetIpSubmitV6_Click(object sender, EventArgs e)
        {
            try
            {
                if (clientConn != null)
                {
                    MsgAppSetEthernetIPv6 msgSetEthernetIpV6 = new MsgAppSetEthernetIPv6();
                    // The radio buttons map to AutoIp the same way the refresh handler reads them:
                    // fixed is 0, auto is 1.
                    if (rbtnFixIpV6.Checked)
                    {
                        msgSetEthernetIpV6.AutoIp = 0;
                    }
                    else
                    {
                        msgSetEthernetIpV6.AutoIp = 1;
                        msgSetEthernetIpV6.IP = txtIpV6.Text.Trim();
                        // uint.Parse throws on empty, non-numeric or negative text, and the catch
                        // then absorbs it, so nothing is sent and no tip is shown.
                        msgSetEthernetIpV6.Mask = uint.Parse(txtMaskV6.Text.Trim());
                        msgSetEthernetIpV6.Gateway = txtGatewayV6.Text.Trim();
                        msgSetEthernetIpV6.Dns1 = txtDnsV6.Text.Trim();
                        msgSetEthernetIpV6.Dns2 = txtDns2V6.Text.Trim();
                    }

                    clientConn.SendSynMsg(msgSetEthernetIpV6);

                    if (msgSetEthernetIpV6.RtCode == 0)
                    {
                        ShowTip(SET_SUCCESS, 2000);
                    }
                    else
                    {
                        ShowTip(msgSetEthernetIpV6.RtMsg, 2000);
                    }
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// 获得，模块温控
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnRefreshTempControl_Click(object sender, EventArgs e)
        {
            try
            {
                if (clientConn != null)
                {
                    MsgAppGetTemperatureControl msg = new MsgAppGetTemperatureControl();
                    clientConn.SendSynMsg(msg);

                    // Only a successful reply updates the four controls; a failure is silent, with
                    // no tip.
                    if (msg.RtCode == 0x00)
                    {
                        cbxTempControlWorking.SelectedIndex = (int)msg.OnOff;
                        // The threshold is stored in hundredths of a degree: a reply of 2550 is
                        // shown as "25.50".
                        txtTempThreshold.Text = (msg.Threshold / 100.0).ToString("0.00");
                        cbxTempControlAction.SelectedIndex = (int)msg.Action;
                        // The current temperature is also divided by 100, but it is not formatted
                        // with "0.00" before the degree sign is appended.
                        txtTempCurrent.Text = msg.Temperature / 100 + "℃";
                    }
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// 设置，模块温控
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSetTempControlSubmit_Click(object sender, EventArgs e)
        {
            try
            {
                if (clientConn != null)
                {
                    MsgAppSetTemperatureControl msg = new MsgAppSetTemperatureControl();
                    // All three inputs must be present for the fields to be filled; the threshold
                    // text is only checked for being non-empty, so a non-number fails in
                    // double.Parse.
                    if (cbxTempControlWorking.SelectedIndex >= 0
                        && !string.IsNullOrEmpty(txtTempThreshold.Text)
                        && cbxTempControlAction.SelectedIndex >= 0)
                    {
                        msg.OnOff = (Byte)cbxTempControlWorking.SelectedIndex;
                        // The typed degrees are scaled back to hundredths: "25.5" becomes 2550.
                        // The cast truncates toward zero, and a short holds at most 32767, that is
                        // 327.67 degrees.
                        msg.Threshold = (short)(double.Parse(txtTempThreshold.Text.Trim()) * 100);
                        // Like the working state, the action is sent as its combo position,
                        // mirroring how the refresh handler sets SelectedIndex from msg.Action.
                        msg.Action = (Byte)cbxTempControlAction.SelectedIndex;
                    }
                    clientConn.SendSynMsg(msg);
                    if (msg.RtCode == 0x00)
                    {
                        ShowTip(SET_SUCCESS, 2000);
                    }
                    else
                    {
                        ShowTip(msg.RtMsg, 2000);
                    }
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// 获取启用状态信息
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnGetGroupOnOff_Click(object sender, EventArgs e)
        {
            try
            {
                if (clientConn != null)
                {
                    MsgAppGroupReportOnOff msg = new MsgAppGroupReportOnOff();
                    msg.RwType = 0x00;
                    clientConn.SendSynMsg(msg);
                    // On success the state, group type and cycle time fill their controls; the two
                    // combo indexes come straight from the reply bytes.
                    if (msg.RtCode == 0x00)
                    {
                        cbxGroupOnOffWorking.SelectedIndex = (int)msg.OnOff;
                        cbxGroupType.SelectedIndex = (int)msg.GroupType;
                        txtGroupCycle.Text = msg.CycleTime.ToString();
                    }
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// 设置启用状态信息
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSetGroupOnOff_Click(object sender, EventArgs e)
        {
            try
            {
                if (clientConn != null)
                {
                    MsgAppGroupReportOnOff msg = new MsgAppGroupReportOnOff();
                    msg.RwType = 0x01;
                    // Only the working state and cycle text are checked here; cbxGroupType's index
                    // is cast as it stands.
                    if (cbxGroupOnOffWorking.SelectedIndex >= 0
                        && !string.IsNullOrEmpty(txtGroupCycle.Text))
                    {
                        msg.OnOff = (Byte)cbxGroupOnOffWorking.SelectedIndex;
                        msg.GroupType = (Byte)cbxGroupType.SelectedIndex;
                        // The cycle time must parse as an unsigned integer; otherwise the
                        // exception is absorbed and nothing is sent.
                        msg.CycleTime = uint.Parse(txtGroupCycle.Text.Trim());
                    }
                    clientConn.SendSynMsg(msg);
                    if (msg.RtCode == 0x00)
                    {
                        ShowTip(SET_SUCCESS, 2000);
                    }
                    else
                    {
                        ShowTip(msg.RtMsg, 2000);
                    }
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// 获得，WIFI开关
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnGetWifiOnOff_Click(object sender, EventArgs e)
        {
            try
            {
                // These Wi-Fi handlers return early when there is no connection, which has the
                // same effect as the wrapped checks above.
                if (null == clientConn)
                {
                    return;
                }

                MsgAppGetWifiOnOff msg = new MsgAppGetWifiOnOff();
                clientConn.SendSynMsg(msg);

                if (0x00 == msg.RtCode)
                {
                    // The Wi-Fi switch state becomes the index of cbxWifiOnOff, with the same
                    // item-order requirement as the other switch combos.
                    cbxWifiOnOff.SelectedIndex = (int)msg.OnOff;
                    ShowTip(GET_SUCCESS, 2000);
                }
                else
                {
                    ShowTip(GET_FAILURE, 2000);
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// 设置，WIFI开关
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSetWifiOnOff_Click(object sender, EventArgs e)
        {
            try
            {
                if (null == clientConn)
                {
                    return;
                }

                if (cbxWifiOnOff.SelectedIndex >= 0)
                {
                    MsgAppSetWifiOnOff msg = new MsgAppSetWifiOnOff();
                    msg.OnOff = (byte)cbxWifiOnOff.SelectedIndex;
                    // This send does not wait for a reply, so no RtCode is checked; the tip only
                    // tells the user to wait and then refresh the network information.
                    clientConn.SendUnsynMsg(msg);
                    ShowTip(RCL.Val("#14548"), 2000);//WIFI开关设置命令发送，请等待3-8秒后<刷新网络信息>较新网络信息
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// 搜索，WIFI热点
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSearchHotspot_Click(object sender, EventArgs e)
        {
            try
            {
                if (null == clientConn)
                {
                    return;
                }

                // Status 2 marks a scan still running, per the tip text, so a second search
                // request is refused until it ends.
                if (2 == this.wifiHotspotSearchStatus)
                {
                    ShowTip(RCL.Val("#14578"), 2000);//请等待WIFI热点扫描，0-5秒
                    return;
                }

                MsgAppSetWifiHotspotSearch msg = new MsgAppSetWifiHotspotSearch();
                // Unlike the other handlers, this send goes through the retry variant with 3000
                // and 3 as its extra arguments.
                clientConn.SendSynMsgRetry(msg, 3000, 3);

                if (0x00 == msg.RtCode)
                {
                    // Old results are cleared before the worker is woken, so rows added by
                    // addWifiHotspotRow belong only to the new scan.
                    this.dgvWifiHotspot.Rows.Clear();

                    // The status is set before the pulse so the woken worker sees 1 when it checks
                    // the shared field.
                    this.wifiHotspotSearchStatus = 1;
                    // Monitor.Pulse must be called while holding the lock on the same object, or
                    // it throws SynchronizationLockException. It wakes one thread already waiting
                    // there; a pulse with no waiter is not remembered.
                    lock (syncWifiHotspotSearchStatus)
                    {
                        Monitor.Pulse(syncWifiHotspotSearchStatus);
                    }

                    ShowTip(RCL.Val("#6074"), 2000);//正在搜索，热点列表
                }
                else
                {
                    ShowTip(msg.RtMsg, 2000);
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// 读取，WIFI热点连入当前网络的IP信息
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnGetWifiHotspotIp_Click(object sender, EventArgs e)
        {
            try
            {
                if (null == clientConn)
                {
                    return;
                }

                // When no row is selected, GetSelectedRow's null result makes the handler do
                // nothing, with no tip.
                DataGridViewRow row = GetSelectedRow();
                if (null != row)
                {
                    // Column 5 holds info.Status, following the cell order in addWifiHotspotRow:
                    // SSID 0, BSSID 1, Level 2, Capabilities 3, status name 4, Status 5, NetworkId
                    // 6. An empty cell makes ToString or int.Parse throw into the silent catch.
                    int type = int.Parse(row.Cells[5].Value.ToString());
                    // Reading IP settings accepts only status 0, while the set handler below also
                    // accepts 1 and 2.
                    if (type != 0)
                    {
                        ShowTip(RCL.Val("#14638"), 2000);//此热点不可连接
                        return;
                    }

                    // Column 6 is the hotspot's NetworkId, which identifies the network to the
                    // device in the request.
                    int networkId = int.Parse(row.Cells[6].Value.ToString());

                    MsgAppGetWifiIp msg = new MsgAppGetWifiIp();
                    // The id is parsed as int and then cast to uint, so the value from the grid is
                    // sent unchanged for non-negative ids.
                    msg.NetworkId = (uint)networkId;
                    clientConn.SendSynMsg(msg);

                    if (0x00 == msg.RtCode)
                    {
                        // The same AutoIp mapping as the Ethernet IPv6 refresh applies here: 0
                        // checks the fixed radio, 1 the auto radio, and other values leave both
                        // alone.
                        if (msg.AutoIp == 0)
                        {
                            rbtnFixIp.Checked = true;
                            rbtnAutoIp.Checked = false;
                        }
                        else if (msg.AutoIp == 1)
                        {
                            rbtnFixIp.Checked = false;
                            rbtnAutoIp.Checked = true;
                        }
                        txtIp.Text = msg.IP;
                        // Here the mask is a string in the reply and goes straight into the text
                        // box.
                        txtMask.Text = msg.Mask;
                        txtGateway.Text = msg.Gateway;
                        txtDns.Text = msg.Dns1;
                        txtDns2.Text = msg.Dns2;
                        txtIpLinkLocal.Text = msg.LinkLocalIpv6;

                        ShowTip(GET_SUCCESS, 2000);
                    }
                    else
                    {
                        ShowTip(msg.RtMsg, 2000);
                    }
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// 设置，WIFI热点连入当前网络的IP信息
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSetWifiHotspotIp_Click(object sender, EventArgs e)
        {
            try
            {
                if (null == clientConn)
                {
                    return;
                }

                DataGridViewRow row = GetSelectedRow();
                if (null != row)
                {
                    int type = int.Parse(row.Cells[5].Value.ToString());

                    // Statuses 0, 1 and 2 fall through the empty branch and continue; every other
                    // status is rejected with the not-connectable tip.
                    if (type == 0
                        || type == 1
                        || type == 2)
                    {
                    }
                    else
                    {
                        ShowTip(RCL.Val("#14638"), 2000);//此热点不可连接
                        return;
                    }

                    int networkId = int.Parse(row.Cells[6].Value.ToString());

                    MsgAppSetWifiIp msgSetWifiIpV4 = new MsgAppSetWifiIp();
                    msgSetWifiIpV4.NetworkId = (uint)networkId;
                    // The radios map to AutoIp as in the get handler: fixed is 0, auto is 1, and
                    // the address fields are copied as trimmed text without parsing.
                    if (rbtnFixIp.Checked)
                    {
                        msgSetWifiIpV4.AutoIp = 0;
                    }
                    else
                    {
                        msgSetWifiIpV4.AutoIp = 1;
                        msgSetWifiIpV4.IP = txtIp.Text.Trim();
                        msgSetWifiIpV4.Mask = txtMask.Text.Trim();
                        msgSetWifiIpV4.Gateway = txtGateway.Text.Trim();
                        msgSetWifiIpV4.Dns1 = txtDns.Text.Trim();
                        msgSetWifiIpV4.Dns2 = txtDns2.Text.Trim();
                    }

                    // The NetworkId from column 6 ties these IP settings to the selected hotspot.
                    clientConn.SendSynMsg(msgSetWifiIpV4);

                    if (0x00 == msgSetWifiIpV4.RtCode)
                    {
                        ShowTip(SET_SUCCESS, 2000);
                    }
                    else
                    {
                        ShowTip(msgSetWifiIpV4.RtMsg, 2000);
                    }
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// 启动WIFI热点搜索线程
        /// </summary>
        private void startWifiHotspotSearchThread()
        {
            // While the running flag is true, a second call does nothing, so at most one worker is
            // queued through this path while the flag stays set.
            if (wifiHotspotSearchThreadRunning)
            {
                return;
            }
            // The worker runs on a thread-pool thread, so it must reach the grid through
            // addWifiHotspotRow rather than touching controls directly.
            ThreadPool.QueueUserWorkItem(new WaitCallback(wifiHotspotSearchThread));
        }

        /// <summary>
        /// 停止WIFI热点搜索线程
        /// </summary>
        private void stopWifiHotspotSearchThread()
        {
            // The flag is cleared before the pulse so a worker woken by it sees false when it
            // rechecks the flag.
            wifiHotspotSearchThreadRunning = false;
            // The pulse wakes a worker blocked on the monitor; the lock is required for
            // Monitor.Pulse, as in the search handler.
            lock (syncWifiHotspotSearchStatus)
            {
                Monitor.Pulse(syncWifiHotspotSearchStatus);
            }
        }

        /// <summary>
        /// 添加一行WIFI热点到列表
        /// </summary>
        /// <param name="info"></param>
        private void addWifiHotspotRow(WifiHotspotInfo info)
        {
            // Rows arrive from the worker thread, and a DataGridView may only be changed on the
            // thread that created it.
            if (dgvWifiHotspot.InvokeRequired)
            {
                // BeginInvoke queues the same method on the UI thread without waiting, so the
                // worker is not blocked; on that second call InvokeRequired is false and the row
                // is added.
                dgvWifiHotspot.BeginInvoke(new Action<WifiHotspotInfo>(addWifiHotspotRow), new object[] { info });
                return;
            }

            DataGridViewRow row = new DataGridViewRow();
            // A hotspot whose Status has no display name in wifiHotspotStatusNames is not added to
            // the grid.
            if (wifiHotspotStatusNames.ContainsKey(info.Status))
            {
                // The cell order here fixes the column indexes the IP handlers read: Status at 5
                // and NetworkId at 6, with its display name at 4.
                row.CreateCells(dgvWifiHotspot, new object[] { info.SSID, info.BSSID, info.Level, info.Capabilities, wifiHotspotStatusNames[info.Status], info.Status, info.NetworkId });
                dgvWifiHotspot.Rows.Add(row);
            }
        }
    }
}
