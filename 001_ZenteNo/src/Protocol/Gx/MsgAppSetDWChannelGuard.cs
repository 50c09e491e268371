/*
 * Packs the channel-guard settings for message id 69 into one bit-level body and reads back a
 * one-byte result. Fields are written in a fixed order with fixed widths, and both strings go out
 * as a 16-bit length followed by their ASCII bytes, so the receiver depends on this exact
 * sequence. pack reads every property once into cData and ag, so it must run after all of them are
 * set.
 */
using DrataVel.Reader.Api.Utils;
using System;
using System.Collections.Generic;
using System.Text;
using System.Collections;

namespace DrataVel.Reader.Api.Protocol.Gx
{
    public class MsgAppSetDWChannelGuard : Message
    {
        public MsgAppSetDWChannelGuard()
        {
            try
            {
                msgType = new MsgType();
                msgType.mt_8_11 = MsgMachineType.MT_9630;
                msgType.msgId = 69;
                ag = 0;
            }
            catch (Exception)
            {
            }
        }

        private byte onOff;
        public byte OnOff
        {
            set { onOff = value; }
            get { return onOff; }
        }

        private ushort cycle;
        public ushort Cycle
        {
            set { cycle = value; }
            get { return cycle; }
        }

        private ushort timeout;
        public ushort Timeout
        {
            set { timeout = value; }
            get { return timeout; }
        }

        private String lsUrl;
        public String LsUrl
        {
            set { lsUrl = value; }
            get { return lsUrl; }
        }

        private byte inGpiIndex;
        public byte InGpiIndex
        {
            set { inGpiIndex = value; }
            get { return inGpiIndex; }
        }

        private byte outGpiIndex;
        public byte OutGpiIndex
        {
            set { outGpiIndex = value; }
            get { return outGpiIndex; }
        }

        private ushort inOutTimeout;
        public ushort InOutTimeout
        {
            set { inOutTimeout = value; }
            get { return inOutTimeout; }
        }

        private String channelNo;
        public String ChannelNo
        {
            set { channelNo = value; }
            get { return channelNo; }
        }
        /// <summary>
        /// LsUrl and ChannelNo must both be non-null, because their Length is read directly.
        /// Example: LsUrl "ab" and ChannelNo "1" give 8+16+16+16+16+8+8+16+16+8 = 128 bits.
        /// </summary>
        public override void pack()
        {
            bool[] bData = new bool[BUFFER_SIZE * 8];
            int tmpIndex = 0;
            BitArray bitArray;
            bitArray = Util.ConvertIntToBitArray(onOff, 8);
            bitArray.CopyTo(bData, tmpIndex);
            tmpIndex += 8;

            bitArray = Util.ConvertIntToBitArray(cycle, 16);
            bitArray.CopyTo(bData, tmpIndex);
            tmpIndex += 16;

            bitArray = Util.ConvertIntToBitArray(timeout, 16);
            bitArray.CopyTo(bData, tmpIndex);
            tmpIndex += 16;

            // The prefix is the character count; it matches the byte count that follows because
            // ASCII encoding yields one byte per character, replacing non-ASCII characters rather
            // than expanding them.
            bitArray = Util.ConvertIntToBitArray((uint)lsUrl.Length, 16);
            bitArray.CopyTo(bData, tmpIndex);
            tmpIndex += 16;

            byte[] aa = Encoding.ASCII.GetBytes(lsUrl);
            bitArray = Util.ConvertByteArrayToBitArray(aa);
            bitArray.CopyTo(bData, tmpIndex);
            tmpIndex += aa.Length * 8;

            bitArray = Util.ConvertIntToBitArray(inGpiIndex, 8);
            bitArray.CopyTo(bData, tmpIndex);
            tmpIndex += 8;

            bitArray = Util.ConvertIntToBitArray(outGpiIndex, 8);
            bitArray.CopyTo(bData, tmpIndex);
            tmpIndex += 8;

            bitArray = Util.ConvertIntToBitArray(inOutTimeout, 16);
            bitArray.CopyTo(bData, tmpIndex);
            tmpIndex += 16;

            // ChannelNo uses the same length-then-bytes form as LsUrl, placed after the two GPI
            // indexes and InOutTimeout.
            bitArray = Util.ConvertIntToBitArray((uint)channelNo.Length, 16);
            bitArray.CopyTo(bData, tmpIndex);
            tmpIndex += 16;

            byte[] bb = Encoding.ASCII.GetBytes(channelNo);
            bitArray = Util.ConvertByteArrayToBitArray(bb);
            bitArray.CopyTo(bData, tmpIndex);
            tmpIndex += bb.Length * 8;

            // Copying only tmpIndex bits drops the unused tail of the BUFFER_SIZE buffer, so ag is
            // the real body length.
            bool[] tempBData = new bool[tmpIndex];
            Array.Copy(bData, 0, tempBData, 0, tmpIndex);
            cData = Util.ConvertBitArrayToByteArray(tempBData);
            ag = cData.Length;
        }

        public override void ackUnpack()
        {
            Dictionary<byte, String> dic_MsgCode;
            Dictionary<byte, String> d = new Dictionary<byte, string>();
            d.Add(0x00, MsgRtCode.ERR_CODE_SUCCESS);
            d.Add(0x01, MsgRtCode.ERR_CODE_FAIL_INTERNAL_ERROR);
            dic_MsgCode = d;
            // Reply code 1 maps to the internal-error text; a reply of any length other than one
            // byte leaves RtCode and RtMsg untouched.
            if (cData != null && cData.Length == 1) { RtCode = cData[0]; if (dic_MsgCode.ContainsKey(RtCode)) { RtMsg = dic_MsgCode[RtCode]; } }
        }
    }

}
