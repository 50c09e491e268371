/*
 * Decodes the reply to the msgId 14 request: one byte into OnOff and then a 16-bit value into
 * FreeTime, read in that order from cData. Both fields and RtCode stay unchanged when the payload
 * is null or empty.
 */
using System;
using System.Collections;
using DrataVel.Reader.Api.Utils;

namespace DrataVel.Reader.Api.Protocol.Gx
{
    public class MsgBaseGetAutoDormancy : Message
    {
        private Byte onOff;

        // OUTPUT参数-Enable=0x00，Disable=0x01；
        public Byte OnOff
        {
            get { return onOff; }
            set { onOff = value; }
        }

        private UInt16 freeTime;

        // OUTPUT参数-自动休眠时长，单位秒；
        public UInt16 FreeTime
        {
            get { return freeTime; }
            set { freeTime = value; }
        }

        public MsgBaseGetAutoDormancy()//INPUT:无
        {
            try
            {
                msgType = new MsgType();
                msgType.mt_8_11 = LanrivelReturnValue.GetValue(27);
                msgType.msgId = 14;
                this.ag = 0;
            }
            catch
            {
            }
        }

        public override void ackUnpack()
        {
            if ((base.cData != null) && (base.cData.Length > 0))
            {
                // num is the bit offset shared by both reads and moved on by each read: the 8-bit
                // switch takes bits 0-7, so FreeTime is read from bits 8-23.
                int num = 0;
                BitArray srcBits = Util.ConvertByteArrayToBitArray(base.cData);
                this.onOff = (byte)Util.CalculateVal(ref srcBits, ref num, 8);
                this.freeTime = (UInt16)Util.CalculateVal(ref srcBits, ref num, 16);
                this.RtCode = 0;
            }
        }
    }

}
