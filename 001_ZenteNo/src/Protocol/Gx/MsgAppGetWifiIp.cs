/*
 * Builds a request for the reader's network settings and turns its reply into dotted address
 * strings plus an optional IPv6 link-local text. The constructor tags the message with the
 * machine-control data type and the get-WiFi-IP id. It also sets networkId to UInt32.MaxValue,
 * which tells pack to send an empty payload. pack writes the payload into cData and its byte count
 * into ag. ackUnpack reads cData back using one running bit offset, so the order of the reads must
 * match the reply layout exactly.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using DrataVel.Reader.Api.Utils;

namespace DrataVel.Reader.Api.Protocol.Gx
{
    public class MsgAppGetWifiIp : Message
    {
        /// <summary>
        /// Set only by ackUnpack, from the first byte of the reply; its value is not checked here.
        /// </summary>
        private byte autoIp;

        /// <summary>
        /// 是否自动获取网络信息
        /// 1.自动设置
        /// 0. 手动设置
        /// 1 wifi
        /// 2.有线网络
        /// </summary>
        public byte AutoIp
        {
            get { return autoIp; }
            set { autoIp = value; }
        }
        private String ip;

        public String IP
        {
            get { return ip; }
            set
            {
                ip = value;
            }
        }

        private String mask;

        public String Mask
        {
            get { return mask; }
            set
            {
                mask = value;
            }
        }

        private String gateway;

        public String Gateway
        {
            get { return gateway; }
            set
            {
                gateway = value;
            }
        }

        private String dns1;
        public String Dns1
        {
            get { return dns1; }
            set
            {
                dns1 = value;
            }
        }

        private String dns2;

        public String Dns2
        {
            get { return dns2; }
            set
            {
                dns2 = value;
            }
        }
        private UInt32 networkId;

        public UInt32 NetworkId
        {
            get { return networkId; }
            set { networkId = value; }
        }

        private String linkLocalIpv6;

        public String LinkLocalIpv6
        {
            get { return linkLocalIpv6; }
            set { linkLocalIpv6 = value; }
        }

        public MsgAppGetWifiIp()
        {
            try
            {
                // UInt32.MaxValue marks that no network is chosen, so pack leaves the selector
                // out; any other value, including 0, is sent.
                networkId = UInt32.MaxValue;
                linkLocalIpv6 = "";
                msgType = new MsgType();
                msgType.mt_8_11 = MessageType.DT_GX_MACHINE_CONTROL;
                msgType.msgId = (byte)MessageTypeGx.MSG_GET_WIFI_IP;
                // Stays zero until pack sets it to the payload length in bytes.
                ag = 0;
            }
            catch (Exception)
            { }

        }

        /// <summary>
        /// 打包
        /// </summary>
        public override void pack()
        {
            // One bool per bit, sized for the largest message; only the first i bits go into
            // cData.
            bool[] temp = new bool[Message.BUFFER_SIZE * 8];
            int i = 0;
            BitArray temps;

            // For example, networkId 2 writes a byte holding 1, then 2 as 32 bits, so i is 40,
            // cData is 5 bytes and ag is 5. With the sentinel value, i stays 0 and the payload is
            // empty.
            if (UInt32.MaxValue != networkId)
            {
                temps = Util.ConvertIntToBitArray(1, 8);
                temps.CopyTo(temp, i);
                i = i + 8;

                temps = Util.ConvertIntToBitArray(networkId, 32);
                temps.CopyTo(temp, i);
                i = i + 32;
            }

            bool[] buf = new bool[i];
            Array.Copy(temp, 0, buf, 0, i);
            cData = Util.ConvertBitArrayToByteArray(buf);
            ag = cData.Length;
        }

        /// <summary>
        /// 解包
        /// </summary>
        public override void ackUnpack()
        {
            // For a null or empty reply nothing is parsed and RtCode is left unchanged.
            if (cData != null && cData.Length > 0)
            {
                int searchIndex = 0;
                BitArray temps = Util.ConvertByteArrayToBitArray(cData);
                // Each CalculateVal call reads the given number of bits at searchIndex, and the
                // code relies on it moving searchIndex past them. C# evaluates the operands of +
                // left to right, so each four-part address is read in wire order.
                autoIp = (byte)Util.CalculateVal(ref temps, ref searchIndex, 8);

                ip = ((byte)Util.CalculateVal(ref temps, ref searchIndex, 8)) + "." +
                    ((byte)Util.CalculateVal(ref temps, ref searchIndex, 8)) + "." +
                    ((byte)Util.CalculateVal(ref temps, ref searchIndex, 8)) + "." +
                    ((byte)Util.CalculateVal(ref temps, ref searchIndex, 8));

                mask = ((byte)Util.CalculateVal(ref temps, ref searchIndex, 8)) + "." +
                    ((byte)Util.CalculateVal(ref temps, ref searchIndex, 8)) + "." +
                    ((byte)Util.CalculateVal(ref temps, ref searchIndex, 8)) + "." +
                    ((byte)Util.CalculateVal(ref temps, ref searchIndex, 8));

                gateway = ((byte)Util.CalculateVal(ref temps, ref searchIndex, 8)) + "." +
                    ((byte)Util.CalculateVal(ref temps, ref searchIndex, 8)) + "." +
                    ((byte)Util.CalculateVal(ref temps, ref searchIndex, 8)) + "." +
                    ((byte)Util.CalculateVal(ref temps, ref searchIndex, 8));

                dns1 = ((byte)Util.CalculateVal(ref temps, ref searchIndex, 8)) + "." +
                    ((byte)Util.CalculateVal(ref temps, ref searchIndex, 8)) + "." +
                    ((byte)Util.CalculateVal(ref temps, ref searchIndex, 8)) + "." +
                    ((byte)Util.CalculateVal(ref temps, ref searchIndex, 8));

                dns2 = ((byte)Util.CalculateVal(ref temps, ref searchIndex, 8)) + "." +
                    ((byte)Util.CalculateVal(ref temps, ref searchIndex, 8)) + "." +
                    ((byte)Util.CalculateVal(ref temps, ref searchIndex, 8)) + "." +
                    ((byte)Util.CalculateVal(ref temps, ref searchIndex, 8));
                // The flag byte plus five 4-byte addresses use 21 bytes, so searchIndex is 168
                // here. The trailing block is read only when the reply is longer than 21 bytes.
                if (searchIndex / 8 < cData.Length)
                {
                    byte valueType = (byte)Util.CalculateVal(ref temps, ref searchIndex, 8);
                    // A one-byte value type comes first, then a 16-bit count of bytes to follow.
                    ushort value = (ushort)Util.CalculateVal(ref temps, ref searchIndex, 16);

                    // For example, at byte offset 24 with a count of 10, cData must hold at least
                    // 34 bytes; otherwise linkLocalIpv6 keeps the empty string set in the
                    // constructor.
                    if (value > 0 && searchIndex / 8 + value <= cData.Length)
                    {
                        Byte[] buffer = new Byte[value];
                        Array.Copy(cData, searchIndex / 8, buffer, 0, value);

                        // Encoding.ASCII turns any byte above 127 into '?'.
                        linkLocalIpv6 = Encoding.ASCII.GetString(buffer);
                        searchIndex += 8 * value;
                    }

                }

                RtCode = 0;
            }
        }


    }
}
