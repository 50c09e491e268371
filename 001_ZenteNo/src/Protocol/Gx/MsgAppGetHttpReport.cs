/*
 * Decodes the HTTP report configuration returned for message id 42: an on/off byte, a 16-bit
 * cycle, a format byte, a 16-bit timeout, a cache on/off byte and a list of URLs. pack adds no
 * payload. ackUnpack reads the fixed header with a shared bit index. It then consumes URL entries
 * until the data runs out or an entry's length overruns it.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using DrataVel.Reader.Api.Utils;

namespace DrataVel.Reader.Api.Protocol.Gx
{
    public class MsgAppGetHttpReport : Message
    {
        private byte onOff;
        private ushort cycle;
        private byte format;
        private ushort timeout;
        private byte cacheOnOff;
        private List<string> lsUrl;

        public byte OnOff
        {
            get
            {
                return onOff;
            }
            set
            {
                onOff = value;
            }
        }

        public ushort Cycle
        {
            get
            {
                return cycle;
            }
            set
            {
                cycle = value;
            }
        }

        public byte Format
        {
            get
            {
                return format;
            }
            set
            {
                format = value;
            }
        }

        public ushort Timeout
        {
            get
            {
                return timeout;
            }
            set
            {
                timeout = value;
            }
        }

        public byte CacheOnOff
        {
            get
            {
                return cacheOnOff;
            }
            set
            {
                cacheOnOff = value;
            }
        }

        public List<string> LsUrl
        {
            get
            {
                return lsUrl;
            }
            set
            {
                lsUrl = value;
            }
        }

        public MsgAppGetHttpReport()
        {
            try
            {
                msgType = new MsgType();
                msgType.mt_8_11 = ReaderEnumUtil.GetAppFlag(0);
                msgType.msgId = 42;
                ag = 0;
            }
            catch { }
        }

        public override void pack()
        {
        }

        public override void ackUnpack()
        {
            if (cData != null && cData.Length > 0)
            {
                int index = 0;
                BitArray bits = Util.ConvertByteArrayToBitArray(cData);
                // The header fields are read in fixed order as 8+16+8+16+8 bits, so the URL
                // entries start at byte 7.
                onOff = (byte)Util.CalculateVal(ref bits, ref index, 8);
                cycle = (ushort)Util.CalculateVal(ref bits, ref index, 16);
                format = (byte)Util.CalculateVal(ref bits, ref index, 8);
                timeout = (ushort)Util.CalculateVal(ref bits, ref index, 16);
                cacheOnOff = (byte)Util.CalculateVal(ref bits, ref index, 8);
                // The URL list is replaced on every non-empty reply, so URLs from an earlier parse
                // are dropped.
                lsUrl = new List<string>();

                while ((index / 8) < cData.Length)
                {
                    byte urlType = (byte)Util.CalculateVal(ref bits, ref index, 8);
                    // Only type bytes 0 to 3 are followed by a length and a URL. Any other type
                    // byte is consumed alone, and the loop moves on to the next byte.
                    if (urlType <= 3)
                    {
                        ushort urlLen = (ushort)Util.CalculateVal(ref bits, ref index, 16);
                        // A length past the end of cData stops the loop. For example, with the
                        // index at byte 10 of a 15-byte reply after the prefix, a length of 6 is
                        // rejected while 5 is accepted.
                        if (urlLen > cData.Length - index / 8)
                        {
                            break;
                        }
                        byte[] urlValue = new byte[urlLen];
                        // A zero-length URL adds nothing to the list, and the type of each URL is
                        // not kept.
                        if (urlLen > 0)
                        {
                            Array.Copy(cData, index / 8, urlValue, 0, urlLen);
                            string url = System.Text.Encoding.ASCII.GetString(urlValue);
                            index += 8 * urlLen;
                            lsUrl.Add(url);
                        }
                    }
                }
                RtCode = 0;
            }
        }
    }
}
