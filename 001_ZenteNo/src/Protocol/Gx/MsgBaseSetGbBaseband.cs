/*
 * Builds the request that sets baseband parameters, message id 226, and decodes its one-byte
 * status reply. pack combines the four rate fields into one byte and cin and ccn into a second
 * byte. It then writes the two combined bytes, session and inventoryFlag, each as an optional
 * tag/value pair with tags 1 to 4. Any of the four whose value is 255 is skipped. The constructor
 * sets session and inventoryFlag to 255, so they are left out unless the caller sets them, while
 * cin and ccn start at 4 and 3. ackUnpack maps the reply byte through a six-entry table.
 */
using DrataVel.Reader.Api.Protocol.Gx;
namespace DrataVel.Reader.Api.Protocol.Gx;

using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

using DrataVel.Reader.Api.Utils;
using DrataVel.Reader.Api.DAL;

public class MsgBaseSetGbBaseband : Message
{
    /// <summary>
    /// Goes into bit 7 of the first combined byte.
    /// </summary>
    private byte rateBit7;
    /// <summary>
    /// Goes into bit 6 of the first combined byte.
    /// </summary>
    private byte rateBit6;
    /// <summary>
    /// Shifted into bits 2 to 5. Only values 0 to 15 stay there; larger values are ORed into bits 6
    /// and 7 or cut off by the byte cast.
    /// </summary>
    private byte rateK;
    /// <summary>
    /// ORed into the low bits without a shift. Values 0 to 3 fill only bits 0 and 1.
    /// </summary>
    private byte rateReverseCoding;
    /// <summary>
    /// Becomes the high four bits of the second combined byte, while ccn is ORed into it unshifted.
    /// cin above 15 loses its upper bits to the byte cast.
    /// </summary>
    private byte cin;
    private byte ccn;
    private byte session;
    private byte inventoryFlag;

    public byte RateBit7
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return rateBit7;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            rateBit7 = value;
        }
    }
    public byte RateBit6
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return rateBit6;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            rateBit6 = value;
        }
    }
    public byte RateK
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return rateK;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            rateK = value;
        }
    }
    public byte RateReverseCoding
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return rateReverseCoding;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            rateReverseCoding = value;
        }
    }
    public byte CIN
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return cin;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            cin = value;
        }
    }
    public byte CCN
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return ccn;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            ccn = value;
        }
    }
    public byte Session
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return session;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            session = value;
        }
    }
    public byte InventoryFlag
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return inventoryFlag;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            inventoryFlag = value;
        }
    }
    [MethodImpl(MethodImplOptions.NoInlining)]
    public MsgBaseSetGbBaseband()
    {
        IR3VW0vyh0ePoLvB7U.v8i9TSJKZEUOeKPy43.D7B0tkMzjikE9();
        // With these defaults the second combined byte is 4 << 4 | 3 = 0x43, so tag 2 is sent
        // unless they change. The value 255 for session and inventoryFlag means they are left out.
        cin = 4;
        ccn = 3;
        session = 255;
        inventoryFlag = 255;
        try
        {
            msgType = new MsgType();
            msgType.mt_8_11 = LPVZbtifjWq5XP19ds.cYeXk3RgYdyX7PNiKc.m2QhFUFVcM(940);
            msgType.msgId = 226;
            ag = 0;
        }
        catch
        {
        }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public override void pack()
    {
        bool[] array = new bool[Message.BUFFER_SIZE * 8];
        int num = 0;
        BitArray bitArray;
        // Each rate field is ORed in without masking, so overlapping values merge instead of being
        // rejected.
        byte b = 0;
        b = (byte)(b | (rateBit7 << 7));
        b = (byte)(b | (rateBit6 << 6));
        b = (byte)(b | (rateK << 2));
        b |= rateReverseCoding;
        byte b2 = 0;
        b2 = (byte)(b2 | (cin << 4));
        b2 |= ccn;
        // 255 marks a field to skip. With the default zeros b is 0, so tag 1 is sent. It is
        // skipped only when the fields add up to 255, e.g. rateBit7 = 1, rateBit6 = 1, rateK = 15
        // and rateReverseCoding = 3 give 128 + 64 + 60 + 3.
        if (255 != b)
        {
            bitArray = Util.ConvertIntToBitArray(1u, 8);
            bitArray.CopyTo(array, num);
            num += 8;
            bitArray = Util.ConvertIntToBitArray(b, 8);
            bitArray.CopyTo(array, num);
            num += 8;
        }
        if (255 != b2)
        {
            bitArray = Util.ConvertIntToBitArray(2u, 8);
            bitArray.CopyTo(array, num);
            num += 8;
            bitArray = Util.ConvertIntToBitArray(b2, 8);
            bitArray.CopyTo(array, num);
            num += 8;
        }
        if (255 != session)
        {
            bitArray = Util.ConvertIntToBitArray(3u, 8);
            bitArray.CopyTo(array, num);
            num += 8;
            bitArray = Util.ConvertIntToBitArray(session, 8);
            bitArray.CopyTo(array, num);
            num += 8;
        }
        if (255 != inventoryFlag)
        {
            bitArray = Util.ConvertIntToBitArray(4u, 8);
            bitArray.CopyTo(array, num);
            num += 8;
            bitArray = Util.ConvertIntToBitArray(inventoryFlag, 8);
            bitArray.CopyTo(array, num);
            num += 8;
        }
        // For a freshly built object the payload is tag 1 with 0 plus tag 2 with 0x43, which is 4
        // bytes. Setting session or inventoryFlag adds 2 bytes each.
        bool[] bits = new bool[num];
        Array.Copy(array, 0, bits, 0, num);
        cData = Util.ConvertBitArrayToByteArray(bits);
        ag = cData.Length;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public override void ackUnpack()
    {
        Dictionary<byte, string> dictionary;
        Dictionary<byte, string> dictionary2 = new Dictionary<byte, string>();
        dictionary2.Add(0, LPVZbtifjWq5XP19ds.cYeXk3RgYdyX7PNiKc.m2QhFUFVcM(2562));
        dictionary2.Add(1, LPVZbtifjWq5XP19ds.cYeXk3RgYdyX7PNiKc.m2QhFUFVcM(4274));
        dictionary2.Add(2, LPVZbtifjWq5XP19ds.cYeXk3RgYdyX7PNiKc.m2QhFUFVcM(4346));
        dictionary2.Add(3, LPVZbtifjWq5XP19ds.cYeXk3RgYdyX7PNiKc.m2QhFUFVcM(4398));
        dictionary2.Add(4, LPVZbtifjWq5XP19ds.cYeXk3RgYdyX7PNiKc.m2QhFUFVcM(3134));
        dictionary2.Add(5, LPVZbtifjWq5XP19ds.cYeXk3RgYdyX7PNiKc.m2QhFUFVcM(2674));
        dictionary = dictionary2;
        // Exactly one reply byte is decoded. Codes 0 to 5 get a message; any other code sets only
        // RtCode.
        if (cData != null && cData.Length == 1)
        {
            RtCode = cData[0];
            if (dictionary.ContainsKey(RtCode))
            {
                RtMsg = dictionary[RtCode];
            }
        }
    }
}
