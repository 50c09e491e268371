/*
 * Decodes the baseband read-end response: a one-byte payload becomes RtCode, and RtMsg is looked
 * up from a fixed table of three known codes.
 */
using System;
using System.Collections.Generic;

namespace DrataVel.Reader.Api.Protocol.Gx
{
    /// <summary>
    /// LogBaseGJbOver 基带读取结束响应
    /// </summary>
    [Serializable]
    public class LogBaseGJbOver : Message
    {
        /// <summary>
        /// 构造
        /// </summary>
        public LogBaseGJbOver()
        {
        }
        public override void ackUnpack()
        {
            if (this.cData != null && this.cData.Length > 0)
            {
                Dictionary<byte, string> errMap = new Dictionary<byte, string>();
                {
                    errMap.Add(0x00, "程序运行结束");
                    errMap.Add(0x01, "Reader停止运行");
                    errMap.Add(0x02, "无匹配的EPC号");
                }

                // Payloads of any other length leave RtCode and RtMsg untouched; an unknown single
                // code sets RtCode but keeps RtMsg unchanged.
                if (this.cData.Length == 1)
                {
                    this.RtCode = this.cData[0];
                    if (errMap.ContainsKey(RtCode))
                    {
                        this.RtMsg = errMap[RtCode];
                    }
                }
            }
        }
    }
}
