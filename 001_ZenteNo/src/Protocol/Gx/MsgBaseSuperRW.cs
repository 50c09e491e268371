/*
 * Packs a request that names antennas, an operation type, a start address and an auth value, and
 * adds a write value when the type is 1. It also decodes the reader's return code and, for 4-byte
 * replies, a 16-bit read value. pack writes the fields into an oversized bit buffer at a running
 * bit offset, trims the buffer to the bits used and converts that to cData, storing the byte count
 * in ag. ackUnpack maps known return codes to fixed text.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace DrataVel.Reader.Api.Protocol.Gx
{
    /// <summary>
    /// Anti collision operate with read or write ability.
    /// </summary>
    [Serializable]
    public class MsgBaseSuperRW : Message
    {
        private UInt32 nAntennaEnable;
        public UInt32 AntennaEnable
        {
            get { return nAntennaEnable; }
            set { nAntennaEnable = value; }
        }

        private byte bRwType;
        public byte RwType
        {
            get { return bRwType; }
            set { bRwType = value; }
        }

        private UInt16 nStart;
        /// <summary>
        /// Start address of E2 ares.
        /// </summary>
        public UInt16 Start
        {
            get { return nStart; }
            set { nStart = value; }
        }

        private UInt16 nAuth;
        public UInt16 Auth
        {
            get { return nAuth; }
            set { nAuth = value; }
        }

        private UInt16 nWriteData;
        public UInt16 WriteData
        {
            get { return nWriteData; }
            set { nWriteData = value; }
        }

        private UInt16 nReadData;
        /// <summary>
        /// Read data from the reader.
        /// </summary>
        public UInt16 ReadData
        {
            get { return nReadData; }
            set { nReadData = value; }
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        public MsgBaseSuperRW()
            : base()
        {
            try
            {
                msgType = new MsgType();
                msgType.mt_8_11 = MessageType.MESSAGE_GET;
                msgType.msgId = (byte)MsgId.MsgIdBaseFastSwitchRW;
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
            // The scratch buffer has room for BUFFER_SIZE bytes of bits; only the first UsedBits
            // survive the trim at the end.
            bool[] tmp = new bool[8 * Message.BUFFER_SIZE];
            int UsedBits = 0;
            BitArray TmpBit;

            TmpBit = Reader.Api.Utils.Util.ConvertIntToBitArray(nAntennaEnable, 32);
            TmpBit.CopyTo(tmp, UsedBits);
            UsedBits += 32;

            TmpBit = Reader.Api.Utils.Util.ConvertIntToBitArray(bRwType, 8);
            TmpBit.CopyTo(tmp, UsedBits);
            UsedBits += 8;

            TmpBit = Reader.Api.Utils.Util.ConvertIntToBitArray(nStart, 16);
            TmpBit.CopyTo(tmp, UsedBits);
            UsedBits += 16;


            TmpBit = Reader.Api.Utils.Util.ConvertIntToBitArray(nAuth, 16);
            TmpBit.CopyTo(tmp, UsedBits);
            UsedBits += 16;

            // With RwType 1 the request grows by a literal 1 byte and the 16-bit WriteData, giving
            // 96 bits (12 bytes) instead of 72 bits (9 bytes); any other RwType sends no write
            // value even if WriteData is set.
            if (1 == bRwType)
            {
                TmpBit = Reader.Api.Utils.Util.ConvertIntToBitArray(1, 8);
                TmpBit.CopyTo(tmp, UsedBits);
                UsedBits += 8;

                TmpBit = Reader.Api.Utils.Util.ConvertIntToBitArray(nWriteData, 16);
                TmpBit.CopyTo(tmp, UsedBits);
                UsedBits += 16;
            }


            bool[] tmp2 = new bool[UsedBits];
            Array.Copy(tmp, 0, tmp2, 0, UsedBits);

            this.cData = Reader.Api.Utils.Util.ConvertBitArrayToByteArray(tmp2);
            // ag is the payload length in bytes, for example 9 for a request whose RwType is not
            // 1.
            this.ag = (uint)this.cData.Length;
        }

        /// <summary>
        /// Unpack the ack data.
        /// </summary>
        public override void ackUnpack()
        {
            Dictionary<byte, String> dicRtCodeMsg = new Dictionary<byte, string>()
            {
                { (byte) RtCode_Type.RT_BASE_SUPERRW_OK, "Success!" },
                { (byte) RtCode_Type.RT_BASE_SUPERRW_FAILED_FINISH, "All finished, but failed!"},
                { (byte) RtCode_Type.RT_BASE_SUPERRW_ERROR_MISSED, "The tag is missed before complete operation successfully!"},
            };

            if (cData != null && cData.Length > 0)
            {
                RtCode = cData[0];
                // Codes missing from the table leave RtMsg as it was, while RtCode still takes the
                // raw byte.
                if (dicRtCodeMsg.ContainsKey(RtCode))
                {
                    RtMsg = dicRtCodeMsg[RtCode];
                }
                // Only a reply of exactly 4 bytes carries read data: the offset starts at 8 to
                // skip the return-code byte, the next 8 bits are read and discarded, and bytes 2
                // and 3 become ReadData. Any other length leaves ReadData at its previous value.
                if (4 == cData.Length)
                {
                    BitArray TmpBit = Reader.Api.Utils.Util.ConvertByteArrayToBitArray(cData);
                    int nOffset = 8;
                    Reader.Api.Utils.Util.CalculateVal(ref TmpBit, ref nOffset, 8);
                    nReadData = (ushort)Reader.Api.Utils.Util.CalculateVal(ref TmpBit, ref nOffset, 16);
                }

            }
        }

    }
}
