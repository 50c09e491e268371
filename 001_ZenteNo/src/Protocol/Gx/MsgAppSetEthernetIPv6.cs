/*
 * Builds the application-category request with message id 0x2C that sets the reader's Ethernet
 * IPv6 settings, and reads the reader's one-byte reply. The constructor fixes the message type and
 * puts "::" in every address string. pack then writes AutoIp and, when it is 1, five tagged fields
 * into cData and sets ag to the byte count. ackUnpack later turns a one-byte cData into RtCode and
 * RtMsg.
 */
using DrataVel.Reader.Api.DAL;
using DrataVel.Reader.Api.Utils;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;

namespace DrataVel.Reader.Api.Protocol.Gx
{
    /// <remarks>消息</remarks>
	public class MsgAppSetEthernetIPv6 : Message
	{
        public MsgAppSetEthernetIPv6()
        {
            // These defaults keep each string non-null, so pack can read its Length without a null
            // check; each default encodes as two bytes.
            IP = "::";
            Gateway = "::";
            Dns1 = "::";
            Dns2 = "::";

            try
            {
                msgType = new MsgType();
                msgType.mt_8_11 = EnumG.MSG_TYPE_BIT_APP;
                msgType.msgId = 0x2C;
                this.ag = 0;
            }
            catch
            {

            }
        }

        // pack
        public override void pack()
        {
            // This scratch buffer holds one bool per bit and is sized to the largest message;
            // cmdStart counts the bits written so far.
            bool[] bits = new bool[Message.BUFFER_SIZE * 8];
            int cmdStart = 0;

            System.Collections.BitArray ba = DrataVel.Reader.Api.Utils.Util.ConvertIntToBitArray(AutoIp, 8); //enable
            ba.CopyTo(bits, cmdStart);
            cmdStart += 8;

            // Only a value of exactly 1 adds the tagged fields; 0 or any other value gives a
            // one-byte payload holding AutoIp alone.
            if (1 == AutoIp)//disable need attr
            {
                ba = DrataVel.Reader.Api.Utils.Util.ConvertIntToBitArray(1, 8); //attr
                ba.CopyTo(bits, cmdStart);
                cmdStart += 8;

                // The field tagged 1 is a 16-bit count taken from the string's character count,
                // followed by the ASCII bytes; for plain ASCII text the count equals the byte
                // count.
                ba = DrataVel.Reader.Api.Utils.Util.ConvertIntToBitArray((uint)IP.Length, 16); //len
                ba.CopyTo(bits, cmdStart);
                cmdStart += 16;
                byte[] IP_byte = System.Text.UTF8Encoding.ASCII.GetBytes(IP);
                ba = DrataVel.Reader.Api.Utils.Util.ConvertByteArrayToBitArray(IP_byte);
                ba.CopyTo(bits, cmdStart);
                cmdStart += IP_byte.Length * 8;

                ba = DrataVel.Reader.Api.Utils.Util.ConvertIntToBitArray(2, 8); //attr
                ba.CopyTo(bits, cmdStart);
                cmdStart += 8;
                // Tag 2 carries Mask as a fixed 32-bit value with no length prefix, unlike the
                // string fields.
                ba = DrataVel.Reader.Api.Utils.Util.ConvertIntToBitArray(Mask, 32);
                ba.CopyTo(bits, cmdStart);
                cmdStart += 32;

                ba = DrataVel.Reader.Api.Utils.Util.ConvertIntToBitArray(3, 8); //attr
                ba.CopyTo(bits, cmdStart);
                cmdStart += 8;

                ba = DrataVel.Reader.Api.Utils.Util.ConvertIntToBitArray((uint)Gateway.Length, 16); //len
                ba.CopyTo(bits, cmdStart);
                cmdStart += 16;
                byte[] gateway_byte = System.Text.UTF8Encoding.ASCII.GetBytes(Gateway);
                ba = DrataVel.Reader.Api.Utils.Util.ConvertByteArrayToBitArray(gateway_byte);
                ba.CopyTo(bits, cmdStart);
                cmdStart += gateway_byte.Length * 8;

                ba = DrataVel.Reader.Api.Utils.Util.ConvertIntToBitArray(4, 8); //attr
                ba.CopyTo(bits, cmdStart);
                cmdStart += 8;

                ba = DrataVel.Reader.Api.Utils.Util.ConvertIntToBitArray((uint)Dns1.Length, 16); //len
                ba.CopyTo(bits, cmdStart);
                cmdStart += 16;
                byte[] dns1_byte = System.Text.UTF8Encoding.ASCII.GetBytes(Dns1);
                ba = DrataVel.Reader.Api.Utils.Util.ConvertByteArrayToBitArray(dns1_byte);
                ba.CopyTo(bits, cmdStart);
                cmdStart += dns1_byte.Length * 8;

                ba = DrataVel.Reader.Api.Utils.Util.ConvertIntToBitArray(5, 8); //attr
                ba.CopyTo(bits, cmdStart);
                cmdStart += 8;

                ba = DrataVel.Reader.Api.Utils.Util.ConvertIntToBitArray((uint)Dns2.Length, 16); //len
                ba.CopyTo(bits, cmdStart);
                cmdStart += 16;
                byte[] dns2_byte = System.Text.UTF8Encoding.ASCII.GetBytes(Dns2);
                ba = DrataVel.Reader.Api.Utils.Util.ConvertByteArrayToBitArray(dns2_byte);
                ba.CopyTo(bits, cmdStart);
                cmdStart += dns2_byte.Length * 8;
            }
            // This trims the buffer to the bits actually written. With AutoIp 1 and all defaults
            // the total is 8 + (8+16+16) + (8+32) + 3 × (8+16+16) = 208 bits, or 26 bytes, so ag
            // becomes 26.
            bool[] nbits = new bool[cmdStart];
            Array.Copy(bits, 0, nbits, 0, cmdStart);
            
            cData = DrataVel.Reader.Api.Utils.Util.ConvertBitArrayToByteArray(nbits);
            this.ag = cData.Length;
        }
        // unpack including parameters parsed and how to deal with the return data from reader
        public override void ackUnpack()
        {
            // Only codes 0x00 and 0x01 have text; any other code sets RtCode but leaves RtMsg as
            // it was.
            Dictionary<byte, string> rtMsgInfo = new Dictionary<byte, string>()
            { {0x00, "SUCCESS" }, { 0x01, "IP format error" } };

            // A null reply, or a reply of any length other than one byte, leaves both RtCode and
            // RtMsg untouched.
            if (null != cData && 1 == cData.Length)
            {
                RtCode = cData[0];
                if (rtMsgInfo.ContainsKey(RtCode))
                {
                    RtMsg = rtMsgInfo[RtCode];
                }
            }
        }

        // parameter
        /// <summary>
        ///enable 0x00:Disable 0x01:Enable
        ///When this parameter is 0x00 to close DHCP, module will ignore all the other parameter of Ethernet IP and still use the Ethernet IP from Demo software,
        ///When this parameter is 0x01, user will have to configure IP, Gateway and Mask bit of Ethernet IP.
        /// </summary>
        public byte AutoIp { get; set; }
        public string IP { get; set; }
        /// <summary>
        /// Mask is sent as a raw 32-bit number under tag 2, not as text.
        /// </summary>
        public uint Mask { get; set; }
        public string Gateway { get; set; }
        /// <summary>
        /// Dns1 and Dns2 are sent under tags 4 and 5, with the same length-then-ASCII layout as IP.
        /// </summary>
        public string Dns1 { get; set; }
        public string Dns2 { get; set; }
    }
}
