/*
 * Reads the single-byte reason an inventory run stopped into RtCode and, for codes 0x00 to 0x02, a
 * matching text into RtMsg.
 */
using System;
using System.Collections.Generic;
using DrataVel.Reader.Api.Utils;

namespace DrataVel.Reader.Api.Protocol.Gx
{
    /// <summary>
    /// 盘存日志结束
    /// </summary>
    [Serializable]
    public class LogBaseGbOver : Message
    {
        public LogBaseGbOver()
        {
        }

        /// <summary>
        /// 解包
        /// </summary>
        public override void ackUnpack()
        {
            if (this.cData != null && this.cData.Length > 0)
            {
                Dictionary<byte, string> stopType = new Dictionary<byte, string>() {
                    { 0x00,  "用户停止"},
                    { 0x01,  "功率过载停止"},
                    { 0x02,  "温度过高停止"}
                };
                // Data of any other length is ignored; a code outside the table sets RtCode but
                // leaves RtMsg unchanged.
                if (this.cData != null && this.cData.Length == 1)
                {
                    RtCode = cData[0];
                    if (stopType.ContainsKey(RtCode))
                    {
                        RtMsg = stopType[RtCode];
                    }
                }
            }
        }
    }
}
