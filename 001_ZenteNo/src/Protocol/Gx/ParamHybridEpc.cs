/*
 * Builds a hybrid EPC request as a sequence of optional sections, each starting with an 8-bit tag.
 * The tags are written in a fixed order: 1 to 10, then 18 to 22. Nested parameters (filter, TID,
 * user data, reserved data, EPC block) contribute their own toBytes output. The byte-sized
 * switches rely on sentinel values: a section is sent only when its field differs from its
 * default, and the rule differs per field. All sections go into one oversized bit buffer, which is
 * trimmed to the bits actually written and then packed into the returned bytes.
 */
using System.Collections;
using System;
using System.Runtime.CompilerServices;
using DrataVel.Reader.Api.Utils;

namespace DrataVel.Reader.Api.Protocol.Gx
{
    [Serializable]
    public class ParamHybridEpc : Parameter
    {
        private ParamEpcFilter m_filter;
        private ParamEpcReadTid m_readTid;
        private ParamEpcReadUserdata m_readUserdata;
        private ParamEpcReadReserved m_readReserved;
        private String m_HexPassword;
        /// <summary>
        /// This field and the next two default to 0xFF. toBytes sends tags 6, 7 and 8 only when the
        /// matching field is exactly 0x01, so 0xFF, 0x00 or any other value leaves the section out.
        /// </summary>
        private byte m_MonzaQtPeek = 0xFF;
        private byte m_MagnusS3 = 0xFF;
        private byte m_EmSensor = 0xFF;
        private ParamEpcBlock m_epcBlock;
        /// <summary>
        /// 0xFF means unset. Unlike the three switches above, any other value, including 0, is sent
        /// as tag 18.
        /// </summary>
        private byte m_CtesiusMode = 0xFF;
        /// <summary>
        /// XOR and DesEcb default to 0 and are sent as tags 19 and 20 only when they are nonzero.
        /// </summary>
        private byte m_XOR;
        private byte m_DesEcb;
        /// <summary>
        /// FastId and TagFocus share tag 10. A nonzero value in either one sends both bytes.
        /// </summary>
        private byte m_FastId=0;
        private byte m_TagFocus = 0;
        /// <summary>
        /// A WriteArea of 0xFF suppresses the whole write section (tag 21), whatever WriteStart and
        /// the data hold.
        /// </summary>
        private byte m_WriteArea = 0xFF;
        private UInt16 m_WriteStart = 0xFFFF;
        /// <summary>
        /// Holds the hex text of the write data. Only m_bWriteData is serialized: the HexWriteData
        /// setter refreshes both fields, while BwriteData replaces only the bytes.
        /// </summary>
        private String m_WriteData;
        private byte[] m_bWriteData;
        /// <summary>
        /// 0xFF means unset. Any other value is sent as tag 22.
        /// </summary>
        private byte m_QuanrayMode = 0xFF;
  
        [MethodImpl(MethodImplOptions.NoInlining)]         public ParamHybridEpc() { }


    

