/*
 * Builds the request that sets a service branch on the device from seven strings and a numeric
 * ProductId, then reads the one-byte status reply. The constructor tags the message with the app
 * category and id 0x43. pack writes the fields into cData in a fixed order and sets ag to the
 * resulting byte count; ackUnpack reads the status byte back. Every string uses the same layout, a
 * 16-bit length followed by its ASCII bytes, and ProductId is the only fixed-width field. The
 * order of the blocks in pack is the byte layout of the message, so moving a block changes what
 * the device receives.
 */
#pragma warning disable 1591

using System;
using System.Collections.Generic;

namespace DrataVel.Reader.Api.Protocol.Gx {
	/// <summary>
	/// 设置飞鱼服务分支
	/// </summary>
	public class MsgAppSetSfFork : Message
	{
		/// <summary>
		/// 楼宇 
		/// </summary>
        private string buildingId;
        /// <summary>
        /// 服务分支 
        /// </summary>
        private string forkId;
        /// <summary>
        /// 产品 ID 
        /// </summary>
        private uint productId;
        /// <summary>
        /// 产品 Key 
        /// </summary>
        private string productKey;
        /// <summary>
        /// 产品密码 
        /// 
        /// </summary>
        private string productPwd;
        /// <summary>
        /// 设备唯一名称 
        /// </summary>
        private string deviceImei;
        /// <summary>
        /// 设备密码 
        /// </summary>
        private string devicePwd;
        /// <summary>
        /// Mqtt 服务器链接
        /// </summary>
        private string mqttServerLink;
        public string BuildingId
        {
            get { return buildingId; }
            set { buildingId = value; }
        }
        public string ForkId
        {
            get { return forkId; }
            set { forkId = value; }
        }
        public uint ProductId
        {
            get { return productId; }
            set { productId = value; }
        }
        public string ProductKey
        {
            get { return productKey; }
            set { productKey = value; }
        }
        public string ProductPwd
        {
            get { return productPwd; }
            set { productPwd = value; }
        }
        public string DeviceImei
        {
            get { return deviceImei; }
            set { deviceImei = value; }
        }
        public string DevicePwd
        {
            get { return devicePwd; }
            set { devicePwd = value; }
        }
        public string MqttServerLink
        {
            get { return mqttServerLink; }
            set { mqttServerLink = value; }
        }
		/// <summary>
		/// 初始化
		/// </summary>
		public MsgAppSetSfFork()
		{
			try
			{
				this.msgType = new MsgType ();
				msgType.mt_8_11 = EnumG.MSG_TYPE_BIT_APP;
				msgType.msgId = 0x43;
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
			// Scratch buffer of BUFFER_SIZE bytes. All fields together, 32 bits for ProductId plus
			// 16 bits and the ASCII bytes for each string, must fit in it, or CopyTo throws.
			bool[] cDataTmpBitArray = new bool[Message.BUFFER_SIZE*8];
			
			int index=0;
			
			System.Collections.BitArray TmpBitArray;
			
			// A null or empty buildingId is sent as a length of 0 with no bytes after it, so each
			// string field takes at least 16 bits and the field order is kept. For example, "B12"
			// gives length 3 followed by three bytes, 40 bits in all, while "" gives 16 bits.
			if(!string.IsNullOrEmpty(buildingId))
			{
				// The prefix is the string's character count and the payload is its ASCII
				// encoding; for ASCII text these match at one byte per character.
				TmpBitArray = Utils.Util.ConvertIntToBitArray((uint)buildingId.Length,16);
				TmpBitArray.CopyTo(cDataTmpBitArray,index);
				index +=16; 
				
				byte[] byteDate = System.Text.Encoding.ASCII.GetBytes(buildingId);
				TmpBitArray = Utils.Util.ConvertByteArrayToBitArray(byteDate);
				TmpBitArray.CopyTo(cDataTmpBitArray,index);
				index +=byteDate.Length*8; 
			}
			else
			{
				TmpBitArray = Utils.Util.ConvertIntToBitArray((uint)0,16);
				TmpBitArray.CopyTo(cDataTmpBitArray,index);
				index +=16; 
			}
			
			// forkId uses the same length-then-bytes layout; when empty, it is just a 16-bit zero.
			if(!string.IsNullOrEmpty(forkId))
			{
				TmpBitArray = Utils.Util.ConvertIntToBitArray((uint)forkId.Length,16);
				TmpBitArray.CopyTo(cDataTmpBitArray,index);
				index +=16; 
				
				byte[] byteDate = System.Text.Encoding.ASCII.GetBytes(forkId);
				TmpBitArray = Utils.Util.ConvertByteArrayToBitArray(byteDate);
				TmpBitArray.CopyTo(cDataTmpBitArray,index);
				index +=byteDate.Length*8; 
			}
			else
			{
				TmpBitArray = Utils.Util.ConvertIntToBitArray((uint)0,16);
				TmpBitArray.CopyTo(cDataTmpBitArray,index);
				index +=16; 
			}
			
			// ProductId is always written as a full 32-bit field, even when it is zero, between
			// the forkId block and the productKey block.
			TmpBitArray = Utils.Util.ConvertIntToBitArray((uint)this.ProductId,32);
			TmpBitArray.CopyTo(cDataTmpBitArray,index);
			index +=32; 
			
			// productKey and the four strings after it repeat the same layout in this order:
			// productKey, productPwd, deviceImei, devicePwd, mqttServerLink.
			if(!string.IsNullOrEmpty(productKey))
			{
				TmpBitArray = Utils.Util.ConvertIntToBitArray((uint)productKey.Length,16);
				TmpBitArray.CopyTo(cDataTmpBitArray,index);
				index +=16; 
				
				byte[] byteDate = System.Text.Encoding.ASCII.GetBytes(productKey);
				TmpBitArray = Utils.Util.ConvertByteArrayToBitArray(byteDate);
				TmpBitArray.CopyTo(cDataTmpBitArray,index);
				index +=byteDate.Length*8; 
			}
			else
			{
				TmpBitArray = Utils.Util.ConvertIntToBitArray((uint)0,16);
				TmpBitArray.CopyTo(cDataTmpBitArray,index);
				index +=16; 
			}
			
			if(!string.IsNullOrEmpty(productPwd))
			{
				TmpBitArray = Utils.Util.ConvertIntToBitArray((uint)productPwd.Length,16);
				TmpBitArray.CopyTo(cDataTmpBitArray,index);
				index +=16; 
				
				byte[] byteDate = System.Text.Encoding.ASCII.GetBytes(productPwd);
				TmpBitArray = Utils.Util.ConvertByteArrayToBitArray(byteDate);
				TmpBitArray.CopyTo(cDataTmpBitArray,index);
				index +=byteDate.Length*8; 
			}
			else
			{
				TmpBitArray = Utils.Util.ConvertIntToBitArray((uint)0,16);
				TmpBitArray.CopyTo(cDataTmpBitArray,index);
				index +=16; 
			}
			
			if(!string.IsNullOrEmpty(deviceImei))
			{
				TmpBitArray = Utils.Util.ConvertIntToBitArray((uint)deviceImei.Length,16);
				TmpBitArray.CopyTo(cDataTmpBitArray,index);
				index +=16; 
				
				byte[] byteDate = System.Text.Encoding.ASCII.GetBytes(deviceImei);
				TmpBitArray = Utils.Util.ConvertByteArrayToBitArray(byteDate);
				TmpBitArray.CopyTo(cDataTmpBitArray,index);
				index +=byteDate.Length*8; 
			}
			else
			{
				TmpBitArray = Utils.Util.ConvertIntToBitArray((uint)0,16);
				TmpBitArray.CopyTo(cDataTmpBitArray,index);
				index +=16; 
			}
			
			if(!string.IsNullOrEmpty(devicePwd))
			{
				TmpBitArray = Utils.Util.ConvertIntToBitArray((uint)devicePwd.Length,16);
				TmpBitArray.CopyTo(cDataTmpBitArray,index);
				index +=16; 
				
				byte[] byteDate = System.Text.Encoding.ASCII.GetBytes(devicePwd);
				TmpBitArray = Utils.Util.ConvertByteArrayToBitArray(byteDate);
				TmpBitArray.CopyTo(cDataTmpBitArray,index);
				index +=byteDate.Length*8; 
			}
			else
			{
				TmpBitArray = Utils.Util.ConvertIntToBitArray((uint)0,16);
				TmpBitArray.CopyTo(cDataTmpBitArray,index);
				index +=16; 
			}
			
			// mqttServerLink is the last field. Its 16-bit prefix can express at most 65535
			// characters, but the scratch buffer size limits the total length first.
			if(!string.IsNullOrEmpty(mqttServerLink))
			{
				TmpBitArray = Utils.Util.ConvertIntToBitArray((uint)mqttServerLink.Length,16);
				TmpBitArray.CopyTo(cDataTmpBitArray,index);
				index +=16; 
				
				byte[] byteDate = System.Text.Encoding.ASCII.GetBytes(mqttServerLink);
				TmpBitArray = Utils.Util.ConvertByteArrayToBitArray(byteDate);
				TmpBitArray.CopyTo(cDataTmpBitArray,index);
				index +=byteDate.Length*8; 
			}
			else
			{
				TmpBitArray = Utils.Util.ConvertIntToBitArray((uint)0,16);
				TmpBitArray.CopyTo(cDataTmpBitArray,index);
				index +=16; 
			}
			
			// For example, with every string empty and ProductId 7, the payload is 7 × 16 + 32 =
			// 144 bits, which is 18 bytes, so ag becomes 18.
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

            // Only a one-byte reply is read; any other length leaves RtCode and RtMsg unchanged,
            // and codes other than 0x00 and 0x01 set RtCode only.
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
