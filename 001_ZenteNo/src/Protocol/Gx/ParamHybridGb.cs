/*
 * Builds a hybrid GB request as optional tagged sections written in a fixed order. Tag 1 holds a
 * filter with a 16-bit byte count, tag 2 holds the TID read parameter, tag 3 holds the GB
 * user-data read parameter and tag 5 holds the hex password. The tag numbers and layouts are the
 * same as ParamHybridEpc uses for these sections, with ParamGbReadUserdata in place of the EPC
 * user-data parameter. Sections whose field is null or empty are left out. The bit buffer is
 * trimmed and packed at the end, as in the other parameter classes.
 */
using System.Collections;
using System;
using System.Runtime.CompilerServices;
using DrataVel.Reader.Api.Utils;
namespace DrataVel.Reader.Api.Protocol.Gx
{
    [Serializable]
    public class ParamHybridGb : Parameter
    {
        private ParamEpcFilter m_filter;
        private ParamEpcReadTid m_readTid;
        private ParamGbReadUserdata m_readUserdata;         
        private String m_HexPassword;


      
        [MethodImpl(MethodImplOptions.NoInlining)]        public ParamHybridGb() { }



        [MethodImpl(MethodImplOptions.NoInlining)]            public override byte[] toBytes()
        {
            byte[] ret;
            // The capacity is Message.BUFFER_SIZE bytes' worth of bits, and BitArray.CopyTo throws
            // if the sections would run past it.
            bool[] btyeBitArray = new bool[Message.BUFFER_SIZE * 8];
            int bits = 0;
            BitArray varBitArray;

            // The filter is the only section with its own length: its tag, then a 16-bit byte
            // count, then its bytes. Example: a 6-byte filter takes 1 + 2 + 6 = 9 bytes.
            if (m_filter != null)
            {
                varBitArray = Util.ConvertIntToBitArray(1, 8);
                varBitArray.CopyTo(btyeBitArray, bits);
                bits += 8;
                byte[] bTemp = m_filter.toBytes();

                varBitArray = Util.ConvertIntToBitArray((UInt16)bTemp.Length, 16);
                varBitArray.CopyTo(btyeBitArray, bits);
                bits += 16;

                varBitArray = Util.ConvertByteArrayToBitArray(bTemp);
                varBitArray.CopyTo(btyeBitArray, bits);
                bits += 8 * bTemp.Length;
            }
            // The TID parameter's bytes follow the tag directly, with no count.
            if (m_readTid != null)
            {
                varBitArray = Util.ConvertIntToBitArray(2, 8);
                varBitArray.CopyTo(btyeBitArray, bits);
                bits += 8;
                byte[] data = m_readTid.toBytes();
                varBitArray = Util.ConvertByteArrayToBitArray(data);
                varBitArray.CopyTo(btyeBitArray, bits);
                bits += 8 * data.Length;
            }
            // Tag 3 carries the 4 bytes from ParamGbReadUserdata.toBytes: child area, start and
            // length. Example: with only this section set, the result is 1 + 4 = 5 bytes.
            if (m_readUserdata != null)
            {
                varBitArray = Util.ConvertIntToBitArray(3, 8);
                varBitArray.CopyTo(btyeBitArray, bits);
                bits += 8;
                byte[] data = m_readUserdata.toBytes();
                varBitArray = Util.ConvertByteArrayToBitArray(data);
                varBitArray.CopyTo(btyeBitArray, bits);
                bits += 8 * data.Length;
            }
           
            // The password keeps tag 5 even though this class writes no tag 4 section. Its hex
            // text is converted on every call and written without a length field.
            if (!string.IsNullOrEmpty(m_HexPassword))
            {
                varBitArray = Util.ConvertIntToBitArray(5, 8);
                varBitArray.CopyTo(btyeBitArray, bits);
                bits += 8;
                byte[] data = Util.ConvertHexStringToByteArray(m_HexPassword);
                varBitArray = Util.ConvertByteArrayToBitArray(data);
                varBitArray.CopyTo(btyeBitArray, bits);
                bits += 8 * data.Length;
            }
         

            // The buffer is trimmed to the bits written. With every field null or empty, bits
            // stays 0 and an empty array is converted.
            bool[] noneEmptyBitArray = new bool[bits];
            Array.Copy(btyeBitArray, 0, noneEmptyBitArray, 0, bits);
            ret = Util.ConvertBitArrayToByteArray(noneEmptyBitArray);
            return ret;
        }

        /// <summary>
        /// 过滤用户数据
        /// </summary>
        public ParamEpcFilter Filter
        {
            [MethodImpl(MethodImplOptions.NoInlining)]                get { return m_filter; }
            [MethodImpl(MethodImplOptions.NoInlining)]                set { m_filter = value; }
        }

        /// <summary>
        /// 读取标签的TID
        /// </summary>
        public ParamEpcReadTid ReadTid
        {
            [MethodImpl(MethodImplOptions.NoInlining)]                get { return m_readTid; }
            [MethodImpl(MethodImplOptions.NoInlining)]                set { m_readTid = value; }
        }

        /// <summary>
        /// 读标签的用户数据
        /// </summary>
        public ParamGbReadUserdata ReadUserdata
        {
            [MethodImpl(MethodImplOptions.NoInlining)]                get { return m_readUserdata; }
            [MethodImpl(MethodImplOptions.NoInlining)]                set { m_readUserdata = value; }
        }

      
        /// <summary>
        /// 获取或设置访问密码
        /// </summary>
        public string HexPassword
        {
            [MethodImpl(MethodImplOptions.NoInlining)]                get { return m_HexPassword; }
            [MethodImpl(MethodImplOptions.NoInlining)]                set { m_HexPassword = value; }
        }

       
       
      

     
    }
}
