/*
 * Reads the settings for moving PLC variables into the 4G module, using msgId 72. ackUnpack takes
 * an 8-bit start/stop flag and a 16-bit read timeout in milliseconds from the reply.
 */
using System;
using System.Collections.Concurrent;
using System.Collections;
using DrataVel.Reader.Api.Protocol;
using DrataVel.Reader.Api.Utils;
namespace DrataVel.Reader.Api.Protocol.Gx
{
    /// <summary>
    /// 读取PLC变量写入4G模块
    /// </summary>
    public class MsgAppGetZenrivanTcpPlc : Message
    {
        private byte onOff;
        private ushort readTimeout;
        /// <summary>
        /// 开始停止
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
        /// 读超时 单位ms
        /// </summary>
        public ushort ReadTimeout
        {
            get
            {
                return readTimeout;
            }
            set
            {
                readTimeout = value;
            }
        }
        /// <summary>
        /// 读取PLC变量写入4G模块
        /// </summary>
        public MsgAppGetZenrivanTcpPlc()
        {
        ProtectionRuntime.Initialize();
            // ReadTimeout reads 0xFFFF (65535 ms) until a non-empty reply overwrites it.
            readTimeout = 0xFFFF;
            try
            {
                msgType = new MsgType();
                msgType.mt_8_11 = ObfuscatedStrings.Get(952);
                msgType.msgId = 72;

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
            // An empty or missing payload leaves OnOff, ReadTimeout and RtCode unchanged.
            if (cData != null && cData.Length > 0)
            {
                int bitPos = 0;
                BitArray bits = Util.ConvertByteArrayToBitArray(cData);
                onOff = (byte)Util.CalculateVal(ref bits, ref bitPos, 8);
                // The timeout starts at bit 8, right after the flag, so these two fields take
                // three bytes of the reply.
                readTimeout = (ushort)Util.CalculateVal(ref bits, ref bitPos, 16);
                RtCode = 0;
            }
        }
    }
}
