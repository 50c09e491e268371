/*
 * Builds the baseband request as a sequence of optional id/value byte pairs and decodes the
 * one-byte reply status. The constructor puts each field at a marker value: 0xfe for BaseSpeed,
 * 0xff for QValue, Session and InventoryFlag, and 1 for IsPersistence. pack emits a pair only for
 * fields that differ from their marker. Callers therefore set just the properties they want
 * changed before calling pack. ackUnpack reads the status from cData after a reply.
 */
using System;
using System.Collections;


using System.Collections.Generic;

using DrataVel.Reader.Api.Utils;

namespace DrataVel.Reader.Api.Protocol.Gx
{
    public class MsgBaseSetBaseband : Message
    {
        private Byte baseSpeed;


        private Byte qValue;


        private Byte session;


        private Byte inventoryFlag;


        /// <summary>
        /// Only the value 0 is ever sent. Any other value, including the default 1, leaves the
        /// persistence pair out of the body.
        /// </summary>
        private int isPersistence;

        public Byte BaseSpeed
        {
            get
            {
                return baseSpeed;
            }
            set
            {
                baseSpeed = value;
            }
        }
        public Byte QValue
        {
            get
            {
                return qValue;
            }
            set
            {
                qValue = value;
            }
        }
        public Byte Session
        {
            get
            {
                return session;
            }
            set
            {
                session = value;
            }
        }
        public Byte InventoryFlag
        {
            get
            {
                return inventoryFlag;
            }
            set
            {
                inventoryFlag = value;
            }
        }
        public int IsPersistence
        {
            get
            {
                return isPersistence;
            }
            set
            {
                isPersistence = value;
            }
        }

        /// <summary>
        /// These marker values are what pack compares against, so a freshly built message packs no
        /// pairs until properties are set.
        /// </summary>
        public MsgBaseSetBaseband()
        {
            baseSpeed = 0xfe;
            qValue = 0xff;
            session = 0xff;
            inventoryFlag = 0xff;
            isPersistence = 1;

            try
            {
                msgType = new MsgType(); msgType.mt_8_11 = StrLibGx.getInstance()["MESSAGE_T"];
                msgType.msgId = (byte)MESSAGE_ID.SET_BASEBAND;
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

            // Example: with only QValue=4 and Session=1 set, the body is 2, 4, 3, 1 (four bytes).
            // With nothing changed, no bits are written at all.
            if (0xfe != baseSpeed)
            {
                b = Util.ConvertIntToBitArray((uint)(1), BYTE); b.CopyTo(sbb, posMsgb); posMsgb += BYTE;
                b = Util.ConvertIntToBitArray((uint)(BaseSpeed), BYTE); b.CopyTo(sbb, posMsgb); posMsgb += BYTE;
            }

            // Because 0xff means "not set", a QValue, Session or InventoryFlag of 0xff can never
            // be sent. In the same way, a BaseSpeed of 0xfe is never sent.
            if (0xff != qValue)
            {
                b = Util.ConvertIntToBitArray((uint)(2), BYTE); b.CopyTo(sbb, posMsgb); posMsgb += BYTE;
                b = Util.ConvertIntToBitArray((uint)(QValue), BYTE); b.CopyTo(sbb, posMsgb); posMsgb += BYTE;
            }

            if (0xff != session)
            {
                b = Util.ConvertIntToBitArray((uint)(3), BYTE); b.CopyTo(sbb, posMsgb); posMsgb += BYTE;
                b = Util.ConvertIntToBitArray((uint)(Session), BYTE); b.CopyTo(sbb, posMsgb); posMsgb += BYTE;
            }

            if (0xff != inventoryFlag)
            {
                b = Util.ConvertIntToBitArray((uint)(4), BYTE); b.CopyTo(sbb, posMsgb); posMsgb += BYTE;
                b = Util.ConvertIntToBitArray((uint)(InventoryFlag), BYTE); b.CopyTo(sbb, posMsgb); posMsgb += BYTE;
            }

            // Persistence uses the id 0xff rather than the next number in sequence. The value
            // written is always 0, because this branch runs only when isPersistence is 0.
            if (isPersistence == 0)
            {
                b = Util.ConvertIntToBitArray((uint)(0xff), BYTE); b.CopyTo(sbb, posMsgb); posMsgb += BYTE;
                b = Util.ConvertIntToBitArray((uint)(isPersistence), BYTE); b.CopyTo(sbb, posMsgb); posMsgb += BYTE;
            }

            bool[] temp = new bool[posMsgb]; Array.Copy(sbb, 0, temp, 0, posMsgb); cData = temp.ConvertBitArrayToByteArray();

            msgLength = cData.Length;
        }

        public override void ackUnpack()
        {
            Dictionary<byte, String> result = new Dictionary<byte, String>();
            result.Add(0x00, StrLibGx.getInstance()["STATUS_OK"]);
            result.Add(01, StrLibGx.getInstance()["OPERATION_NOT_SUPPORTED"]);
            result.Add(02, StrLibGx.getInstance()["WITHOUT_ANTENNA"]);
            result.Add(03, StrLibGx.getInstance()["RESET_WITHOUT_ANTENNA"]);
            result.Add(04, StrLibGx.getInstance()["ONE_OF_THE_PARAMETERS_IS_ILLEGAL"]);
            result.Add(05, StrLibGx.getInstance()["RC_OR_SPEED_TOO_BIG"]);
            result.Add(06, StrLibGx.getInstance()["FAIL_OTHER_REASON"]);

            // A reply that is null or not exactly one byte leaves RtCode and RtMsg untouched.
            // Codes 0 to 6 also set RtMsg, and any other code sets only RtCode.
            if (cData != null && cData.Length == 1)
            {
                RtCode = cData[0];
                if (result.ContainsKey(cData[0])) RtMsg = result[cData[0]];
            }
        }

    }
}
