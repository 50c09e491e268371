using System;
using System.Collections;
using DrataVel.Reader.Api.Utils;

namespace DrataVel.Reader.Api.Protocol.Gx
{

	/* 
	* Eg: * Send Message * 0A FF 00 24 00 94 14 7E 8C E3   *                            ^^  * Receive Message * 0A FF 01 24 00 94 0B 00 FF FE FF FE FF FE 7E 68 86                                   ^^^^^^^^_______ *                                        paramlen   RtCode  Password
	*/
	public class MsgTestGetEpcEncryParam : Message
	{

		private ushort password;

		public ushort Password {
			get {
				return password;
			}
			set {
				password = value;
			}
		}

		/// <summary>
		/// msgId 20; the request carries no parameter bytes.
		/// </summary>
		public MsgTestGetEpcEncryParam()
		{
			try {
				msgType = new MsgType();
				msgType.mt_8_11 = MSG_MT_8_11.MT_TmCmd;
				msgType.msgId = 20;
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
			if (cData != null && cData.Length > 0) {
				int iIndex = 0;
				BitArray bitArray = Util.ConvertByteArrayToBitArray(cData);
				// Only the first 16 bits become Password, later bytes are ignored, and RtCode is
				// set to success without a status check. An empty reply changes nothing.
				password = (ushort)Util.CalculateVal(ref bitArray, ref iIndex, 16);
				RtCode = 0x00;
			}
		}
	}
}
