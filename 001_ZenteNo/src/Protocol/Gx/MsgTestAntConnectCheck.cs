/*
 * Asks for an antenna connection check and decodes the per-antenna result. pack adds an optional
 * threshold parameter. ackUnpack turns a fixed five-byte reply into an antenna count, a 32-bit
 * state word, and the same four state bytes as a BitArray. AntCount, AntCheckState and BitState
 * hold meaningful values only after ackUnpack has accepted a reply.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

using DrataVel.Reader.Api.Utils;

namespace DrataVel.Reader.Api.Protocol.Gx
{
    public class MsgTestAntConnectCheck : Message
    {
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        public  MsgTestAntConnectCheck()
        {
            try
            {
                msgType = new MsgType();
                msgType.mt_8_11 = "990".ToResString();
                msgType.msgId = 25;
                ag = 0; //Data Field length
            } 
            catch (Exception ex)
            { }
        }

        public  byte Threshold
        {
            [MethodImplAttribute(MethodImplOptions.NoInlining)] get { return  threshold; }
            [MethodImplAttribute(MethodImplOptions.NoInlining)] set { threshold = value; }
        }
        byte  threshold;

        public  byte AntCount
        {
            [MethodImplAttribute(MethodImplOptions.NoInlining)] get { return  antCount; }
            [MethodImplAttribute(MethodImplOptions.NoInlining)] set { antCount = value; }
        }
        byte  antCount;
        public  uint AntCheckState
        {
            [MethodImplAttribute(MethodImplOptions.NoInlining)] get { return  antCheckState; }
            [MethodImplAttribute(MethodImplOptions.NoInlining)] set { antCheckState = value; }
        }
        uint  antCheckState;

        /// <summary>
        /// Each antenna State value = 1, indicating that the antenna is potentially unavailable; = 0, the antenna is safe
        /// For example: The specified antenna is ANT15, then the value of bit15 is the value of the location antenna port state
        /// </summary>
        public  BitArray  BitState
        {
            [MethodImplAttribute(MethodImplOptions.NoInlining)] get { return bitState; }
            [MethodImplAttribute(MethodImplOptions.NoInlining)] set { bitState = value; }
        }
        BitArray  bitState;

        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        public override void  pack()
        {
            bool[] bitBufTm = new bool[Message.BUFFER_SIZE * 8];
            int len = 0;
            BitArray bitArray;

            // Threshold 0 means no parameter is sent: len stays 0, so an empty bit array is
            // converted and ag follows its length. Otherwise the payload is a 0x01 tag byte and
            // then the threshold; for example, threshold 30 gives the two bytes 0x01 and 30.
            if (threshold != 0)
            {
                bitArray = Util.ConvertIntToBitArray(0x01, 8);
                bitArray.CopyTo(bitBufTm, len);
                len += 8;

                bitArray = Util.ConvertIntToBitArray(threshold, 8);
                bitArray.CopyTo(bitBufTm, len);
                len += 8;
            }

            bool[] nValue = new bool[len];
            Array.Copy(bitBufTm, 0, nValue, 0, len);
            cData = Util.ConvertBitArrayToByteArray(nValue);
            ag = cData.Length;
        }

        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        public override void  ackUnpack()
        {
            // Exactly five bytes are needed: one count byte plus four state bytes. Any other
            // length leaves the three outputs and RtCode unchanged.
            if (cData != null && cData.Length == 5)
            {
                int index = 0;
                BitArray bits = Util.ConvertByteArrayToBitArray(cData);
                antCount = (byte)Util.CalculateVal(ref bits, ref index, 8);
                // Reads the four bytes after the count as one number, continuing from the index
                // the count read left behind.
                antCheckState = (uint)Util.CalculateVal(ref bits, ref index, 32);
                byte[] buf = new byte[4];
                // Copies the same four bytes again, from offset 1 to skip the count byte, so
                // BitState gives per-bit access to the data that AntCheckState holds as a number.
                Array.Copy(cData, 1, buf, 0, buf.Length);
                bitState = Util.ConvertByteArrayToBitArray(buf);
                RtCode = 0;
            }
        }
    }
}
