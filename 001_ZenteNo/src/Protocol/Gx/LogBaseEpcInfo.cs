/*
 * Holds the fields of one EPC tag report and fills them from the raw bytes in cData when ackUnpack
 * runs. Parsing moves a bit cursor over a BitArray copy of those bytes. A 16-bit EPC length with
 * its EPC bytes, a 16-bit PC and an antenna byte come first, in that fixed order. After them comes
 * a run of one-byte masks, each choosing which optional field follows it. Length-prefixed fields
 * are checked against the bytes left, a failed check ends parsing with the fields already set, and
 * any field whose mask is absent keeps its earlier value.
 */
using System;
using DrataVel.Reader.Api.Utils;

namespace DrataVel.Reader.Api.Protocol.Gx
{
    /// <summary>
    /// EPC 6C 标签
    /// </summary>
    [Serializable]
    public class LogBaseEpcInfo : Message
    {
        #region 基本EPC标签信息
        /// <summary>
        /// EPC号
        /// </summary>
        public string Epc { get; set; }
        /// <summary>
        /// EPC字节数组
        /// </summary>
        public byte[] BEpc { get; set; }
        ///<summary>
        ///PC
        ///</summary>
        public ushort Pc { get; set; }
        /// <summary>
        /// 天线端口
        /// </summary>
        public byte AntId { get; set; }
        /// <summary>
        /// Rssi信号强度
        /// </summary>
        public byte Rssi { get; set; }
        /// <summary>
        /// 结果集合
        /// </summary>
        public byte Result { get; set; }
        /// <summary>
        /// EPC标签Tid
        /// </summary>
        public string Tid { get; set; }
        /// <summary>
        /// EPC标签的Tid数组
        /// </summary>
        public byte[] BTid { get; set; }
        /// <summary>
        /// 用户数据
        /// </summary>
        public string Userdata { get; set; }
        /// <summary>
        /// 用户数据数组
        /// </summary>
        public byte[] BUser { get; set; }
        /// <summary>
        /// 预留数据
        /// </summary>
        public string Reserved { get; set; }
        /// <summary>
        /// 预留数据数组
        /// </summary>
        public byte[] BRes { get; set; }
        /// <summary>
        /// 子天线端口
        /// </summary>
        public byte ChildAntId { get; set; }
        /// <summary>
        /// 毫秒级标签读取时间戳
        /// </summary>
        public double Microseconds { get; set; }
        /// <summary>
        /// 标签读取时间
        /// </summary>
        public string StrUtc { get; set; }
        /// <summary>
        /// 读取标签射频频点
        /// </summary>
        public uint FrequencyPoint { get; set; }
        /// <summary>
        /// 读取标签相位角度
        /// </summary>
        public byte Phase { get; set; }
        /// <summary>
        /// EPC中存储块数据
        /// </summary>
        public string EpcBlock { get; set; }
        /// <summary>
        /// EPC内存储块Bytes
        /// </summary>
        public byte[] BEpcBlock { get; set; }
        #endregion

        #region EPC标签定制字段
        /// <summary>
        /// 标签回波损耗参数
        /// </summary>
        public ushort CtesiusLTU27 { get; set; }
        /// <summary>
        /// 标签相位差
        /// </summary>
        public short CtesiusLTU31 { get; set; }
        /// <summary>
        /// 标签组包序列号
        /// </summary>
        public uint SerialNumber { get; set; }
        /// <summary>
        /// Quanray T 系列产品标签定制信息
        /// </summary>
        public ushort QuanrayT { get; set; }

        /// <summary>
        /// 接入dbm为单位的标签信号强度
        /// </summary>
        public short RssiDBm { get; set; }
        /// <summary>
        /// 接入epccrc
        /// </summary>
        public ushort EpcCrc { get; set; }
        #endregion

        public LogBaseEpcInfo()
        {
            // Presets the two custom fields to ushort.MaxValue and short.MaxValue. ackUnpack
            // overwrites them only when mask 0x11 or 0x12 appears, so a frame without those masks
            // leaves these values in place.
            CtesiusLTU27 = 0xFFFF;
            CtesiusLTU31 = 0x7FFF;
        }

        /// <summary>
        /// 打包
        /// </summary>
        public override void pack()
        {
        }

