/*
 * Decodes a one-byte stop notice. ackUnpack copies the byte into RtCode and, for codes 0x00 to
 * 0x02, sets RtMsg to the matching stop reason.
 */
using System;
using System.Collections.Generic;

namespace DrataVel.Reader.Api.Protocol.Gx
{
    [Serializable]
	public class LogBaseEpcOver : Message
	{
		public LogBaseEpcOver()
		{
		}
		
		public override void  ackUnpack()
        {
            if (cData != null && cData.Length > 0)
            {
                Dictionary<byte, String> messageCode = new Dictionary<byte, string>();
                messageCode.Add(0x00, "stop by stop command");
                messageCode.Add(0x01, "stop by max auto stop duration");
                messageCode.Add(0x02, "stop by high temperature");
                // A payload longer than one byte is ignored. An unknown code sets RtCode but
                // leaves RtMsg unchanged.
                if (cData != null && cData.Length == 1)
                {
                    RtCode = (byte)cData[0];
                    if (messageCode.ContainsKey(RtCode))
                    {
                        RtMsg = messageCode[RtCode];
                    }
                }
            }
		}
		
	}
}
