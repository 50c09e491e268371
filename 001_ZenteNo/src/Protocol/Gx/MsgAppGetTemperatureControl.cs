/*
 * Reads back temperature-control settings. The request sends no payload, because pack adds no
 * bytes and ag stays 0. ackUnpack decodes the reply in cData into four fields that the properties
 * expose. Until ackUnpack runs on a non-empty reply, every field keeps its default of zero.
 */
using System;
using System.Collections;
using DrataVel.Reader.Api.Utils;

namespace DrataVel.Reader.Api.Protocol.Gx
{
    public class MsgAppGetTemperatureControl : Message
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

        short temperature;
        public short Temperature
        {
            get { return temperature; }
            set { temperature = value; }
        }


        public MsgAppGetTemperatureControl()
        {
            try
            {
                msgType = new MsgType();
                msgType.mt_8_11 = AntennaConst.FRM_M6E;
                // Command id 0x61.
                msgType.msgId = 0x61;
                ag = 0;
            }
            catch (Exception) { }
        }

        public override void pack()
        {

        }

        public override void ackUnpack()
        {

            if (cData != null && cData.Length > 0)
            {
                // The fields are read in sequence, and each call advances idx by the width given:
                // 8, 16, 8 and 16 bits, so a full reply is 6 bytes. The casts keep only the low
                // bits, so a 16-bit value of 0xFFF6 becomes -10.
                int idx = 0;
                BitArray ba = Util.ConvertByteArrayToBitArray(cData);
                onOff = (byte)Util.CalculateVal(ref ba, ref idx, 8);
                threshold = (short)Util.CalculateVal(ref ba, ref idx, 16);
                action = (byte)Util.CalculateVal(ref ba, ref idx, 8);
                temperature = (short)Util.CalculateVal(ref ba, ref idx, 16);
                // RtCode is forced to 0 because this reply carries data rather than a status byte.
                RtCode = 0;
            }

        }
    }
}
