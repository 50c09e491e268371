/*
 * Reads the EAS parameters with msgId 64 and no request body. ackUnpack first reads a fixed 4-byte
 * head: switch, area and match start. While bytes remain, it then reads a length-prefixed match
 * pattern and a length-prefixed mask, keeping each as raw bytes and as a hex string. Anything left
 * is read as records of one type byte, a 16-bit length and a body; type 1 fills MatchAction and
 * type 2 fills UnMatchAction. Each optional part is guarded by the bytes left, so a reply that
 * stops after the head is still accepted.
 */
using System;
using System.Collections.Concurrent;
using System.Collections;
using DrataVel.Reader.Api.Protocol;
using DrataVel.Reader.Api.Utils;
namespace DrataVel.Reader.Api.Protocol.Gx
{
    /// <summary>
    /// 读取EAS参数
    /// </summary>
    public class MsgAppGetEas : Message
    {
        private byte onOff;
        private byte area;
        private ushort matchStart;
        /// <summary>
        /// The string forms start as empty strings in the constructor. The byte arrays stay null
        /// unless the reply carries a non-zero length.
        /// </summary>
        private string sMatchData;
        private byte[] bMatchData;
        private string sMatchMask;
        private byte[] bMatchMask;
        /// <summary>
        /// Each action is built from its record body by ParamEasAction. It stays null if the reply
        /// has no record of that type or gives it zero length.
        /// </summary>
        private ParamEasAction matchAction;
        private ParamEasAction unMatchAction;
        /// <summary>
        /// 开关
        /// </summary>
        public byte OnOff
        {
            get
            {
                return onOff;
            }
            set
            {
                onOff = value;
            }
        }
        /// <summary>
        /// 拦截区域  1-16
        /// </summary>
        public byte Area
        {
            get
            {
                return area;
            }
            set
            {
                area = value;
            }
        }
        /// <summary>
        /// 匹配起始位置
        /// </summary>
        public ushort MatchStart
        {
            get
            {
                return matchStart;
            }
            set
            {
                matchStart = value;
            }
        }
        /// <summary>
        /// 字符串匹配
        /// </summary>
        public string SMatchData
        {
            get
            {
                return sMatchData;
            }
            set
            {
                sMatchData = value;
            }
        }
        /// <summary>
        /// 字节匹配
        /// </summary>
        public byte[] BMatchData
        {
            get
            {
                return bMatchData;
            }
            set
            {
                bMatchData = value;
            }
        }
        /// <summary>
        /// 匹配掩码 字符串
        /// </summary>
        public string SMatchMask
        {
            get
            {
                return sMatchMask;
            }
            set
            {
                sMatchMask = value;
            }
        }
        /// <summary>
        /// 匹配掩码 字节
        /// </summary>
        public byte[] BMatchMask
        {
            get
            {
                return bMatchMask;
            }
            set
            {
                bMatchMask = value;
            }
        }
        /// <summary>
        /// 匹配后执行项
        /// </summary>
        public ParamEasAction MatchAction
        {
            get
            {
                return matchAction;
            }
            set
            {
                matchAction = value;
            }
        }
        /// <summary>
        /// 不匹配后执行项
        /// </summary>
        public ParamEasAction UnMatchAction
        {
            get
            {
                return unMatchAction;
            }
            set
            {
                unMatchAction = value;
            }
        }
        /// <summary>
        /// 读取EAS参数
        /// </summary>
        public MsgAppGetEas()
        {
        ProtectionRuntime.Initialize();
            sMatchData = "";
            sMatchMask = "";
            try
            {
                msgType = new MsgType();
                msgType.mt_8_11 = ObfuscatedStrings.Get(952);
                msgType.msgId = 64;

                ag = 0; // 单条 无需
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        ///主动下发
        /// </summary>
        public override void pack() {  }
        /// <summary>
        /// 被动上传
        /// </summary>
        public override void ackUnpack()
        {
            if (cData != null && cData.Length > 0)
            {
                int bitPos = 0;
                BitArray bits = Util.ConvertByteArrayToBitArray(cData);
                onOff = (byte)Util.CalculateVal(ref bits, ref bitPos, 8);
                area = (byte)Util.CalculateVal(ref bits, ref bitPos, 8);
                matchStart = (ushort)Util.CalculateVal(ref bits, ref bitPos, 16);
				// The head takes bits 0-31, so this test at byte 4 decides whether any pattern
				// data follows at all.
				if (bitPos / 8 < cData.Length)
				{
					// With a 2-byte pattern, the length sits at bytes 4-5, the pattern at bytes
					// 6-7 and the mask length at byte 8.
					ushort dataLength = (ushort)Util.CalculateVal(ref bits, ref bitPos, 16);
					if (dataLength > 0)
					{
						bMatchData = new byte[dataLength];
						Array.Copy(cData, bitPos / 8, bMatchData, 0, dataLength);
						// The raw bytes and their hex text are both kept, so callers can use
						// either form.
						sMatchData = Util.ConvertByteArrayToHexString(bMatchData);
						bitPos += 8 * dataLength;
					}
				}
				// This is checked again because a reply may carry a pattern but end before the
				// mask.
				if (bitPos / 8 < cData.Length)
				{
					ushort maskLength = (ushort)Util.CalculateVal(ref bits, ref bitPos, 16);
					if (maskLength > 0)
					{
						bMatchMask = new byte[maskLength];
						Array.Copy(cData, bitPos / 8, bMatchMask, 0, maskLength);
						sMatchMask = Util.ConvertByteArrayToHexString(bMatchMask);
						bitPos += 8 * maskLength;
					}
				}
				// Each pass reads at least one type byte, so the cursor always moves forward and
				// the loop ends once it reaches the end of cData.
				while (bitPos / 8 < cData.Length)
				{
					byte actionType = (byte)Util.CalculateVal(ref bits, ref bitPos, 8);
					switch (actionType)
					{
					case 1:
					{
						// The 16-bit length is read as a ushort and widened to int, so it ranges
						// from 0 to 65535.
						int matchLength = (ushort)Util.CalculateVal(ref bits, ref bitPos, 16);
						if (matchLength > 0)
						{
							byte[] matchBytes = new byte[matchLength];
							Array.Copy(cData, bitPos / 8, matchBytes, 0, matchLength);
							bitPos += 8 * matchLength;
							// A later record of the same type replaces the action built from an
							// earlier one.
							matchAction = new ParamEasAction(matchBytes);
						}
						break;
					}
					case 2:
					{
						int unMatchLength = (ushort)Util.CalculateVal(ref bits, ref bitPos, 16);
						if (unMatchLength > 0)
						{
							byte[] unMatchBytes = new byte[unMatchLength];
							Array.Copy(cData, bitPos / 8, unMatchBytes, 0, unMatchLength);
							bitPos += 8 * unMatchLength;
							unMatchAction = new ParamEasAction(unMatchBytes);
						}
						break;
					}
					// For any other type byte, only that byte is consumed. The next byte is then
					// read as a new type, not as a length.
					default:
						break;
					}
				}
				// RtCode is set only after the whole payload, including every action record, has
				// been walked.
				RtCode = 0;
			}
		}
	}
}
