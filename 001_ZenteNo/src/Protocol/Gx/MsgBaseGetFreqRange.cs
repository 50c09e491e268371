using System;

namespace DrataVel.Reader.Api.Protocol.Gx
{
    /// <summary>
    /// Gets the frequency range for a specified frequency index.
    /// </summary>
    public class MsgBaseGetFreqRange : Message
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
        /// <summary>
        /// Constructor.
        /// </summary>
        public MsgBaseGetFreqRange()
            : base()
        {
            // Starts at 0xFF and only a one-byte ack replaces it, so it still reads 0xFF if no
            // valid ack was unpacked.
            bFreqRangeIndex = 0xFF;
            try
            {
                msgType = new MsgType();
                msgType.mt_8_11 = MessageType.MESSAGE_GET;
                msgType.msgId = (byte)MsgId.MsgIdBaseGetFreqRange;
                ag = 0;

            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Unpack the ack data.
        /// </summary>
        public override void ackUnpack()
        {
            // Acks of any other length are ignored, leaving FreqRangeIndex and RtCode unchanged.
            if (cData != null && cData.Length == 1)
            {
                bFreqRangeIndex = cData[0];
                RtCode = 0;
            }
        }
    }
}
