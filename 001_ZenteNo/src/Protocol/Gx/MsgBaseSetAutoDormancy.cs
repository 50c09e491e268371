/*
 * Builds the request body for the automatic dormancy setting and decodes the reply status. The
 * constructor sets the message type and id. pack always writes the OnOff byte. Only when OnOff is
 * exactly 1 does it append a parameter id byte of 1 and then FreeTime in a field two BYTE widths
 * long. ackUnpack reads a one-byte status from cData into RtCode and, for known codes, into RtMsg.
 */
using System;
using System.Collections;


using System.Collections.Generic;

using DrataVel.Reader.Api.Utils;

namespace DrataVel.Reader.Api.Protocol.Gx
{
    public class MsgBaseSetAutoDormancy : Message
    {
        private Byte onOff;
        public Byte OnOff
        {
            get { return onOff; }
            set {onOff= value; }
        }

        private UInt16 freeTime;
        public UInt16 FreeTime
        {
            get { return freeTime; }
            set {freeTime = value; }
        }

        public MsgBaseSetAutoDormancy()
        {
            try
            {
                msgType = new MsgType(); msgType.mt_8_11 = StrLibGx.getInstance()["MESSAGE_T"];
                msgType.msgId = (byte)MESSAGE_ID.SET_AUTO_DORMANCY;
                msgLength = 0;
            }
            catch (Exception ex)
            {
            }
        }


        public override void pack()
        {
            bool[] sbb = new bool[BUFFER_SIZE * 8];
            int posMsgb = 0;
            BitArray b = null;

            b = Util.ConvertIntToBitArray((uint)(OnOff), BYTE); b.CopyTo(sbb, posMsgb); posMsgb += BYTE;
            // Any OnOff other than 1 sends just the single OnOff byte, so FreeTime is ignored.
            // Example: OnOff=1, FreeTime=300 gives OnOff, then id 1, then 300 over two bytes.
            if (onOff == 1)
            {
                b = Util.ConvertIntToBitArray((uint)(1), BYTE); b.CopyTo(sbb, posMsgb); posMsgb += BYTE;
                b = Util.ConvertIntToBitArray((uint)(FreeTime), 2* BYTE); b.CopyTo(sbb, posMsgb); posMsgb += 2* BYTE;
            }
            // Only the posMsgb bits actually written are copied out of the oversized scratch
            // buffer, so cData and msgLength cover the packed fields rather than BUFFER_SIZE.
            bool[] temp = new bool[posMsgb]; Array.Copy(sbb, 0, temp, 0, posMsgb); cData = temp.ConvertBitArrayToByteArray();

            msgLength = cData.Length;
        }

        public override void ackUnpack()
        {
            Dictionary<byte, String> result = new Dictionary<byte, String>();
            result.Add(0x00, StrLibGx.getInstance()["STATUS_OK"]);
            result.Add(01, StrLibGx.getInstance()["WITHOUT_ANTENNA"]);
            result.Add(02, StrLibGx.getInstance()["DRM_TRANSMIT_ERR"]);
            result.Add(03, StrLibGx.getInstance()["FAIL_OTHER_REASON"]);

            // A reply that is null or not exactly one byte leaves RtCode and RtMsg unchanged. An
            // unknown code sets RtCode but leaves RtMsg as it was.
            if (cData != null && cData.Length == 1)
            {
                RtCode = cData[0];
                if (result.ContainsKey(cData[0])) RtMsg = result[cData[0]];
            }
        }


    }
}
