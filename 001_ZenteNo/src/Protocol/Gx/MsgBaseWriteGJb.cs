using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;

using DrataVel.Reader.Api.Utils;

namespace DrataVel.Reader.Api.Protocol.Gx
{
    [Serializable]
    /// <summary>
    ///  <para>Function description: write data to label chip</para>
    ///  <para>Parameter description: Area and Start are used to determine the written storage area</para>
    ///  <para>AuthType has three types 0: no encryption, 1: write the password after the password plaintext, 2: write the password after the encrypted data</para>
    ///  <para>If the first three bytes of the Hex value of the bit area to be written are 3433B2 or 3433B4, the filter must be set to EPC and the matching EPC must be the Hex value</para>
    ///  <para>Set whether the command is over, true: this command is over (optional), false: the command is not over</para>
    ///  <para>CarrierMode Used to control whether to turn off the carrier mode and alternately maintain the high and low carrier modes, 0: Close 1: Strong carrier, 2: Weak carrier</para>
    ///  <para>If the value obtained is 255, do not set, use the value last saved by the reader</para>
    /// </summary>
    public class MsgBaseWriteGJb : Message
    {
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        public  MsgBaseWriteGJb()
        {
            AuthType = 255;
            IsFmshDispose = 255;
            KeepCarrier = 255;
            try
            {
                msgType = new MsgType();
                msgType.mt_8_11 = "940".ToResString();
                msgType.msgId = 97;  //8 bit
                ag = 0; //Data Field length
            }
            catch (Exception ex)
            { }
        }
   
        /// <summary>
        /// Specify the antenna to be written, if set to 0, all antennas will be written
        /// </summary>
        public  uint AntennaEnable
        {
            [MethodImplAttribute(MethodImplOptions.NoInlining)] get { return  antennaEnable; }
            [MethodImplAttribute(MethodImplOptions.NoInlining)] set { antennaEnable = value; }
        }
        uint  antennaEnable;
        /// <summary>
        /// Memory bank:00: ReservedMemory, 01: EPCMemory, 10: OOOOOO,11: USER MEMORY
        /// </summary>
        public  byte Area
        {
            [MethodImplAttribute(MethodImplOptions.NoInlining)] get { return  area; }
            [MethodImplAttribute(MethodImplOptions.NoInlining)] set { area = value; }
        }
        byte  area;

        public  ushort Start
        {
            [MethodImplAttribute(MethodImplOptions.NoInlining)] get { return  start; }
            [MethodImplAttribute(MethodImplOptions.NoInlining)] set { start = value; }
        }
        ushort  start;
        /// <summary>
        /// Write the HEX value of the data
        /// </summary>
        public  string  HexWriteData
        {
            [MethodImplAttribute(MethodImplOptions.NoInlining)] get { return hexWriteData; }
            [MethodImplAttribute(MethodImplOptions.NoInlining)]
            set
            {
                hexWriteData = value;
                try
                {
                    bwriteData = null;
                    if (!string.IsNullOrEmpty(hexWriteData))
                    {
                        bwriteData = Util.ConvertHexStringToByteArray(hexWriteData);
                    }
                }
                catch { }
            }
        }
        string  hexWriteData;
        /// <summary>
        /// Write the binary value of the data, the method analyzes and stores the hexadecimal character string of HexWriteData into the binary array
        /// </summary>
        public  byte[] BwriteData
        {
            [MethodImplAttribute(MethodImplOptions.NoInlining)] get { return  bwriteData; }
            [MethodImplAttribute(MethodImplOptions.NoInlining)] set { bwriteData = value; }
        }
        byte[]  bwriteData;
        /// <summary>
        /// <para>Tag filtering settings: If the first three bytes of the Hex value of the bit area to be written are 3433B2 or 3433B4, the filter must be set to EPC and the matching EPC must be the Hex value</para>
        /// <para>Respectively according to the Filter determines whether to encrypt the Filter's EPC storage area with KEY. When the encryption key is not set, the plaintext is used by default.</para>
        /// </summary>
        public  ParamEpcFilter Filter
        {
            [MethodImplAttribute(MethodImplOptions.NoInlining)] get { return  filter; }
            [MethodImplAttribute(MethodImplOptions.NoInlining)] set { filter = value; }
        }
        ParamEpcFilter  filter;
        /// <summary>
        /// Tag access password, if not needed, set to empty string
        /// </summary>
        public  string  HexPassword
        {
            [MethodImplAttribute(MethodImplOptions.NoInlining)] get { return hexPassword; }
            [MethodImplAttribute(MethodImplOptions.NoInlining)] set { hexPassword = value; }
        }
        string  hexPassword;
        /// <summary>
        /// Password encryption method, 0: no encryption, 1: write the password after the password plaintext, 2: write the password after the encrypted data, 3~255: Reserved
        /// </summary>
        public  byte AuthType
        {
            [MethodImplAttribute(MethodImplOptions.NoInlining)] get { return  authType; }
            [MethodImplAttribute(MethodImplOptions.NoInlining)] set { authType = value; }
        }
        byte  authType;
        /// <summary>
        /// Set whether the command is over, true: this command is over (optional), false: the command is not over
        /// </summary>
        public  byte IsFmshDispose
        {
            [MethodImplAttribute(MethodImplOptions.NoInlining)] get { return  isFmshDispose; }
            [MethodImplAttribute(MethodImplOptions.NoInlining)] set { isFmshDispose = value; }
        }
        byte  isFmshDispose;
        /// <summary>
        /// Used to control whether to turn off the carrier mode and alternately maintain the high and low carrier modes, 0: Close 1: Strong carrier, 2: Weak carrier
        /// If the value obtained is 255, do not set, use the value last saved by the reader
        /// </summary>
        public byte KeepCarrier
        {
            [MethodImplAttribute(MethodImplOptions.NoInlining)] get { return keepCarrier; }
            [MethodImplAttribute(MethodImplOptions.NoInlining)] set { keepCarrier = value; }
        }
        byte  keepCarrier;

