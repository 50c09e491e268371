/*
 * Requests the reader's TCP mode and address settings and decodes them from the reply. The
 * constructor gives every port a default of 8160 and sets id 8 under EnumG.MSG_TYPE_BIT_APP, and
 * pack does nothing. ackUnpack reads four fields from cData in order: the mode byte, the server
 * port, an IPv4 client address and the client port.
 */
using System;
using DrataVel.Reader.Api.Utils;
using DrataVel.Reader.Api.DAL;
using System.Collections;

namespace DrataVel.Reader.Api.Protocol.Gx
{
    public class MsgAppGetTcpMode : Message
    {
        private byte tcpMode;
        /// <summary>
        /// 0x00:client mode ;
        /// 0x01:server mode.
        /// </summary>
        public byte TcpMode
        {
            get { return this.tcpMode; }
            set { this.tcpMode = value; }
        }
        private UInt16 serverPort;
        /// <summary>
        /// server port
        /// </summary>
        public UInt16 ServerPort
        {
            get { return this.serverPort; }
            set { this.serverPort = value; }
        }

        private String clientIp;
        /// <summary>
        ///  Client's destination ip (Ipv4)
        /// </summary>
        public String ClientIp
        {
            get { return this.clientIp; }
            set { this.clientIp = value; }
        }
        private UInt16 clientPort;
        /// <summary>
        /// Client's destination port (Ipv4)
        /// </summary>
        public UInt16 ClientPort
        {
            get { return this.clientPort; }
            set { this.clientPort = value; }
        }

        private UInt16 serverPortV6;

        /// <summary>
        /// Server port (Ipv6)
        /// </summary>
        public UInt16 ServerPortV6
        {
            get { return this.serverPortV6; }
            set { this.serverPortV6 = value; }
        }

        private String clientIpV6;
        /// <summary>
        /// Client's destination ip(Ipv6)
        /// </summary>
        public String ClientIpV6
        {
            get { return this.clientIpV6; }
            set { this.clientIpV6 = value; }
        }

        private UInt16 clientPortV6;
        /// <summary>
        /// Client's destination port(Ipv6)
        /// </summary> 
        public UInt16 ClientPortV6
        {
            get { return this.clientPortV6; }
            set { this.clientPortV6 = value; }
        }

        /// <summary>
        /// Constructor of MsgAppGetTcpMode.
        /// </summary>
        public MsgAppGetTcpMode()
        {
            // These ports read 8160 before any reply is unpacked. A reply replaces only serverPort
            // and clientPort, so ServerPortV6 and ClientPortV6 keep 8160, and ClientIpV6 stays
            // null.
            serverPort = 8160;
            clientPort = 8160;
            serverPortV6 = 8160;
            clientPortV6 = 8160;
            
            try
            {
                base.msgType = new MsgType();
                base.msgType.mt_8_11 = EnumG.MSG_TYPE_BIT_APP;
                base.msgType.msgId = 8;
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
            // Only a null or empty cData is rejected. A non-empty reply is read field by field
            // from its start, so the layout below spans 9 bytes: 1 for the mode, 2 for the server
            // port, 4 for the IP and 2 for the client port.
            if (this.cData != null && this.cData.Length > 0)
            {
                int start = 0;
                BitArray cdata = Util.ConvertByteArrayToBitArray(this.cData);
                // The byte at bit 0 is the mode; per its property comment, 0x00 means client and
                // 0x01 means server.
                this.tcpMode = (byte)Util.CalculateVal(ref cdata, ref start, 8);
                this.serverPort = (UInt16)Util.CalculateVal(ref cdata, ref start, 16);
                this.clientIp = (byte)Util.CalculateVal(ref cdata, ref start, 8) + "."
                    + (byte)Util.CalculateVal(ref cdata, ref start, 8) + "."
                    + (byte)Util.CalculateVal(ref cdata, ref start, 8) + "."
                    + (byte)Util.CalculateVal(ref cdata, ref start, 8);
                // start is at bit 56 here, after 8 + 16 + 32 bits, so the client port occupies
                // bytes 7 and 8.
                this.clientPort = (UInt16)Util.CalculateVal(ref cdata, ref start, 16);
                RtCode = 0;
                return;
            }
        }
    }
}
