/*
 * Serializes a hybrid 6B request into one bit buffer that is trimmed and packed at the end. An
 * area byte always comes first. It is followed by optional tagged sections for user-data reading
 * (tag 1) and TID matching (tag 2). The TID can be given as hex text or as raw bytes; toBytes
 * converts the text into m_Bytes on first use and then keeps reusing those bytes.
 */
using System.Collections;
using System;
using System.Runtime.CompilerServices;
using DrataVel.Reader.Api.Utils;
namespace DrataVel.Reader.Api.Protocol.Gx
{
    [Serializable]
    public class ParamHybrid6b : Parameter
    {



        /// <summary>
        /// 标签数据缓冲区 (使用  CAEN_6B_DATAAREA)
        /// </summary>
        private byte m_area;
        /// <summary>
        /// 读取用户数据参数
        /// </summary>
        private Param6bReadUserdata m_readUserdata;
        /// <summary>
        /// 匹配TID数据
        /// </summary>
        private string m_HexMatchTid;
        /// <summary>
        /// 匹配的Tid值
        /// </summary>
        private byte[] m_Bytes;
      
        [MethodImpl(MethodImplOptions.NoInlining)]     public ParamHybrid6b() { }

    
        [MethodImpl(MethodImplOptions.NoInlining)]         public override byte[] toBytes()
        {
            byte[] ret;
            // The capacity is Message.BUFFER_SIZE bytes' worth of bits, and BitArray.CopyTo throws
            // if the written sections would run past it.
            bool[] btyeBitArray = new bool[Message.BUFFER_SIZE * 8];
            int bits = 0;
            BitArray varBitArray;

            varBitArray = Util.ConvertIntToBitArray(m_area, 8);
            varBitArray.CopyTo(btyeBitArray, bits);
            bits += 8;
            // Tag 1 is followed directly by the nested parameter's bytes, with no length field
            // between them.
            if (m_readUserdata != null)
            {
                varBitArray = Util.ConvertIntToBitArray(1, 8);
                varBitArray.CopyTo(btyeBitArray, bits);
                bits += 8;
                byte[] data = m_readUserdata.toBytes();
                varBitArray = Util.ConvertByteArrayToBitArray(data);
                varBitArray.CopyTo(btyeBitArray, bits);
                bits += 8 * data.Length;
            }
           

            // Conversion happens only while m_Bytes is null. Once it has been filled, here or
            // through BMatchTid, later changes to HexMatchTid are ignored until BMatchTid is set
            // back to null.
            if (m_Bytes == null && !string.IsNullOrEmpty(m_HexMatchTid))
            {
                m_Bytes = Util.ConvertHexStringToByteArray(m_HexMatchTid);
            }
            // Only a TID of exactly 8 bytes is sent; any other length drops the whole tag 2
            // section without error. Example: the area byte plus an 8-byte TID gives 1 + 1 + 8 =
            // 10 bytes.
            if (m_Bytes != null && m_Bytes.Length == 8)
            {
                varBitArray = Util.ConvertIntToBitArray(2, 8);
                varBitArray.CopyTo(btyeBitArray, bits);
                bits += 8;

                varBitArray = Util.ConvertByteArrayToBitArray(m_Bytes);
                varBitArray.CopyTo(btyeBitArray, bits);
                bits += 8 * m_Bytes.Length;
            }

            bool[] noneEmptyBitArray = new bool[bits];
            Array.Copy(btyeBitArray, 0, noneEmptyBitArray, 0, bits);
            ret = Util.ConvertBitArrayToByteArray(noneEmptyBitArray);
            return ret;
        }

        /// <summary>
        /// 标签数据缓冲区 (使用  CAEN_6B_DATAAREA)
        /// </summary>
        public byte Area
        {
            [MethodImpl(MethodImplOptions.NoInlining)]             get { return m_area; }
            [MethodImpl(MethodImplOptions.NoInlining)]             set { m_area = value; }
        }

        /// <summary>
        /// 读取用户数据参数
        /// </summary>
        public Param6bReadUserdata ReadUserdata
        {
            [MethodImpl(MethodImplOptions.NoInlining)]             get { return m_readUserdata; }
            [MethodImpl(MethodImplOptions.NoInlining)]             set { m_readUserdata = value; }
        }

        /// <summary>
        /// 匹配TID数据
        /// </summary>
        public string HexMatchTid
        {
            [MethodImpl(MethodImplOptions.NoInlining)]             get { return m_HexMatchTid; }
            [MethodImpl(MethodImplOptions.NoInlining)]             set { m_HexMatchTid = value; }
        }
        /// <summary>
        /// 匹配TID数据
        /// </summary>
        public byte[] BMatchTid
        {
            [MethodImpl(MethodImplOptions.NoInlining)]             get { return m_Bytes; }
            [MethodImpl(MethodImplOptions.NoInlining)]             set { m_Bytes = value; }
        }

       
    }
}
