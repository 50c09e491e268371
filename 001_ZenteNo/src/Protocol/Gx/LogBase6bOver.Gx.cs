/*
 * Decodes a one-byte completion status into RtCode and looks up a matching text for RtMsg in a
 * fixed table of three codes.
 */
using System;
using System.Collections.Generic;
using DrataVel.Reader.Api.Utils;

namespace DrataVel.Reader.Api.Protocol.Gx
{
    /// <summary>
    /// 盘存结束消息
    /// </summary>
    [Serializable]
    public class LogBase6bOver : Message
    {
        public LogBase6bOver()
            : base()
        {
        }

        /// <summary>
        /// 拆包
        /// </summary>
        public override void ackUnpack()
        {
            if (cData != null && cData.Length > 0)
            {
                Dictionary<byte, string> dict = new Dictionary<byte, string>();
                dict.Add(0x00, "命令执行成功");
                dict.Add(0x01, "命令执行失败");
                dict.Add(0x02, "没有标签");
                // Only a buffer of exactly one byte is decoded; a longer payload leaves RtCode and
                // RtMsg as they were. A code outside 0x00–0x02 sets RtCode but not RtMsg.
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
}
