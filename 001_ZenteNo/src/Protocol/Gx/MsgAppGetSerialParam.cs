/*
 * Asks the device for its serial baud rate setting and reads back a one-byte index. The
 * constructor tags the message as an app-category message with id 3 and ag 0. When a reply
 * arrives, ackUnpack turns the reply bytes into bits and reads the first 8 of them as
 * BaudrateIndex.
 */
using DrataVel.Reader.Api.Utils;
using DrataVel.Reader.Api.DAL;
using System.Collections;

namespace DrataVel.Reader.Api.Protocol.Gx
{
    public class MsgAppGetSerialParam : Message
    {
        private byte baudRateIndex;
        /// <summary>
        /// serial baud rate.
        /// 0x00：	9600
        /// 0x01：	19200
        /// 0x02：	38400
        /// 0x03：	57600
        /// 0x04：  115200
        /// 0x05：	230400
        /// 0x06：	460800
        /// 0x07：	921600
        /// </summary>
        public byte BaudrateIndex
        {
            get { return this.baudRateIndex; }
            set { this.baudRateIndex = value; }
        }

        /// <summary>
        /// Constructor of MsgAppGetSerialParam.
        /// </summary>
        public MsgAppGetSerialParam()
        {
            try
            {
                base.msgType = new MsgType();
                base.msgType.mt_8_11 = EnumG.MSG_TYPE_BIT_APP;
                base.msgType.msgId = 3;
                base.ag = 0;
            }
            catch
            {
            }
        }

        /// <summary>
        /// Inherited from Message.Unpacks the command's response.
        /// </summary>
        public override void ackUnpack()
        {
            // Only the first byte is read, so longer replies are accepted and their extra bytes
            // ignored; a null or empty reply leaves the index and RtCode unchanged.
            if (this.cData != null && this.cData.Length > 0)
            {
                int start = 0;
                BitArray cdata = Util.ConvertByteArrayToBitArray(this.cData);
                // For example, an index of 0x04 stands for 115200 in the table above.
                this.baudRateIndex = (byte)Util.CalculateVal(ref cdata, ref start, 8);
                RtCode = 0;
                return;
            }
        }
    }
}
