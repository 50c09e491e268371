/*
 * Builds the one-byte request that asks the device to restore its initial settings, and reads back
 * the device's one-byte status reply. The constructor tags the message with the app message
 * category and id 0x17. pack writes OnOff into cData and records the byte count in ag. ackUnpack
 * reads the status byte back out of cData.
 */
#pragma warning disable 1591

using System;
using System.Collections.Generic;

namespace DrataVel.Reader.Api.Protocol.Gx {
	/// <summary>
	/// 恢复出厂设置
	/// </summary>
	public class MsgAppSetResume : Message
	{
		/// <summary>
		/// 恢复出厂设置
		/// </summary>
        private byte onOff;
        /// <summary>
        ///0：将硬件设备状态恢复初始值并重启，
        ///1：将硬件设备状态恢复初始值并重启,保持设备所在网络类型
        /// </summary>
        public byte OnOff
        {
            get { return onOff; }
            set { onOff = value; }
        }		
		/// <summary>
		/// 初始化
		/// </summary>
		public MsgAppSetResume()
		{
			try
			{
				this.msgType = new MsgType ();
				msgType.mt_8_11 = EnumG.MSG_TYPE_BIT_APP;
				msgType.msgId = 0x17;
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
            // Scratch bit buffer sized to the largest message; only the first index bits are kept
            // afterwards.
            bool[] cDataTmpBitArray = new bool[Message.BUFFER_SIZE * 8];

            int index = 0;

            System.Collections.BitArray TmpBitArray;

            TmpBitArray = Utils.Util.ConvertIntToBitArray(this.OnOff, 8);
            TmpBitArray.CopyTo(cDataTmpBitArray, index);
            index += 8;

            // After trimming, exactly 8 bits remain, so cData is one byte long and ag becomes 1.
            bool[] bitArray = new bool[index];
            Array.Copy(cDataTmpBitArray, 0, bitArray, 0, index);
            cData = Utils.Util.ConvertBitArrayToByteArray(bitArray);
            ag = cData.Length;
        }
        /// <summary>
        /// 解析响应
        /// </summary>
        public override void ackUnpack()
        {
            Dictionary<byte, string> RtCodeDictionary = new Dictionary<byte, string>(){
                {0x00,"cmd success"},
                {0x01,"cmd fail"}
            };
            // A null reply, or one of any length other than one byte, leaves RtCode and RtMsg as
            // they were.
            if (cData != null && cData.Length == 1)
            {
                this.RtCode = cData[0];
                // A code other than 0x00 or 0x01 still sets RtCode but leaves RtMsg untouched.
                if (RtCodeDictionary.ContainsKey(this.RtCode))
                {
                    this.RtMsg = RtCodeDictionary[this.RtCode];
                }
            }
        }
	}
}
#pragma warning restore 1591
