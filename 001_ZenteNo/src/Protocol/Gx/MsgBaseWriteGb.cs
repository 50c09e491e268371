/*
 * Packs write request 81 and decodes its one-byte reply code. The fixed part and the data, filter
 * and password fields match MsgBaseWriteEpc: antenna mask, area, start address, a length-prefixed
 * data block, tag 1 for the filter and tag 2 for the password. After these come three optional
 * one-byte fields, tagged 3 for AuthType, 4 for IsFmshDispose and 5 for KeepCarrier. A caller sets
 * the properties and calls pack to fill cData. When the reply arrives, ackUnpack maps its first
 * byte into RtCode and RtMsg using a table of codes 0–13.
 */
using System;
using System.Collections;
using DrataVel.Reader.Api.Utils;
using System.Collections.Generic;
namespace DrataVel.Reader.Api.Protocol.Gx
{
	[Serializable]
	public class MsgBaseWriteGb : Message
	{
		private uint antennaEnable;

		private byte area;

		private ushort start;

		private string hexWriteData;

		private byte[] bwriteData;

		private ParamEpcFilter filter;

		private string hexPassword;

		private byte authType;

		private byte isFmshDispose;

		private byte keepCarrier;

		public uint AntennaEnable
		{
			get
			{
				return this.antennaEnable;
			}
			set
			{
				this.antennaEnable = value;
			}
		}

		public byte Area
		{
			get
			{
				return this.area;
			}
			set
			{
				this.area = value;
			}
		}

		public ushort Start
		{
			get
			{
				return this.start;
			}
			set
			{
				this.start = value;
			}
		}

		public string HexWriteData
		{
			get
			{
				return this.hexWriteData;
			}
			set
			{
				// The setter clears bwriteData before converting, so null, empty or unconvertible
				// text leaves nothing to send, and conversion errors are swallowed. BwriteData can
				// also be set directly without changing this string, and pack uses only
				// bwriteData.
				this.hexWriteData = value;
				try
				{
					this.bwriteData = null;
					if (!string.IsNullOrEmpty(this.hexWriteData))
					{
						this.bwriteData = DrataVel.Reader.Api.Utils.Util.ConvertHexStringToByteArray(this.hexWriteData);
					}
				}
				catch
				{
				}
			}
		}

		public byte[] BwriteData
		{
			get
			{
				return this.bwriteData;
			}
			set
			{
				this.bwriteData = value;
			}
		}

		public ParamEpcFilter Filter
		{
			get
			{
				return this.filter;
			}
			set
			{
				this.filter = value;
			}
		}

		public string HexPassword
		{
			get
			{
				return this.hexPassword;
			}
			set
			{
				this.hexPassword = value;
			}
		}

		public byte AuthType
		{
			get
			{
				return this.authType;
			}
			set
			{
				this.authType = value;
			}
		}

		public byte IsFmshDispose
		{
			get
			{
				return this.isFmshDispose;
			}
			set
			{
				this.isFmshDispose = value;
			}
		}

		public byte KeepCarrier
		{
			get
			{
				return this.keepCarrier;
			}
			set
			{
				this.keepCarrier = value;
			}
		}

		public MsgBaseWriteGb()
		{
			// 255 is the unset marker for all three byte options, so by default pack sends none of
			// tags 3–5.
			this.authType = 255;
			this.isFmshDispose = 255;
			this.keepCarrier = 255;
			try
			{
				this.msgType = new MsgType();
				this.msgType.mt_8_11 = EnumG.MSG_TYPE_BIT_BASE;
				this.msgType.msgId = 81;
				this.ag = 0;
			}
			catch
			{
			}
		}

