/*
 * Builds the request for a 6B tag inventory and reads the reader's one-byte status reply. pack
 * writes a fixed header of the antenna mask, InventoryMode and Area. It then adds optional tagged
 * parameters: user-data settings (id 1), an 8-byte TID to match (id 2) and a timeout (id 23), each
 * present only when set. The result goes into cData with ag set to its length. Because pack may
 * fill mBMatchTid from HexMatchTid, it changes the object's state as well as producing the
 * payload.
 */
using System;

namespace DrataVel.Reader.Api.Protocol.Gx
{
    [Serializable]
    public class MsgBaseInventory6b : Message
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
        public byte InventoryMode
        {
            get
            {
                return mInventoryMode;
            }
            set
            {
                mInventoryMode = value;
            }
        }
        public byte Area
        {
            get
            {
                return mArea;
            }
            set
            {
                mArea = value;
            }
        }
        public Param6bReadUserdata ReadUserdata
        {
            get
            {
                return mReadUserdata;
            }
            set
            {
                mReadUserdata = value;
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
        public uint Timeout
        {
            get
            {
                return mTimeout;
            }
            set
            {
                mTimeout = value;
            }
        }

        private uint mAntennaEnable;
        private byte mInventoryMode;
        private byte mArea;
        private Param6bReadUserdata mReadUserdata;
        private string mHexMatchTid;
        private byte[] mBMatchTid;
        private uint mTimeout;
        /// <summary>
        /// Synchronous send; ag remains 0 until pack runs.
        /// </summary>
        public MsgBaseInventory6b()
        {
            msgType = new MsgType();
            msgType.mt_8_11 = MsgTypes.MSG_TYPE_SEND_SYNC;
            msgType.msgId = (byte)OperateTagGroupConfig.MSG_INVENTORY_6B;
            ag = 0;
        }

        public override void pack()
        {
            // Scratch bit buffer for the largest payload; BitArray.CopyTo throws if the fields
            // exceed it.
            bool[] result = new bool[8 * Message.BUFFER_SIZE];

            int pos = 0;
            // Fixed header: 32-bit antenna mask, then one byte each for InventoryMode and Area,
            // always present.
            System.Collections.BitArray bArray = DrataVel.Reader.Api.Utils.Util.ConvertIntToBitArray(mAntennaEnable, 32);
            bArray.CopyTo(result, pos);
            pos += 32;

            bArray = DrataVel.Reader.Api.Utils.Util.ConvertIntToBitArray(mInventoryMode, 8);
            bArray.CopyTo(result, pos);
            pos += 8;

            bArray = DrataVel.Reader.Api.Utils.Util.ConvertIntToBitArray(mArea, 8);
            bArray.CopyTo(result, pos);
            pos += 8;
            // Parameter id 1 is followed directly by the user-data bytes, with no length field.
            if (mReadUserdata != null)
            {
                bArray = DrataVel.Reader.Api.Utils.Util.ConvertIntToBitArray(1u, 8);
                bArray.CopyTo(result, pos);
                pos += 8;
                byte[] b = mReadUserdata.toBytes();
                bArray = DrataVel.Reader.Api.Utils.Util.ConvertByteArrayToBitArray(b);
                bArray.CopyTo(result, pos);
                pos += 8 * b.Length;
            }
            // BMatchTid takes precedence: the hex string is converted only when no byte array is
            // set, and the result is stored in mBMatchTid, so a later change to HexMatchTid is
            // ignored by later pack calls unless BMatchTid is cleared first.
            if (mBMatchTid == null && !string.IsNullOrEmpty(mHexMatchTid))
            {
                mBMatchTid = DrataVel.Reader.Api.Utils.Util.ConvertHexStringToByteArray(mHexMatchTid);
            }
            // Only a TID of exactly 8 bytes is sent, as id 2 plus the bytes; any other length,
            // including an empty one, is silently left out.
            if (mBMatchTid != null && mBMatchTid.Length == 8)
            {
                bArray = DrataVel.Reader.Api.Utils.Util.ConvertIntToBitArray(2u, 8);
                bArray.CopyTo(result, pos);
                pos += 8;
                bArray = DrataVel.Reader.Api.Utils.Util.ConvertByteArrayToBitArray(mBMatchTid);
                bArray.CopyTo(result, pos);
                pos += 8 * mBMatchTid.Length;
            }
            // A Timeout of 0 means no timeout parameter; any other value is sent as id 23 plus 32
            // bits.
            if (mTimeout != 0)
            {
                bArray = DrataVel.Reader.Api.Utils.Util.ConvertIntToBitArray(23u, 8);
                bArray.CopyTo(result, pos);
                pos += 8;
                bArray = DrataVel.Reader.Api.Utils.Util.ConvertIntToBitArray(mTimeout, 32);
                bArray.CopyTo(result, pos);
                pos += 32;
            }
            // Keeps just the bits written: mask, mode, area, an 8-byte TID and a timeout give 32 +
            // 8 + 8 + 8 + 64 + 8 + 32 = 160 bits, so cData is 20 bytes and ag is 20.
            bool[] @in = new bool[pos];
            Array.Copy(result, 0, @in, 0, pos);
            cData = DrataVel.Reader.Api.Utils.Util.ConvertBitArrayToByteArray(@in);
            ag = cData.Length;
        }

        public override void ackUnpack()

        {
            System.Collections.Generic.Dictionary<byte, string> RtCodeMsg_Map = new System.Collections.Generic.Dictionary<byte, string>();
            RtCodeMsg_Map.Add((byte)0, "OK");
            RtCodeMsg_Map.Add((byte)1, "ANT_CHECK_ERROR");
            RtCodeMsg_Map.Add((byte)2, "ANT_EXECUTE_ERROR");
            RtCodeMsg_Map.Add((byte)3, "ERROR_COMMAND");
            RtCodeMsg_Map.Add((byte)4, "INVALID_MSG_CRC");

            // Only a one-byte reply is read; codes outside 0 to 4 set RtCode but leave RtMsg
            // unchanged.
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
