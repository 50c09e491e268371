/*
 * Lets the user type a hex command body, computes a CRC-16 over it, and sends the length text,
 * body and CRC as one byte frame through the main form's client connection. The read-only CRC box
 * is refreshed when it gains focus and again before each send. The length box is sent exactly as
 * typed, never computed.
 */
#pragma warning disable

using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DrataVel.Reader.Api.Protocol.GClient;
using DrataVel.Reader.Api.Utils;
using DrataVel.Reader.Language;
using System;
using System.Resources;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace DrataVel.Reader.Demo.Frms
{
    /// <summary>
    /// 自定义命令
    /// </summary>
    public partial class FrmCustomCommand : FrmBaseDialog
    {
        /// <summary>
        /// Set only by the MainForm overload; it supplies clientConn for sending.
        /// </summary>
        MainForm mainform;

        public FrmCustomCommand()
        {
            InitializeComponent();
        }

        private void FrmCustomCommand_Shown(object sender, EventArgs e)
        {
            this.tbxCustomCmdTxt.KeyPress += new KeyPressEventHandler(Only_Hex_KeyPress_Null);//限制只输入16进制数据
        }

        public FrmCustomCommand(MainForm mainForm)
            : this()
        {
            mainform = mainForm;
        }

        private void btnSend_Click(object sender, EventArgs e)
        {
            try
            {
                string strTemp = Regex.Replace(tbxCustomCmdTxt.Text, "\\s+", "");
                if (String.IsNullOrEmpty(strTemp) == false)
                {
                    // Recomputes the CRC so an edited body is not sent with a stale checksum.
                    tbxCRC16_Enter(null, null);
                    // Frame order is length, body, CRC; only the body bytes are covered by the
                    // CRC.
                    strTemp = tbxLength.Text.Trim() + strTemp + tbxCRC16.Text.Trim();

                    byte[] data = Util.ConvertHexStringToByteArray(strTemp);
                    if (mainform.clientConn != null)
                    {
                        mainform.clientConn.SendUnsynMsg(data);
                        this.ShowTip(RCL.Val("BE562B3B-DB2D-4C7A-B9FD-2612238300E0"), 2000);
                    }
                }
            }
            catch (Exception) {; }
        }

        private void tbxCRC16_Enter(object sender, EventArgs e)
        {
            String strTemp = Regex.Replace(tbxCustomCmdTxt.Text, "\\s+", "");
            if (String.IsNullOrEmpty(strTemp) == false)
            {
                try
                {
                    byte[] data = Util.ConvertHexStringToByteArray(strTemp);
                    // If this returns null or conversion throws, the previous CRC text stays.
                    byte[] byteCRC16 = CRC16Util.makeCrc16_1021(data);
                    if (byteCRC16 != null)
                    {
                        tbxCRC16.Text = Util.BytesToHexString(byteCRC16);
                    }
                }
                catch (Exception) {; }
            }
        }

    }
}
