/*
 * Builds the request for a lock operation with message id 98 and decodes its status reply. pack
 * first writes the fixed fields: a 32-bit antenna field, an 8-bit area and an 8-bit lock
 * parameter. It then adds up to two optional tagged blocks. One is an EPC filter under tag 1 with
 * a 16-bit length prefix, the other a hex password under tag 2 with no length prefix. When both
 * are present, the filter block always comes before the password block. ackUnpack reads a single
 * status byte and looks it up in a fourteen-entry table.
 */
using DrataVel.Reader.Api.Protocol.Gx;
namespace DrataVel.Reader.Api.Protocol.Gx;

using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

using DrataVel.Reader.Api.Utils;
using DrataVel.Reader.Api.DAL;

[Serializable]
public class MsgBaseLockGJb : Message
{
    private uint antennaEnable;
    private byte area;
    private byte lockParam;
    /// <summary>
    /// Optional. When null, no tag 1 block is written.
    /// </summary>
    private ParamEpcFilter filter;
    /// <summary>
    /// Optional hex text. Null or empty leaves out tag 2; otherwise it is converted with
    /// Util.ConvertHexStringToByteArray and the resulting bytes are sent as they are.
    /// </summary>
    private string hexPassword;

    public uint AntennaEnable
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return antennaEnable;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            antennaEnable = value;
        }
    }
    public byte Area
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return area;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            area = value;
        }
    }
    public byte LockParam
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return lockParam;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            lockParam = value;
        }
    }
    public ParamEpcFilter Filter
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return filter;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            filter = value;
        }
    }
    public string HexPassword
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return hexPassword;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            hexPassword = value;
        }
    }
    [MethodImpl(MethodImplOptions.NoInlining)]
    public MsgBaseLockGJb()
    {
        IR3VW0vyh0ePoLvB7U.v8i9TSJKZEUOeKPy43.D7B0tkMzjikE9();
        try
        {
            msgType = new MsgType();
            msgType.mt_8_11 = LPVZbtifjWq5XP19ds.cYeXk3RgYdyX7PNiKc.m2QhFUFVcM(940);
            msgType.msgId = 98;
            ag = 0;
        }
        catch
        {
        }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public override void pack()
    {
        bool[] array = new bool[8 * Message.BUFFER_SIZE];
        int num = 0;
        BitArray bitArray = Util.ConvertIntToBitArray(antennaEnable, 32);
        bitArray.CopyTo(array, num);
        num += 32;
        bitArray = Util.ConvertIntToBitArray(area, 8);
        bitArray.CopyTo(array, num);
        num += 8;
        bitArray = Util.ConvertIntToBitArray(lockParam, 8);
        bitArray.CopyTo(array, num);
        num += 8;
        // Holds the filter bytes first and is then reused for the password bytes.
        byte[] value;
        // Tag 1 block: a tag byte, a 16-bit count of the bytes from filter.toBytes(), then those
        // bytes. A 10-byte filter adds 1 + 2 + 10 = 13 bytes to the 6 fixed ones, giving 19.
        if (filter != null)
        {
            bitArray = Util.ConvertIntToBitArray(1u, 8);
            bitArray.CopyTo(array, num);
            num += 8;
            value = filter.toBytes();
            // The count takes 16 bits. Every field must fit in the scratch buffer of BUFFER_SIZE
            // bytes, and BitArray.CopyTo throws ArgumentException if a long filter or password
            // would run past its end.
            bitArray = Util.ConvertIntToBitArray((uint)value.Length, 16);
            bitArray.CopyTo(array, num);
            num += 16;
            bitArray = Util.ConvertByteArrayToBitArray(value);
            bitArray.CopyTo(array, num);
            num += 8 * value.Length;
        }
        // The tag 2 block has no length field. It is the last block written, so the password bytes
        // run to the end of the payload.
        if (!string.IsNullOrEmpty(hexPassword))
        {
            bitArray = Util.ConvertIntToBitArray(2u, 8);
            bitArray.CopyTo(array, num);
            num += 8;
            // The number of password bytes is whatever Util.ConvertHexStringToByteArray returns,
            // and num grows by 8 bits per byte.
            value = Util.ConvertHexStringToByteArray(hexPassword);
            bitArray = Util.ConvertByteArrayToBitArray(value);
            bitArray.CopyTo(array, num);
            num += 8 * value.Length;
        }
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
        dictionary2.Add(1, LPVZbtifjWq5XP19ds.cYeXk3RgYdyX7PNiKc.m2QhFUFVcM(3562));
        dictionary2.Add(2, LPVZbtifjWq5XP19ds.cYeXk3RgYdyX7PNiKc.m2QhFUFVcM(3608));
        dictionary2.Add(3, LPVZbtifjWq5XP19ds.cYeXk3RgYdyX7PNiKc.m2QhFUFVcM(4228));
        dictionary2.Add(4, LPVZbtifjWq5XP19ds.cYeXk3RgYdyX7PNiKc.m2QhFUFVcM(3658));
        dictionary2.Add(5, LPVZbtifjWq5XP19ds.cYeXk3RgYdyX7PNiKc.m2QhFUFVcM(3694));
        dictionary2.Add(6, LPVZbtifjWq5XP19ds.cYeXk3RgYdyX7PNiKc.m2QhFUFVcM(3976));
        dictionary2.Add(7, LPVZbtifjWq5XP19ds.cYeXk3RgYdyX7PNiKc.m2QhFUFVcM(4018));
        dictionary2.Add(8, LPVZbtifjWq5XP19ds.cYeXk3RgYdyX7PNiKc.m2QhFUFVcM(3732));
        dictionary2.Add(9, LPVZbtifjWq5XP19ds.cYeXk3RgYdyX7PNiKc.m2QhFUFVcM(3780));
        dictionary2.Add(10, LPVZbtifjWq5XP19ds.cYeXk3RgYdyX7PNiKc.m2QhFUFVcM(3820));
        dictionary2.Add(11, LPVZbtifjWq5XP19ds.cYeXk3RgYdyX7PNiKc.m2QhFUFVcM(3134));
        dictionary2.Add(12, LPVZbtifjWq5XP19ds.cYeXk3RgYdyX7PNiKc.m2QhFUFVcM(3858));
        dictionary2.Add(13, LPVZbtifjWq5XP19ds.cYeXk3RgYdyX7PNiKc.m2QhFUFVcM(3896));
        dictionary = dictionary2;
        // Only a one-byte reply is decoded. Codes 0 to 13 map to messages; any other code sets
        // only RtCode, and other reply lengths leave both untouched.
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
