/*
 * Builds the request payload for an inventory command with message id 112 and decodes its one-byte
 * status reply. pack writes a 32-bit antenna field and an 8-bit mode. Only when the timeout is
 * non-zero does it append that timeout as a tagged parameter. ackUnpack maps the reply byte
 * through a seven-entry table into RtCode and RtMsg. The properties must be set before pack runs,
 * and cData must hold the reply before ackUnpack runs.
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
public class MsgBaseInventoryTl : Message
{
    private uint antennaEnable;
    private byte inventoryMode;
    /// <summary>
    /// Zero means no timeout parameter is sent. Any other value is appended as a 32-bit field after
    /// tag byte 23.
    /// </summary>
    private uint timeout;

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
    public byte InventoryMode
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return inventoryMode;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            inventoryMode = value;
        }
    }
    public uint Timeout
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return timeout;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            timeout = value;
        }
    }
    [MethodImpl(MethodImplOptions.NoInlining)]
    public MsgBaseInventoryTl()
    {
        IR3VW0vyh0ePoLvB7U.v8i9TSJKZEUOeKPy43.D7B0tkMzjikE9();
        try
        {
            msgType = new MsgType();
            msgType.mt_8_11 = LPVZbtifjWq5XP19ds.cYeXk3RgYdyX7PNiKc.m2QhFUFVcM(940);
            msgType.msgId = 112;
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
        bitArray = Util.ConvertIntToBitArray(inventoryMode, 8);
        bitArray.CopyTo(array, num);
        num += 8;
        // Optional parameter made of tag byte 23 followed by the 32-bit timeout. It grows the
        // payload from 6 bytes to 11. For example, Timeout = 1000 gives 4 + 1 + 1 + 1 + 4 bytes.
        if (timeout != 0)
        {
            bitArray = Util.ConvertIntToBitArray(23u, 8);
            bitArray.CopyTo(array, num);
            num += 8;
            bitArray = Util.ConvertIntToBitArray(timeout, 32);
            bitArray.CopyTo(array, num);
            num += 32;
        }
        // num is always a multiple of 8 here, because every field is a whole number of bytes.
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
        dictionary2.Add(3, LPVZbtifjWq5XP19ds.cYeXk3RgYdyX7PNiKc.m2QhFUFVcM(4062));
        dictionary2.Add(4, LPVZbtifjWq5XP19ds.cYeXk3RgYdyX7PNiKc.m2QhFUFVcM(4120));
        dictionary2.Add(5, LPVZbtifjWq5XP19ds.cYeXk3RgYdyX7PNiKc.m2QhFUFVcM(4174));
        dictionary2.Add(6, LPVZbtifjWq5XP19ds.cYeXk3RgYdyX7PNiKc.m2QhFUFVcM(3134));
        dictionary = dictionary2;
        // The reply must be exactly one byte, otherwise nothing changes. Codes 0 to 6 get a
        // message from the table; any other code sets only RtCode.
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
