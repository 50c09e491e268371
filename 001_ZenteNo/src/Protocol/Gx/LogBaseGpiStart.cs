/*
 * Decodes the reader's response that starts GPI-port log reading into a port number, a level and a
 * trigger time. ackUnpack reads cData bit by bit through one shared index, so each field read
 * continues from the last; pack builds nothing.
 */
using System;
using System.Collections;
using DrataVel.Reader.Api.Utils;
namespace DrataVel.Reader.Api.Protocol.Gx
{
    /// <summary>
    /// LogBaseGpiStart 开始GPI端口日志读取参数响应
    /// </summary>
    public class LogBaseGpiStart : Message
    {
        private byte gpiPort = 0;
        private byte level = 0;
        private DateTime triggerTime = DateTime.Now;
        /// <summary>
        /// gpi端口
        /// </summary>
        public byte GpiPort
        {
            get { return gpiPort; }
            set { gpiPort = value; }
        }
        /// <summary>
        /// 电平状态
        /// </summary>
        public byte Level
        {
            get { return level; }
            set { level = value; }
        }
        /// <summary>
        /// 触发时间（Linux 时间戳）
        /// </summary>
        public DateTime TriggerTime
        {
            get { return triggerTime; }
            set { triggerTime = value; }
        }
        /// <summary>
        /// 构造
        /// </summary>
        public LogBaseGpiStart()
        {
            triggerTime = DateTime.Now;
        }

        /// <summary>
        /// 组包
        /// </summary>
        public override void pack()
        {
        }
        /// <summary>
        /// 解析数据
        /// </summary>
        public override void ackUnpack()
        {
            // Without data nothing changes: fields keep their values, TriggerTime stays the
            // construction time and RtCode is not set.
            if (this.cData != null && this.cData.Length > 0)
            {
                // Passed by ref so each CalculateVal call picks up where the previous stopped;
                // reads of 8, 8, 32 and 32 bits define the layout.
                int index = 0;
                BitArray ba = Util.ConvertByteArrayToBitArray(this.cData);
                gpiPort = (byte)Util.CalculateVal(ref ba, ref index, 8);
                level = (byte)Util.CalculateVal(ref ba, ref index, 8);
                // Whole seconds since the Unix epoch.
                uint timestampHeight = (uint)Util.CalculateVal(ref ba, ref index, 32);
                // Fraction of a second, divided by one million below, so it counts microseconds.
                uint timestampLow = (uint)Util.CalculateVal(ref ba, ref index, 32);
                DateTime processDateTime = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);
                // For example, 20 seconds with 250000 yields 20.25 seconds past the UTC epoch,
                // converted to local time.
                this.triggerTime = processDateTime.AddSeconds(timestampHeight + timestampLow / 1000.0 / 1000.0).ToLocalTime();
                // Set only once a payload has been decoded.
                RtCode = 0;
            }
        }
    }
}
