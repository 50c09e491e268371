/*
 * Requests the reader's Wiegand output settings and decodes the reply. pack leaves the body empty,
 * so the request is only the type and id set in the constructor. ackUnpack reads three fixed bytes
 * (switch, format, content) and then a run of tagged fields. Each field is a one-byte tag,
 * optionally followed by a 16-bit value, and the values fill the pulse width and symbol period.
 */
using System;
using System.Collections;
using DrataVel.Reader.Api.Utils;

namespace DrataVel.Reader.Api.Protocol.Gx
{
    public class MsgAppGetWiegand : Message
    {
        private byte wiganSwitch;

        /// <summary>
        /// <remarks>参数：0:关闭  1:开启</remarks> 
        /// </summary>
        public byte WiganSwitch
        {
            get { return wiganSwitch; }
            set { wiganSwitch = value; }
        }

        private byte wiganFormat;

        /// <summary>
        /// <remarks>格式</remarks>
        /// </summary>
        public byte WiganFormat
        {
            get { return wiganFormat; }
            set { wiganFormat = value; }
        }

        private byte wiganContent;

        /// <summary>
        /// 0 标签 ID
        /// 1 天线端口
        /// 2 天线端口 + 标签ID
        /// 3 PC+天线端口 + 标签ID
        /// <remarks>输出内容,使用的格式要与他一致</remarks>
        /// </summary>
        public byte WiganContent
        {
            get { return wiganContent; }
            set { wiganContent = value; }
        }
        /// <summary>
        /// 脈衝寬度
        /// </summary>
        private ushort pulseWidth;
        public ushort PulseWidth
        {
            get { return pulseWidth; }
            set { pulseWidth = value; }
        }
        /// <summary>
        /// 脈衝週期
        /// </summary>
        private ushort symbolPeriod;

        public ushort SymbolPeriod
        {
            get { return symbolPeriod; }
            set { symbolPeriod = value; }
        }
        public MsgAppGetWiegand()
        {
            try
            {
                msgType = new MsgType();
                msgType.mt_8_11 = MessageType.DT_GX_MACHINE_CONTROL;
                msgType.msgId = (byte)MessageTypeGx.MSG_GET_WIEGAND;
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
        }

        /// <summary>
        /// 解包
        /// </summary>
        public override void ackUnpack()
        {
            // A reply shorter than the three fixed bytes is ignored entirely, leaving every
            // property and RtCode unchanged.
            if (cData != null && cData.Length >= 3)
            {
                int searchIndex = 0;
                BitArray temps = Util.ConvertByteArrayToBitArray(cData);
                wiganSwitch = (byte)Util.CalculateVal(ref temps, ref searchIndex, 8);
                wiganFormat = (byte)Util.CalculateVal(ref temps, ref searchIndex, 8);
                wiganContent = (byte)Util.CalculateVal(ref temps, ref searchIndex, 8);

                // Tagged fields are read until the bit cursor reaches the end of cData, and each
                // pass consumes at least the tag byte, so the loop always advances. For a 9-byte
                // reply with tags 0x01 and 0x02, the cursor moves 24→32→48→56→72, and 72/8 = 9
                // ends the loop.
                while (searchIndex / 8 < cData.Length)
                {
                    byte type = (byte)Util.CalculateVal(ref temps, ref searchIndex, 8);
                    switch (type)
                    {
                        case 0x01://脈衝寬度
                            pulseWidth = (ushort)Util.CalculateVal(ref temps, ref searchIndex, 16);
                            break;
                        case 0x02://脈衝週期
                            symbolPeriod = (ushort)Util.CalculateVal(ref temps, ref searchIndex, 16);
                            break;
                        // An unknown tag consumes only its own byte, so any value bytes after it
                        // are read as the next tag.
                        default:
                            break;
                    }
                }
                RtCode = 0;
            }
        }

    }
}
