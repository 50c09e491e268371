/*
 * Builds eight reader-class request messages that differ only in the message id their constructors
 * put into msgType. A caller sets AntennaNum and FreqCursor. pack() then writes those two values
 * as a 40-bit body into cData and sets ag to that body's byte count; until pack() runs, ag stays
 * at the zero the constructor gives it. When the device replies, ackUnpack() reads a one-byte
 * status from cData into RtCode and, for codes 0 to 4, a text into RtMsg.
 */
using DrataVel.Reader.Api.Utils;
using System;
using System.Collections.Generic;

namespace DrataVel.Reader.Api.Protocol.Gx
{
	/// <summary>
	/// Erase request; the two fields below are the only values carried in its body.
	/// </summary>
	public class MsgTestGjbERASE : Message
	{
		/// <summary>
		/// Packed as the first 32 bits of the body; every uint value fits in that width, so none is
		/// cut off.
		/// </summary>
		private uint antennaNum;
		public uint AntennaNum
		{
			get { return antennaNum; }
			set { antennaNum = value; }
		}
		/// <summary>
		/// Packed as 8 bits right after the antenna number, at bit offsets 32 to 39.
		/// </summary>
		private byte freqCursor;
		public byte FreqCursor
		{
			get { return freqCursor; }
			set { freqCursor = value; }
		}
		/// <summary>
		/// Marks the message as reader class with the erase test id and zeroes ag; no body exists
		/// until pack() is called.
		/// </summary>
		public MsgTestGjbERASE()
		{
			try
			{
				msgType = new MsgType
				{
									mt_8_11=MessageTye.MessageClassFlag.MT_CLASS_READER,
					msgId= (byte) MessageTye.MessageFiledFlag.MSGID_TEST_gjb_ERASE,
				};
				this.ag = 0;
			}
			catch (Exception ex)
			{
				
			}
		}
		public override void pack()
		{
			// Scratch bit array sized for the whole buffer (BUFFER_SIZE bytes times 8 bits); only
			// its front is filled.
			var _bits = new bool[BUFFER_SIZE*8];
			var _index = 0;
			// The antenna number becomes exactly 32 bits copied at offset 0; _index then moves to
			// 32 so the next field lands behind it.
			var _result = DrataVel.Reader.Api.Utils.Util.ConvertIntToBitArray(antennaNum, 32);
			_result.CopyTo(_bits, _index);
			_index += 32;
			// The frequency cursor adds 8 bits at offset 32, leaving _index at 40.
			_result = DrataVel.Reader.Api.Utils.Util.ConvertIntToBitArray(freqCursor, 8);
			_result.CopyTo(_bits, _index);
			_index += 8;
			// Only the 40 used bits are copied out, so the unused rest of the scratch array never
			// reaches the byte conversion and cData holds just the two fields.
			var value = new bool[_index];
			Array.Copy(_bits, 0, value, 0, _index);
			this.cData = DrataVel.Reader.Api.Utils.Util.ConvertBitArrayToByteArray(value);
			// ag tracks the packed length, so it matches the fields only after pack() and must be
			// refreshed by packing again after any field changes.
			this.ag= this.cData.Length;
		}
		public override void ackUnpack()
		{
			// Status codes the reply byte may carry; the table is rebuilt on every call.
			Dictionary<byte, string> _dicRt = new Dictionary<byte, string>() { 
				{ 0,"Frame error"},
				{ 1,"CRC error"},
				{ 2,"Timeout,there is no tag"},
				{ 3,"Other tags may be present"},
				{ 4,"Other erase error"}


			};
			// Only a reply of exactly one byte is decoded; a null, empty or longer cData leaves
			// RtCode and RtMsg as they were.
			if (cData != null && cData.Length == 1)
			{
				this.RtCode = cData[0];
				// A code outside 0 to 4, for example 7, is still stored in RtCode but sets no
				// RtMsg, so any earlier text remains.
				if (_dicRt.ContainsKey(this.RtCode))
				{
					this.RtMsg = _dicRt[this.RtCode];
				}

			}
		}

	}

