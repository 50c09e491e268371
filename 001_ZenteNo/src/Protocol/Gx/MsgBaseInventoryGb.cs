/*
 * Builds the request for an inventory of the tags the class summary names, and reads the reader's
 * one-byte status reply. pack turns the properties into cData: a 32-bit antenna mask and an 8-bit
 * mode, then optional blocks each led by a one-byte type code, written only when the matching
 * field is non-null, non-empty or nonzero. The blocks use the same codes as MsgBaseInventoryEpc,
 * but there are fewer of them, and the write block 0x09 comes before the password block 0x05.
 * ackUnpack then turns the single reply byte into RtCode and RtMsg.
 */
using System;
using System.Collections.Generic;
using DrataVel.Reader.Api.Utils;
using System.Collections;
using System.Runtime.CompilerServices;
using System.Threading;


namespace DrataVel.Reader.Api.Protocol.Gx
{
    /// <summary>
    /// 盘存国标标签
    /// </summary>
    [Serializable]
    public class MsgBaseInventoryGb : Message
    {
        /// <summary>
        /// 使能天线
        /// </summary>
        public uint AntennaEnable
        {
            set { this.antennaEnable = value; }
            get { return this.antennaEnable; }
        }
        /// <summary>
        /// Always sent as the first 32 bits, even when zero.
        /// </summary>
        private uint antennaEnable;

        /// <summary>
        /// 盘存模式
        /// </summary>
        public byte InventoryMode
        {
            set { this.inventoryMode = value; }
            get { return this.inventoryMode; }
        }
        /// <summary>
        /// Packed as the 8 bits after the antenna mask.
        /// </summary>
        private byte inventoryMode;

        /// <summary>
        /// 过滤数据
        /// </summary>
        public ParamEpcFilter Filter
        {
            set { this.filter = value; }
            get { return this.filter; }
        }
        /// <summary>
        /// When non-null, packed as block 0x01 with a 16-bit byte count before its data.
        /// </summary>
        private ParamEpcFilter filter;

        /// <summary>
        /// 读取TID
        /// </summary>
        public ParamEpcReadTid ReadTid
        {
            set { this.readTid = value; }
            get { return this.readTid; }
        }
        /// <summary>
        /// When non-null, packed as block 0x02, with the toBytes output appended and no length
        /// added.
        /// </summary>
        private ParamEpcReadTid readTid;

        /// <summary>
        /// 读取User区的数据
        /// </summary>
        public ParamGbReadUserdata ReadUserdata
        {
            set { this.readUserdata = value; }
            get { return this.readUserdata; }
        }
        /// <summary>
        /// Uses its own parameter type but the same block code, 0x03, as MsgBaseInventoryEpc.
        /// </summary>
        private ParamGbReadUserdata readUserdata;

        /// <summary>
        /// 写EPC参数
        /// </summary>
        public ParamGBEpcBlock EpcBlock
        {
            set { this.epcBlock = value; }
            get { return this.epcBlock; }
        }
        /// <summary>
        /// When non-null, packed as block 0x09, which in this message comes before the password
        /// block.
        /// </summary>
        private ParamGBEpcBlock epcBlock;

        /// <summary>
        /// 16进制访问密码
        /// </summary>
        public string HexPassword
        {
            set { this.hexPassword = value; }
            get { return this.hexPassword; }
        }
        /// <summary>
        /// Non-empty text is converted from hex and sent as block 0x05, without a length field.
        /// </summary>
        private string hexPassword;

        /// <summary>
        /// 盘存时间(单位:毫秒)
        /// </summary>
        public uint Timeout
        {
            set { this.timeout = value; }
            get { return this.timeout; }
        }
        /// <summary>
        /// Nonzero values are sent as a 32-bit value in block 0x17; 0 omits it.
        /// </summary>
        private uint timeout;



