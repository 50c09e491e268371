using System;
using System.Collections;
using System.Collections.Generic;
using DrataVel.Reader.Api.Utils;

namespace DrataVel.Reader.Api.Protocol.Gx
{

	/* 
	* TestDCbias(temperature compensation feature test). 
	* press * served this DC offset table and send to the reader, turn ON / OFF or modify the temperature compensation function. 
	* if close this feature, but also pass through to reader, will lead to receiver sensitivity is declining, reading card start to massive destruction. 
	* at -15 ~ 55 degrees 10 DC offset algorithm range, users turn ON / OFF function. 
	* DC offset set each time will soon take effect, in normal working state and sleep mode Shared 
	* Eg: * Send Message * 0A FF 00 24 00 91 14 00 00 80 01 00 85 CE   *                            ^^_______              * Receive Message * 0A FF 01 24 00 91 09 00 00 80 00 02 CD 1B   *                            ^^_______              *                                    ^^_______              *                                          paramlen    RtCode  Data  
	*/
	public class MsgTestDCbias : Message
	{

		private sbyte param;

		private byte optionType;

		public sbyte Param {
			get {
				return param;
			}
			set {
				param = value;
			}
		}

		public byte OptionType {
			get {
				return optionType;
			}
			set {
				optionType = value;
			}
		}

		/// <summary>
		/// msgId 1 within MT_TmCmd; paramLen is 0 until pack runs.
		/// </summary>
		public MsgTestDCbias()
		{
			try {
				msgType = new MsgType();
				msgType.mt_8_11 = MSG_MT_8_11.MT_TmCmd;
				msgType.msgId = 1;
				paramLen = 0;
			} catch (Exception) {
			}
		}

		/* 
     * Message package assembly
     */
		public override void pack()
		{
			bool[] bitArr = new bool[BUFFER_SIZE * 8];
			int index = 0;
			BitArray tmpArr;
			// Offset goes first, then option type, 8 bits each, 16 bits in all. The byte cast
			// keeps the two's-complement pattern, so an offset of -3 is sent as 0xFD.
			tmpArr = Util.ConvertIntToBitArray((byte)param, 8);
			tmpArr.CopyTo(bitArr, index);
			index += 8;
			tmpArr = Util.ConvertIntToBitArray(optionType, 8);
			tmpArr.CopyTo(bitArr, index);
			index += 8;
			// Trimming to index drops the unused part of the BUFFER_SIZE scratch buffer before
			// conversion, so only the two fields reach cData.
			bool[] bits = new bool[index];
			Array.Copy(bitArr, 0, bits, 0, index);
			cData = Util.ConvertBitArrayToByteArray(bits);
			paramLen = cData.Length;
		}

		/* 
     * The answer to the bag
     */
		public override void ackUnpack()
		{
			// Status returned definition 
			Dictionary < byte, string > stateMap = new Dictionary<byte, string>();
			stateMap.Add(0x00, "设置成功");
			stateMap.Add(0x01, "命令错误");
			stateMap.Add(0x02, "数据错误");
			// A status is taken only from a one-byte reply; codes other than 0x00 to 0x02 set
			// RtCode but leave RtMsg as it was.
			if (cData != null && cData.Length == 1) {
				RtCode = cData[0];
				if (stateMap.ContainsKey(RtCode)) {
					RtMsg = stateMap[RtCode];
				}
			}
		}
	}
}