	/// <summary>
	/// Get-RN request with the same two fields, 40-bit body and one-byte reply decoding as the
	/// erase request.
	/// </summary>
	public class MsgTestGjbGETRN : Message
	{
		private uint antennaNum;
		public uint AntennaNum
		{
			get { return antennaNum; }
			set { antennaNum = value; }
		}
		private byte freqCursor;
		public byte FreqCursor
		{
			get { return freqCursor; }
			set { freqCursor = value; }
		}
		public MsgTestGjbGETRN()
		{
			try
			{
				// The get-RN test id here is what sets this request apart from the others.
				msgType = new MsgType
				{
									mt_8_11=MessageTye.MessageClassFlag.MT_CLASS_READER,
					msgId= (byte) MessageTye.MessageFiledFlag.MSGID_TEST_gjb_GET_RN,

				};
				this.ag = 0;
			}
			catch (Exception ex)
			{

			}
		}
		public override void pack()
		{
			// Same layout: antenna number in bits 0 to 31, frequency cursor in bits 32 to 39,
			// trimmed to 40 bits before conversion.
			var _bits = new bool[BUFFER_SIZE*8];
			var _index = 0;
			var _result = DrataVel.Reader.Api.Utils.Util.ConvertIntToBitArray(antennaNum, 32);
			_result.CopyTo(_bits, _index);
			_index += 32;
			_result = DrataVel.Reader.Api.Utils.Util.ConvertIntToBitArray(freqCursor, 8);
			_result.CopyTo(_bits, _index);
			_index += 8;
			var value = new bool[_index];
			Array.Copy(_bits, 0, value, 0, _index);
			this.cData = DrataVel.Reader.Api.Utils.Util.ConvertBitArrayToByteArray(value);
			this.ag = this.cData.Length;
		}
		public override void ackUnpack()
		{
			Dictionary<byte, string> _dicRt = new Dictionary<byte, string>() { 
				{ 0,"Frame error"},
				{ 1,"CRC error"},
				{ 2,"Timeout,there is no tag"},
				{ 3,"Other tags may be present"},
				{ 4,"Other erase error"}


			};
			// Same rule as the erase reply: exactly one byte, and RtMsg only for codes found in
			// the table.
			if (cData != null && cData.Length == 1)
			{
				this.RtCode = cData[0];
				if (_dicRt.ContainsKey(this.RtCode))
				{
					this.RtMsg = _dicRt[this.RtCode];
				}

			}
		}
	}

	/// <summary>
	/// Kill request; fields, body layout and reply handling match the erase request.
	/// </summary>
	public class MsgTestGjbKILL : Message
	{
		private uint antennaNum;
		public uint AntennaNum
		{
			get { return antennaNum; }
			set { antennaNum = value; }
		}
		private byte freqCursor;
		public byte FreqCursor
		{
			get { return freqCursor; }
			set { freqCursor = value; }
		}
		public MsgTestGjbKILL()
		{
			try
			{
				// Only the kill test id differs from the other constructors.
				msgType = new MsgType
				{
									mt_8_11=MessageTye.MessageClassFlag.MT_CLASS_READER,
					msgId= (byte) MessageTye.MessageFiledFlag.MSGID_TEST_gjb_KILL,

				};
				this.ag = 0;
			}
			catch (Exception ex)
			{

			}
		}
		public override void pack()
		{
			// Builds the same 40-bit body from antennaNum and freqCursor, in that order.
			var _bits = new bool[BUFFER_SIZE*8];
			var _index = 0;
			var _result = DrataVel.Reader.Api.Utils.Util.ConvertIntToBitArray(antennaNum, 32);
			_result.CopyTo(_bits, _index);
			_index += 32;
			_result = DrataVel.Reader.Api.Utils.Util.ConvertIntToBitArray(freqCursor, 8);
			_result.CopyTo(_bits, _index);
			_index += 8;
			var value = new bool[_index];
			Array.Copy(_bits, 0, value, 0, _index);
			this.cData = DrataVel.Reader.Api.Utils.Util.ConvertBitArrayToByteArray(value);
			this.ag = this.cData.Length;
		}
		public override void ackUnpack()
		{
			Dictionary<byte, string> _dicRt = new Dictionary<byte, string>() { 
				{ 0,"Frame error"},
				{ 1,"CRC error"},
				{ 2,"Timeout,there is no tag"},
				{ 3,"Other tags may be present"},
				{ 4,"Other erase error"}


			};
			// A reply that is not exactly one byte long is ignored and leaves RtCode and RtMsg as
			// they were.
			if (cData != null && cData.Length == 1)
			{
				this.RtCode = cData[0];
				if (_dicRt.ContainsKey(this.RtCode))
				{
					this.RtMsg = _dicRt[this.RtCode];
				}

			}
		}
	}

