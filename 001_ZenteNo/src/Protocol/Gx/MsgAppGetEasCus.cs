/*
 * Parses the reader's reply to message id 66 into an on/off byte, a match count, an optional
 * 4-byte action block and a list of match entries. The constructor fixes the message type and sets
 * ag to zero, and pack adds nothing. ackUnpack walks cData with one bit index shared by every
 * CalculateVal read and every byte copy. Each CalculateVal call moves the index past the bits it
 * reads, and byte copies convert the index with index / 8.
 */
using DrataVel.Reader.Api.Utils;
using System;
using System.Collections;
using System.Collections.Generic;

namespace DrataVel.Reader.Api.Protocol.Gx
{
    public class MsgAppGetEasCus : Message
    {
        private byte onOff;
        private byte matchCount;
        private ParamEasCusAction cusAction;
        private List<ParamEasCusMatch> lsCusMatch;

        public byte OnOff
        {
            get
            {
                return onOff;
            }
            set
            {
                onOff = value;
            }
        }

        public byte MatchCount
        {
            get
            {
                return matchCount;
            }
            set
            {
                matchCount = value;
            }
        }

        public ParamEasCusAction CusAction
        {
            get
            {
                return cusAction;
            }
            set
            {
                cusAction = value;
            }
        }

        public List<ParamEasCusMatch> LsCusMatch
        {
            get
            {
                return lsCusMatch;
            }
            set
            {
                lsCusMatch = value;
            }
        }

        public MsgAppGetEasCus()
        {
            try
            {
                msgType = new MsgType();
                msgType.mt_8_11 = ReaderEnumUtil.GetAppFlag(0);
                msgType.msgId = 66;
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
                onOff = (byte)Util.CalculateVal(ref bits, ref index, 8);
                matchCount = (byte)Util.CalculateVal(ref bits, ref index, 8);
                // The action block is read only when four whole bytes remain after the two header
                // bytes. A 5-byte reply therefore leaves cusAction unassigned and goes straight to
                // the entry loop at byte 2.
                if ((index / 8) + 4 <= cData.Length)
                {
                    byte[] actionData = new byte[4];
                    Array.Copy(cData, index / 8, actionData, 0, actionData.Length);
                    index += 8 * actionData.Length;
                    cusAction = new ParamEasCusAction(actionData);
                }

                // Each remaining entry is one skipped byte, a 16-bit length and that many bytes.
                // For example, with 14 bytes, an entry starting at byte 6 with length 5 ends
                // exactly at byte 14 and the loop stops.
                while ((index / 8) < cData.Length)
                {
                    Util.CalculateVal(ref bits, ref index, 8);
                    ushort len = (ushort)Util.CalculateVal(ref bits, ref index, 16);
                    // A length larger than the bytes left after the prefix ends parsing and keeps
                    // the entries read so far.
                    if (len > cData.Length - index / 8)
                    {
                        break;
                    }
                    if (len > 0)
                    {
                        byte[] data = new byte[len];
                        Array.Copy(cData, index / 8, data, 0, len);
                        index += 8 * len;
                        ParamEasCusMatch param = new ParamEasCusMatch(data);
                        // The list is created only when the first entry arrives, so it stays null
                        // for a reply without entries. Otherwise entries are appended to whatever
                        // it already held.
                        if (lsCusMatch == null)
                        {
                            lsCusMatch = new List<ParamEasCusMatch>();
                        }
                        lsCusMatch.Add(param);
                    }
                }
                RtCode = 0;
            }
        }
    }
}
