using System;
using System.Collections;
using DrataVel.Reader.Api.Utils;

namespace DrataVel.Reader.Api.Protocol.Gx
{

	/* 
	* TestDCbiasget(temperature compensation feature test) 
	* user can use this command to query the current temperature of the reader table of contents to the next DC offset values. 
	* If you want to correct this value correct, you can manually use "set dc offset" instructions. 
	*. Eg: * Send Message * 0A FF 00 24 00 92 02 28 7E AE 49   *                            ^^   *                                   ^^_______  * Receive Message * 0A FF 01 24 00 92 09 00 00 00 00 B4 7E 25   *                                  ^^   *                                         ^^_______              *                                            paramlen  
	*/
	public class MsgTestDCbiasGet : Message
	{

		private sbyte param;

		public sbyte Param {
			get {
				return param;
			}
			set {
				param = value;
			}
		}

		/// <summary>
		/// msgId 2. pack adds no bytes, so the request is the bare command and Param only means
		/// something after a reply.
		/// </summary>
		public MsgTestDCbiasGet()
		{
			try {
				msgType = new MsgType();
				msgType.mt_8_11 = MSG_MT_8_11.MT_TmCmd;
				msgType.msgId = 2;
				paramLen = 0;
			} catch (Exception) {
			}
		}

		/* 
     * Message package assembly
     */
		public override void pack()
		{

		}

		/* 
     * The answer to the bag
     */
		public override void ackUnpack()
		{
			// A null or empty reply leaves Param and RtCode unchanged.
			if (cData != null && cData.Length > 0) {
				int iIndex = 0;
				BitArray bitArray = Util.ConvertByteArrayToBitArray(cData);
				// Only the first 8 bits are read; the sbyte cast makes readings above 127
				// negative, e.g. 253 becomes -3.
				param = (sbyte)Util.CalculateVal(ref bitArray, ref iIndex, 8);
				// Success is set whenever any data arrives; no status byte is checked.
				RtCode = 0x00;
			}
		}
	}
}
