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
        private void btnHotspotConn_Click(object sender, EventArgs e)
        {
            try
            {
                DataGridViewRow row = GetSelectedRow();
                if (row != null)
                {
                    string hotspotName = row.Cells["HotspotName"].Value.ToString();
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

        private DataGridViewRow GetSelectedRow()
        {
            DataGridViewRow row = null;
            if (ktxkXeynbb.CurrentCell != null)
            {
                row = ktxkXeynbb.CurrentRow;
            }
            else if (ktxkXeynbb.SelectedRows.Count > 0)
            {
                row = ktxkXeynbb.SelectedRows[0];
            }
            if (row == null)
            {
                ShowTip(RCL.Val("SelectRowTip"), 2000);
            }
            return row;
        }

        private void dgvHotspot_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            DataGridView grid = sender as DataGridView;
            string rowNumber = (e.RowIndex + 1).ToString();
            StringFormat format = new StringFormat() { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center };
            Rectangle bounds = new Rectangle(e.RowBounds.Left, e.RowBounds.Top, grid.RowHeadersWidth, e.RowBounds.Height);
            e.Graphics.DrawString(rowNumber, this.Font, SystemBrushes.ControlText, bounds, format);
        }

        private void bttApplySetting_Click(object sender, EventArgs e)
        {
            try
            {
            if (clientConn != null)
            {
                MsgAppSetGpo setgpopara = new MsgAppSetGpo();

                #region gpo
                if (FRoFRnByfO.Checked)
                {
                    if (EARFIYZej0.SelectedIndex >= 0)
                    {
                        setgpopara.Gpo1 = (byte)EARFIYZej0.SelectedIndex;
                    }
                }

                if (Cu9FoLnp7i.Checked)
                {
                    if (wlhFWKvrEQ.SelectedIndex >= 0)
                    {
                        setgpopara.Gpo2 = (byte)wlhFWKvrEQ.SelectedIndex;
                    }
                }

                if (g06Fvf7cSg.Checked)
                {
                    if (TxsFT5RO4R.SelectedIndex >= 0)
                    {
                        setgpopara.Gpo3 = (byte)TxsFT5RO4R.SelectedIndex;
                    }
                }

                if (oDLFrCQtmP.Checked)
                {
                    if (yWFF0IBKFa.SelectedIndex >= 0)
                    {
                        setgpopara.Gpo4 = (byte)yWFF0IBKFa.SelectedIndex;
                    }
                }

				if (fhu94AIpVn.Checked)
				{
					if(dbd9BZZO1R.SelectedIndex >= 0)
					{
						setgpopara.Gpo5 = (byte)dbd9BZZO1R.SelectedIndex;
					}
				}

				if (B8096Gk4CM.Checked)
				{
					if(yMM9kubiHi.SelectedIndex >= 0)
					{
						setgpopara.Gpo6 = (byte)yMM9kubiHi.SelectedIndex;
					}
				}

                #endregion gpo

                clientConn.SendSynMsg(setgpopara);

                if (setgpopara.RtCode == 0)
                {

                    ShowTip(SET_SUCCESS, 2000);
                }
                else
                {
                    ShowTip(SET_FAILURE + " " + setgpopara.RtCode + ":", 2000);
                }

            }
            }
            catch
            {
            }
        }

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

                    foreach (KeyValuePair<Byte, Byte> kp in getparam.DicGpiState)
                    {
                        #region dicofitem
                        switch (kp.Key)
                        {
                            case 1:
                                {
                                    if (kp.Value == (Byte)0)
                                    {
                                        V4hwEhlHfB.Text = RCL.Val("5620");
                                        V4hwEhlHfB.ForeColor = System.Drawing.Color.Green;
                                    }
                                    else if (kp.Value == (Byte)1)
                                    {
                                        V4hwEhlHfB.Text = RCL.Val("5622");
                                        V4hwEhlHfB.ForeColor = System.Drawing.Color.Red;
                                    }
                                }
                                break;
                            case 2:
                                {
                                    if (kp.Value == (Byte)0)
                                    {
                                        tu3wL0fbjl.Text = RCL.Val("5620");
                                        tu3wL0fbjl.ForeColor = System.Drawing.Color.Green;
                                    }
                                    else if (kp.Value == (Byte)1)
                                    {
                                        tu3wL0fbjl.Text = RCL.Val("5622");
                                        tu3wL0fbjl.ForeColor = System.Drawing.Color.Red;
                                    }
                                }
                                break;

                            case 3:
                                {
                                    if (kp.Value == (Byte)0)
                                    {
                                        hT3wKGl3Kk.Text = RCL.Val("5620");
                                        hT3wKGl3Kk.ForeColor = System.Drawing.Color.Green;
                                    }
                                    else if (kp.Value == (Byte)1)
                                    {
                                        hT3wKGl3Kk.Text = RCL.Val("5622");
                                        hT3wKGl3Kk.ForeColor = System.Drawing.Color.Red;
                                    }
                                }
                                break;


                            case 4:
                                {
                                    if (kp.Value == (Byte)0)
                                    {
                                        Nh9w3O5Zkh.Text = RCL.Val("5620");
                                        Nh9w3O5Zkh.ForeColor = System.Drawing.Color.Green;
                                    }
                                    else if (kp.Value == (Byte)1)
                                    {
                                        Nh9w3O5Zkh.Text = RCL.Val("5622");
                                        Nh9w3O5Zkh.ForeColor = System.Drawing.Color.Red;
                                    }
                                }
                                break;

                            case 5:
                                {
                                    if (kp.Value == (Byte)0)
                                    {
                                        v1f9wd9mBB.Text = RCL.Val("5620");
                                        v1f9wd9mBB.ForeColor = System.Drawing.Color.Green;
                                    }
                                    else if (kp.Value == (Byte)1)
                                    {
                                        v1f9wd9mBB.Text = RCL.Val("5622");
                                        v1f9wd9mBB.ForeColor = System.Drawing.Color.Red;
                                    }
                                }
                                break;

                            case 6:
                                {
                                    if (kp.Value == (Byte)0)
                                    {
                                        lr19FoS648.Text = RCL.Val("5620");
                                        lr19FoS648.ForeColor = System.Drawing.Color.Green;
                                    }
                                    else if (kp.Value == (Byte)1)
                                    {
                                        lr19FoS648.Text = RCL.Val("5622");
                                        lr19FoS648.ForeColor = System.Drawing.Color.Red;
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

        private void getsettingbttn_Click(object sender, EventArgs e)
        {
            try
            {
                if (clientConn == null) return;

                if (hqiwNEemys.SelectedIndex >= 0)
                {
                    MsgAppGetGpiTrigger getparam = new MsgAppGetGpiTrigger();
                    getparam.GpiPort = (byte)hqiwNEemys.SelectedIndex;
                    clientConn.SendSynMsg(getparam);

                    if (getparam.RtCode == 0)
                    {
                        ShowTip(GET_SUCCESS, 2000);
                        sFBwpXhvX3.SelectedIndex = getparam.TriggerStart;
                        YINw4uFQD8.Text = getparam.TriggerCommand;
                        PnFw6mPNtv.SelectedIndex = getparam.TriggerOver;
                        aLnwQWBEjJ.Text = getparam.OverDelayTime.ToString();
                        oc0wIFdhVZ .Checked = getparam.LevelUploadSwitch == 1 ? true : false;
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

        private void bttSetGpiCmd_Click(object sender, EventArgs e)
        {
            try
            {
                if (clientConn == null) return;

                if (hqiwNEemys.SelectedIndex >= 0 && sFBwpXhvX3.SelectedIndex >= 0 
                    && PnFw6mPNtv.SelectedIndex >= 0)
                {
                    if(sFBwpXhvX3.SelectedIndex == PnFw6mPNtv.SelectedIndex
                        && sFBwpXhvX3.SelectedIndex >= 1 && sFBwpXhvX3.SelectedIndex <= 5)
                    {
                        // 开始事件终止事件不能选择同一个信号
                        ShowTip(RCL.Val("5740"), 2000);
                        return;
                    }
                    MsgAppSetGpiTrigger setparam = new MsgAppSetGpiTrigger();
                    setparam.GpiPort = (byte)hqiwNEemys.SelectedIndex;
                    setparam.TriggerStart = (byte)sFBwpXhvX3.SelectedIndex;
                    setparam.TriggerCommand = YINw4uFQD8.Text.Trim();
                    setparam.BtriggerCommand = Util.ConvertHexStringToByteArray(setparam.TriggerCommand);
                    setparam.TriggerOver = (byte)PnFw6mPNtv.SelectedIndex;
                    if(!string.IsNullOrEmpty(aLnwQWBEjJ.Text.Trim()))
                    {
                        setparam.OverDelayTime = ushort.Parse(aLnwQWBEjJ.Text.Trim());
                    }
                    if(oc0wIFdhVZ.Checked)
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

        private void cbotriggerover_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (PnFw6mPNtv.SelectedIndex == 0)
            {
                oc0wIFdhVZ.Visible = true;
            }
            else
            {
                oc0wIFdhVZ.Visible = false;
            }

            if(PnFw6mPNtv.SelectedIndex == 6)
            {
                aLnwQWBEjJ.Enabled = true ;
            }
            else
            {
                aLnwQWBEjJ.Enabled = false;
            }
        }
        

        private void GetWiegand_btn_Click(object sender, EventArgs e)
        {
            if (clientConn == null) return;
            try
            {
                MsgAppGetWiegand paramreq = new MsgAppGetWiegand();

                clientConn.SendSynMsg(paramreq, 1500);
                if (paramreq.RtCode == 0)
                {
                    dM6FuLuRC1.SelectedIndex = paramreq.WiganSwitch;
                    MVIFYwcewp.SelectedIndex = paramreq.WiganFormat;
                    RgrF1jgB0C.SelectedIndex = paramreq.WiganContent;
                    SCWBYmw1Fh.Text = paramreq.PulseWidth.ToString();
                    Hv8B59REhe.Text = paramreq.SymbolPeriod.ToString();
                }
            }
            catch (Exception)
            {
            }
        }

        private void SetWiegand_btn_Click(object sender, EventArgs e)
        {
            if (clientConn == null) return;
            try
            {

                if (dM6FuLuRC1.SelectedIndex >= 0 && MVIFYwcewp.SelectedIndex >=0
                    && RgrF1jgB0C.SelectedIndex >= 0)
                {
                    MsgAppSetWiegand setParam = new MsgAppSetWiegand();
                    setParam.WiganSwitch = (byte)dM6FuLuRC1.SelectedIndex;
                    setParam.WiganFormat = (byte)MVIFYwcewp.SelectedIndex;
                    setParam.WiganContent = (byte)RgrF1jgB0C.SelectedIndex;

                    UInt16 pulseWidth = UInt16.Parse(SCWBYmw1Fh.Text.Trim());
                    UInt16 symbolPeriod = UInt16.Parse(Hv8B59REhe.Text.Trim());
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

        private void BuzzerOpt_btn_Click(object sender, EventArgs e)
        {
            if (clientConn == null) return;
            try
            {
                if (rI9wdjr7Gq.SelectedIndex >= 0 && q4KwfhXqvS.SelectedIndex >= 0)
                {
                    MsgAppSetBeep myBeepPara = new MsgAppSetBeep();
                    myBeepPara.OnOff = (byte)rI9wdjr7Gq.SelectedIndex;
                    myBeepPara.BeepType = (byte)q4KwfhXqvS.SelectedIndex;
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

        private void btnBeepSet_Click(object sender, EventArgs e)
        {
            if (clientConn == null) return;
            try
            {
                if (BdFpdEPUMs.SelectedIndex >= 0)
                {
                    MsgAppSetBeepOnOff myBeepPara = new MsgAppSetBeepOnOff();
                    myBeepPara.OnOff = (byte)BdFpdEPUMs.SelectedIndex;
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
