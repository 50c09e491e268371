/*
 * Sends a request that can set the tag protection value. The request is addressed by antenna mask
 * and an option byte, and can be narrowed by an EPC filter and a password. The reply is decoded
 * into a status code plus, where present, the protection value reported back. pack() builds cData
 * from the fixed header and up to three tagged blocks: 1 for the filter, 2 for the password and 3
 * for the 16-bit QtParam. QtParam 0xFFFF means "not sent". ackUnpack() reads the status byte, then
 * scans any following type bytes and stores a returned value back into QtParam. That value is sent
 * on the next pack() unless it is reset to 0xFFFF.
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
    /// Describes QT Command[6c] Monza4QT.
    /// @date 2016/7/6
    /// </summary>
    public class MsgBaseMonzaQT : Message
    {
        /// <summary>
        /// Select those antennas for connections.
        /// </summary>
        private UInt32 AntennaEnableField;

        /// <summary>
        /// Select EPC match.
        /// </summary>
        private byte OptionTypeField;

        /// <summary>
        /// Filter parameters.
        /// </summary>
        private ParamEpcFilter FilterField;

        /// <summary>
        /// Protection state password.
        /// </summary>
        private string HexPasswordField;

        /// <summary>
        /// Used to set the trigger value of the tag protection state.
        /// </summary>
        private UInt16 QtParamField;

        /// <summary>
        /// Gets or sets select those antennas for connections.
        /// @date 2016/7/6
        /// </summary>
        public UInt32 AntennaEnable
        {
            // Sent as 32 bits at the very start of the payload.
            get { return AntennaEnableField; }
            set { AntennaEnableField = value; }
        }

        /// <summary>
        /// select EPC match.
        /// @date 2016/7/6
        /// </summary>
        public byte OptionType
        {
            // This single byte follows the antenna mask and is copied into the payload unchanged.
            get { return OptionTypeField; }
            set { OptionTypeField = value; }
        }

        /// <summary>
        /// Gets or sets filter parameters.
        /// @date 2016/7/6
        /// </summary>
        public ParamEpcFilter Filter
        {
            get { return FilterField; }
            set { FilterField = value; }
        }

        /// <summary>
        /// Gets or sets protection state password.
        /// @date 2016/7/6
        /// </summary>
        public string HexPassword
        {
            get { return HexPasswordField; }
            set { HexPasswordField = value; }
        }

        /// <summary>
        /// Gets or sets used to set the trigger value of the tag protection state.
        /// @date 2016/7/6
        /// </summary>
        public UInt16 QtParam
        {
            // Leaving this at 0xFFFF keeps the tag 3 block out of the request. Any other value,
            // including 0, is sent.
            get { return QtParamField; }
            set { QtParamField = value; }
        }

        /// <summary>
        /// Initializes a new instance of the MsgBaseMonzaQT class.
        /// @date 2016/7/6
        /// </summary>
        public MsgBaseMonzaQT()
        {
            // 0xFFFF is the sentinel that pack() tests to decide whether to include the tag 3
            // block. It is set before the try so it holds even if the setup below throws.
            QtParamField = 0xFFFF;
            try
            {
                msgType = new MsgType();
                msgType.mt_8_11 = MessageType.Normal;
                // Id 20 is the value by which the base Message class tells this request apart.
                msgType.msgId = 20;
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
            // The scratch buffer is cut to count bits at the end, so its spare capacity never
            // reaches cData.
            bool[] BitTemp = new bool[8 * BUFFER_SIZE];
            int count = 0;
            BitArray currentBits;

            // The header is the 32-bit mask followed by the option byte, 40 bits in all.
            currentBits = Util.ConvertIntToBitArray(AntennaEnableField, 32);
            currentBits.CopyTo(BitTemp, count);
            count += 32;

            currentBits = Util.ConvertIntToBitArray(OptionTypeField, 8);
            currentBits.CopyTo(BitTemp, count);
            count += 8;

            // The filter block is a tag byte 1, a 16-bit byte count, then the filter bytes. It is
            // absent when Filter is null.
            if (FilterField != null)
            {
                currentBits = Util.ConvertIntToBitArray((byte)1, 8);
                currentBits.CopyTo(BitTemp, count);
                count += 8;
                //Epc_Value and Filter
                byte[] buffer = FilterField.toBytes();
                currentBits = Util.ConvertIntToBitArray((UInt32)buffer.Length, 16);
                currentBits.CopyTo(BitTemp, count);
                count += 16;
                currentBits = Util.ConvertByteArrayToBitArray(buffer);
                currentBits.CopyTo(BitTemp, count);
                count += 8 * (buffer.Length);
            }

            // The password bytes follow tag 2 with no length field. A null or empty HexPassword
            // drops the block.
            if (!string.IsNullOrEmpty(HexPasswordField))
            {
                currentBits = Util.ConvertIntToBitArray((byte)2, 8);
                currentBits.CopyTo(BitTemp, count);
                count += 8;

                byte[] VPassword = Util.ConvertHexStringToByteArray(HexPasswordField);
                currentBits = Util.ConvertByteArrayToBitArray(VPassword);
                currentBits.CopyTo(BitTemp, count);
                count += 8 * (VPassword.Length);
            }

            // The value is written as tag byte 3 plus 16 bits, so setting QtParam adds 24 bits.
            if (0xFFFF != QtParamField)
            {
                currentBits = Util.ConvertIntToBitArray((byte)3, 8);
                currentBits.CopyTo(BitTemp, count);
                count += 8;

                currentBits = Util.ConvertIntToBitArray(QtParamField, 16);
                currentBits.CopyTo(BitTemp, count);
                count += 16;
            }

            // With no filter, a 4-byte password and QtParam 0x0001: 40 + 8 + 32 + 24 = 104 bits,
            // 13 bytes, so ag is 13.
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
            // Any exception raised while decoding is caught and discarded. Fields already assigned
            // keep their new values and the rest keep their old ones.
            try
            {

                // The status texts come from GStrings each time this runs. Code 3 is the one
                // listed as a successful value setting.
                var Lookup = new Dictionary<byte, string>()
                {
                    {0,GStrings.getGlobalInstance().GetString("success")},
                    {1,GStrings.getGlobalInstance().GetString("model_parameter_error")},
                    {2,GStrings.getGlobalInstance().GetString("Label_error")},
                    {3,GStrings.getGlobalInstance().GetString("Specific_Value_setting_command_successfully,_return_setting_Specific_Value")},
                    {4,GStrings.getGlobalInstance().GetString("Access_start_no_response_error")},
                    {5,GStrings.getGlobalInstance().GetString("Parameter_Error")},
                    {6,GStrings.getGlobalInstance().GetString("write_payload_error,_access_to_start_the_operator_receive_error")},
                    {7,GStrings.getGlobalInstance().GetString("Antenna_not_connected")},
                    {8,GStrings.getGlobalInstance().GetString("No_tags_exist")},
                    {9,GStrings.getGlobalInstance().GetString("other_mistakes")}
            };

                if (cData != null)
                {
                    // RtCode is taken from any reply of at least one byte. A code outside the
                    // table leaves RtMsg unchanged.
                    if (cData.Length >= 1)
                    {
                        RtCode = cData[0];
                        if (Lookup.ContainsKey(RtCode))
                            RtMsg = Lookup[RtCode];
                    }
                    // Replies of one to three bytes carry only the status. From four bytes on, the
                    // bytes after the status are read as typed fields.
                    if (cData.Length >= 4)
                    {
                        // Parsing starts at bit 8 to skip the status byte already read.
                        // CalculateVal takes i by reference and advances it past the bits it
                        // consumes.
                        int i = 8;
                        BitArray currentBits = Util.ConvertByteArrayToBitArray(cData);
                        // For a 4-byte reply [status, 0x01, high, low], the type byte covers bits
                        // 8 to 15 and the value bits 16 to 31. i then reaches 32 and the loop
                        // stops.
                        while (i < cData.Length * 8)//parse message TLV
                        {
                            byte pType;
                            pType = (byte)Util.CalculateVal(ref currentBits, ref i, 8);
                            switch (pType)
                            {
                                // Only type 0x01 is decoded, as a 16-bit value. For any other type
                                // the switch reads nothing more, so the next byte is treated as
                                // the next type.
                                case 0x01:
                                    QtParamField = (ushort)Util.CalculateVal(ref currentBits, ref i, 16);
                                    break;
                            }
                        }
                    }
                }
            }
            catch
            {

            }
        }
    }
}
