/*
 * Builds the on/off body for message id 71 with an optional read timeout, and reads a one-byte
 * result. The constructor sets ReadTimeout to UInt16.MaxValue, which pack treats as not set.
 */
using DrataVel.Reader.Api.Utils;
using System;
using System.Collections.Generic;
using System.Collections;

namespace DrataVel.Reader.Api.Protocol.Gx
{
    public class MsgAppSetZenrivanTcpPlc : Message
    {
        public MsgAppSetZenrivanTcpPlc()
        {
            // UInt16.MaxValue marks that no timeout is given, so that value itself can never be
            // sent.
            readTimeout = UInt16.MaxValue;
            try
            {
                msgType = new MsgType();
                msgType.mt_8_11 = MsgMachineType.MT_9630;
                msgType.msgId = 71;
                ag = 0;
            }
            catch (Exception)
            {
            }
        }

        private byte onOff;
        public byte OnOff
        {
            set { onOff = value; }
            get { return onOff; }
        }

        private ushort readTimeout;
        public UInt16 ReadTimeout
        {
            set { readTimeout = value; }
            get { return readTimeout; }
        }
        public override void pack()
        {
            bool[] bData = new bool[BUFFER_SIZE * 8];
            int tmpIndex = 0;
            BitArray bitArray;
            bitArray = Util.ConvertIntToBitArray(onOff, 8);
            bitArray.CopyTo(bData, tmpIndex);
            tmpIndex += 8;

            // A set timeout adds tag byte 1 and a 16-bit value, making the body 32 bits instead of
            // 8; leaving it unset sends only OnOff.
            if (readTimeout != UInt16.MaxValue)
            {
                bitArray = Util.ConvertIntToBitArray(1, 8);
                bitArray.CopyTo(bData, tmpIndex);
                tmpIndex += 8;
                bitArray = Util.ConvertIntToBitArray(readTimeout, 16);
                bitArray.CopyTo(bData, tmpIndex);
                tmpIndex += 16;
            }

            bool[] tempBData = new bool[tmpIndex];
            Array.Copy(bData, 0, tempBData, 0, tmpIndex);
            cData = Util.ConvertBitArrayToByteArray(tempBData);
            ag = cData.Length;
        }

        public override void ackUnpack()
        {
            Dictionary<byte, String> dic_MsgCode;
            Dictionary<byte, String> d = new Dictionary<byte, string>();
            d.Add(0x00, MsgRtCode.ERR_CODE_SUCCESS);
            d.Add(0x01, MsgRtCode.ERR_CODE_FAIL_INTERNAL_ERROR);
            dic_MsgCode = d;
            // Code 1 maps to the internal-error text; a reply that is not exactly one byte is
            // ignored.
            if (cData != null && cData.Length == 1) { RtCode = cData[0]; if (dic_MsgCode.ContainsKey(RtCode)) { RtMsg = dic_MsgCode[RtCode]; } }
        }
    }

}
