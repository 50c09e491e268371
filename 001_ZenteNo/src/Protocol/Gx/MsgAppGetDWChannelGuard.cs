/*
 * Reads the channel guard settings, using msgId 70 with no request body. ackUnpack walks the reply
 * with one bit cursor. It reads fixed fields for the switch, heartbeat cycle and timeout, then a
 * length-prefixed ASCII middleware address. After that come two GPI indexes and a trigger timeout,
 * then a length-prefixed ASCII channel number. Both strings are copied straight from cData at byte
 * offsets taken from the cursor, so every field before them must leave the cursor on a byte
 * boundary.
 */
using System;
using System.Text;
using System.Collections.Concurrent;
using System.Collections;
using DrataVel.Reader.Api.Protocol;
using DrataVel.Reader.Api.Utils;
namespace DrataVel.Reader.Api.Protocol.Gx
{
    /// <summary>
    /// 读取渠道防误参数
    /// </summary>
    public class MsgAppGetDWChannelGuard : Message
    {
        private byte onOff;
        private ushort cycle;
        private ushort timeout;
        /// <summary>
        /// lsUrl and channelNo stay null if the reply gives them zero length and no value was set
        /// earlier.
        /// </summary>
        private string lsUrl;
        private byte inGpiIndex;
        private byte outGpiIndex;
        private ushort inOutTimeout;
        private string channelNo;
        /// <summary>
        /// 开关
        /// </summary>
        public byte OnOff
        {
            get
            {
                return onOff;
            }
            set
            {
                onOff = value;
            }
        }
        /// <summary>
        /// 心跳间隔 秒
        /// </summary>
        public ushort Cycle
        {
            get
            {
                return cycle;
            }
            set
            {
                cycle = value;
            }
        }
        /// <summary>
        /// 心跳超时 秒
        /// </summary>
        public ushort Timeout
        {
            get
            {
                return timeout;
            }
            set
            {
                timeout = value;
            }
        }
        /// <summary>
        /// 中间件地址
        /// </summary>
        public string LsUrl
        {
            get
            {
                return lsUrl;
            }
            set
            {
                lsUrl = value;
            }
        }
        /// <summary>
        /// 进预约那个GPI输入高高关闭进预约
        /// </summary>
        public byte InGpiIndex
        {
            get
            {
                return inGpiIndex;
            }
            set
            {
                inGpiIndex = value;
            }
        }
        /// <summary>
        /// 出预约那个GPI输入高关闭出预约
        /// </summary>
        public byte OutGpiIndex
        {
            get
            {
                return outGpiIndex;
            }
            set
            {
                outGpiIndex = value;
            }
        }
        /// <summary>
        /// 预约硬件开关触发超时防误
        /// </summary>
        public ushort InOutTimeout
        {
            get
            {
                return inOutTimeout;
            }
            set
            {
                inOutTimeout = value;
            }
        }
        /// <summary>
        /// 通道编号
        /// </summary>
        public string ChannelNo
        {
            get
            {
                return channelNo;
            }
            set
            {
                channelNo = value;
            }
        }
        /// <summary>
        /// 读取渠道防误参数
        /// </summary>
        public MsgAppGetDWChannelGuard()
        {
        ProtectionRuntime.Initialize();
            try
            {
                msgType = new MsgType();
                msgType.mt_8_11 = ObfuscatedStrings.Get(952);
                msgType.msgId = 70;

                ag = 0; // 单条 无需
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        ///主动下发
        /// </summary>
        public override void pack() {  }
        /// <summary>
        /// 被动上传
        /// </summary>
        public override void ackUnpack()
        {
            if (cData != null && cData.Length > 0)
            {
                int bitPos = 0;
                // The bit array covers the whole payload. The string bytes are not read through it
                // but copied from cData directly.
                BitArray bits = Util.ConvertByteArrayToBitArray(cData);
                onOff = (byte)Util.CalculateVal(ref bits, ref bitPos, 8);
                cycle = (ushort)Util.CalculateVal(ref bits, ref bitPos, 16);
                timeout = (ushort)Util.CalculateVal(ref bits, ref bitPos, 16);
                // This length follows 5 bytes of fixed fields (8+16+16 bits). It sits at bytes
                // 5-6, and the address text starts at byte 7.
                ushort urlLength = (ushort)Util.CalculateVal(ref bits, ref bitPos, 16);
                byte[] urlBytes = new byte[urlLength];
                if (urlLength > 0)
                {
                    // bitPos / 8 is the byte offset of the text. It is exact because every field
                    // so far is a whole number of bytes.
                    Array.Copy(cData, bitPos / 8, urlBytes, 0, urlLength);
                    lsUrl = Encoding.ASCII.GetString(urlBytes);
                    // The cursor is moved past the copied text by hand, since Array.Copy does not
                    // advance it. Without this step, the GPI indexes would be read from inside the
                    // address.
                    bitPos += 8 * urlLength;
                }
                // With an address of 10 bytes, these fields start at byte 17: 7 bytes before the
                // text plus 10 bytes of text.
                inGpiIndex = (byte)Util.CalculateVal(ref bits, ref bitPos, 8);
                outGpiIndex = (byte)Util.CalculateVal(ref bits, ref bitPos, 8);
                inOutTimeout = (ushort)Util.CalculateVal(ref bits, ref bitPos, 16);
                // Continuing that example, inGpiIndex, outGpiIndex and inOutTimeout take bytes
                // 17-20. This length takes bytes 21-22, and the channel text begins at byte 23.
                ushort channelLength = (ushort)Util.CalculateVal(ref bits, ref bitPos, 16);
                byte[] channelBytes = new byte[channelLength];
                if (channelLength > 0)
                {
                    Array.Copy(cData, bitPos / 8, channelBytes, 0, channelLength);
                    channelNo = Encoding.ASCII.GetString(channelBytes);
                    // Advancing here keeps bitPos accurate, even though nothing after the channel
                    // number is read.
                    bitPos += 8 * channelLength;
                }
                RtCode = 0;
            }
        }
    }
}