        [MethodImpl(MethodImplOptions.NoInlining)]         public override byte[] toBytes()
        {
            byte[] ret;
            // The capacity is Message.BUFFER_SIZE bytes' worth of bits, and BitArray.CopyTo throws
            // if the sections would run past it.
            bool[] btyeBitArray = new bool[Message.BUFFER_SIZE * 8];
            int bits = 0;
            BitArray varBitArray;

            // Apart from the write section, this is the only section carrying a 16-bit byte count
            // between its tag and its payload. Example: a 6-byte filter takes 1 + 2 + 6 = 9 bytes.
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
            // Tags 2, 3, 4 and 9 place the nested parameter's output straight after the tag, with
            // no count.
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
            if (m_readReserved != null)
            {
                varBitArray = Util.ConvertIntToBitArray(4, 8);
                varBitArray.CopyTo(btyeBitArray, bits);
                bits += 8;
                byte[] data = m_readReserved.toBytes();
                varBitArray = Util.ConvertByteArrayToBitArray(data);
                varBitArray.CopyTo(btyeBitArray, bits);
                bits += 8 * data.Length;
            }

            // The password hex is converted on every call. Whatever number of bytes the conversion
            // yields is written, with no length field and no size check.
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
            // Because of the equality test, the value byte written after tag 6 is always 0x01. The
            // same holds for tags 7 and 8 below.
            if (m_MonzaQtPeek == 0x01)
            {
                varBitArray = Util.ConvertIntToBitArray(6, 8);
                varBitArray.CopyTo(btyeBitArray, bits);
                bits += 8;
                varBitArray = Util.ConvertIntToBitArray(m_MonzaQtPeek, 8);
                varBitArray.CopyTo(btyeBitArray, bits);
                bits += 8;

            }
            if (m_MagnusS3 == 0x01)
            {
                varBitArray = Util.ConvertIntToBitArray(7, 8);
                varBitArray.CopyTo(btyeBitArray, bits);
                bits += 8;
                varBitArray = Util.ConvertIntToBitArray(m_MagnusS3, 8);
                varBitArray.CopyTo(btyeBitArray, bits);
                bits += 8;

            }
            if (m_EmSensor == 0x01)
            {
                varBitArray = Util.ConvertIntToBitArray(8, 8);
                varBitArray.CopyTo(btyeBitArray, bits);
                bits += 8;
                varBitArray = Util.ConvertIntToBitArray(m_EmSensor, 8);
                varBitArray.CopyTo(btyeBitArray, bits);
                bits += 8;

            }
            if (m_epcBlock != null)
            {
                varBitArray = Util.ConvertIntToBitArray(9, 8);
                varBitArray.CopyTo(btyeBitArray, bits);
                bits += 8;
                byte[] data = m_epcBlock.toBytes();
                varBitArray = Util.ConvertByteArrayToBitArray(data);
                varBitArray.CopyTo(btyeBitArray, bits);
                bits += 8 * data.Length;
            }
            // Example: FastId 1 and TagFocus 0 produce the bytes for tag 10, then 1, then 0, which
            // is 3 bytes in total.
            if (m_FastId != 0 || m_TagFocus != 0)
            {
                varBitArray = Util.ConvertIntToBitArray(10, 8);
                varBitArray.CopyTo(btyeBitArray, bits);
                bits += 8;
                varBitArray = Util.ConvertIntToBitArray(m_FastId, 8);
                varBitArray.CopyTo(btyeBitArray, bits);
                bits += 8;
                varBitArray = Util.ConvertIntToBitArray(m_TagFocus, 8);
                varBitArray.CopyTo(btyeBitArray, bits);
                bits += 8;

            }


            // The tag numbering jumps from 10 to 18 here. Any value except 0xFF, including 0, is
            // sent.
            if (m_CtesiusMode != 0xff)
            {
                varBitArray = Util.ConvertIntToBitArray(18, 8);
                varBitArray.CopyTo(btyeBitArray, bits);
                bits += 8;
                varBitArray = Util.ConvertIntToBitArray(m_CtesiusMode, 8);
                varBitArray.CopyTo(btyeBitArray, bits);
                bits += 8;

            }

            if (m_XOR != 0x00)
            {
                varBitArray = Util.ConvertIntToBitArray(19, 8);
                varBitArray.CopyTo(btyeBitArray, bits);
                bits += 8;
                varBitArray = Util.ConvertIntToBitArray(m_XOR, 8);
                varBitArray.CopyTo(btyeBitArray, bits);
                bits += 8;

            }
            if (m_DesEcb != 0)
            {
                varBitArray = Util.ConvertIntToBitArray(20, 8);
                varBitArray.CopyTo(btyeBitArray, bits);
                bits += 8;
                varBitArray = Util.ConvertIntToBitArray(m_DesEcb, 8);
                varBitArray.CopyTo(btyeBitArray, bits);
                bits += 8;

            }
            // The 16-bit count covers the area byte, the 2-byte start and the data, so 4 data
            // bytes give 3 + 4 = 7. With no data the count is 0, yet the area and start are still
            // written, so the section is 1 + 2 + 1 + 2 = 6 bytes.
            if (m_WriteArea != 0x0ff)
            {
                varBitArray = Util.ConvertIntToBitArray(21, 8);
                varBitArray.CopyTo(btyeBitArray, bits);
                bits += 8;
                UInt16 writeDataLength = 0;
                if (m_bWriteData != null && m_bWriteData.Length > 0)
                {
                    writeDataLength = (UInt16)(3 + m_bWriteData.Length);
                }
                varBitArray = Util.ConvertIntToBitArray(writeDataLength, 16);
                varBitArray.CopyTo(btyeBitArray, bits);
                bits += 16;
                varBitArray = Util.ConvertIntToBitArray(m_WriteArea, 8);
                varBitArray.CopyTo(btyeBitArray, bits);
                bits += 8;
                varBitArray = Util.ConvertIntToBitArray(m_WriteStart, 16);
                varBitArray.CopyTo(btyeBitArray, bits);
                bits += 16;
                if (m_bWriteData != null && m_bWriteData.Length > 0)
                {
                    varBitArray = Util.ConvertByteArrayToBitArray(m_bWriteData);
                    varBitArray.CopyTo(btyeBitArray, bits);
                    bits += 8 * m_bWriteData.Length;
                }
            }
            if (0x0ff != m_QuanrayMode)
            {
                varBitArray = Util.ConvertIntToBitArray(22, 8);
                varBitArray.CopyTo(btyeBitArray, bits);
                bits += 8;
                varBitArray = Util.ConvertIntToBitArray(m_QuanrayMode, 8);
                varBitArray.CopyTo(btyeBitArray, bits);
                bits += 8;
            }



            // The buffer is trimmed to the bits written. With nothing set, bits stays 0 and an
            // empty array is converted.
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
            [MethodImpl(MethodImplOptions.NoInlining)]             get { return m_filter; }
            [MethodImpl(MethodImplOptions.NoInlining)]             set { m_filter = value; }
        }