        /// <summary>
        /// 解包
        /// </summary>
        public override void ackUnpack()
        {
            // A null or empty buffer returns at once and leaves every property at its current
            // value.
            if (this.cData != null && this.cData.Length > 0)
            {
                // index is a bit offset into bits. Every read here is 8, 16 or 32 bits wide and
                // each byte copy advances it by 8 * length, so index / 8 is the byte offset passed
                // to Array.Copy.
                int index = 0;
                System.Collections.BitArray bits = Util.ConvertByteArrayToBitArray(cData);
                ///计算EPC的长度
                int epcLen = (int)Util.CalculateVal(ref bits, ref index, 16);
                // Rejects an EPC length larger than the bytes left after the 2-byte length field.
                // With a 10-byte cData, index is 16 here and 8 bytes remain, so an epcLen of 12
                // returns before any property is set.
                if (epcLen > cData.Length - index / 8)
                {
                    return;
                }
                ///获取EPC数组，以及EPC字符串
                if (epcLen > 0)
                {
                    // BEpc is allocated only for a non-zero length, so a zero EPC length leaves
                    // BEpc and Epc null on a new object. The TID, user, reserved and EPC-block
                    // cases allocate their arrays even for a zero length.
                    BEpc = new byte[epcLen];
                    System.Array.Copy(cData, index / 8, BEpc, 0, epcLen);
                    Epc = Util.ConvertByteArrayToHexString(BEpc);
                    // Array.Copy does not move the bit cursor, so it is advanced by hand past the
                    // copied bytes before PC is read.
                    index += (8 * epcLen);
                }
                ///获取PC
                this.Pc = (ushort)Util.CalculateVal(ref bits, ref index, 16);
                ///获取天线端口号
                this.AntId = (byte)Util.CalculateVal(ref bits, ref index, 8);
                ///循环取Mask
                while ((index / 8) < cData.Length)
                {
                    // Each pass reads one mask byte and then the field it selects. A mask with no
                    // matching case consumes only itself, so the next byte is read as another
                    // mask. The loop ends once the cursor reaches the end of cData.
                    byte mask = (byte)Util.CalculateVal(ref bits, ref index, 8);
                    switch (mask)
                    {
                        ///Rssi信号强度
                        case 0x01:
                            this.Rssi = (byte)Util.CalculateVal(ref bits, ref index, 8);
                            break;
                        ///读取结果
                        case 0x02:
                            this.Result = (byte)Util.CalculateVal(ref bits, ref index, 8);
                            break;
                        ///Tid数据长度
                        case 0x03:
                            ushort tidLen = (ushort)Util.CalculateVal(ref bits, ref index, 16);
                            // Same remaining-bytes check as for the EPC. Returning here keeps
                            // fields parsed earlier in the frame: a Rssi set by an earlier 0x01
                            // mask stays set while the TID and every later mask go unread.
                            if (tidLen > cData.Length - index / 8)
                            {
                                return;
                            }
                            // For a zero length BTid becomes an empty array, while Tid keeps its
                            // previous value because the hex string is built only for a non-zero
                            // length.
                            BTid = new byte[tidLen];
                            if (tidLen > 0)
                            {
                                Array.Copy(cData, index / 8, BTid, 0, tidLen);
                                this.Tid = Util.ConvertByteArrayToHexString(this.BTid);
                                index += (8 * tidLen);
                            }
                            break;
                        ///用户数据长度
                        case 0x04:
                            // User data, reserved data (0x05) and the EPC block (0x0A) follow the
                            // same pattern as the TID: a 16-bit byte count, the bounds check, then
                            // the copy, hex conversion and cursor advance.
                            ushort userLen = (ushort)Util.CalculateVal(ref bits, ref index, 16);
                            if (userLen > cData.Length - index / 8)
                            {
                                return;
                            }
                            this.BUser = new byte[userLen];
                            if (userLen > 0)
                            {
                                Array.Copy(cData, index / 8, BUser, 0, userLen);
                                this.Userdata = Util.ConvertByteArrayToHexString(this.BUser);
                                index += (8 * userLen);
                            }
                            break;
                        ///预留数据长度
                        case 0x05:
                            ushort resLen = (ushort)Util.CalculateVal(ref bits, ref index, 16);
                            if (resLen > cData.Length - index / 8)
                            {
                                return;
                            }
                            this.BRes = new byte[resLen];
                            if (resLen > 0)
                            {
                                Array.Copy(cData, index / 8, BRes, 0, resLen);
                                this.Reserved = Util.ConvertByteArrayToHexString(this.BRes);
                                index += (8 * resLen);
                            }
                            break;
                        ///子天线端口
                        case 0x06:
                            this.ChildAntId = (byte)Util.CalculateVal(ref bits, ref index, 8);
                            break;
                        ///毫秒时间
                        case 0x07:
                            ///UTC时间为从1970年1月1日0时开始所经过的秒数，通过Microseconds属性获取
                            ///信息从中获取UTC时间格式：YYYY-MM-DD hh:mm:ss
                            string microsecondsStr = (uint)Util.CalculateVal(ref bits, ref index, 32) + "." + ((uint)Util.CalculateVal(ref bits, ref index, 32) / 1000).ToString("D3");
                            // The string joins the first 32-bit value as whole seconds with the
                            // second 32-bit value, integer-divided by 1000 and padded to three
                            // digits. Values 1700 and 123456 give "1700.123". Parsing with
                            // InvariantCulture keeps "." as the decimal separator under any system
                            // locale.
                            double microseconds;
                            bool parsed = double.TryParse(microsecondsStr, System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out microseconds);
                            // TryParse sets microseconds to 0 on failure, so Microseconds becomes
                            // 0 in that case while StrUtc keeps its earlier value.
                            Microseconds = microseconds;
                            if (parsed)
                            {
                                DateTime dt = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);
                                // The value is added as seconds to the 1970 UTC epoch and then
                                // converted to the local time zone of the machine, so StrUtc
                                // depends on where the code runs. The seconds-only format drops
                                // the fraction.
                                dt = dt.AddSeconds(Microseconds).ToLocalTime();
                                StrUtc = dt.ToString("yyyy-MM-dd HH:mm:ss");
                            }
                            break;
                        ///频点
                        case 0x08:
                            this.FrequencyPoint = (uint)Util.CalculateVal(ref bits, ref index, 32);
                            break;
                        ///相位
                        case 0x09:
                            this.Phase = (byte)Util.CalculateVal(ref bits, ref index, 8);
                            break;
                        ///EPC数据读出的数据
                        case 0x0A:
                            // This block is read inside the mask loop and stored apart from the
                            // EPC read before the loop.
                            ushort epcBlockLen = (ushort)Util.CalculateVal(ref bits, ref index, 16);
                            if (epcBlockLen > cData.Length - index / 8)
                            {
                                return;
                            }
                            BEpcBlock = new byte[epcBlockLen];
                            if (epcBlockLen > 0)
                            {
                                Array.Copy(cData, index / 8, BEpcBlock, 0, epcBlockLen);
                                this.EpcBlock = Util.ConvertByteArrayToHexString(this.BEpcBlock);
                                index += (8 * epcBlockLen);
                            }
                            break;
                        ///标签回波损耗参数
                        case 0x11:
                            // Replaces the 0xFFFF preset from the constructor.
                            CtesiusLTU27 = (ushort)Util.CalculateVal(ref bits, ref index, 16);
                            break;
                        ///标签相位差
                        case 0x12:
                            // The 16 bits are cast to short, so raw values from 0x8000 up become
                            // negative: 0xFFFE gives -2.
                            CtesiusLTU31 = (short)Util.CalculateVal(ref bits, ref index, 16);
                            break;
                        ///Quanray T 系列产品标签定制信息
                        case 0x13:
                            QuanrayT = (ushort)Util.CalculateVal(ref bits, ref index, 16);
                            break;
                        ///标签Rssi值 dbm
                        case 0x14:
                            // Same signed cast as 0x12, so 0xFFC4 gives -60.
                            RssiDBm = (short)Util.CalculateVal(ref bits, ref index, 16);
                            break;
                        ///标签epc crc
                        case 0x15:
                            EpcCrc = (ushort)Util.CalculateVal(ref bits, ref index, 16);
                            break;
                        ///数据长度 - 字节数 存储块数据 / 用户区数据块
                        case 0x20:
                            ushort Blocklen = (ushort)Util.CalculateVal(ref bits, ref index, 16);
                            // As in the other length-prefixed cases, the cursor moves past the
                            // block bytes, so the next mask byte is read from the right place.
                            if (Blocklen > cData.Length - index / 8)
                            {
                                return;
                            }
                            byte[] BBlock = new byte[Blocklen];
                            if (Blocklen > 0)
                            {
                                Array.Copy(cData, index / 8, BBlock, 0, Blocklen);
                                String Block = Util.ConvertByteArrayToHexString(BBlock);
                                index += (8 * Blocklen);
                            }
                            break;
                        ///相应指令的产生的相应时间(相应天线)  单位us
                        case 0x21:
                            // Mask 0x21 is followed by a 32-bit value, and reading it moves the
                            // cursor four bytes.
                            ulong Time = Util.CalculateVal(ref bits, ref index, 32);
                            break;
                        ///标签信息组包信息
                        case 0x22:
                            // A 32-bit value follows mask 0x22.
                            SerialNumber = (uint)Util.CalculateVal(ref bits, ref index, 32);
                            break;
                        case 0x23:
                            // Mask 0x23 is followed by a single byte.
                            ulong QuanrayData = Util.CalculateVal(ref bits, ref index, 8);
                            break;
                    }
                }
            }
        }

        public override string ToString()
        {
            // String concatenation turns a null Epc or Tid into an empty string, so a tag with no
            // TID prints as its EPC followed by "/".
            return Epc + "/" + Tid;
        }
    }
}
