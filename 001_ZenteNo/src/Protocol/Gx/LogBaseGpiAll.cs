/*
 * Decodes the response that reports every GPI port state at once: ackUnpack reads the first 32
 * bits of cData into gpiAllState.
 */
using System.Collections;
using DrataVel.Reader.Api.Utils;
namespace DrataVel.Reader.Api.Protocol.Gx
{
    /// <summary>
    /// LogBaseGpiAll 一次性获取所有GPI端口日志读取参数响应
    /// </summary>
    public class LogBaseGpiAll : Message
    {
        private uint gpiAllState = 0;
        /// <summary>
        /// GPI端口
        /// </summary>
        public uint GpiAllState
        {
            get { return gpiAllState; }
            set { gpiAllState = value; }
        }
        /// <summary>
        /// 构造
        /// </summary>
        public LogBaseGpiAll()
        {
        }

        public override void pack()
        {
        }
        /// <summary>
        /// 解析数据
        /// </summary>
        public override void ackUnpack()
        {
            if (this.cData != null && this.cData.Length > 0)
            {
                int index = 0;
                BitArray ba = Util.ConvertByteArrayToBitArray(this.cData);
                // All ports arrive as one 32-bit unsigned value; only the first four bytes are
                // read, and any further bytes are ignored.
                gpiAllState = (uint)Util.CalculateVal(ref ba, ref index, 32);
                // RtCode is set to 0 for any non-empty payload; an empty one leaves both RtCode
                // and gpiAllState unchanged.
                RtCode = 0;
            }
        }
    }
}