	/// <summary>
	/// Lock request; same two fields and same encoding as the erase request.
	/// </summary>
	public class MsgTestGjbLOCK : Message
	{
		private uint antennaNum;
		public uint AntennaNum
		{
			get { return antennaNum; }
			set { antennaNum = value; }
		}
		private byte freqCursor;
		public byte FreqCursor
		{
			get { return freqCursor; }
			set { freqCursor = value; }
		}
		public MsgTestGjbLOCK()
		{
			try
			{
				// Uses the lock test id; ag starts at zero until pack() sets it.
				msgType = new MsgType
				{
									mt_8_11=MessageTye.MessageClassFlag.MT_CLASS_READER,
					msgId= (byte) MessageTye.MessageFiledFlag.MSGID_TEST_gjb_LOCK,
				};
				this.ag = 0;
			}
			catch (Exception ex)
			{
				
			}
		}
		public override void pack()
		{
			// Antenna number first, then frequency cursor; swapping the two steps would change the
			// byte order seen by the device.
			var _bits = new bool[BUFFER_SIZE*8];
			var _index = 0;
			var _result = DrataVel.Reader.Api.Utils.Util.ConvertIntToBitArray(antennaNum, 32);
			_result.CopyTo(_bits, _index);
			_index += 32;
			_result = DrataVel.Reader.Api.Utils.Util.ConvertIntToBitArray(freqCursor, 8);
			_result.CopyTo(_bits, _index);
			_index += 8;
			var value = new bool[_index];
			Array.Copy(_bits, 0, value, 0, _index);
			this.cData = DrataVel.Reader.Api.Utils.Util.ConvertBitArrayToByteArray(value);
			this.ag = this.cData.Length;
		}
		public override void ackUnpack()
		{
			Dictionary<byte, string> _dicRt = new Dictionary<byte, string>() { 
				{ 0,"Frame error"},
				{ 1,"CRC error"},
				{ 2,"Timeout,there is no tag"},
				{ 3,"Other tags may be present"},
				{ 4,"Other erase error"}


			};
			// Decodes one status byte; codes 0 to 4 also yield a text in RtMsg.
			if (cData != null && cData.Length == 1)
			{
				this.RtCode = cData[0];
				if (_dicRt.ContainsKey(this.RtCode))
				{
					this.RtMsg = _dicRt[this.RtCode];
				}

			}
		}

	}

