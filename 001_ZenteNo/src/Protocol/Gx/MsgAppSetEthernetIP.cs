/*
 * Builds the request body that sets a reader's Ethernet addressing, and reads the one-byte status
 * reply. A caller fills AutoIp and the five dotted address strings, then calls pack to serialize
 * them into cData and set length. After a reply arrives, ackUnpack turns its status byte into
 * RtCode and RtMsg. Address fields are serialized only when AutoIp equals 1; any other value gives
 * a one-byte body.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using DrataVel.Reader.Api.Utils;

namespace DrataVel.Reader.Api.Protocol.Gx
{
    /// <summary>
    ///设置以太网口参数
    /// </summary>
    public class MsgAppSetEthernetIP : Message
    {       
        /// <summary>
        /// 是否自动获取IP
        /// </summary>
        public byte AutoIp
        {
            get 
            {
                return this.autoIp;
            }
            set 
            {
                this.autoIp = value;
            }
        }

        /// <summary>
        /// IP地址
        /// </summary>
        public string IP
        {
            get
            {
                return this.ip;
            }
            set
            {
                this.ip = value;
            }
        }

        /// <summary>
        /// 子网掩码
        /// </summary>
        public string Mask
        {
            get
            {
                return this.mask;
            }
            set
            {
                this.mask = value;
            }
        }

        /// <summary>
        /// 网关地址
        /// </summary>
        public string Gateway
        {
            get
            {
                return this.gateway;
            }
            set 
            {
                this.gateway = value;
            }
        }

        /// <summary>
        /// DNS1地址
        /// </summary>
        public string Dns1
        {
            get
            {
                return this.dns1;
            }
            set 
            {
                this.dns1 = value;
            }
        }

        /// <summary>
        /// DNS2地址
        /// </summary>
        public string Dns2
        {
            get
            {
                return this.dns2;
            }
            set 
            {
                this.dns2 = value;
            }
        }
        /// <summary>
        /// 创建设置以太网口参数类型消息
        /// </summary>
        public MsgAppSetEthernetIP()
        {
            // Message type group plus id 4 identify this request; length stays 0 until pack runs.
            this.msgType = new MsgType();
            this.msgType.mt_8_11 = StringTable.Get(952);
            this.msgType.msgId = 4;
            this.length = 0;
            // All five address strings share one table default, which is what pack sends for any
            // address the caller leaves unset.
            this.ip = StringTable.Get(3292);
            this.mask = StringTable.Get(3292);
            this.gateway = StringTable.Get(3292);
            this.dns1 = StringTable.Get(3292);
            this.dns2 = StringTable.Get(3292);
        }
        /// <summary>
        /// 打包
        /// </summary>
        public override void pack()
        {
            // Scratch bits for BUFFER_SIZE bytes, with index counting bits written so far;
            // BitArray.CopyTo throws ArgumentException if a field would run past the end.
            bool[] bit = new bool[BUFFER_SIZE * 8];
            //int位移
            int index = 0;
            BitArray bitArray;

            // The first byte is the AutoIp flag itself, written for every value.
            bitArray = DrataVel.Reader.Api.Utils.Util.ConvertIntToBitArray(this.autoIp, 8);
            bitArray.CopyTo(bit, index);
            index += 8;

            // Only the value 1 adds the tagged blocks: a one-byte tag (1 IP, 2 mask, 3 gateway, 4
            // DNS1, 5 DNS2) followed by one byte per dot-separated part.
            if (1 == autoIp)
            {
                bitArray = DrataVel.Reader.Api.Utils.Util.ConvertIntToBitArray(1, 8);
                bitArray.CopyTo(bit, index);
                index += 8;

                string[] ss = ip.Split('.');
                foreach (string _s in ss)
                {
                    bitArray = DrataVel.Reader.Api.Utils.Util.ConvertIntToBitArray(byte.Parse(_s), 8);
                    bitArray.CopyTo(bit, index);
                    index += 8;
                }

                bitArray = DrataVel.Reader.Api.Utils.Util.ConvertIntToBitArray(2, 8);
                bitArray.CopyTo(bit, index);
                index += 8;

                string[] ss1 = mask.Split('.');
                foreach (string _s in ss1)
                {
                    bitArray = DrataVel.Reader.Api.Utils.Util.ConvertIntToBitArray(byte.Parse(_s), 8);
                    bitArray.CopyTo(bit, index);
                    index += 8;
                }

                bitArray = DrataVel.Reader.Api.Utils.Util.ConvertIntToBitArray(3, 8);
                bitArray.CopyTo(bit, index);
                index += 8;

                string[] ss2 = gateway.Split('.');
                foreach (string _s in ss2)
                {
                    bitArray = DrataVel.Reader.Api.Utils.Util.ConvertIntToBitArray(byte.Parse(_s), 8);
                    bitArray.CopyTo(bit, index);
                    index += 8;
                }

                bitArray = DrataVel.Reader.Api.Utils.Util.ConvertIntToBitArray(4, 8);
                bitArray.CopyTo(bit, index);
                index += 8;

                string[] ss3 = dns1.Split('.');
                foreach (string _s in ss3)
                {
                    bitArray = DrataVel.Reader.Api.Utils.Util.ConvertIntToBitArray(byte.Parse(_s), 8);
                    bitArray.CopyTo(bit, index);
                    index += 8;
                }

                bitArray = DrataVel.Reader.Api.Utils.Util.ConvertIntToBitArray(5, 8);
                bitArray.CopyTo(bit, index);
                index += 8;

                string[] ss4 = dns2.Split('.');
                foreach (string _s in ss4)
                {
                    bitArray = DrataVel.Reader.Api.Utils.Util.ConvertIntToBitArray(byte.Parse(_s), 8);
                    bitArray.CopyTo(bit, index);
                    index += 8;
                }
            }

            // Trims the scratch bits to the written count so cData holds only the body. With
            // AutoIp 1 and five four-part addresses, index reaches 8 + 5 × 40 = 208 bits, which is
            // 26 bytes.
            bool[] command = new bool[index];
            Array.Copy(bit, 0, command, 0, index);

            cData = DrataVel.Reader.Api.Utils.Util.ConvertBitArrayToByteArray(command);
            this.length = cData.Length;
        }
        /// <summary>
        /// 返回消息解析
        /// </summary>
        public override void ackUnpack()
        {
            // Only a reply of exactly one byte is read: 0 maps to Success and 1 to Fail. Any other
            // code is stored in RtCode with RtMsg left as it was. A reply of another size changes
            // neither.
            Dictionary<byte, string> dicAck = new Dictionary<byte, string>();
            dicAck.Add(0, "Success");
            dicAck.Add(1, "Fail");

            if (cData != null && cData.Length == 1)
            {
                this.RtCode = this.cData[0];
                if (dicAck.ContainsKey(this.RtCode))
                {
                    this.RtMsg = dicAck[this.RtCode];
                }
            }
        }

        /// <summary>
        /// Backing fields that pack reads directly; neither the setters nor pack check the address
        /// format beyond byte.Parse.
        /// </summary>
        byte autoIp;
        string ip;
        string mask;
        string gateway;
        string dns1;
        string dns2;
    }
}
