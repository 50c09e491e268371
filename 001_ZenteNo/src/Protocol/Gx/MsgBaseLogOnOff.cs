/*
 * Sends a log switch command with message id 15 and reads back a reply that can carry three log
 * settings. pack always writes rwType. Only when rwType is 1 does it add three tag/value pairs,
 * using tags 1, 2 and 3, for the antenna change, antenna status and module temperature values.
 * ackUnpack takes the first reply byte as the status. When the reply has at least three bytes, it
 * refills the same three fields from it, so these fields are both sent and refreshed from the
 * reply.
 */
using DrataVel.Reader.Api.Protocol.Gx;
namespace DrataVel.Reader.Api.Protocol.Gx;

using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

using DrataVel.Reader.Api.Utils;
using DrataVel.Reader.Api.DAL;

public class MsgBaseLogOnOff : Message
{
    /// <summary>
    /// A value of 1 selects the form with the three tagged values. Any other value sends rwType
    /// alone as a one-byte payload.
    /// </summary>
    private byte rwType;
    private byte antChangeOnOff;
    private byte antStatusOnOff;
    private byte moduleTemperature;

    public byte RwType
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return rwType;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            rwType = value;
        }
    }
    public byte AntChangeOnOff
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return antChangeOnOff;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            antChangeOnOff = value;
        }
    }
    public byte AntStatusOnOff
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return antStatusOnOff;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            antStatusOnOff = value;
        }
    }
    public byte ModuleTemperature
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return moduleTemperature;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            moduleTemperature = value;
        }
    }
    [MethodImpl(MethodImplOptions.NoInlining)]
    public MsgBaseLogOnOff()
    {
        IR3VW0vyh0ePoLvB7U.v8i9TSJKZEUOeKPy43.D7B0tkMzjikE9();
        try
        {
            msgType = new MsgType();
            msgType.mt_8_11 = LPVZbtifjWq5XP19ds.cYeXk3RgYdyX7PNiKc.m2QhFUFVcM(940);
            msgType.msgId = 15;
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
        BitArray bitArray = Util.ConvertIntToBitArray(rwType, 8);
        bitArray.CopyTo(array, num);
        num += 8;
        // With rwType 1 the payload is 7 bytes: rwType, tag 1, antChangeOnOff, tag 2,
        // antStatusOnOff, tag 3, moduleTemperature.
        if (1 == rwType)
        {
            bitArray = Util.ConvertIntToBitArray(1u, 8);
            bitArray.CopyTo(array, num);
            num += 8;
            bitArray = Util.ConvertIntToBitArray(antChangeOnOff, 8);
            bitArray.CopyTo(array, num);
            num += 8;
            bitArray = Util.ConvertIntToBitArray(2u, 8);
            bitArray.CopyTo(array, num);
            num += 8;
            bitArray = Util.ConvertIntToBitArray(antStatusOnOff, 8);
            bitArray.CopyTo(array, num);
            num += 8;
            bitArray = Util.ConvertIntToBitArray(3u, 8);
            bitArray.CopyTo(array, num);
            num += 8;
            bitArray = Util.ConvertIntToBitArray(moduleTemperature, 8);
            bitArray.CopyTo(array, num);
            num += 8;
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
        dictionary2.Add(1, LPVZbtifjWq5XP19ds.cYeXk3RgYdyX7PNiKc.m2QhFUFVcM(3134));
        dictionary = dictionary2;
        // Any non-empty reply is accepted here, not only a single byte. The first byte is always
        // the status.
        if (cData != null && cData.Length > 0)
        {
            RtCode = cData[0];
            if (dictionary.ContainsKey(RtCode))
            {
                RtMsg = dictionary[RtCode];
            }
            if (cData.Length >= 3)
            {
                // Fields are read by position starting after the status byte, with each
                // CalculateVal call advancing pos by the 8 bits it reads. The tag bytes land in
                // num and are never checked against 1, 2 or 3, so the layout tag, value, tag,
                // value, tag, value is assumed. For a reply of 00 01 05 02 01 03 2A this gives
                // antChangeOnOff 5, antStatusOnOff 1 and moduleTemperature 42.
                BitArray bitArray = Util.ConvertByteArrayToBitArray(cData);
                int pos = 8;
                ulong num = Util.CalculateVal(ref bitArray, ref pos, 8);
                antChangeOnOff = (byte)Util.CalculateVal(ref bitArray, ref pos, 8);
                num = Util.CalculateVal(ref bitArray, ref pos, 8);
                antStatusOnOff = (byte)Util.CalculateVal(ref bitArray, ref pos, 8);
                num = Util.CalculateVal(ref bitArray, ref pos, 8);
                moduleTemperature = (byte)Util.CalculateVal(ref bitArray, ref pos, 8);
            }
        }
    }
}
