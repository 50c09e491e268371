/*
 * Holds a GB user-data read request as three fields: an 8-bit child area, a 16-bit start address
 * and an 8-bit length. It converts them to and from a packed bit layout through Util. The
 * byte-array constructor reads the fields in the same order and widths that toBytes writes them,
 * so a 4-byte buffer round-trips. ParamHybridGb places the toBytes output straight after its tag
 * 3.
 */
using System.Collections;
using System;
using System.Runtime.CompilerServices;
using DrataVel.Reader.Api.Utils;

namespace DrataVel.Reader.Api.Protocol.Gx
{
    [Serializable]
    public class ParamGbReadUserdata : Parameter
    {
        /// <summary>
        /// n *  u8  UMI 区
        /// </summary>
        private byte m_childArea;
        /// <summary>
        /// n * u16 用户数据起始地址，以字为单位
        /// </summary>
        private UInt16 m_start;
        /// <summary>
        /// u8  用户数据的长度，以字为单位
        /// </summary>
        private byte m_len;

        [MethodImpl(MethodImplOptions.NoInlining)]     public ParamGbReadUserdata() { }

        [MethodImpl(MethodImplOptions.NoInlining)]     public ParamGbReadUserdata(byte[] data)
        {

            // A null buffer or one of exactly two bytes leaves every field at its default of 0.
            // Any other length goes on to be decoded.
            if ((data==null) ||(data.Length == 2))
            {
                return;
            }


            int index = 0;
            // index is a bit cursor that CalculateVal advances by each width, so the three reads
            // start at bits 0, 8 and 24 and end at 32. Reordering them would shift every field.
            BitArray bitArray = Util.ConvertByteArrayToBitArray(data);
            
             
            m_childArea = (byte)Util.CalculateVal(ref bitArray, ref index, 8);
            m_start = (UInt16)Util.CalculateVal(ref bitArray, ref index, 16);
            m_len = (byte)Util.CalculateVal(ref bitArray, ref index, 8);   
        }

        public byte ChildArea
        {
            [MethodImpl(MethodImplOptions.NoInlining)]             get { return m_childArea; }
            [MethodImpl(MethodImplOptions.NoInlining)]             set { m_childArea = value; }
        }

        public UInt16 Start
        {
            [MethodImpl(MethodImplOptions.NoInlining)]             get { return m_start; }
            [MethodImpl(MethodImplOptions.NoInlining)]             set { m_start = value; }
        }

        public byte Len
        {
            [MethodImpl(MethodImplOptions.NoInlining)]             get { return m_len; }
            [MethodImpl(MethodImplOptions.NoInlining)]             set { m_len = value; }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]         public override byte[] toBytes()
        {

            byte[] ret;
            // This scratch space is far larger than the 32 bits written, and only the used prefix
            // is kept below.
            bool[] bmpBitArray = new bool[8193];
            int bits = 0;
            BitArray varBitArray;

            varBitArray = Util.ConvertIntToBitArray(m_childArea, 8);
            varBitArray.CopyTo(bmpBitArray, bits);
            bits += 8;

            varBitArray = Util.ConvertIntToBitArray(m_start, 16); ;
            varBitArray.CopyTo(bmpBitArray, bits);
            bits += 16;

            varBitArray = Util.ConvertIntToBitArray(m_len, 8);
            varBitArray.CopyTo(bmpBitArray, bits);
            bits += 8;

        

            // Trimming to bits (32 here) keeps the unused scratch bits out of the converted
            // result.
            bool[] noneEmptyBitArray = new bool[bits];
            Array.Copy(bmpBitArray, 0, noneEmptyBitArray, 0, bits);

            ret = Util.ConvertBitArrayToByteArray(noneEmptyBitArray);

            return ret;

        }


    }
}
