/*
 * Sends Index and a block of bytes, then reads back a one-byte status. pack lays the fields into a
 * bit buffer sized for BUFFER_SIZE bytes. It then copies out only the ls bits actually written and
 * converts them to bytes in cData. ag is set to that byte count. ackUnpack turns the status byte
 * in cData into RtCode and RtMsg.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using DrataVel.Reader.Api.Utils;

namespace DrataVel.Reader.Api.Protocol.Gx
{
    public class MsgAppSTransport : Message
    {

        byte index;
        public byte Index
        {
            get { return index; }
            set { index = value; }
        }

        /// <summary>
        /// Data passed to the S port, sent as a 16-bit count followed by the bytes.
        /// </summary>
        byte[] transportData;
        public byte[] TransportData
        {
            get { return transportData; }
            set { transportData = value; }
        }


        public MsgAppSTransport()
        {
            try
            {
                msgType = new MsgType();
                msgType.mt_8_11 = AntennaConst.FRM_M6E;
                msgType.msgId = 0x63;
                ag = 0;
            }
            catch (Exception) { }
        }

        public override void pack()
        {
            // The whole payload must fit in BUFFER_SIZE bytes, or BitArray.CopyTo throws when the
            // buffer is too small.
            bool[] bs = new bool[BUFFER_SIZE * 8];
            int ls = 0;

            BitArray ba;
            ba = Util.ConvertIntToBitArray(index, 8);
            ba.CopyTo(bs, ls);
            ls += 8;

            if (transportData != null && transportData.Length > 0)
            {
                // The layout is an 8-bit index, a 16-bit byte count, then the bytes themselves.
                // With Index 2 and three data bytes, ls ends at 48 bits and ag is 6.
                ba = Util.ConvertIntToBitArray((uint)transportData.Length, 16);
                ba.CopyTo(bs, ls);
                ls += 2 * 8;

                ba = Util.ConvertByteArrayToBitArray(transportData);
                ba.CopyTo(bs, ls);
                ls += 8 * transportData.Length;
            }
            else
            {
                // Null and empty data both send a count of zero, which gives a 3-byte payload.
                ba = Util.ConvertIntToBitArray(0, 16);
                ba.CopyTo(bs, ls);
                ls += 2 * 8;
            }

            bool[] cs = new bool[ls];
            Array.Copy(bs, 0, cs, 0, ls);
            cData = Util.ConvertBitArrayToByteArray(cs);

            ag = cData.Length;
        }

        public override void ackUnpack()
        {
            Dictionary<byte, string> status = new Dictionary<byte, string>() { { 0, "Success" }, { 1, "Fail" } };

            // Only a reply of exactly one byte is decoded. Codes other than 0 and 1 set RtCode but
            // leave RtMsg unchanged.
            if (cData != null && cData.Length == 1)
            {
                RtCode = cData[0];
                if (status.ContainsKey(RtCode))
                    RtMsg = status[RtCode];
            }
        }
    }
}