        /// <summary>
        /// 读取标签的TID
        /// </summary>
        public ParamEpcReadTid ReadTid
        {
            [MethodImpl(MethodImplOptions.NoInlining)]             get { return m_readTid; }
            [MethodImpl(MethodImplOptions.NoInlining)]             set { m_readTid = value; }
        }

        /// <summary>
        /// 读标签的用户数据
        /// </summary>
        public ParamEpcReadUserdata ReadUserdata
        {
            [MethodImpl(MethodImplOptions.NoInlining)]             get { return m_readUserdata; }
            [MethodImpl(MethodImplOptions.NoInlining)]             set { m_readUserdata = value; }
        }

        /// <summary>
        /// 读标签的保留数据
        /// </summary>
        public ParamEpcReadReserved ReadReserved
        {
            [MethodImpl(MethodImplOptions.NoInlining)]             get { return m_readReserved; }
            [MethodImpl(MethodImplOptions.NoInlining)]             set { m_readReserved = value; }
        }

        /// <summary>
        /// 获取或设置访问密码
        /// </summary>
        public string HexPassword
        {
            [MethodImpl(MethodImplOptions.NoInlining)]             get { return m_HexPassword; }
            [MethodImpl(MethodImplOptions.NoInlining)]             set { m_HexPassword = value; }
        }

        /// <summary>
        /// 获取或设置epc块
        /// </summary>
        public ParamEpcBlock EpcBlock
        {
            [MethodImpl(MethodImplOptions.NoInlining)]             get { return m_epcBlock; }
            [MethodImpl(MethodImplOptions.NoInlining)]             set { m_epcBlock = value; }
        }

        /// <summary>
        /// 获取或设置Monza4_Qt开关
        /// </summary>
        public byte MonzaQtPeek
        {
            [MethodImpl(MethodImplOptions.NoInlining)]             get { return m_MonzaQtPeek; }
            [MethodImpl(MethodImplOptions.NoInlining)]             set { m_MonzaQtPeek = value; }
        }

