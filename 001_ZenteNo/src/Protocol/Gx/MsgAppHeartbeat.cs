/*
 * Packs and unpacks the 4-byte payload of application message 0x12, a single 32-bit value held in
 * mhtbTime.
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
    public class MsgAppHeartbeat : Message
    {
		public MsgAppHeartbeat ()
		{
			try {
				msgType = new MsgType();
				msgType.mt_8_11 = EnumG.MSG_TYPE_BIT_APP;
				msgType.msgId = 0x12;
				ag = 0;

			} catch {
			}

		}
		
		private uint mhtbTime;
		
        public override void pack()
        {
           // The buffer holds exactly the 32 bits written below, so cData comes out four bytes
           // long and ag is 4.
           bool[] tmp = new bool[32];      
           int curSize = 0;

           BitArray ba;


			ba = Util.ConvertIntToBitArray(mhtbTime, 32);
			ba.CopyTo(tmp, curSize);
			curSize += 32;
  
            bool[] bData = new bool[curSize];
            Array.Copy(tmp, 0, bData, 0, curSize);

            this.cData = Util.ConvertBitArrayToByteArray(bData);
            this.ag = this.cData.Length;
        }
        public override void ackUnpack()
        {
            if(this.cData!=null){
	            // A reply that is not exactly four bytes is ignored. A valid one overwrites
	            // mhtbTime and sets RtCode to 0, since this reply carries the value rather than a
	            // return code.
	            if(this.cData.Length==4){
					int curPos = 0;
					BitArray ba = Util.ConvertByteArrayToBitArray(this.cData);
					
					this.mhtbTime = ((uint)Util.CalculateVal(ref ba, ref curPos, 32));
					this.RtCode = 0;
            	}
            }
        }
    }
}
