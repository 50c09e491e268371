/*
 * Builds the payload for a tag lock request and reads back the module's status byte. The request
 * carries an antenna mask, a memory area and a mode, and can add an EPC filter and an access
 * password. Callers set the properties and call pack(), which writes the fields into cData and
 * records their byte count in ag. Once the reply has been placed in cData, ackUnpack() turns its
 * status byte into RtCode and a localised RtMsg. The fixed fields come first. Each optional block
 * starts with a one-byte tag: 1 for the filter and 2 for the password.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Collections;
using DrataVel.Reader.Api.Utils;

namespace DrataVel.Reader.Api.Protocol.Gx
{
    /// <summary>
    /// Describes Lock tag using Password base for Gen2 tag.
    /// </summary>
    [Serializable]
    public class MsgBaseLockEpc : Message
    {
        /// <summary>
        /// Select those antennas for connections.
        /// </summary>
        private UInt32 AntennaEnableField;
        /// <summary>
        /// Memory area lock processing.
        /// </summary>
        private byte AreaField;
        /// <summary>
        /// Control Command.
        /// </summary>
        private byte ModeField;
        /// <summary>
        /// Match EPC condition.
        /// </summary>
        private ParamEpcFilter FilterField;
        /// <summary>
        /// Input password.
        /// </summary>
        private string HexPasswordField;

        /// <summary>
        /// Gets or sets select those antennas for connections.
        /// @date 2016/7/6
        /// </summary>
        public UInt32 AntennaEnable
        {
            // The antenna mask is sent as a full 32-bit word by pack(), whatever bits are set.
            get { return AntennaEnableField; }
            set { AntennaEnableField = value; }
        }

        /// <summary>
        /// Gets or sets memory area lock processing.
        /// @date 2016/7/6
        /// </summary>
        public byte Area
        {
            get { return AreaField; }
            set { AreaField = value; }
        }

        /// <summary>
        /// Gets or sets control Command.
        /// @date 2016/7/6
        /// </summary>
        public byte Mode
        {
            get { return ModeField; }
            set { ModeField = value; }
        }

        /// <summary>
        /// Gets or sets match EPC condition.
        /// @date 2016/7/6
        /// </summary>
        public ParamEpcFilter Filter
        {
            get { return FilterField; }
            set { FilterField = value; }
        }

        /// <summary>
        /// Gets or sets input password.
        /// @date 2016/7/6
        /// </summary>
        public string HexPassword
        {
            get { return HexPasswordField; }
            set { HexPasswordField = value; }
        }

        /// <summary>
        /// Initializes a new instance of the MsgBaseLockEpc class.
        /// @date 2016/7/6
        /// </summary>
        public MsgBaseLockEpc()
        {
            try
            {
                // These two values identify the request to the base Message class. Id 18 sets it
                // apart from the sibling lock messages, which use 66 and 82.
                msgType = new MsgType();
                msgType.mt_8_11 = MessageType.Normal;
                msgType.msgId = 18;
                // ag holds the payload length in bytes and stays 0 until pack() fills cData.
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
            // This scratch bit buffer is sized from BUFFER_SIZE. Only the first count bits are
            // kept when the payload is finished.
            bool[] BitTemp = new bool[8 * BUFFER_SIZE];
            int count = 0;
            BitArray currentBits;

            // The 32-bit antenna mask goes first, then the area and mode bytes, so every payload
            // starts with the same 48-bit header.
            currentBits = Util.ConvertIntToBitArray(AntennaEnableField, 32);
            currentBits.CopyTo(BitTemp, count);
            count = count + 32;

            currentBits = Util.ConvertIntToBitArray(AreaField, 8);
            currentBits.CopyTo(BitTemp, count);
            count = count + 8;

            currentBits = Util.ConvertIntToBitArray(ModeField, 8);
            currentBits.CopyTo(BitTemp, count);
            count = count + 8;

            // With no filter set, the whole filter block is left out, tag byte included.
            if (FilterField != null)
            {
                currentBits = Util.ConvertIntToBitArray((byte)1, 8);
                currentBits.CopyTo(BitTemp, count);
                count = count + 8;
                //EPC_Value and Filter
                byte[] filter = FilterField.toBytes();
                // The filter's byte count is written as 16 bits before the filter bytes. A 10-byte
                // filter therefore adds 8 + 16 + 80 = 104 bits.
                currentBits = Util.ConvertIntToBitArray((UInt32)filter.Length, 16);
                currentBits.CopyTo(BitTemp, count);
                count = count + 16;
                currentBits = Util.ConvertByteArrayToBitArray(filter);
                currentBits.CopyTo(BitTemp, count);
                count = count + 8 * (filter.Length);
            }

            // A null or empty password leaves out the tag 2 block. Otherwise the hex text is
            // converted to bytes and written straight after the tag, with no length field.
            if (!(string.IsNullOrEmpty(HexPasswordField)))
            {
                currentBits = Util.ConvertIntToBitArray((byte)2, 8);
                currentBits.CopyTo(BitTemp, count);
                count = count + 8;

                byte[] buffer = Util.ConvertHexStringToByteArray(HexPasswordField);
                currentBits = Util.ConvertByteArrayToBitArray(buffer);
                currentBits.CopyTo(BitTemp, count);
                count = count + 8 * buffer.Length;
            }

            // count is always a multiple of 8 here, so the trimmed bits convert to whole bytes.
            // With no filter and a 4-byte password: 32 + 8 + 8 + 8 + 32 = 88 bits, or 11 bytes, so
            // ag becomes 11.
            bool[] tempBit = new bool[count];
            Array.Copy(BitTemp, 0, tempBit, 0, count);
            cData = Util.ConvertBitArrayToByteArray(tempBit);

            ag = cData.Length;
        }

        /// <summary>
        /// Unpacks message from UHF RFID module.
        /// @date 2016/7/6
        /// </summary>
        public override void ackUnpack()
        {
            // The code-to-text table is rebuilt on every call, so RtMsg takes its text from
            // GStrings at the moment the reply is unpacked.
            var Lookup = new Dictionary<byte, string>()
            {
                {0,GStrings.getGlobalInstance().GetString("success")},
                {1,GStrings.getGlobalInstance().GetString("model_parameter_error")},
                {2,GStrings.getGlobalInstance().GetString("Label_error")},
                {3,GStrings.getGlobalInstance().GetString("Parameter_Error")},
                {4,GStrings.getGlobalInstance().GetString("Lock_command_sent_successfully")},
                {5,GStrings.getGlobalInstance().GetString("Access_start_no_response_error")},
                {6,GStrings.getGlobalInstance().GetString("Lock_order_status_error")},
                {7,GStrings.getGlobalInstance().GetString("Lock_command_sent_successfully,_but_access_to_response_is_incorrect")},
                {8,GStrings.getGlobalInstance().GetString("write_payload_error,_access_to_start_the_operator_receive_error")},
                {9,GStrings.getGlobalInstance().GetString("Antenna_not_connected")},
                {10,GStrings.getGlobalInstance().GetString("No_tags_exist")},
                {11,GStrings.getGlobalInstance().GetString("other_mistakes")}
        };

            if (cData != null)
            {
                // Only a reply of exactly one byte is read. A null or longer cData leaves RtCode
                // and RtMsg as they were.
                if (cData.Length == 1)
                {
                    RtCode = cData[0];
                    // A code outside 0 to 11 still sets RtCode but leaves RtMsg unchanged.
                    if (Lookup.ContainsKey(RtCode))
                        RtMsg = Lookup[RtCode];
                }
            }
        }
    }
}
