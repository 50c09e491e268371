/*
 * Builds the custom EAS settings body for message id 65 (on/off, a match count, an optional custom
 * action, then each match entry) and reads back a one-byte result. Unlike the plain EAS message,
 * the action bytes are written raw with no tag or length, while each match entry gets a 1-based
 * index byte and a 16-bit length. MatchCount is sent as set and is not derived from LsCusMatch.
 */
using DrataVel.Reader.Api.Utils;
using System;
using System.Collections.Generic;
using System.Collections;

namespace DrataVel.Reader.Api.Protocol.Gx
{
    public class MsgAppSetEasCus : Message
    {
        public MsgAppSetEasCus()
        {
            try
            {
                msgType = new MsgType();
                msgType.mt_8_11 = MsgMachineType.MT_9630;
                msgType.msgId = 65;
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

        private byte matchCount;
        public byte MatchCount
        {
            set { matchCount = value; }
            get { return matchCount; }
        }

        private ParamEasCusAction cusAction;
        public ParamEasCusAction CusAction
        {
            set { cusAction = value; }
            get { return cusAction; }
        }

        private List<ParamEasCusMatch> lsCusMatch;
        public List<ParamEasCusMatch> LsCusMatch
        {
            set { lsCusMatch = value; }
            get { return lsCusMatch; }
        }

        public override void pack()
        {
            // tmpIndex tracks the bit offset; the fixed header is 16 bits before any action or
            // match bytes.
            bool[] bData = new bool[BUFFER_SIZE * 8];
            int tmpIndex = 0;
            BitArray bitArray;
            bitArray = Util.ConvertIntToBitArray(onOff, 8);
            bitArray.CopyTo(bData, tmpIndex);
            tmpIndex += 8;

            bitArray = Util.ConvertIntToBitArray(matchCount, 8);
            bitArray.CopyTo(bData, tmpIndex);
            tmpIndex += 8;

            // A null action, or one whose toBytes returns null or empty, adds nothing, so the
            // first match index byte then directly follows MatchCount.
            if (cusAction != null)
            {
                byte[] b = cusAction.toBytes();
                if (b != null && b.Length > 0)
                {
                    bitArray = Util.ConvertByteArrayToBitArray(b);
                    bitArray.CopyTo(bData, tmpIndex);
                    tmpIndex += 8 * b.Length;
                }
            }

            // A null or empty list writes no match entries at all.
            if (lsCusMatch != null && lsCusMatch.Count > 0)
            {
                // Indexes start at 1 and count every list entry, including those with empty bytes,
                // so they stay aligned with list order. Example: three matches where the second
                // returns no bytes give index 1 with its length and bytes, index 2 with length 0,
                // then index 3.
                int index = 1;
                foreach (ParamEasCusMatch p in lsCusMatch)
                {
                    byte[] b = p.toBytes();
                    if (b != null && b.Length > 0)
                    {
                        bitArray = Util.ConvertIntToBitArray((uint)index, 8);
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
                        bitArray = Util.ConvertIntToBitArray((uint)index, 8);
                        bitArray.CopyTo(bData, tmpIndex);
                        tmpIndex += 8;

                        bitArray = Util.ConvertIntToBitArray(0, 16);
                        bitArray.CopyTo(bData, tmpIndex);
                        tmpIndex += 16;
                    }
                    index++;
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
            // Only a one-byte reply is read; code 1 maps to the parameter-failure text.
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
