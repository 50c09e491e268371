/*
 * Builds the request for one whitelist entry and decodes the reader's reply. The constructor sets
 * the machine-control message type and the whitelist id. pack serializes PacketNumber alone into
 * cData and stores its byte length in ag. ackUnpack reads the reply as a 32-bit number, then a
 * 16-bit length, then that many raw bytes into PacketContent.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using DrataVel.Reader.Api.Utils;

namespace DrataVel.Reader.Api.Protocol.Gx
{
    public class MsgAppGetWhiteList : Message
    {
        private UInt32 packetNumber;//待发送的条码下标

        /// <summary>
        /// 待发送的条码下标
        /// <remarks>长度：4字节</remarks>
        /// </summary>
        public UInt32 PacketNumber
        {
            get { return packetNumber; }
            set { packetNumber = value; }
        }

        private byte[] packetContent;

        /// <summary>
        /// 包内容
        /// <remarks>数据格式：|length:2Byte|Epc:length</remarks>
        /// </summary>
        public byte[] PacketContent
        {
            get { return packetContent; }
            set {  packetContent= value; }
        }

        public MsgAppGetWhiteList()
        {
            try
            {
                msgType = new MsgType();
                msgType.mt_8_11 = MessageType.DT_GX_MACHINE_CONTROL;
                msgType.msgId = (byte)MessageTypeGx.MSG_GET_WHITE_LIST;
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

            // Scratch bit buffer sized for the largest message; only the first i bits are kept.
            bool[] temp = new bool[Message.BUFFER_SIZE * 8];

            int i = 0;
            // The index of the requested entry is written as 32 bits, so cData is always 4 bytes
            // and ag is 4 after pack.
            BitArray temps = Util.ConvertIntToBitArray(packetNumber, 32);
            temps.CopyTo(temp, 0);
            i = i + 32;

            bool[] buf = new bool[i];
            Array.Copy(temp, 0, buf, 0, i);
            cData = Util.ConvertBitArrayToByteArray(buf);
            ag = cData.Length;
        }

        /// <summary>
        /// 解包
        /// </summary>
        public override void ackUnpack()
        {
            if (cData != null && cData.Length > 0)
            {
                int searchIndex = 0;
                BitArray temps = Util.ConvertByteArrayToBitArray(cData);

                //待发送的条码下标
                PacketNumber = (UInt32)Util.CalculateVal(ref temps, ref searchIndex, 32);

                ushort contentLen =(ushort)Util.CalculateVal(ref temps, ref searchIndex, 16);
                // Bytes are copied only for a positive length that fits inside cData. With 10
                // bytes of cData the content starts at byte 6, so a length of 4 is copied and a
                // length of 5 is skipped, leaving PacketContent as it was.
                if (contentLen > 0 && searchIndex / 8 + contentLen <= cData.Length)
                {
                    PacketContent =new Byte[contentLen];
                    Array.Copy(cData, searchIndex / 8, PacketContent, 0, contentLen);
                }
                searchIndex += 8 * contentLen;
                // RtCode becomes 0 for any non-empty reply, even when no content was copied.
                RtCode = 0;
            }
        }
    }
}
