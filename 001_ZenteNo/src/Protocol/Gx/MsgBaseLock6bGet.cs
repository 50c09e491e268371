/*
 * Builds the query for one lock entry of a 6B tag and reads back its state. pack sends the antenna
 * mask, the TID bytes and LockIndex. LockState is not sent; ackUnpack fills it from the reply. So
 * the value is meaningful only after a reply has been unpacked. The TID may be given as bytes or
 * as a hex string, and pack stores the converted bytes in mBMatchTid.
 */
using System;

namespace DrataVel.Reader.Api.Protocol.Gx
{
    [Serializable]
    public class MsgBaseLock6bGet : Message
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
        public string HexMatchTid
        {
            get
            {
                return mHexMatchTid;
            }
            set
            {
                mHexMatchTid = value;
            }
        }
        public byte[] BMatchTid
        {
            get
            {
                return mBMatchTid;
            }
            set
            {
                mBMatchTid = value;
            }
        }
        public byte LockIndex
        {
            get
            {
                return mLockIndex;
            }
            set
            {
                mLockIndex = value;
            }
        }
        public byte LockState
        {
            get
            {
                return mLockState;
            }
            set
            {
                mLockState = value;
            }
        }

        private uint mAntennaEnable;
        private string mHexMatchTid;
        private byte[] mBMatchTid;
        private byte mLockIndex;
        private byte mLockState;
        /// <summary>
        /// Synchronous send; pack sets ag from 0 to the payload length.
        /// </summary>
        public MsgBaseLock6bGet()
        {
            msgType = new MsgType();
            msgType.mt_8_11 = MsgTypes.MSG_TYPE_SEND_SYNC;
            msgType.msgId = (byte)OperateTagGroupConfig.MSG_LOCK_6B_GET;
            ag = 0;
        }

        public override void pack()
        {
            bool[] result = new bool[8 * Message.BUFFER_SIZE];

            int pos = 0;
            // Layout is fixed: 32-bit antenna mask, TID, then LockIndex, with no optional
            // parameters.
            System.Collections.BitArray bArray = DrataVel.Reader.Api.Utils.Util.ConvertIntToBitArray(mAntennaEnable, 32);
            bArray.CopyTo(result, pos);
            pos += 32;


            // An existing BMatchTid wins; the hex string is converted only when no byte array is
            // set, and the result is kept for later pack calls.
            if (mBMatchTid == null && !string.IsNullOrEmpty(mHexMatchTid))
            {
                mBMatchTid = DrataVel.Reader.Api.Utils.Util.ConvertHexStringToByteArray(mHexMatchTid);
            }
            // The TID bytes follow the mask directly, with no parameter id or length, and their
            // length is not checked here.
            bArray = DrataVel.Reader.Api.Utils.Util.ConvertByteArrayToBitArray(mBMatchTid);
            bArray.CopyTo(result, pos);
            pos += 8 * mBMatchTid.Length;


            // With an 8-byte TID the payload is 32 + 64 + 8 = 104 bits, so cData is 13 bytes and
            // ag is 13.
            bArray = DrataVel.Reader.Api.Utils.Util.ConvertIntToBitArray(mLockIndex, 8);
            bArray.CopyTo(result, pos);
            pos += 8;

            bool[] @in = new bool[pos];
            Array.Copy(result, 0, @in, 0, pos);
            cData = DrataVel.Reader.Api.Utils.Util.ConvertBitArrayToByteArray(@in);
            ag = cData.Length;
        }

        public override void ackUnpack()
        {
            System.Collections.Generic.Dictionary<byte, string> RtCodeMsg_Map = new System.Collections.Generic.Dictionary<byte, string>();
            RtCodeMsg_Map.Add((byte)0, "OK");
            RtCodeMsg_Map.Add((byte)1, "ERROR_COMMAND");

            // Unlike the other replies, this one may be longer than one byte: byte 0 is the return
            // code and the rest are tagged parameters.
            if (cData != null
                && cData.Length > 0)
            {
                this.RtCode = cData[0];
                // Only codes 0 and 1 have text; any other code sets RtCode and leaves RtMsg as it
                // was.
                if (RtCodeMsg_Map.ContainsKey(this.RtCode))
                {
                    this.RtMsg = RtCodeMsg_Map[this.RtCode];
                }

                int pos = 1;
                while (pos < cData.Length)
                {
                    // Parameter id 1 is followed by one lock-state byte; any other id stops the
                    // scan and the remaining bytes are ignored. For example, reply {0, 1, 3} gives
                    // RtCode 0, RtMsg "OK" and LockState 3.
                    byte pType = cData[pos];
                    switch (pType)
                    {
                        case 1:
                            pos = pos + 1;
                            this.mLockState = cData[pos];
                            pos = pos + 1;
                            break;
                        default:
                            pos = cData.Length;
                            break;
                    }
                }
            }



        }
    }
}
