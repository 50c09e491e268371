/*
 * Encodes a time as whole seconds since the Unix epoch plus a second 32-bit field, and reads a
 * one-byte reply. The constructor defaults the time to the current local time, and SystemTime can
 * change it. pack must run before cData and length hold the encoded body.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using DrataVel.Reader.Api.Utils;

namespace DrataVel.Reader.Api.Protocol.Gx
{
    public class MsgAppSetReaderTime : Message
    {
        /// <summary>
        /// 系统时间
        /// </summary>
        public DateTime SystemTime
        {
            get
            {
                return this.systemTime;
            }
            set
            {
                this.systemTime = value;
            }
        }
        /// <summary>
        /// 创建设置读写器时间参数类型消息
        /// </summary>
        public MsgAppSetReaderTime()
        {
            this.msgType = new MsgType();
            this.msgType.mt_8_11 = StringTable.Get(952);
            this.msgType.msgId = 16;
            // Length stays zero until pack fills cData.
            this.length = 0;
            this.systemTime = DateTime.Now;
        }
        /// <summary>
        /// 打包
        /// </summary>
        public override void pack()
        {
            bool[] bit = new bool[BUFFER_SIZE * 8];
            //int位移
            int index = 0;
            BitArray bitArray;

            // Kind is ignored in the subtraction, so UTC 1970-01-01 00:00:10 gives 10.
            double doubleSecondSec = (this.systemTime.ToUniversalTime() - new DateTime(1970, 1, 1, 0, 0, 0)).TotalSeconds;
            string strDoubleValue = doubleSecondSec.ToString(StringTable.Get(3428), System.Globalization.CultureInfo.InvariantCulture);
            // The formatted text needs a '.', or index 1 below throws; times before 1970 give a
            // minus sign that UInt32.Parse rejects.
            string[] arryStrDoubleValue = strDoubleValue.Split('.');

            uint uintSecondSec = UInt32.Parse(arryStrDoubleValue[0]);
            uint uintMillisecond = UInt32.Parse(arryStrDoubleValue[1]) * 1000;

            // Fields go at bit offsets 0 and 32, 64 bits in all.
            bitArray = DrataVel.Reader.Api.Utils.Util.ConvertIntToBitArray(uintSecondSec, 32);
            bitArray.CopyTo(bit, index);
            index += 32;

            bitArray = DrataVel.Reader.Api.Utils.Util.ConvertIntToBitArray(uintMillisecond, 32);
            bitArray.CopyTo(bit, index);
            index += 32;

            // Keeps only the bits written.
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

            // A reply that is not exactly one byte leaves RtCode and RtMsg unchanged; a code other
            // than 0 or 1 sets RtCode only.
            if (cData != null && cData.Length == 1)
            {
                this.RtCode = this.cData[0];
                if (dicAck.ContainsKey(this.RtCode))
                {
                    this.RtMsg = dicAck[this.RtCode];
                }
            }
        }

        private DateTime systemTime;
    }
}
