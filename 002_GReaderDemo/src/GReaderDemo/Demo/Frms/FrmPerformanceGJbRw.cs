using DevComponents.DotNetBar;
using DrataVel.Reader.Api.DAL;
using DrataVel.Reader.Api.Protocol.Gx;
using DrataVel.Reader.Api.Utils;
using DrataVel.Reader.Language;
using System;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Windows.Forms;
using System.Text.RegularExpressions;
using Newtonsoft.Json;



namespace DrataVel.Reader.Demo.Frms
{
    public partial class FrmPerformanceGJbRw : FrmBaseDialog
    {
        public ParamEpcFilter GetFilter()
        {
            ParamEpcFilter filter = new ParamEpcFilter();
            if (!string.IsNullOrEmpty(this.BUyLZj1PVx.Text.Trim()))
            {
                filter.Area = 0;
                filter.BitStart = 0;
                filter.BData = Util.ConvertHexStringToByteArray(this.BUyLZj1PVx.Text.Trim());
                filter.HexData = this.BUyLZj1PVx.Text.Trim();
                filter.BitLength = (byte)(filter.BData.Length * 8);
            }
            else if (!string.IsNullOrEmpty(this.fBfLfNlyLy.Text.Trim()))
            {
                filter.Area = 1;
                filter.BitStart = 0x10;
                filter.BData = Util.ConvertHexStringToByteArray(this.fBfLfNlyLy.Text.Trim());
                filter.HexData = this.fBfLfNlyLy.Text.Trim();
                filter.BitLength = (byte)(filter.BData.Length * 8);
            }
            return filter;

        }

        private string GetPasswd()
        {

            if (!string.IsNullOrEmpty(this.G3wLAyvOUn.Text.Trim()) && this.G3wLAyvOUn.Text.Trim().Length == 8)
            {
                return this.G3wLAyvOUn.Text.Trim();
            }
            return null;
        }

        private bool ReloadData(out String strPromptInfo)
        {
            strPromptInfo = "";
            if (AUbKf2Ukv7 == null || anhLMoUaxf == null)
            {
                return false;
            }
            AUbKf2Ukv7.SendUnsynMsg(anhLMoUaxf);
            G0aLXBVeJK = null;
            try
            {
                if (G0aLXBVeJK == null)
                {
                    lock (TN0L6n09Ae)
                    {
                        Monitor.Wait(TN0L6n09Ae, E4pLh8R9SE);
                    }
                }
            }
            catch { }
            AUbKf2Ukv7.SendSynMsg(new MsgBaseStop());
            if (G0aLXBVeJK == null)
            {
                return false;
            }
            return true;
        }


        private bool RwperformanceLoopRead(out String strPromptInfo)
        {
            strPromptInfo = "";
            try
            {
                ushort savelen = CJvLCfISb3;
                if (AUbKf2Ukv7 == null)
                {
                    return false;
                }
                if (this.UivLBpC1X1 > CJvLCfISb3)
                {
                    int m_read_count = 0;
                    if (UivLBpC1X1 % CJvLCfISb3 == 0)
                    {
                        m_read_count = UivLBpC1X1 / CJvLCfISb3;
                    }
                    else
                    {
                        m_read_count = UivLBpC1X1 / CJvLCfISb3 + 1;
                    }
                    for (int index = 0; index < m_read_count && this.qFFLJb2INM; index++)
                    {
                        DYFLpsMh8w = (ushort)(index * CJvLCfISb3);
                        if (CJvLCfISb3 * (index + 1) > UivLBpC1X1)
                        {
                            CJvLCfISb3 = (ushort)(UivLBpC1X1 - index * CJvLCfISb3);
                        }
                        else
                        {
                            CJvLCfISb3 = savelen;
                        }
                        anhLMoUaxf.ReadUserdata = new ParamEpcReadUserdata();
                        anhLMoUaxf.ReadUserdata.Start = DYFLpsMh8w;
                        anhLMoUaxf.ReadUserdata.Len = (byte)CJvLCfISb3;
                        if (!ReloadData(out strPromptInfo))
                        {
                            return false;
                        }
                    }
                    return true;
                }

            }
            catch { }
            return false;
        }

