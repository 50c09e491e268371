/*
 * Builds request payloads for bit-test commands and reads their replies. Four commands (refresh,
 * shrink, sort and write) each send an antenna port and a frequency index. The others are a
 * transmit-power calibration write, its read-back, and an R2000 gain read/write. Each constructor
 * gives the object its own msgType with the bit-test type and a message id, and sets ag to 0. A
 * caller sets the properties, then calls pack(), which writes the fields in order into a bit
 * buffer, trims it, converts it to bytes in cData and stores that length in ag. ackUnpack() then
 * reads the reply bytes in cData, either as a one-byte status in RtCode and RtMsg or, for the
 * read-back commands, as returned fields.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using DrataVel.Reader.Api.Utils;

namespace DrataVel.Reader.Api.Protocol.Gx
{   
    /// <summary>
    /// 刷新
    /// </summary>
    public class MsgTestGjbREFRESHRN : Message
    {
        /// <summary>
        /// Antenna port. pack() writes it as the first 32 bits of the payload, so the full UInt32
        /// range is carried.
        /// </summary>
        private UInt32 antennaNum;
        /// <summary>
        /// 天线端口
        /// </summary>
        public UInt32 AntennaNum
        {
            get { return antennaNum; }
            set { antennaNum = value; }
        }
        /// <summary>
        /// Frequency index. It is written as the 8 bits right after the antenna port, so a byte
        /// fits exactly with no truncation.
        /// </summary>
        private byte freqCursor;
        /// <summary>
        /// 频点下标
        /// </summary>
        public byte FreqCursor
        {
            get { return freqCursor; }
            set { freqCursor = value; }
        }

        
        /// <summary>
        /// 刷新命令构造函数
        /// </summary>
        public MsgTestGjbREFRESHRN() 
        {
			try 
			{
                // A fresh MsgType per instance means the type and id set below belong to this
                // command object alone.
                msgType = new MsgType();
                msgType.mt_8_11 = EnumG.MSG_TYPE_BIT_TEST;
                // This id and the bit-test type set above are what set this command apart from the
                // shrink, sort and write commands, which use the same payload layout.
                msgType.msgId = 0x21;
                // ag stays 0 until pack() runs and records the payload length.
                ag = 0;			
			}
			catch
			{
			}
        }

        /// <summary> 打包成传输协议格式 </summary>
        public override void pack()
        {
            // Scratch buffer with one bool per bit, sized from BUFFER_SIZE bytes. Only the first
            // nCounter entries are filled.
            bool[] arTemp = new bool[BUFFER_SIZE * 8];
            // nCounter is the write position in bits. After the last field it is the total payload
            // length.
            int nCounter = 0;
            BitArray btABuffer;

            //tagAntennaNum
            btABuffer = Util.ConvertIntToBitArray(antennaNum, 32);
            btABuffer.CopyTo(arTemp, nCounter);
            // Move past the 32 bits just copied so the frequency index lands directly after the
            // antenna port.
            nCounter += 32;
            //tagFreqCursor
            btABuffer = Util.ConvertIntToBitArray(freqCursor, 8);
            btABuffer.CopyTo(arTemp, nCounter);
            nCounter += 8;

            // Copy only the used bits, 32 + 8 = 40 here, into an exact-size array. This keeps the
            // unused scratch entries out of the converted bytes.
            bool[] arBufferAll = new bool[nCounter];
            Array.Copy(arTemp, 0, arBufferAll, 0, nCounter);
            cData = Util.ConvertBitArrayToByteArray(arBufferAll);
            // Set both properties before calling pack(), because values changed afterwards do not
            // show up in cData or ag until pack() runs again.
            ag = cData.Length;
        }

        /// <summary> 解包协议 </summary>
        public override void ackUnpack()
        {
            // The status table is rebuilt on every call. Codes 0x00 to 0x04 have text, and any
            // other code leaves RtMsg unchanged.
            Dictionary<byte, string> dicErrText;
            Dictionary<byte, string> dicErrText1 = new Dictionary<byte, string>();
            dicErrText1.Add(0x00, "Successful");
            dicErrText1.Add(0x01, "Invalid parameter");
            dicErrText1.Add(0x02, "Unknown error");
            dicErrText1.Add(0x03, "IP Hopping error");
            dicErrText1.Add(0x04, "Gain Set error");
            dicErrText = dicErrText1;
            // Only a reply of exactly one byte is read as a status. A null, empty or longer cData
            // leaves both RtCode and RtMsg as they were.
            if (cData != null && cData.Length == 1)
            {
                RtCode = cData[0];
                // The ContainsKey check means an unlisted byte such as 0x07 still sets RtCode. The
                // lookup that would throw KeyNotFoundException is skipped.
                if (dicErrText.ContainsKey(RtCode))
                {
                    RtMsg = dicErrText[RtCode];
                }
            }
        }

	}
	
    /// <summary>
    /// 收缩
    /// </summary>
    public class MsgTestGjbSHRINK : Message
    {
        /// <summary>
        /// Same payload layout as the refresh command: the antenna port as 32 bits, then the
        /// frequency index as 8 bits.
        /// </summary>
        private UInt32 antennaNum;
        /// <summary>
        /// 天线端口
        /// </summary>
        public UInt32 AntennaNum
        {
            get { return antennaNum; }
            set { antennaNum = value; }
        }
        private byte freqCursor;
        /// <summary>
        /// 频点下标
        /// </summary>
        public byte FreqCursor
        {
            get { return freqCursor; }
            set { freqCursor = value; }
        }

        
        /// <summary>
        /// 收缩命令构造函数
        /// </summary>
        public MsgTestGjbSHRINK() 
        {
			try 
			{
                msgType = new MsgType();
                msgType.mt_8_11 = EnumG.MSG_TYPE_BIT_TEST;
                // Only this message id differs from the refresh, sort and write commands. The
                // payload and status handling are the same.
                msgType.msgId = 0x2B;
                ag = 0;			
			}
			catch
			{
			}
        }

        /// <summary> 打包成传输协议格式 </summary>
        public override void pack()
        {
            bool[] arTemp = new bool[BUFFER_SIZE * 8];
            int nCounter = 0;
            BitArray btABuffer;

            //tagAntennaNum
            btABuffer = Util.ConvertIntToBitArray(antennaNum, 32);
            btABuffer.CopyTo(arTemp, nCounter);
            nCounter += 32;
            //tagFreqCursor
            btABuffer = Util.ConvertIntToBitArray(freqCursor, 8);
            btABuffer.CopyTo(arTemp, nCounter);
            nCounter += 8;

            bool[] arBufferAll = new bool[nCounter];
            Array.Copy(arTemp, 0, arBufferAll, 0, nCounter);
            cData = Util.ConvertBitArrayToByteArray(arBufferAll);
            // The payload is again 40 bits, and ag holds the byte count that cData ends up with.
            ag = cData.Length;
        }

        /// <summary> 解包协议 </summary>
        public override void ackUnpack()
        {
            Dictionary<byte, string> dicErrText;
            Dictionary<byte, string> dicErrText1 = new Dictionary<byte, string>();
            dicErrText1.Add(0x00, "Successful");
            dicErrText1.Add(0x01, "Invalid parameter");
            dicErrText1.Add(0x02, "Unknown error");
            dicErrText1.Add(0x03, "IP Hopping error");
            dicErrText1.Add(0x04, "Gain Set error");
            dicErrText = dicErrText1;
            // Status handling matches the refresh command: an exactly one-byte reply, with codes
            // 0x00 to 0x04 given text.
            if (cData != null && cData.Length == 1)
            {
                RtCode = cData[0];
                if (dicErrText.ContainsKey(RtCode))
                {
                    RtMsg = dicErrText[RtCode];
                }
            }
        }

	}
	
    /// <summary>
    /// 排序
    /// </summary>
    public class MsgTestGjbSORT : Message
    {
        /// <summary>
        /// Same two fields and bit layout as the refresh and shrink commands.
        /// </summary>
        private UInt32 antennaNum;
        /// <summary>
        /// 天线端口
        /// </summary>
        public UInt32 AntennaNum
        {
            get { return antennaNum; }
            set { antennaNum = value; }
        }
        private byte freqCursor;
        /// <summary>
        /// 频点下标
        /// </summary>
        public byte FreqCursor
        {
            get { return freqCursor; }
            set { freqCursor = value; }
        }

        
        /// <summary>
        /// 排序命令构造函数
        /// </summary>
        public MsgTestGjbSORT() 
        {
			try 
			{
                msgType = new MsgType();
                msgType.mt_8_11 = EnumG.MSG_TYPE_BIT_TEST;
                // Only this message id sets the sort command apart from the other antenna-port
                // commands in this file.
                msgType.msgId = 0x2C;
                ag = 0;			
			}
			catch
			{
			}
        }

        /// <summary> 打包成传输协议格式 </summary>
        public override void pack()
        {
            bool[] arTemp = new bool[BUFFER_SIZE * 8];
            int nCounter = 0;
            BitArray btABuffer;

            //tagAntennaNum
            btABuffer = Util.ConvertIntToBitArray(antennaNum, 32);
            btABuffer.CopyTo(arTemp, nCounter);
            nCounter += 32;
            //tagFreqCursor
            btABuffer = Util.ConvertIntToBitArray(freqCursor, 8);
            btABuffer.CopyTo(arTemp, nCounter);
            nCounter += 8;

            bool[] arBufferAll = new bool[nCounter];
            Array.Copy(arTemp, 0, arBufferAll, 0, nCounter);
            cData = Util.ConvertBitArrayToByteArray(arBufferAll);
            // Properties changed after this call are not reflected until pack() runs again.
            ag = cData.Length;
        }

        /// <summary> 解包协议 </summary>
        public override void ackUnpack()
        {
            Dictionary<byte, string> dicErrText;
            Dictionary<byte, string> dicErrText1 = new Dictionary<byte, string>();
            dicErrText1.Add(0x00, "Successful");
            dicErrText1.Add(0x01, "Invalid parameter");
            dicErrText1.Add(0x02, "Unknown error");
            dicErrText1.Add(0x03, "IP Hopping error");
            dicErrText1.Add(0x04, "Gain Set error");
            dicErrText = dicErrText1;
            // A reply longer or shorter than one byte sets no status.
            if (cData != null && cData.Length == 1)
            {
                RtCode = cData[0];
                if (dicErrText.ContainsKey(RtCode))
                {
                    RtMsg = dicErrText[RtCode];
                }
            }
        }

	}

    /// <summary>
    /// 写入
    /// </summary>
    public class MsgTestGjbWRITE : Message
    {
        /// <summary>
        /// Same two fields and bit layout as the refresh, shrink and sort commands.
        /// </summary>
        private UInt32 antennaNum;
        /// <summary>
        /// 天线端口
        /// </summary>
        public UInt32 AntennaNum
        {
            get { return antennaNum; }
            set { antennaNum = value; }
        }
        private byte freqCursor;
        /// <summary>
        /// 频点下标
        /// </summary>
        public byte FreqCursor
        {
            get { return freqCursor; }
            set { freqCursor = value; }
        }

        
        /// <summary>
        /// 写入命令构造函数
        /// </summary>
        public MsgTestGjbWRITE() 
        {
			try 
			{
                msgType = new MsgType();
                msgType.mt_8_11 = EnumG.MSG_TYPE_BIT_TEST;
                // Only this message id sets the write command apart from the other three
                // antenna-port commands.
                msgType.msgId = 0x25;
                ag = 0;			
			}
			catch
			{
			}
        }

        /// <summary> 打包成传输协议格式 </summary>
        public override void pack()
        {
            bool[] arTemp = new bool[BUFFER_SIZE * 8];
            int nCounter = 0;
            BitArray btABuffer;

            //tagAntennaNum
            btABuffer = Util.ConvertIntToBitArray(antennaNum, 32);
            btABuffer.CopyTo(arTemp, nCounter);
            nCounter += 32;
            //tagFreqCursor
            btABuffer = Util.ConvertIntToBitArray(freqCursor, 8);
            btABuffer.CopyTo(arTemp, nCounter);
            nCounter += 8;

            bool[] arBufferAll = new bool[nCounter];
            Array.Copy(arTemp, 0, arBufferAll, 0, nCounter);
            cData = Util.ConvertBitArrayToByteArray(arBufferAll);
            // The payload is 40 bits, the same as the other three antenna-port commands.
            ag = cData.Length;
        }

        /// <summary> 解包协议 </summary>
        public override void ackUnpack()
        {
            Dictionary<byte, string> dicErrText;
            Dictionary<byte, string> dicErrText1 = new Dictionary<byte, string>();
            dicErrText1.Add(0x00, "Successful");
            dicErrText1.Add(0x01, "Invalid parameter");
            dicErrText1.Add(0x02, "Unknown error");
            dicErrText1.Add(0x03, "IP Hopping error");
            dicErrText1.Add(0x04, "Gain Set error");
            dicErrText = dicErrText1;
            // As in the other antenna-port commands, codes 0x00 to 0x04 get text and other codes
            // set only RtCode.
            if (cData != null && cData.Length == 1)
            {
                RtCode = cData[0];
                if (dicErrText.ContainsKey(RtCode))
                {
                    RtMsg = dicErrText[RtCode];
                }
            }
        }
        
    }

    #region MsgTestPowerCalibration Message

    /// <summary> 发射功率校准表构造命令 </summary>
    public class MsgTestPowerCalibration : Message
    {
        /// <summary>
        /// Sub-band selector, packed as the first byte of the payload.
        /// </summary>
        private byte childFreqRange;
        /// <summary> 子频段 </summary> 
        public byte ChildFreqRange
        {
            get { return childFreqRange; }
            set { childFreqRange = value; }
        }
        
        private byte power;
        /// <summary> 功率比打开域 </summary> 
        public byte Power
        {
            get { return power; }
            set { power = value; }
        }

        private byte powerParam;
        /// <summary> 功率比衰减值 </summary> 
        public byte PowerParam
        {
            get { return powerParam; }
            set { powerParam = value; }
        }

        /// <summary>
        /// Calibration option, packed as the last of the four request bytes.
        /// </summary>
        private byte optionType;
        /// <summary> 校准选项 </summary> 
        public byte OptionType
        {
            get { return optionType; }
            set { optionType = value; }
        }

        /// <summary>
        /// 发射功率校准命令构造函数
        /// </summary>
        public MsgTestPowerCalibration()
		{
			try 
			{
                msgType = new MsgType();
                msgType.mt_8_11 = EnumG.MSG_TYPE_BIT_TEST;
                // Message id for this command under the bit-test type. ag stays 0 until pack().
                msgType.msgId = 0x03;
                ag = 0;			
			}
			catch
			{
			}
		}

        /// <summary> 打包成传输协议格式 </summary>
        public override void pack()
        {
            // Four 8-bit fields are packed in order: sub-band, power, power parameter, then
            // option, giving 32 bits.
            bool[] bAEsb = new bool[BUFFER_SIZE * 8];
            int nCounter = 0;
            BitArray bAb;

            bAb = Util.ConvertIntToBitArray(childFreqRange, 8);
            bAb.CopyTo(bAEsb, nCounter);
            nCounter += 8;

            bAb = Util.ConvertIntToBitArray(power, 8);
            bAb.CopyTo(bAEsb, nCounter);
            nCounter += 8;

            bAb = Util.ConvertIntToBitArray(powerParam, 8);
            bAb.CopyTo(bAEsb, nCounter);
            nCounter += 8;

            bAb = Util.ConvertIntToBitArray(optionType, 8);
            bAb.CopyTo(bAEsb, nCounter);
            nCounter += 8;

            // Trim to the 32 used bits before converting to bytes.
            bool[] bAeb = new bool[nCounter];
            Array.Copy(bAEsb, 0, bAeb, 0, nCounter);
            cData = Util.ConvertBitArrayToByteArray(bAeb);
            ag = cData.Length;
        }

        /// <summary> 解包协议 </summary>
        public override void ackUnpack()
         {
             // This command has its own status table. 0x01 is reported as a CRC error, and only
             // 0x00 to 0x02 have text.
             Dictionary<byte, string> dicErrText;
             Dictionary<byte, string> dicErrText1 = new Dictionary<byte, string>();
             dicErrText1.Add(0x00, "Successful");
             dicErrText1.Add(0x01, "CRC error");
             dicErrText1.Add(0x02, "Unknown error");
             dicErrText = dicErrText1;

            // Only a single-byte reply is read as a status. Any other length leaves RtCode and
            // RtMsg unchanged.
            if (cData != null && cData.Length == 1)
            {
                RtCode = cData[0];
                if (dicErrText.ContainsKey(RtCode))
                {
                    RtMsg = dicErrText[RtCode];
                }
            }
        }
    }

    #endregion MsgTestPowerCalibration Message

    #region MsgTestPowerCalibrationGet Message

    /// <summary> 发射功率校准表读回命令 </summary>
    public class MsgTestPowerCalibrationGet : Message
    {
        /// <summary>
        /// Sent as the first request byte, and overwritten from the first byte of the reply in
        /// ackUnpack().
        /// </summary>
        private byte childFreqRange;
        /// <summary> 子频段 </summary> 
        public byte ChildFreqRange
        {
            get { return childFreqRange; }
            set { childFreqRange = value; }
        }

        private byte power;
        /// <summary> 功率比打开域 </summary> 
        public byte Power
        {
            get { return power; }
            set { power = value; }
        }

        /// <summary>
        /// Not packed into the request. It is only filled from the reply.
        /// </summary>
        private byte powerParam;
        /// <summary> 功率比衰减值 </summary> 
        public byte PowerParam
        {
            get { return powerParam; }
            set { powerParam = value; }
        }

        public MsgTestPowerCalibrationGet()
        {
            try
            {
                // Uses its own message id under the bit-test type, and ag stays 0 until pack().
                msgType = new MsgType();
                msgType.mt_8_11 = EnumG.MSG_TYPE_BIT_TEST;
                msgType.msgId = 0x04;
                ag = 0;
            }
            catch
            {
            }
        }
        /// <summary> 打包成传输协议格式 </summary>
        public override void pack()
        {
            // The request carries only the sub-band and power, 16 bits in total. powerParam is
            // left out.
            bool[] bAEsb = new bool[BUFFER_SIZE * 8];
            int nCounter = 0;
            BitArray bAb;

            bAb = Util.ConvertIntToBitArray(childFreqRange, 8);
            bAb.CopyTo(bAEsb, nCounter);
            nCounter += 8;

            bAb = Util.ConvertIntToBitArray(power, 8);
            bAb.CopyTo(bAEsb, nCounter);
            nCounter += 8;

            bool[] bAeb = new bool[nCounter];
            Array.Copy(bAEsb, 0, bAeb, 0, nCounter);
            cData = Util.ConvertBitArrayToByteArray(bAeb);
            ag = cData.Length;
        }

        /// <summary> 解包协议 </summary>
        public override void ackUnpack()
        {
            // Any non-empty reply is decoded as data fields, not as a status byte.
            if (cData != null && cData.Length > 0)
            {
                // nIndex starts at bit 0 and is passed by reference to each CalculateVal call,
                // which reads the next 8 bits: sub-band, then power, then power parameter.
                int nIndex = 0;
                BitArray btA = Util.ConvertByteArrayToBitArray(cData);

                childFreqRange=Convert.ToByte(Util.CalculateVal(ref btA, ref nIndex, 8));
                power = Convert.ToByte(Util.CalculateVal(ref btA, ref nIndex, 8));
                powerParam = Convert.ToByte(Util.CalculateVal(ref btA, ref nIndex, 8));

                // A decoded reply is marked as success by setting RtCode to 0x00 directly. RtMsg
                // is not touched.
                RtCode = 0x00;
            }
        }
    }

    #endregion MsgTestPowerCalibrationGet Message

    #region MsgTestR2000Gain Message

    /// <summary> R2000增益读写命令 </summary>
    [Serializable]
    public class MsgTestR2000Gain : Message
    {
        /// <summary>
        /// Selects the request layout. The value 1 adds a length byte and the 16-bit write value,
        /// and any other value sends this byte alone.
        /// </summary>
        private byte rwType;
        /// <summary> 读写类 </summary> 
        public byte RwType
        {
            get { return rwType; }
            set { rwType = value; }
        }

        /// <summary>
        /// Packed only when rwType is 1.
        /// </summary>
        private UInt16 writeData;
        /// <summary> 写数据 </summary> 
        public UInt16 WriteData
        {
            get { return writeData; }
            set { writeData = value; }
        }

        /// <summary>
        /// Filled only by ackUnpack(), and only from a four-byte reply.
        /// </summary>
        private UInt16 readData;
        /// <summary> 读出数据 </summary> 
        public UInt16 ReadData
        {
            get { return readData; }
            set { readData = value; }
        }

        public MsgTestR2000Gain()
        {
            try
            {
                msgType = new MsgType();
                msgType.mt_8_11 = EnumG.MSG_TYPE_BIT_TEST;
                // Message id for this command under the bit-test type. ag stays 0 until pack().
                msgType.msgId = 0x16;
                ag = 0;
            }
            catch
            {
            }
        }

        /// <summary> 打包成传输协议格式 </summary>
         public override void pack()
         {
             // Scratch bit buffer. The payload is 8 or 32 bits depending on rwType.
             bool[] arTemp = new bool[8 * BUFFER_SIZE];
             int nCounter = 0;
             BitArray btABuffer;

             //tagRWtype
             btABuffer = Util.ConvertIntToBitArray(rwType, 8);
             btABuffer.CopyTo(arTemp, nCounter);
             nCounter += 8;

             // Example: rwType = 1 with writeData = 0x0123 gives 8 + 8 + 16 = 32 bits, while
             // rwType = 0 gives just the 8-bit type field.
             if (1 == rwType)
             {
                 //tagDataLen
                 btABuffer = Util.ConvertIntToBitArray(1, 8);
                 // The length field is always the constant 1, whatever writeData holds.
                 btABuffer.CopyTo(arTemp, nCounter);
                 nCounter += 8;
                 //tagWriteDaata
                 btABuffer = Util.ConvertIntToBitArray(writeData, 16);
                 btABuffer.CopyTo(arTemp, nCounter);
                 nCounter += 16;
             } 

             bool[] arBufferAll  = new bool[nCounter];
             Array.Copy(arTemp, 0, arBufferAll, 0, nCounter);
             cData = Util.ConvertBitArrayToByteArray(arBufferAll);
             ag = cData.Length;
         }

         /// <summary> 解包协议 </summary>
         public override void ackUnpack()
         {
             // Only 0x00 and 0x01 have text. Other codes still set RtCode but leave RtMsg
             // unchanged.
             Dictionary<byte, string> dicErrText;
             Dictionary<byte, string> dicErrText1 = new Dictionary<byte, string>();
             dicErrText1.Add(0x00, "Successful");
             dicErrText1.Add(0x01, "Error");
             dicErrText = dicErrText1;

             // Unlike the single-byte checks elsewhere, any non-empty reply is accepted here, and
             // its first byte is always taken as the status.
             if (cData != null && cData.Length > 0)
             {
                 RtCode = cData[0];

                 if (dicErrText.ContainsKey(RtCode))
                 {
                     RtMsg = dicErrText[RtCode];
                 }

                 // A four-byte reply also carries data: the status byte, the length byte, then the
                 // 16-bit value.
                 if(4 == cData.Length)//获取数据
                 {
                     BitArray btA = Util.ConvertByteArrayToBitArray(cData);
                     // Start at bit 8 to skip the status byte already stored in RtCode.
                     int nIndex = 8;

                     //tagDataLen
                     Util.CalculateVal(ref btA, ref nIndex, 8);
                     // The final 16 bits become readData. A reply of any other length leaves
                     // readData unchanged.
                     readData = Convert.ToUInt16(Util.CalculateVal(ref btA, ref nIndex, 16));
                 }
             }
         }
    }

    #endregion MsgTestR2000Gain Message
}
