/*
 * Decodes the reply to the msgId 6 request: a mode byte that sets Automatically, optionally
 * followed by a 16-bit count and that many one-byte frequency cursors. The list is rebuilt only
 * when bytes remain after the mode byte. Otherwise ListFreqCursor keeps its earlier value, which
 * is null on a fresh instance.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using DrataVel.Reader.Api.Utils;

namespace DrataVel.Reader.Api.Protocol.Gx
{
    public class MsgBaseGetFrequency : Message
    {
        private bool automatically;

        // OUTPUT参数-是否自动跳频；如果True，则自动跳频；如果False，则定频。
        public bool Automatically
        {
            get { return automatically; }
            set { automatically = value; }
        }

        private List<byte> listFreqCursor;

        // OUTPUT参数-频点列表；
        public List<byte> ListFreqCursor
        {
            get { return listFreqCursor; }
            set { listFreqCursor = value; }
        }

        //INPUT:无
        public MsgBaseGetFrequency()
        {
            try
            {
                msgType = new MsgType();
                msgType.mt_8_11 = LanrivelReturnValue.GetValue(27);
                msgType.msgId = 6;
                //消息帧长度
                this.ag = 0;
            }
            catch
            {
            }
        }
        public override void ackUnpack()
        {
            if ((base.cData != null) && (base.cData.Length > 0))
            {
                int num = 0;
                BitArray srcBits = Util.ConvertByteArrayToBitArray(base.cData);
                byte num2 = (byte)Util.CalculateVal(ref srcBits, ref num, 8);
                // Only a mode byte of 0 gives true; any other value, such as 1, gives false.
                this.automatically = num2 == 0;
                // After the mode byte num is 8, so this checks whether the payload is longer than
                // one byte; a 1-byte reply skips the list entirely.
                if (num < (base.cData.Length * 8))
                {
                    UInt16 num3 = (byte)Util.CalculateVal(ref srcBits, ref num, 16);
                    // A new list is made on each unpack, so entries from a previous reply are
                    // dropped; with a count of 3 the loop reads payload bytes 3, 4 and 5.
                    this.listFreqCursor = new List<byte>();
                    for (int i = 0; i < num3; i++)
                    {
                        byte item = (byte)Util.CalculateVal(ref srcBits, ref num, 8);
                        this.listFreqCursor.Add(item);
                    }
                }
                this.RtCode = 0;
            }
        }

    }
}
