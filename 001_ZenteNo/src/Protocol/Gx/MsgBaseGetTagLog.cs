/*
 * Decodes the reply to the msgId 10 request: a 16-bit repeated-time value and then a one-byte RSSI
 * flag, read in that order into RepeatedTime and RssiTV. Nothing changes when the payload is null
 * or empty.
 */
using System;
using System.Collections;
using DrataVel.Reader.Api.Utils;

namespace DrataVel.Reader.Api.Protocol.Gx
{
    public class MsgBaseGetTagLog : Message
    {
        private UInt32 repeatedTime;

        // RepeatedTime
        public UInt32 RepeatedTime
        {
            get { return repeatedTime; }
            set { repeatedTime = value; }
        }

        private byte rssitagversion;

        //RSSI标志
        public byte RssiTV
        {
            get { return rssitagversion; }
            set { rssitagversion = value; }
        }

        public MsgBaseGetTagLog()//INPUT:无
        {
            try
            {
                msgType = new MsgType();
                msgType.mt_8_11 = LanrivelReturnValue.GetValue(27);
                msgType.msgId = 10;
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
                int num = 0;
                BitArray srcBits = Util.ConvertByteArrayToBitArray(base.cData);
                // Only 16 bits are read here, so a value set from a reply lies in 0..65535 even
                // though the property is UInt32.
                repeatedTime = (ushort)Util.CalculateVal(ref srcBits, ref num, 16);
                rssitagversion = (byte)Util.CalculateVal(ref srcBits, ref num, 8);
                this.RtCode = 0;
            }
        }
    }
}
