/*
 * Decodes the reply to the msgId 227 request, in which two packed bytes are split into bit fields
 * and are followed by whole session and inventory flag bytes. The first byte yields bit 7, bit 6,
 * a 4-bit K from bits 5-2 and a 2-bit reverse coding from bits 1-0. The second byte yields CIN
 * from its high nibble and CCN from its low nibble. The constructor presets CCN 3, CIN 4 and 0xFF
 * for session and inventory flag. These values remain when no non-empty reply is unpacked, and the
 * other rate fields stay 0.
 */
using System.Collections;
using DrataVel.Reader.Api.Utils;

namespace DrataVel.Reader.Api.Protocol.Gx
{
    public class MsgBaseGetGbBaseband : Message
    {
        private byte rateBit7;

        // OUTPUT参数-Bit7：调节反向散射链路频率0=40k~640k 1=250k~300k
        public byte RateBit7
        {
            get { return rateBit7; }
            set { rateBit7 = value; }
        }

        private byte rateBit6;

        // OUTPUT参数-Bit6：Reader基带调制方式0=FM0 1=Miller
        public byte RateBit6
        {
            get { return rateBit6; }
            set { rateBit6 = value; }
        }

        private byte rateK;

        // OUTPUT参数-“K”的取值，转化为二进制
        public byte RateK
        {
            get { return rateK; }
            set { rateK = value; }
        }

        private byte rateReverseCoding;

        // OUTPUT参数-反向散射链路调制方式，如图3-61所示：
        public byte RateReverseCoding
        {
            get { return rateReverseCoding; }
            set { rateReverseCoding = value; }
        }

        private byte cin;

        // OUTPUT参数-Tari，如图3-57所示
        public byte CIN
        {
            get { return cin; }
            set { cin = value; }
        }

        private byte ccn;

        // OUTPUT参数-PIE码值
        public byte CCN
        {
            get { return ccn; }
            set { ccn = value; }
        }

        private byte session;

        // OUTPUT参数-会话
        public byte Session
        {
            get { return session; }
            set { session = value; }
        }

        private byte InvenntoryFlag;

        // OUTPUT参数-标签的盘点状态
        public byte InventoryFlag
        {
            get { return InvenntoryFlag; }
            set { InvenntoryFlag = value; }
        }

        public MsgBaseGetGbBaseband()
        {
            try
            {
                msgType = new MsgType();
                msgType.mt_8_11 = LanrivelReturnValue.GetValue(27);
                msgType.msgId = 227;
                //默认值
                this.ccn = 0x03;
                this.cin = 0x04;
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
                BitArray srcBits = Util.ConvertByteArrayToBitArray(cData);
                // num3 and num4 are payload bytes 0 and 1; all six rate fields are sliced out of
                // them with shifts and masks rather than read separately.
                byte num3 = (byte)Util.CalculateVal(ref srcBits, ref num, 8);
                byte num4 = (byte)Util.CalculateVal(ref srcBits, ref num, 8);


                // Worked example: num3 = 0xB6 (1011 0110) gives RateBit7 1, RateBit6 0, RateK
                // (0xB6 >> 2) & 15 = 45 & 15 = 13, and RateReverseCoding 0xB6 & 3 = 2.
                rateBit7 = (byte)((num3 >> 7) & 1);
                rateBit6 = (byte)((num3 >> 6) & 1);
                rateK = (byte)((num3 >> 2) & 15);
                rateReverseCoding = (byte)((num3 >> 0) & 3);
                // For num4 = 0x25 the high nibble gives CIN 2 and the low nibble gives CCN 5.
                cin = (byte)((num4 >> 4) & 15);
                ccn = (byte)((num4 >> 0) & 15);


                // The cursor is already at bit 16 after the two packed bytes, so Session is
                // payload byte 2 and InventoryFlag is byte 3.
                this.session = (byte)Util.CalculateVal(ref srcBits, ref num, 8);
                this.InvenntoryFlag = (byte)Util.CalculateVal(ref srcBits, ref num, 8);
                this.RtCode = 0;
            }
        }
    }
}
