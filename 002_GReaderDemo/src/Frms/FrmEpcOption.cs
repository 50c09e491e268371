using System;
using System.Windows.Forms;
using DrataVel.Reader.Api.DAL;
using DrataVel.Reader.Api.Utils;
using DrataVel.Reader.Api.Protocol.Gx;
using DrataVel.Reader.Demo.Ext.Plugin;
using DrataVel.Reader.Demo.Properties;
using Message = DrataVel.Reader.Api.Protocol.Gx.Message;

namespace DrataVel.Reader.Demo.Frms
{
    /// <summary>
    /// 6C标签操作：写任意区、锁、销毁
    /// </summary>
    public partial class FrmEpcOption : FrmBaseDialog
    {
        private GClient m_clientConn;
        private DataGridViewRow m_dgvrSelected;
        private uint _AntennaEnable;

        #region Constructors

        public FrmEpcOption()
        {
            _AntennaEnable = 1;
            InitializeComponent();
        }

        public FrmEpcOption(GClient clientConn, DataGridViewRow dgvrSelected, uint antennaEnable)
            : this()
        {
            m_clientConn = clientConn;
            m_dgvrSelected = dgvrSelected;
            _AntennaEnable = antennaEnable;
        }

        #endregion

        #region Methods

        private void FrmEpcOption_Shown(object sender, EventArgs e)
        {
            if (m_dgvrSelected != null)
            {
                if (m_dgvrSelected.Cells[Resources.Frm_Read_ColumnHeader_EPC].Value != null)
                {
                    this.tbxMask_EPC.Text = m_dgvrSelected.Cells[Resources.Frm_Read_ColumnHeader_EPC].Value.ToString();
                }
                if (m_dgvrSelected.Cells[Resources.Frm_Read_ColumnHeader_TID].Value != null)
                {
                    this.tbxMask_TID.Text = m_dgvrSelected.Cells[Resources.Frm_Read_ColumnHeader_TID].Value.ToString();
                }
                if (m_dgvrSelected.Cells[Resources.Frm_Read_ColumnHeader_USER].Value != null)
                {
                    this.tbxMask_User.Text = m_dgvrSelected.Cells[Resources.Frm_Read_ColumnHeader_USER].Value.ToString();
                }
            }
            this.tbxPassword.KeyPress += new KeyPressEventHandler(Only_Hex_KeyPress);
            this.tbxWriteData.KeyPress += new KeyPressEventHandler(Only_Hex_KeyPress);
            this.tbxDestoryData.KeyPress += new KeyPressEventHandler(Only_Hex_KeyPress);
            this.tbxWriteAddr.KeyPress += new KeyPressEventHandler(Only_Number_KeyPress);
            this.tbxMask_Start.KeyPress += new KeyPressEventHandler(Only_Number_KeyPress);

            // 默认按选定行的EPC过滤
            cbbMask_Area.SelectedIndex = string.IsNullOrEmpty(tbxMask_EPC.Text) ? 0 : 2;
            cbbWrite_Bank.SelectedIndex = (int)AreaType.User;
            cbbLock_Area.SelectedIndex = (int)eLockArea.Userdata;
            cbbLock_Type.SelectedIndex = (int)eLockMode.Lock;
        }

        /// <summary>
        /// 写标签
        /// </summary>
        private void btnWriteTag_Click(object sender, EventArgs e)
        {
            try
            {
                MsgBaseWriteEpc msg = new MsgBaseWriteEpc();
                msg.AntennaEnable = _AntennaEnable;
                msg.Filter = GenerateFilter();
                if (tbxPassword.Text.Trim().Length == 8)
                {
                    msg.HexPassword = tbxPassword.Text.Trim();
                }
                msg.Area = (byte)cbbWrite_Bank.SelectedIndex;
                msg.Start = ushort.Parse(tbxWriteAddr.Text.Trim());
                msg.HexWriteData = tbxWriteData.Text.Trim();
                // 按字（4个十六进制字符）补齐
                if (msg.HexWriteData.Length % 4 != 0)
                {
                    msg.HexWriteData = msg.HexWriteData.PadRight(msg.HexWriteData.Length + 4 - msg.HexWriteData.Length % 4, '0');
                }
                msg.BwriteData = Util.ConvertHexStringToByteArray(msg.HexWriteData);

                SendAndShowResult(msg);
            }
            catch
            {
            }
        }

        /// <summary>
        /// 锁标签
        /// </summary>
        private void btnLockTag_Click(object sender, EventArgs e)
        {
            try
            {
                MsgBaseLockEpc msg = new MsgBaseLockEpc();
                msg.AntennaEnable = _AntennaEnable;
                msg.Filter = GenerateFilter();
                if (tbxPassword.Text.Trim().Length == 8)
                {
                    msg.HexPassword = tbxPassword.Text.Trim();
                }
                msg.Area = (byte)cbbLock_Area.SelectedIndex;
                msg.Mode = (byte)cbbLock_Type.SelectedIndex;

                SendAndShowResult(msg);
            }
            catch
            {
            }
        }

        /// <summary>
        /// 销毁标签
        /// </summary>
        private void btnDestory_Click(object sender, EventArgs e)
        {
            try
            {
                MsgBaseDestoryEpc msg = new MsgBaseDestoryEpc();
                msg.AntennaEnable = _AntennaEnable;
                msg.Filter = GenerateFilter();
                msg.HexPassword = tbxDestoryData.Text.Trim().PadLeft(8, '0');

                SendAndShowResult(msg);
            }
            catch
            {
            }
        }

        /// <summary>
        /// 发送操作指令，提示成功或读写器返回的错误
        /// </summary>
        private void SendAndShowResult(Message msg)
        {
            if (m_clientConn != null)
            {
                m_clientConn.SendSynMsg(msg);
                this.ShowTip(msg.RtCode == 0 ? OPTION_SUCCESS : msg.RtMsg, 2000);
            }
        }

        /// <summary>
        /// 过滤区：0 不过滤，1 TID，2 EPC，3 用户区
        /// </summary>
        private ParamEpcFilter GenerateFilter()
        {
            ParamEpcFilter filter = null;
            try
            {
                if (this.cbbMask_Area.SelectedIndex > 0)
                {
                    filter = new ParamEpcFilter();
                    filter.BitStart = ushort.Parse(tbxMask_Start.Text.Trim());
                    switch (this.cbbMask_Area.SelectedIndex)
                    {
                        case 1:
                            filter.Area = (byte)AreaType.Tid;
                            filter.HexData = tbxMask_TID.Text.Trim();
                            break;
                        case 2:
                            filter.Area = (byte)AreaType.Epc;
                            filter.HexData = tbxMask_EPC.Text.Trim();
                            break;
                        default:
                            filter.Area = (byte)AreaType.User;
                            filter.HexData = tbxMask_User.Text.Trim();
                            break;
                    }

                    filter.BData = Util.ConvertHexStringToByteArray(filter.HexData);
                    filter.BitLength = (byte)(filter.BData.Length * 8);
                }
            }
            catch
            {
                throw;
            }
            return filter;
        }

        /// <summary>
        /// EPC 区的数据在 CRC、PC 之后（第32位）开始
        /// </summary>
        private void cbbMask_Area_SelectedIndexChanged(object sender, EventArgs e)
        {
            tbxMask_Start.Text = cbbMask_Area.SelectedIndex == 2 ? "32" : "0";
        }

        #endregion
    }
}
