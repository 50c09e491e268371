/*
 * Requests a device's version and decodes the reply into four version bytes. The constructor fills
 * the hub header with the base message-type bits, message id 0 and zero data length, and pack adds
 * nothing, so the request carries no payload. ackUnpack accepts only a four-byte cData, and the
 * Version property then joins those bytes with dots.
 */
using System;
using DrataVel.Reader.Api.Protocol.Gx;
using DrataVel.Reader.Api.Utils;

namespace DrataVel.Reader.Api.Protocol.GxHub
{
    /// <summary>
    /// 枪版本信息
    /// </summary>
    public class MsgHubGetVersion : HubMessage 
    {
        #region private byte Version1版本第一层含义（Byte类型）

        private byte _Ver1;

        #endregion

        #region public byte Version1版本第一层含义（Byte类型）

        /// <summary>
        /// 版本第一层含义（Byte类型）
        /// </summary>
        public byte Ver1
        {
            get { return _Ver1; }
            set { _Ver1 = value; }
        }
        #endregion

        #region private byte Version2版本第二层含义（Byte类型）

        private byte _Ver2;

        #endregion

        #region public byte Version2版本第二层含义（Byte类型）

        /// <summary>
        /// 版本第二层含义（Byte类型）
        /// </summary>
        public byte Ver2
        {
            get { return _Ver2; }
            set { _Ver2 = value; }
        }
        #endregion

        #region private byte Version3版本第三层含义（Byte类型）

        private byte _Ver3;

        #endregion

        #region public byte Version3版本第三层含义（Byte类型）

        /// <summary>
        /// 版本第三层含义（Byte类型）
        /// </summary>
        public byte Ver3
        {
            get { return _Ver3; }
            set { _Ver3 = value; }
        }
        #endregion

        #region private byte Version4版本第四层含义（Byte类型）

        private byte _Ver4;

        #endregion

        #region public byte Version4版本第四层含义（Byte类型）

        /// <summary>
        /// 版本第四层含义（Byte类型）
        /// </summary>
        public byte Ver4
        {
            get { return _Ver4; }
            set { _Ver4 = value; }
        }
        #endregion

        #region public string Version版本号

        /// <summary>
        /// 版本号
        /// </summary>
        public string Version
        {
            get { return _Ver1+"."+_Ver2+"."+_Ver3+"."+_Ver4; }
        }
        #endregion

        public MsgHubGetVersion()
        {
            try
            {
                msgType = new HubMsgType();
                msgType.mt_8_11 = EnumG.MSG_TYPE_BIT_BASE;
                msgType.msgId = 0;
                // No payload follows the header, which matches the empty pack.
                dataLen = 0;
            }
            catch
            {
            }
        }
        /// <summary>
        /// 封包
        /// </summary>
        public override void pack()
        {
        }

        /// <summary>
        /// 拆包
        /// </summary>
        public override void ackUnpack()
        {           
            // The length must be exactly 4; any other reply, including a null one, leaves the
            // version bytes and RtCode unchanged.
            if (cData != null && cData.Length == 4)
            {
                _Ver1 = cData[0];
                _Ver2 = cData[1];
                _Ver3 = cData[2];
                _Ver4 = cData[3];
                // Success is signalled only after all four bytes have been copied.
                RtCode = 0x00;
            }
        }       
    }
}
