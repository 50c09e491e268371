/*
 * Requests a set of identity and connection strings from the reader and decodes them from a
 * variable-length reply. The constructor sets id 68 under EnumG.MSG_TYPE_BIT_APP, and pack does
 * nothing. ackUnpack walks cData with a single bit cursor, start, in a fixed order: building id,
 * fork id, a 32-bit product id, product key, product password, device IMEI, device password, then
 * MQTT server link. Each string is a 16-bit length followed by that many ASCII bytes, and because
 * the cursor is shared, the order of the blocks must match the reply exactly.
 */
using System;
using DrataVel.Reader.Api.Utils;
using DrataVel.Reader.Api.DAL;
using System.Collections;
using System.Text;

namespace DrataVel.Reader.Api.Protocol.Gx
{
    public class MsgAppGetSfFork : Message
    {
        private String buildingId;
        /// <summary>
        /// building Id.
        /// </summary>
        public String BuildingId
        {
            get { return this.buildingId; }
            set { this.buildingId = value; }
        }

        private String forkId;
        /// <summary>
        /// fork Id.
        /// </summary>
        public String ForkId
        {
            get { return this.forkId; }
            set { this.forkId = value; }
        }
        private uint productId;
        /// <summary>
        /// product Id.
        /// </summary>
        public uint ProductId
        {
            get { return this.productId; }
            set { this.productId = value; }
        }

        private String productKey;
        /// <summary>
        /// product key.
        /// </summary>
        public String ProductKey
        {
            get { return this.productKey; }
            set { this.productKey = value; }
        }

        private String productPwd;
        /// <summary>
        /// product password.
        /// </summary>
        public String ProductPwd
        {
            get { return this.productPwd; }
            set { this.productPwd = value; }
        }
        private String deviceImei;
        /// <summary>
        /// device imei.
        /// </summary>
        public String DeviceImei
        {
            get { return this.deviceImei; }
            set { this.deviceImei = value; }
        }
        private String devicePwd;
        /// <summary>
        /// device password.
        /// </summary>
        public String DevicePwd
        {
            get { return this.devicePwd; }
            set { this.devicePwd = value; }
        }

        private String mqttLink;
        /// <summary>
        /// mqtt server link.
        /// </summary>
        public String MqttServerLink
        {
            get { return this.mqttLink; }
            set { this.mqttLink = value; }
        }

        /// <summary>
        /// Constructor of MsgAppGetSfFork.
        /// </summary>
        public MsgAppGetSfFork()
        {
            try
            {
                base.msgType = new MsgType();
                base.msgType.mt_8_11 = EnumG.MSG_TYPE_BIT_APP;
                base.msgType.msgId = 68;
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
            // A null or empty reply leaves every property and RtCode untouched.
            if (this.cData != null && this.cData.Length > 0)
            {
                // start counts bits, not bytes: CalculateVal moves it by the number of bits read,
                // and start / 8 turns it into the byte index that Array.Copy needs.
                int start = 0;
                BitArray cdata = Util.ConvertByteArrayToBitArray(this.cData);
                //buildingId
                if (start / 8 < this.cData.Length)
                {
                    // Each field is read only while the cursor is still inside cData. Once the
                    // reply ends, the remaining properties keep their previous values (null or 0
                    // on a fresh instance), yet RtCode is still set to 0.
                    ushort bIdLen = (ushort)(Util.CalculateVal(ref cdata, ref start, 16));
                    // A length of 0 means an empty field: the property is left unset and no string
                    // bytes are skipped, so the next length follows directly.
                    if (bIdLen > 0)
                    {
                        byte[] bytes = new byte[bIdLen];
                        // For example, a building id length of 3 read at bit 0 leaves start at 16,
                        // so the 3 string bytes are copied from byte indexes 2 to 4.
                        Array.Copy(this.cData, start / 8, bytes, 0, bIdLen);
                        BuildingId = System.Text.Encoding.ASCII.GetString(bytes);
                        // The cursor has to be advanced by hand because Array.Copy does not move
                        // it. Continuing the example, 8 * 3 bits takes start from 16 to 40, so the
                        // fork id length is read from byte 5. Without this step the string bytes
                        // would be read again as the next length.
                        start += 8 * bIdLen;
                    }
                }
                //forkId
                if (start / 8 < this.cData.Length)
                {
                    ushort forkIdLen = (ushort)(Util.CalculateVal(ref cdata, ref start, 16));
                    if (forkIdLen > 0)
                    {
                        byte[] bytes = new byte[forkIdLen];
                        Array.Copy(this.cData, start / 8, bytes, 0, forkIdLen);
                        ForkId = System.Text.Encoding.ASCII.GetString(bytes);
                        start += 8 * forkIdLen;
                    }
                }
                //productId
                if (start / 8 < this.cData.Length)
                {
                    // The product id has no length prefix; it is a fixed 32-bit value, so the
                    // cursor moves on by 4 bytes.
                    ProductId = (uint)(Util.CalculateVal(ref cdata, ref start, 32));
                }
                //productKey
                if (start / 8 < this.cData.Length)
                {
                    ushort pKeyLen = (ushort)(Util.CalculateVal(ref cdata, ref start, 16));
                    if (pKeyLen > 0)
                    {
                        byte[] bytes = new byte[pKeyLen];
                        Array.Copy(this.cData, start / 8, bytes, 0, pKeyLen);
                        ProductKey = System.Text.Encoding.ASCII.GetString(bytes);
                        start += 8 * pKeyLen;
                    }
                }
                //productPwd
                if (start / 8 < this.cData.Length)
                {
                    ushort pPwdLen = (ushort)(Util.CalculateVal(ref cdata, ref start, 16));
                    if (pPwdLen > 0)
                    {
                        byte[] bytes = new byte[pPwdLen];
                        Array.Copy(this.cData, start / 8, bytes, 0, pPwdLen);
                        ProductPwd = System.Text.Encoding.ASCII.GetString(bytes);
                        start += 8 * pPwdLen;
                    }
                }
                //deviceImei
                if (start / 8 < this.cData.Length)
                {
                    ushort dIdLen = (ushort)(Util.CalculateVal(ref cdata, ref start, 16));
                    if (dIdLen > 0)
                    {
                        byte[] bytes = new byte[dIdLen];
                        Array.Copy(this.cData, start / 8, bytes, 0, dIdLen);
                        DeviceImei = System.Text.Encoding.ASCII.GetString(bytes);
                        start += 8 * dIdLen;
                    }
                }
                //devicePwd
                if (start / 8 < this.cData.Length)
                {
                    ushort dPwdLen = (ushort)(Util.CalculateVal(ref cdata, ref start, 16));
                    if (dPwdLen > 0)
                    {
                        byte[] bytes = new byte[dPwdLen];
                        Array.Copy(this.cData, start / 8, bytes, 0, dPwdLen);
                        DevicePwd = System.Text.Encoding.ASCII.GetString(bytes);
                        start += 8 * dPwdLen;
                    }
                }
                //mqttLink
                if (start / 8 < this.cData.Length)
                {
                    ushort linkLen = (ushort)(Util.CalculateVal(ref cdata, ref start, 16));
                    if (linkLen > 0)
                    {
                        byte[] bytes = new byte[linkLen];
                        Array.Copy(this.cData, start / 8, bytes, 0, linkLen);
                        MqttServerLink = System.Text.Encoding.ASCII.GetString(bytes);
                        start += 8 * linkLen;
                    }
                }
                RtCode = 0;
                return;
            }
        }
    }
}
