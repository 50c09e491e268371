/*
 * Builds the request that starts a tag inventory on the reader and reads the reader's one-byte
 * answer. Callers set the public properties, then pack turns them into cData: a fixed head of a
 * 32-bit antenna mask and an 8-bit mode, followed by optional blocks, each led by a one-byte type
 * code, in increasing code order. The constructor sets several byte fields to sentinels so that
 * pack can tell which blocks to leave out. After a reply arrives in cData, ackUnpack turns its
 * single status byte into RtCode and, for known codes, RtMsg.
 */
using System;
using System.Collections;
using System.Collections.Generic;

using DrataVel.Reader.Api.Utils;
using System.Runtime.CompilerServices;
using System.Threading;



namespace DrataVel.Reader.Api.Protocol.Gx
{
    /// <summary>
    /// 盘存标签
    /// </summary>
    [Serializable]
    public class MsgBaseInventoryEpc : Message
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
        /// Sent as the first 32 bits of every packed request, even when zero.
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
        /// Packed as 8 bits right after the antenna mask, with no block type before it.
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
        /// When non-null, packed as block 0x01 with a 16-bit byte count ahead of its bytes; none of
        /// the other parameter objects is given a length by this code.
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
        /// When non-null, packed as block 0x02, followed directly by whatever toBytes returns.
        /// </summary>
        private ParamEpcReadTid readTid;

        /// <summary>
        /// 读取User区的数据
        /// </summary>
        public ParamEpcReadUserdata ReadUserdata
        {
            set { this.readUserdata = value; }
            get { return this.readUserdata; }
        }
        /// <summary>
        /// When non-null, packed as block 0x03; the bytes from toBytes follow the type code
        /// unchanged.
        /// </summary>
        private ParamEpcReadUserdata readUserdata;

        /// <summary>
        /// 读取保留区的数据,如密码设置为0则读取锁状态
        /// </summary>
        public ParamEpcReadReserved ReadReserved
        {
            set { this.readReserved = value; }
            get { return this.readReserved; }
        }
        /// <summary>
        /// When non-null, packed as block 0x04, after the TID and User blocks.
        /// </summary>
        private ParamEpcReadReserved readReserved;

        /// <summary>
        /// 16进制访问密码
        /// </summary>
        public string HexPassword
        {
            set { this.hexPassword = value; }
            get { return this.hexPassword; }
        }
        /// <summary>
        /// A non-empty value is converted from hex and sent as block 0x05, with no length field
        /// written before the bytes.
        /// </summary>
        private string hexPassword;

        /// <summary>
        /// 写EPC参数
        /// </summary>
        public ParamEpcBlock EpcBlock
        {
            set { this.epcBlock = value; }
            get { return this.epcBlock; }
        }
        /// <summary>
        /// When non-null, packed as block 0x09, after the three flag blocks 0x06 to 0x08.
        /// </summary>
        private ParamEpcBlock epcBlock;

        #region 新增加的

        //monza4Qt读取
        public byte MonzaQtPeek
        {
            set { this.monzaQtPeek = value; }
            get { return this.monzaQtPeek; }
        }
        /// <summary>
        /// Starts at 0xFF. pack emits block 0x06 only when the value is exactly 1, so 0, 2 or the
        /// default all leave the block out.
        /// </summary>
        private byte monzaQtPeek;


        //monzas3读取
        public byte MagnusS3
        {
            set { this.magnusS3 = value; }
            get { return this.magnusS3; }
        }
        /// <summary>
        /// Follows the same rule as MonzaQtPeek: only the value 1 emits block 0x07, and that 1 is
        /// also its data byte.
        /// </summary>
        private byte magnusS3;

        //emSensor
        public byte EmSensor
        {
            set { this.emSensor = value; }
            get { return this.emSensor; }
        }
        /// <summary>
        /// Only 1 emits block 0x08; the 0xFF default and any other value are not sent.
        /// </summary>
        private byte emSensor;

        //卡特锡
        public byte CtesiusMode
        {
            set { this.ctesiusMode = value; }
            get { return this.ctesiusMode; }
        }
        /// <summary>
        /// Any value other than the 0xFF default is sent as block 0x12, so 0 is a real setting
        /// here, unlike the three fields above.
        /// </summary>
        private byte ctesiusMode;

