/*
 * Builds the request body that sets the reader's name, and reads the one-byte status reply. A
 * caller sets Name, calls pack to fill cData and length, then calls ackUnpack on the reply.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Text;
using DrataVel.Reader.Api.Utils;

namespace DrataVel.Reader.Api.Protocol.Gx
{
    public class MsgAppSetHostName : Message
    {
        /// <summary>
        /// 名字
        /// </summary>
        public string Name
        {
            get
            {
                return this.name;
            }
            set 
            {
                this.name = value;
            }
        }


        /// <summary>
        /// 创建设置读写器名称参数类型消息
        /// </summary>
        public MsgAppSetHostName()
        {
            this.msgType = new MsgType();
            this.msgType.mt_8_11 = StringTable.Get(952);
            // Message id 61 within the same type group as the other set requests.
            this.msgType.msgId = 61;
            this.length = 0;
        }
        /// <summary>
        /// 打包
        /// </summary>
        public override void pack()
        {
            bool[] bit = new bool[BUFFER_SIZE * 8];
            //int位移
            int index = 0;

            // A null or empty name writes nothing, so the body has zero bits. Otherwise the body
            // is a 16-bit length taken from the character count, followed by the ASCII bytes.
            if (!string.IsNullOrEmpty(name))
            {
                BitArray bitArrayLengthValue = DrataVel.Reader.Api.Utils.Util.ConvertIntToBitArray((uint)this.name.Length, 16);
                bitArrayLengthValue.CopyTo(bit, index);
                index += 16;

                //ASCII转byte[]
                byte[] ss = Encoding.ASCII.GetBytes(this.name);
                // For ASCII text the prefix equals the byte count. Example: "Reader01" gives
                // length 8 and then eight bytes, 10 bytes in all.
                BitArray bitArray = DrataVel.Reader.Api.Utils.Util.ConvertByteArrayToBitArray(ss);
                bitArray.CopyTo(bit, index);
                index += ss.Length * 8;
            }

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
            Dictionary<byte, string> dicAck = new Dictionary<byte, string>();
            dicAck.Add(0, "Success");
            dicAck.Add(1, "Fail");

            // Only a one-byte reply is decoded: 0 becomes Success and 1 becomes Fail. Other codes
            // set RtCode alone.
            if (cData != null && cData.Length == 1)
            {
                this.RtCode = this.cData[0];
                if (dicAck.ContainsKey(this.RtCode))
                {
                    this.RtMsg = dicAck[this.RtCode];
                }
            }
        }
        private string name;
    }
}
