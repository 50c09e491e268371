/*
 * Builds a request that sets up to thirty-two GPO output ports on the reader, and reads the
 * one-byte result that comes back. Each port has a byte property that starts at 0xff. pack() walks
 * the ports from 1 to 32 and, for each value other than 255, appends the port number and its value
 * as two 8-bit fields. It then turns the bits into cData and stores the byte count in ag. Callers
 * assign the ports they want after construction and before pack(). ackUnpack() later reads cData
 * as a one-byte result code and fills RtCode and RtMsg.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using DrataVel.Reader.Api.Utils;
using DrataVel.Reader.Api.Protocol;

namespace DrataVel.Reader.Api.Protocol.Gx
{
    /// <summary>
    /// 设置GPO控制端口
    /// </summary>
	public class MsgAppSetGpo : Message
    {    
    /// <summary>
    /// Fields gpo1 to gpo32 hold the value to send for ports 1 to 32. pack() treats 255 as "not
    /// set" and skips that port, so a port can never be given the value 255 through this message.
    /// The properties are plain pass-throughs with no range check, so any byte from 0 to 254 is
    /// sent unchanged.
    /// </summary>
    private byte  gpo1;
    public byte Gpo1
    {
        get { return gpo1; }
        set { gpo1 = value; }
    }
    private byte  gpo2;
    public byte Gpo2
    {
        get { return gpo2; }
        set { gpo2 = value; }
    }
    private byte  gpo3;
    public byte Gpo3
    {
        get { return gpo3; }
        set { gpo3 = value; }
    }
    private byte  gpo4;
    public byte Gpo4
    {
        get { return gpo4; }
        set { gpo4 = value; }
    }
    private byte  gpo5;
    public byte Gpo5
    {
        get { return gpo5; }
        set { gpo5 = value; }
    }
    private byte  gpo6;
    public byte Gpo6
    {
        get { return gpo6; }
        set { gpo6 = value; }
    }
    private byte  gpo7;
    public byte Gpo7
    {
        get { return gpo7; }
        set { gpo7 = value; }
    }
    private byte  gpo8;
    public byte Gpo8
    {
        get { return gpo8; }
        set { gpo8 = value; }
    }
    private byte  gpo9;
    public byte Gpo9
    {
        get { return gpo9; }
        set { gpo9 = value; }
    }
    private byte  gpo10;
    public byte Gpo10
    {
        get { return gpo10; }
        set { gpo10 = value; }
    }
    private byte  gpo11;
    public byte Gpo11
    {
        get { return gpo11; }
        set { gpo11 = value; }
    }
    private byte  gpo12;
    public byte Gpo12
    {
        get { return gpo12; }
        set { gpo12 = value; }
    }
    private byte  gpo13;
    public byte Gpo13
    {
        get { return gpo13; }
        set { gpo13 = value; }
    }
    private byte  gpo14;
    public byte Gpo14
    {
        get { return gpo14; }
        set { gpo14 = value; }
    }
    private byte  gpo15;
    public byte Gpo15
    {
        get { return gpo15; }
        set { gpo15 = value; }
    }
    private byte  gpo16;
    public byte Gpo16
    {
        get { return gpo16; }
        set { gpo16 = value; }
    }
    private byte  gpo17;
    public byte Gpo17
    {
        get { return gpo17; }
        set { gpo17 = value; }
    }
    private byte  gpo18;
    public byte Gpo18
    {
        get { return gpo18; }
        set { gpo18 = value; }
    }
    private byte  gpo19;
    public byte Gpo19
    {
        get { return gpo19; }
        set { gpo19 = value; }
    }
    private byte  gpo20;
    public byte Gpo20
    {
        get { return gpo20; }
        set { gpo20 = value; }
    }
    private byte  gpo21;
    public byte Gpo21
    {
        get { return gpo21; }
        set { gpo21 = value; }
    }
    private byte  gpo22;
    public byte Gpo22
    {
        get { return gpo22; }
        set { gpo22 = value; }
    }
    private byte  gpo23;
    public byte Gpo23
    {
        get { return gpo23; }
        set { gpo23 = value; }
    }
    private byte  gpo24;
    public byte Gpo24
    {
        get { return gpo24; }
        set { gpo24 = value; }
    }
    private byte  gpo25;
    public byte Gpo25
    {
        get { return gpo25; }
        set { gpo25 = value; }
    }
    private byte  gpo26;
    public byte Gpo26
    {
        get { return gpo26; }
        set { gpo26 = value; }
    }
    private byte  gpo27;
    public byte Gpo27
    {
        get { return gpo27; }
        set { gpo27 = value; }
    }
    private byte  gpo28;
    public byte Gpo28
    {
        get { return gpo28; }
        set { gpo28 = value; }
    }
    private byte  gpo29;
    public byte Gpo29
    {
        get { return gpo29; }
        set { gpo29 = value; }
    }
    private byte  gpo30;
    public byte Gpo30
    {
        get { return gpo30; }
        set { gpo30 = value; }
    }
    private byte  gpo31;
    public byte Gpo31
    {
        get { return gpo31; }
        set { gpo31 = value; }
    }
    private byte  gpo32;
    public byte Gpo32
    {
        get { return gpo32; }
        set { gpo32 = value; }
    }
		/// <summary>
		/// Starts every port at 0xff so a new message carries no port entries until the caller
		/// assigns some. It also fills the inherited header fields msgType and ag.
		/// </summary>
		public MsgAppSetGpo()
		{
            // The 0xff default must match the 255 test in pack(). If one changes without the
            // other, ports the caller never touched would be written into the body.
            gpo1 = 0xff;
            gpo2 = 0xff;
            gpo3 = 0xff;
            gpo4 = 0xff;
            gpo5 = 0xff;
            gpo6 = 0xff;
            gpo7 = 0xff;
            gpo8 = 0xff;
            gpo9 = 0xff;
            gpo10 = 0xff;
            gpo11 = 0xff;
            gpo12 = 0xff;
            gpo13 = 0xff;
            gpo14 = 0xff;
            gpo15 = 0xff;
            gpo16 = 0xff;
            gpo17 = 0xff;
            gpo18 = 0xff;
            gpo19 = 0xff;
            gpo20 = 0xff;
            gpo21 = 0xff;
            gpo22 = 0xff;
            gpo23 = 0xff;
            gpo24 = 0xff;
            gpo25 = 0xff;
            gpo26 = 0xff;
            gpo27 = 0xff;
            gpo28 = 0xff;
            gpo29 = 0xff;
            gpo30 = 0xff;
            gpo31 = 0xff;
            gpo32 = 0xff;
			// An exception while building the header is caught and ignored, so the constructor
			// itself never throws.
			try
			{
				msgType = new MsgType();
				// The type group and the id set on the next line together identify this request in
				// msgType.
				msgType.mt_8_11 = MessageType.MT_OLD_TYPE;
				msgType.msgId = 0x09;
				// ag starts at 0 and holds no body length until pack() replaces it with the length
				// of cData.
				ag = 0;
			}
			catch
			{
			}
		}
		/// <summary>
		/// Serializes only the ports that were set, as consecutive (port number, value) pairs in
		/// ascending port order, at 16 bits per set port. For example, Gpo2 = 1 and Gpo5 = 0 with
		/// the rest left at 0xff give the pairs (2, 1) then (5, 0), 32 bits in all. Nothing is
		/// written for ports 1, 3, 4 or 6 to 32. Calling pack() again rebuilds cData and ag from
		/// the current property values.
		/// </summary>
		public override void pack()
		{
            // This scratch bit buffer is sized from Message.BUFFER_SIZE. With all 32 ports set the
            // code writes 32 × 16 = 512 bits, and BitArray.CopyTo throws if the buffer has fewer
            // than 8 free slots at the write position.
            bool[] tmp = new bool[Message.BUFFER_SIZE * 8];
            // tmp_flag is the next free bit index and ends as the total number of bits written.
            // Every port block that runs advances it by exactly 16: 8 for the number and 8 for the
            // value.
            int tmp_flag=0;
            BitArray tmp_ba;
            // A value of 255 leaves the port out entirely. The same test and block repeat for each
            // port, with the literal port number 1 to 32 as the first field.
            if (255 != gpo1)
            {
                // The port number is written first as an 8-bit field produced by
                // Util.ConvertIntToBitArray. pack() does not reorder the bits inside a field, so
                // the helper decides the bit order.
                tmp_ba = Util.ConvertIntToBitArray(1, 8);
                tmp_ba.CopyTo(tmp, tmp_flag);
                tmp_flag += 8;
                // The port value follows directly as its own 8-bit field. It is a byte and 255 has
                // been excluded, so it lies in 0–254.
                tmp_ba = Util.ConvertIntToBitArray(gpo1, 8);
                tmp_ba.CopyTo(tmp, tmp_flag);
                tmp_flag += 8;
            }
            // Port 2 is checked after port 1, which keeps entries in ascending order. Reordering
            // these blocks would change the order of pairs in the body.
            if (255 != gpo2)
            {
                tmp_ba = Util.ConvertIntToBitArray(2, 8);
                tmp_ba.CopyTo(tmp, tmp_flag);
                tmp_flag += 8;
                tmp_ba = Util.ConvertIntToBitArray(gpo2, 8);
                tmp_ba.CopyTo(tmp, tmp_flag);
                tmp_flag += 8;
            }
            if (255 != gpo3)
            {
                tmp_ba = Util.ConvertIntToBitArray(3, 8);
                tmp_ba.CopyTo(tmp, tmp_flag);
                tmp_flag += 8;
                tmp_ba = Util.ConvertIntToBitArray(gpo3, 8);
                tmp_ba.CopyTo(tmp, tmp_flag);
                tmp_flag += 8;
            }
            if (255 != gpo4)
            {
                tmp_ba = Util.ConvertIntToBitArray(4, 8);
                tmp_ba.CopyTo(tmp, tmp_flag);
                tmp_flag += 8;
                tmp_ba = Util.ConvertIntToBitArray(gpo4, 8);
                tmp_ba.CopyTo(tmp, tmp_flag);
                tmp_flag += 8;
            }
            if (255 != gpo5)
            {
                tmp_ba = Util.ConvertIntToBitArray(5, 8);
                tmp_ba.CopyTo(tmp, tmp_flag);
                tmp_flag += 8;
                tmp_ba = Util.ConvertIntToBitArray(gpo5, 8);
                tmp_ba.CopyTo(tmp, tmp_flag);
                tmp_flag += 8;
            }
            if (255 != gpo6)
            {
                tmp_ba = Util.ConvertIntToBitArray(6, 8);
                tmp_ba.CopyTo(tmp, tmp_flag);
                tmp_flag += 8;
                tmp_ba = Util.ConvertIntToBitArray(gpo6, 8);
                tmp_ba.CopyTo(tmp, tmp_flag);
                tmp_flag += 8;
            }
            if (255 != gpo7)
            {
                tmp_ba = Util.ConvertIntToBitArray(7, 8);
                tmp_ba.CopyTo(tmp, tmp_flag);
                tmp_flag += 8;
                tmp_ba = Util.ConvertIntToBitArray(gpo7, 8);
                tmp_ba.CopyTo(tmp, tmp_flag);
                tmp_flag += 8;
            }
            if (255 != gpo8)
            {
                tmp_ba = Util.ConvertIntToBitArray(8, 8);
                tmp_ba.CopyTo(tmp, tmp_flag);
                tmp_flag += 8;
                tmp_ba = Util.ConvertIntToBitArray(gpo8, 8);
                tmp_ba.CopyTo(tmp, tmp_flag);
                tmp_flag += 8;
            }
            if (255 != gpo9)
            {
                tmp_ba = Util.ConvertIntToBitArray(9, 8);
                tmp_ba.CopyTo(tmp, tmp_flag);
                tmp_flag += 8;
                tmp_ba = Util.ConvertIntToBitArray(gpo9, 8);
                tmp_ba.CopyTo(tmp, tmp_flag);
                tmp_flag += 8;
            }
            // From port 10 upward the number field still fits easily in 8 bits, since the highest
            // port number written is 32.
            if (255 != gpo10)
            {
                tmp_ba = Util.ConvertIntToBitArray(10, 8);
                tmp_ba.CopyTo(tmp, tmp_flag);
                tmp_flag += 8;
                tmp_ba = Util.ConvertIntToBitArray(gpo10, 8);
                tmp_ba.CopyTo(tmp, tmp_flag);
                tmp_flag += 8;
            }
            if (255 != gpo11)
            {
                tmp_ba = Util.ConvertIntToBitArray(11, 8);
                tmp_ba.CopyTo(tmp, tmp_flag);
                tmp_flag += 8;
                tmp_ba = Util.ConvertIntToBitArray(gpo11, 8);
                tmp_ba.CopyTo(tmp, tmp_flag);
                tmp_flag += 8;
            }
            if (255 != gpo12)
            {
                tmp_ba = Util.ConvertIntToBitArray(12, 8);
                tmp_ba.CopyTo(tmp, tmp_flag);
                tmp_flag += 8;
                tmp_ba = Util.ConvertIntToBitArray(gpo12, 8);
                tmp_ba.CopyTo(tmp, tmp_flag);
                tmp_flag += 8;
            }
            if (255 != gpo13)
            {
                tmp_ba = Util.ConvertIntToBitArray(13, 8);
                tmp_ba.CopyTo(tmp, tmp_flag);
                tmp_flag += 8;
                tmp_ba = Util.ConvertIntToBitArray(gpo13, 8);
                tmp_ba.CopyTo(tmp, tmp_flag);
                tmp_flag += 8;
            }
            if (255 != gpo14)
            {
                tmp_ba = Util.ConvertIntToBitArray(14, 8);
                tmp_ba.CopyTo(tmp, tmp_flag);
                tmp_flag += 8;
                tmp_ba = Util.ConvertIntToBitArray(gpo14, 8);
                tmp_ba.CopyTo(tmp, tmp_flag);
                tmp_flag += 8;
            }
            if (255 != gpo15)
            {
                tmp_ba = Util.ConvertIntToBitArray(15, 8);
                tmp_ba.CopyTo(tmp, tmp_flag);
                tmp_flag += 8;
                tmp_ba = Util.ConvertIntToBitArray(gpo15, 8);
                tmp_ba.CopyTo(tmp, tmp_flag);
                tmp_flag += 8;
            }
            if (255 != gpo16)
            {
                tmp_ba = Util.ConvertIntToBitArray(16, 8);
                tmp_ba.CopyTo(tmp, tmp_flag);
                tmp_flag += 8;
                tmp_ba = Util.ConvertIntToBitArray(gpo16, 8);
                tmp_ba.CopyTo(tmp, tmp_flag);
                tmp_flag += 8;
            }
            if (255 != gpo17)
            {
                tmp_ba = Util.ConvertIntToBitArray(17, 8);
                tmp_ba.CopyTo(tmp, tmp_flag);
                tmp_flag += 8;
                tmp_ba = Util.ConvertIntToBitArray(gpo17, 8);
                tmp_ba.CopyTo(tmp, tmp_flag);
                tmp_flag += 8;
            }
            if (255 != gpo18)
            {
                tmp_ba = Util.ConvertIntToBitArray(18, 8);
                tmp_ba.CopyTo(tmp, tmp_flag);
                tmp_flag += 8;
                tmp_ba = Util.ConvertIntToBitArray(gpo18, 8);
                tmp_ba.CopyTo(tmp, tmp_flag);
                tmp_flag += 8;
            }
            if (255 != gpo19)
            {
                tmp_ba = Util.ConvertIntToBitArray(19, 8);
                tmp_ba.CopyTo(tmp, tmp_flag);
                tmp_flag += 8;
                tmp_ba = Util.ConvertIntToBitArray(gpo19, 8);
                tmp_ba.CopyTo(tmp, tmp_flag);
                tmp_flag += 8;
            }
            if (255 != gpo20)
            {
                tmp_ba = Util.ConvertIntToBitArray(20, 8);
                tmp_ba.CopyTo(tmp, tmp_flag);
                tmp_flag += 8;
                tmp_ba = Util.ConvertIntToBitArray(gpo20, 8);
                tmp_ba.CopyTo(tmp, tmp_flag);
                tmp_flag += 8;
            }
            if (255 != gpo21)
            {
                tmp_ba = Util.ConvertIntToBitArray(21, 8);
                tmp_ba.CopyTo(tmp, tmp_flag);
                tmp_flag += 8;
                tmp_ba = Util.ConvertIntToBitArray(gpo21, 8);
                tmp_ba.CopyTo(tmp, tmp_flag);
                tmp_flag += 8;
            }
            if (255 != gpo22)
            {
                tmp_ba = Util.ConvertIntToBitArray(22, 8);
                tmp_ba.CopyTo(tmp, tmp_flag);
                tmp_flag += 8;
                tmp_ba = Util.ConvertIntToBitArray(gpo22, 8);
                tmp_ba.CopyTo(tmp, tmp_flag);
                tmp_flag += 8;
            }
            if (255 != gpo23)
            {
                tmp_ba = Util.ConvertIntToBitArray(23, 8);
                tmp_ba.CopyTo(tmp, tmp_flag);
                tmp_flag += 8;
                tmp_ba = Util.ConvertIntToBitArray(gpo23, 8);
                tmp_ba.CopyTo(tmp, tmp_flag);
                tmp_flag += 8;
            }
            if (255 != gpo24)
            {
                tmp_ba = Util.ConvertIntToBitArray(24, 8);
                tmp_ba.CopyTo(tmp, tmp_flag);
                tmp_flag += 8;
                tmp_ba = Util.ConvertIntToBitArray(gpo24, 8);
                tmp_ba.CopyTo(tmp, tmp_flag);
                tmp_flag += 8;
            }
            if (255 != gpo25)
            {
                tmp_ba = Util.ConvertIntToBitArray(25, 8);
                tmp_ba.CopyTo(tmp, tmp_flag);
                tmp_flag += 8;
                tmp_ba = Util.ConvertIntToBitArray(gpo25, 8);
                tmp_ba.CopyTo(tmp, tmp_flag);
                tmp_flag += 8;
            }
            if (255 != gpo26)
            {
                tmp_ba = Util.ConvertIntToBitArray(26, 8);
                tmp_ba.CopyTo(tmp, tmp_flag);
                tmp_flag += 8;
                tmp_ba = Util.ConvertIntToBitArray(gpo26, 8);
                tmp_ba.CopyTo(tmp, tmp_flag);
                tmp_flag += 8;
            }
            if (255 != gpo27)
            {
                tmp_ba = Util.ConvertIntToBitArray(27, 8);
                tmp_ba.CopyTo(tmp, tmp_flag);
                tmp_flag += 8;
                tmp_ba = Util.ConvertIntToBitArray(gpo27, 8);
                tmp_ba.CopyTo(tmp, tmp_flag);
                tmp_flag += 8;
            }
            if (255 != gpo28)
            {
                tmp_ba = Util.ConvertIntToBitArray(28, 8);
                tmp_ba.CopyTo(tmp, tmp_flag);
                tmp_flag += 8;
                tmp_ba = Util.ConvertIntToBitArray(gpo28, 8);
                tmp_ba.CopyTo(tmp, tmp_flag);
                tmp_flag += 8;
            }
            if (255 != gpo29)
            {
                tmp_ba = Util.ConvertIntToBitArray(29, 8);
                tmp_ba.CopyTo(tmp, tmp_flag);
                tmp_flag += 8;
                tmp_ba = Util.ConvertIntToBitArray(gpo29, 8);
                tmp_ba.CopyTo(tmp, tmp_flag);
                tmp_flag += 8;
            }
            if (255 != gpo30)
            {
                tmp_ba = Util.ConvertIntToBitArray(30, 8);
                tmp_ba.CopyTo(tmp, tmp_flag);
                tmp_flag += 8;
                tmp_ba = Util.ConvertIntToBitArray(gpo30, 8);
                tmp_ba.CopyTo(tmp, tmp_flag);
                tmp_flag += 8;
            }
            if (255 != gpo31)
            {
                tmp_ba = Util.ConvertIntToBitArray(31, 8);
                tmp_ba.CopyTo(tmp, tmp_flag);
                tmp_flag += 8;
                tmp_ba = Util.ConvertIntToBitArray(gpo31, 8);
                tmp_ba.CopyTo(tmp, tmp_flag);
                tmp_flag += 8;
            }
            // After this last block tmp_flag is at most 512, the case where every port was set.
            if (255 != gpo32)
            {
                tmp_ba = Util.ConvertIntToBitArray(32, 8);
                tmp_ba.CopyTo(tmp, tmp_flag);
                tmp_flag += 8;
                tmp_ba = Util.ConvertIntToBitArray(gpo32, 8);
                tmp_ba.CopyTo(tmp, tmp_flag);
                tmp_flag += 8;
            }
            // Trims the scratch buffer to the bits actually written, so the unused tail of tmp
            // never reaches cData. If no port was set, tmp_flag is 0 and an empty bit array is
            // passed on.
            bool[] tmp_data = new bool[tmp_flag];
            Array.Copy(tmp, 0, tmp_data, 0, tmp_flag);
            // Util.ConvertBitArrayToByteArray turns the trimmed bit list into the byte body stored
            // in cData.
            cData = Util.ConvertBitArrayToByteArray(tmp_data);
            // ag is taken from cData after conversion, so it always equals the length of the body
            // pack() just produced. In the two-port example it is the length of the array built
            // from 32 bits.
            ag = cData.Length;
		}
		/// <summary>
		/// Reads a one-byte result code from cData into RtCode. When the code is known, it also
		/// sets a Chinese text in RtMsg: 0x00 maps to the text for a successful setting and 0x01 to
		/// the text for a failed one.
		/// </summary>
		public override void ackUnpack()
		{
			// This lookup table is rebuilt on each call, and only these two codes have text.
			Dictionary<byte, string> msg = new Dictionary<byte, string>{
				{0x00,"设置成功"},
				{0x01,"设置失败"},
			};
			// A null body, an empty one, or any length other than 1 is ignored. In that case
			// RtCode and RtMsg keep whatever values they held before the call.
			if (cData != null && cData.Length == 1 )
			{
				// RtCode takes the raw byte even when it is neither 0x00 nor 0x01.
				RtCode = cData[0];
				// For an unknown code such as 0x05, RtCode becomes 5 but RtMsg is not touched,
				// because the table has no entry for it.
				if (msg.ContainsKey(RtCode))
				{
					RtMsg = msg[RtCode];
				}
		    }
		}
	}
}