        public byte Xor
        {
            set { this.xor = value; }
            get { return this.xor; }
        }
        /// <summary>
        /// Keeps the type's default of 0, which omits the block; any nonzero value is sent as block
        /// 0x13.
        /// </summary>
        private byte xor;

        public byte DesEcb
        {
            set { this.desEcb = value; }
            get { return this.desEcb; }
        }
        /// <summary>
        /// Nonzero values are sent as block 0x14; 0 omits it.
        /// </summary>
        private byte desEcb;

        public byte FastId
        {
            set { this.fastId = value; }
            get { return this.fastId; }
        }
        /// <summary>
        /// Shares block 0x0A with TagFoucs. If either one is nonzero, both bytes are sent, FastId
        /// first.
        /// </summary>
        private byte fastId;

        public byte TagFoucs
        {
            set { this.tagFoucs = value; }
            get { return this.tagFoucs; }
        }
        /// <summary>
        /// Sent only together with FastId in block 0x0A, so setting TagFoucs alone still sends
        /// FastId as 0.
        /// </summary>
        private byte tagFoucs;
        #endregion

        /// <summary>
        /// 存储区域
        /// </summary>
        public byte WriteArea
        {
            set { this.writeArea = value; }
            get { return this.writeArea; }
        }
        /// <summary>
        /// 0xFF means no write. Any other value makes pack emit block 0x15 with WriteStart and the
        /// write data.
        /// </summary>
        private byte writeArea;

        /// <summary>
        /// 写入起始地址
        /// </summary>
        public ushort WriteStart
        {
            set { this.writeStart = value; }
            get { return this.writeStart; }
        }
        /// <summary>
        /// Defaults to 0xFFFF and is packed as 16 bits inside block 0x15 whether or not it was set,
        /// so a caller that sets WriteArea should also set this.
        /// </summary>
        private ushort writeStart;

        /// <summary>
        /// 写入数据
        /// </summary>
        public string HexWriteData
        {
            // Keeps the bytes in step with the text. The bytes are cleared first, so null or empty
            // text leaves bWriteData null, and if the conversion throws, the exception is
            // swallowed and bWriteData also stays null.
            set
            {
                this.hexWriteData = value;
                try
                {
                    this.bWriteData = null;
                    if (!string.IsNullOrEmpty(this.hexWriteData))
                    {
                        this.bWriteData = DrataVel.Reader.Api.Utils.Util.ConvertHexStringToByteArray(this.hexWriteData);
                    }
                }
                catch
                {
                }
            }
            get { return this.hexWriteData; }
        }
        private string hexWriteData;

        /// <summary>
        /// Byte form of the write data; this, not the hex text, is what pack sends.
        /// </summary>
        private byte[] bWriteData;


        /// <summary>
        /// Sets the bytes directly without touching hexWriteData, so HexWriteData may then return
        /// text that no longer matches what pack sends.
        /// </summary>
        public byte[] BwriteData
        {
            get { return this.bWriteData; }
            set { this.bWriteData = value; }
        }

        /// <summary>
        /// 量子模式
        /// </summary>
        public byte QuanrayMode
        {
            set { this.quanrayMode = value; }
            get { return this.quanrayMode; }
        }
        /// <summary>
        /// Any value other than the 0xFF default is sent as block 0x16.
        /// </summary>
        private byte quanrayMode;


        /// <summary>
        /// 盘存时间(单位:毫秒)
        /// </summary>
        public uint Timeout
        {
            set { this.timeout = value; }
            get { return this.timeout; }
        }
        /// <summary>
        /// Nonzero values are sent as the last block, 0x17; 0 leaves it out.
        /// </summary>
        private uint timeout;