        /// <summary>
        /// 获取或设置MagnusII/S3开关
        /// </summary>
        public byte MagnusS3
        {
            [MethodImpl(MethodImplOptions.NoInlining)]             get { return m_MagnusS3; }
            [MethodImpl(MethodImplOptions.NoInlining)]             set { m_MagnusS3 = value; }
        }

        /// <summary>
        /// 获取或设置环境感应开关
        /// </summary>
        public byte EmSensor
        {
            [MethodImpl(MethodImplOptions.NoInlining)]             get { return m_EmSensor; }
            [MethodImpl(MethodImplOptions.NoInlining)]             set { m_EmSensor = value; }
        }


        /// <summary>
        /// 获取或设置Ctesius模式开关
        /// </summary>
        public byte CtesiusMode
        {
            [MethodImpl(MethodImplOptions.NoInlining)]             get { return m_CtesiusMode; }
            [MethodImpl(MethodImplOptions.NoInlining)]             set { m_CtesiusMode = value; }
        }








        /// <summary>
        /// 获取或设置XOR
        /// </summary>
        public byte Xor
        {
            [MethodImpl(MethodImplOptions.NoInlining)]             get { return m_XOR; }
            [MethodImpl(MethodImplOptions.NoInlining)]             set { m_XOR = value; }
        }

        /// <summary>
        /// 获取或设置DESde开关
        /// </summary>
        public byte DesEcb
        {
            [MethodImpl(MethodImplOptions.NoInlining)]             get { return m_DesEcb; }
            [MethodImpl(MethodImplOptions.NoInlining)]             set { m_DesEcb = value; }
        }
        public byte FastId
        {
            [MethodImpl(MethodImplOptions.NoInlining)]             get { return m_FastId; }
            [MethodImpl(MethodImplOptions.NoInlining)]             set { m_FastId = value; }
        }
        /// <summary>
        /// 获取或设置TagFocus
        /// </summary>
        public byte TagFoucs
        {
            [MethodImpl(MethodImplOptions.NoInlining)]             get { return m_TagFocus; }
            [MethodImpl(MethodImplOptions.NoInlining)]             set { m_TagFocus = value; }
        }
        /// <summary>
        /// 获取或设置WriteArea
        /// </summary>
        public byte WriteArea
        {
            [MethodImpl(MethodImplOptions.NoInlining)]             get { return m_WriteArea; }
            [MethodImpl(MethodImplOptions.NoInlining)]             set { m_WriteArea = value; }
        }
        public UInt16 WriteStart
        {
            [MethodImpl(MethodImplOptions.NoInlining)]             get { return m_WriteStart; }
            [MethodImpl(MethodImplOptions.NoInlining)]             set { m_WriteStart = value; }
        }
        public string HexWriteData
        {
            [MethodImpl(MethodImplOptions.NoInlining)]             get { return m_WriteData; }
            // The cached bytes are cleared before conversion, so null or empty text leaves no
            // bytes. If the conversion throws, the exception is caught: m_bWriteData stays null
            // while m_WriteData keeps the text. toBytes then sends the write section with a count
            // of 0 and no data.
            [MethodImpl(MethodImplOptions.NoInlining)]             set { m_WriteData = value ;
            try
            {
                m_bWriteData = null;
                if (!string.IsNullOrEmpty(m_WriteData))
                {
                    m_bWriteData= Util.ConvertHexStringToByteArray(m_WriteData);
                }
            }
            catch
            {
               
            }}
        }
        public byte[] BwriteData
        {
            // Setting the bytes here leaves m_WriteData untouched, so HexWriteData may no longer
            // match what toBytes sends.
            [MethodImpl(MethodImplOptions.NoInlining)]             get { return m_bWriteData; }
            [MethodImpl(MethodImplOptions.NoInlining)]             set { m_bWriteData = value; }
        }
        /// <summary>
        /// 获取或设置QuanrayMode
        /// </summary>
        public byte QuanrayMode
        {
            [MethodImpl(MethodImplOptions.NoInlining)]             get { return m_QuanrayMode; }
            [MethodImpl(MethodImplOptions.NoInlining)]             set { m_QuanrayMode = value; }
        }
    }
}
