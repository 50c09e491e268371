/*
 * Builds a three-byte request naming a cabinet, a lock within it and a delay, and reads a one-byte
 * result code back. pack must run before sending so that cData and ag match the current property
 * values. ackUnpack fills RtCode and, for known codes, RtMsg.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

using DrataVel.Reader.Api.Utils;

namespace DrataVel.Reader.Api.Protocol.Gx
{
    public class MsgAppSetFentavexLock : Message
    {
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        public  MsgAppSetFentavexLock()
        {
            try
            {
                msgType = new MsgType();
                msgType.mt_8_11 = "952".ToResString();
                msgType.msgId = 128;
                ag = 0; //Data Field length
            }
            catch (Exception ex)
            { }
        }

        public  uint CabinetNo
        {
            [MethodImplAttribute(MethodImplOptions.NoInlining)] get { return  cabinetNo; }
            [MethodImplAttribute(MethodImplOptions.NoInlining)] set { cabinetNo = value; }
        }
        uint  cabinetNo;

        public  uint LockNo
        {
            [MethodImplAttribute(MethodImplOptions.NoInlining)] get { return  lockNo; }
            [MethodImplAttribute(MethodImplOptions.NoInlining)] set { lockNo = value; }
        }
        uint  lockNo;

        public  uint Delay
        {
            [MethodImplAttribute(MethodImplOptions.NoInlining)] get { return  delay; }
            [MethodImplAttribute(MethodImplOptions.NoInlining)] set { delay = value; }
        }
        uint  delay;

        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        public override void  pack()
        {
            // Scratch bit buffer sized for the largest message; only the first len bits are kept
            // at the end.
            bool[] bitBufTm = new bool[(Message.BUFFER_SIZE * 8)];
            int len = 0;
            BitArray bitArray;
            //CabinetNo
            bitArray = Util.ConvertIntToBitArray(cabinetNo, 8);
            bitArray.CopyTo(bitBufTm, len);
            len += 8;
            //LockNo
            bitArray = Util.ConvertIntToBitArray(lockNo, 8);
            bitArray.CopyTo(bitBufTm, len);
            len += 8;
            //Delay
            bitArray = Util.ConvertIntToBitArray(delay, 8);
            bitArray.CopyTo(bitBufTm, len);
            len += 8;

            // Trims to exactly len bits. Here 24 bits become a 3-byte cData, and ag records that
            // length.
            bool[] nValue = new bool[len];
            Array.Copy(bitBufTm, 0, nValue, 0, len);
            cData = Util.ConvertBitArrayToByteArray(nValue);
            ag = cData.Length;
        }

        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        public override void  ackUnpack()
        {
            // Codes 0 and 1 have message texts; any other code is still stored in RtCode but
            // leaves RtMsg as it was.
            Dictionary<byte, string> eCodes = new Dictionary<byte, string> { 
            {0x00,"2562".ToResString()},
            {0x01,"3436".ToResString()},
             };

            // A reply of any length other than one byte is ignored, leaving RtCode unchanged.
            if (cData != null && cData.Length == 1)
            {
                RtCode = cData[0];
                if (eCodes.ContainsKey(RtCode))
                {
                    this.RtMsg = eCodes[this.RtCode];
                }
            }
        }
    }
}