		public override void pack()
		{
			// The buffer holds BUFFER_SIZE bytes as bits. If the fields exceed it, BitArray.CopyTo
			// throws.
			bool[] array = new bool[8 * Message.BUFFER_SIZE];
			int num = 0;
			BitArray bitArray = Util.ConvertIntToBitArray(this.antennaEnable, 32);
			bitArray.CopyTo(array, num);
			num += 32;
			bitArray = Util.ConvertIntToBitArray((uint)this.area, 8);
			bitArray.CopyTo(array, num);
			num += 8;
			bitArray = Util.ConvertIntToBitArray((uint)this.start, 16);
			bitArray.CopyTo(array, num);
			num += 16;
			// Untagged data block made of a 16-bit byte count and the bytes, left out when empty.
			// Example: 2 data bytes and no options give 56+16+16 = 88 bits, or 11 bytes.
			if (this.bwriteData != null && this.bwriteData.Length > 0)
			{
				bitArray = Util.ConvertIntToBitArray((uint)this.bwriteData.Length, 16);
				bitArray.CopyTo(array, num);
				num += 16;
				bitArray = Util.ConvertByteArrayToBitArray(this.bwriteData);
				bitArray.CopyTo(array, num);
				num += 8 * this.bwriteData.Length;
			}
			// The filter uses tag 1 and a 16-bit length of its serialized bytes.
			if (this.filter != null)
			{
				bitArray = Util.ConvertIntToBitArray(1u, 8);
				bitArray.CopyTo(array, num);
				num += 8;
				byte[] filterBytes = this.filter.toBytes();
				bitArray = Util.ConvertIntToBitArray((uint)filterBytes.Length, 16);
				bitArray.CopyTo(array, num);
				num += 16;
				bitArray = Util.ConvertByteArrayToBitArray(filterBytes);
				bitArray.CopyTo(array, num);
				num += 8 * filterBytes.Length;
			}
			// The password follows tag 2 with no length field.
			if (!string.IsNullOrEmpty(this.hexPassword))
			{
				bitArray = Util.ConvertIntToBitArray(2u, 8);
				bitArray.CopyTo(array, num);
				num += 8;
				byte[] passwordBytes = Util.ConvertHexStringToByteArray(this.hexPassword);
				bitArray = Util.ConvertByteArrayToBitArray(passwordBytes);
				bitArray.CopyTo(array, num);
				num += 8 * passwordBytes.Length;
			}
			// Each of tags 3, 4 and 5 adds a tag byte and a value byte, in that fixed order, only
			// when its value is not 255. Because 255 means unset, it can never be sent as a value.
			// Example: AuthType 0 with the other two unset adds 16 bits.
			if (255 != this.authType)
			{
				bitArray = Util.ConvertIntToBitArray(3u, 8);
				bitArray.CopyTo(array, num);
				num += 8;
				bitArray = Util.ConvertIntToBitArray((uint)this.authType, 8);
				bitArray.CopyTo(array, num);
				num += 8;
			}
			if (255 != this.isFmshDispose)
			{
				bitArray = Util.ConvertIntToBitArray(4u, 8);
				bitArray.CopyTo(array, num);
				num += 8;
				bitArray = Util.ConvertIntToBitArray((uint)this.isFmshDispose, 8);
				bitArray.CopyTo(array, num);
				num += 8;
			}
			if (255 != this.keepCarrier)
			{
				bitArray = Util.ConvertIntToBitArray(5u, 8);
				bitArray.CopyTo(array, num);
				num += 8;
				bitArray = Util.ConvertIntToBitArray((uint)this.keepCarrier, 8);
				bitArray.CopyTo(array, num);
				num += 8;
			}
			// Trims to the num bits written so cData and its length cover only the packed fields.
			bool[] array2 = new bool[num];
			Array.Copy(array, 0, array2, 0, num);
			this.cData = Util.ConvertBitArrayToByteArray(array2);
			this.ag = this.cData.Length;
		}

		public override void ackUnpack()
		{
			// The last three entries of MsgBaseWriteEpc's table, codes 9–11, appear here as codes
			// 11–13, with two other entries at 9 and 10. The same code number can therefore mean
			// different things for the two messages.
			Dictionary<byte, string> dictionary = new Dictionary<byte, string>
			{
				{
					0,
					"成功"
				},
				{
					1,
					"其他"
				},
				{
					2,
					"内存超出范围"
				},
				{
					3,
					"内存被锁定"
				},
				{
					4,
					"密码错误"
				},
				{
					5,
					"无标签"
				},
				{
					6,
					"防碰撞失败"
				},
				{
					7,
					"协议错误"
				},
				{
					8,
					"特定标签错误"
				},
				{
					9,
					"安全状态错误"
				},
				{
					10,
					"随机数错误"
				},
				{
					11,
					"Flash空间错误"
				},
				{
					12,
					"存储区写禁用"
				},
				{
					13,
					"缺少或无效的密钥"
				}
			};
			// A null or empty reply changes nothing. A code above 13 sets RtCode but leaves the
			// previous RtMsg.
			if (this.cData != null && this.cData.Length > 0)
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
