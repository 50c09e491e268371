/*
 * Sends a table of pairs, each an antenna number byte and a 16-bit value, and reads back a
 * one-byte status. The table lives in DicHub and is created empty by the constructor. pack() turns
 * each entry into 3 bytes of cData and sets ag to the total. With no entries it writes nothing.
 * ackUnpack() reads the status from a one-byte reply into RtCode and a localised RtMsg.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using DrataVel.Reader.Api.Utils;
using System.Collections;

namespace DrataVel.Reader.Api.Protocol.Gx
{
    /// <summary>
    /// Describes Antenna mapping setting technique @date 2016/7/6.
    /// </summary>
    public class MsgBaseSetAntennaHub : Message
    {
        /// <summary>
        /// Used for mapping.
        /// </summary>
        private Dictionary<byte, ushort> DicHubField;

        /// <summary>
        /// Keys are written as 8 bits and values as 16 bits. Setting this to null or to an empty
        /// dictionary makes pack() do nothing.
        /// </summary>
        public Dictionary<byte, ushort> DicHub
        {
            get { return DicHubField; }
            set { DicHubField = value; }
        }

        /// <summary>
        /// Initializes a new instance of the MsgBaseSetAntennaHub class.
        /// @date 2016/7/6
        /// </summary>
        public MsgBaseSetAntennaHub()
        {
            // The dictionary is created before the try, so it exists even if the message setup
            // below throws.
            DicHubField = new Dictionary<byte, ushort>();
            try
            {
                msgType = new MsgType();
                msgType.mt_8_11 = MessageType.Normal;
                msgType.msgId = 7;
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
            // With no entries, cData and ag keep their earlier values: 0 for ag on a fresh
            // instance.
            if (DicHubField != null && DicHubField.Count > 0)
            {
                bool[] BitTemp = new bool[BUFFER_SIZE * 8];
                int count = 0;
                BitArray currentBits;
                // Each entry adds 24 bits in enumeration order. Two entries give 48 bits, so cData
                // is 6 bytes and ag is 6.
                foreach (KeyValuePair<byte, UInt16> kvp in DicHubField)//Traversing dictionary
                {
                    //key field antenna number  value : HUB1~4
                    currentBits = Util.ConvertIntToBitArray(kvp.Key, 8);
                    currentBits.CopyTo(BitTemp, count);
                    count += 8;
                    currentBits = Util.ConvertIntToBitArray(kvp.Value, 16);
                    currentBits.CopyTo(BitTemp, count);
                    count += 16;
                }

                // count is a multiple of 24 bits here, so the result is always a whole number of
                // bytes.
                bool[] tempBit = new bool[count];
                Array.Copy(BitTemp, 0, tempBit, 0, count);
                cData = Util.ConvertBitArrayToByteArray(tempBit);
                ag = cData.Length;
            }
        }

        /// <summary>
        ///  Unpacks message from UHF RFID module.
        /// @date 2016/7/6
        /// </summary>
        public override void ackUnpack()
        {
            //local lookup table
            var Lookup = new Dictionary<byte, string>()
                {
                    {0,GStrings.getGlobalInstance().GetString("success")},
                    {1,GStrings.getGlobalInstance().GetString("Parameter_Error")},
                    {2,GStrings.getGlobalInstance().GetString("error")}
            };

            // Only a one-byte reply is read. Codes 0 to 2 also set RtMsg, while other codes set
            // RtCode alone.
            if (cData != null && cData.Length == 1)
            {
                RtCode = cData[0];

                if (Lookup.ContainsKey(RtCode))
                    RtMsg = Lookup[RtCode];
            }
        }
    }
}
