/*
 * Decodes a reply payload made of a one-byte index, a two-byte length, and then that many raw
 * bytes that are kept as they are. The class only decodes and builds nothing to send. ackUnpack
 * reads the inherited cData buffer, so that buffer must already hold the payload when ackUnpack is
 * called.
 */
using System;
using System.Collections;
using DrataVel.Reader.Api.Utils;

namespace DrataVel.Reader.Api.Protocol.Gx
{
    /// <summary>
    /// 上传音频信息消息
    /// </summary>
    public class LogAppNTransport : Message
    {
        #region private byte _Index信号编号

        private byte _Index;

        #endregion

        #region public byte Index信号编号

        /// <summary>
        /// 信号编号
        /// </summary>
        public byte Index
        {
            get { return _Index; }
            set { _Index = value; }
        }
        #endregion

        #region private byte[] _TransportData透传数据

        private byte[] _TransportData;

        #endregion

        #region public byte[] TransportData透传数据

        /// <summary>
        /// 透传数据
        /// </summary>
        public byte[] TransportData
        {
            get { return _TransportData; }
            set { _TransportData = value; }
        }
        #endregion

        public LogAppNTransport()
            : base()
        {

        }

        /// <summary>
        /// 拆包
        /// </summary>
        public override void ackUnpack()
        {
            // A null or empty buffer leaves Index, TransportData and RtCode unchanged.
            if (cData != null && cData.Length > 0)
            {
                // i is a bit cursor shared by the Util reads, and i / 8 turns it back into a byte
                // offset. After the 8-bit index and the 16-bit length, the copy starts at byte 3.
                int i = 0;
                BitArray bitarr = Util.ConvertByteArrayToBitArray(cData);
                _Index = (byte)Util.CalculateVal(ref bitarr, ref i, 8);
                ushort len = (ushort)Util.CalculateVal(ref bitarr, ref i, 16);
                // A length of zero still gives an empty array rather than null. Array.Copy throws
                // if cData holds fewer than len bytes after the header.
                _TransportData = new byte[len];
                if (len > 0)
                {
                    Array.Copy(cData, i / 8, _TransportData, 0, len);
                    i += 8 * len;
                }                
                RtCode = 0x00;
            }
        }
    }
}
