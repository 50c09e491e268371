namespace DrataVel.Reader.Api.Protocol.Gx
{
    using System.Collections.Generic;
    using System.Collections;

    #region MsgAppSetUdpReport
    /// <summary>
    /// This command is used to set UDP address to uploading tag data and GPIO trigger messages.
    /// </summary>
    public class MsgAppSetUdpReport : Message
    {
        private byte onOff;

        /// <summary>
        /// OnOff
        ///     0 : no upload tag & trigger data to designated IP address
        ///     1 : upload tag & trigger data to designated IP address
        /// </summary>
        public byte OnOff
        {
            get { return this.onOff; }
            set { this.onOff = value; }
        }
        private string reportIp;

        /// <summary>
        /// Report IP address, for example:”192.168.1.150”.
        /// </summary>
        public string ReportIp
        {
            get { return this.reportIp; }
            set { this.reportIp = value; }
        }
        private ushort reportPort;

        /// <summary>
        /// Report port.
        /// </summary>
        public ushort ReportPort
        {
            get { return this.reportPort; }
            set { this.reportPort = value; }
        }
        private ushort cycle;

        /// <summary>
        /// It is used for the anti-crash period for same tag, trigger messages, which unit is millisecond.
        /// </summary>
        public ushort Cycle
        {
            get { return this.cycle; }
            set { this.cycle = value; }
        }

        /// <summary>
        ///class constructor
        /// </summary>
        public MsgAppSetUdpReport()
        {
            base.msgType = new MsgType();
            base.msgType.mt_8_11 = MsgTypePrefix.SysSetMsgPrefix;
            base.msgType.msgId = 39;
            ag = 0;
        }

        /// <summary>
        /// Pack send data.
        /// </summary>
        public override void pack()
        {
            bool[] bdBitArr = new bool[(int)(Message.BUFFER_SIZE) * 8];
            int position = 0;
            BitArray bitArray;

            bitArray = DrataVel.Reader.Api.Utils.Util.ConvertIntToBitArray(this.onOff, 8);
            bitArray.CopyTo(bdBitArr, position);
            position += 8;

            bitArray = DrataVel.Reader.Api.Utils.Util.ConvertIntToBitArray(0x01, 8);
            bitArray.CopyTo(bdBitArr, position);
            position += 8;

            string[] ipParts = this.reportIp.Split('.');
            foreach (string ipPart in ipParts)
            {
                bitArray = DrataVel.Reader.Api.Utils.Util.ConvertIntToBitArray(byte.Parse(ipPart), 8);
                bitArray.CopyTo(bdBitArr, position);
                position += 8;
            }

            bitArray = DrataVel.Reader.Api.Utils.Util.ConvertIntToBitArray(0x02, 8);
            bitArray.CopyTo(bdBitArr, position);
            position += 8;

            bitArray = DrataVel.Reader.Api.Utils.Util.ConvertIntToBitArray(this.reportPort, 16);
            bitArray.CopyTo(bdBitArr, position);
            position += 16;

            bitArray = DrataVel.Reader.Api.Utils.Util.ConvertIntToBitArray(0x03, 8);
            bitArray.CopyTo(bdBitArr, position);
            position += 8;

            bitArray = DrataVel.Reader.Api.Utils.Util.ConvertIntToBitArray(this.cycle, 16);
            bitArray.CopyTo(bdBitArr, position);
            position += 16;

            bool[] bitArr = new bool[position];
            System.Array.Copy(bdBitArr, 0, bitArr, 0, position);

            this.cData = DrataVel.Reader.Api.Utils.Util.ConvertBitArrayToByteArray(bitArr);
            this.ag = this.cData.Length;
        }

        /// <summary>
        /// Unpack receive data.
        /// </summary>
        public override void ackUnpack()
        {
            Dictionary<byte, string> rtCodeDic = new Dictionary<byte, string>() {
            { 0x00, RtMsgResource.Success() },
            { 0x01, RtMsgResource.UdpReportError() }
        };
            if (cData != null && cData.Length == 0x01)
            {
                this.RtCode = cData[0];
                if (rtCodeDic.ContainsKey(this.RtCode))
                {
                    this.RtMsg = rtCodeDic[this.RtCode];
                }
            }
        }
    }
    #endregion
}