        private bool RwperformanceLoopWrite(out String strPromptInfo)
        {
            strPromptInfo = "";
            try
            {
                if (AUbKf2Ukv7 == null)
                {
                    return false;
                }
                string randomdataStr = GetRandomToHex(CJvLCfISb3);
                this.ShowRandomWriteData(randomdataStr);

                RatLVmMZ0Z.RtCode = (Byte)0xff;
                RatLVmMZ0Z.RtMsg = "";
                int m_word_len = int.Parse(this.vbOLl5oeYi.Text.Trim());
                ushort len = (ushort)(m_word_len << 8);
                String len_str = System.Convert.ToString(len, 16).PadLeft(4, '0');
                String str = len_str;
                str = str + Regex.Replace(randomdataStr, @"[^0-9a-fA-F]+", "").PadRight(m_word_len * 4, '0');
                RatLVmMZ0Z.Area = 0x01;
                RatLVmMZ0Z.Start = 0x0000;
                RatLVmMZ0Z.HexWriteData = str;
                RatLVmMZ0Z.BwriteData = Util.ConvertHexStringToByteArray(RatLVmMZ0Z.HexWriteData);
                AUbKf2Ukv7.SendSynMsg(RatLVmMZ0Z);
                if (RatLVmMZ0Z.RtCode == 0x00)
                {
                    return true;
                }
                else
                {
                    strPromptInfo = RatLVmMZ0Z.RtMsg;
                    return false;
                }

            }
            catch (System.Exception)
            {
            }
            return false;
        }

        private bool RwperformanceWrite(out String strPromptInfo, ushort Start, ushort Len, int retryTime)
        {
            strPromptInfo = "";
            try
            {
                if (AUbKf2Ukv7 == null)
                {
                    return false;
                }
                string randomdataStr = GetRandomToHex(CJvLCfISb3);
                this.ShowRandomWriteData(randomdataStr);

                RatLVmMZ0Z.RtCode = (Byte)0xff;
                RatLVmMZ0Z.RtMsg = "";
                String str = randomdataStr.Trim();
                str = Regex.Replace(str, @"[^0-9a-fA-F]+", "").PadRight(Len * 4, '0');
                RatLVmMZ0Z.Area = 0x03;
                RatLVmMZ0Z.Start = Start;
                RatLVmMZ0Z.HexWriteData = str;
                RatLVmMZ0Z.BwriteData = Util.ConvertHexStringToByteArray(RatLVmMZ0Z.HexWriteData);
                AUbKf2Ukv7.SendSynMsgRetry(RatLVmMZ0Z, 3000, retryTime);
                if (RatLVmMZ0Z.RtCode == 0x00)
                {
                    return true;
                }
                else
                {
                    strPromptInfo = RatLVmMZ0Z.RtMsg;
                    return false;
                }

            }
            catch
            {

            }
            return false;
        }
        private bool RwperformanceLoopTimeout(out String strPromptInfo)
        {
            strPromptInfo = "";
            try
            {
                ushort savelen = CJvLCfISb3;

                if (AUbKf2Ukv7 == null)
                {
                    return false;
                }
                if (this.UivLBpC1X1 > CJvLCfISb3)
                {
                    int m_read_count = 0;
                    if (UivLBpC1X1 % CJvLCfISb3 == 0)
                    {
                        m_read_count = UivLBpC1X1 / CJvLCfISb3;
                    }
                    else
                    {
                        m_read_count = UivLBpC1X1 / CJvLCfISb3 + 1;
                    }
                    for (int index = 0; index < m_read_count && this.qFFLJb2INM; index++)
                    {
                        DYFLpsMh8w = (ushort)(index * CJvLCfISb3);
                        if (CJvLCfISb3 * (index + 1) > UivLBpC1X1)
                        {
                            CJvLCfISb3 = (ushort)(UivLBpC1X1 - index * CJvLCfISb3);
                        }
                        else
                        {
                            CJvLCfISb3 = savelen;
                        }
                        if (!RwperformanceWrite(out strPromptInfo, DYFLpsMh8w, CJvLCfISb3, 2))
                        {
                            return false;
                        }

                    }
                    return true;
                }

            }
            catch
            {

            }
            return false;
        }

