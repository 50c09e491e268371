/*
 * Builds the request that sends per-key power values to the reader, with optional persistence and
 * flag fields, and interprets the one-byte result. Callers fill DicPower and may set IsPersistence
 * and Flag; pack() writes them as consecutive 8-bit fields into cData and sets ag to the byte
 * count; ackUnpack() then turns the reply byte into RtCode and, when the code is recognised,
 * RtMsg.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace DrataVel.Reader.Api.Protocol.Gx
{
    /// <summary>
    /// Sets reader's power.
    /// </summary>
    public class MsgBaseSetPower : Message
    {
        private Dictionary<byte, byte> m_dictionary;
        /// <summary>
        /// Power list. The higher 8 bits as the key, lower 8 as the vlaue.
        /// </summary>
        public Dictionary<byte, byte> DicPower
        {
            get { return m_dictionary; }
            set { m_dictionary = value; }
        }

        private Int32 nPersistence;
        /// <summary>
        /// Data are persistbe in the flash or not.
        /// </summary>
        public Int32 IsPersistence
        {
            get { return nPersistence; }
            set { nPersistence = value; }
        }

        private byte m_bFlag;
        public byte Flag
        {
            get { return m_bFlag; }
            set { m_bFlag = value; }
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        public MsgBaseSetPower()
            : base()
        {

            nPersistence = 1;
            // 0xFF marks Flag as unset: pack() writes the flag pair only for other values, so 0xFF
            // itself can never be sent as a flag.
            m_bFlag = 0xFF;
            try
            {
                msgType = new MsgType();
                msgType.mt_8_11 = MessageType.MESSAGE_GET;
                msgType.msgId = (byte)MsgId.MsgIdBaseSetPower;
                ag = 0;

            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Pack the object into byte array.
        /// </summary>
        public override void pack()
        {
            // With a null or empty DicPower nothing is packed, and cData and ag keep whatever they
            // held before, even when IsPersistence or Flag are set.
            if (this.m_dictionary != null && this.m_dictionary.Count > 0)
            {
                bool[] tmp = new bool[Message.BUFFER_SIZE * 8];
                Int32 UsedBits = 0;
                BitArray TmpBit;

                // Each entry becomes two bytes, key then value, in the dictionary's enumeration
                // order; all pairs plus the optional trailers must fit in BUFFER_SIZE bytes.
                foreach (KeyValuePair<byte, byte> temp in this.m_dictionary)
                {
                    TmpBit = Reader.Api.Utils.Util.ConvertIntToBitArray(temp.Key, 8);
                    TmpBit.CopyTo(tmp, UsedBits);
                    UsedBits += 8;
                    TmpBit = Reader.Api.Utils.Util.ConvertIntToBitArray(temp.Value, 8);
                    TmpBit.CopyTo(tmp, UsedBits);
                    UsedBits += 8;
                }

                // Trailers follow the pairs, each preceded by a fixed byte: 255 before the
                // persistence value and 254 before the flag. Example: DicPower {1: 30},
                // IsPersistence 0 and Flag 2 give bytes 1, 30, 255, 0, 254, 2 and ag 6, while the
                // defaults give just 1, 30 and ag 2.
                if (0 == nPersistence)
                {
                    TmpBit = Reader.Api.Utils.Util.ConvertIntToBitArray(255, 8);
                    TmpBit.CopyTo(tmp, UsedBits);
                    UsedBits += 8;

                    TmpBit = Reader.Api.Utils.Util.ConvertIntToBitArray((uint)nPersistence, 8);
                    TmpBit.CopyTo(tmp, UsedBits);
                    UsedBits += 8;
                }
                if (0xFF != m_bFlag)
                {
                    TmpBit = Reader.Api.Utils.Util.ConvertIntToBitArray(254, 8);
                    TmpBit.CopyTo(tmp, UsedBits);
                    UsedBits += 8;

                    TmpBit = Reader.Api.Utils.Util.ConvertIntToBitArray((uint)m_bFlag, 8);
                    TmpBit.CopyTo(tmp, UsedBits);
                    UsedBits += 8;
                }

                bool[] tmp2 = new bool[UsedBits];
                Array.Copy(tmp, 0, tmp2, 0, UsedBits);
                this.cData = Reader.Api.Utils.Util.ConvertBitArrayToByteArray(tmp2);
                this.ag = (uint)this.cData.Length;
            }

        }

        /// <summary>
        /// Unpack the ack data.
        /// </summary>
        public override void ackUnpack()
        {
            Dictionary<byte, String> dicRtCodeMsg = new Dictionary<byte, string>()
            {
                { (byte) RtCode_Type.RT_BASE_SET_POWER_OK, "Success!" },
                { (byte) RtCode_Type.RT_BASE_SET_POWER_NAK_NOTALLOW, "Failed for no allowed!"},
                { (byte) RtCode_Type.RT_BASE_SET_POWER_NAK_PA_HIGH_TEMP, "Failed for the high temprature of the antenna port occurred!"},
                { (byte) RtCode_Type.RT_BASE_SET_POWER_NAK_FAILED, "Failed!"}
            };

            // Only a one-byte reply is read; an unlisted code still sets RtCode but leaves RtMsg
            // as it was, and replies of any other length change neither.
            if (cData != null && cData.Length == 1)
            {
                RtCode = cData[0];
                if (dicRtCodeMsg.ContainsKey(RtCode))
                {
                    RtMsg = dicRtCodeMsg[RtCode];
                }
            }
        }
    }
}
