/*
 * Sends a request with no data field and reads a single result byte into RtCode, with message text
 * for codes 0 and 1.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using DrataVel.Reader.Api.Utils;

namespace DrataVel.Reader.Api.Protocol.Gx
{
    public class MsgTestAntAutoPointSearch : Message
    {
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        public  MsgTestAntAutoPointSearch()
        {
            try
            {
                msgType = new MsgType();
                msgType.mt_8_11 = "990".ToResString();
                msgType.msgId = 24;
                ag = 0; //Data Field length
            }
            catch (Exception ex)
            { }
        }

        /// <summary>
        /// Left empty, so no payload is built and ag keeps the 0 set in the constructor.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        public override void  pack()
        {
        }

        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        public override void  ackUnpack()
        {
            Dictionary<byte, string> eCodes = new Dictionary<byte, string> {
             {0x00,"2562".ToResString()},
             {0x01,"3272".ToResString()},
            };

            // Only a one-byte reply is read; other lengths leave RtCode and RtMsg unchanged. An
            // unknown code sets RtCode without touching RtMsg.
            if (cData != null && cData.Length == 1)
            {
                RtCode = cData[0];
                if (eCodes.ContainsKey(RtCode))
                {
                    RtMsg = eCodes[RtCode];
                }
            }
        }
    }
}
