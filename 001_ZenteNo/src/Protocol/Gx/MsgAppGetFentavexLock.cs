/*
 * Reads back up to twelve lock status bytes from a reply. The request carries no data field, so
 * all the work is in ackUnpack, which turns the reply payload into a map numbered from 1.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

using DrataVel.Reader.Api.Utils;

namespace DrataVel.Reader.Api.Protocol.Gx
{
    public class MsgAppGetFentavexLock : Message
    {
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        public  MsgAppGetFentavexLock()
        {
            try
            {
                msgType = new MsgType();
                msgType.mt_8_11 = "952".ToResString();
                msgType.msgId = 129;
                ag = 0; //Data Field length
            }
            catch (Exception ex)
            { }
        }

        public  Dictionary<int, byte>  DicLockState
        {
            [MethodImplAttribute(MethodImplOptions.NoInlining)] get { return dicLockState; }
            [MethodImplAttribute(MethodImplOptions.NoInlining)] set { dicLockState = value; }
        }
        Dictionary<int, byte>  dicLockState;

        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        public override void  ackUnpack()
        {
            if (cData != null && cData.Length > 0)
            {
                int index = 0;
                BitArray bits = Util.ConvertByteArrayToBitArray(cData);
                // A fresh dictionary is built on each unpack, so adding keys 1 to 12 never meets
                // keys left from an earlier reply.
                DicLockState = new Dictionary<int, byte>();
                for (int i = 1; i <= 12;i++)
                {
                    // Stops early when the reply is shorter than twelve bytes. With 5 bytes, index
                    // reaches 40 after the fifth 8-bit read, and 40/8 = 5 equals the length, so
                    // only keys 1 to 5 are filled.
                    if (index / 8 >= cData.Length)
                    {
                        break;
                    }
                    byte status = (byte)Util.CalculateVal(ref bits, ref index, 8);
                    DicLockState.Add(i, status);
                }
                // RtCode 0 is set only when a non-empty payload arrived; an empty or null reply
                // leaves RtCode and DicLockState as they were.
                RtCode = 0;
            }
        }
    }
}
