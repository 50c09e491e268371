/*
 * Fetches the reader's host name with message id 62. The request carries no payload, because pack
 * writes nothing and the constructor sets ag to 0. ackUnpack decodes a 16-bit length-prefixed
 * ASCII string into Name.
 */
using System;
using System.Text;
using System.Collections;
using DrataVel.Reader.Api.Utils;

namespace DrataVel.Reader.Api.Protocol.Gx
{
    public class MsgAppGetHostName : Message
    {
        private string name;

        public string Name
        {
            get
            {
                return name;
            }
            set
            {
                name = value;
            }
        }

        public MsgAppGetHostName()
        {
            try
            {
                msgType = new MsgType();
                msgType.mt_8_11 = ReaderEnumUtil.GetAppFlag(0);
                msgType.msgId = 62;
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
                if ((index / 8) < cData.Length)
                {
                    ushort strLen = (ushort)Util.CalculateVal(ref bits, ref index, 16);
                    // Name is set only for a nonzero length that fits after the 2-byte prefix, so
                    // a 10-byte reply yields at most 8 characters. Otherwise Name keeps its
                    // previous value.
                    if (strLen > 0 && strLen <= cData.Length - index / 8)
                    {
                        byte[] value = new byte[strLen];
                        Array.Copy(cData, index / 8, value, 0, strLen);
                        name = System.Text.Encoding.ASCII.GetString(value);
                        index += 8 * strLen;
                    }
                }
                // RtCode becomes 0 for any non-empty reply, whether or not a name was read.
                RtCode = 0;
            }
        }
    }
}