        /// <summary>
        /// 构造
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public MsgBaseInventoryEpc()
        {
            // These sentinels are set so that a fresh message packs only the antenna mask and
            // mode: each optional block's test fails on them and on the zero or null defaults of
            // the other fields.
            this.writeArea = 0xFF;
            this.magnusS3 = 0xFF;
            this.emSensor = 0xFF;
            this.ctesiusMode = 0xFF;
            this.monzaQtPeek = 0xFF;
            this.writeStart = 0xFFFF;
            this.quanrayMode = 0xFF;
            try
            {
                // Message id 0x10 under the base type bits identifies this request. ag holds the
                // data length and stays 0 until pack sets it.
                this.msgType = new MsgType();
                this.msgType.mt_8_11 = EnumG.MSG_TYPE_BIT_BASE;
                this.msgType.msgId = 0x10; 
                this.ag = 0;
            }
            catch
            {
            }
        }


        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void pack()
        {
            // Scratch buffer sized for the largest message. All blocks must fit within BUFFER_SIZE
            // bytes or BitArray.CopyTo throws. index counts the bits written so far.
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
                // The length is in bytes, not bits. For example, a 6-byte filter writes 0x01, then
                // 6 as 16 bits, then 48 bits of data.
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

            if (this.readReserved != null)
            {
                BitArray subType = Util.ConvertIntToBitArray((int)0x04, 8);
                subType.CopyTo(databit, index);
                index += 8;

                byte[] data = this.readReserved.toBytes();
                BitArray reserved_options = Util.ConvertByteArrayToBitArray(data);
                reserved_options.CopyTo(databit, index);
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

            // The data byte repeats the flag value, which can only be 1 here.
            if (this.monzaQtPeek == 1)
            {
                BitArray subType = Util.ConvertIntToBitArray((int)0x06, 8);
                subType.CopyTo(databit, index);
                index += 8;

                BitArray kw_epcbaseband = Util.ConvertIntToBitArray((uint)this.monzaQtPeek, 8);
                kw_epcbaseband.CopyTo(databit, index);
                index += 8;
            }

            if (this.magnusS3 == 1)
            {
                BitArray subType = Util.ConvertIntToBitArray((int)0x07, 8);
                subType.CopyTo(databit, index);
                index += 8;

                BitArray ynTable = Util.ConvertIntToBitArray((uint)this.magnusS3, 8);
                ynTable.CopyTo(databit, index);
                index += 8;
            }

            if (this.emSensor == 1)
            {
                BitArray subType = Util.ConvertIntToBitArray((int)0x08, 8);
                subType.CopyTo(databit, index);
                index += 8;

                BitArray highSensi = Util.ConvertIntToBitArray((uint)this.emSensor, 8);
                highSensi.CopyTo(databit, index);
                index += 8;
            }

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

            // If either flag is nonzero, both are sent. For example, FastId 1 and TagFoucs 0 give
            // the three bytes 0x0A, 1, 0.
            if (this.fastId != 0 || this.tagFoucs != 0)
            {
                BitArray subType = Util.ConvertIntToBitArray((int)0x0A, 8);
                subType.CopyTo(databit, index);
                index += 8;

                BitArray fastid = Util.ConvertIntToBitArray((uint)this.fastId, 8);
                fastid.CopyTo(databit, index);
                index += 8;

                BitArray tagFoucs = Util.ConvertIntToBitArray((uint)this.tagFoucs, 8);
                tagFoucs.CopyTo(databit, index);
                index += 8;
            }



            if (this.ctesiusMode != 0xFF)
            {
                BitArray subType = Util.ConvertIntToBitArray((int)0x12, 8);
                subType.CopyTo(databit, index);
                index += 8;

                BitArray ctesiusMode = Util.ConvertIntToBitArray((uint)this.ctesiusMode, 8);
                ctesiusMode.CopyTo(databit, index);
                index += 8;
            }

            if (this.xor != 0)
            {
                BitArray subType = Util.ConvertIntToBitArray((int)0x13, 8);
                subType.CopyTo(databit, index);
                index += 8;

                BitArray xor = Util.ConvertIntToBitArray((uint)this.xor, 8);
                xor.CopyTo(databit, index);
                index += 8;
            }

            if (this.desEcb != 0)
            {
                BitArray subType = Util.ConvertIntToBitArray((int)0x14, 8);
                subType.CopyTo(databit, index);
                index += 8;

                BitArray desEcb = Util.ConvertIntToBitArray((uint)this.desEcb, 8);
                desEcb.CopyTo(databit, index);
                index += 8;
            }

            if (0xFF != this.writeArea)
            {

                BitArray subType = Util.ConvertIntToBitArray((int)0x15, 8);
                subType.CopyTo(databit, index);
                index += 8;


                // The block length counts the area byte (1) and the start address (2) plus any
                // data bytes. For example, 4 data bytes give 7, so the block is 0x15, then 7 as 16
                // bits, the area, the start, and the 4 bytes.
                ushort bw = 3;


                if (this.bWriteData != null && this.bWriteData.Length > 0)
                {
                    bw = (ushort)(3 + this.bWriteData.Length);
                }

                BitArray length = Util.ConvertIntToBitArray((uint)bw, 16);
                length.CopyTo(databit, index);
                index += 16;


                BitArray writeArea = Util.ConvertIntToBitArray((uint)this.writeArea, 8);
                writeArea.CopyTo(databit, index);
                index += 8;

                BitArray writeStart = Util.ConvertIntToBitArray((uint)this.writeStart, 16);
                writeStart.CopyTo(databit, index);
                index += 16;

                // With no data bytes the block ends after the start address, which matches the
                // length of 3.
                if (this.bWriteData != null && this.bWriteData.Length > 0)
                {
                    BitArray password = Util.ConvertByteArrayToBitArray(this.bWriteData);
                    password.CopyTo(databit, index);
                    index += (8 * this.bWriteData.Length);
                }
            }

            //quanray mode
            if (0xFF != this.quanrayMode)
            {
                BitArray subType = Util.ConvertIntToBitArray((int)0x16, 8);
                subType.CopyTo(databit, index);
                index += 8;

                BitArray quanray_mode = Util.ConvertIntToBitArray((uint)this.quanrayMode, 8);
                quanray_mode.CopyTo(databit, index);
                index += 8;
            }

            if (this.timeout != 0)
            {
                BitArray subType = Util.ConvertIntToBitArray((int)0x17, 8);
                subType.CopyTo(databit, index);
                index += 8;

                // Sent as a full 32-bit field, so the timeout is not limited to 16 bits.
                BitArray is_10060m = Util.ConvertIntToBitArray((uint)this.timeout, 32);
                is_10060m.CopyTo(databit, index);
                index += 32;
            }

            // Every field is a whole number of bytes, so index is a multiple of 8. Only the used
            // bits are kept: a message with no optional blocks has 40 bits, packs to 5 bytes, and
            // ag becomes 5.
            bool[] sendbit = new bool[index];
            Array.Copy(databit, 0, sendbit, 0, index);
            cData = Util.ConvertBitArrayToByteArray(sendbit);
            ag = cData.Length;
        }


        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void ackUnpack()
        {
            // Status texts keyed by return codes 0 to 6, built again on each call.
            Dictionary<byte, string> rtMsgs;
            rtMsgs = new Dictionary<byte, string>();
            rtMsgs.Add(0, LPVZbtifjWq5XP19ds.cYeXk3RgYdyX7PNiKc.m2QhFUFVcM(2562));
            rtMsgs.Add(1, LPVZbtifjWq5XP19ds.cYeXk3RgYdyX7PNiKc.m2QhFUFVcM(3562));
            rtMsgs.Add(2, LPVZbtifjWq5XP19ds.cYeXk3RgYdyX7PNiKc.m2QhFUFVcM(3608));
            rtMsgs.Add(3, LPVZbtifjWq5XP19ds.cYeXk3RgYdyX7PNiKc.m2QhFUFVcM(4062));
            rtMsgs.Add(4, LPVZbtifjWq5XP19ds.cYeXk3RgYdyX7PNiKc.m2QhFUFVcM(4120));
            rtMsgs.Add(5, LPVZbtifjWq5XP19ds.cYeXk3RgYdyX7PNiKc.m2QhFUFVcM(4174));
            rtMsgs.Add(6, LPVZbtifjWq5XP19ds.cYeXk3RgYdyX7PNiKc.m2QhFUFVcM(3134));

            // Only a one-byte reply is read as a status. Any other length leaves RtCode and RtMsg
            // as they were, and a code outside 0 to 6 sets RtCode but leaves RtMsg unchanged.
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
