/*
 * Decodes the reply to the msgId 225 request as a run of tagged entries, each a one-byte tag
 * followed by its value. Tag 1 carries a 16-bit antenna residence time and tag 2 a 16-bit
 * frequency-point residence time. Tags may come in any order, a repeated tag overwrites the
 * earlier value, and a field whose tag is absent keeps its previous value.
 */
using System;
using System.Collections;
using DrataVel.Reader.Api.Utils;

namespace DrataVel.Reader.Api.Protocol.Gx
{
    public class MsgBaseGetResidenceTime : Message
    {
        private UInt16 antennaResidence;

        // OUTPUT参数-天线驻留时间
        public UInt16 AntennaResidence
        {
            get { return antennaResidence; }
            set { antennaResidence = value; }
        }

        private UInt16 frequencyPointResidence;

        // OUTPUT参数-频点驻留时间
        public UInt16 FrequencyPointResidence
        {
            get { return frequencyPointResidence; }
            set { frequencyPointResidence = value; }
        }

        public MsgBaseGetResidenceTime()
        {
            try
            {
                msgType = new MsgType();
                msgType.mt_8_11 = LanrivelReturnValue.GetValue(27);
                msgType.msgId = 225;
                //消息帧长度
                this.ag = 0;
            }
            catch
            {
            }
        }

        public override void ackUnpack()
        {
            if ((base.cData != null) && (base.cData.Length > 0))
            {
                int num = 0;
                BitArray srcBits = Util.ConvertByteArrayToBitArray(base.cData);
                // The loop runs while the cursor's byte index is inside the payload; for 01 00 64
                // 02 00 C8 it makes two passes, leaving num at 24 and then 48, and stops because
                // 48 / 8 equals the length 6.
                while (num / 8 < base.cData.Length)
                {
                    byte m = (byte)Util.CalculateVal(ref srcBits, ref num, 8);
                    byte num3 = m;
                    // Any other tag consumes only its own byte, so the byte after it is taken as
                    // the next tag.
                    switch (num3)
                    {
                        case 1:
                            this.antennaResidence = (UInt16)Util.CalculateVal(ref srcBits, ref num, 16);
                            break;

                        case 2:
                            this.frequencyPointResidence = (UInt16)Util.CalculateVal(ref srcBits, ref num, 16);
                            break;
                    }
                }
                this.RtCode = 0;
            }
        }
    }
}
