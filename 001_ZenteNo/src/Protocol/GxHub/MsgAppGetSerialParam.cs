/*
 * Describes a request for a baud-rate index and decodes its one-byte reply. The constructor fixes
 * the header to the base-layer type with command id 1 and an empty payload. ackUnpack stores the
 * reply byte in BaudrateIndex.
 */
using System.Collections;
using DrataVel.Reader.Api.Protocol.Gx;
using DrataVel.Reader.Api.Utils;

namespace DrataVel.Reader.Api.Protocol.GxHub
{
    /// <summary>
    /// 获取串口波特率参数
    /// </summary>
    public class MsgAppGetSerialParam  : HubMessage 
    {
        private byte _BaudrateIndex;

        /// <summary>
        /// 波特率索引
        /// </summary>
        public byte BaudrateIndex
        {
            get { return _BaudrateIndex; }
            set { _BaudrateIndex = value; }
        }


        public MsgAppGetSerialParam()
        {
            try
            {
                msgType = new HubMsgType();
                msgType.mt_8_11 = EnumG.MSG_TYPE_BIT_BASE;
                msgType.msgId = 1;
                // With dataLen 0 the request carries no payload, and this class never adds one.
                dataLen = 0;
            }
            catch
            {
            }
        }

       
        /// <summary>
        /// 拆包
        /// </summary>
        public override void ackUnpack()
        {
            if (cData != null && cData.Length > 0)
            {
                int i = 0;
                BitArray bitarr = Util.ConvertByteArrayToBitArray(cData);
                // Only the first byte is read, and RtCode becomes 0 whenever a non-empty reply is
                // unpacked.
                this._BaudrateIndex = (byte)Util.CalculateVal(ref bitarr, ref i, 8);
                this.RtCode = 0x00;
            }
        }


    }
}
