/*
 * Builds the request that configures how trigger messages are reported over the Wiegand interface,
 * and reads the one-byte result. pack always writes the switch, format and content bytes, then
 * adds pulse width and symbol period only when they differ from the 0xffff the constructor stores,
 * so a caller who never sets them sends a shorter message. ackUnpack maps the return code through
 * a fixed table into RtMsg.
 */
namespace DrataVel.Reader.Api.Protocol.Gx
{
    using System.Collections.Generic;
    using System.Collections;

    #region MsgAppSetWiegand
    /// <summary>
    /// This command is used to trigger message user define when use wiegand interface to communicate.
    /// </summary>
    public class MsgAppSetWiegand : Message
    {
        private byte wiganSwitch;

        /// <summary>
        /// WiganSwitch
        ///     0 : no report trigger msg through wiegand interface
        ///     1 : report trigger msg through wiegand interface
        /// </summary>
        public byte WiganSwitch
        {
            get { return this.wiganSwitch; }
            set { this.wiganSwitch = value; }
        }
        private byte wiganFormat;

        /// <summary>
        /// WiganFormat
        ///     26 : 26bits panel, The low 8 bits are effective, param2 effective
        ///     34 : 34bits panel, Full 8 bit valid
        ///     0xff : others,Customize.
        /// </summary>
        public byte WiganFormat
        {
            get { return this.wiganFormat; }
            set { this.wiganFormat = value; }
        }
        private byte wiganContent;

        /// <summary>
        /// WiganContent
        ///     0 : ID
        ///     1 : EPC
        ///     2 : ANT
        /// </summary>
        public byte WiganContent
        {
            get { return this.wiganContent; }
            set { this.wiganContent = value; }
        }
        private ushort pulseWidth;

        /// <summary>
        /// Pulse width, acceptable range: 1ms -- 1000ms.
        /// </summary>
        public ushort PulseWidth
        {
            get { return this.pulseWidth; }
            set { this.pulseWidth = value; }
        }
        private ushort symbolPeriod;

        /// <summary>
        /// Symbol period, acceptable range: 10ms -- 1000ms.
        /// </summary>
        public ushort SymbolPeriod
        {
            get { return this.symbolPeriod; }
            set { this.symbolPeriod = value; }
        }

        /// <summary>
        ///class constructor
        /// </summary>
        public MsgAppSetWiegand()
        {
            base.msgType = new MsgType();
            base.msgType.mt_8_11 = MsgTypePrefix.SysSetMsgPrefix;
            base.msgType.msgId = 13;
            // 0xffff marks pulse width and symbol period as not set, and pack leaves such a field
            // out of the message; setting either back to 0xffff turns it off again.
            this.pulseWidth = 0xffff;
            this.symbolPeriod = 0xffff;
            ag = 0;
        }

        /// <summary>
        /// Pack send data.
        /// </summary>
        public override void pack()
        {
            // Scratch buffer of the full message size in bits; a message longer than this makes
            // BitArray.CopyTo throw.
            bool[] bdBitArr = new bool[(int)(Message.BUFFER_SIZE) * 8];
            int position = 0;
            BitArray bitArray;

            // The first three fields are plain bytes with no tag, so their order here is the wire
            // layout: switch, format, content.
            bitArray = DrataVel.Reader.Api.Utils.Util.ConvertIntToBitArray(this.wiganSwitch, 8);
            bitArray.CopyTo(bdBitArr, position);
            position += 8;

            bitArray = DrataVel.Reader.Api.Utils.Util.ConvertIntToBitArray(this.wiganFormat, 8);
            bitArray.CopyTo(bdBitArr, position);
            position += 8;

            bitArray = DrataVel.Reader.Api.Utils.Util.ConvertIntToBitArray(this.wiganContent, 8);
            bitArray.CopyTo(bdBitArr, position);
            position += 8;

            // Optional fields go out as a one-byte tag, 1 for pulse width and 2 for symbol period,
            // followed by a 16-bit value. Example: both set gives 24 + 24 + 24 = 72 bits, or 9
            // bytes; neither set gives 3 bytes.
            if (0xffff != this.pulseWidth)
            {
                bitArray = DrataVel.Reader.Api.Utils.Util.ConvertIntToBitArray(0x01, 8);
                bitArray.CopyTo(bdBitArr, position);
                position += 8;

                bitArray = DrataVel.Reader.Api.Utils.Util.ConvertIntToBitArray(this.pulseWidth, 16);
                bitArray.CopyTo(bdBitArr, position);
                position += 16;
            }

            if (0xffff != this.symbolPeriod)
            {
                bitArray = DrataVel.Reader.Api.Utils.Util.ConvertIntToBitArray(0x02, 8);
                bitArray.CopyTo(bdBitArr, position);
                position += 8;

                bitArray = DrataVel.Reader.Api.Utils.Util.ConvertIntToBitArray(this.symbolPeriod, 16);
                bitArray.CopyTo(bdBitArr, position);
                position += 16;
            }

            // Trim the scratch buffer to the bits actually written, so cData and ag hold only the
            // packed length.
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
                { 0x01, RtMsgResource.WiegandError() },
                { 0x02, RtMsgResource.GeneralError() }
            };
            // Only a one-byte reply is parsed; other lengths keep the old RtCode and RtMsg, and a
            // code outside 0 to 2 sets RtCode without changing RtMsg.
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
