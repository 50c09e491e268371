/*
 * Event handlers on the application settings dialog read and write reader settings for the
 * general-purpose outputs and inputs, GPI triggers, Wiegand output and the buzzer. Each handler
 * that talks to the reader builds a protocol message from combo-box indices and text boxes and
 * sends it with clientConn.SendSynMsg. It then reads RtCode on the same object, where zero means
 * success, before showing a timed tip or filling controls from the reply. Most of these handlers
 * return silently when the shared clientConn field is null. Their exceptions, including parse
 * errors from the text boxes, are caught and discarded, so a failure ends the handler with no
 * message. A separate path opens the hotspot connection dialog for the row picked in the Wi-Fi
 * hotspot grid.
 */
using DrataVel.Reader.Api.Protocol.Gx;
using DrataVel.Reader.Api.Utils;
using DrataVel.Reader.Language;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;

namespace DrataVel.Reader.Demo.Frms
{
    /// <summary>
    /// 应用配置
    /// </summary>
    public partial class FrmAppSettings : FrmBaseDialog
    {
        #region ***private mothord***
        /// <summary>
        /// Opens the hotspot connection dialog for the selected grid row, passing the shared
        /// connection and the row's HotspotName cell; a tip confirms success only when that dialog
        /// returns OK.
        /// </summary>
        private void btnHotspotConn_Click(object sender, EventArgs e)
        {
            try
            {
                DataGridViewRow row = GetSelectedRow();
                if (row != null)
                {
                    // If the cell value is null, ToString throws, and the empty catch below ends
                    // the click without a tip.
                    string hotspotName = row.Cells["HotspotName"].Value.ToString();
                    // An empty name blocks the dialog and shows the text for key "346" prefixed
                    // with "Hotspot: ".
                    if (string.IsNullOrEmpty(hotspotName))
                    {
                        ShowTip("Hotspot: " + RCL.Val("346"), 2000);
                        return;
                    }
                    FrmHotspotConn frm = new FrmHotspotConn(clientConn, hotspotName);
                    if (DialogResult.OK == frm.ShowDialog())
                    {
                        ShowTip(SET_SUCCESS, 2000);
                    }
                }
                else
                {
                    ShowTip(RCL.Val("SelectRowTip"), 2000);
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Returns the grid's current row when a cell has focus, otherwise the first selected row,
        /// and null when neither exists; on null it shows the row-selection tip itself before
        /// returning.
        /// </summary>
        private DataGridViewRow GetSelectedRow()
        {
            DataGridViewRow row = null;
            if (dgvWifiHotspot.CurrentCell != null)
            {
                row = dgvWifiHotspot.CurrentRow;
            }
            else if (dgvWifiHotspot.SelectedRows.Count > 0)
            {
                row = dgvWifiHotspot.SelectedRows[0];
            }
            if (row == null)
            {
                ShowTip(RCL.Val("SelectRowTip"), 2000);
            }
            return row;
        }

        /// <summary>
        /// Paints a 1-based row number into each row header, e.g. RowIndex 0 is drawn as "1",
        /// centred in a rectangle that starts at the row's left edge, spans the header width and
        /// matches the row height.
        /// </summary>
        private void dgvHotspot_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            DataGridView grid = sender as DataGridView;
            string rowNumber = (e.RowIndex + 1).ToString();
            StringFormat format = new StringFormat() { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center };
            Rectangle bounds = new Rectangle(e.RowBounds.Left, e.RowBounds.Top, grid.RowHeadersWidth, e.RowBounds.Height);
            e.Graphics.DrawString(rowNumber, this.Font, SystemBrushes.ControlText, bounds, format);
        }

        /// <summary>
        /// Sends one GPO setting message built from the six output checkboxes and combos; nothing
        /// is sent when clientConn is null.
        /// </summary>
        private void bttApplySetting_Click(object sender, EventArgs e)
        {
            try
            {
            if (clientConn != null)
            {
                MsgAppSetGpo setgpopara = new MsgAppSetGpo();

                #region gpo
                // An output is included only when its checkbox is ticked and its combo has a
                // selection; the combo index is sent as the byte value, so index 2 gives Gpo1 = 2.
                // Outputs left out keep whatever initial value MsgAppSetGpo gives them.
                if (chkGpo1.Checked)
                {
                    if (cbxGpo1.SelectedIndex >= 0)
                    {
                        setgpopara.Gpo1 = (byte)cbxGpo1.SelectedIndex;
                    }
                }

                if (chkGpo2.Checked)
                {
                    if (cbxGpo2.SelectedIndex >= 0)
                    {
                        setgpopara.Gpo2 = (byte)cbxGpo2.SelectedIndex;
                    }
                }

                if (chkGpo3.Checked)
                {
                    if (cbxGpo3.SelectedIndex >= 0)
                    {
                        setgpopara.Gpo3 = (byte)cbxGpo3.SelectedIndex;
                    }
                }

                if (chkGpo4.Checked)
                {
                    if (cbxGpo4.SelectedIndex >= 0)
                    {
                        setgpopara.Gpo4 = (byte)cbxGpo4.SelectedIndex;
                    }
                }

				if (chkGpo5.Checked)
				{
					if(cbxGpo5.SelectedIndex >= 0)
					{
						setgpopara.Gpo5 = (byte)cbxGpo5.SelectedIndex;
					}
				}

				if (chkGpo6.Checked)
				{
					if(cbxGpo6.SelectedIndex >= 0)
					{
						setgpopara.Gpo6 = (byte)cbxGpo6.SelectedIndex;
					}
				}

                #endregion gpo

                // SendSynMsg fills RtCode on the same message object, which is why RtCode is read
                // straight after the call.
                clientConn.SendSynMsg(setgpopara);

                if (setgpopara.RtCode == 0)
                {

                    ShowTip(SET_SUCCESS, 2000);
                }
                else
                {
                    // The failure tip appends the numeric return code, e.g. code 3 gives
                    // SET_FAILURE followed by " 3:".
                    ShowTip(SET_FAILURE + " " + setgpopara.RtCode + ":", 2000);
                }

            }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Queries the state of the inputs and colours the matching labels; the success tip is
        /// shown before the labels are updated.
        /// </summary>
        private void bttGetGpiState_Click(object sender, EventArgs e)
        {
            try
        {
                if (clientConn == null) return;

                MsgAppGetGpiState getparam = new MsgAppGetGpiState();
                
                clientConn.SendSynMsg(getparam);

                if (getparam.RtCode == 0)
                {
                    ShowTip(GET_SUCCESS, 2000);

                    // Keys 1 to 6 select the input label; value 0 shows text key "5620" in green
                    // and value 1 shows "5622" in red. Any other key or value is skipped, so that
                    // label keeps its previous text and colour.
                    foreach (KeyValuePair<Byte, Byte> kp in getparam.DicGpiState)
                    {
                        #region dicofitem
                        switch (kp.Key)
                        {
                            case 1:
                                {
                                    if (kp.Value == (Byte)0)
                                    {
                                        lblGpi1State.Text = RCL.Val("5620");
                                        lblGpi1State.ForeColor = System.Drawing.Color.Green;
                                    }
                                    else if (kp.Value == (Byte)1)
                                    {
                                        lblGpi1State.Text = RCL.Val("5622");
                                        lblGpi1State.ForeColor = System.Drawing.Color.Red;
                                    }
                                }
                                break;
                            case 2:
                                {
                                    if (kp.Value == (Byte)0)
                                    {
                                        lblGpi2State.Text = RCL.Val("5620");
                                        lblGpi2State.ForeColor = System.Drawing.Color.Green;
                                    }
                                    else if (kp.Value == (Byte)1)
                                    {
                                        lblGpi2State.Text = RCL.Val("5622");
                                        lblGpi2State.ForeColor = System.Drawing.Color.Red;
                                    }
                                }
                                break;

                            case 3:
                                {
                                    if (kp.Value == (Byte)0)
                                    {
                                        lblGpi3State.Text = RCL.Val("5620");
                                        lblGpi3State.ForeColor = System.Drawing.Color.Green;
                                    }
                                    else if (kp.Value == (Byte)1)
                                    {
                                        lblGpi3State.Text = RCL.Val("5622");
                                        lblGpi3State.ForeColor = System.Drawing.Color.Red;
                                    }
                                }
                                break;


                            case 4:
                                {
                                    if (kp.Value == (Byte)0)
                                    {
                                        lblGpi4State.Text = RCL.Val("5620");
                                        lblGpi4State.ForeColor = System.Drawing.Color.Green;
                                    }
                                    else if (kp.Value == (Byte)1)
                                    {
                                        lblGpi4State.Text = RCL.Val("5622");
                                        lblGpi4State.ForeColor = System.Drawing.Color.Red;
                                    }
                                }
                                break;

                            case 5:
                                {
                                    if (kp.Value == (Byte)0)
                                    {
                                        lblGpi5State.Text = RCL.Val("5620");
                                        lblGpi5State.ForeColor = System.Drawing.Color.Green;
                                    }
                                    else if (kp.Value == (Byte)1)
                                    {
                                        lblGpi5State.Text = RCL.Val("5622");
                                        lblGpi5State.ForeColor = System.Drawing.Color.Red;
                                    }
                                }
                                break;

                            case 6:
                                {
                                    if (kp.Value == (Byte)0)
                                    {
                                        lblGpi6State.Text = RCL.Val("5620");
                                        lblGpi6State.ForeColor = System.Drawing.Color.Green;
                                    }
                                    else if (kp.Value == (Byte)1)
                                    {
                                        lblGpi6State.Text = RCL.Val("5622");
                                        lblGpi6State.ForeColor = System.Drawing.Color.Red;
                                    }
                                }
                                break;
                        }
                        #endregion
                    }
                }
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Reads the trigger settings for the port chosen in cbxGpiTriggerPort, whose index is sent
        /// as GpiPort; with no port selected only the tip for key "5668" appears.
        /// </summary>
        private void getsettingbttn_Click(object sender, EventArgs e)
        {
            try
            {
                if (clientConn == null) return;

                if (cbxGpiTriggerPort.SelectedIndex >= 0)
                {
                    MsgAppGetGpiTrigger getparam = new MsgAppGetGpiTrigger();
                    getparam.GpiPort = (byte)cbxGpiTriggerPort.SelectedIndex;
                    clientConn.SendSynMsg(getparam);

                    // A nonzero return code changes no control and shows no tip.
                    if (getparam.RtCode == 0)
                    {
                        ShowTip(GET_SUCCESS, 2000);
                        // Assigning an index outside a combo's item range throws, which the catch
                        // swallows, leaving the controls assigned after it unfilled; the
                        // assignments run in the order shown.
                        cbxGpiTriggerStart.SelectedIndex = getparam.TriggerStart;
                        txtGpiTriggerCommand.Text = getparam.TriggerCommand;
                        cbxGpiTriggerStop.SelectedIndex = getparam.TriggerOver;
                        txtGpiTriggerStopDelay.Text = getparam.OverDelayTime.ToString();
                        // A LevelUploadSwitch of 1 ticks the box; any other value clears it.
                        chkGpiLevelUpload .Checked = getparam.LevelUploadSwitch == 1 ? true : false;
                    }
                }
                else
                {
                    ShowTip(RCL.Val("5668"), 2000);
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Writes the trigger settings for the selected port; all three combos must have a
        /// selection, otherwise the tip for key "346" is shown and nothing is sent.
        /// </summary>
        private void bttSetGpiCmd_Click(object sender, EventArgs e)
        {
            try
            {
                if (clientConn == null) return;

                if (cbxGpiTriggerPort.SelectedIndex >= 0 && cbxGpiTriggerStart.SelectedIndex >= 0 
                    && cbxGpiTriggerStop.SelectedIndex >= 0)
                {
                    // Start and stop may not use the same index when it lies between 1 and 5;
                    // equal indices of 0 or of 6 and above pass, e.g. start 3 with stop 3 is
                    // refused but start 0 with stop 0 is sent.
                    if(cbxGpiTriggerStart.SelectedIndex == cbxGpiTriggerStop.SelectedIndex
                        && cbxGpiTriggerStart.SelectedIndex >= 1 && cbxGpiTriggerStart.SelectedIndex <= 5)
                    {
                        // 开始事件终止事件不能选择同一个信号
                        ShowTip(RCL.Val("5740"), 2000);
                        return;
                    }
                    MsgAppSetGpiTrigger setparam = new MsgAppSetGpiTrigger();
                    setparam.GpiPort = (byte)cbxGpiTriggerPort.SelectedIndex;
                    setparam.TriggerStart = (byte)cbxGpiTriggerStart.SelectedIndex;
                    // The command is sent both as trimmed text and as the bytes
                    // Util.ConvertHexStringToByteArray produces from that text.
                    setparam.TriggerCommand = txtGpiTriggerCommand.Text.Trim();
                    setparam.BtriggerCommand = Util.ConvertHexStringToByteArray(setparam.TriggerCommand);
                    setparam.TriggerOver = (byte)cbxGpiTriggerStop.SelectedIndex;
                    // The delay is parsed whenever the box holds text, even while the box is
                    // disabled; text that is not a whole number or exceeds 65535 makes
                    // ushort.Parse throw, and the swallowed exception means no message is sent.
                    if(!string.IsNullOrEmpty(txtGpiTriggerStopDelay.Text.Trim()))
                    {
                        setparam.OverDelayTime = ushort.Parse(txtGpiTriggerStopDelay.Text.Trim());
                    }
                    // An unticked box leaves LevelUploadSwitch at the message's initial value
                    // rather than setting it explicitly.
                    if(chkGpiLevelUpload.Checked)
                    {
                        setparam.LevelUploadSwitch = 1;
                    }
                    clientConn.SendSynMsg(setparam);

                    if (setparam.RtCode == 0)
                    {
                        ShowTip(SET_SUCCESS, 2000);
                    }
                    else
                    {
                        // Failures show the reply's message text instead of the numeric code.
                        ShowTip(setparam.RtMsg, 2000);
                    }
                }
                else
                {
                    ShowTip(RCL.Val("346"), 2000);
                }
            }
            catch(Exception)
            {}
        }

        /// <summary>
        /// Keeps the dependent controls in step with the stop-condition combo: index 0 shows the
        /// level-upload checkbox and any other index hides it, and only index 6 enables the
        /// stop-delay box. For example, choosing 6 hides the checkbox and enables the delay.
        /// </summary>
        private void cbotriggerover_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbxGpiTriggerStop.SelectedIndex == 0)
            {
                chkGpiLevelUpload.Visible = true;
            }
            else
            {
                chkGpiLevelUpload.Visible = false;
            }

            if(cbxGpiTriggerStop.SelectedIndex == 6)
            {
                txtGpiTriggerStopDelay.Enabled = true ;
            }
            else
            {
                txtGpiTriggerStopDelay.Enabled = false;
            }
        }
        

        /// <summary>
        /// Reads the Wiegand settings and copies switch, format and content into the combos as
        /// indices and the two numeric values into text boxes; here SendSynMsg receives 1500 as a
        /// second argument, unlike the other calls.
        /// </summary>
        private void GetWiegand_btn_Click(object sender, EventArgs e)
        {
            if (clientConn == null) return;
            try
            {
                MsgAppGetWiegand paramreq = new MsgAppGetWiegand();

                clientConn.SendSynMsg(paramreq, 1500);
                if (paramreq.RtCode == 0)
                {
                    // An out-of-range index throws here and is swallowed, so the remaining
                    // controls keep their old values; a nonzero return code changes nothing and
                    // shows no tip.
                    cbxWiegandOnOff.SelectedIndex = paramreq.WiganSwitch;
                    cbxWiegandFormat.SelectedIndex = paramreq.WiganFormat;
                    cbxWiegandContent.SelectedIndex = paramreq.WiganContent;
                    txtWiegandPulseWidth.Text = paramreq.PulseWidth.ToString();
                    txtWiegandSymbolPeriod.Text = paramreq.SymbolPeriod.ToString();
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Writes the Wiegand settings when all three combos have a selection; without one the
        /// click does nothing and shows no tip.
        /// </summary>
        private void SetWiegand_btn_Click(object sender, EventArgs e)
        {
            if (clientConn == null) return;
            try
            {

                if (cbxWiegandOnOff.SelectedIndex >= 0 && cbxWiegandFormat.SelectedIndex >=0
                    && cbxWiegandContent.SelectedIndex >= 0)
                {
                    MsgAppSetWiegand setParam = new MsgAppSetWiegand();
                    setParam.WiganSwitch = (byte)cbxWiegandOnOff.SelectedIndex;
                    setParam.WiganFormat = (byte)cbxWiegandFormat.SelectedIndex;
                    setParam.WiganContent = (byte)cbxWiegandContent.SelectedIndex;

                    // Empty or non-numeric text, or a value above 65535, throws here; the catch
                    // discards it, so no message is sent.
                    UInt16 pulseWidth = UInt16.Parse(txtWiegandPulseWidth.Text.Trim());
                    UInt16 symbolPeriod = UInt16.Parse(txtWiegandSymbolPeriod.Text.Trim());
                    // A zero pulse width or symbol period is not assigned and keeps the message's
                    // initial value, e.g. entering 0 and 100 sets only SymbolPeriod.
                    if (pulseWidth > 0)
                        setParam.PulseWidth = pulseWidth;
                    if (symbolPeriod > 0)
                        setParam.SymbolPeriod = symbolPeriod;
                  
                    clientConn.SendSynMsg(setParam);
                    if (setParam.RtCode == 0)
                    {
                        ShowTip(SET_SUCCESS, 2000);
                    }
                    else
                    {
                        ShowTip(setParam.RtMsg, 2000);
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Sends the buzzer on/off state and beep type as the two combo indices; both need a
        /// selection, and a nonzero return code shows no tip.
        /// </summary>
        private void BuzzerOpt_btn_Click(object sender, EventArgs e)
        {
            if (clientConn == null) return;
            try
            {
                if (cbxBuzzerOnOff.SelectedIndex >= 0 && cbxBeepType.SelectedIndex >= 0)
                {
                    MsgAppSetBeep myBeepPara = new MsgAppSetBeep();
                    myBeepPara.OnOff = (byte)cbxBuzzerOnOff.SelectedIndex;
                    myBeepPara.BeepType = (byte)cbxBeepType.SelectedIndex;
                    clientConn.SendSynMsg(myBeepPara);
                    if (myBeepPara.RtCode == 0)
                    {
                        ShowTip(SET_SUCCESS, 2000);
                    }
                }
                else
                    ShowTip(RCL.Val("346"), 2000);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Sends the beep-on-tag switch as the combo index; success shows a tip, a nonzero code
        /// shows nothing, and no selection shows the tip for key "346".
        /// </summary>
        private void btnBeepSet_Click(object sender, EventArgs e)
        {
            if (clientConn == null) return;
            try
            {
                if (cbxBeepOnTag.SelectedIndex >= 0)
                {
                    MsgAppSetBeepOnOff myBeepPara = new MsgAppSetBeepOnOff();
                    myBeepPara.OnOff = (byte)cbxBeepOnTag.SelectedIndex;
                    clientConn.SendSynMsg(myBeepPara);
                    if (myBeepPara.RtCode == 0)
                    {
                        ShowTip(SET_SUCCESS, 2000);
                    }
                }
                else
                    ShowTip(RCL.Val("346"), 2000);
            }
            catch
            {
            }
        }
        #endregion ***private mothord***
    }
}
