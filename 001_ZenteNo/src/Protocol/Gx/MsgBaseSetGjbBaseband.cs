/*
 * Builds a GJB baseband request and decodes its one-byte reply status. pack packs the four rate
 * fields into one flag byte and the CIN and CCN values into a second byte. Each byte is sent as an
 * id/value pair, followed by an optional InventoryFlag pair. The constructor defaults CIN to 4,
 * CCN to 3 and InventoryFlag to the 0xff "not set" value, while the rate fields start at 0.
 * ackUnpack reads the status from cData.
 */
using System;
using System.Collections;


using System.Collections.Generic;

using DrataVel.Reader.Api.Utils;

namespace DrataVel.Reader.Api.Protocol.Gx
{
    public class MsgBaseSetGjbBaseband : Message
    {

        private Byte rateBit7;


        private Byte rateBit6;


        private Byte rateK;


        private Byte rateReverseCoding;


        private Byte _CIN;


        private Byte _CCN;


        private Byte inventoryFlag;

        public Byte RateBit7
        {
            get { return rateBit7; }
            set { rateBit7 = value; }
        }
        public Byte RateBit6
        {
            get { return rateBit6; }
            set { rateBit6 = value; }
        }
        public Byte RateK
        {
            get { return rateK; }
            set { rateK = value; }
        }
        public Byte RateReverseCoding
        {
            get { return rateReverseCoding; }
            set { rateReverseCoding = value; }
        }
        public Byte CIN
        {
            get { return _CIN; }
            set { _CIN = value; }
        }
        public Byte CCN
        {
            get { return _CCN; }
            set { _CCN = value; }
        }
        public Byte InventoryFlag
        {
            get { return inventoryFlag; }
            set { inventoryFlag = value; }
        }

        /// <summary>
        /// These defaults matter because pack only omits a flag byte whose combined value is
        /// exactly 0xff.
        /// </summary>
        public MsgBaseSetGjbBaseband()
        {
            _CIN = 0x04;
            _CCN = 0x03;
            inventoryFlag = 0xff;

            try
            {
                msgType = new MsgType(); msgType.mt_8_11 = StrLibGx.getInstance()["MESSAGE_T"];
                msgType.msgId = (byte)MESSAGE_ID.SET_GJB_BASEBAND;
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

            Byte flag = 0x00;
            // rateBit7 lands in bit 7, rateBit6 in bit 6, rateK from bit 2 upward and
            // rateReverseCoding in the low bits. The values are ORed without masking, so a value
            // wider than its slot overlaps neighbouring bits. Example: rateBit7=1, rateK=2,
            // rateReverseCoding=1 gives 0x80 | 0x08 | 0x01 = 0x89.
            flag = (Byte)((Byte)(flag) | (Byte)(rateBit7 << 7));
            flag = (Byte)((Byte)(flag) | (Byte)(rateBit6 << 6));
            flag = (Byte)((Byte)(flag) | (Byte)(rateK << 2));
            flag = (Byte)((Byte)(flag) | (Byte)rateReverseCoding);

            Byte flagTo = 0x00;
            // CIN takes the high nibble and CCN the low nibble, so the defaults 4 and 3 give 0x43.
            flagTo = (Byte)((Byte)(flagTo) | (Byte)(_CIN << 4));
            flagTo = (Byte)((Byte)(flagTo) | (Byte)(_CCN));

            // With the default all-zero rate fields, flag is 0x00, so the id 1 pair is still sent.
            // It is skipped only when the combined bits equal 0xff. A default message therefore
            // packs 1, 0x00, 2, 0x43.
            if (0xff != flag)
            {
                b = Util.ConvertIntToBitArray((uint)(1), BYTE); b.CopyTo(sbb, posMsgb); posMsgb += BYTE;
                b = Util.ConvertIntToBitArray((uint)(flag), BYTE); b.CopyTo(sbb, posMsgb); posMsgb += BYTE;
            }

            // flagTo is 0xff only when both nibbles are all ones, for example CIN=15 and CCN=15.
            if (0xff != flagTo)
            {
                b = Util.ConvertIntToBitArray((uint)(2), BYTE); b.CopyTo(sbb, posMsgb); posMsgb += BYTE;
                b = Util.ConvertIntToBitArray((uint)(flagTo), BYTE); b.CopyTo(sbb, posMsgb); posMsgb += BYTE;
            }
            // Only InventoryFlag is compared directly against its 0xff "not set" value. When set,
            // it is sent with id 3.
            if (0xff != inventoryFlag)
            {
                b = Util.ConvertIntToBitArray((uint)(3), BYTE); b.CopyTo(sbb, posMsgb); posMsgb += BYTE;
                b = Util.ConvertIntToBitArray((uint)(InventoryFlag), BYTE); b.CopyTo(sbb, posMsgb); posMsgb += BYTE;
            }
            { bool[] temp = new bool[posMsgb]; Array.Copy(sbb, 0, temp, 0, posMsgb); cData = temp.ConvertBitArrayToByteArray(); }
            msgLength = cData.Length;
        }

        public override void ackUnpack()
        {
            Dictionary<byte, String> result = new Dictionary<byte, String>();
            result.Add(0x00, StrLibGx.getInstance()["STATUS_OK"]);
            result.Add(01, StrLibGx.getInstance()["WITHOUT_ANTENNA"]);
            result.Add(02, StrLibGx.getInstance()["WRONG_PARAMETER"]);
            result.Add(03, StrLibGx.getInstance()["WORK_ERR"]);
            result.Add(04, StrLibGx.getInstance()["CIN_OUT_OF_RANGE_CCN_NOT_2"]);
            result.Add(05, StrLibGx.getInstance()["FAIL_OTHER_REASON"]);

            // A reply that is null or not exactly one byte leaves RtCode and RtMsg untouched.
            // Codes 0 to 5 also set RtMsg.
            if (cData != null && cData.Length == 1)
            {
                RtCode = cData[0];
                if (result.ContainsKey(cData[0])) RtMsg = result[cData[0]];
            }

        }
    }
}
