using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using DrataVel.Reader.Api.Utils;
using System.Collections;

namespace DrataVel.Reader.Api.Protocol.Gx
{
    /// <summary>
    /// Describes Lock Command[6b].
    /// @date 2016/7/6
    /// </summary>
    [Serializable]
    public class MsgBaseLock6b : Message
    {
        /// <summary>
        /// Select those antennas for connections.
        /// </summary>
        private UInt32 AntennaEnableField;

        /// <summary>
        /// Hex value for Tid for matching Label in hex.
        /// </summary>
        private string HexMatchTidField;

        /// <summary>
        /// Byte value for Tid for matching Label in byte array.
        /// </summary>
        private byte[] BMatchTidField;

        /// <summary>
        /// Stored location parameter.
        /// </summary>
        private byte LockIndexField;

        /// <summary>
        /// Control Command if lock successfully, then return what to do. 
        /// </summary>
        private byte ErrorIndexField;

        /// <summary>
        /// Gets or sets select those antennas for connections.
        /// @date 2016/7/6
        /// </summary>
        public UInt32 AntennaEnable
        {
            get { return AntennaEnableField; }
            set { AntennaEnableField = value; }
        }

        /// <summary>
        /// Gets or sets hex value for Tid for matching Label in hex.
        /// @date 2016/7/6
        /// </summary>
        public string HexMatchTid
        {
            get { return HexMatchTidField; }
            set { HexMatchTidField = value; }
        }

        /// <summary>
        /// Gets or sets byte value for Tid for matching Label in byte array.
        /// @date 2016/7/6
        /// </summary>
        public byte[] BMatchTid
        {
            get { return BMatchTidField; }
            set { BMatchTidField = value; }
        }

        /// <summary>
        /// Gets or sets stored location parameter.
        /// @date 2016/7/6
        /// </summary>
        public byte LockIndex
        {
            get { return LockIndexField; }
            set { LockIndexField = value; }
        }

        /// <summary>
        /// Gets or sets control Command if lock successfully, then return what to do. 
        /// @date 2016/7/6
        /// </summary>
        public byte ErrorIndex
        {
            get { return ErrorIndexField; }
            set { ErrorIndexField = value; }
        }

        /// <summary>
        /// Initializes a new instance of the MsgBaseLock6b class.
        /// @date 2016/7/6
        /// </summary>
        public MsgBaseLock6b()
        {
            try
            {
                msgType = new MsgType();
                msgType.mt_8_11 = MessageType.Normal;
                msgType.msgId = 66;
                ag = 0;
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Sends command to UHF RFID Module.
        /// @date 2016/7/6
        /// </summary>
        public override void pack()
        {
            bool[] BitTemp = new bool[8 * BUFFER_SIZE];
            int count = 0;
            BitArray currentBits;

            currentBits = Util.ConvertIntToBitArray(AntennaEnableField, 32);
            currentBits.CopyTo(BitTemp, count);
            count += 32;

            if (BMatchTidField == null && !string.IsNullOrEmpty(HexMatchTidField))
            {
                BMatchTidField = Util.ConvertHexStringToByteArray(HexMatchTidField);
            }
            currentBits = Util.ConvertByteArrayToBitArray(BMatchTidField);
            currentBits.CopyTo(BitTemp, count);
            count += 8 * BMatchTidField.Length;

            currentBits = Util.ConvertIntToBitArray(LockIndexField, 8);
            currentBits.CopyTo(BitTemp, count);
            count += 8;

            bool[] tempBit = new bool[count];
            Array.Copy(BitTemp, 0, tempBit, 0, count);
            cData = Util.ConvertBitArrayToByteArray(tempBit);

            //Length of command data
            ag = cData.Length;
        }

        /// <summary>
        /// Unpacks message from UHF RFID module.
        /// @date 2016/7/6
        /// </summary>
        public override void ackUnpack()
        {
            //local lookup table
            var Lookup = new Dictionary<byte, string>()
        {
            {0,GStrings.getGlobalInstance().GetString("success")},
            {1,GStrings.getGlobalInstance().GetString("Antenna_not_connected")}

        };

            if (cData != null && cData.Length > 0)
            {
                RtCode = cData[0];

                if (Lookup.ContainsKey(RtCode))
                    RtMsg = Lookup[RtCode];

                int i = 1;
                while (i < cData.Length)
                {
                    byte pType = cData[i];
                    if (pType == 0x01)//error message
                    {
                        i++;
                        //receive error 8bits
                        ErrorIndexField = cData[i];
                        i++;
                    }
                    else
                    {
                        break;
                    }
                }
            }
        }
    }
}
