/*
 * Reads or sets the reader's GPS mode, with RwType selecting the direction. pack always writes
 * RwType as the first byte and, for a write, appends a fixed byte of 1 and then the OnOff value.
 * ackUnpack takes the first reply byte as the result code and maps 0 and 1 to messages. It reads
 * OnOff from the third byte when the reply has at least three bytes.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using DrataVel.Reader.Api.Utils;

namespace DrataVel.Reader.Api.Protocol.Gx
{
    public class MsgAppGps : Message
    {
        private byte rwType;

        /// <summary>
        /// 0 (Read)
        /// 1 (Write)
        /// </summary>
        public byte RwType
        {
            get { return rwType; }
            set { rwType = value; }
        }
        private byte onOff;
      
        /// <summary>
        /// 0  off
        /// 1  auto
        /// 2  open
        /// </summary>
        public byte OnOff
        {
            get { return onOff; }
            set { onOff = value; }
        }

        public MsgAppGps()
        {
            try
            {
                msgType = new MsgType();
                msgType.mt_8_11 = MessageType.DT_GX_MACHINE_CONTROL;
                msgType.msgId = (byte)MessageTypeGx.MSG_GPS;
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
            bool[] temp = new bool[BUFFER_SIZE * 8];

            int i = 0;
            BitArray temps = Util.ConvertIntToBitArray(rwType, 8);
            temps.CopyTo(temp, i);
            i += 8;

            // A read request is 1 byte and a write request is 3 bytes, so ag is 1 or 3; any RwType
            // other than 1 is packed as a read.
            if (1 == rwType)
            {
                temps = Util.ConvertIntToBitArray(1, 8);
                temps.CopyTo(temp, i);
                i += 8;

                temps = Util.ConvertIntToBitArray(onOff, 8);
                temps.CopyTo(temp, i);
                i += 8;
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
            Dictionary<byte, string> isSuccess = new Dictionary<byte, string>()
            {{0,"成功"},{1,"失败"}};
            if (cData != null && cData.Length > 0)
            {
                // RtCode comes from the reply itself; codes other than 0 and 1 leave RtMsg
                // unchanged.
                RtCode = cData[0];
                if (isSuccess.ContainsKey(RtCode))
                {
                    RtMsg = isSuccess[RtCode];
                }

                if (cData.Length >= 3)
                {
                    int searchIndex = 0;
                    BitArray temps = Util.ConvertByteArrayToBitArray(cData);
                    // Skips the result code; the next byte is read into type and not used, and
                    // onOff comes from byte 2.
                    searchIndex = 8;
                    var type = Util.CalculateVal(ref temps, ref searchIndex, 8);
                     onOff = (byte)Util.CalculateVal(ref temps, ref searchIndex, 8);
                }

            }
        }
    }
}
