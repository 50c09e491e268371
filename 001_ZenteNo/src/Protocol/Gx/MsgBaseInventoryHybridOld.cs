/*
 * Builds the request payload for an inventory command with message id 160 and reads back its
 * one-byte status reply. The caller sets the three properties and then calls pack. It writes them
 * in a fixed order as a 32-bit field and two 8-bit fields, so cData always holds six bytes. After
 * a reply has been placed in cData, ackUnpack turns its single byte into RtCode and, when the code
 * is in its table, into RtMsg.
 */
using DrataVel.Reader.Api.Protocol.Gx;
namespace DrataVel.Reader.Api.Protocol.Gx;

using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

using DrataVel.Reader.Api.Utils;
using DrataVel.Reader.Api.DAL;

public class MsgBaseInventoryHybridOld : Message
{
    /// <summary>
    /// Written as the first field of the payload, 32 bits wide.
    /// </summary>
    private uint antennaEnable;
    private byte inventory6b;
    private byte inventoryGb;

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
    public byte Inventory6b
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return inventory6b;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            inventory6b = value;
        }
    }
    public byte InventoryGb
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return inventoryGb;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            inventoryGb = value;
        }
    }
    [MethodImpl(MethodImplOptions.NoInlining)]
    public MsgBaseInventoryHybridOld()
    {
        IR3VW0vyh0ePoLvB7U.v8i9TSJKZEUOeKPy43.D7B0tkMzjikE9();
        try
        {
            msgType = new MsgType();
            msgType.mt_8_11 = LPVZbtifjWq5XP19ds.cYeXk3RgYdyX7PNiKc.m2QhFUFVcM(940);
            msgType.msgId = 160;
            ag = 0;
        }
        catch
        {
        }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public override void pack()
    {
        // Scratch bit buffer big enough for BUFFER_SIZE bytes. Only the first num bits written
        // into it are kept at the end.
        bool[] array = new bool[8 * Message.BUFFER_SIZE];
        int num = 0;
        BitArray bitArray = Util.ConvertIntToBitArray(antennaEnable, 32);
        bitArray.CopyTo(array, num);
        num += 32;
        bitArray = Util.ConvertIntToBitArray(inventory6b, 8);
        bitArray.CopyTo(array, num);
        num += 8;
        bitArray = Util.ConvertIntToBitArray(inventoryGb, 8);
        bitArray.CopyTo(array, num);
        num += 8;
        // Trims the buffer to the bits actually written. Here that is 32 + 8 + 8 = 48 bits, so the
        // payload is 6 bytes.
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
        // Only a reply of exactly one byte is decoded. Any other length, or null, leaves RtCode
        // and RtMsg as they were. A code outside 0 and 1 sets RtCode but leaves RtMsg unchanged.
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
