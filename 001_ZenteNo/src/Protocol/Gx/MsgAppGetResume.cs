using DrataVel.Reader.Api.Utils;
using DrataVel.Reader.Api.DAL;
using System.Collections;

namespace DrataVel.Reader.Api.Protocol.Gx
{
    public class MsgAppGetResume : Message
    {
        private byte onOff;
        /// <summary>
        /// Power stored function.
        /// 0：Disable
        /// 1：Enable
        /// </summary>
        public byte OnOff
        {
            get { return this.onOff; }
            set { this.onOff = value; }
        }

        /// <summary>
        /// Constructor of MsgAppGetResume.
        /// </summary>
        public MsgAppGetResume()
        {
            try
            {
                base.msgType = new MsgType();
                base.msgType.mt_8_11 = EnumG.MSG_TYPE_BIT_APP;
                base.msgType.msgId = 24;
                base.ag = 0;
            }
            catch
            {
            }
        }

        /// <summary>
        /// Inherited from Message.Should not be called.
        /// </summary>
        public override void pack()
        {
            //Not used
        }

        /// <summary>
        /// Inherited from Message.Unpacks the command's response.
        /// </summary>
        public override void ackUnpack()
        {
            if (this.cData != null && this.cData.Length == 1)
            {
                int start = 0;
                BitArray cdata = Util.ConvertByteArrayToBitArray(this.cData);
                this.onOff = (byte)Util.CalculateVal(ref cdata, ref start, 8);
                RtCode = 0;
                return;
            }
        }
    }
}