        private void InitGlobalCommand()
        {
            try
            {
                this.oCCODA1Y7t.ForeColor = Color.LimeGreen;
                this.dk9Og8kk54.ForeColor = Color.LimeGreen;
                this.JHCO1WSW1b.ForeColor = Color.LimeGreen;
                hctL24xM52 = new MsgBaseInventoryGJb();
                hctL24xM52.AntennaEnable = Uv0KuEnpmK;
                hctL24xM52.InventoryMode = 1;
                hctL24xM52.ReadTid = new ParamEpcReadTid();
                hctL24xM52.ReadTid.Mode = (byte)0;
                hctL24xM52.ReadTid.Len = (byte)6;
                hctL24xM52.HexPassword = "00000000";
            }
            catch { }
        }

        private void btnReadWrite_Click(object sender, EventArgs e)
        {
            try
            {
                if (AUbKf2Ukv7 == null)
                {
                    return;
                }
                if (this.c23s8WCCyf.Tag.ToString().Equals("on"))
                {
                    rAxL03AkVN = int.Parse(CPHsFOx1vI.Text.Trim());
                    tXoLIdg1b6 = int.Parse(gXAsUTiXR3.Text.Trim());
                    woVLTo9SUb = int.Parse(this.OOLs4SfvLP.Text.Trim());
                    if (v9xsBQ86dJ.Tag.ToString().Equals("single"))
                    {
                        hctL24xM52.InventoryMode = 1;
                    }
                    else
                    {
                        hctL24xM52.InventoryMode = 0;
                    }

                    hctL24xM52.Timeout = uint.Parse(this.SuysqGPZR7.Text.Trim());
                    ClearLogPanel();
                    StartButtonImpl();
                    c23s8WCCyf.Tag = "off";
                    c23s8WCCyf.Text = GStringTable.GetString("stopSingleHandmark1");

                }
                else
                {
                    StopButtonImpl();
                }


            }
            catch (System.Exception)
            {
            }
        }
        private void StartButtonImpl()
        {
            if (RblLiC20Wn)
            {
                return;
            }
            if (ND1LtxDD7k)
            {
                return;
            }
            this.RblLiC20Wn = true;
            this.ND1LtxDD7k = true;
            ThreadPool.QueueUserWorkItem(new WaitCallback(LoopTest));
        }
        private void StopButtonImpl()
        {
            RblLiC20Wn = false;
            this.c23s8WCCyf.Tag = "on";
            this.c23s8WCCyf.Text = GStringTable.GetString("startSingleHandmark1");
            cr4LQda8FE = 0;
            sgmL7h3Fiq = 0;
        }

        private void CheckedChanged_single(object sender, EventArgs e)
        {
            try
            {
                RadioButton rb = sender as RadioButton;
                if (rb != null && rb.Checked)
                {
                    this.v9xsBQ86dJ.Tag = rb.Tag;
                }
            }
            catch { }
        }

        public void WriteRwDebugMsg(String msg)
        {
            if (this.xOXONfYM3g.InvokeRequired)
            {
                this.xOXONfYM3g.BeginInvoke(new WriteDebug(WriteRwDebugMsg), new object[] { msg });
            }
            else
            {
                if (Uq6Lv39hsO >= 50000)
                {
                    Uq6Lv39hsO = 0;
                    this.xOXONfYM3g.Clear();
                }
                this.xOXONfYM3g.AppendText(DateTimeUtils.Now + " " + msg + Environment.NewLine);
                Uq6Lv39hsO++;
            }
        }

        public void WriteInventoryDebugMsg(String msg)
        {
            if (this.NHvOoT5j9D.InvokeRequired)
            {
                NHvOoT5j9D.BeginInvoke(new WriteDebug(WriteInventoryDebugMsg), new object[] { msg });
            }
            else
            {
                if (m3vLo5tDM2 >= 50000)
                {
                    m3vLo5tDM2 = 0;
                    this.NHvOoT5j9D.Clear();
                }
                this.NHvOoT5j9D.AppendText(msg + Environment.NewLine);
                m3vLo5tDM2++;
            }
        }
        public void WriteTimeoutDebugMsg(String msg)
        {
            if (this.ArjsCuPNmp.InvokeRequired)
            {
                this.ArjsCuPNmp.BeginInvoke(new WriteDebug(WriteTimeoutDebugMsg), new object[] { msg });
            }
            else
            {
                if (tKkLrxG6YY >= 50000)
                {
                    tKkLrxG6YY = 0;
                    this.ArjsCuPNmp.Clear();
                }
                this.ArjsCuPNmp.AppendText(msg + Environment.NewLine);
                tKkLrxG6YY++;
            }
        }


