/*
 * Decodes the board temperature response by reading the first 16 bits of cData into temperature
 * when the payload is non-empty.
 */
using System;
using System.Collections;
using DrataVel.Reader.Api.Utils;
namespace DrataVel.Reader.Api.Protocol.Gx
{
    /// <summary>
    /// LogBaseMcuTemperature 获取读取器主板温度响应
    /// </summary>
    [Serializable]
    public class LogBaseMcuTemperature : Message
    {
        private UInt16 temperature = 0;
        /// <summary>
        /// 温度
        /// </summary>
        public UInt16 Temperature
        {
            get { return temperature; }
            set { temperature = value; }
        }
        /// <summary>
        /// 构造
        /// </summary>
        public LogBaseMcuTemperature()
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
                // The raw unsigned 16-bit value is stored with no scaling or sign handling; bytes
                // after the first two are ignored, and an empty payload leaves the previous value.
                temperature = (UInt16)Util.CalculateVal(ref ba, ref index, 16);
            }
        }
    }
}
