/*
 * Serializes an inventory request with msgId 160 and decodes its one-byte result. pack fills a bit
 * buffer with a 32-bit antenna mask and an 8-bit inventory mode. For each non-null tag parameter
 * object it then adds a block of an 8-bit type code (1 EPC, 2 6B, 3 GB, 4 GJB), a 16-bit byte
 * length and the object's toBytes data. The written bits are trimmed and converted into cData, and
 * ag is set to its byte count. ackUnpack reads a single status byte into RtCode and maps 0 and 1
 * to message texts.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using DrataVel.Reader.Api.Utils;

namespace DrataVel.Reader.Api.Protocol.Gx
{
    [Serializable]
    public class MsgBaseInventoryHybrid : Message
    {
        private uint antennaEnable;

        // INPUT参数-天线使用状态，使用1 个 uint 变量（bit0-bit31对应天线1-32）表示，bit位为1表示使用，0表示禁用。
        public uint AntennaEnable
        {
            get { return antennaEnable; }
            set { antennaEnable = value; }
        }

        private Byte inventoryMode;

        // INPUT参数-盘点方式，盘点方式包含单轮盘点和多轮盘点，
        //bit0=1：单轮盘点，bit0=0：多轮盘点，
        //bit1=1：自定义盘点，bit1=0：固定Q9盘点，
        //bit2=1：小区分化，bit2=0：不小区分化
        //其他值无效
        public byte InventoryMode
        {
            get { return inventoryMode; }
            set { inventoryMode = value; }
        }

        private ParamHybridEpc hybridEpc;

        // INPUT参数-Epc标签对象。
        public ParamHybridEpc HybridEpc
        {
            get { return hybridEpc; }
            set { hybridEpc = value; }
        }

        private ParamHybrid6b hybrid6b;

        // INPUT参数-6b标签对象。
        public ParamHybrid6b Hybrid6b
        {
            get { return hybrid6b; }
            set { hybrid6b = value; }
        }

        private ParamHybridGb hybridGb;

        // INPUT参数-国标标签对象。
        public ParamHybridGb HybridGb
        {
            get { return hybridGb; }
            set { hybridGb = value; }
        }

        private ParamHybridGjb hybridGjb;

        // INPUT参数-国军标标签对象。
        public ParamHybridGjb HybridGjb
        {
            get { return hybridGjb; }
            set { hybridGjb = value; }
        }


        /// <summary>
        /// 构造函数
        /// </summary>
        public MsgBaseInventoryHybrid()
        {
            try
            {
                msgType = new MsgType();
                msgType.mt_8_11 = LanrivelReturnValue.GetValue(27);
                msgType.msgId = 160;
                // ag stays 0 until pack runs and replaces it with the payload length.
                this.ag = 0;
            }
            catch
            {
            }
        }
        //打包方法，将以上输入参数拼序列化为数组，
        //编码格式=天线使用状态+盘点方式+各类标签参数（类型+长度+数据）
        //每个参数的二进制结构如下细节
        public override void pack()
        {
            //天线使用状态
            bool[] bits = new bool[8 * Message.BUFFER_SIZE];
            // startIndex is the number of bits written so far; each block advances it by exactly
            // what it copied, and the final trim depends on that. The whole request must fit in 8
            // * BUFFER_SIZE bits, or CopyTo throws ArgumentException.
            int startIndex = 0;
            // The mask fills bits 0-31 and the mode bits 32-39, so the first tag block starts at
            // bit 40.
            BitArray bitData = Util.ConvertIntToBitArray(this.antennaEnable, 32);
            bitData.CopyTo(bits, startIndex);
            startIndex += 32;

            //盘点方式
            bitData = Util.ConvertIntToBitArray(this.inventoryMode, 8);
            bitData.CopyTo(bits, startIndex);
            startIndex += 8;

            //------------EPC参数-----------------
            byte[] eData;
            // A null object writes no block at all; a non-null object whose toBytes returns null
            // or empty still writes its type and a zero length, 3 bytes in all. A 10-byte EPC
            // parameter adds 8 + 16 + 80 = 104 bits.
            if (hybridEpc != null)
            {
                eData = this.hybridEpc.toBytes();
                if (eData != null && eData.Length > 0)
                {
                    //EPC标签类型
                    bitData = Util.ConvertIntToBitArray(1u, 8);
                    bitData.CopyTo(bits, startIndex);
                    startIndex += 8;
                    //EPC参数-长度
                    bitData = Util.ConvertIntToBitArray((uint)eData.Length, 16);
                    bitData.CopyTo(bits, startIndex);
                    startIndex += 16;
                    //EPC参数-数据
                    bitData = Util.ConvertByteArrayToBitArray(eData);
                    bitData.CopyTo(bits, startIndex);
                    startIndex += 8 * eData.Length;
                }
                else
                {
                    //EPC标签类型
                    bitData = Util.ConvertIntToBitArray(1u, 8);
                    bitData.CopyTo(bits, startIndex);
                    startIndex += 8;
                    //EPC参数-长度
                    bitData = Util.ConvertIntToBitArray(0u, 16);
                    bitData.CopyTo(bits, startIndex);
                    startIndex += 16;
                }
            }

            //------------6B参数-----------------
            byte[] data6b;
            // The 6B block uses the same type-length-data scheme with type 2. Blocks always appear
            // in the fixed order EPC, 6B, GB, GJB, whichever of them are set.
            if (hybrid6b != null)
            {
                data6b = this.hybrid6b.toBytes();
                if (data6b != null && data6b.Length > 0)
                {
                    //6B标签类型
                    bitData = Util.ConvertIntToBitArray(2u, 8);
                    bitData.CopyTo(bits, startIndex);
                    startIndex += 8;
                    //6B参数-长度
                    bitData = Util.ConvertIntToBitArray((uint)data6b.Length, 16);
                    bitData.CopyTo(bits, startIndex);
                    startIndex += 16;
                    //6B参数-数据
                    bitData = Util.ConvertByteArrayToBitArray(data6b);
                    bitData.CopyTo(bits, startIndex);
                    startIndex += 8 * data6b.Length;
                }
                else
                {
                    //6B标签类型
                    bitData = Util.ConvertIntToBitArray(2u, 8);
                    bitData.CopyTo(bits, startIndex);
                    startIndex += 8;
                    //6B参数-长度
                    bitData = Util.ConvertIntToBitArray(0u, 16);
                    bitData.CopyTo(bits, startIndex);
                    startIndex += 16;
                }
            }

            //------------Gb参数-----------------
            byte[] gbData;
            // The GB block is built the same way and carries type code 3.
            if (hybridGb != null)
            {
                gbData = this.hybridGb.toBytes();
                if (gbData != null && gbData.Length > 0)
                {
                    //gb标签类型
                    bitData = Util.ConvertIntToBitArray(3u, 8);
                    bitData.CopyTo(bits, startIndex);
                    startIndex += 8;
                    //gb参数-长度
                    bitData = Util.ConvertIntToBitArray((uint)gbData.Length, 16);
                    bitData.CopyTo(bits, startIndex);
                    startIndex += 16;
                    //gb参数-数据
                    bitData = Util.ConvertByteArrayToBitArray(gbData);
                    bitData.CopyTo(bits, startIndex);
                    startIndex += 8 * gbData.Length;
                }
                else
                {
                    //gb标签类型
                    bitData = Util.ConvertIntToBitArray(3u, 8);
                    bitData.CopyTo(bits, startIndex);
                    startIndex += 8;
                    //gb参数-长度
                    bitData = Util.ConvertIntToBitArray(0u, 16);
                    bitData.CopyTo(bits, startIndex);
                    startIndex += 16;
                }
            }

            //------------Gjb参数-----------------
            byte[] gjbData;
            // The GJB block is built the same way and carries type code 4.
            if (hybridGjb != null)
            {
                gjbData = this.hybridGjb.toBytes();
                if (gjbData != null && gjbData.Length > 0)
                {
                    //gjb标签类型
                    bitData = Util.ConvertIntToBitArray(4u, 8);
                    bitData.CopyTo(bits, startIndex);
                    startIndex += 8;
                    //gjb参数-长度
                    bitData = Util.ConvertIntToBitArray((uint)gjbData.Length, 16);
                    bitData.CopyTo(bits, startIndex);
                    startIndex += 16;
                    //gjb参数-数据
                    bitData = Util.ConvertByteArrayToBitArray(gjbData);
                    bitData.CopyTo(bits, startIndex);
                    startIndex += 8 * gjbData.Length;
                }
                else
                {
                    //gjb标签类型
                    bitData = Util.ConvertIntToBitArray(4u, 8);
                    bitData.CopyTo(bits, startIndex);
                    startIndex += 8;
                    //gjb参数-长度
                    bitData = Util.ConvertIntToBitArray(0u, 16);
                    bitData.CopyTo(bits, startIndex);
                    startIndex += 16;
                }
            }

            // Only the written bits are kept, and every field is a whole number of bytes, so
            // startIndex is a multiple of 8. For example, the mask, the mode and one empty EPC
            // block give 40 + 24 = 64 bits, which is 8 bytes of cData.
            bool[] reverseCaseBits = new bool[startIndex];
            System.Array.Copy(bits, 0, reverseCaseBits, 0, startIndex);
            this.cData = Util.ConvertBitArrayToByteArray(reverseCaseBits);
            this.ag = this.cData.Length;
        }
        public override void ackUnpack()
        {
            // The lookup is rebuilt on each call and holds texts only for status 0 and status 1.
            Dictionary<byte, string> dictionary = new Dictionary<byte, string>
			{
				{
					0,
					LanrivelReturnValue.GetValue(47)
				},
				{
					1,
					LanrivelReturnValue.GetValue(48)
				}
			};
            // Only a reply of exactly one byte is read; any other length leaves RtCode and RtMsg
            // unchanged. A status other than 0 or 1 sets RtCode but leaves RtMsg as it was.
            if (this.cData != null && this.cData.Length == 1)
            {
                this.RtCode = this.cData[0];
                if (dictionary.ContainsKey(this.RtCode))
                {
                    this.RtMsg = dictionary[this.RtCode];
                }
            }
        }
    }
}
