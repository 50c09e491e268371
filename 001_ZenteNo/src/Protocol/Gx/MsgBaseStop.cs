/*
 * Represents the stop command. It has no body, so pack does nothing and msgLength stays at the 0
 * set by the constructor. ackUnpack copies a single reply byte into RtCode and, for codes 0 and 1,
 * sets RtMsg. A reply that is null or of any other length changes neither value.
 */
using System;


using System.Collections.Generic;

namespace DrataVel.Reader.Api.Protocol.Gx
{
    public class MsgBaseStop : Message
    {
        public MsgBaseStop()
        {
            try
            {
                msgType = new MsgType(); msgType.mt_8_11 = StrLibGx.getInstance()["MESSAGE_T"];
                msgType.msgId = (byte)MESSAGE_ID.STOP;
                msgLength = 0;
            }
            catch (Exception ex)
            {
            }
        }

        public override void pack()
        {
        }

        public override void ackUnpack()
        {
            Dictionary<byte, String> result = new Dictionary<byte, String>();
            result.Add(0x00, StrLibGx.getInstance()["STATUS_OK"]);
            result.Add(01, StrLibGx.getInstance()["FAIL_OTHER_REASON"]);
            if (cData != null && cData.Length == 1)
            {
                RtCode = cData[0];
                if (result.ContainsKey(cData[0])) RtMsg = result[cData[0]];
            }

        }


    }
}
