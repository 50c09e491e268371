/*
 * Packs a write request that selects antennas, matches a tag by the bytes in BMatchTid, gives a
 * start byte and can carry length-prefixed write data. It also decodes the reader's return code
 * and an optional error index from the reply. The hex-string setters convert into the byte arrays
 * that pack reads, so either the string or the byte property can be set. pack uses the same
 * running-bit-offset scheme as MsgBaseSuperRW and trims the buffer to the bits used before
 * converting it to cData.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace DrataVel.Reader.Api.Protocol.Gx
{
    [Serializable]
    public class MsgBaseWrite6b : Message
    {
        private UInt32 nAntennaEnable;
        public UInt32 AntennaEnable
        {
            get { return nAntennaEnable; }
            set { nAntennaEnable = value; }
        }

        private String m_strHexMatchTid;
        public String HexMatchTid
        {
            get { return m_strHexMatchTid; }
            set
            {
                m_strHexMatchTid = value;
                // A hex string that fails to convert is still kept as the string while BMatchTid
                // keeps its earlier bytes, and a null or empty string also leaves BMatchTid
                // unchanged, so the two properties can disagree.
                try
                {
                    if (!String.IsNullOrEmpty(m_strHexMatchTid))
                    {
                        m_BMatchTid = Reader.Api.Utils.Util.ConvertHexStringToByteArray(m_strHexMatchTid);
                    }
                }
                catch
                {
                }
            }
        }

        private byte[] m_BMatchTid;
        public byte[] BMatchTid
        {
            get { return m_BMatchTid; }
            set { m_BMatchTid = value; }
        }

        private byte bStart;
        public byte Start
        {
            get { return bStart; }
            set { bStart = value; }
        }

        private String m_strHexWriteData;
        public String HexWriteData
        {
            get
            {
                return m_strHexWriteData;
            }
            set
            {
                m_strHexWriteData = value;
                try
                {
                    // Unlike HexMatchTid, the byte array is cleared first, so an empty string or a
                    // failed conversion leaves no write data and pack then leaves out both the
                    // length and the data fields.
                    m_BwriteData = null;
                    if (!String.IsNullOrEmpty(HexWriteData))
                    {
                        m_BwriteData = Reader.Api.Utils.Util.ConvertHexStringToByteArray(m_strHexWriteData);
                    }
                }
                catch
                {
                }

            }
        }

        private byte[] m_BwriteData;
        public byte[] BwriteData
        {
            get { return m_BwriteData; }
            set { m_BwriteData = value; }
        }

        private byte m_nErrorIndex;
        public byte ErrorIndex
        {
            get { return m_nErrorIndex; }
            set { m_nErrorIndex = value; }
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        public MsgBaseWrite6b()
            : base()
        {
            try
            {
                msgType = new MsgType();
                msgType.mt_8_11 = MessageType.MESSAGE_GET;
                msgType.msgId = (byte)MsgId.MsgIdBaseWrite6b;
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
            bool[] tmp = new bool[8 * Message.BUFFER_SIZE];
            Int32 UsedBits = 0;
            BitArray TmpBit;

            TmpBit = Reader.Api.Utils.Util.ConvertIntToBitArray(nAntennaEnable, 32);
            TmpBit.CopyTo(tmp, UsedBits);
            UsedBits += 32;

            // BMatchTid has no length prefix and must be set before packing, because its length is
            // read without a null check; all of its bytes go into the request.
            TmpBit = Reader.Api.Utils.Util.ConvertByteArrayToBitArray(m_BMatchTid);
            TmpBit.CopyTo(tmp, UsedBits);
            UsedBits += 8 * m_BMatchTid.Length;


            TmpBit = Reader.Api.Utils.Util.ConvertIntToBitArray(bStart, 8);
            TmpBit.CopyTo(tmp, UsedBits);
            UsedBits += 8;

            // Write data goes out as a 16-bit byte count followed by the bytes; with an 8-byte TID
            // and 4 data bytes the payload is 32+64+8+16+32 = 152 bits, which is 19 bytes. Without
            // write data both fields are left out.
            if (null != m_BwriteData && m_BwriteData.Length > 0)
            {
                Int32 tmpuint = m_BwriteData.Length;
                TmpBit = Reader.Api.Utils.Util.ConvertIntToBitArray((UInt32)tmpuint, 16);
                TmpBit.CopyTo(tmp, UsedBits);
                UsedBits += 16;

                TmpBit = Reader.Api.Utils.Util.ConvertByteArrayToBitArray(this.m_BwriteData);
                TmpBit.CopyTo(tmp, UsedBits);
                UsedBits += 8 * this.m_BwriteData.Length;

            }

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
                { (byte) RtCode_Type.RT_BASE_WRITE_6B_OK, "Success!" },
                { (byte) RtCode_Type.RT_BASE_WRITE_6B_ERROR_PARAMETER, "Failed for the error parameter!"},
                { (byte) RtCode_Type.RT_BASE_WRITE_6B_ERROR_ON_WRITE, "Failed for the error on write!"},
                { (byte) RtCode_Type.RT_BASE_WRITE_6B_ERROR_TA_MISSMATCH, "Failed for the tag response received, but Param do not match!"}
            };

            if (cData != null && cData.Length > 0)
            {
                RtCode = cData[0];
                if (dicRtCodeMsg.ContainsKey(RtCode))
                {
                    RtMsg = dicRtCodeMsg[RtCode];
                }
                // After the return code the reply is read as tag-value byte pairs: tag 1 followed
                // by a byte sets ErrorIndex and moves two bytes on, so [code, 1, 5] gives
                // ErrorIndex 5. Any other tag, or a trailing 1 with no byte after it, stops the
                // scan; if several pairs appear, the last one wins.
                int nIndex = 1;
                while (nIndex < cData.Length)
                {
                    byte nPara = cData[nIndex];
                    if (1 == nPara && nIndex + 1 < cData.Length)
                    {
                        nIndex++;
                        m_nErrorIndex = cData[nIndex];
                        nIndex++;
                    }
                    else
                    {
                        break;
                    }
                }
            }
        }

    }
}
