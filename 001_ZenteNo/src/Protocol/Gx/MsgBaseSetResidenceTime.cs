/*
 * Builds the payload for base message 224, which carries two 16-bit times and an optional
 * persistence field, and reads the one-byte reply code. A caller sets the properties and then
 * calls pack to fill cData. When the reply arrives, ackUnpack turns its single byte into RtCode
 * and RtMsg.
 */
using System;
using System.Collections;
using DrataVel.Reader.Api.Utils;
using System.Collections.Generic;
namespace DrataVel.Reader.Api.Protocol.Gx
{
	public class MsgBaseSetResidenceTime : Message
	{
		private ushort antTime;

		private ushort frequencyTime;

		private int isPersistence;

		public ushort AntTime
		{
			get
			{
				return this.antTime;
			}
			set
			{
				this.antTime = value;
			}
		}

		public ushort FrequencyTime
		{
			get
			{
				return this.frequencyTime;
			}
			set
			{
				this.frequencyTime = value;
			}
		}

		public int IsPersistence
		{
			get
			{
				return this.isPersistence;
			}
			set
			{
				this.isPersistence = value;
			}
		}

		public MsgBaseSetResidenceTime()
		{
			// The default of 1 means pack leaves out the tag-255 field unless a caller sets 0.
			this.isPersistence = 1;
			try
			{
				this.msgType = new MsgType();
				this.msgType.mt_8_11 = EnumG.MSG_TYPE_BIT_BASE;
				this.msgType.msgId = 224;
				this.ag = 0;
			}
			catch
			{
			}
		}

		public override void pack()
		{
			bool[] array = new bool[Message.BUFFER_SIZE * 8];
			int num = 0;
			BitArray bitArray = Util.ConvertIntToBitArray(1u, 8);
			bitArray.CopyTo(array, num);
			num += 8;
			bitArray = Util.ConvertIntToBitArray((uint)this.antTime, 16);
			bitArray.CopyTo(array, num);
			num += 16;
			bitArray = Util.ConvertIntToBitArray(2u, 8);
			bitArray.CopyTo(array, num);
			num += 8;
			bitArray = Util.ConvertIntToBitArray((uint)this.frequencyTime, 16);
			bitArray.CopyTo(array, num);
			num += 16;
			// The field is added only for 0, so the value byte after tag 255 is always 0. By
			// default the payload is 8+16+8+16 = 48 bits, or 6 bytes; with 0 it grows to 64 bits,
			// or 8 bytes.
			if (0 == this.isPersistence)
			{
				bitArray = Util.ConvertIntToBitArray(255u, 8);
				bitArray.CopyTo(array, num);
				num += 8;
				bitArray = Util.ConvertIntToBitArray((uint)this.isPersistence, 8);
				bitArray.CopyTo(array, num);
				num += 8;
			}
			bool[] array2 = new bool[num];
			Array.Copy(array, 0, array2, 0, num);
			this.cData = Util.ConvertBitArrayToByteArray(array2);
			this.ag = this.cData.Length;
		}

		public override void ackUnpack()
		{
			Dictionary<byte, string> dictionary = new Dictionary<byte, string>
			{
				{
					0,
					"成功"
				},
				{
					1,
					"成功"
				},
				{
					2,
					"失败"
				}
			};
			// A reply of any length other than exactly one byte leaves RtCode and RtMsg unchanged.
			// A code outside 0–2 sets RtCode but keeps the earlier RtMsg.
			if (this.cData != null && this.cData.Length == 1)
			{
				this.RtCode = this.cData[0];
				if (dictionary.ContainsKey(this.RtCode))
				{
					this.RtMsg = dictionary[this.RtCode];
				}
			}
		}
	}
}
