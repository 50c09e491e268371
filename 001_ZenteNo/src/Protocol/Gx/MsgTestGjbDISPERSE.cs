using System;
using System.Collections;
using System.Collections.Generic;
using DrataVel.Reader.Api.Utils;

namespace DrataVel.Reader.Api.Protocol.Gx
{

	/* 
	* Testgjb1 (DC) 
	* available command 112, step (1), number of antennas 1, start-the a- access-> disperse -> divide -> ack. Eg: * Send Message * 0A FF 00 24 00 2A 07 01 00 00 00 00 2B A9 7E A1   *                            ^^^^^^^^_^^_^^   *                                   ^^^^^^^^ 1   *                                            2 *                                         1, antenna number, fine step 112,0 - 1 reader total number of frequency point expansion * Receive Message * 0A FF 01 24 00 2A 09 00 36 00 00 00 CF 6C 7E B5   *                            ^^ 0,                 *                               ^^^^^^^^              *                                            paramlen      RtCode *                                                    ^ The first power level corresponding to the number of bytes storage, low power low,0x60 *                                                     ...power level * *                                                     ^^ 0x72, antenna 1, the number of power level corresponding to the high power, high power points.114 *                                                            Note: power level corresponding to continuous storage, *                                                             * eg if there are two level, a total of 4 bytes, 
	*/
	public class MsgTestGjbDISPERSE : Message
	{

		private uint antennaNum;

		private byte freqCursor;

		public uint AntennaNum {
			get {
				return antennaNum;
			}
			set {
				antennaNum = value;
			}
		}

		public byte FreqCursor {
			get {
				return freqCursor;
			}
			set {
				freqCursor = value;
			}
		}

		/// <summary>
		/// msgId 42 is all that tells this apart from the ACCESS, DIVIDE and ACK test messages;
		/// they pack the same fields and read the same status codes.
		/// </summary>
		public MsgTestGjbDISPERSE()
		{
			try {
				msgType = new MsgType();
				msgType.mt_8_11 = MSG_MT_8_11.MT_TmCmd;
				msgType.msgId = 42;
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
			// The 32-bit antenna number comes first and the 8-bit frequency cursor second, 40 bits
			// in total; reordering alters the payload. Unset fields are sent as 0.
			tmpArr = Util.ConvertIntToBitArray(antennaNum, 32);
			tmpArr.CopyTo(bitArr, index);
			index += 32;
			tmpArr = Util.ConvertIntToBitArray(freqCursor, 8);
			tmpArr.CopyTo(bitArr, index);
			index += 8;
			// The trim to index bits keeps the unused scratch space out of cData, so paramLen
			// reflects only the packed fields.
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
			stateMap.Add(0x02, "前导数据长度错误");
			stateMap.Add(0x03, "频率点错误");
			stateMap.Add(0x04, "指定天线错误");
			// Only a one-byte reply counts as a status; other lengths leave RtCode and RtMsg
			// untouched, and codes without an entry set RtCode alone.
			if (cData != null && cData.Length == 1) {
				RtCode = cData[0];
				if (stateMap.ContainsKey(RtCode)) {
					RtMsg = stateMap[RtCode];
				}
			}
		}
	}
}
