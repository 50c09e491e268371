/*
 * Writes temperature-control settings as a 4-byte payload: an on/off byte, a 16-bit threshold and
 * an action byte. This is the same order as the first three fields the get message reads back.
 * pack builds cData and sets ag to its length. ackUnpack turns a one-byte reply into RtCode and,
 * for codes 0 and 1, into RtMsg.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using DrataVel.Reader.Api.Utils;

namespace DrataVel.Reader.Api.Protocol.Gx
{
    public class MsgAppSetTemperatureControl : Message
    {
        byte onOff;
        public byte OnOff
        {
            get { return onOff; }
            set { onOff = value; }
        }

        short threshold;
        public short Threshold
        {
            get { return threshold; }
            set { threshold = value; }
        }

        byte action;
        public byte Action
        {
            get { return action; }
            set { action = value; }
        }


        public MsgAppSetTemperatureControl()
        {
            try
            {
                msgType = new MsgType();
                msgType.mt_8_11 = AntennaConst.FRM_M6E;
                // Command id 0x60, next to the get message's 0x61.
                msgType.msgId = 0x60;
                ag = 0;

            }
            catch (Exception) { }

        }

        public override void pack()
        {
            bool[] bs = new bool[BUFFER_SIZE * 8];
            int ls = 0;

            BitArray ba;
            ba = Util.ConvertIntToBitArray(onOff, 8);
            ba.CopyTo(bs, ls);
            ls += 8;

            // The short is promoted to int with sign extension, so the mask keeps only its low 16
            // bits. A threshold of -10 (0xFFFFFFF6 as int) is sent as 0xFFF6, that is 65526.
            ba = Util.ConvertIntToBitArray((UInt32)(threshold & 0x0000ffff), 16);
            ba.CopyTo(bs, ls);
            ls += 2 * 8;

            ba = Util.ConvertIntToBitArray(action, 8);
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

            // A reply of any other length leaves RtCode and RtMsg as they were.
            if (cData != null && cData.Length == 1)
            {
                RtCode = cData[0];
                if (status.ContainsKey(RtCode))
                    RtMsg = status[RtCode];
            }
        }


    }
}
