using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;

namespace DrataVel.Reader.Api.Utils
{
    /// <summary>
    /// 位、字节与十六进制转换（大端，位 0 为首字节最高位）
    /// </summary>
    public static class Util
    {
        /// <summary>
        /// 整数低 bits 位转位数组（高位在前）
        /// </summary>
        public static BitArray ConvertIntToBitArray(uint value, int bits)
        {
            BitArray bitArray = new BitArray(bits);
            for (int i = 0; i < bits; i++)
            {
                bitArray[i] = ((value >> (bits - 1 - i)) & 1) == 1;
            }
            return bitArray;
        }

        /// <summary>
        /// 从 bitIndex 处读出 bits 位（高位在前），并后移 bitIndex
        /// </summary>
        public static ulong CalculateVal(ref BitArray bitArray, ref int bitIndex, int bits)
        {
            ulong value = 0;
            for (int i = 0; i < bits; i++)
            {
                value = (value << 1) | (bitArray[bitIndex++] ? 1UL : 0UL);
            }
            return value;
        }

        /// <summary>
        /// 字节转位数组
        /// </summary>
        public static BitArray ConvertByteToBitArray(byte value)
        {
            return ConvertIntToBitArray(value, 8);
        }

        /// <summary>
        /// 字节数组转位数组
        /// </summary>
        public static BitArray ConvertByteArrayToBitArray(byte[] data)
        {
            BitArray bitArray = new BitArray(data.Length * 8);
            for (int i = 0; i < bitArray.Length; i++)
            {
                bitArray[i] = ((data[i / 8] >> (7 - i % 8)) & 1) == 1;
            }
            return bitArray;
        }

        /// <summary>
        /// 位数组转字节数组
        /// </summary>
        public static byte[] ConvertBitArrayToByteArray(this bool[] bits)
        {
            byte[] data = new byte[(bits.Length + 7) / 8];
            for (int i = 0; i < bits.Length; i++)
            {
                if (bits[i])
                {
                    data[i / 8] |= (byte)(0x80 >> (i % 8));
                }
            }
            return data;
        }

        /// <summary>
        /// 整数转 count 个字节（高字节在前）
        /// </summary>
        public static byte[] ConvertIntToByteArray(uint value, int count)
        {
            byte[] data = new byte[count];
            for (int i = 0; i < count; i++)
            {
                data[i] = (byte)(value >> (8 * (count - 1 - i)));
            }
            return data;
        }

        /// <summary>
        /// 十六进制字符串转字节数组
        /// </summary>
        public static byte[] ConvertHexStringToByteArray(string hex)
        {
            hex = hex.Replace(" ", "");
            byte[] data = new byte[hex.Length / 2];
            for (int i = 0; i < data.Length; i++)
            {
                data[i] = Convert.ToByte(hex.Substring(i * 2, 2), 16);
            }
            return data;
        }

        /// <summary>
        /// 字节数组转十六进制字符串（大写，无分隔）
        /// </summary>
        public static string ConvertByteArrayToHexString(byte[] data)
        {
            if (data == null)
            {
                return "";
            }
            StringBuilder sb = new StringBuilder(data.Length * 2);
            foreach (byte b in data)
            {
                sb.Append(b.ToString("X2"));
            }
            return sb.ToString();
        }

        /// <summary>
        /// 字节数组转十六进制字符串
        /// </summary>
        public static string BytesToHexString(byte[] data)
        {
            return ConvertByteArrayToHexString(data);
        }

        /// <summary>
        /// 原始 RSSI 按校准标准值（单位 0.1dB，如 1100）换算为 dBm
        /// </summary>
        public static double RssiToBtenths(byte rssi, short standard)
        {
            return (rssi * 10 - standard) / 10.0;
        }

        /// <summary>
        /// 键值表转文字 "键:值,键:值"
        /// </summary>
        public static string ParseToString<TKey, TValue>(IDictionary<TKey, TValue> dic)
        {
            if (dic == null)
            {
                return "";
            }
            List<string> items = new List<string>();
            foreach (KeyValuePair<TKey, TValue> kv in dic)
            {
                items.Add(kv.Key + ":" + kv.Value);
            }
            return string.Join(",", items.ToArray());
        }

        /// <summary>
        /// 自由空间传输损耗（dB）减去天线增益：频率 MHz，距离 m，增益 dBi
        /// </summary>
        public static double Lbs(double frequency, double distance, double gain)
        {
            return 20 * Math.Log10(frequency) + 20 * Math.Log10(distance) - 27.55 - gain;
        }
    }
}
