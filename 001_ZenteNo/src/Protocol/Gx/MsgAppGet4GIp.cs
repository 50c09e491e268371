/*
 * Reads a 4G module's IPv4 settings. The constructor tags the request with msgId 80, and pack adds
 * nothing to it. ackUnpack turns the reply in cData into three address strings for IP, Mask and
 * Gateway. It reads the reply as twelve 8-bit fields, four per address, in that order. RtCode is
 * set to 0 only when a non-empty reply arrives.
 */
using System;
using System.Collections.Concurrent;
using System.Collections;
using DrataVel.Reader.Api.Protocol;
using DrataVel.Reader.Api.Utils;
namespace DrataVel.Reader.Api.Protocol.Gx
{
    /// <summary>
    /// 读取4g卡IP
    /// </summary>
    public class MsgAppGet4GIp : Message
    {
        /// <summary>
        /// Each of these stays null until ackUnpack runs on a non-empty reply, and the setters let
        /// callers overwrite them at any time.
        /// </summary>
        private string ip;
        private string mask;
        private string gateway;
        /// <summary>
        /// 当前IP
        /// </summary>
        public string IP
        {
            get
            {
                return ip;
            }
            set
            {
                ip = value;
            }
        }
        /// <summary>
        /// 子网掩码
        /// </summary>
        public string Mask
        {
            get
            {
                return mask;
            }
            set
            {
                mask = value;
            }
        }
        /// <summary>
        /// 网关
        /// </summary>
        public string Gateway
        {
            get
            {
                return gateway;
            }
            set
            {
                gateway = value;
            }
        }
        /// <summary>
        /// 读取4g卡IP
        /// </summary>
        public MsgAppGet4GIp()
        {
        ProtectionRuntime.Initialize();
            try
            {
                // A fresh MsgType is built for each instance. Its mt_8_11 entry is the same one
                // every request class in this group uses, so msgId 80 is what marks this request.
                msgType = new MsgType();
                msgType.mt_8_11 = ObfuscatedStrings.Get(952);
                msgType.msgId = 80;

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
            // A null or empty payload leaves all three strings and RtCode unchanged.
            if (cData != null && cData.Length > 0)
            {
                int bitPos = 0;
                // bitPos is passed by ref, so each CalculateVal call takes the next 8 bits. Octets
                // lie at bytes 0-3 for the IP, 4-7 for the mask and 8-11 for the gateway.
                BitArray bits = Util.ConvertByteArrayToBitArray(cData);
                // String concatenation turns each octet's value into its decimal text, joined by
                // separator entry 2704. For example, bytes 10, 0, 0, 5 give the numbers 10, 0, 0
                // and 5 in that order around three separators.
                ip =
                    Util.CalculateVal(ref bits, ref bitPos, 8) + ObfuscatedStrings.Get(2704)
                    + Util.CalculateVal(ref bits, ref bitPos, 8) + ObfuscatedStrings.Get(2704)
                    + Util.CalculateVal(ref bits, ref bitPos, 8) + ObfuscatedStrings.Get(2704)
                    + Util.CalculateVal(ref bits, ref bitPos, 8);
                mask =
                    Util.CalculateVal(ref bits, ref bitPos, 8) + ObfuscatedStrings.Get(2704)
                    + Util.CalculateVal(ref bits, ref bitPos, 8) + ObfuscatedStrings.Get(2704)
                    + Util.CalculateVal(ref bits, ref bitPos, 8) + ObfuscatedStrings.Get(2704)
                    + Util.CalculateVal(ref bits, ref bitPos, 8);
                gateway =
                    Util.CalculateVal(ref bits, ref bitPos, 8) + ObfuscatedStrings.Get(2704)
                    + Util.CalculateVal(ref bits, ref bitPos, 8) + ObfuscatedStrings.Get(2704)
                    + Util.CalculateVal(ref bits, ref bitPos, 8) + ObfuscatedStrings.Get(2704)
                    + Util.CalculateVal(ref bits, ref bitPos, 8);
                // Success is reported only after all twelve fields have been read.
                RtCode = 0;
            }
        }
    }
}
