/*
 * Builds the request that selects the device's TCP channel mode along with its addresses and
 * ports, then reads the one-byte reply. TcpMode picks one of four layouts in pack. Modes 0 and 2
 * send a local server port, while modes 1 and 3 send a server IP followed by a port, as dotted
 * decimal or as colon-separated hex. After the leading mode byte, each value is preceded by its
 * own one-byte tag. The constructor defaults all ports to 8160 and tags the message with the app
 * category and id 0x07.
 */
#pragma warning disable 1591

using System;
using System.Collections.Generic;

namespace DrataVel.Reader.Api.Protocol.Gx {
	/// <summary>
	/// 角色 Server 或者 Client
	/// 0x01 Server IPV4
	/// 0x02 Server IPV6  
	/// 0x03 Client IPV4  serverport=0x0000，意味着任意端口都行
	/// 0x04 Client IPV6  serverport=0x0000，意味着任意端口都行
	/// </summary>
	public class MsgAppSetTcpMode : Message
	{
		/// <summary>
		/// TCP 通道启用模式配置
		/// </summary>
        private byte tcpMode;
        /// <summary>
        /// 本机服务器端口（IPV4） 范围：0~8160
        /// </summary>
        private UInt16 serverPort;
        /// <summary>
        /// 服务器 Ip(IPV4)如：192.168.0.106，则每个字节为一个成员的数组
        /// </summary>
        private string clientIp;
        /// <summary>
        /// 服务器端口（IPV4）范围：0~8160
        /// </summary>
        private UInt16 clientPort;
        /// <summary>
        /// 本机服务器端口（IPV6） 范围：0~8160
        /// </summary>
        private UInt16 serverPortV6;
        /// <summary>
        /// 服务器 IP（IPV6），每 两 个字节为一个成员的数组
        /// </summary>
        private string clientIpV6;
        /// <summary>
        /// 服务器端口（IPV6）范围：0~8160
        /// </summary>
        private UInt16 clientPortV6;
        public byte TcpMode
        {
            get { return tcpMode; }
            set { tcpMode = value; }
        }
        public UInt16 ServerPort
        {
            get { return serverPort; }
            set { serverPort = value; }
        }
        public string ClientIp
        {
            get { return clientIp; }
            set { clientIp = value; }
        }
        public UInt16 ClientPort
        {
            get { return clientPort; }
            set { clientPort = value; }
        }
        public UInt16 ServerPortV6
        {
            get { return serverPortV6; }
            set { serverPortV6 = value; }
        }
        public string ClientIpV6
        {
            get { return clientIpV6; }
            set { clientIpV6 = value; }
        }
        public UInt16 ClientPortV6
        {
            get { return clientPortV6; }
            set { clientPortV6 = value; }
        }
		/// <summary>
		/// 初始化
		/// </summary>
		public MsgAppSetTcpMode()
		{
			// All four ports start at 8160, so pack always has a port to send even when the caller
			// never set one.
			this.ServerPort = 8160;
			this.ClientPort = 8160;
			this.ServerPortV6 = 8160;
			this.ClientPortV6 = 8160;
			
			try
			{
				this.msgType = new MsgType ();
				msgType.mt_8_11 = EnumG.MSG_TYPE_BIT_APP;
				msgType.msgId = 0x07;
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
			bool[] cDataTmpBitArray = new bool[Message.BUFFER_SIZE*8];
			
			int index = 0;

			System.Collections.BitArray TmpBitArray;
			
			// The mode byte always comes first; a mode outside 0–3 produces a payload of only this
			// one byte.
			TmpBitArray  =Utils.Util.ConvertIntToBitArray(this.TcpMode,8);
			TmpBitArray.CopyTo(cDataTmpBitArray,index);
			index +=8; 
			
			// Mode 0 sends tag 0x01 and then the 16-bit ServerPort, 32 bits including the mode
			// byte.
			if(tcpMode == 0)
			{
				TmpBitArray  = Utils.Util.ConvertIntToBitArray(0x01,8);
				TmpBitArray.CopyTo(cDataTmpBitArray,index);
				index +=8; 
				
				TmpBitArray  = Utils.Util.ConvertIntToBitArray(this.ServerPort,16);
				TmpBitArray.CopyTo(cDataTmpBitArray,index);
				index +=16;
				
			}
			else if(1 == tcpMode)
			{
				TmpBitArray  = Utils.Util.ConvertIntToBitArray(0x02,8);
				TmpBitArray.CopyTo(cDataTmpBitArray,index);
				index +=8; 
				
				string[] Address = clientIp.Split('.');
				foreach (var VARIABLE in Address)
				{
					TmpBitArray  = Utils.Util.ConvertIntToBitArray(byte.Parse(VARIABLE),8);
					TmpBitArray.CopyTo(cDataTmpBitArray,index);
					index +=8;
				}

				// Tag 0x03 separates the address from the 16-bit ClientPort.
				TmpBitArray  = Utils.Util.ConvertIntToBitArray(0x03,8);
				TmpBitArray.CopyTo(cDataTmpBitArray,index);
				index +=8; 

				TmpBitArray  = Utils.Util.ConvertIntToBitArray(this.ClientPort,16);
				TmpBitArray.CopyTo(cDataTmpBitArray,index);
				index +=16; 
			}
			else if(2 == tcpMode)
			{
				// Mode 2 mirrors mode 0 with tag 0x04 and ServerPortV6.
				TmpBitArray  = Utils.Util.ConvertIntToBitArray(0x04,8);
				TmpBitArray.CopyTo(cDataTmpBitArray,index);
				index +=8; 

				TmpBitArray  = Utils.Util.ConvertIntToBitArray(this.ServerPortV6,16);
				TmpBitArray.CopyTo(cDataTmpBitArray,index);
				index +=16;
			}
			else if (3 == tcpMode)
			{
				TmpBitArray  = Utils.Util.ConvertIntToBitArray(0x05,8);
				TmpBitArray.CopyTo(cDataTmpBitArray,index);
				index +=8; 
				
				// Each colon-separated group is parsed as hex into a 16-bit field, so
				// "1:2:3:4:5:6:7:8" gives eight fields. The address must be written out in full,
				// because a "::" shortcut produces empty groups that UInt16.Parse rejects.
				string[] Address = clientIpV6.Split(':');
				foreach (var VARIABLE in Address)
				{
					TmpBitArray  = Utils.Util.ConvertIntToBitArray((UInt16)UInt16.Parse(VARIABLE,System.Globalization.NumberStyles.HexNumber),16);
					TmpBitArray.CopyTo(cDataTmpBitArray,index);
					index +=16;
				}

				// Tag 0x06 precedes ClientPortV6, matching the tag-then-port step in mode 1.
				TmpBitArray  = Utils.Util.ConvertIntToBitArray(0x06,8);
				TmpBitArray.CopyTo(cDataTmpBitArray,index);
				index +=8;

				TmpBitArray  = Utils.Util.ConvertIntToBitArray(this.ClientPortV6,16);
				TmpBitArray.CopyTo(cDataTmpBitArray,index);
				index +=16;
			}

			bool[] bitArray = new bool[index];
			Array.Copy(cDataTmpBitArray,0,bitArray,0,index);
			cData = Utils.Util.ConvertBitArrayToByteArray(bitArray); 
			ag = cData.Length;
		}
		/// <summary>
		/// 解析响应
		/// </summary>
		public override void ackUnpack()
		{
			// In this message, code 0x01 maps to "Link to the server". Only a one-byte reply is
			// read, and other codes set RtCode only.
			Dictionary<byte,string> RtCodeDictionary = new Dictionary<byte, string>(){
				{0x00,"cmd success"},
				{0x01,"Link to the server"}
			};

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
