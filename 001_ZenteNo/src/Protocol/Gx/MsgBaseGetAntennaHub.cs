/*
 * Decodes the reply to a request whose constructor sets msgId 8, turning the reply payload in
 * cData into a map from an antenna byte to a 16-bit working-time value. ackUnpack walks the
 * payload as 3-byte records and reads a key byte and then a value with one shared bit cursor.
 * RtCode becomes 0 only when a non-empty payload was unpacked.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using DrataVel.Reader.Api.Utils;

namespace DrataVel.Reader.Api.Protocol.Gx
{
    public class MsgBaseGetAntennaHub: Message
    {
        private Dictionary<Byte, UInt16> dicHub;

        // OUTPUT参数-天线及其工作时间
        public Dictionary<Byte, UInt16> DicHub
        {
            get { return dicHub; }
            set { dicHub = value; }
        }

        public MsgBaseGetAntennaHub()
        //INPUT:无
        {
            try
            {
                msgType = new MsgType();
                msgType.mt_8_11 = LanrivelReturnValue.GetValue(27);
                msgType.msgId = 8;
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
                // Each record is 1 key byte plus 2 value bytes, so a 7-byte payload yields 2
                // records and the trailing byte is never read.
                int num2 = base.cData.Length / 3;
                for (int i = 0; i < num2; i++)
                {
                    //天线
                	byte key = (byte)Util.CalculateVal(ref srcBits, ref num, 8);
                	//工作时间
                	UInt16 value = (UInt16)Util.CalculateVal(ref srcBits, ref num, 16);
                	
                	// The map is created only on the first record, so an empty or null payload
                	// leaves DicHub null; Add throws ArgumentException if the same antenna byte
                	// appears twice.
                	if(dicHub == null) {
                		dicHub = new Dictionary<Byte, UInt16>();
                	}
                	dicHub.Add(key, value);
                }
                RtCode = 0;
            }
        }
    }
}
