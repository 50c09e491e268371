/*
 * Builds a one-byte command carrying BaudrateIndex and decodes a one-byte status reply. The
 * constructor sets the base-layer type with command id 2 and an empty payload. pack must run after
 * BaudrateIndex is set, so that the index lands in cData and dataLen becomes 1. ackUnpack then
 * maps the reply status to RtCode and RtMsg.
 */
using System.Collections.Generic;
using DrataVel.Reader.Api.Protocol.Gx;
using DrataVel.Reader.Api.Utils;

namespace DrataVel.Reader.Api.Protocol.GxHub
{
    /// <summary>
    /// 设置串口波特率参数
    /// </summary>
    public class MsgAppSetSerialParam : HubMessage
    {
        private byte _BaudrateIndex;

        /// <summary>
        /// 波特率索引
        /// </summary>
        public byte BaudrateIndex
        {
            get { return _BaudrateIndex; }
            set { _BaudrateIndex = value; }
        }

        public MsgAppSetSerialParam()
        {
            try
            {
                msgType = new HubMsgType();
                msgType.mt_8_11 = EnumG.MSG_TYPE_BIT_BASE;
                msgType.msgId = 2;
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
            cData = new byte[1];
            cData[0] = _BaudrateIndex;
            // Until pack runs, dataLen stays at the 0 set by the constructor.
            dataLen = 1;
        }

        /// <summary>
        /// 拆包
        /// </summary>
        public override void ackUnpack()
        {
            Dictionary<byte, string> dict = new Dictionary<byte, string>();
            dict.Add(0x00, "命令执行成功");
            dict.Add(0x01, "命令执行失败");
            // Only a one-byte reply is decoded. 0x00 and 0x01 also set RtMsg, any other value sets
            // RtCode alone, and a reply of any other length leaves both unchanged.
            if (cData != null && cData.Length == 1)
            {
                RtCode = cData[0];
                if (dict.ContainsKey(RtCode))
                {
                    RtMsg = dict[RtCode];
                }
            }
        }
    }
}
