/*
 * Builds the request that sets a frequency range index on the reader and reads back its one-byte
 * result code. A caller sets FreqRangeIndex and optionally IsPersistence, pack() turns them into
 * cData and sets ag to its byte count, and ackUnpack() later maps the reply byte onto RtCode and
 * RtMsg.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace DrataVel.Reader.Api.Protocol.Gx
{
    /// <summary>
    /// Sets the frequency range for the specified index.
    /// </summary>
    public class MsgBaseSetFreqRange : Message
    {
        private byte bFreqRangeIndex;
        /// <summary>
        /// Frequency range index.
        /// </summary>
        public byte FreqRangeIndex
        {
            get { return bFreqRangeIndex; }
            set { bFreqRangeIndex = value; }
        }

        private int nPersistence;
        /// <summary>
        /// Data are persistbe in the flash or not.
        /// </summary>
        public int IsPersistence
        {
            get { return nPersistence; }
            set { nPersistence = value; }
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        public MsgBaseSetFreqRange()
            : base()
        {
            // Defaults to 1, so pack() sends only the index byte unless the caller sets
            // IsPersistence to 0.
            nPersistence = 1;

            try
            {
                msgType = new MsgType();
                msgType.mt_8_11 = MessageType.MESSAGE_GET;
                msgType.msgId = (byte)MsgId.MsgIdBaseSetFreqRange;
                ag = 0;

            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Pack the object into the byte array.
        /// </summary>
        public override void pack()
        {
            // Scratch bit buffer of BUFFER_SIZE bytes; every packed field must fit inside it,
            // since CopyTo cannot grow the array.
            bool[] tmp = new bool[Message.BUFFER_SIZE * 8];
            Int32 UsedBits = 0;
            BitArray TmpBit;

            TmpBit = Reader.Api.Utils.Util.ConvertIntToBitArray(bFreqRangeIndex, 8);
            TmpBit.CopyTo(tmp, UsedBits);
            UsedBits += 8;

            // Only the value 0 adds the extra pair, a field of 1 followed by the persistence value
            // itself. Example: index 3 with IsPersistence 0 gives three bytes (3, 1, 0) and ag 3,
            // while the default of 1 gives the single byte 3 and ag 1.
            if (0 == nPersistence)
            {
                TmpBit = Reader.Api.Utils.Util.ConvertIntToBitArray(1, 8);
                TmpBit.CopyTo(tmp, UsedBits);
                UsedBits += 8;

                TmpBit = Reader.Api.Utils.Util.ConvertIntToBitArray((uint)nPersistence, 8);
                TmpBit.CopyTo(tmp, UsedBits);
                UsedBits += 8;
            }

            // The scratch buffer is trimmed to the bits actually written, so cData holds exactly
            // the packed fields and ag matches their byte count.
            bool[] tmp2 = new bool[UsedBits];
            Array.Copy(tmp, 0, tmp2, 0, UsedBits);

            this.cData = Reader.Api.Utils.Util.ConvertBitArrayToByteArray(tmp2);
            this.ag = (uint)this.cData.Length;
        }

        /// <summary>
        /// Unpack the ack data.
        /// </summary>
        public override void ackUnpack()
        {
            Dictionary<byte, String> dicRtCodeMsg = new Dictionary<byte, string>()
            {
                { (byte) RtCode_Type.RT_BASE_SETFREQRANGE_OK, "Success!" },
                { (byte) RtCode_Type.RT_BASE_SETFREQRANGE_NAK_OUTOFRANGE, "Failed for the index out of boundary!" },
                { (byte) RtCode_Type.RT_BASE_SETFREQRANGE_NAK_NOTALLOW, "Failed for not allowed in user mode!"}
            };

            // Replies of any other length leave RtCode and RtMsg untouched; a single byte that is
            // not in the table still sets RtCode but keeps the previous RtMsg.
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
