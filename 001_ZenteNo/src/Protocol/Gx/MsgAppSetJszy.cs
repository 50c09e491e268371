/*
 * Builds a request body from a switch, five 16-bit time and count settings and one URL, and
 * decodes the one-byte status reply. The caller sets the properties, calls pack to fill cData and
 * length, then calls ackUnpack on the reply to set RtCode and RtMsg. Every field is written on
 * each pack, so the body size depends only on the URL length.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Text;
using DrataVel.Reader.Api.Utils;

namespace DrataVel.Reader.Api.Protocol.Gx
{
    /// <summary>
    /// 设置技术支援参数
    /// </summary>
    public class MsgAppSetJszy : Message
    {
        /// <summary>
        /// 开关
        /// </summary>
        public byte OnOff
        {
            get
            {
                return this.onOff;
            }
            set 
            {
                this.onOff = value;
            }
        }
        /// <summary>
        /// 开启时间
        /// </summary>
        public UInt16 StartTime
        {
            get
            {
                return this.startTime;
            }
            set 
            {
                this.startTime = value;
            }
        }

        /// <summary>
        /// 每次ATP附加时间
        /// </summary>
        public UInt16 OverTime
        {
            get
            {
                return this.overTime;
            }
            set 
            {
                this.overTime = value;
            }
        }

        /// <summary>
        /// 最小清点时间
        /// </summary>
        public UInt16 StackTime
        {
            get
            {
                return this.stackTime;
            }
            set 
            {
                this.stackTime = value;
            }
        }

        /// <summary>
        /// 最小清点数
        /// </summary>
        public UInt16 MinReadCount
        {
            get
            {
                return this.minReadCount;
            }
            set 
            {
                this.minReadCount = value;
            }
        }

        /// <summary>
        /// http请求(上报)超时
        /// </summary>
        public UInt16 HttpRequestTimeout
        {
            get
            {
                return this.httpRequestTimeout;
            }
            set 
            {
                this.httpRequestTimeout = value;
            }
        }

        /// <summary>
        /// 标签分析数据中心地址
        /// </summary>
        public string LsUrl
        {
            get
            {
                return this.lsUrl;
            }
            set 
            {
                this.lsUrl = value;
            }
        }

        /// <summary>
        /// 创建设置技术支援参数消息
        /// </summary>
        public MsgAppSetJszy()
        {
            this.msgType = new MsgType();
            this.msgType.mt_8_11 = StringTable.Get(952);
            // Message id 85 within the shared set-request type group.
            this.msgType.msgId = 85;
            this.length = 0;
        }
        /// <summary>
        /// 打包
        /// </summary>
        public override void pack()
        {
            // index counts bits written into a scratch area of BUFFER_SIZE bytes; CopyTo throws
            // ArgumentException if a long URL would overflow it.
            bool[] bit = new bool[BUFFER_SIZE * 8];
            //int位移
            int index = 0;
            BitArray bitArray;

            // The switch is the only 8-bit field; every value after it, up to the URL text, is 16
            // bits wide.
            bitArray = DrataVel.Reader.Api.Utils.Util.ConvertIntToBitArray(this.onOff, 8);
            bitArray.CopyTo(bit, index);
            index += 8;

            // The five 16-bit values follow in a fixed order: start time, per-ATP extra time,
            // minimum count time, minimum read count, HTTP timeout. Together with the switch they
            // make 11 bytes.
            bitArray =DrataVel.Reader.Api.Utils.Util.ConvertIntToBitArray(this.startTime, 16);
            bitArray.CopyTo(bit, index);
            index += 16;

            bitArray = DrataVel.Reader.Api.Utils.Util.ConvertIntToBitArray(this.overTime, 16);
            bitArray.CopyTo(bit, index);
            index += 16;

            bitArray = DrataVel.Reader.Api.Utils.Util.ConvertIntToBitArray(this.stackTime, 16);
            bitArray.CopyTo(bit, index);
            index += 16;

            bitArray = DrataVel.Reader.Api.Utils.Util.ConvertIntToBitArray(this.minReadCount, 16);
            bitArray.CopyTo(bit, index);
            index += 16;

            bitArray = DrataVel.Reader.Api.Utils.Util.ConvertIntToBitArray(this.httpRequestTimeout, 16);
            bitArray.CopyTo(bit, index);
            index += 16;

	        // lsUrl must be set before pack, because a null string throws NullReferenceException
	        // here. Unlike the host-name message, an empty string is still sent, as a zero length
	        // with no text.
	        bitArray= DrataVel.Reader.Api.Utils.Util.ConvertIntToBitArray((uint)this.lsUrl.Length, 16);
            bitArray.CopyTo(bit, index);
            index += 16;

	        //ASCII转byte[]
            byte[] ss = Encoding.ASCII.GetBytes(this.lsUrl);
            bitArray = DrataVel.Reader.Api.Utils.Util.ConvertByteArrayToBitArray(ss);
            bitArray.CopyTo(bit, index);
            index += ss.Length * 8;

            // Keeps only the written bits so the byte array matches the encoded length.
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

            // Only a one-byte reply is decoded: 0 is Success and 1 is Fail. Any other code sets
            // RtCode alone.
            if (cData != null && cData.Length == 1)
            {
                this.RtCode = this.cData[0];
                if (dicAck.ContainsKey(this.RtCode))
                {
                    this.RtMsg = dicAck[this.RtCode];
                }
            }
        }

        private byte onOff;
        private UInt16 startTime;
        private UInt16 overTime;
        private UInt16 stackTime;
        private UInt16 minReadCount;
        private UInt16 httpRequestTimeout;
        private string lsUrl;
    }
}
