/*
 * Queries the delay of an alarm output. The request is msgId 36 with no body. ackUnpack reads the
 * reply as one 8-bit output port index followed by one 16-bit hold time in milliseconds.
 */
using System;
using System.Collections.Concurrent;
using System.Collections;
using DrataVel.Reader.Api.Protocol;
using DrataVel.Reader.Api.Utils;
namespace DrataVel.Reader.Api.Protocol.Gx
{
    /// <summary>
    /// 报警输出延时
    /// </summary>
    public class MsgAppGetAlarmPerform : Message
    {
        private byte gpoIndex;
        /// <summary>
        /// keepTime covers the full 0 to 65535 ms range of a ushort, so no further range check is
        /// made.
        /// </summary>
        private ushort keepTime;
        /// <summary>
        /// 输出端口
        /// </summary>
        public byte GpoIndex
        {
            get
            {
                return gpoIndex;
            }
            set
            {
                gpoIndex = value;
            }
        }
        /// <summary>
        /// 输出时间 单位ms: 0~65535
        /// </summary>
        public ushort KeepTime
        {
            get
            {
                return keepTime;
            }
            set
            {
                keepTime = value;
            }
        }
        /// <summary>
        /// 报警输出延时
        /// </summary>
        public MsgAppGetAlarmPerform()
        {
        ProtectionRuntime.Initialize();
            try
            {
                msgType = new MsgType();
                msgType.mt_8_11 = ObfuscatedStrings.Get(952);
                msgType.msgId = 36;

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
            // An empty or missing payload leaves GpoIndex, KeepTime and RtCode as they were.
            if (cData != null && cData.Length > 0)
            {
                int bitPos = 0;
                BitArray bits = Util.ConvertByteArrayToBitArray(cData);
                gpoIndex = (byte)Util.CalculateVal(ref bits, ref bitPos, 8);
                // The hold time starts at bit 8, right after the port byte, so a full reply is
                // three bytes long.
                keepTime = (ushort)Util.CalculateVal(ref bits, ref bitPos, 16);
                // RtCode is set to 0 only after both fields have been read.
                RtCode = 0;
            }
        }
    }
}
