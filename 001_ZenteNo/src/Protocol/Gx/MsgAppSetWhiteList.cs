/*
 * Builds the request that sends one numbered packet of white-list data to the reader, and reads
 * the reader's answer to it. The constructor fixes the message type, pack turns PacketNumber and
 * PacketContent into cData, and ackUnpack parses the reply in cData back into PacketNumber, RtCode
 * and RtMsg. A caller packs before sending and unpacks after the reply arrives, and the reply
 * overwrites the packet number that was set for the request.
 */
namespace DrataVel.Reader.Api.Protocol.Gx
{
    using System.Collections.Generic;
    using System.Collections;

    #region MsgAppSetWhiteList
    /// <summary>
    /// This command is used to update the white list when use white list active reading.
    /// </summary>
    public class MsgAppSetWhiteList : Message
    {
        private uint packetNumber;

        /// <summary>
        /// Packet order number, used to identify the current packet order.
        /// </summary>
        public uint PacketNumber
        {
            get { return this.packetNumber; }
            set { this.packetNumber = value; }
        }
        private byte[] packetContent;

        /// <summary>
        /// Packet content.
        /// </summary>
        public byte[] PacketContent
        {
            get { return this.packetContent; }
            set { this.packetContent = value; }
        }

        /// <summary>
        ///class constructor
        /// </summary>
        public MsgAppSetWhiteList()
        {
            base.msgType = new MsgType();
            base.msgType.mt_8_11 = MsgTypePrefix.SysSetMsgPrefix;
            base.msgType.msgId = 33;
            ag = 0;
        }

        /// <summary>
        /// Pack send data.
        /// </summary>
        public override void pack()
        {
            // Scratch buffer the size of the whole message buffer in bits; only the first position
            // bits are kept at the end, and fields that outgrow it make BitArray.CopyTo throw.
            bool[] bdBitArr = new bool[(int)(Message.BUFFER_SIZE) * 8];
            int position = 0;
            BitArray bitArray;

            bitArray = DrataVel.Reader.Api.Utils.Util.ConvertIntToBitArray(this.packetNumber, 32);
            bitArray.CopyTo(bdBitArr, position);
            position += 32;

            // A null PacketContent is sent as length 0. Example: 10 content bytes give 32 + 16 +
            // 80 = 128 bits, so cData and ag are 16 bytes.
            int byteLen = 0;
            if (this.packetContent != null)
            {
                byteLen = this.packetContent.Length;
            }

            bitArray = DrataVel.Reader.Api.Utils.Util.ConvertIntToBitArray((uint)byteLen, 16);
            bitArray.CopyTo(bdBitArr, position);
            position += 16;

            bitArray = DrataVel.Reader.Api.Utils.Util.ConvertByteArrayToBitArray(this.packetContent);
            bitArray.CopyTo(bdBitArr, position);
            position += 8 * byteLen;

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
                { 0x01, RtMsgResource.WhiteListError() }
            };
            // The reply must be exactly 5 bytes, a 4-byte packet number followed by a 1-byte
            // return code; any other length leaves every field unchanged.
            if (cData != null && cData.Length == 5)
            {
                int position = 0;
                BitArray recBitArr = DrataVel.Reader.Api.Utils.Util.ConvertByteArrayToBitArray(cData);

                // position is passed by reference to both reads, so the return code comes from the
                // bits after the 32-bit packet number; a code not in the table sets RtCode but
                // keeps the previous RtMsg.
                this.packetNumber = (uint)DrataVel.Reader.Api.Utils.Util.CalculateVal(ref recBitArr, ref position, 32);
                this.RtCode = (byte)DrataVel.Reader.Api.Utils.Util.CalculateVal(ref recBitArr, ref position, 8);
                if (rtCodeDic.ContainsKey(this.RtCode))
                {
                    this.RtMsg = rtCodeDic[this.RtCode];
                }
            }
        }
    }
    #endregion
}
