/*
 * Builds and parses the payload of application message 0x2f. pack writes a one-byte RwType into
 * cData and, only for RwType 0x01, appends three id-tagged parameters (OnOff, GroupType,
 * CycleTime), then sets ag to the byte count. ackUnpack reads the reply from cData: the first byte
 * is the return code, and any tagged parameters after it are decoded into the same fields pack
 * reads. After ackUnpack, the properties therefore show the values returned in the reply.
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
    public class MsgAppGroupReportOnOff : Message
    {
		public MsgAppGroupReportOnOff ()
		{
			try {
				// Marks the message as application class with id 0x2f; ag stays 0 until pack sets
				// the payload length.
				msgType = new MsgType();
				msgType.mt_8_11 = EnumG.MSG_TYPE_BIT_APP;
				msgType.msgId = 0x2f;
				ag = 0;

			} catch {
			}

		}
		
		private byte m_rwType;
		private byte m_onOff;
		private byte m_groupType;
		private uint m_cycleTime;
		
		public byte RwType {
			get {
				return m_rwType;
			}
			set {
				this.m_rwType = value;
			}
		}
		
		public byte OnOff {
			get {
				return m_onOff;
			}
			set {
				this.m_onOff = value;
			}
		}
		
		public byte GroupType {
			get {
				return m_groupType;
			}
			set {
				this.m_groupType = value;
			}
		}
		
		public uint CycleTime {
			get {
				return m_cycleTime;
			}
			set {
				this.m_cycleTime = value;
			}
		}
		
        public override void pack()
        {
           bool[] tmp = new bool[8 * BUFFER_SIZE];      
           int curSize = 0;

           BitArray ba;

            ba = Util.ConvertIntToBitArray(m_rwType, 8);
            ba.CopyTo(tmp, curSize);
            curSize += 8;

	        // Only RwType 0x01 carries the parameters, and any other value packs just the RwType
	        // byte. With 0x01 the payload is 8 + 16 + 16 + 40 = 80 bits, made of RwType, then
	        // id/OnOff, id/GroupType and id/CycleTime.
	        if( 0x01 == m_rwType){
	
				//param OnOff_1
				ba = Util.ConvertIntToBitArray(0x01, 8);
				ba.CopyTo(tmp, curSize);
				curSize += 8;

				ba = Util.ConvertIntToBitArray(m_onOff, 8);
				ba.CopyTo(tmp, curSize);
				curSize += 8;

				//param GroupType_2
				ba = Util.ConvertIntToBitArray(0x02, 8);
				ba.CopyTo(tmp, curSize);
				curSize += 8;

				ba = Util.ConvertIntToBitArray(m_groupType, 8);
				ba.CopyTo(tmp, curSize);
				curSize += 8;

				//param CycleTime_3
				ba = Util.ConvertIntToBitArray(0x03, 8);
				ba.CopyTo(tmp, curSize);
				curSize += 8;

				ba = Util.ConvertIntToBitArray(m_cycleTime, 32);
				ba.CopyTo(tmp, curSize);
				curSize += 32;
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
        	
            // A null or empty cData leaves RtCode and RtMsg unchanged. Codes other than 0 and 1
            // set RtCode but keep the previous RtMsg.
            if(this.cData!=null){
            	if(this.cData.Length>0){
            		this.RtCode = this.cData[0];
            		if(rtCodeDefs.ContainsKey(this.RtCode)){
            			this.RtMsg = rtCodeDefs[this.RtCode];
            		}
					// Parameters are parsed only when at least two bytes follow the return code.
					// Each entry is an id byte then its value: 8 bits for ids 1 and 2, 32 bits for
					// id 3. The loop ends only because each read moves curPos forward, and an
					// unknown id consumes just its id byte. For example, reply 00 01 01 02 05
					// gives RtCode 0 ("OK"), OnOff 1 and GroupType 5, and stops at bit 40.
					if(this.cData.Length>=3){
						BitArray ba = Util.ConvertByteArrayToBitArray(this.cData);
						int curPos = 0;
						curPos += 8;
						while( curPos < this.cData.Length*8){
							byte curParaNum = (byte)Util.CalculateVal(ref ba, ref curPos, 8);
							switch(curParaNum){
								case 0x01:
								
									m_onOff = (byte)Util.CalculateVal(ref ba, ref curPos, 8);
	
								
								
									break;
									
								case 0x02:
								
									m_groupType = (byte)Util.CalculateVal(ref ba, ref curPos, 8);
	
								
								
									break;
									
								case 0x03:
								
									m_cycleTime = (uint)Util.CalculateVal(ref ba, ref curPos, 32);
	
								
								
									break;
									
								default:
									break;
							}
						}
					}
            	}
            }
        }
    }
}
