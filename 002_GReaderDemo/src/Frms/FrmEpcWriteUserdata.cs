using System;
using System.Windows.Forms;
using System.Text.RegularExpressions;
using DrataVel.Reader.Api.DAL;
using DrataVel.Reader.Api.Protocol.Gx;
using DrataVel.Reader.Api.Utils;
using DrataVel.Reader.Language;
using DrataVel.Reader.Demo.Ext.Plugin;
using DrataVel.Reader.Demo.Properties;

namespace DrataVel.Reader.Demo.Frms
{
    /// <summary>
    /// 写6C标签用户区
    /// </summary>
    public partial class FrmEpcWriteUserdata : FrmBaseDialog
    {
        private GClient m_conn;
        private DataGridViewRow m_dgvrSelected;
        private uint m_iAnt;

        #region Construct
        public FrmEpcWriteUserdata()
        {
            InitializeComponent();
            m_iAnt = 1;
        }

        public FrmEpcWriteUserdata(GClient clientConn, DataGridViewRow dgvrSelected, uint antennaEnable)
            : this()
        {
            this.m_conn = clientConn;
            this.m_dgvrSelected = dgvrSelected;
            this.m_iAnt = antennaEnable;
        }
        #endregion

        #region WinForm

        private void FrmEpcWriteUserdata_Shown(object sender, EventArgs e)
        {
            if (m_dgvrSelected != null)
            {
                if (m_dgvrSelected.Cells[Resources.Lable_TagCheckResult_TID].Value != null)
                {
                    TID.Text = m_dgvrSelected.Cells[Resources.Lable_TagCheckResult_TID].Value.ToString();
                }
                if (m_dgvrSelected.Cells[Resources.Lable_TagCheckResult_EPC].Value != null)
                {
                    EPC.Text = m_dgvrSelected.Cells[Resources.Lable_TagCheckResult_EPC].Value.ToString();
                }
            }
            Password.KeyPress += new KeyPressEventHandler(Only_Hex_KeyPress);
            Write_data.KeyPress += new KeyPressEventHandler(Only_Hex_KeyPress);
        }

        #endregion

        #region Operate

        private void btnWrite_Click(object sender, EventArgs e)
        {
            try
            {
                if (string.IsNullOrEmpty(Write_data.Text.Trim()))
                {
                    this.ShowTip(RCL.Val("WriteDataNotEmpty"), 2000);
                    return;
                }
                MsgBaseWriteEpc msg = new MsgBaseWriteEpc();
                msg.AntennaEnable = m_iAnt;
                if (!string.IsNullOrEmpty(TID.Text.Trim()))
                {
                    if (msg.Filter == null)
                        msg.Filter = new ParamEpcFilter();
                    msg.Filter.Area = (byte)AreaType.Tid;
                    //开始地址
                    msg.Filter.BitStart = 0;
                    msg.Filter.BData = Util.ConvertHexStringToByteArray(TID.Text.Trim());
                    msg.Filter.HexData = TID.Text.Trim();
                    msg.Filter.BitLength = (byte)(msg.Filter.BData.Length * 8);
                }
                else if (!string.IsNullOrEmpty(EPC.Text.Trim()))
                {
                    if (msg.Filter == null)
                        msg.Filter = new ParamEpcFilter();
                    msg.Filter.Area = (byte)AreaType.Epc;
                    //EPC 区起始地址（CRC、PC之后）
                    msg.Filter.BitStart = 0x20;
                    msg.Filter.BData = Util.ConvertHexStringToByteArray(EPC.Text.Trim());
                    msg.Filter.HexData = EPC.Text.Trim();
                    msg.Filter.BitLength = (byte)(msg.Filter.BData.Length * 8);
                }

                if (!string.IsNullOrEmpty(Password.Text.Trim()) && Password.Text.Trim().Length == 8)
                {
                    msg.HexPassword = Password.Text.Trim();
                }

                int iWordsCount = int.Parse(Word_Length.Text.Trim());
                msg.Area = (byte)AreaType.User;
                msg.Start = 0;
                msg.HexWriteData = Regex.Replace(Write_data.Text, @"[^0-9a-fA-F]", "").PadRight(iWordsCount * 4, '0');
                msg.BwriteData = Util.ConvertHexStringToByteArray(msg.HexWriteData);
                m_conn.SendSynMsg(msg);
                if (msg.RtCode == 0x00)
                {
                    this.ShowTip(FrmBaseDialog.OPTION_SUCCESS, 2000);
                }
                else
                {
                    this.ShowTip(msg.RtMsg, 2000);
                }
            }
            catch (Exception)
            {
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void Write_data_TextChanged(object sender, EventArgs e)
        {
            try
            {
                string strHexText = Regex.Replace(Write_data.Text, @"[^0-9a-fA-F]", "");
                Word_Length.Text = ((strHexText.Length % 4 == 0) ? (strHexText.Length / 4) : (strHexText.Length / 4 + 1)).ToString();
            }
            catch
            {
            }
        }

        #endregion
    }
}
