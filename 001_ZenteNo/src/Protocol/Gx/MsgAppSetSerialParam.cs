/*
 * Builds the app-category message with id 0x02, which sets the serial baud rate: the constructor
 * fixes the message type, pack writes the baud index as a one-byte payload, and ackUnpack reads a
 * one-byte return code from the reply.
 */
#pragma warning disable 1591

using System.Collections.Generic;

namespace DrataVel.Reader.Api.Protocol.Gx {
	/// <summary>
	/// 配置软件串口波特率
	/// </summary>
	public class MsgAppSetSerialParam : Message
	{
		/// <summary>
		/// 波特率标示
		/// </summary>
		private byte baudrateIndex;
        public byte BaudrateIndex
        {
            get { return baudrateIndex; }
            set { baudrateIndex = value; }
        }
		/// <summary>
		/// 初始化
		/// </summary>
		public MsgAppSetSerialParam()
		{
			try
			{
				this.msgType = new MsgType ();
				msgType.mt_8_11 = EnumG.MSG_TYPE_BIT_APP;
				msgType.msgId = 0x02;
				// ag follows the payload length, so it stays zero until pack runs.
				ag=0;
			}
			catch
			{
			}
		}
		/// <summary>
		/// 封装数据
		/// </summary>
		public override void pack()
        {
            // Set BaudrateIndex before calling pack, since pack copies it at that moment.
            cData = new byte[1];
            cData[0] = baudrateIndex;
            ag = cData.Length;
		}
		/// <summary>
		/// 解析响应
		/// </summary>
        public override void ackUnpack()
        {
            Dictionary<byte, string> RtCodeDictionary = new Dictionary<byte, string>()
            {
                {0x00,"cmd success"},
                {0x01,"cmd fail"}
            };
            // A reply of any other length leaves RtCode and RtMsg untouched, and a code outside
            // the table sets RtCode but not RtMsg.
            if (cData != null && cData.Length == 1)
            {
                this.RtCode = cData[0];
                if (RtCodeDictionary.ContainsKey(this.RtCode))
                {
                    this.RtMsg = RtCodeDictionary[this.RtCode];
                }
            }
        }
	}
}
#pragma warning restore 1591
