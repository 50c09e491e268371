/*
 * Reads the reader's WiFi mode; the request has no body and the reply is a single status byte
 * stored in OnOff.
 */
using System;
using DrataVel.Reader.Api.Utils;

namespace DrataVel.Reader.Api.Protocol.Gx
{
    public class MsgAppGetWifiOnOff : Message
    {
        private byte onOff;

        /// <summary>
        /// 状态
        /// 0  open  AP Client
        /// 1  close 
        /// 2  open AP Master
        /// </summary>
        public byte OnOff
        {
            get { return onOff; }
            set { onOff = value; }
        }

        public MsgAppGetWifiOnOff()
        {
            try
            {
                msgType = new MsgType();
                msgType.mt_8_11 = MessageType.DT_GX_MACHINE_CONTROL;
                msgType.msgId = (byte)MessageTypeGx.MSG_GET_WIFI_ON_OFF;
                ag = 0;
            }
            catch (Exception)
            { }

        }

        /// <summary>
        /// 打包
        /// </summary>
        public override void pack()
        {

        }

        /// <summary>
        /// 解包
        /// </summary>
        public override void ackUnpack()
        {
            // Only a reply of exactly one byte is accepted; any other length, including empty,
            // leaves OnOff and RtCode untouched.
            if (cData != null && cData.Length == 1)
            {
                // The byte is stored as is, without checking it against the listed states 0, 1 and
                // 2.
                onOff = cData[0];
                RtCode = 0;
            }
        }
    }
}
