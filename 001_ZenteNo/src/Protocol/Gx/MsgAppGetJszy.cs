/*
 * Builds the application request that reads a settings block and decodes the fixed-order reply: a
 * one-byte switch, five 16-bit values, then a length-prefixed ASCII URL. The constructor sets the
 * app message class and id, and pack adds nothing. ackUnpack fills the properties from cData with
 * one shared bit offset and sets RtCode to 0.
 */
using System.Collections;
using DrataVel.Reader.Api.Utils;
using System.Text;

namespace DrataVel.Reader.Api.Protocol.Gx
{
    public class MsgAppGetJszy : Message
    {
        public MsgAppGetJszy()
            : base()
        {
            try
            {
                msgType = new MsgType();
                msgType.mt_8_11 = EnumG.MSG_TYPE_BIT_APP;
                msgType.msgId = (byte)MessageType.APP_GET_JSZY;
                ag = 0;
            }
            catch
            {
            }

            #region 验证,应用

            #endregion
        }

        private byte onOff;
        public byte OnOff
        {
            get { return onOff; }
            set { onOff = value; }
        }

        private ushort startTime;
        public ushort StartTime
        {
            get { return startTime; }
            set { startTime = value; }
        }

        private ushort overTime;
        public ushort OverTime
        {
            get { return overTime; }
            set { overTime = value; }
        }

        private ushort stackTime;
        public ushort StackTime
        {
            get { return stackTime; }
            set { stackTime = value; }
        }

        private ushort minReadCount;
        public ushort MinReadCount
        {
            get { return minReadCount; }
            set { minReadCount = value; }
        }

        private ushort httpRequestTimeout;
        public ushort HttpRequestTimeout
        {
            get { return httpRequestTimeout; }
            set { httpRequestTimeout = value; }
        }

        private string lsUrl;
        public string LsUrl
        {
            get { return lsUrl; }
            set { lsUrl = value; }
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
            // A null or empty reply changes nothing, including RtCode.
            if (cData != null && cData.Length > 0)
            {
                int offset = 0;
                BitArray barray = Util.ConvertByteArrayToBitArray(cData);

                // Reads advance offset in bits: 8 for OnOff and 16 for each ushort. The URL length
                // prefix therefore starts at bit 88, and the URL text starts at byte 13.
                onOff = (byte)Util.CalculateVal(ref barray, ref offset, 8);
                startTime = (ushort)Util.CalculateVal(ref barray, ref offset, 16);
                overTime = (ushort)Util.CalculateVal(ref barray, ref offset, 16);
                stackTime = (ushort)Util.CalculateVal(ref barray, ref offset, 16);
                minReadCount = (ushort)Util.CalculateVal(ref barray, ref offset, 16);
                //心跳在线 http 请求超时时间
                httpRequestTimeout = (ushort)Util.CalculateVal(ref barray, ref offset, 16);

                //lsUrl
                ushort urlLength = (ushort)Util.CalculateVal(ref barray, ref offset, 16);
                // When urlLength is 0 the empty array goes unused, and lsUrl keeps its earlier
                // value, which is null on a fresh instance.
                byte[] lsUrlData = new byte[urlLength];
                if (urlLength > 0)
                {
                    // offset / 8 turns the bit offset into a byte index. This is valid because
                    // every earlier read was a whole number of bytes; for a length of 10, bytes 13
                    // to 22 are copied.
                    System.Array.Copy(cData, offset / 8, lsUrlData, 0, urlLength);
                    lsUrl = Encoding.ASCII.GetString(lsUrlData);
                    // Moves the bit offset past the URL text so it marks the end of the decoded
                    // data.
                    offset += 8 * urlLength;
                }

                RtCode = 0;
            }
        }
        #endregion
    }
}
