/*
 * Builds the request that sets a Modbus address and, optionally, a baud rate, then reads the
 * one-byte status reply. The constructor sets BaudRate to 0xff before tagging the message with the
 * app category and id 0x15. pack treats 0xff as "not given", so the baud fields are left out
 * unless a caller assigns another value before calling pack.
 */
#pragma warning disable 1591

using System;
using System.Collections.Generic;

namespace DrataVel.Reader.Api.Protocol.Gx {
	public class MsgAppSetRs485 : Message
	{
		/// <summary>
		/// 设置模块Modbus地址
		/// </summary>
        private byte address;
        /// <summary>
        /// 设置波特率
        /// </summary>
        private byte baudRate;
        public byte Address
        {
            get { return address; }
            set { address = value; }
        }
        public byte BaudRate
        {
            get { return baudRate; }
            set { baudRate = value; }
        }
		/// <summary>
		/// 初始化
		/// </summary>
		public MsgAppSetRs485()
		{
			// 0xff marks the baud rate as unset; assigning 0xff explicitly also leaves the baud
			// fields out of the payload.
			this.BaudRate = 0xff;
			try
			{
				this.msgType = new MsgType ();
				msgType.mt_8_11 = EnumG.MSG_TYPE_BIT_APP;
				msgType.msgId = 0x15;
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
			
			int index=0;
			
			System.Collections.BitArray TmpBitArray;
			
			TmpBitArray =Utils.Util.ConvertIntToBitArray((uint)this.Address,8);
			TmpBitArray.CopyTo(cDataTmpBitArray,index);
			index +=8; 
			
			// With Address 5 and BaudRate 3, the payload is the 8-bit fields 5, 1, 3, three bytes
			// in all; the constant 1 always precedes the baud value. With BaudRate at 0xff, the
			// payload is just 5, one byte.
			if(this.BaudRate != 0xff)
			{
				TmpBitArray = Utils.Util.ConvertIntToBitArray(1U,8);
				TmpBitArray.CopyTo(cDataTmpBitArray,index);
				index +=8; 
				
				TmpBitArray = Utils.Util.ConvertIntToBitArray((uint)this.BaudRate,8);
				TmpBitArray.CopyTo(cDataTmpBitArray,index);
				index +=8; 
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
			Dictionary<byte,string> RtCodeDictionary = new Dictionary<byte, string>(){
				{0x00,"cmd success"},
				{0x01,"cmd fail"}
			};

            // Only a one-byte reply is read; any other length leaves RtCode and RtMsg unchanged.
            // Codes other than 0x00 and 0x01 set RtCode only.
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
