/*
 * Builds the request that sets the Wi-Fi hotspot the reader uses, and reads the one-byte result.
 * pack always writes the length-prefixed ESSID, then adds password, authentication type and
 * encryption type as tagged fields only when each is set: a non-empty password, and the other two
 * when they differ from the 0xff the constructor stores. ackUnpack turns the reply code into
 * RtCode and RtMsg.
 */
namespace DrataVel.Reader.Api.Protocol.Gx
{
    using System.Collections.Generic;
    using System.Collections;

    #region MsgAppSetWifiHotspot
    /// <summary>
    /// This command is used to set the WiFi hotspot.
    /// </summary>
    public class MsgAppSetWifiHotspot : Message
    {
        private string essid;

        /// <summary>
        /// Service set identifier.
        /// </summary>
        public string Essid
        {
            get { return this.essid; }
            set { this.essid = value; }
        }
        private string password;

        /// <summary>
        /// Password.
        /// </summary>
        public string Password
        {
            get { return this.password; }
            set { this.password = value; }
        }
        private byte authType;

        /// <summary>
        /// AuthType
        ///     0: Open
        ///     1: WPAPSK
        ///     2: WPA2PSK
        /// </summary>
        public byte AuthType
        {
            get { return this.authType; }
            set { this.authType = value; }
        }
        private byte encryptionType;

        /// <summary>
        /// EncryptionType
        ///     0: NONE
        ///     1: WEP
        ///     2: TKIP
        ///     3: AES
        /// </summary>
        public byte EncryptionType
        {
            get { return this.encryptionType; }
            set { this.encryptionType = value; }
        }

        /// <summary>
        ///class constructor
        /// </summary>
        public MsgAppSetWifiHotspot()
        {
            base.msgType = new MsgType();
            base.msgType.mt_8_11 = MsgTypePrefix.SysSetMsgPrefix;
            base.msgType.msgId = 51;
            // 0xff means the authentication or encryption type is not set, so pack omits that
            // tagged field.
            this.authType = 0xff;
            this.encryptionType = 0xff;
            ag = 0;
        }

        /// <summary>
        /// Pack send data.
        /// </summary>
        public override void pack()
        {
            bool[] bdBitArr = new bool[(int)(Message.BUFFER_SIZE) * 8];
            int position = 0;
            BitArray bitArray;

            // Essid must be set, since Encoding.GetBytes throws on a null string. The 16-bit
            // prefix counts UTF-8 bytes, not characters, so a name with non-ASCII letters has a
            // length larger than its character count.
            byte[] essidByt = System.Text.Encoding.UTF8.GetBytes(this.essid);
            bitArray = DrataVel.Reader.Api.Utils.Util.ConvertIntToBitArray((uint)essidByt.Length, 16);
            bitArray.CopyTo(bdBitArr, position);
            position += 16;

            bitArray = DrataVel.Reader.Api.Utils.Util.ConvertByteArrayToBitArray(essidByt);
            bitArray.CopyTo(bdBitArr, position);
            position += essidByt.Length * 8;

            // A null or empty password is left out entirely rather than sent with length 0; when
            // present it is written as tag 1, a 16-bit byte count and the bytes.
            if (!string.IsNullOrEmpty(this.password))
            {
                bitArray = DrataVel.Reader.Api.Utils.Util.ConvertIntToBitArray(0x01, 8);
                bitArray.CopyTo(bdBitArr, position);
                position += 8;

                // ASCII encoding gives one byte per character, and characters outside ASCII are
                // replaced with '?', so such a password is not sent as typed.
                byte[] passwordByt = System.Text.Encoding.ASCII.GetBytes(this.password);
                bitArray = DrataVel.Reader.Api.Utils.Util.ConvertIntToBitArray((uint)passwordByt.Length, 16);
                bitArray.CopyTo(bdBitArr, position);
                position += 16;

                bitArray = DrataVel.Reader.Api.Utils.Util.ConvertByteArrayToBitArray(passwordByt);
                bitArray.CopyTo(bdBitArr, position);
                position += passwordByt.Length * 8;
            }

            // Tags 2 and 3 each carry a single byte. Example: a 2-byte ESSID, an 8-byte password
            // and both types set give 32 + 88 + 16 + 16 = 152 bits, so cData and ag are 19 bytes.
            if (0xff != this.authType)
            {
                bitArray = DrataVel.Reader.Api.Utils.Util.ConvertIntToBitArray(0x02, 8);
                bitArray.CopyTo(bdBitArr, position);
                position += 8;

                bitArray = DrataVel.Reader.Api.Utils.Util.ConvertIntToBitArray(this.authType, 8);
                bitArray.CopyTo(bdBitArr, position);
                position += 8;
            }

            if (0xff != this.encryptionType)
            {
                bitArray = DrataVel.Reader.Api.Utils.Util.ConvertIntToBitArray(0x03, 8);
                bitArray.CopyTo(bdBitArr, position);
                position += 8;

                bitArray = DrataVel.Reader.Api.Utils.Util.ConvertIntToBitArray(this.encryptionType, 8);
                bitArray.CopyTo(bdBitArr, position);
                position += 8;
            }

            bool[] bitArr = new bool[position];
            System.Array.Copy(bdBitArr, 0, bitArr, 0, position);

            this.cData = DrataVel.Reader.Api.Utils.Util.ConvertBitArrayToByteArray(bitArr);
            this.ag = this.cData.Length;
        }

        /// <summary>
        /// Unpack receive data.
        /// </summary>
        public override void ackUnpack()
        {
            Dictionary<byte, string> rtCodeDic = new Dictionary<byte, string>() {
                { 0x00, RtMsgResource.Success() },
                { 0x01, RtMsgResource.WifiHotspotError() }
        };
            // Only a one-byte reply is parsed; any other length leaves RtCode and RtMsg as they
            // were, and an unknown code sets RtCode only.
            if (cData != null && cData.Length == 0x01)
            {
                this.RtCode = cData[0];
                if (rtCodeDic.ContainsKey(this.RtCode))
                {
                    this.RtMsg = rtCodeDic[this.RtCode];
                }
            }
        }
    }
    #endregion
}
