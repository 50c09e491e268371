/*
 * Builds a GET request for the base capabilities message and decodes the reader's reply into power
 * limits, antenna count and two byte lists. The constructor only sets the message type and id, and
 * the class has no request fields of its own. ackUnpack reads the reply cData as one bit stream
 * with a single running index passed by ref, so the order of the reads is the layout: three
 * single-byte fields, then a 16-bit count and that many frequency bytes, then a 16-bit count and
 * that many protocol bytes.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace DrataVel.Reader.Api.Protocol.Gx
{
    /// <summary>
    /// Gets reader's capabilities.
    /// </summary>
    public class MsgBaseGetCapabilities : Message
    {
        private byte mMaxPower;
        /// <summary>
        /// Maximum power for the product.
        /// </summary>
        public byte MaxPower
        {
            get { return mMaxPower; }
            set { mMaxPower = value; }
        }

        private byte mMinPwer;
        /// <summary>
        /// Minimum power for the product.
        /// </summary>
        public byte MinPower
        {
            get { return mMinPwer; }
            set { mMinPwer = value; }
        }

        private byte bAntennaCount;
        /// <summary>
        /// Antenna number for the product.
        /// </summary>
        public byte AntennaCount
        {
            get { return bAntennaCount; }
            set { bAntennaCount = value; }
        }

        private List<byte> m_lstFrequency;
        /// <summary>
        /// Frequency array.
        /// </summary>
        public List<byte> FrequencyArray
        {
            get { return m_lstFrequency; }
            set { m_lstFrequency = value; }
        }

        private List<byte> m_lstProtocol;
        /// <summary>
        /// Suppsorted protocol array.
        /// </summary>
        public List<byte> ProtocolArray
        {
            get { return m_lstProtocol; }
            set { m_lstProtocol = value; }
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        public MsgBaseGetCapabilities()
            : base()
        {
            try
            {
                msgType = new MsgType();
                msgType.mt_8_11 = MessageType.MESSAGE_GET;
                msgType.msgId = (byte)MsgId.MsgIdBaseGetCap;
                ag = 0;

            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Unpack the message to ack object.
        /// </summary>
        public override void ackUnpack()
        {
            // Seven bytes is the smallest reply that can hold the three single-byte fields plus
            // both 16-bit counts; a 7-byte reply with both counts zero gives empty lists. Shorter
            // or null replies leave every field and RtCode untouched.
            if (cData != null && cData.Length > 6)
            {
                int index = 0;

                BitArray data = Reader.Api.Utils.Util.ConvertByteArrayToBitArray(cData);

                MinPower = (byte)Reader.Api.Utils.Util.CalculateVal(ref data, ref index, 8);
                mMaxPower = (byte)Reader.Api.Utils.Util.CalculateVal(ref data, ref index, 8);
                bAntennaCount = (byte)Reader.Api.Utils.Util.CalculateVal(ref data, ref index, 8);

                int nFrequencyArrayByteLength = (int)Reader.Api.Utils.Util.CalculateVal(ref data, ref index, 16);

                // An existing list is kept and appended to, so unpacking a second reply into the
                // same object adds its frequencies after the earlier ones instead of replacing
                // them; the protocol list below behaves the same way.
                if (m_lstFrequency == null)
                {
                    m_lstFrequency = new List<byte>();
                }

                int i = 0;
                for (i = 0; i < nFrequencyArrayByteLength; i++)
                {
                    m_lstFrequency.Add((byte)Reader.Api.Utils.Util.CalculateVal(ref data, ref index, 8));
                }

                int nProtocolArrayByteLength = (int)Reader.Api.Utils.Util.CalculateVal(ref data, ref index, 16);
                if (m_lstProtocol == null)
                {
                    m_lstProtocol = new List<byte>();
                }

                for (int j = 0; j < nProtocolArrayByteLength; j++)
                {
                    m_lstProtocol.Add((byte)Reader.Api.Utils.Util.CalculateVal(ref data, ref index, 8));
                }

                // RtCode is set to 0 only after a full decode; this layout has no return-code
                // byte, since decoding starts with MinPower at index 0.
                RtCode = 0;
            }
        }
    }
}
