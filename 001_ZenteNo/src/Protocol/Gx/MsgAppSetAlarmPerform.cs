/*
 * Packs application message 0x23 from GpoIndex and KeepTime and reads the one-byte return code of
 * the reply.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using DrataVel.Reader.Api.Utils;

namespace DrataVel.Reader.Api.Protocol.Gx
{
    /// <summary>
    /// Models the application layer message at the reader module level.
    /// </summary>
    public class MsgAppSetAlarmPerform : Message
    {
		public MsgAppSetAlarmPerform ()
		{
			try {
				msgType = new MsgType();
				msgType.mt_8_11 = EnumG.MSG_TYPE_BIT_APP;
				msgType.msgId = 0x23;
				ag = 0;

			} catch {
			}

		}
		
		private byte gpoIndex;
		private ushort keepTime;
		
		public byte GpoIndex {
			get {
				return gpoIndex;
			}
			set {
				this.gpoIndex = value;
			}
		}
		
		public ushort KeepTime {
			get {
				return keepTime;
			}
			set {
				this.keepTime = value;
			}
		}
		
        public override void pack()
        {
           bool[] tmp = new bool[Message.BUFFER_SIZE*8];      
           int curSize = 0;

           BitArray ba;


			ba = Util.ConvertIntToBitArray(gpoIndex, 8);
			ba.CopyTo(tmp, curSize);
			curSize += 8;

			// KeepTime fills 16 bits after the 8-bit GpoIndex, so the payload is 24 bits, three
			// bytes. Any ushort value up to 65535 fits the field.
			ba = Util.ConvertIntToBitArray(keepTime, 16);
			ba.CopyTo(tmp, curSize);
			curSize += 16;
  
            bool[] bData = new bool[curSize];
            Array.Copy(tmp, 0, bData, 0, curSize);

            this.cData = Util.ConvertBitArrayToByteArray(bData);
            this.ag = this.cData.Length;
        }
        public override void ackUnpack()
        {
        	Dictionary<byte,string> rtCodeDefs = new Dictionary<byte, string>();
		
		
			rtCodeDefs.Add((byte)0x00, "OK");
			
			// Code 1 is reported as "IndexInvalid" rather than "FAIL"; code 0 is "OK".
			rtCodeDefs.Add((byte)0x01, "IndexInvalid");
        	
            if(this.cData!=null){
            	// A reply of any length other than one byte, or a null cData, leaves RtCode and
            	// RtMsg unchanged. An unlisted code sets RtCode only.
            	if(this.cData.Length==1){
            		this.RtCode = this.cData[0];
            		if(rtCodeDefs.ContainsKey(this.RtCode)){
            			this.RtMsg = rtCodeDefs[this.RtCode];
            		}
            	}
            }
        }
    }
}
