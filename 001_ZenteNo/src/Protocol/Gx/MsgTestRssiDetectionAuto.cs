/*
 * Sends a request that scans one antenna across a frequency range in a chosen mode. pack writes
 * antennaNum (32 bits), freqStart and freqEnd (16 bits each) and mode (8 bits), in that order, for
 * a 72-bit, 9-byte payload. The reply is decoded only for its result code, so this message returns
 * no measurement values.
 */
using System.Collections;
using DrataVel.Reader.Api.Utils;
using System.Collections.Generic;

namespace DrataVel.Reader.Api.Protocol.Gx
{
	public class MsgTestRssiDetectionAuto : Message
	{
		private uint antennaNum;

		private ushort freqStart;

		private ushort freqEnd;

		private byte mode;

		public uint AntennaNum
		{
			get
			{
				return antennaNum;
			}
			set
			{
				antennaNum = value;
			}
		}

		public ushort FreqStart
		{
			get
			{
				return freqStart;
			}
			set
			{
				freqStart = value;
			}
		}

		public ushort FreqEnd
		{
			get
			{
				return freqEnd;
			}
			set
			{
				freqEnd = value;
			}
		}

		public byte Mode
		{
			get
			{
				return mode;
			}
			set
			{
				mode = value;
			}
		}

		public MsgTestRssiDetectionAuto()
		{
			try
			{
				msgType = new MsgType();
				msgType.mt_8_11 = EnumG.MSG_TYPE_BIT_TEST;
				msgType.msgId = 10;
				ag = 0;
			}
			catch
			{
			}
		}

		public override void pack()
		{
			// The scratch buffer has room for BUFFER_SIZE bytes of bits. The 72 bits written here
			// are then copied to an exact-length array, so cData holds no padding.
			bool[] array = new bool[Message.BUFFER_SIZE * 8];
			int num = 0;
			BitArray bitArray = Util.ConvertIntToBitArray(antennaNum, 32);
			bitArray.CopyTo(array, num);
			num += 32;
			bitArray = Util.ConvertIntToBitArray(freqStart, 16);
			bitArray.CopyTo(array, num);
			num += 16;
			bitArray = Util.ConvertIntToBitArray(freqEnd, 16);
			bitArray.CopyTo(array, num);
			num += 16;
			bitArray = Util.ConvertIntToBitArray(mode, 8);
			bitArray.CopyTo(array, num);
			num += 8;
			bool[] array2 = new bool[num];
			System.Array.Copy(array, 0, array2, 0, num);
			cData = Util.ConvertBitArrayToByteArray(array2);
			ag = cData.Length;
		}

		public override void ackUnpack()
		{
			Dictionary<byte, string> dictionary = new Dictionary<byte, string>();
			dictionary.Add(0, "成功");
			dictionary.Add(1, "已测频带内噪声数据小于需要测试的天线数");
			dictionary.Add(2, "频率不合法");
			dictionary.Add(3, "无效的天线号");
			dictionary.Add(4, "失败");
			// Only byte 0 is decoded. A code outside 0 to 4 sets RtCode but keeps the previous
			// RtMsg.
			if (cData != null && cData.Length >= 1)
			{
				RtCode = cData[0];
				if (dictionary.ContainsKey(RtCode))
				{
					RtMsg = dictionary[RtCode];
				}
			}
		}
	}
	}