        public void FlushInventoryState(Object o)
        {
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new Action<Object>(FlushInventoryState), new object[] { o });
            }
            else
            {
                this.WrqO03bHbj.Text = xchLFDWJHW.ToString();
                this.evQOWqsVef.Text = C4YLNB1y8F.ToString();
                decimal temp = 0;
                if (xchLFDWJHW != 0)
                {
                    temp = ((decimal)(gNQKxNt20C)) / (decimal)(xchLFDWJHW);
                }
                this.HD6OGrY3yQ.Text = gNQKxNt20C.ToString() + "(" + Math.Round(temp * 100, 3) + "%)";
                this.viDOtR1deY.Text = gDEKz1SDcF.ToString();
                this.bGSOaTWJEu.Text = PGqL8vVmnI.ToString();
            }
        }

        public void FlushRwState(Object o)
        {
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new Action<Object>(FlushRwState), new object[] { o });
            }
            else
            {
                this.JOoOkBy7FC.Text = svFLmRSmR4.ToString();
                this.dJ5OwkkYFZ.Text = mvNL4WseCm.ToString();
            }
        }
        public void FlushTimeoutState(Object o)
        {
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new Action<Object>(FlushTimeoutState), new object[] { o });
            }
            else
            {
                this.ao8OxOZ2ZR.Text = cr4LQda8FE.ToString();
                this.FBaOnDaVPU.Text = sgmL7h3Fiq.ToString();
            }
        }

        public void ShowRandomWriteData(String str)
        {
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new Action<String>(ShowRandomWriteData), new Object[] { str });
            }
            else
            {
                try
                {
                    this.uj0LcXgySu.Text = str;
                }
                catch
                {
                }
            }
        }

        private void ClearLogPanel()
        {
            this.xOXONfYM3g.Text = "";
            this.NHvOoT5j9D.Text = "";
            this.ArjsCuPNmp.Text = "";
        }

        public void Subscribe()
        {
            y7LLEU7Gwn = new delegateEncapedTagGJbLog(OnEncapedTagGJbLog);
            AUbKf2Ukv7.OnEncapedTagGJbLog += y7LLEU7Gwn;
            DWuL3JcJTY = new delegateEncapedTagGJbOver(delegateEncapedTagGJbOver);
            AUbKf2Ukv7.OnEncapedTagGJbOver += DWuL3JcJTY;
        }

        public void CancelSubscribe()
        {
            if (y7LLEU7Gwn != null)
            {
                AUbKf2Ukv7.OnEncapedTagGJbLog -= y7LLEU7Gwn;
            }
            if (DWuL3JcJTY != null)
            {
                AUbKf2Ukv7.OnEncapedTagGJbOver -= DWuL3JcJTY;
            }
        }

        public void OnEncapedTagGJbLog(EncapedLogBaseGJbInfo msg)
        {
            try
            {
                if (msg == null || msg.logBaseGJbInfo.Result != 0)
                {
                    return;
                }
                G0aLXBVeJK = msg;

                lock (TN0L6n09Ae)
                {
                    Monitor.Pulse(TN0L6n09Ae);
                }
                string strEPCTID = msg.logBaseGJbInfo.Epc + ":" + msg.logBaseGJbInfo.Tid;
                bool bChanged = false;
                lock (te6LyyVIdk)
                {
                    if (!f9BLq8Juei.Contains(strEPCTID))
                    {
                        f9BLq8Juei.Add(strEPCTID);
                        bChanged = true;
                    }
                }
                if (bChanged)
                {
                    lock (f3cKD4FX3e)
                    {
                        Monitor.Pulse(f3cKD4FX3e);
                    }
                }
                if (QYGKnviTfd != 0 && f9BLq8Juei.Count >= QYGKnviTfd)
                {
                    lock (yQXKgSyBvo)
                    {
                        Monitor.Pulse(yQXKgSyBvo);
                    }
                }
            }
            catch
            {
                WriteInventoryDebugMsg("OnEncapedTagGJbLog Err");
            }
        }

        public void delegateEncapedTagGJbOver(EncapedLogBaseGJbOver msg)
        {

            if (msg != null)
            {
                try
                {
                    lock (SL2LRMayTP)
                    {
                        Monitor.Pulse(SL2LRMayTP);
                    }
                }
                catch { };
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (T96LKkHWXG != null))
            {
                T96LKkHWXG.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