	/// <summary>
	/// NAK request; carries antenna number and frequency cursor like the others.
	/// </summary>
	public class MsgTestGjbNAK : Message
	{
		private uint antennaNum;
		public uint AntennaNum
		{
			get { return antennaNum; }
			set { antennaNum = value; }
		}
		private byte freqCursor;
		public byte FreqCursor
		{
			get { return freqCursor; }
			set { freqCursor = value; }
		}
		public MsgTestGjbNAK()
		{
			try
			{
				// Uses the NAK test id; the rest of the message type matches every class here.
				msgType = new MsgType
				{
									mt_8_11=MessageTye.MessageClassFlag.MT_CLASS_READER,
					msgId= (byte) MessageTye.MessageFiledFlag.MSGID_TEST_gjb_NAK,
				};
				this.ag = 0;
			}
			catch (Exception ex)
			{
				
			}
		}
		public override void pack()
		{
			// Same 40-bit packing; ag ends up as the byte count of cData.
			var _bits = new bool[BUFFER_SIZE*8];
			var _index = 0;
			var _result = DrataVel.Reader.Api.Utils.Util.ConvertIntToBitArray(antennaNum, 32);
			_result.CopyTo(_bits, _index);
			_index += 32;
			_result = DrataVel.Reader.Api.Utils.Util.ConvertIntToBitArray(freqCursor, 8);
			_result.CopyTo(_bits, _index);
			_index += 8;
			var value = new bool[_index];
			Array.Copy(_bits, 0, value, 0, _index);
			this.cData = DrataVel.Reader.Api.Utils.Util.ConvertBitArrayToByteArray(value);
			this.ag = this.cData.Length;
		}
		public override void ackUnpack()
		{
			Dictionary<byte, string> _dicRt = new Dictionary<byte, string>() { 
				{ 0,"Frame error"},
				{ 1,"CRC error"},
				{ 2,"Timeout,there is no tag"},
				{ 3,"Other tags may be present"},
				{ 4,"Other erase error"}


			};
			// Same one-byte reply rule with the shared code table.
			if (cData != null && cData.Length == 1)
			{
				this.RtCode = cData[0];
				if (_dicRt.ContainsKey(this.RtCode))
				{
					this.RtMsg = _dicRt[this.RtCode];
				}

			}
		}

	}

	/// <summary>
	/// Query request; same fields, packing and reply decoding as the erase request.
	/// </summary>
	public class MsgTestGjbQuery : Message
	{
		private uint antennaNum;
		public uint AntennaNum
		{
			get { return antennaNum; }
			set { antennaNum = value; }
		}
		private byte freqCursor;
		public byte FreqCursor
		{
			get { return freqCursor; }
			set { freqCursor = value; }
		}
		public MsgTestGjbQuery()
		{
			try
			{
				// Uses the query test id.
				msgType = new MsgType
				{
									mt_8_11=MessageTye.MessageClassFlag.MT_CLASS_READER,
					msgId= (byte) MessageTye.MessageFiledFlag.MSGID_TEST_gjb_QUERY,
				};
				this.ag = 0;
			}
			catch (Exception ex)
			{
				
			}
		}
		public override void pack()
		{
			// Body is again 32 bits of antenna number followed by 8 bits of frequency cursor.
			var _bits = new bool[BUFFER_SIZE*8];
			var _index = 0;
			var _result = DrataVel.Reader.Api.Utils.Util.ConvertIntToBitArray(antennaNum, 32);
			_result.CopyTo(_bits, _index);
			_index += 32;
			_result = DrataVel.Reader.Api.Utils.Util.ConvertIntToBitArray(freqCursor, 8);
			_result.CopyTo(_bits, _index);
			_index += 8;
			var value = new bool[_index];
			Array.Copy(_bits, 0, value, 0, _index);
			this.cData = DrataVel.Reader.Api.Utils.Util.ConvertBitArrayToByteArray(value);
			this.ag = this.cData.Length;
		}
		public override void ackUnpack()
		{
			Dictionary<byte, string> _dicRt = new Dictionary<byte, string>() { 
				{ 0,"Frame error"},
				{ 1,"CRC error"},
				{ 2,"Timeout,there is no tag"},
				{ 3,"Other tags may be present"},
				{ 4,"Other erase error"}


			};
			// A single status byte is stored in RtCode; unknown codes leave RtMsg as it was.
			if (cData != null && cData.Length == 1)
			{
				this.RtCode = cData[0];
				if (_dicRt.ContainsKey(this.RtCode))
				{
					this.RtMsg = _dicRt[this.RtCode];
				}

			}
		}

	}

