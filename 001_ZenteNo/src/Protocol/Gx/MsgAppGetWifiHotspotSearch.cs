/*
 * Fetches WiFi hotspot scan results from the reader one packet at a time. pack sends SerialNo as a
 * 32-bit field that selects the packet. ackUnpack reads back a 32-bit serial number, then a 16-bit
 * length, then that many UTF-8 bytes of JSON text holding ssid and rssi.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using DrataVel.Reader.Api.Utils;

namespace DrataVel.Reader.Api.Protocol.Gx
{
    public class MsgAppGetWifiHotspotSearch : Message
    {
        private UInt32 serialNo;

        /// <summary>
        /// 序列号
        /// </summary>
        public UInt32 SerialNo
        {
            get { return serialNo; }
            set { serialNo = value; }
        }

        private String hostspotData;
        /// <summary>
        /// 数据包
        /// <remarks>数据json格式包含ssid和rssi</remarks>
        /// </summary>
        public String HotsportData
        {
            get { return hostspotData; }
            set { hostspotData = value; }
        }

        public MsgAppGetWifiHotspotSearch()
        {
            try
            {
                msgType = new MsgType();
                msgType.mt_8_11 = MessageType.DT_GX_MACHINE_CONTROL;
                msgType.msgId = (byte)MessageTypeGx.MSG_GET_WIFI_HOTSPOT_SEARCH;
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
            bool[] temp = new bool[Message.BUFFER_SIZE * 8];
            int i = 0;

            // Only the serial number is sent, so cData is 4 bytes and ag is 4 after pack.
            BitArray temps = Util.ConvertIntToBitArray(serialNo, 32);
            temps.CopyTo(temp, i);
            i += 32;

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
            if (cData != null && cData.Length > 0)
            {
                int searchIndex = 0;
                BitArray temps = Util.ConvertByteArrayToBitArray(cData);
                serialNo = (uint)Util.CalculateVal(ref temps, ref searchIndex, 32);
                // A reply that holds only the serial number leaves HotsportData unchanged but
                // still sets RtCode to 0.
                if (searchIndex / 8 < cData.Length)
                {

                    ushort value = (ushort)Util.CalculateVal(ref temps, ref searchIndex, 16);

                    // The text is decoded only when the length is positive and ends within cData.
                    // For a 10-byte reply the text begins at byte 6, so at most 4 bytes qualify.
                    if (value > 0 && searchIndex / 8 + value <= cData.Length)
                    {
                        Byte[] buffer = new Byte[value];
                        Array.Copy(cData, searchIndex / 8, buffer, 0, value);

                        hostspotData = Encoding.UTF8.GetString(buffer);
                        searchIndex += 8 * value;
                    }
                }
                RtCode = 0;
            }
        }


    }
}
