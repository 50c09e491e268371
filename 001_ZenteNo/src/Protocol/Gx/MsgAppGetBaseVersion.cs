/*
 * Reads the version of the base software as four bytes. The constructor tags the request with
 * msgId 1, and ackUnpack copies a reply of exactly four bytes into Ver1 to Ver4. Version builds a
 * string from those four bytes each time it is read.
 */
using System;
using System.Collections.Concurrent;
using DrataVel.Reader.Api.Protocol;
using DrataVel.Reader.Api.Utils;
namespace DrataVel.Reader.Api.Protocol.Gx
{
    /// <summary>
    /// 底层软件版本
    /// </summary>
    public class MsgAppGetBaseVersion : Message
    {
        private byte ver1;
        private byte ver2;
        private byte ver3;
        private byte ver4;
        /// <summary>
        /// 版本号第1位
        /// </summary>
        public byte Ver1
        {
            get
            {
                return ver1;
            }
            set
            {
                ver1 = value;
            }
        }
        /// <summary>
        /// 版本号第2位
        /// </summary>
        public byte Ver2
        {
            get
            {
                return ver2;
            }
            set
            {
                ver2 = value;
            }
        }
        /// <summary>
        /// 版本号第3位
        /// </summary>
        public byte Ver3
        {
            get
            {
                return ver3;
            }
            set
            {
                ver3 = value;
            }
        }
        /// <summary>
        /// 版本号第4位
        /// </summary>
        public byte Ver4
        {
            get
            {
                return ver4;
            }
            set
            {
                ver4 = value;
            }
        }
        /// <summary>
        /// 字符串形式1.8.x.x
        /// </summary>
        public string Version
        {
            get
            {
                // Convert.ToInt32 makes each byte print as a decimal number, so bytes 1, 8, 3, 12
                // give 1.8.3.12. Each part ranges from 0 to 255.
                return Convert.ToInt32(ver1).ToString() + "." + Convert.ToInt32(ver2).ToString() + "." + Convert.ToInt32(ver3).ToString() + "." + Convert.ToInt32(ver4).ToString();
            }
        }
        /// <summary>
        /// 底层软件版本
        /// </summary>
        public MsgAppGetBaseVersion()
        {
        ProtectionRuntime.Initialize();
            try
            {
                msgType = new MsgType();
                msgType.mt_8_11 = ObfuscatedStrings.Get(952);
                msgType.msgId = 1;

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
            // Only a payload of exactly four bytes is accepted. Any other length leaves the
            // version bytes and RtCode unchanged.
            if (cData != null && cData.Length == 4)
            {
                // Bytes are taken straight from cData in order. No bit reader is needed, since
                // each field is a whole byte.
                ver1 = cData[0];
                ver2 = cData[1];
                ver3 = cData[2];
                ver4 = cData[3];
                RtCode = 0;
            }
        }
    }
}
