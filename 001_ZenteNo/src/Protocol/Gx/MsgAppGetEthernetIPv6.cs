/*
 * Decodes the reply to message id 45 into Ethernet IPv6 settings: an auto-IP byte, an address
 * string, a 32-bit mask, a gateway, two DNS strings and a link-local address. The constructor
 * leaves ag at zero. ackUnpack reads the fields strictly in that order from one bit index, and
 * each string is a 16-bit length followed by that many ASCII bytes. The strings are taken only
 * while bytes remain, so a short reply leaves the later fields with whatever they already held,
 * which is null on a fresh instance.
 */
using System;
using System.Collections;
using System.Text;
using DrataVel.Reader.Api.Utils;

namespace DrataVel.Reader.Api.Protocol.Gx
{
    public class MsgAppGetEthernetIPv6 : Message
    {
        private byte autoIp;
        private string iP;
        private uint mask;
        private string gateway;
        private string dns1;
        private string dns2;
        private string iPLinkLocal;

        public byte AutoIp
        {
            get
            {
                return autoIp;
            }
            set
            {
                autoIp = value;
            }
        }

        public string IP
        {
            get
            {
                return iP;
            }
            set
            {
                iP = value;
            }
        }

        public uint Mask
        {
            get
            {
                return mask;
            }
            set
            {
                mask = value;
            }
        }

        public string Gateway
        {
            get
            {
                return gateway;
            }
            set
            {
                gateway = value;
            }
        }

        public string Dns1
        {
            get
            {
                return dns1;
            }
            set
            {
                dns1 = value;
            }
        }

        public string Dns2
        {
            get
            {
                return dns2;
            }
            set
            {
                dns2 = value;
            }
        }

        public string IPLinkLocal
        {
            get
            {
                return iPLinkLocal;
            }
            set
            {
                iPLinkLocal = value;
            }
        }

        public MsgAppGetEthernetIPv6()
        {
            try
            {
                msgType = new MsgType();
                msgType.mt_8_11 = ReaderEnumUtil.GetAppFlag(0);
                msgType.msgId = 45;
                ag = 0;
            }
            catch { }
        }

        /// <summary>
        /// Walks cData with a single bit index that each CalculateVal call moves past the bits it
        /// reads; byte copies turn that index into a byte offset with index / 8.
        /// </summary>
        public override void ackUnpack()
        {
            // A null or empty reply leaves every field and RtCode unchanged.
            if (cData != null && cData.Length > 0)
            {
                int index = 0;
                BitArray bits = Util.ConvertByteArrayToBitArray(cData);
                autoIp = (byte)Util.CalculateVal(ref bits, ref index, 8);
                if ((index / 8) < cData.Length)
                {
                    ushort strLen = (ushort)Util.CalculateVal(ref bits, ref index, 16);
                    // A string is accepted only if its length is nonzero and fits in the bytes
                    // left. For a 20-byte reply with the index at byte 3, lengths from 1 to 17 are
                    // copied.
                    if (strLen > 0 && strLen <= cData.Length - index / 8)
                    {
                        byte[] value = new byte[strLen];
                        Array.Copy(cData, index / 8, value, 0, strLen);
                        // Bytes are decoded as ASCII, so any byte above 0x7F becomes '?'.
                        iP = System.Text.Encoding.ASCII.GetString(value);
                        index += 8 * strLen;
                    }
                }

                // The mask sits between the address and the gateway and is read as a plain 32-bit
                // value with no length prefix.
                mask = (uint)Util.CalculateVal(ref bits, ref index, 32);
                if ((index / 8) < cData.Length)
                {
                    ushort strLen = (ushort)Util.CalculateVal(ref bits, ref index, 16);
                    if (strLen > 0 && strLen <= cData.Length - index / 8)
                    {
                        byte[] value = new byte[strLen];
                        Array.Copy(cData, index / 8, value, 0, strLen);
                        gateway = System.Text.Encoding.ASCII.GetString(value);
                        index += 8 * strLen;
                    }
                }

                // DNS1, DNS2 and the link-local address repeat the same length-prefixed pattern.
                // Each is attempted only if the earlier steps left at least one byte.
                if ((index / 8) < cData.Length)
                {
                    ushort strLen = (ushort)Util.CalculateVal(ref bits, ref index, 16);
                    if (strLen > 0 && strLen <= cData.Length - index / 8)
                    {
                        byte[] value = new byte[strLen];
                        Array.Copy(cData, index / 8, value, 0, strLen);
                        dns1 = System.Text.Encoding.ASCII.GetString(value);
                        index += 8 * strLen;
                    }
                }

                if ((index / 8) < cData.Length)
                {
                    ushort strLen = (ushort)Util.CalculateVal(ref bits, ref index, 16);
                    if (strLen > 0 && strLen <= cData.Length - index / 8)
                    {
                        byte[] value = new byte[strLen];
                        Array.Copy(cData, index / 8, value, 0, strLen);
                        dns2 = System.Text.Encoding.ASCII.GetString(value);
                        index += 8 * strLen;
                    }
                }

                if ((index / 8) < cData.Length)
                {
                    ushort strLen = (ushort)Util.CalculateVal(ref bits, ref index, 16);
                    if (strLen > 0 && strLen <= cData.Length - index / 8)
                    {
                        byte[] value = new byte[strLen];
                        Array.Copy(cData, index / 8, value, 0, strLen);
                        iPLinkLocal = System.Text.Encoding.ASCII.GetString(value);
                        index += 8 * strLen;
                    }
                }

                // RtCode is set to 0 once parsing finishes, whatever subset of fields was present.
                RtCode = 0;
            }
        }
    }
}
