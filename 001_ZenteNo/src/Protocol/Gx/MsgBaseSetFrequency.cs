/*
 * Builds the frequency request and decodes its one-byte reply status. pack always starts with a
 * byte for Automatically (1 or 0). When ListFreqCursor is non-empty, it adds an id 1 block holding
 * the entry count and one byte per entry. When IsPersistence is 0, it adds an id 2 pair. The
 * constructor defaults IsPersistence to 1, so persistence is left out unless a caller sets it to
 * 0.
 */
using System;
using System.Collections;


using System.Collections.Generic;

using DrataVel.Reader.Api.Utils;

namespace DrataVel.Reader.Api.Protocol.Gx
{
    public class MsgBaseSetFrequency : Message
    {
        private bool automatically;

        public bool Automatically
        {
            get { return automatically; }
            set { automatically = value; }
        }


        List<byte> listFreqCursor;
        public List<byte> ListFreqCursor
        {
            get
            {
                return listFreqCursor;
            }
            set
            {
                listFreqCursor = value;
            }
        }

        private int isPersistence;

        public int IsPersistence
        {
            get { return isPersistence; }
            set { isPersistence = value; }
        }

        public MsgBaseSetFrequency()
        {
            isPersistence = 1;
            try
            {
                msgType = new MsgType(); msgType.mt_8_11 = StrLibGx.getInstance()["MESSAGE_T"];
                msgType.msgId = (byte)MESSAGE_ID.SET_FREQUENCY;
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
            // This leading byte has no id and no "not set" value, so it is written whether
            // Automatically is true or false.
            b = Util.ConvertIntToBitArray((uint)(automatically ? 1 : 0), BYTE); b.CopyTo(sbb, posMsgb); posMsgb += BYTE;

            // A null or empty list leaves out the whole block. Example: entries {5, 9} add id 1, a
            // count of 2 in a two-byte field, then 5 and 9, so the body grows by five bytes after
            // the leading byte.
            if (null != listFreqCursor && listFreqCursor.Count > 0)
            {
                b = Util.ConvertIntToBitArray((uint)(1), BYTE); b.CopyTo(sbb, posMsgb); posMsgb += BYTE;
                b = Util.ConvertIntToBitArray((uint)(listFreqCursor.Count), 2 * BYTE); b.CopyTo(sbb, posMsgb); posMsgb += 2 * BYTE;
                foreach (byte o in listFreqCursor)
                {
                    b = Util.ConvertIntToBitArray((uint)(o), BYTE); b.CopyTo(sbb, posMsgb); posMsgb += BYTE;
                }
            }

            // Only 0 is ever written here. Any nonzero value, not just 1, leaves the pair out.
            if (isPersistence == 0)
            {
                b = Util.ConvertIntToBitArray((uint)(2), BYTE); b.CopyTo(sbb, posMsgb); posMsgb += BYTE;
                b = Util.ConvertIntToBitArray((uint)(isPersistence), BYTE); b.CopyTo(sbb, posMsgb); posMsgb += BYTE;
            }

            { bool[] temp = new bool[posMsgb]; Array.Copy(sbb, 0, temp, 0, posMsgb); cData = temp.ConvertBitArrayToByteArray(); }
            msgLength = cData.Length;
        }


        public override void ackUnpack()
        {
            Dictionary<byte, String> result = new Dictionary<byte, String>();
            result.Add(0x00, StrLibGx.getInstance()["STATUS_OK"]);
            result.Add(01, StrLibGx.getInstance()["WITHOUT_ANTENNA"]);
            result.Add(02, StrLibGx.getInstance()["NOT_WORKED"]);
            result.Add(03, StrLibGx.getInstance()["CWON_ERR"]);
            result.Add(04, StrLibGx.getInstance()["FAIL_OTHER_REASON"]);

            // A reply that is null or not exactly one byte leaves RtCode and RtMsg untouched.
            // Codes 0 to 4 also set RtMsg.
            if (cData != null && cData.Length == 1)
            {
                RtCode = cData[0];
                if (result.ContainsKey(cData[0])) RtMsg = result[cData[0]];
            }
        }
    }
}
