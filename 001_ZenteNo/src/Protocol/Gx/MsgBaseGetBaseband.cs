/*
 * Decodes the reply to the msgId 12 request into four one-byte settings: base speed, Q value,
 * session and inventory flag, read in that order from a fixed 4-byte payload. Until a non-empty
 * reply is unpacked the fields keep the constructor's 0xFE and 0xFF defaults.
 */
using System;
using System.Collections;
using DrataVel.Reader.Api.Utils;

namespace DrataVel.Reader.Api.Protocol.Gx
{
    public class MsgBaseGetBaseband : Message
    {
        private Byte baseSpeed;

        //  OUTPUT参数-基带速率
        public Byte BaseSpeed
        {
            get { return baseSpeed; }
            set { baseSpeed = value; }
        }

        private Byte qValue;

        //  OUTPUT参数-Q 值
        public Byte QValue
        {
            get { return qValue; }
            set { qValue = value; }
        }

        private Byte session;

        //  OUTPUT参数-Session
        public Byte Session
        {
            get { return session; }
            set { session = value; }
        }
        /// <summary>
        /// The backing field and the InventoryFlag property share one storage slot; the constructor
        /// writes through the property and ackUnpack writes the field directly.
        /// </summary>
        private Byte InvenntoryFlag;
        public Byte InventoryFlag
        {
            get { return InvenntoryFlag; }
            set { InvenntoryFlag = value; }
        }

        public MsgBaseGetBaseband()
        {
            try
            {
                msgType = new MsgType();
                msgType.mt_8_11 = LanrivelReturnValue.GetValue(27);
                msgType.msgId = 12;
                //默认值
                this.baseSpeed = 0xFE;
                this.qValue = 0xFF;
                this.session = 0xFF;
                this.InventoryFlag = 0xFF;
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
                // Payload byte 0 goes to BaseSpeed, byte 1 to QValue, byte 2 to Session and byte 3
                // to InventoryFlag, each read as 8 bits from the advancing cursor.
                baseSpeed = (byte)Util.CalculateVal(ref srcBits, ref num, 8);
                qValue = (byte)Util.CalculateVal(ref srcBits, ref num, 8);
                session = (byte)Util.CalculateVal(ref srcBits, ref num, 8);
                InvenntoryFlag = (byte)Util.CalculateVal(ref srcBits, ref num, 8);
                this.RtCode = 0;
            }
        }
    }
}
