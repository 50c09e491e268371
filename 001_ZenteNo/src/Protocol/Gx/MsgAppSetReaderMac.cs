/*
 * Builds the request body that writes a reader MAC address from its text form, and reads the
 * one-byte status reply. pack must run after EthernetMac is set and before the reply is parsed.
 */
using System;
using System.Collections.Generic;
using DrataVel.Reader.Api.Utils;

namespace DrataVel.Reader.Api.Protocol.Gx
{
    public class MsgAppSetReaderMac : Message
    {
        /// <summary>
        /// 读写器MAC地址
        /// </summary>
        public string EthernetMac
        {
            get
            {
                return this.mac;
            }
            set
            {
                this.mac = value;
            }
        }
        /// <summary>
        /// 创建设置读写器MAC地址参数类型消息
        /// </summary>
        public MsgAppSetReaderMac()
        {
            this.msgType = new MsgType();
            this.msgType.mt_8_11 = StringTable.Get(952);
            // Message id 19 within the shared set-request type group.
            this.msgType.msgId = 19;
            this.length = 0;
        }
        /// <summary>
        /// 打包
        /// </summary>
        public override void pack()
        {
            // Removes two table strings from the address text before hex conversion. The result is
            // stored back, so EthernetMac returns the stripped text after pack. A null address
            // throws NullReferenceException.
            this.mac = this.mac.Replace(StringTable.Get(1404), "");
            this.mac = this.mac.Replace(StringTable.Get(2704), "");

            cData = DrataVel.Reader.Api.Utils.Util.ConvertHexStringToByteArray(this.mac);
            this.length = cData.Length;
        }
        /// <summary>
        /// 返回消息解析
        /// </summary>
        public override void ackUnpack()
        {
            Dictionary<byte, string> dicAck = new Dictionary<byte, string>();
            dicAck.Add(0, "Success");    
            dicAck.Add(1, "Fail");
    
            // Only a one-byte reply sets RtCode; codes 0 and 1 also set RtMsg.
            if (cData != null && cData.Length == 1)
            {
                this.RtCode = this.cData[0];
                if (dicAck.ContainsKey(this.RtCode))
                {
                    this.RtMsg = dicAck[this.RtCode];
                }
            }
        }

        private string mac;
    }
}
