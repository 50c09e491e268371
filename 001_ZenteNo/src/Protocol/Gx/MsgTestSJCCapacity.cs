/*
 * Requests I, Q and S values from the reader and, optionally, an SJC reading. pack writes a
 * one-byte 0x01 parameter only when IsGetSJC is true. ackUnpack reads three leading bytes into
 * ValueI, ValueQ and ValueS. When the reply also carries a state byte equal to 1, it reads the
 * following 32 bits into SjcValue.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

using DrataVel.Reader.Api.Utils;

namespace DrataVel.Reader.Api.Protocol.Gx
{
    public class MsgTestSJCCapacity : Message
    {
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        public  MsgTestSJCCapacity()
        {
            try
            {
                msgType = new MsgType();
                msgType.mt_8_11 = "990".ToResString();
                msgType.msgId = 23;
                ag = 0; //Data Field length
            }
            catch (Exception ex)
            { }
        }

        /// <summary>
        /// Get the SJC value and automatically adjust the IQ vector if 0.
        /// </summary>
        public  bool IsGetSJC
        {
            [MethodImplAttribute(MethodImplOptions.NoInlining)] get { return  isGetSJC; }
            [MethodImplAttribute(MethodImplOptions.NoInlining)] set { isGetSJC = value; }
        }
        bool  isGetSJC;

        public  byte ValueI
        {
            [MethodImplAttribute(MethodImplOptions.NoInlining)] get { return  valueI; }
            [MethodImplAttribute(MethodImplOptions.NoInlining)] set { valueI = value; }
        }
        byte  valueI;

        public  byte ValueQ
        {
            [MethodImplAttribute(MethodImplOptions.NoInlining)] get { return  valueQ; }
            [MethodImplAttribute(MethodImplOptions.NoInlining)] set { valueQ = value; }
        }
        byte  valueQ;

        public  byte ValueS
        {
            [MethodImplAttribute(MethodImplOptions.NoInlining)] get { return  valueS; }
            [MethodImplAttribute(MethodImplOptions.NoInlining)] set { valueS = value; }
        }
        byte  valueS;

        /// <summary>
        /// SJC value
        /// </summary>
        public  uint SjcValue
        {
            [MethodImplAttribute(MethodImplOptions.NoInlining)] get { return  sjcValue; }
            [MethodImplAttribute(MethodImplOptions.NoInlining)] set { sjcValue = value; }
        }
        uint  sjcValue;

        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        public override void  pack()
        {
            // When IsGetSJC is false nothing is built, so cData and ag keep their earlier values,
            // for example those from a previous pack on the same object.
            if (isGetSJC)
            {
                bool[] bitBufTm = new bool[8 * Message.BUFFER_SIZE];
                int len = 0;
                BitArray bitArray;
             
                // The request is the single tag byte 0x01 with no value after it, which gives a
                // one-byte cData.
                bitArray = Util.ConvertIntToBitArray(0x01,8);
                bitArray.CopyTo(bitBufTm, len);
                len += 8;

                bool[] nValue = new bool[len];
                Array.Copy(bitBufTm, 0, nValue, 0, len);
                cData = Util.ConvertBitArrayToByteArray(nValue);
                ag = cData.Length;
            }
        }

        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        public override void  ackUnpack()
        {
            // The three leading reads expect at least three bytes. Index advances 8 bits per read
            // and reaches 24 after ValueS.
            if (cData != null && cData.Length > 0)
            {
                int index = 0;
                BitArray bits = Util.ConvertByteArrayToBitArray(cData);
                valueI = (byte)Util.CalculateVal(ref bits, ref index, 8);
                valueQ = (byte)Util.CalculateVal(ref bits, ref index, 8);
                valueS = (byte)Util.CalculateVal(ref bits, ref index, 8);

                // A fourth byte is a state flag. Only state 1 makes SjcValue readable from bytes 4
                // to 7; any other state leaves SjcValue from earlier unchanged. For an 8-byte
                // reply with state 1, index goes 24, then 32, then 64.
                if (cData.Length > 3)
                {
                    byte state = (byte)Util.CalculateVal(ref bits, ref index, 8);
                    if (1 == state)
                    {
                        sjcValue = (uint)Util.CalculateVal(ref bits, ref index, 32);
                    }
                }

                // RtCode 0 is set for any non-empty reply, whether or not an SJC value was
                // present.
                RtCode = 0;
            }
        }
    }
}
