/*
 * Builds a test-class request that reads or writes a 16-bit register at a start address, and
 * decodes the reply's result code and, for reads, the register value. Callers set RwType, Start
 * and, when writing, WriteData, then call pack, which fills cData and sets ag to its length. Once
 * a reply is placed in cData, ackUnpack sets RtCode and RtMsg, and sets ReadData when the reply
 * has the read-back length.
 */
using System.Collections;
using DrataVel.Reader.Api.Utils;

namespace DrataVel.Reader.Api.Protocol.Gx
{
	[System.Serializable]
	public class MsgTestR2000RegisterRW : Message
	{
		private byte rwType;

		private ushort start;

		private ushort writeData;

		private ushort readData;

		public byte RwType
		{
			get
			{
				return rwType;
			}
			set
			{
				rwType = value;
			}
		}

		public ushort Start
		{
			get
			{
				return start;
			}
			set
			{
				start = value;
			}
		}

		public ushort WriteData
		{
			get
			{
				return writeData;
			}
			set
			{
				writeData = value;
			}
		}

		public ushort ReadData
		{
			get
			{
				return readData;
			}
			set
			{
				readData = value;
			}
		}

		public MsgTestR2000RegisterRW()
		{
			try
			{
				msgType = new MsgType();
				msgType.mt_8_11 = EnumG.MSG_TYPE_BIT_TEST;
				msgType.msgId = 21;
				ag = 0;
			}
			catch
			{
			}
		}

		public override void pack()
		{
			bool[] array = new bool[8 * Message.BUFFER_SIZE];
			int num = 0;
			BitArray bitArray = Util.ConvertIntToBitArray(rwType, 8);
			bitArray.CopyTo(array, num);
			num += 8;
			bitArray = Util.ConvertIntToBitArray(start, 16);
			bitArray.CopyTo(array, num);
			num += 16;
			// Only rwType 1 appends a constant 8-bit 1 followed by the 16-bit writeData. Any other
			// rwType gives a 24-bit payload, while rwType 1 gives 48 bits.
			if (1 == rwType)
			{
				bitArray = Util.ConvertIntToBitArray(1u, 8);
				bitArray.CopyTo(array, num);
				num += 8;
				bitArray = Util.ConvertIntToBitArray(writeData, 16);
				bitArray.CopyTo(array, num);
				num += 16;
			}
			// Copying just the num bits that were written keeps the unused tail of the scratch
			// buffer out of cData.
			bool[] array2 = new bool[num];
			System.Array.Copy(array, 0, array2, 0, num);
			cData = Util.ConvertBitArrayToByteArray(array2);
			ag = cData.Length;
		}

		public override void ackUnpack()
		{
			System.Collections.Generic.Dictionary<byte, string> dictionary = new System.Collections.Generic.Dictionary<byte, string>
			{
				{
					0,
					"成功"
				},
				{
					1,
					"失败"
				}
			};
			if (cData != null && cData.Length > 0)
			{
				RtCode = cData[0];
				if (dictionary.ContainsKey(RtCode))
				{
					RtMsg = dictionary[RtCode];
				}
				// Only a reply of exactly 4 bytes carries a value. Byte 0 is the result code, byte
				// 1 is skipped, and bytes 2 and 3 become readData. Any other length leaves
				// ReadData as it was.
				if (cData.Length == 4)
				{
					BitArray array = Util.ConvertByteArrayToBitArray(cData);
					int num = 8;
					// The value is discarded, because this call only moves num past byte 1. It
					// relies on CalculateVal advancing num by the bits it reads.
					Util.CalculateVal(ref array, ref num, 8);
					readData = (ushort)Util.CalculateVal(ref array, ref num, 16);
				}
			}
		}
	}
}
