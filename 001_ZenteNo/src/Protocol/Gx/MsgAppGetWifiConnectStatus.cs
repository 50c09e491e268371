/*
 * Asks the reader which WiFi network it is connected to and decodes the network name from the
 * reply. The request carries no body. The reply is a 16-bit byte count followed by that many UTF-8
 * bytes, which become Essid.
 */
using System;
using System.Collections;
using System.Text;
using DrataVel.Reader.Api.Utils;

namespace DrataVel.Reader.Api.Protocol.Gx
{
    public class MsgAppGetWifiConnectStatus : Message
    {
        private string essid;

        /// <summary>
        /// WiFi ssid
        /// <remarks>使用utf-8编码</remarks>
        /// </summary>
        public string Essid
        {
            get { return essid; }
            set { essid = value; }
        }
        public MsgAppGetWifiConnectStatus()
        {
            try
            {
                msgType = new MsgType();
                msgType.mt_8_11 = MessageType.DT_GX_MACHINE_CONTROL;
                msgType.msgId = (byte)MessageTypeGx.MSG_GET_WIFI_CONNECT_STATUS;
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
            if (cData != null && cData.Length > 0)
            {
                int searchIndex = 0;
                BitArray temps = Util.ConvertByteArrayToBitArray(cData);
                if (searchIndex / 8 < cData.Length)
                {
                    ushort value = (ushort)Util.CalculateVal(ref temps, ref searchIndex, 16);

                    // The name is decoded only for a positive count that fits. With 6 bytes of
                    // cData the text starts at byte 2, so a count of 4 is accepted and 5 is not;
                    // otherwise Essid keeps its previous value.
                    if (value > 0 && searchIndex / 8 + value <= cData.Length)
                    {
                        Byte[] buffer = new Byte[value];
                        Array.Copy(cData, searchIndex / 8, buffer, 0, value);

                        essid = Encoding.UTF8.GetString(buffer);
                        searchIndex += 8 * value;
                    }
                }
            }
        }
    }
}
