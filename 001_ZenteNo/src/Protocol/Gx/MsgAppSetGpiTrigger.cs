using DrataVel.Reader.Api.DAL;
using DrataVel.Reader.Api.Utils;
using System;
using System.Collections;
using System.Collections.Generic;

namespace DrataVel.Reader.Api.Protocol.Gx
{
    /// <remarks>消息</remarks>
	public class MsgAppSetGpiTrigger : Message
    {
        public MsgAppSetGpiTrigger()
        {
            OverDelayTime = 0xFFFF;
            LevelUploadSwitch = 0xFF;
            try
            {
                msgType = new MsgType();
                msgType.mt_8_11 = EnumG.MSG_TYPE_BIT_APP;
                msgType.msgId = 0x0B;
                this.ag = 0;
            }
            catch
            {

            }
        }

        // pack
        public override void pack()
        {
            bool[] bits = new bool[Message.BUFFER_SIZE * 8];
            int nCmdStart = 0;

            System.Collections.BitArray ba = DrataVel.Reader.Api.Utils.Util.ConvertIntToBitArray(GpiPort, 8);
            ba.CopyTo(bits, nCmdStart);
            nCmdStart += 8;

            ba = DrataVel.Reader.Api.Utils.Util.ConvertIntToBitArray(TriggerStart, 8);
            ba.CopyTo(bits, nCmdStart);
            nCmdStart += 8;

            if ((null != BtriggerCommand) && (BtriggerCommand.Length > 0))
            {
                ba = DrataVel.Reader.Api.Utils.Util.ConvertIntToBitArray((uint)BtriggerCommand.Length, 16);
                ba.CopyTo(bits, nCmdStart);
                nCmdStart += 16;

                ba = DrataVel.Reader.Api.Utils.Util.ConvertByteArrayToBitArray(BtriggerCommand);
                ba.CopyTo(bits, nCmdStart);
                nCmdStart += 8 * BtriggerCommand.Length;
            }
            else
            {
                ba = DrataVel.Reader.Api.Utils.Util.ConvertIntToBitArray(0, 16);
                ba.CopyTo(bits, nCmdStart);
                nCmdStart += 16;
            }

            ba = DrataVel.Reader.Api.Utils.Util.ConvertIntToBitArray(TriggerOver, 8);
            ba.CopyTo(bits, nCmdStart);
            nCmdStart += 8;

            if (OverDelayTime != 0xFFFF)
            {
                ba = DrataVel.Reader.Api.Utils.Util.ConvertIntToBitArray((uint)0x01, 8);
                ba.CopyTo(bits, nCmdStart);
                nCmdStart += 8;

                ba = DrataVel.Reader.Api.Utils.Util.ConvertIntToBitArray(OverDelayTime, 16);
                ba.CopyTo(bits, nCmdStart);
                nCmdStart += 16;
            }

            if (LevelUploadSwitch != 0xFF)
            {
                ba = DrataVel.Reader.Api.Utils.Util.ConvertIntToBitArray((uint)0x02, 8);
                ba.CopyTo(bits, nCmdStart);
                nCmdStart += 8;

                ba = DrataVel.Reader.Api.Utils.Util.ConvertIntToBitArray(LevelUploadSwitch, 8);
                ba.CopyTo(bits, nCmdStart);
                nCmdStart += 8;
            }

            bool[] nbits = new bool[nCmdStart];
            Array.Copy(bits, 0, nbits, 0, nCmdStart);

            cData = DrataVel.Reader.Api.Utils.Util.ConvertBitArrayToByteArray(nbits);
            this.ag = cData.Length;
        }
        // unpack including parameters parsed and how to deal with the return data from reader
        public override void ackUnpack()
        {
            Dictionary<byte, string> rtMsgInfo = new Dictionary<byte, string>() 
            { {0x00, "SUCCESS" }, { 0x01, "port value more than 15" }, { 0x02, "trigger start value must be 0 or 1"} };

            if (null != cData && 1 == cData.Length)
            {
                RtCode = cData[0];
                if (rtMsgInfo.ContainsKey(RtCode))
                {
                    RtMsg = rtMsgInfo[RtCode];
                }
            }
        }

        // parameter
        /// <summary>
        /// GPI port, value 0
        /// </summary>
        public byte GpiPort { get; set; }
        /// <summary>
        /// Trigger start, 0/1
        /// </summary>
        public byte TriggerStart { get; set; }
        /// <summary>
        /// Trigger command, it will be UTF-8 format, like “888888”
        /// </summary>
        public string TriggerCommand { get; set; }
        /// <summary>
        /// Hex format of trigger command.
        /// </summary>
        public byte[] BtriggerCommand { get; set; }
        /// <summary>
        /// 0:GPI 0-0 trigger Inventory and GPI 0-1 will stop Inventory
        /// 1:GPI 0-0 and 0-1 are both trigger for Inventory
        /// </summary>
        public byte TriggerOver { get; set; }
        ///<summary>
        ///Over delay time unit: second
        ///</summary>
        public UInt16 OverDelayTime { get; set; }
        ///<summary>
        ///When this option is 0x01, module will upload a message, 04 FF 22 00 01 FF is GPI0 is high level,
        ///04 FF 22 00 01 00 is GPI0 is low level. When this option is 0x02, module won’t upload the message for level.
        ///</summary>
        public byte LevelUploadSwitch { get; set; }
	}
}
