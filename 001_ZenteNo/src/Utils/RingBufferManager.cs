using System;

namespace DrataVel.Reader.Api.Utils
{
    /// <summary>
    /// 接收数据环形缓冲区
    /// </summary>
    public class RingBufferManager
    {
        private byte[] buffer;
        private int head;
        private int count;

        public RingBufferManager(int capacity)
        {
            buffer = new byte[capacity];
        }

        /// <summary>
        /// 缓冲区内数据长度
        /// </summary>
        public int DataCount
        {
            get { return count; }
        }

        /// <summary>
        /// 查看第 offset 个字节（不取出）
        /// </summary>
        public byte this[int offset]
        {
            get { return buffer[(head + offset) % buffer.Length]; }
        }

        /// <summary>
        /// 写入数据，满时丢弃最早的数据
        /// </summary>
        public void WriteBuffer(byte[] src, int offset, int length)
        {
            for (int i = 0; i < length; i++)
            {
                if (count == buffer.Length)
                {
                    Clear(1);
                }
                buffer[(head + count) % buffer.Length] = src[offset + i];
                count++;
            }
        }

        /// <summary>
        /// 读出数据（不取出）
        /// </summary>
        public void ReadBuffer(byte[] dst, int offset, int length)
        {
            for (int i = 0; i < length; i++)
            {
                dst[offset + i] = this[i];
            }
        }

        /// <summary>
        /// 丢弃头部 length 个字节
        /// </summary>
        public void Clear(int length)
        {
            length = Math.Min(length, count);
            head = (head + length) % buffer.Length;
            count -= length;
        }
    }
}
