/*
 * Holds a four-byte message type header and converts it both ways. Byte 0 is pType, byte 1 is
 * pVersion, byte 2 packs the flag strings, and byte 3 is msgId. The byte[] constructor splits byte
 * 2 into one-character and four-character binary strings, toBytes joins them back, and toUint32
 * reads the four bytes as one 32-bit number. The flag fields must stay '0'/'1' strings that form a
 * valid byte, or toBytes cannot parse them.
 */
using System;
using System.Collections;
using DrataVel.Reader.Api.Utils;

namespace DrataVel.Reader.Api.Protocol.Gx
{
    /// <summary>
    /// 自定义结构，表示命令类型结构体
    /// </summary>
    [Serializable]
    public class MsgType
    {
        /// <summary>
        /// 命令ID
        /// </summary>
        public byte msgId;

        /// <summary>
        /// msgType中第8-11位，各 MACRO_MSG表示的定义。
        /// </summary>
        public string mt_8_11;
        /// <summary>
        /// 扩展位，可做校验使用，中间层透传。
        /// </summary>
        public string mt_12;
        /// <summary>
        /// 扩展位，可做校验使用，中间层透传。
        /// </summary>
        public string mt_13;
        /// <summary>
        /// 扩展位，可做校验使用，中间层透传。
        /// </summary>
        public string mt_14;
        /// <summary>
        /// 扩展位，可做校验使用，中间层透传。
        /// </summary>
        public string mt_15;

        /// <summary>
        /// 协议版本号，协议自定义，必须填1
        /// </summary>
        public byte pVersion;
        /// <summary>
        /// 协议类型，协议自定义，必须填1
        /// </summary>
        public byte pType;

        /// <summary>
        /// pType is not assigned here, so it stays 0 unless it is set later.
        /// </summary>
        public MsgType()
        {
            msgId = 0xff;
            mt_8_11 = "0000";
            mt_12 = "0";
            mt_13 = "0";
            mt_14 = "0";
            mt_15 = "0";
            pVersion = 0x01;
        }

        public MsgType(byte[] data)
        {
            msgId = 0xff;
            mt_8_11 = "0000";
            mt_12 = "0";
            mt_13 = "0";
            mt_14 = "0";
            mt_15 = "0";
            pVersion = 0x01;
            try
            {
                // A wrong length, a null array, or any other failure in this block is replaced by
                // the catch with one generic exception.
                if (4 != data.Length)
                {
                    throw new Exception("length of data is not equal to 9");
                }
                msgId = data[3]; 
                // Example: data[2] = 0x21 gives "00100001", so mt_15 = "0", mt_14 = "0", mt_13 =
                // "1", mt_12 = "0" and mt_8_11 = "0001". PadLeft restores the leading zeros that
                // Convert.ToString drops.
                string ss = Convert.ToString(data[2],2);
                ss = ss.PadLeft(8, '0');
                mt_8_11 = ss.Substring(4, 4);
                mt_12 = ss.Substring(3, 1);
                mt_13 = ss.Substring(2, 1);
                mt_14 = ss.Substring(1, 1);
                mt_15 = ss.Substring(0, 1);
                pVersion = data[1];
                pType   = data[0];              
            }
            catch
            {
                throw new Exception("non-digital data exists in datas");
            }
        }

        public byte[] toBytes()
        {
            byte[] result = new byte[4];
            try
            {
                // The join order reverses the constructor's split, so a round trip gives back the
                // same byte. If parsing fails, fff is never assigned, the exception is swallowed,
                // and all four bytes stay 0.
                string tmp = mt_15 + mt_14 + mt_13 + mt_12 + mt_8_11;
                byte fff = Convert.ToByte(tmp, 2);
                result[3] = msgId;
                result[2] = fff;
                result[1] = pVersion;
                result[0] = pType;
            }
            catch
            {
            }
            return result;
        }
        /// <summary>
        /// 转换为Uitn32类型
        /// </summary>
        public uint toUint32()
        {
            uint result = 0;
            byte[] data = toBytes();
            BitArray bitarr = Util.ConvertByteArrayToBitArray(data);
            int i = 0;
            result = (uint)Util.CalculateVal(ref bitarr, ref i, 32);
            return result;
        }
    }
}
