using DrataVel.Reader.Api.Protocol.Gx;
using DrataVel.Reader.Api.Utils;
using DrataVel.Reader.Language;
using System;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace DrataVel.Reader.Demo.Frms
{
    /// <summary>
    /// 透传命令：数据经读写器的 S 口透传出去，回复由 OnEncapedNTransport 上传（主界面日志显示）
    /// </summary>
    public partial class FrmCmdTransport : FrmBaseDialog
    {
        MainForm mainform;

        public FrmCmdTransport()
        {
            InitializeComponent();
        }

        public FrmCmdTransport(MainForm mainForm)
            : this()
        {
            mainform = mainForm;
        }

        private void FrmCmdTransport_Shown(object sender, EventArgs e)
        {
            this.tbxIndex.KeyPress += new KeyPressEventHandler(Only_Number_KeyPress);//限制只输入数字
            this.tbxTransportData.KeyPress += new KeyPressEventHandler(Only_Hex_KeyPress_Null);//限制只输入16进制数据
        }

        private void btnSend_Click(object sender, EventArgs e)
        {
            try
            {
                string strTemp = Regex.Replace(tbxTransportData.Text, "\\s+", "");
                if (String.IsNullOrEmpty(strTemp) == false && mainform.clientConn != null)
                {
                    MsgAppSTransport msg = new MsgAppSTransport();
                    msg.Index = byte.Parse(tbxIndex.Text.Trim());
                    msg.TransportData = Util.ConvertHexStringToByteArray(strTemp);
                    mainform.clientConn.SendSynMsg(msg);
                    this.ShowTip(msg.RtCode == 0 ? RCL.Val("BE562B3B-DB2D-4C7A-B9FD-2612238300E0") : msg.RtMsg, 2000);
                }
            }
            catch (Exception ex)
            {
                this.ShowTip(ex.Message, 2000);
            }
        }
    }
}
