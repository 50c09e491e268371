/*
 * Builds the EAS settings body for message id 63 and reads a one-byte result. The body holds
 * on/off, area, a match start position, then match data and mask, then optional match and unmatch
 * actions. Match data and mask can be supplied as hex strings, which the setters convert into the
 * byte arrays, or directly as byte arrays; pack reads only the byte arrays. Data and mask each
 * carry a 16-bit length, so an empty one still takes a two-byte slot, while actions are prefixed
 * by a tag byte and are left out entirely when not set.
 */
using DrataVel.Reader.Api.Utils;
using System;
using System.Collections.Generic;
using System.Collections;

namespace DrataVel.Reader.Api.Protocol.Gx
{
    public class MsgAppSetEas : Message
    {
        public MsgAppSetEas()
        {
            try
            {
                msgType = new MsgType();
                msgType.mt_8_11 = MsgMachineType.MT_9630;
                msgType.msgId = 63;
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

        private byte area;
        public byte Area
        {
            set { area = value; }
            get { return area; }
        }

        private ushort matchStart;
        public ushort MatchStart
        {
            set { matchStart = value; }
            get { return matchStart; }
        }

        private String sMatchData;
        public String SMatchData
        {
            get { return sMatchData; }
            // A null or empty string keeps the earlier byte array, and if the conversion throws,
            // the exception is caught and BMatchData also keeps its old value, so SMatchData and
            // BMatchData can disagree.
            set { sMatchData = value; try { if (!string.IsNullOrEmpty(sMatchData)) bMatchData = Util.ConvertHexStringToByteArray(sMatchData); } catch { } }
        }

        /// <summary>
        /// Setting BMatchData directly does not update SMatchData; the byte array is what goes into
        /// the body.
        /// </summary>
        private byte[] bMatchData;
        public byte[] BMatchData
        {
            get { return bMatchData; }
            set { bMatchData = value; }
        }

        private String sMatchMask;
        public String SMatchMask
        {
            get { return sMatchMask; }
            set { sMatchMask = value; try { if (!string.IsNullOrEmpty(sMatchMask)) bMatchMask = Util.ConvertHexStringToByteArray(sMatchMask); } catch { } }
        }

        private byte[] bMatchMask;
        public byte[] BMatchMask
        {
            get { return bMatchMask; }
            set { bMatchMask = value; }
        }

        /// <summary>
        /// ParamEasAction is serialised through its toBytes method, whose output is copied
        /// unchanged after the tag and length.
        /// </summary>
        private ParamEasAction matchAction;
        public ParamEasAction MatchAction
        {
            set { matchAction = value; }
            get { return matchAction; }
        }

        private ParamEasAction unMatchAction;
        public ParamEasAction UnMatchAction
        {
            set { unMatchAction = value; }
            get { return unMatchAction; }
        }
        public override void pack()
        {
            // All sections go into one bit buffer in a fixed order, with tmpIndex as the running
            // bit offset; each step advances it by exactly the bits copied.
            bool[] bData = new bool[BUFFER_SIZE * 8];
            int tmpIndex = 0;
            BitArray bitArray;
            bitArray = Util.ConvertIntToBitArray(onOff, 8);
            bitArray.CopyTo(bData, tmpIndex);
            tmpIndex += 8;

            bitArray = Util.ConvertIntToBitArray(area, 8);
            bitArray.CopyTo(bData, tmpIndex);
            tmpIndex += 8;

            bitArray = Util.ConvertIntToBitArray(matchStart, 16);
            bitArray.CopyTo(bData, tmpIndex);
            tmpIndex += 16;

            // A null or empty array is sent as a zero length with no bytes, so the receiver still
            // finds a length field here and the mask follows it immediately. Example: two data
            // bytes, no mask and no actions give 8+8+16+16+16+16 = 80 bits.
            if (bMatchData != null && bMatchData.Length > 0)
            {
                bitArray = Util.ConvertIntToBitArray((uint)bMatchData.Length, 16);
                bitArray.CopyTo(bData, tmpIndex);
                tmpIndex += 16;
                bitArray = Util.ConvertByteArrayToBitArray(bMatchData);
                bitArray.CopyTo(bData, tmpIndex);
                tmpIndex += 8 * bMatchData.Length;
            }
            else
            {
                bitArray = Util.ConvertIntToBitArray(0, 16);
                bitArray.CopyTo(bData, tmpIndex);
                tmpIndex += 16;
            }

            if (bMatchMask != null && bMatchMask.Length > 0)
            {
                bitArray = Util.ConvertIntToBitArray((uint)bMatchMask.Length, 16);
                bitArray.CopyTo(bData, tmpIndex);
                tmpIndex += 16;
                bitArray = Util.ConvertByteArrayToBitArray(bMatchMask);
                bitArray.CopyTo(bData, tmpIndex);
                tmpIndex += 8 * bMatchMask.Length;
            }
            else
            {
                bitArray = Util.ConvertIntToBitArray(0, 16);
                bitArray.CopyTo(bData, tmpIndex);
                tmpIndex += 16;
            }

            // Tag 1 marks the match action. A null action writes nothing, while an action whose
            // toBytes returns null or empty writes the tag with a zero length, so the two cases
            // differ in the body.
            if (matchAction != null)
            {
                byte[] b = matchAction.toBytes();
                if (b != null && b.Length > 0)
                {
                    bitArray = Util.ConvertIntToBitArray(1, 8);
                    bitArray.CopyTo(bData, tmpIndex);
                    tmpIndex += 8;

                    bitArray = Util.ConvertIntToBitArray((uint)b.Length, 16);
                    bitArray.CopyTo(bData, tmpIndex);
                    tmpIndex += 16;

                    bitArray = Util.ConvertByteArrayToBitArray(b);
                    bitArray.CopyTo(bData, tmpIndex);
                    tmpIndex += 8 * b.Length;
                }
                else
                {
                    bitArray = Util.ConvertIntToBitArray(1, 8);
                    bitArray.CopyTo(bData, tmpIndex);
                    tmpIndex += 8;

                    bitArray = Util.ConvertIntToBitArray(0, 16);
                    bitArray.CopyTo(bData, tmpIndex);
                    tmpIndex += 16;
                }
            }

            // Tag 2 marks the unmatch action, which follows the same rules and comes after any
            // match action.
            if (unMatchAction != null)
            {
                byte[] b = unMatchAction.toBytes();
                if (b != null && b.Length > 0)
                {
                    bitArray = Util.ConvertIntToBitArray(2, 8);
                    bitArray.CopyTo(bData, tmpIndex);
                    tmpIndex += 8;

                    bitArray = Util.ConvertIntToBitArray((uint)b.Length, 16);
                    bitArray.CopyTo(bData, tmpIndex);
                    tmpIndex += 16;

                    bitArray = Util.ConvertByteArrayToBitArray(b);
                    bitArray.CopyTo(bData, tmpIndex);
                    tmpIndex += 8 * b.Length;
                }
                else
                {
                    bitArray = Util.ConvertIntToBitArray(2, 8);
                    bitArray.CopyTo(bData, tmpIndex);
                    tmpIndex += 8;

                    bitArray = Util.ConvertIntToBitArray(0, 16);
                    bitArray.CopyTo(bData, tmpIndex);
                    tmpIndex += 16;
                }
            }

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
            d.Add(0x01, MsgRtCode.ERR_CODE_FAIL_PARAM);
            dic_MsgCode = d;
            // Reply code 1 maps to the parameter-failure text; any other code sets RtCode only.
            if (cData != null && cData.Length == 1)
            {
                RtCode = cData[0];
                if (dic_MsgCode.ContainsKey(RtCode))
                {
                    RtMsg = dic_MsgCode[RtCode];
                }
            }
        }
    }
}
