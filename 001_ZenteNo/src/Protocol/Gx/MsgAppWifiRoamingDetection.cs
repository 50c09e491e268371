/*
 * Sends a type byte, with a constant 1 and the OnOff byte following only when RwType is 1, and
 * decodes the status reply. pack fills a bit buffer of BUFFER_SIZE bytes, copies out only the ls
 * bits written, converts them into cData and records the byte count in ag. ackUnpack takes the
 * status from the first reply byte. When the reply holds at least 3 bytes, it also takes onOff
 * from the third byte.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using DrataVel.Reader.Api.Utils;

namespace DrataVel.Reader.Api.Protocol.Gx
{
    public class MsgAppWifiRoamingDetection : Message
    {
        byte rwType;
        public byte RwType
        {
            get { return rwType; }
            set { rwType = value; }
        }

        byte onOff;
        public byte OnOff
        {
            get { return onOff; }
            set { onOff = value; }
        }


        public MsgAppWifiRoamingDetection()
        {
            try
            {
                msgType = new MsgType();
                msgType.mt_8_11 = AntennaConst.FRM_M6E;
                // Command id 0x4a, next to the 0x4b used for the watchdog message.
                msgType.msgId = 0x4a;
                ag = 0;

            }
            catch (Exception) { }

        }

        public override void pack()
        {
            bool[] bs = new bool[8 * BUFFER_SIZE];
            int ls = 0;
            BitArray ba;

            ba = Util.ConvertIntToBitArray(rwType, 8);
            ba.CopyTo(bs, ls);
            ls += 8;

            // Only RwType 1 adds the extra bytes. RwType 1 with OnOff 0 packs 01 01 00 and sets ag
            // to 3, while RwType 0 packs just 00 and sets ag to 1.
            if (1 == rwType)
            {
                ba = Util.ConvertIntToBitArray(1, 8);
                ba.CopyTo(bs, ls);
                ls += 8;

                ba = Util.ConvertIntToBitArray(onOff, 8);
                ba.CopyTo(bs, ls);
                ls += 8;
            }

            bool[] cs = new bool[ls];
            Array.Copy(bs, 0, cs, 0, ls);
            cData = Util.ConvertBitArrayToByteArray(cs);

            ag = cData.Length;

        }

        public override void ackUnpack()
        {
            Dictionary<byte, string> status = new Dictionary<byte, string>() { { 0, "Success" }, { 1, "Fail" } };

            if (cData != null && cData.Length > 0)
            {
                // Any non-empty reply updates RtCode. A code outside 0 and 1 keeps the previous
                // RtMsg.
                RtCode = cData[0];
                if (status.ContainsKey(RtCode))
                    RtMsg = status[RtCode];

                if (cData.Length >= 3)
                {
                    BitArray ba = Util.ConvertByteArrayToBitArray(cData);
                    // index 8 skips the status byte. The next read drops the second byte, and the
                    // one after it fills onOff from the third.
                    int index = 8;
                    Util.CalculateVal(ref ba, ref index, 8);
                    onOff = (byte)Util.CalculateVal(ref ba, ref index, 8);
                }

            }
        }


    }
}
