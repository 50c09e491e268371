namespace DrataVel.Reader.Api.Protocol.Gx
{
    using System.Collections.Generic;
    using System.Collections;

    #region MsgAppSetWifiIp
    /// <summary>
    /// This command is automatic acquisition IP address of the wireless network Settings and IP info.
    /// </summary>
    public class MsgAppSetWifiIp : Message
    {
        private byte autoIp;

        /// <summary>
        /// AutoIp
        ///     0 : obtain IP address automatically
        ///     1 : static IP address
        /// </summary>
        public byte AutoIp
        {
            get { return this.autoIp; }
            set { this.autoIp = value; }
        }
        private string ip;

        /// <summary>
        /// Wireless network IP address.
        /// </summary>
        public string IP
        {
            get { return this.ip; }
            set { this.ip = value; }
        }
        private string mask;

        /// <summary>
        /// Subnet mask.
        /// </summary>
        public string Mask
        {
            get { return this.mask; }
            set { this.mask = value; }
        }
        private string gateway;

        /// <summary>
        /// Gateway address.
        /// </summary>
        public string Gateway
        {
            get { return this.gateway; }
            set { this.gateway = value; }
        }
        private string dns1;

        /// <summary>
        /// DNS0 address.
        /// </summary>
        public string Dns1
        {
            get { return this.dns1; }
            set { this.dns1 = value; }
        }
        private string dns2;

        /// <summary>
        /// DNS1 address, the old data format are not set.
        /// </summary>
        public string Dns2
        {
            get { return this.dns2; }
            set { this.dns2 = value; }
        }
        private uint networkId;

        /// <summary>
        /// The id of the Wi-Fi router, the old format data, not set.
        /// </summary>
        public uint NetworkId
        {
            get { return this.networkId; }
            set { this.networkId = value; }
        }

        /// <summary>
        ///class constructor
        /// </summary>
        public MsgAppSetWifiIp()
        {
            base.msgType = new MsgType();
            base.msgType.mt_8_11 = MsgTypePrefix.SysSetMsgPrefix;
            base.msgType.msgId = 53;
            // These defaults parse cleanly in pack, so an address left unset is sent as four zero
            // bytes when AutoIp is 1.
            this.ip = "0.0.0.0";
            this.mask = "0.0.0.0";
            this.gateway = "0.0.0.0";
            this.dns1 = "0.0.0.0";
            this.dns2 = "0.0.0.0";
            // 0xffffffff means no network id, and pack then omits tag 6.
            this.networkId = 0xffffffff;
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

            // AutoIp is always sent first and untagged; the rest of the message depends on its
            // value.
            bitArray = DrataVel.Reader.Api.Utils.Util.ConvertIntToBitArray(this.autoIp, 8);
            bitArray.CopyTo(bdBitArr, position);
            position += 8;

            // Addresses are sent only when AutoIp is 1; 0 or any other value sends none of tags 1
            // to 5, and the address properties are ignored.
            if (0x01 == this.autoIp)
            {
                bitArray = DrataVel.Reader.Api.Utils.Util.ConvertIntToBitArray(0x01, 8);
                bitArray.CopyTo(bdBitArr, position);
                position += 8;

                // Each dot-separated part becomes one byte after tag 1, so a four-part address
                // gives four bytes; a part that is not a number from 0 to 255 makes byte.Parse
                // throw, and pack stops without setting cData. The same rule holds for the mask,
                // gateway and DNS blocks below.
                string[] ipParts = this.ip.Split('.');
                foreach (string ipPart in ipParts)
                {
                    bitArray = DrataVel.Reader.Api.Utils.Util.ConvertIntToBitArray(byte.Parse(ipPart), 8);
                    bitArray.CopyTo(bdBitArr, position);
                    position += 8;
                }

                // Tags 2 to 5 follow in fixed order: mask, gateway, first DNS, second DNS.
                bitArray = DrataVel.Reader.Api.Utils.Util.ConvertIntToBitArray(0x02, 8);
                bitArray.CopyTo(bdBitArr, position);
                position += 8;

                string[] maskParts = this.mask.Split('.');
                foreach (string maskPart in maskParts)
                {
                    bitArray = DrataVel.Reader.Api.Utils.Util.ConvertIntToBitArray(byte.Parse(maskPart), 8);
                    bitArray.CopyTo(bdBitArr, position);
                    position += 8;
                }

                bitArray = DrataVel.Reader.Api.Utils.Util.ConvertIntToBitArray(0x03, 8);
                bitArray.CopyTo(bdBitArr, position);
                position += 8;

                string[] gatewayParts = this.gateway.Split('.');
                foreach (string gatewayPart in gatewayParts)
                {
                    bitArray = DrataVel.Reader.Api.Utils.Util.ConvertIntToBitArray(byte.Parse(gatewayPart), 8);
                    bitArray.CopyTo(bdBitArr, position);
                    position += 8;
                }

                bitArray = DrataVel.Reader.Api.Utils.Util.ConvertIntToBitArray(0x04, 8);
                bitArray.CopyTo(bdBitArr, position);
                position += 8;

                string[] dns1Parts = this.dns1.Split('.');
                foreach (string dns1Part in dns1Parts)
                {
                    bitArray = DrataVel.Reader.Api.Utils.Util.ConvertIntToBitArray(byte.Parse(dns1Part), 8);
                    bitArray.CopyTo(bdBitArr, position);
                    position += 8;
                }

                bitArray = DrataVel.Reader.Api.Utils.Util.ConvertIntToBitArray(0x05, 8);
                bitArray.CopyTo(bdBitArr, position);
                position += 8;

                string[] dns2Parts = this.dns2.Split('.');
                foreach (string dns2Part in dns2Parts)
                {
                    bitArray = DrataVel.Reader.Api.Utils.Util.ConvertIntToBitArray(byte.Parse(dns2Part), 8);
                    bitArray.CopyTo(bdBitArr, position);
                    position += 8;
                }
            }

            // Example: AutoIp 1 with five four-part addresses gives 8 + 5 × (8 + 32) = 208 bits; a
            // network id adds 8 + 32 bits for 248 bits, so cData and ag are 31 bytes. With AutoIp
            // 0 and no network id, the message is one byte.
            if (0xffffffff != this.networkId)
            {
                bitArray = DrataVel.Reader.Api.Utils.Util.ConvertIntToBitArray(0x06, 8);
                bitArray.CopyTo(bdBitArr, position);
                position += 8;

                bitArray = DrataVel.Reader.Api.Utils.Util.ConvertIntToBitArray(this.networkId, 32);
                bitArray.CopyTo(bdBitArr, position);
                position += 32;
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
                { 0x01, RtMsgResource.GeneralError() }
            };
            // Only a one-byte reply is parsed; other lengths keep the previous RtCode and RtMsg,
            // and codes other than 0 and 1 set RtCode without a message.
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