        /// <summary>
        /// 构造
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public MsgBaseInventoryGb()
        {
            try
            {
                // Message id 0x50 sets this request apart from MsgBaseInventoryEpc's 0x10. No
                // sentinels are needed, since every optional field here uses null, empty or 0 as
                // its unset value.
                this.msgType = new MsgType();
                this.msgType.mt_8_11 = EnumG.MSG_TYPE_BIT_BASE;
                this.msgType.msgId = 0x50; 
                this.ag = 0;
            }
            catch
            {
            }
        }


        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void pack()
        {
            // index counts bits. All blocks together must fit within BUFFER_SIZE bytes for CopyTo
            // to succeed.
            bool[] databit = new bool[8 * Message.BUFFER_SIZE];
            int index = 0;

            BitArray antennen = Util.ConvertIntToBitArray((uint)this.antennaEnable, 32);
            antennen.CopyTo(databit, index);
            index += 32;

            BitArray inventoryMode = Util.ConvertIntToBitArray((uint)this.inventoryMode, 8);
            inventoryMode.CopyTo(databit, index);
            index += 8;

            if (this.filter != null)
            {
                BitArray subType = Util.ConvertIntToBitArray((int)0x01, 8);
                subType.CopyTo(databit, index);
                index += 8;

                byte[] data = this.filter.toBytes();
                BitArray param_length = Util.ConvertIntToBitArray((uint)(data.Length), 16);
                param_length.CopyTo(databit, index);
                index += 16;

                BitArray filter_options = Util.ConvertByteArrayToBitArray(data);
                filter_options.CopyTo(databit, index);
                index += (8 * data.Length);
            }

            if (this.readTid != null)
            {
                BitArray subType = Util.ConvertIntToBitArray((int)0x02, 8);
                subType.CopyTo(databit, index);
                index += 8;

                byte[] data = this.readTid.toBytes();
                BitArray read_options = Util.ConvertByteArrayToBitArray(data);
                read_options.CopyTo(databit, index);
                index += (8 * data.Length);
            }

            if (this.readUserdata != null)
            {
                BitArray subType = Util.ConvertIntToBitArray((int)0x03, 8);
                subType.CopyTo(databit, index);
                index += 8;

                byte[] data = this.readUserdata.toBytes();
                BitArray userdata_options = Util.ConvertByteArrayToBitArray(data);
                userdata_options.CopyTo(databit, index);
                index += (8 * data.Length);
            }

            // Written before the password block, the reverse of MsgBaseInventoryEpc's order, so
            // block codes here are not strictly increasing.
            if (this.epcBlock != null)
            {
                BitArray subType = Util.ConvertIntToBitArray((int)0x09, 8);
                subType.CopyTo(databit, index);
                index += 8;

                byte[] data = this.epcBlock.toBytes();
                BitArray userdata_options = Util.ConvertByteArrayToBitArray(data);
                userdata_options.CopyTo(databit, index);
                index += (8 * data.Length);
            }

            if (!string.IsNullOrEmpty(this.hexPassword))
            {
                BitArray subType = Util.ConvertIntToBitArray((int)0x05, 8);
                subType.CopyTo(databit, index);
                index += 8;

                byte[] data = DrataVel.Reader.Api.Utils.Util.ConvertHexStringToByteArray(this.hexPassword);
                BitArray password = Util.ConvertByteArrayToBitArray(data);
                password.CopyTo(databit, index);
                index += (8 * data.Length);
            }

            if (this.timeout != 0)
            {
                BitArray subType = Util.ConvertIntToBitArray((int)0x17, 8);
                subType.CopyTo(databit, index);
                index += 8;

                BitArray is_10060m = Util.ConvertIntToBitArray((uint)this.timeout, 32);
                is_10060m.CopyTo(databit, index);
                index += 32;
            }

            // Only the used bits are kept. With only Timeout set, 40 + 8 + 32 = 80 bits give 10
            // bytes, and ag becomes 10.
            bool[] sendbit = new bool[index];
            Array.Copy(databit, 0, sendbit, 0, index);
            cData = Util.ConvertBitArrayToByteArray(sendbit);
            ag = cData.Length;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void ackUnpack()
        {
            // Covers codes 0 to 5 only. Code 5 uses the same text lookup that MsgBaseInventoryEpc
            // uses for its code 6, and there is no entry for 6.
            Dictionary<byte, string> rtMsgs;
            rtMsgs = new Dictionary<byte, string>();
            rtMsgs.Add(0, LPVZbtifjWq5XP19ds.cYeXk3RgYdyX7PNiKc.m2QhFUFVcM(2562));
            rtMsgs.Add(1, LPVZbtifjWq5XP19ds.cYeXk3RgYdyX7PNiKc.m2QhFUFVcM(3562));
            rtMsgs.Add(2, LPVZbtifjWq5XP19ds.cYeXk3RgYdyX7PNiKc.m2QhFUFVcM(3608));
            rtMsgs.Add(3, LPVZbtifjWq5XP19ds.cYeXk3RgYdyX7PNiKc.m2QhFUFVcM(4062));
            rtMsgs.Add(4, LPVZbtifjWq5XP19ds.cYeXk3RgYdyX7PNiKc.m2QhFUFVcM(4120));
            rtMsgs.Add(5, LPVZbtifjWq5XP19ds.cYeXk3RgYdyX7PNiKc.m2QhFUFVcM(3134));

            // A reply of any length other than one byte is ignored. An unknown code sets RtCode
            // but leaves RtMsg as it was.
            if (cData != null && cData.Length == 1)
            {
                this.RtCode = cData[0];
                if (rtMsgs.ContainsKey(this.RtCode))
                {
                    this.RtMsg = rtMsgs[this.RtCode];
                }
            }
        }

    }
}
