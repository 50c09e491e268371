/*
 * Requests the reader's RS-485 settings, an address and a baud rate index, and stores them from
 * the reply. The constructor sets id 22 under EnumG.MSG_TYPE_BIT_APP, pack does nothing, and
 * ackUnpack fills both fields from a two-byte cData.
 */
using DrataVel.Reader.Api.Utils;
using DrataVel.Reader.Api.DAL;
using System.Collections;

namespace DrataVel.Reader.Api.Protocol.Gx
{
    public class MsgAppGetRs485 : Message
    {
        private byte address;
        private byte baudRate;
        /// <summary>
        /// address
        /// </summary>
        public byte Address
        {
            get { return this.address; }
            set { this.address = value; }
        }
        /// <summary>
        /// baudrate index.
        /// </summary>
        public byte BaudRate
        {
            get { return this.baudRate; }
            set { this.baudRate = value; }
        }

        /// <summary>
        /// Constructor of MsgAppGetRs485.
        /// </summary>
        public MsgAppGetRs485()
        {
            // BaudRate reads 0xff until a valid reply has been unpacked, because ackUnpack only
            // overwrites it when the reply is exactly two bytes.
            this.baudRate = 0xff;

            try
            {
                base.msgType = new MsgType();
                base.msgType.mt_8_11 = EnumG.MSG_TYPE_BIT_APP;
                base.msgType.msgId = 22;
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
            // Any other length, or a null reply, leaves both fields and RtCode as they were.
            if (this.cData != null && this.cData.Length == 2)
            {
                int start = 0;
                BitArray cdata = Util.ConvertByteArrayToBitArray(this.cData);
                // Byte 0 is the address and byte 1 the baud rate index, each read as 8 bits while
                // start moves from 0 to 8 to 16.
                this.address = (byte)Util.CalculateVal(ref cdata, ref start, 8);
                this.baudRate = (byte)Util.CalculateVal(ref cdata, ref start, 8);
                RtCode = 0;
                return;
            }
        }
    }
}