        /// <summary>
        /// To encapsulate parameter objects into a system that can be sent over the network communication protocol, you must call this function
        /// Call it every time before sending a command
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        public override void  pack()
        {
            bool[] bitBufTm = new bool[8 * Message.BUFFER_SIZE];
            int len = 0;
            BitArray bitArray;
            //AntennaEnable
            bitArray = Util.ConvertIntToBitArray(antennaEnable,32);
            bitArray.CopyTo(bitBufTm, len);
            len += 32;

            //Area
            bitArray = Util.ConvertIntToBitArray(area,8);
            bitArray.CopyTo(bitBufTm, len);
            len += 8;

            //Start
            bitArray = Util.ConvertIntToBitArray(start,16);
            bitArray.CopyTo(bitBufTm, len);
            len += 16;

            //WriteData
            if (bwriteData != null && bwriteData.Length > 0)
            {
                bitArray = Util.ConvertIntToBitArray((uint)bwriteData.Length, 16);
                bitArray.CopyTo(bitBufTm, len);
                len += 16;

                bitArray = Util.ConvertByteArrayToBitArray(bwriteData);
                bitArray.CopyTo(bitBufTm, len);
                len += bwriteData.Length * 8;
            }

            byte[] xbuf;

            //Filter
            if (filter != null)
            {
                bitArray = Util.ConvertIntToBitArray(0x01,8);
                bitArray.CopyTo(bitBufTm, len);
                len += 8;

                xbuf = filter.toBytes();
                bitArray = Util.ConvertIntToBitArray((uint)xbuf.Length, 16);
                bitArray.CopyTo(bitBufTm, len);
                len += 16;

                bitArray = Util.ConvertByteArrayToBitArray(xbuf);
                bitArray.CopyTo(bitBufTm, len);
                len += 8 * xbuf.Length;
            }
            //Password
            if (!string.IsNullOrEmpty(hexPassword))
            {
                bitArray = Util.ConvertIntToBitArray(0x02,8);
                bitArray.CopyTo(bitBufTm, len);
                len += 8;

                xbuf = Util.ConvertHexStringToByteArray(hexPassword);
                bitArray = Util.ConvertByteArrayToBitArray(xbuf);
                bitArray.CopyTo(bitBufTm, len);
                len += 8 * xbuf.Length;
            }

            if (255 != authType)
            {
                //AuthType
                bitArray = Util.ConvertIntToBitArray(0x03, 8);
                bitArray.CopyTo(bitBufTm, len);
                len += 8;

                bitArray = Util.ConvertIntToBitArray(authType,8);
                bitArray.CopyTo(bitBufTm, len);
                len += 8;
            }

            if (255 != isFmshDispose)
            {
                //Set whether the command is over, true: this command is over (optional), false: the command is not over
                bitArray = Util.ConvertIntToBitArray(0x04, 8);
                bitArray.CopyTo(bitBufTm, len);
                len += 8;

                bitArray = Util.ConvertIntToBitArray(isFmshDispose, 8);
                bitArray.CopyTo(bitBufTm, len);
                len += 8;
            }

            //Used to control whether to turn off the carrier mode and alternately maintain the high and low carrier modes, 0: Close 1: Strong carrier, 2: Weak carrier
            //If the value obtained is 255, do not set, use the value last saved by the reader
            if (255 != keepCarrier)
            {
                bitArray = Util.ConvertIntToBitArray(0x05, 8);
                bitArray.CopyTo(bitBufTm, len);
                len += 8;

                bitArray = Util.ConvertIntToBitArray(keepCarrier,8);
                bitArray.CopyTo(bitBufTm, len);
                len += 8;
            }
           
            bool[] nValue = new bool[len];
            Array.Copy(bitBufTm, 0, nValue, 0, len);
            cData = Util.ConvertBitArrayToByteArray(nValue);
            ag = cData.Length;
        }

        /// <summary>
        /// Unpack the reply data from the reader into the corresponding parameter entity
        /// Call when you receive a reply
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        public override void  ackUnpack()
        {
            Dictionary<byte, string> eCodes = new Dictionary<byte, string> {
             {0x00,"2562".ToResString()},
             {0x01,"3562".ToResString()},
             {0x02,"3608".ToResString()},
             {0x03,"4500".ToResString()},
             {0x04,"3658".ToResString()},
             {0x05,"3694".ToResString()},
             {0x06,"3976".ToResString()},
             {0x07,"4018".ToResString()},
             {0x08,"3732".ToResString()},
             {0x09,"3780".ToResString()},
             {0x0A,"3820".ToResString()},
             {0x0B,"3134".ToResString()},
             {0x0C,"3858".ToResString()},
             {0x0D,"3896".ToResString()},
            };

            if (cData != null && cData.Length > 0)
            {
                RtCode = cData[0];
                if (eCodes.ContainsKey(RtCode))
                {
                    RtMsg = eCodes[RtCode];
                }
            }
        }

    }
}
