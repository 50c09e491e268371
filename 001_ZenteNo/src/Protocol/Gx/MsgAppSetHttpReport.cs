/*
 * Builds the request body that configures periodic HTTP reporting, and reads the one-byte status
 * reply. The caller sets the switch, cycle, format, timeout, cache switch and URL list. pack then
 * writes a fixed 7-byte header plus one record per non-empty URL into cData and sets length.
 * ackUnpack later maps the reply byte to RtCode and RtMsg.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Text;
using DrataVel.Reader.Api.Utils;

namespace DrataVel.Reader.Api.Protocol.Gx
{
    /// <summary>
    /// 设置HTTP上报参数
    /// </summary>
    public class MsgAppSetHttpReport : Message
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
        /// 周期
        /// </summary>
        public UInt16 Cycle
        {
            get
            {
                return this.cycle;
            }
            set
            {
                this.cycle = value;
            }
        }

        /// <summary>
        /// 格式
        /// </summary>
        public byte Format
        {
            get
            {
                return this.format;
            }
            set
            {
                this.format = value;
            }
        }

        /// <summary>
        /// 超时
        /// </summary>
        public UInt16 Timeout
        {
            get
            {
                return this.timeout;
            }
            set 
            {
                this.timeout = value;
            }
        }

        /// <summary>
        /// 缓存开关
        /// </summary>
        public byte CacheOnOff
        {
            get
            {
                return this.cacheOnOff;
            }
            set
            {
                this.cacheOnOff = value;
            }
        }

        /// <summary>
        /// 多URL地址
        /// </summary>
        public List<string> LsUrl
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
        /// 创建设置HTTP上报参数消息
        /// </summary>
        public MsgAppSetHttpReport()
        {
            this.msgType = new MsgType();
            this.msgType.mt_8_11 = StringTable.Get(952);
            // Message id 41 within the shared set-request type group; length is 0 until pack runs.
            this.msgType.msgId = 41;
            this.length = 0;
        }
        /// <summary>
        /// 打包
        /// </summary>
        public override void pack()
        {

            // index counts bits; CopyTo throws ArgumentException if the header plus URL records
            // outgrow the BUFFER_SIZE-byte scratch area.
            bool[] bit = new bool[BUFFER_SIZE * 8];
            //int位移
            int index = 0;
            BitArray bitArray;

            // The fixed header goes in this order: switch 8 bits, cycle 16, format 8, timeout 16,
            // cache switch 8. That totals 56 bits, or 7 bytes.
            bitArray = DrataVel.Reader.Api.Utils.Util.ConvertIntToBitArray(this.onOff, 8);
            bitArray.CopyTo(bit, index);
            index += 8;

            bitArray = DrataVel.Reader.Api.Utils.Util.ConvertIntToBitArray(this.cycle, 16);
            bitArray.CopyTo(bit, index);
            index += 16;

            bitArray = DrataVel.Reader.Api.Utils.Util.ConvertIntToBitArray(this.format, 8);
            bitArray.CopyTo(bit, index);
            index += 8;

            bitArray = DrataVel.Reader.Api.Utils.Util.ConvertIntToBitArray(this.timeout, 16);
            bitArray.CopyTo(bit, index);
            index += 16;

            bitArray = DrataVel.Reader.Api.Utils.Util.ConvertIntToBitArray(this.cacheOnOff, 8);
            bitArray.CopyTo(bit, index);
            index += 8;

            // A null or empty list leaves the body at the 7-byte header.
            if (lsUrl != null && lsUrl.Count > 0)
            {
                // i starts at 1, so each record carries the URL's 1-based list position. Skipped
                // null or empty entries leave gaps in the numbering instead of renumbering the
                // rest.
                for (int i = 1; i <= lsUrl.Count; i++)
                {
                    if (!string.IsNullOrEmpty(lsUrl[i - 1]))
                    {
                        bitArray = DrataVel.Reader.Api.Utils.Util.ConvertIntToBitArray((uint)i, 8);
                        bitArray.CopyTo(bit, index);
                        index += 8;

                        bitArray = DrataVel.Reader.Api.Utils.Util.ConvertIntToBitArray((uint)lsUrl[i - 1].Length, 16);
                        bitArray.CopyTo(bit, index);
                        index += 16;

                        //ASCII转byte[]
                        byte[] ss = Encoding.ASCII.GetBytes(lsUrl[i - 1]);
                        bitArray = DrataVel.Reader.Api.Utils.Util.ConvertByteArrayToBitArray(ss);
                        bitArray.CopyTo(bit, index);
                        index += ss.Length * 8;
                    }
                }
            }

            // Copies just the written bits so cData is no longer than the encoded fields.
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

            // A single reply byte of 0 or 1 becomes Success or Fail. Other codes only set RtCode,
            // and replies of any other size are ignored.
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
        private UInt16 cycle;
        private byte format;
        private UInt16 timeout;
        private byte cacheOnOff;
        /// <summary>
        /// Held by reference, so changes to the caller's list after assignment are seen by the next
        /// pack.
        /// </summary>
        private List<string> lsUrl;
    }
}
