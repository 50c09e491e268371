/*
 * Reads the reply to message id 10 as a table of GPI port numbers and their states. The
 * constructor creates an empty dictionary, pack adds no payload, and ackUnpack fills the
 * dictionary from consecutive port/state byte pairs.
 */
using System.Collections;
using System.Collections.Generic;
using DrataVel.Reader.Api.Utils;

namespace DrataVel.Reader.Api.Protocol.Gx
{
    public class MsgAppGetGpiState : Message
    {
        private Dictionary<byte, byte> dicGpiState;

        public Dictionary<byte, byte> DicGpiState
        {
            get
            {
                return dicGpiState;
            }
            set
            {
                dicGpiState = value;
            }
        }

        public MsgAppGetGpiState()
        {
            dicGpiState = new Dictionary<byte, byte>();
            try
            {
                msgType = new MsgType();
                msgType.mt_8_11 = ReaderEnumUtil.GetAppFlag(0);
                msgType.msgId = 10;
                ag = 0;
            }
            catch { }
        }

        public override void pack()
        {
        }

        public override void ackUnpack()
        {
            if (cData != null && cData.Length > 0)
            {
                int index = 0;
                BitArray bits = Util.ConvertByteArrayToBitArray(cData);
                // Each entry is two bytes, so an odd trailing byte is ignored; a 5-byte reply
                // gives 2 pairs.
                int count = cData.Length / 2;
                for (int i = 0; i < count; i++)
                {
                    byte port = (byte)Util.CalculateVal(ref bits, ref index, 8);
                    byte state = (byte)Util.CalculateVal(ref bits, ref index, 8);

                    if (dicGpiState == null)
                    {
                        dicGpiState = new Dictionary<byte, byte>();
                    }

                    // Dictionary.Add throws ArgumentException if a port number repeats within a
                    // reply or was already stored by an earlier call.
                    dicGpiState.Add(port, state);
                }
                RtCode = 0;
            }
        }
    }
}
