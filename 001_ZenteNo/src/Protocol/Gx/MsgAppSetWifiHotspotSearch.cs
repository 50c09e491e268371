/*
 * Builds the request that asks the reader to search for Wi-Fi hotspots, and reads the one-byte
 * result into RtCode and RtMsg; the request has no payload fields.
 */
namespace DrataVel.Reader.Api.Protocol.Gx
{
    using System.Collections.Generic;

    #region MsgAppSetWifiHotspotSearch
    /// <summary>
    /// This command is used to search WiFi hotspots.
    /// </summary>
    public class MsgAppSetWifiHotspotSearch : Message
    {
        /// <summary>
        ///class constructor
        /// </summary>
        public MsgAppSetWifiHotspotSearch()
        {
            base.msgType = new MsgType();
            base.msgType.mt_8_11 = MsgTypePrefix.SysSetMsgPrefix;
            base.msgType.msgId = 49;
            // pack does not touch ag or cData, so ag keeps this 0 unless it is set elsewhere.
            ag = 0;
        }

        /// <summary>
        /// Pack send data.
        /// </summary>
        public override void pack()
        {
        }

        /// <summary>
        /// Unpack receive data.
        /// </summary>
        public override void ackUnpack()
        {
            Dictionary<byte, string> rtCodeDic = new Dictionary<byte, string>() {
            { 0x00, RtMsgResource.Success() },
            { 0x01, RtMsgResource.WifiHotspotSearchError() }
        };
            // The reply is parsed only when it is exactly one byte; a code other than 0 or 1 sets
            // RtCode but leaves RtMsg unchanged.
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
