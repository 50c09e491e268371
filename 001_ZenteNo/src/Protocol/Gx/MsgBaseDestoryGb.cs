/*
 * Builds the request for the GB destroy command, sent under message id MSG_DESTORYGB_EPC, and
 * reads the reader's one-byte reply. The constructor sets the message type. pack lays out the
 * antenna mask, the password bytes and an optional filter into cData and sets ag to its length.
 * ackUnpack maps the reply byte through a table of eleven return codes. That table includes
 * password-specific failures. pack uses the property values present when it runs.
 */
using System;

namespace DrataVel.Reader.Api.Protocol.Gx
{
    public class MsgBaseDestoryGb : Message
    {
        public uint AntennaEnable
        {
            get
            {
                return mAntennaEnable;
            }
            set
            {
                mAntennaEnable = value;
            }
        }
        public string HexPassword
        {
            get
            {
                return mHexPassword;
            }
            set
            {
                mHexPassword = value;
            }
        }
        public ParamEpcFilter Filter
        {
            get
            {
                return mFilter;
            }
            set
            {
                mFilter = value;
            }
        }
        private uint mAntennaEnable;
        private string mHexPassword;
        private ParamEpcFilter mFilter;
        /// <summary>
        /// Starts with ag at 0; pack replaces it with the packed byte count.
        /// </summary>
        public MsgBaseDestoryGb()
        {
            msgType = new MsgType();
            msgType.mt_8_11 = MsgTypes.MSG_TYPE_SEND_SYNC;
            msgType.msgId = (byte)OperateTagGroupConfig.MSG_DESTORYGB_EPC;
            ag = 0;
        }

        public override void pack()
        {
            // Bit buffer big enough for the largest payload; fields that overflow it make
            // BitArray.CopyTo throw.
            bool[] result = new bool[8 * Message.BUFFER_SIZE];

            int pos = 0;
            // The 32-bit antenna mask always comes first.
            System.Collections.BitArray bArray = DrataVel.Reader.Api.Utils.Util.ConvertIntToBitArray(mAntennaEnable, 32);
            bArray.CopyTo(result, pos);
            pos += 32;

            // Password bytes follow the mask directly, with no parameter id or length field, so
            // the reader must know their size.
            byte[] b = DrataVel.Reader.Api.Utils.Util.ConvertHexStringToByteArray(mHexPassword);
            bArray = DrataVel.Reader.Api.Utils.Util.ConvertByteArrayToBitArray(b);
            bArray.CopyTo(result, pos);
            pos += 8 * b.Length;

            // A filter is added only when set: parameter id 1, a 16-bit count of its bytes, then
            // the bytes from toBytes.
            if (mFilter != null)
            {
                bArray = DrataVel.Reader.Api.Utils.Util.ConvertIntToBitArray(1u, 8);
                bArray.CopyTo(result, pos);
                pos += 8;
                b = mFilter.toBytes();
                bArray = DrataVel.Reader.Api.Utils.Util.ConvertIntToBitArray((uint)(b.Length), 16);
                bArray.CopyTo(result, pos);
                pos += 16;
                bArray = DrataVel.Reader.Api.Utils.Util.ConvertByteArrayToBitArray(b);
                bArray.CopyTo(result, pos);
                pos += 8 * b.Length;
            }
            // Trims to the bits written: a 4-byte password alone gives 64 bits, 8 bytes, ag 8;
            // adding a 6-byte filter gives 64 + 8 + 16 + 48 = 136 bits, 17 bytes.
            bool[] @in = new bool[pos];
            Array.Copy(result, 0, @in, 0, pos);
            cData = DrataVel.Reader.Api.Utils.Util.ConvertBitArrayToByteArray(@in);
            ag = cData.Length;
        }

        public override void ackUnpack()
        {
            // Codes run 0 to 10; codes 6 and 7 report password problems.
            System.Collections.Generic.Dictionary<byte, string> RtCodeMsg_Map = new System.Collections.Generic.Dictionary<byte, string>();
            RtCodeMsg_Map.Add((byte)0, "OK");
            RtCodeMsg_Map.Add((byte)1, "ANT_CHECK_ERROR");
            RtCodeMsg_Map.Add((byte)2, "ANT_NO_TAG_ERROR");
            RtCodeMsg_Map.Add((byte)3, "ANT_TAG_MEMORY_ERROR");
            RtCodeMsg_Map.Add((byte)4, "ANT_TAG_NO_ANSWER_ERROR");
            RtCodeMsg_Map.Add((byte)5, "ANT_TAG_WRITE_FORBIDDEN_ERROR");
            RtCodeMsg_Map.Add((byte)6, "ANT_TAG_WRITE_PASSWORD_ERROR");
            RtCodeMsg_Map.Add((byte)7, "ANT_TAG_PASSWORD_ZERO_ERROR");
            RtCodeMsg_Map.Add((byte)8, "ERROR_COMMAND");
            RtCodeMsg_Map.Add((byte)9, "ANT_EXECUTE_ERROR");
            RtCodeMsg_Map.Add((byte)10, "INVALID_MSG_CRC");

            // The reply must be exactly one byte; otherwise nothing is changed, and an unlisted
            // code updates RtCode without touching RtMsg.
            if (cData != null
                && cData.Length == 1)
            {
                this.RtCode = cData[0];
                if (RtCodeMsg_Map.ContainsKey(this.RtCode))
                {
                    this.RtMsg = RtCodeMsg_Map[this.RtCode];
                }
            }
        }
    }
}
