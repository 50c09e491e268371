/*
 * Decodes a tag report payload held in cData into the EPC, TID, user data, EPC memory block, PC,
 * antenna, RSSI and result properties. Parsing walks a bit offset through the bytes: a
 * length-prefixed EPC, then PC and antenna port, then mask-tagged optional fields until the data
 * runs out. A length that overruns the data stops parsing and keeps the fields already set.
 */
using System;
using DrataVel.Reader.Api.Utils;

namespace DrataVel.Reader.Api.Protocol.Gx
{
    /// <summary>
    /// 国标标签数据上报类
    /// </summary>
    [Serializable]
    public class LogBaseGbInfo : Message
    {
        #region 国标标签数据
        /// <summary>
        /// 标签EPC
        /// </summary>
        public string Epc { get; set; }
        /// <summary>
        /// 标签EPC数组
        /// </summary>
        public byte[] BEpc { get; set; }
        /// <summary>
        /// EPC标签Tid
        /// </summary>
        public string Tid { get; set; }
        /// <summary>
        /// EPC标签Tid的Bytes数组
        /// </summary>
        public byte[] BTid { get; set; }
        /// <summary>
        /// 标签PC
        /// </summary>
        public ushort Pc { get; set; }
        /// <summary>
        /// 天线端口
        /// </summary>
        public byte AntId { get; set; }
        /// <summary>
        /// Rssi
        /// </summary>
        public byte Rssi { get; set; }
        /// <summary>
        /// 结果集
        /// </summary>
        public byte Result { get; set; }
        /// <summary>
        /// EPC标签User
        /// </summary>
        public string Userdata { get; set; }
        /// <summary>
        /// EPC标签User的Bytes数组
        /// </summary>
        public byte[] BUser { get; set; }
        /// <summary>
        /// EPC标签存储块
        /// </summary>
        public string EpcBlock { get; set; }
        /// <summary>
        /// EPC标签存储块的Bytes数组
        /// </summary>
        public byte[] BEpcBlock { get; set; }
        #endregion

        public LogBaseGbInfo()
        {
        }

        /// <summary>
        /// 解包
        /// </summary>
        public override void ackUnpack()
        {
            // Null or empty data leaves every property at its default.
            if (this.cData != null && this.cData.Length > 0)
            {
                // index counts bits, not bytes; index / 8 is the byte position used for copies and
                // bound checks, so each read must leave it on a byte boundary.
                int index = 0;
                System.Collections.BitArray bits = Util.ConvertByteArrayToBitArray(cData);
                ///计算EPC的长度
                ushort epcLen = (ushort)Util.CalculateVal(ref bits, ref index, 16);
                // The length counts bytes after the 2-byte prefix; e.g. with 10 bytes of data,
                // index is 16 after the prefix, leaving 8 bytes, so an EPC length of 12 returns
                // with nothing set.
                if (epcLen > cData.Length - index / 8)
                {
                    return;
                }
                ///获取EPC数组，以及EPC字符串
                if (epcLen > 0)
                {
                    // Reached only for a nonzero length, so a zero EPC length leaves BEpc and Epc
                    // null.
                    BEpc = new byte[epcLen];
                    System.Array.Copy(cData, index / 8, BEpc, 0, epcLen);
                    Epc = Util.ConvertByteArrayToHexString(BEpc);
                    index += (8 * epcLen);
                }
                ///获取PC
                this.Pc = (ushort)Util.CalculateVal(ref bits, ref index, 16);
                ///获取天线端口号
                this.AntId = (byte)Util.CalculateVal(ref bits, ref index, 8);
                ///循环取Mask
                while ((index / 8) < cData.Length)
                {
                    // Each optional field starts with a one-byte mask; a mask with no case
                    // consumes only that byte, so the next byte is read as another mask, and a
                    // repeated mask overwrites the earlier value.
                    byte mask = (byte)Util.CalculateVal(ref bits, ref index, 8);
                    switch (mask)
                    {
                        ///Rssi信号强度
                        case 0x01:
                            // RSSI and result are single bytes with no length prefix.
                            this.Rssi = (byte)Util.CalculateVal(ref bits, ref index, 8);
                            break;
                        ///读取结果
                        case 0x02:
                            this.Result = (byte)Util.CalculateVal(ref bits, ref index, 8);
                            break;
                        ///Tid数据长度
                        case 0x03:
                            ushort tidLen = (ushort)Util.CalculateVal(ref bits, ref index, 16);
                            // Returning here keeps the EPC, PC, antenna and any fields decoded
                            // before this one.
                            if (tidLen > cData.Length - index / 8)
                            {
                                return;
                            }
                            // Allocated before the zero test, so a zero TID length yields an empty
                            // BTid while Tid stays unset.
                            BTid = new byte[tidLen];
                            if (tidLen > 0)
                            {
                                Array.Copy(cData, index / 8, BTid, 0, tidLen);
                                Tid = Util.ConvertByteArrayToHexString(BTid);
                                index += (8 * tidLen);
                            }
                            break;
                        ///用户数据长度
                        case 0x04:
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
                        ///EPC存储区
                        case 0x0A:
                            // Same 2-byte length plus data layout as TID and user data.
                            ushort epcBlockLen = (ushort)Util.CalculateVal(ref bits, ref index, 16);
                            if (epcBlockLen > cData.Length - index / 8)
                            {
                                return;
                            }
                            BEpcBlock = new byte[epcBlockLen];
                            if (epcBlockLen > 0)
                            {
                                Array.Copy(cData, index / 8, BEpcBlock, 0, epcBlockLen);
                                EpcBlock = Util.ConvertByteArrayToHexString(this.BEpcBlock);
                                index += (8 * epcBlockLen);
                            }
                            break;
                    }
                }
            }
        }
    }
}
