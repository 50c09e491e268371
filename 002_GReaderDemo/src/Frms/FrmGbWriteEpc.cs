/*
 * Builds and sends a write command to the tag picked in the main grid. The three-argument
 * constructor supplies the client connection, the selected row and the antenna mask. Shown copies
 * the row's ID and TID into read-only filter boxes. KeyUp and TextChanged keep the word count in
 * step with the typed hex. Confirm then uses that count to build a length header, sends the
 * message synchronously and shows the reader's return code.
 */
using System;
using System.Windows.Forms;
using DrataVel.Reader.Api.DAL;
using DrataVel.Reader.Api.Protocol.Gx;
using System.Text.RegularExpressions;
using DrataVel.Reader.Api.Utils;
using DrataVel.Reader.Language;

namespace DrataVel.Reader.Demo.Frms
{
    public partial class FrmGbWriteEpc : FrmBaseDialog
    {
        private GClient m_curUhfReader;
        private DataGridViewRow m_curDgvr;
        private uint m_antennaEnable;

        public FrmGbWriteEpc()
        {
            InitializeComponent();
            // Default antenna mask when the form is built without arguments; the client stays null
            // in that case.
            m_antennaEnable = 1;
        }

        public FrmGbWriteEpc(GClient clientConn, DataGridViewRow dgvrSelected,uint antennaEnable)
            : this()
        {
            m_curUhfReader = clientConn;
            m_curDgvr = dgvrSelected;
            m_antennaEnable = antennaEnable;
        }

        #region 界面事件

        private void FrmGbWriteEpc_Shown(object sender, EventArgs e)
        {
            // With no row, both filter boxes stay empty, so confirm sends without a filter.
            if (m_curDgvr != null)
            {
                if (m_curDgvr.Cells[FrmMainDemo.GB.DGV_COL_IDX_ID].Value != null)
                {
                    txtPc_EPC.Text = m_curDgvr.Cells[FrmMainDemo.GB.DGV_COL_IDX_ID].Value.ToString();
                }
                if (m_curDgvr.Cells[FrmMainDemo.GB.DGV_COL_IDX_TID].Value != null)
                {
                    txtFilterTid.Text = m_curDgvr.Cells[FrmMainDemo.GB.DGV_COL_IDX_TID].Value.ToString();
                }
               
            }

            if (cbFilterBank.Items.Count > 0)
            {
                cbFilterBank.SelectedIndex = 0;
            }

            this.txtAccessPwd.KeyPress += new KeyPressEventHandler(Only_Hex_KeyPress);
        }

        private void btn_gb_write_confrim_Click(object sender, EventArgs e)
        {
            try
            {
                if (string.IsNullOrEmpty(txtWriteEpc.Text.Trim()))
                {
                    this.ShowTip(RCL.Val(RF.DATA_EMPTY), 2000);
                    return;
                }

                MsgBaseWriteGb msg = new MsgBaseWriteGb();
                msg.AntennaEnable = m_antennaEnable;

                // A TID filter takes priority over the ID one: the TID matches at area 0x00 from
                // bit 0, while the ID matches at area 0x10 from bit 16. In both cases the bit
                // length is the byte count times 8, e.g. 12 bytes gives 96.
                if (!string.IsNullOrEmpty(txtFilterTid.Text.Trim()))
                {
                    if (msg.Filter == null)
                    {
                        msg.Filter = new ParamEpcFilter();
                    }

                    msg.Filter.Area = (byte)0x00;
                    msg.Filter.BitStart = 0;
                    msg.Filter.BData = Util.ConvertHexStringToByteArray(txtFilterTid.Text.Trim());
                    msg.Filter.HexData = txtFilterTid.Text.Trim();
                    msg.Filter.BitLength = (byte)(msg.Filter.BData.Length * 8);
                }
                else if (!string.IsNullOrEmpty(txtPc_EPC.Text.Trim()))
                {
                    if (msg.Filter == null)
                    {
                        msg.Filter = new ParamEpcFilter();
                    }

                    msg.Filter.Area = (byte)0x10;
                    msg.Filter.BitStart = 16;
                    msg.Filter.BData = Util.ConvertHexStringToByteArray(txtPc_EPC.Text.Trim());
                    msg.Filter.HexData = txtPc_EPC.Text.Trim();
                    msg.Filter.BitLength = (byte)(msg.Filter.BData.Length * 8);
                }

                // The password is set only when it is exactly 8 characters after trimming; any
                // other length sends no password.
                if (!string.IsNullOrEmpty(txtAccessPwd.Text.Trim()) && txtAccessPwd.Text.Trim().Length == 8)
                {
                    msg.HexPassword = txtAccessPwd.Text.Trim();
                }

                // An empty or non-numeric count makes Parse throw, and the empty catch below
                // swallows it with no message. The count goes in the high byte as four hex digits:
                // 6 words gives 0x0600, which becomes "0600".
                int word_cnt = int.Parse(txtWordCnt.Text.Trim());
                ushort len = (ushort)(word_cnt << 8);
                string head = Convert.ToString(len, 16).PadLeft(4, '0');

                string writedata_hex = head;
                #region 增加新标签处理
                // Data is appended only for bank index 0 or no selection; indexes 1 to 3 send the
                // header alone. Example: "1234 5" with a count of 2 becomes "12345000", giving
                // "020012345000".
                if (cbFilterBank.SelectedIndex != 1
                    && cbFilterBank.SelectedIndex != 2
                    && cbFilterBank.SelectedIndex != 3)
                {
                    writedata_hex += Regex.Replace(txtWriteEpc.Text, @"\s", "").PadRight(word_cnt * 4, '0');
                }
                #endregion
                // Area 0x10 and start 0 are fixed whatever bank is selected.
                msg.Area = (byte)0x10;
                msg.Start = 0;
                msg.HexWriteData = writedata_hex;
                msg.BwriteData = Util.ConvertHexStringToByteArray(msg.HexWriteData);

                //发送消息，接收消息
                m_curUhfReader.SendSynMsg(msg);

                // Return code 0 means success; any other code shows the reader's message.
                if (msg.RtCode == 0)
                {
                    ShowTip(FrmBaseDialog.OPTION_SUCCESS, 2000);
                }
                else
                {
                    ShowTip(msg.RtMsg, 2000);
                }
            }
            catch
            { 
            }
        }

        private void lnk_bwtn_gb_write_cancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Close();
        }

        private void txtWriteEpc_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            try
            {
                // One word is 4 hex digits, so the count rounds up: 9 characters give 3 words.
                string writedata_str = Regex.Replace(txtWriteEpc.Text, @"\s", "");
                txtWordCnt.Text = (((writedata_str.Length % 4) == 0) ? ((int)(writedata_str.Length / 4)) : ((int)(writedata_str.Length / 4) + 1)).ToString();
            }
            catch
            { 
            }
        }

        private void txtWriteEpc_TextChanged(object sender, EventArgs e)
        {
            // Routes every text change, including pastes, through the same count; the handler
            // ignores its arguments, so null is fine.
            txtWriteEpc_KeyUp(null, null);
        }

        #endregion

    }
}
