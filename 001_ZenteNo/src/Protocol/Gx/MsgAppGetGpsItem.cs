/*
 * Asks the reader for one GPS item with message id 77 and stores the returned text. pack sends
 * ItemType as a single byte. ackUnpack reads a 16-bit length followed by that many ASCII bytes
 * into ItemValue and reads no item type from the reply.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using DrataVel.Reader.Api.Utils;

namespace DrataVel.Reader.Api.Protocol.Gx
{
    public class MsgAppGetGpsItem : Message
    {
        private byte itemType;
        private string itemValue;

        public byte ItemType
        {
            get
            {
                return itemType;
            }
            set
            {
                itemType = value;
            }
        }

        public string ItemValue
        {
            get
            {
                return itemValue;
            }
            set
            {
                itemValue = value;
            }
        }

        public MsgAppGetGpsItem()
        {
            try
            {
                msgType = new MsgType();
                msgType.mt_8_11 = ReaderEnumUtil.GetAppFlag(0);
                msgType.msgId = 77;
                ag = 0;
            }
            catch { }
        }

        public override void pack()
        {
            bool[] temp = new bool[Message.BUFFER_SIZE * 8];
            int index = 0;
            // ItemType is written as 8 bits into a BUFFER_SIZE-byte scratch buffer, which is then
            // cut to those 8 bits so cData is exactly one byte and ag is 1.
            BitArray bitarray = Util.ConvertIntToBitArray(itemType, 8);
            bitarray.CopyTo(temp, index);
            index += 8;

            bool[] t = new bool[index];
            Array.Copy(temp, 0, t, 0, index);
            cData = Util.ConvertBitArrayToByteArray(t);
            ag = cData.Length;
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
                    // A zero length, or one longer than the bytes after the 2-byte prefix, leaves
                    // ItemValue unchanged. A 6-byte reply allows up to 4 characters.
                    if (strLen > 0 && strLen <= cData.Length - index / 8)
                    {
                        byte[] value = new byte[strLen];
                        Array.Copy(cData, index / 8, value, 0, strLen);
                        itemValue = System.Text.Encoding.ASCII.GetString(value);
                        index += 8 * strLen;
                    }
                }
                // RtCode is 0 whenever cData held at least one byte, even if no value was
                // extracted.
                RtCode = 0;
            }
        }
    }
}
