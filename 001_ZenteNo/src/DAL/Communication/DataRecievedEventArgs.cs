/*
 * Wraps a received byte buffer for event delivery, keeping a copy of every byte after the first.
 */
using System;

namespace DrataVel.Reader.Api.DAL.Communication
{
    /// <summary>
    /// 数据接收事件参数。
    /// </summary>
    public class DataRecievedEventArgs:EventArgs 
    {
        /// <summary>
        /// 接收到的数据。
        /// </summary>
        public readonly byte[] data;

        /// <summary>
        ///  初始化接收数据事件参数
        /// </summary>
        /// <param name="newData">数据值，首字节不计入。</param>
        public DataRecievedEventArgs(byte[] newData)        
        {
            // The copy is one byte shorter than the input: a 5-byte buffer gives data[0..3] from
            // input indices 1 to 4.
            data=new byte[newData.Length-1];
            for (int i = 0; i < data.Length; i++)
            {
                data[i] = newData[i + 1];
            }
        }
    }
}
