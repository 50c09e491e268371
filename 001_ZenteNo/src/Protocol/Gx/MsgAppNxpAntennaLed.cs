/*
 * Packs and parses application message 0x49 with the same layout as the 0x4e message: a one-byte
 * RwType and, for RwType 0x01, a parameter id byte plus OnOff. ackUnpack records the reply's first
 * byte as the return code and copies a returned OnOff back into the field. Afterwards the OnOff
 * property reflects the reply rather than the value that was sent.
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
    public class MsgAppNxpAntennaLed : Message
    {
		public MsgAppNxpAntennaLed ()
		{
			try {
				msgType = new MsgType();
				msgType.mt_8_11 = EnumG.MSG_TYPE_BIT_APP;
				msgType.msgId = 0x49;
				ag = 0;

			} catch {
			}

		}
		
		private byte rwType;
		private byte onOff;
		
		public byte RwType {
			get {
				return rwType;
			}
			set {
				this.rwType = value;
			}
		}
		
		public byte OnOff {
			get {
				return onOff;
			}
			set {
				this.onOff = value;
			}
		}
		
        public override void pack()
        {
           bool[] tmp = new bool[8 * BUFFER_SIZE];      
           int curSize = 0;

           BitArray ba;

            ba = Util.ConvertIntToBitArray(rwType, 8);
            ba.CopyTo(tmp, curSize);
            curSize += 8;

	        // For RwType 0x01 the payload grows from 8 to 24 bits, with id 0x01 written as a fixed
	        // tag before the OnOff value.
	        if( 0x01 == rwType){
	
				//param OnOff_1
				ba = Util.ConvertIntToBitArray(0x01, 8);
				ba.CopyTo(tmp, curSize);
				curSize += 8;

				ba = Util.ConvertIntToBitArray(onOff, 8);
				ba.CopyTo(tmp, curSize);
				curSize += 8;
			}
		
  
            bool[] bData = new bool[curSize];
            Array.Copy(tmp, 0, bData, 0, curSize);

            this.cData = Util.ConvertBitArrayToByteArray(bData);
            this.ag = this.cData.Length;
        }
        public override void ackUnpack()
        {
        	Dictionary<byte,string> rtCodeDefs = new Dictionary<byte, string>();
		
		
			rtCodeDefs.Add((byte)0x00, "OK");
			
			rtCodeDefs.Add((byte)0x01, "FAIL");
        	
            if(this.cData!=null){
            	if(this.cData.Length>0){
            		this.RtCode = this.cData[0];
            		if(rtCodeDefs.ContainsKey(this.RtCode)){
            			this.RtMsg = rtCodeDefs[this.RtCode];
            		}
					// The parameter id is read only to move past it and is not checked, so the
					// third byte is taken as OnOff whatever tag precedes it. A reply of one or two
					// bytes sets only the return code.
					if(this.cData.Length>=3){
						BitArray ba = Util.ConvertByteArrayToBitArray(this.cData);
						int curPos = 0;
						curPos += 8;
						Util.CalculateVal(ref ba, ref curPos, 8);
						onOff = (byte)Util.CalculateVal(ref ba, ref curPos, 8);
					}
            	}
            }
        }
    }
}
