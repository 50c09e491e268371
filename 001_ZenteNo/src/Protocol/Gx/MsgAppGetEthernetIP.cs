/*
 * Builds the application request that reads the reader's Ethernet address settings and decodes its
 * reply. The constructor marks the message as app class with the get-Ethernet-IP id, and pack adds
 * nothing. ackUnpack walks cData with one shared bit offset, filling AutoIp and then five
 * dotted-quad strings in fixed order before setting RtCode to 0.
 */
using System.Collections;
using DrataVel.Reader.Api.Utils;

namespace DrataVel.Reader.Api.Protocol.Gx
{
    public class MsgAppGetEthernetIP : Message
    {
        public MsgAppGetEthernetIP()
            : base()
        {
            try
            {
                msgType = new MsgType();
                msgType.mt_8_11 = EnumG.MSG_TYPE_BIT_APP;
                msgType.msgId = (byte)MessageType.APP_GET_ETHERNET_IP;
                ag = 0;
            }
            catch
            {
            }

            #region 验证,应用
           
            #endregion
        }

        /// <summary>
        /// Raw value of the reply's first byte, stored as is; its meaning is not decoded here.
        /// </summary>
        private byte autoIp;
        public byte AutoIp
        {
            get { return autoIp; }
            set { autoIp = value; }
        }

        private string ip;
        public string IP
        {
            get { return ip; }
            set { ip = value; }
        }

        private string mask;
        public string Mask
        {
            get { return mask; }
            set { mask = value; }
        }

        private string gateway;
        public string Gateway
        {
            get { return gateway; }
            set { gateway = value; }
        }

        private string dns1;
        public string Dns1
        {
            get { return dns1; }
            set { dns1 = value; }
        }

        private string dns2;
        public string Dns2
        {
            get { return dns2; }
            set { dns2 = value; }
        }

        #region 封包

        public override void pack()
        {
        }
        #endregion

        #region 解包

        public override void ackUnpack()
        {
            #region 验证,应用
          
            #endregion

            // A null or empty reply leaves every property and RtCode untouched, so callers see
            // earlier or default values.
            if (cData != null && cData.Length > 0)
            {
                // offset counts bits. Each CalculateVal call reads the requested width at offset
                // and moves offset past it, so the reads below must stay in wire order.
                int offset = 0;
                BitArray barray = Util.ConvertByteArrayToBitArray(cData);

                //autoIp	1byte
                autoIp = (byte)Util.CalculateVal(ref barray, ref offset, 8);
                //ip	4byte	静态IP
                IP = Util.CalculateVal(ref barray, ref offset, 8) + "."
                    + Util.CalculateVal(ref barray, ref offset, 8) + "."
                    + Util.CalculateVal(ref barray, ref offset, 8) + "."
                    + Util.CalculateVal(ref barray, ref offset, 8);
                //mask	4byte	静态掩码
                Mask = Util.CalculateVal(ref barray, ref offset, 8) + "."
                    + Util.CalculateVal(ref barray, ref offset, 8) + "."
                    + Util.CalculateVal(ref barray, ref offset, 8) + "."
                    + Util.CalculateVal(ref barray, ref offset, 8);
                //gateway	4byte	静态网关
                Gateway = Util.CalculateVal(ref barray, ref offset, 8) + "."
                    + Util.CalculateVal(ref barray, ref offset, 8) + "."
                    + Util.CalculateVal(ref barray, ref offset, 8) + "."
                    + Util.CalculateVal(ref barray, ref offset, 8);

                //dns1	4byte	静态dns1
                Dns1 = Util.CalculateVal(ref barray, ref offset, 8) + "."
                    + Util.CalculateVal(ref barray, ref offset, 8) + "."
                    + Util.CalculateVal(ref barray, ref offset, 8) + "."
                    + Util.CalculateVal(ref barray, ref offset, 8);

                //dns2	4byte	静态dns2
                Dns2 = Util.CalculateVal(ref barray, ref offset, 8) + "."
                    + Util.CalculateVal(ref barray, ref offset, 8) + "."
                    + Util.CalculateVal(ref barray, ref offset, 8) + "."
                    + Util.CalculateVal(ref barray, ref offset, 8);

                // RtCode is set to 0 only on this path, after all six fields have been read.
                RtCode = 0;
            }
        }
        #endregion
    }
}
