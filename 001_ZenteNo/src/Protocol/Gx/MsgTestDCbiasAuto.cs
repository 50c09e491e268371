using System;
using System.Collections.Generic;

namespace DrataVel.Reader.Api.Protocol.Gx
{

	/* 
	* TestDCbiasAuto(temperature compensation feature test. Automatically compensate algorithm) 
	* press * served this DC offset table and send to the reader, turn ON / OFF or modify the temperature compensation function. 
	* if close this feature, but also pass through to the reader, leading to receiver sensitivity will decline, reading card start to massive destruction. 
	* this command is fetched through the automatic settings of DC offset value, namely through temperature compensation feature 
	*. Eg: * Send Message * 0A FF 00 24 00 06 28 7E E1   *                            ^  *                                         paramlen  * Receive Message * 0A FF 01 24 00 06 09 00 01 B4 7E 72   *                                                  ^^_______              *                                           paramlen  RtCode  Data  
	*/
	public class MsgTestDCbiasAuto : Message
	{

		/// <summary>
		/// msgId 6. pack adds nothing, so the request carries no parameter bytes and paramLen keeps
		/// the 0 set here.
		/// </summary>
		public MsgTestDCbiasAuto()
		{
			try {
				msgType = new MsgType();
				msgType.mt_8_11 = MSG_MT_8_11.MT_TmCmd;
				msgType.msgId = 6;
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
			// Status returned definition 
			Dictionary < byte, string > stateMap = new Dictionary<byte, string>();
			stateMap.Add(0x00, "设置成功");
			stateMap.Add(0x01, "不支持此功能");
			// Any reply not exactly one byte long is ignored. Only 0x00 and 0x01 have status text;
			// another code sets RtCode alone.
			if (cData != null && cData.Length == 1) {
				RtCode = cData[0];
				if (stateMap.ContainsKey(RtCode)) {
					RtMsg = stateMap[RtCode];
				}
			}
		}
	}
}
