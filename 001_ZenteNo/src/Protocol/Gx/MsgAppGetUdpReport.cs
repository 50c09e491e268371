/*
 * Requests the reader's UDP report settings and decodes them from the reply: whether reporting is
 * on, the destination IPv4 address and port, and the report cycle. The constructor sets id 40
 * under EnumG.MSG_TYPE_BIT_APP, pack does nothing, and ackUnpack fills the four properties from
 * cData in that order.
 */
using System;
using DrataVel.Reader.Api.Utils;
using DrataVel.Reader.Api.DAL;
using System.Collections;

namespace DrataVel.Reader.Api.Protocol.Gx
{
    public class MsgAppGetUdpReport : Message
    {
        private byte onOff;
        /// <summary>
        /// Enable the uplink
        /// 0：	Disable
        /// 1：	Enable.
        /// </summary>
        public byte OnOff
        {
            get { return this.onOff; }
            set { this.onOff = value; }
        }
        private String reportIp;
        /// <summary>
        /// Destination IP
        /// </summary>
        public String ReportIp
        {
            get { return this.reportIp; }
            set { this.reportIp = value; }
        }
        private UInt16 reportPort;
        /// <summary>
        /// Destination Port
        /// </summary>
        public UInt16 ReportPort
        {
            get { return this.reportPort; }
            set { this.reportPort = value; }
        }
        private UInt16 cycle;
        /// <summary>
        /// Report duration
        ///  1s~65535min;
        /// </summary>
        public UInt16 Cycle
        {
            get { return this.cycle; }
            set { this.cycle = value; }
        }

        /// <summary>
        /// Constructor of MsgAppGetUdpReport.
        /// </summary>
        public MsgAppGetUdpReport()
        {
            try
            {
                base.msgType = new MsgType();
                base.msgType.mt_8_11 = EnumG.MSG_TYPE_BIT_APP;
                base.msgType.msgId = 40;
                base.ag = 0;
            }
            catch
            {
            }
        }

        /// <summary>
        /// Inherited from Message.Should not be called.
        /// </summary>
        public override void pack()
        {
            //Not used
        }

        /// <summary>
        /// Inherited from Message.Unpacks the command's response.
        /// </summary>
        public override void ackUnpack()
        {
            // A null or empty reply leaves every property and RtCode unchanged. Otherwise the
            // reply is read as 9 bytes: 1 for on/off, 4 for the IP, 2 for the port and 2 for the
            // cycle.
            if (this.cData != null && this.cData.Length > 0)
            {
                int start = 0;
                BitArray cdata = Util.ConvertByteArrayToBitArray(this.cData);
                this.onOff = (byte)Util.CalculateVal(ref cdata, ref start, 8);
                this.reportIp = (byte)Util.CalculateVal(ref cdata, ref start, 8) + "."
                    + (byte)Util.CalculateVal(ref cdata, ref start, 8) + "."
                    + (byte)Util.CalculateVal(ref cdata, ref start, 8) + "."
                    + (byte)Util.CalculateVal(ref cdata, ref start, 8);
                // After 8 + 32 bits, start is at 40, so the port occupies bytes 5 and 6, and the
                // cycle, read next as 16 bits, occupies bytes 7 and 8.
                this.reportPort = (UInt16)Util.CalculateVal(ref cdata, ref start, 16);
                // The cycle is stored as the raw 16-bit count, with no unit conversion here.
                this.cycle = (UInt16)Util.CalculateVal(ref cdata, ref start, 16);
                RtCode = 0;
                return;
            }
        }
    }
}
