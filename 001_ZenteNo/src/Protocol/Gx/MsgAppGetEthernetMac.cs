/*
 * Requests the reader's Ethernet MAC address and turns the reply into text. The constructor stamps
 * the message type with EnumG.MSG_TYPE_BIT_APP and id 6, pack does nothing, and ackUnpack reads
 * the reply from cData into EthernetMac.
 */
using System;
using DrataVel.Reader.Api.Utils;
using DrataVel.Reader.Api.DAL;

namespace DrataVel.Reader.Api.Protocol.Gx
{
    public class MsgAppGetEthernetMac : Message
    {
        private String macAdress;
        /// <summary>
        /// Mac address
        /// </summary>
        public String EthernetMac
        {
            get { return this.macAdress; }
            set { this.macAdress = value; }
        }

        /// <summary>
        /// Constructor of MsgAppGetEthernetMac.
        /// </summary>
        public MsgAppGetEthernetMac()
        {
            try
            {
                base.msgType = new MsgType();
                base.msgType.mt_8_11 = EnumG.MSG_TYPE_BIT_APP;
                base.msgType.msgId = 6;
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
            // Only a reply of exactly six bytes is formatted; a null reply or any other length
            // leaves EthernetMac and RtCode as they were.
            if (this.cData != null && this.cData.Length == 6)
            {
                // Each byte becomes two upper-case hex digits joined by colons, so bytes 0, 26,
                // 43, 60, 77, 94 give "00:1A:2B:3C:4D:5E".
                this.macAdress = this.cData[0].ToString("X2") + ":"
                    + this.cData[1].ToString("X2") + ":"
                    + this.cData[2].ToString("X2") + ":"
                    + this.cData[3].ToString("X2") + ":"
                    + this.cData[4].ToString("X2") + ":"
                    + this.cData[5].ToString("X2");
                RtCode = 0;
                return;
            }
        }
    }
}