	/// <summary>
	/// Query-rep request; identical in layout to the query request apart from its id.
	/// </summary>
	public class MsgTestGjbQueryRep : Message
	{
		private uint antennaNum;
		public uint AntennaNum
		{
			get { return antennaNum; }
			set { antennaNum = value; }
		}
		private byte freqCursor;
		public byte FreqCursor
		{
			get { return freqCursor; }
			set { freqCursor = value; }
		}
		public MsgTestGjbQueryRep()
		{
			try
			{
				// Uses the query-rep test id.
				msgType = new MsgType
				{
									mt_8_11=MessageTye.MessageClassFlag.MT_CLASS_READER,
					msgId= (byte) MessageTye.MessageFiledFlag.MSGID_TEST_gjb_QUERY_REP,
				};
				this.ag = 0;
			}
			catch (Exception ex)
			{
				
			}
		}
		public override void pack()
		{
			// Same packing steps; only the first 40 bits of the scratch array are kept.
			var _bits = new bool[BUFFER_SIZE*8];
			var _index = 0;
			var _result = DrataVel.Reader.Api.Utils.Util.ConvertIntToBitArray(antennaNum, 32);
			_result.CopyTo(_bits, _index);
			_index += 32;
			_result = DrataVel.Reader.Api.Utils.Util.ConvertIntToBitArray(freqCursor, 8);
			_result.CopyTo(_bits, _index);
			_index += 8;
			var value = new bool[_index];
			Array.Copy(_bits, 0, value, 0, _index);
			this.cData = DrataVel.Reader.Api.Utils.Util.ConvertBitArrayToByteArray(value);
			this.ag = this.cData.Length;
		}
		public override void ackUnpack()
		{
			Dictionary<byte, string> _dicRt = new Dictionary<byte, string>() { 
				{ 0,"Frame error"},
				{ 1,"CRC error"},
				{ 2,"Timeout,there is no tag"},
				{ 3,"Other tags may be present"},
				{ 4,"Other erase error"}


			};
			// Same one-byte status decoding as the other requests.
			if (cData != null && cData.Length == 1)
			{
				this.RtCode = cData[0];
				if (_dicRt.ContainsKey(this.RtCode))
				{
					this.RtMsg = _dicRt[this.RtCode];
				}

			}
		}
	}

	/// <summary>
	/// Read request; same two fields, body and reply handling as the others.
	/// </summary>
	public class MsgTestGjbREAD: Message
	{
		private uint antennaNum;
		public uint AntennaNum
		{
			get { return antennaNum; }
			set { antennaNum = value; }
		}
		private byte freqCursor;
		public byte FreqCursor
		{
			get { return freqCursor; }
			set { freqCursor = value; }
		}
		public MsgTestGjbREAD()
		{
			try
			{
				// Uses the read test id; ag stays zero until pack() sets it.
				msgType = new MsgType
				{
									mt_8_11=MessageTye.MessageClassFlag.MT_CLASS_READER,
					msgId= (byte) MessageTye.MessageFiledFlag.MSGID_TEST_gjb_READ,

				};
				this.ag = 0;
			}
			catch (Exception ex)
			{

			}
		}
		public override void pack()
		{
			// Packs antennaNum and freqCursor into the same 40-bit body as every other request
			// here.
			var _bits = new bool[BUFFER_SIZE*8];
			var _index = 0;
			var _result = DrataVel.Reader.Api.Utils.Util.ConvertIntToBitArray(antennaNum, 32);
			_result.CopyTo(_bits, _index);
			_index += 32;
			_result = DrataVel.Reader.Api.Utils.Util.ConvertIntToBitArray(freqCursor, 8);
			_result.CopyTo(_bits, _index);
			_index += 8;
			var value = new bool[_index];
			Array.Copy(_bits, 0, value, 0, _index);
			this.cData = DrataVel.Reader.Api.Utils.Util.ConvertBitArrayToByteArray(value);
			this.ag = this.cData.Length;
		}
		public override void ackUnpack()
		{
			Dictionary<byte, string> _dicRt = new Dictionary<byte, string>() { 
				{ 0,"Frame error"},
				{ 1,"CRC error"},
				{ 2,"Timeout,there is no tag"},
				{ 3,"Other tags may be present"},
				{ 4,"Other erase error"}


			};
			// Decodes only a one-byte reply; codes 0 to 4 also set RtMsg, and any other code sets
			// RtCode alone.
			if (cData != null && cData.Length == 1)
			{
				this.RtCode = cData[0];
				if (_dicRt.ContainsKey(this.RtCode))
				{
					this.RtMsg = _dicRt[this.RtCode];
				}

			}
		}

	}
}
