/*
 * Decodes a baseband tag report whose payload in cData holds an EPC length and EPC bytes, a 16-bit
 * PC word and an antenna byte, followed by optional parameters that each start with a one-byte
 * type. ackUnpack walks cData with a single bit cursor, index, which every read moves forward, and
 * fills the private fields behind the properties. Each byte field is paired with a hex string
 * built from the same bytes. The properties hold no logic, so callers should read them only after
 * ackUnpack has run on a received cData.
 */
using System;
using System.Collections;
using DrataVel.Reader.Api.Utils;
namespace DrataVel.Reader.Api.Protocol.Gx
{
    /// <summary>
    /// LogBaseGJbInfo EPC 基带数据上报
    /// </summary>
    public class LogBaseGJbInfo : Message
    {
        /// <summary>
        /// Stays null until ackUnpack sees a non-zero EPC length; a zero length leaves both epc and
        /// bEpc null.
        /// </summary>
        private string epc = null;
        private byte[] bEpc = null;
        private string tid = null;
        private byte[] bTid = null;
        private UInt16 pc = 0;
        private byte antId = 0;
        private byte rssi = 0;
        private string userdata = null;
        private byte[] bUser = null;
        private string epcBlock = null;
        private byte[] bEpcBlock = null;
        /// <summary>
        /// Stays 0 when no type 2 parameter arrives.
        /// </summary>
        private byte result;
        /// <summary>
        /// epc号
        /// </summary>
        public string Epc
        {
            get { return epc; }
            set { epc = value; }
        }
        /// <summary>
        /// epc号(byte)
        /// </summary>
        public byte[] BEpc
        {
            get { return bEpc; }
            set { bEpc = value; }
        }

        /// <summary>
        /// tid号
        /// </summary>
        public string Tid
        {
            get { return tid; }
            set { tid = value; }
        }

        /// <summary>
        /// tid号(byte)
        /// </summary>
        public byte[] BTid
        {
            get { return bTid; }
            set { bTid = value; }
        }

        /// <summary>
        /// PC（Protocol control）字段
        /// </summary>
        public UInt16 Pc
        {
            get { return pc; }
            set { pc = value; }
        }
        /// <summary>
        /// 天线ID
        /// </summary>
        public byte AntId
        {
            get { return antId; }
            set { antId = value; }
        }
        /// <summary>
        /// RSSI 信号值
        /// </summary>
        public byte Rssi
        {
            get { return rssi; }
            set { rssi = value; }
        }
        /// <summary>
        /// 操作是否成功
        /// </summary>
        public byte Result
        {
            get { return result; }
            set { result = value; }
        }
        /// <summary>
        /// 操作区读取内容
        /// </summary>
        public string Userdata
        {
            get { return userdata; }
            set { userdata = value; }
        }
        /// <summary>
        /// 操作区读取内容(byte)
        /// </summary>
        public byte[] BUser
        {
            get { return bUser; }
            set { bUser = value; }
        }
        /// <summary>
        /// 区块写返回epc区域
        /// </summary>
        public string EpcBlock
        {
            get { return epcBlock; }
            set { epcBlock = value; }
        }
        /// <summary>
        /// 区块写返回epc区域(byte)
        /// </summary>
        public byte[] BEpcBlock
        {
            get { return bEpcBlock; }
            set { bEpcBlock = value; }
        }
        /// <summary>
        /// 构造
        /// </summary>
        public LogBaseGJbInfo()
        {
        }

        /// <summary>
        /// 解析
        /// </summary>
        public override void ackUnpack()
        {
            // A null or empty payload leaves every field at its prior value.
            if (this.cData != null && this.cData.Length > 0)
            {
                // index counts bits, not bytes: index / 8 gives the byte offset that Array.Copy
                // needs, and each raw copy adds 8 per byte copied to keep the cursor in step.
                int index = 0;
                BitArray ba = Util.ConvertByteArrayToBitArray(this.cData);
                // The EPC length is a 16-bit count of bytes; a length larger than the remaining
                // data makes Array.Copy throw ArgumentException.
                ushort _tmpEPCLen = (ushort)Util.CalculateVal(ref ba, ref index, 16);
                if (_tmpEPCLen > 0)
                {
                    this.bEpc = new byte[_tmpEPCLen];
                    Array.Copy(this.cData, index / 8, this.bEpc, 0, _tmpEPCLen);
                    this.epc = Util.ConvertByteArrayToHexString(this.bEpc);
                    // Example: with a 2-byte EPC, index is 32 here, 48 after the PC and 56 after
                    // the antenna byte, so the parameter loop starts at byte 7.
                    index += 8 * _tmpEPCLen;
                }
                this.pc = (UInt16)Util.CalculateVal(ref ba, ref index, 16);//PC

                this.antId = (byte)Util.CalculateVal(ref ba, ref index, 8);

                // Parameters are read until the cursor reaches the end of cData. A type not listed
                // below consumes only its type byte, so the next byte is read as a new type. A
                // repeated type overwrites the earlier value.
                while (index / 8 < cData.Length)
                {
                    //Parameter Type
                    byte ParaType = (byte)Util.CalculateVal(ref ba, ref index, 8);
                    switch (ParaType)
                    {
                        //RSSI
                        case 1:
                            this.rssi = (byte)Util.CalculateVal(ref ba, ref index, 8);
                            break;
                        //Op result
                        case 2:
                            this.result = (byte)Util.CalculateVal(ref ba, ref index, 8);
                            break;
                        //Operator Tag TID
                        case 3:
                            // Unlike the EPC, a zero TID length still sets bTid to an empty array
                            // while tid keeps its prior value; the User and EPC-return cases below
                            // follow the same rule.
                            UInt16 _tmpData = (UInt16)Util.CalculateVal(ref ba, ref index, 16);
                            this.bTid = new byte[_tmpData];
                            if (_tmpData > 0)
                            {
                                Array.Copy(this.cData, index / 8, this.bTid, 0, _tmpData);
                                this.tid = Util.ConvertByteArrayToHexString(this.bTid);
                                index += 8 * _tmpData;
                            }
                            break;
                        //Operator Tag User
                        case 4:
                            UInt16 _userLen = (UInt16)Util.CalculateVal(ref ba, ref index, 16);
                            this.bUser = new byte[_userLen];
                            if (_userLen > 0)
                            {
                                Array.Copy(this.cData, index / 8, this.bUser, 0, _userLen);
                                this.userdata = Util.ConvertByteArrayToHexString(this.bUser);
                                index += 8 * _userLen;
                            }
                            break;
                        //Operator Tag EPC Rtn
                        case 10:
                            UInt16 _tmpEPCRtn = (UInt16)Util.CalculateVal(ref ba, ref index, 16);
                            this.bEpcBlock = new byte[_tmpEPCRtn];
                            if (_tmpEPCRtn > 0)
                            {
                                Array.Copy(this.cData, index / 8, this.bEpcBlock, 0, _tmpEPCRtn);
                                // Sets the value through the EpcBlock property, which stores to
                                // epcBlock just as the other cases store to their fields directly.
                                this.EpcBlock = Util.ConvertByteArrayToHexString(this.bEpcBlock);
                                index += 8 * _tmpEPCRtn;
                            }
                            break;
                    }
                }
            }
        }
    }
}
