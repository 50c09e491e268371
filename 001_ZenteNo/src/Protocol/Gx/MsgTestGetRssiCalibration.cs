using System;
using System.Collections;
using DrataVel.Reader.Api.Utils;

namespace DrataVel.Reader.Api.Protocol.Gx
{

	/* 
	* Eg: * Send Message * 0A FF 00 24 00 09 25 7E DC 85   *                            ^^ * Receive Message * 0A FF 01 24 00 09 0B 00 D5 D3 E4 58 7E EA FF 00 7E 36 07   *                                               ^^^^^^^^ self-calibration RSSI parameter   *                                        paramlen        RtCode 
	*/
	public class MsgTestGetRssiCalibration : Message
	{

		private short standardValue;

		public short StandardValue {
			get {
				return standardValue;
			}
			set {
				standardValue = value;
			}
		}

		/// <summary>
		/// msgId 9; the request carries no parameter bytes.
		/// </summary>
		public MsgTestGetRssiCalibration()
		{
			try {
				msgType = new MsgType();
				msgType.mt_8_11 = MSG_MT_8_11.MT_TmCmd;
				msgType.msgId = 9;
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
				// Only the first 16 bits are read; the short cast makes readings above 32767
				// negative, e.g. 65535 becomes -1. RtCode is forced to success and an empty reply
				// changes nothing.
				standardValue = (short)Util.CalculateVal(ref bitArray, ref iIndex, 16);
				RtCode = 0x00;
			}
		}
	}
}
