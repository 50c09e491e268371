/*
 * Sends one on/off byte as the entire payload and reads back a one-byte status mapped to Success
 * or Fail.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using DrataVel.Reader.Api.Utils;

namespace DrataVel.Reader.Api.Protocol.Gx
{
    /// <summary>
    /// Set Wifi on or off.
    /// </summary>
    public class MsgAppSetWifiOnOff : Message
    {
        private byte onOff;
        public byte OnOff
        {
            get { return onOff; }
            set { onOff = value; }
        }

        public MsgAppSetWifiOnOff()
        {
            try
            {
                msgType = new MsgType();
                msgType.mt_8_11 = AntennaConst.FRM_M6E;
                // Command id 0x37. ag starts at 0 and is set by pack.
                msgType.msgId = 0x37;
                ag = 0;

            }
            catch (Exception) { }

        }

        public override void pack()
        {
            bool[] bs = new bool[BUFFER_SIZE * 8];
            int ls = 0;

            BitArray ba;
            // This byte is the whole payload, so cs holds 8 bits and ag ends at 1.
            ba = Util.ConvertIntToBitArray(onOff, 8);
            ba.CopyTo(bs, ls);
            ls += 8;

            bool[] cs = new bool[ls];
            Array.Copy(bs, 0, cs, 0, ls);
            cData = Util.ConvertBitArrayToByteArray(cs);

            ag = cData.Length;
        }

        public override void ackUnpack()
        {
            Dictionary<byte, string> status = new Dictionary<byte, string>() { { 0, "Success" }, { 1, "Fail" } };

            // The reply must be exactly one byte. Code 0 maps to Success and 1 to Fail. Any other
            // code sets RtCode without touching RtMsg.
            if (cData != null && cData.Length == 1)
            {
                RtCode = cData[0];
                if (status.ContainsKey(RtCode))
                    RtMsg = status[RtCode];
            }
        }

    }
}
