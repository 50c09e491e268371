/*
 * Builds the tag log request from optional id/value pairs and decodes its one-byte reply status.
 * The constructor marks RepeatedTime (0xffffffff), RssiTV (0xff) and IsPersistence (1) as not set.
 * pack writes id 1 with RepeatedTime, id 2 with RssiTV and id 0xff with the persistence flag. Each
 * pair is written only when its value differs from its marker; for persistence, only when it is 0.
 */
using System;


using System.Collections.Generic;
using System.Collections;

using DrataVel.Reader.Api.Utils;

namespace DrataVel.Reader.Api.Protocol.Gx
{
    public class MsgBaseSetTagLog : Message
    {

        private UInt32 repeatedTime;


        private Byte rssiTV;


        Int32 isPersistence;


        public MsgBaseSetTagLog()
        {
            // pack compares against these exact marker values, so a fresh message packs an empty
            // body.
            repeatedTime = 0xffffffff;
            rssiTV = 0xff;
            isPersistence = 1;
            try
            {
                msgType = new MsgType(); msgType.mt_8_11 = StrLibGx.getInstance()["MESSAGE_T"];
                msgType.msgId = (Byte)MESSAGE_ID.SET_TAG_PROTO;
                msgLength = 0;
            }
            catch (Exception ex)
            {
            }
        }

        public UInt32 RepeatedTime
        {
            get { return repeatedTime; }
            set { repeatedTime = value; }
        }

        public Byte RssiTV
        {
            get { return rssiTV; }
            set { rssiTV = value; }
        }
        public Int32 IsPersistence
        {
            get { return isPersistence; }
            set { isPersistence = value; }
        }
        
        public override void pack()
        {
            bool[] sbb = new bool[BUFFER_SIZE * 8];
            int posMsgb = 0;
            BitArray b = null;

            if (0xffffffff != repeatedTime)
            {
                b = Util.ConvertIntToBitArray((uint)(1), BYTE); b.CopyTo(sbb, posMsgb); posMsgb += BYTE;
                // Example: RepeatedTime=10 and RssiTV=60 produce id 1, 10 in a two-byte field, id
                // 2, then 60, which is five bytes in total.
                b = Util.ConvertIntToBitArray((uint)(repeatedTime), 2* BYTE); b.CopyTo(sbb, posMsgb); posMsgb += 2* BYTE;
            }

            if (0xff != rssiTV)
            {
                b = Util.ConvertIntToBitArray((uint)(2), BYTE); b.CopyTo(sbb, posMsgb); posMsgb += BYTE;
                b = Util.ConvertIntToBitArray((uint)(rssiTV), BYTE); b.CopyTo(sbb, posMsgb); posMsgb += BYTE;
            }
            // Only 0 is sent, and the written value is therefore always 0. Any nonzero value omits
            // the pair.
            if (isPersistence == 0)
            {
                b = Util.ConvertIntToBitArray((uint)(0xff), BYTE); b.CopyTo(sbb, posMsgb); posMsgb += BYTE;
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
            result.Add(02, StrLibGx.getInstance()["FAIL_OTHER_REASON"]);

            // A reply that is null or not exactly one byte leaves RtCode and RtMsg untouched.
            // Codes 0 to 2 also set RtMsg.
            if (cData != null && cData.Length == 1)
            {
                RtCode = cData[0];
                if (result.ContainsKey(cData[0])) RtMsg = result[cData[0]];
            }

        }
    }
}
