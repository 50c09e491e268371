/*
 * Decodes a tag report made of a fixed 8-byte TID, a one-byte antenna number, and then any number
 * of optional fields, each led by a one-byte id. ackUnpack reads these from the inherited cData
 * buffer into pairs of properties: BTid and Tid, and BUser and Userdata, where each pair holds raw
 * bytes and the same bytes as a hex string. An optional field missing from a report keeps whatever
 * value it held before the call. ToString returns the hex TID.
 */
using System;
using System.Collections;
using DrataVel.Reader.Api.Utils;

namespace DrataVel.Reader.Api.Protocol.Gx
{
    /// <summary>
    /// 标签盘点数据
    /// </summary>
    [Serializable]
    public class LogBase6bInfo : Message
    {
        #region private string _Tid标签ID（16进制字符串）

        private string _Tid;

        #endregion

        #region public string标签ID（16进制字符串）

        /// <summary>
        /// 标签ID（16进制字符串）
        /// </summary>
        public string Tid
        {
            get { return _Tid; }
            set { _Tid = value; }
        }
        #endregion

        #region private byte[] _BTidu标签ID

        /// <summary>
        /// Raw TID bytes. Tid holds the same bytes as a hex string, and ackUnpack sets both
        /// together.
        /// </summary>
        private byte[] _btid;

        #endregion

        #region public byte[] BTid标签ID

        /// <summary>
        /// 标签ID
        /// </summary>
        public byte[] BTid
        {
            get { return _btid; }
            set { _btid = value; }
        }
        #endregion

        #region private byte _AntId发射的天线号

        private byte _AntId;

        #endregion

        #region public byte AntId发射的天线号

        /// <summary>
        /// 发射的天线号
        /// </summary>
        public byte AntId
        {
            get { return _AntId; }
            set { _AntId = value; }
        }
        #endregion

        #region private byte _Rssi标志

        private byte _Rssi;

        #endregion

        #region public byte Rssi标志

        /// <summary>
        /// 标志
        /// </summary>
        public byte Rssi
        {
            get { return _Rssi; }
            set { _Rssi = value; }
        }
        #endregion

        #region private byte _Result前向验证信息

        private byte _Result;

        #endregion

        #region public byte Result前向验证信息

        /// <summary>
        /// 前向验证信息
        /// </summary>
        public byte Result
        {
            get { return _Result; }
            set { _Result = value; }
        }
        #endregion

        #region private string _Userdata用户数据（16进制字符串）

        private string _Userdata;

        #endregion

        #region public string Userdata用户数据（16进制字符串）

        /// <summary>
        /// 用户数据（16进制字符串）
        /// </summary>
        public string Userdata
        {
            get { return _Userdata; }
            set { _Userdata = value; }
        }
        #endregion

        #region private byte[] _ByteUserdata用户数据

        /// <summary>
        /// Raw user data. Userdata is its hex form, but Userdata is only refreshed when the length
        /// read is above zero.
        /// </summary>
        private byte[] _bUser;

        #endregion

        #region public byte[] BUser用户数据

        /// <summary>
        /// 用户数据
        /// </summary>
        public byte[] BUser
        {
            get { return _bUser; }
            set { _bUser = value; }
        }
        #endregion
    
        public LogBase6bInfo()
            : base()
        {
        }

        /// <summary>
        /// 包装
        /// </summary>
        public override void pack()
        {
        }

        /// <summary>
        /// 拆包
        /// </summary>
        public override void ackUnpack()
        {
            // A null or empty cData leaves every field untouched.
            if (cData != null && cData.Length > 0)
            {
                int i = 0;
                BitArray bitarr = Util.ConvertByteArrayToBitArray(cData);
                // The TID is always 8 bytes and has no length prefix, so Array.Copy throws if
                // cData is shorter than 8 bytes.
                _btid = new byte[8];                
                    Array.Copy(cData, i / 8, _btid, 0, _btid.Length);
                    _Tid = Util.ConvertByteArrayToHexString(_btid);
                    i += 8 * _btid.Length;
                // The cursor is now at bit 64, so the antenna number is read from byte 8.
                _AntId = (byte)Util.CalculateVal(ref bitarr, ref i, 8);

                // The loop runs until the cursor reaches the end of cData. A 9-byte buffer (TID
                // plus antenna) skips the loop entirely, so Rssi, Result and the user data keep
                // their old values.
                while (i / 8 < cData.Length)
                {
                    byte id = (byte)Util.CalculateVal(ref bitarr, ref i, 8);
                    // An id with no matching case consumes only its own byte, and the next byte is
                    // then read as another id.
                    switch (id)
                    {
                        case 0x01:
                            _Rssi = (byte)Util.CalculateVal(ref bitarr, ref i, 8);
                            break;
                        case 0x02:
                            _Result = (byte)Util.CalculateVal(ref bitarr, ref i, 8);
                            break;
                        case 0x03:
                            // Example: id 03 followed by a 2-byte length whose value is 4 and then
                            // 4 data bytes moves i forward by 8 + 16 + 32 bits. A length of 0
                            // gives an empty BUser, and Userdata keeps its previous text.
                            ushort length = (ushort)Util.CalculateVal(ref bitarr, ref i, 16);
                            _bUser = new byte[length];
                            if (length > 0)
                            {
                                Array.Copy(cData, i / 8, _bUser, 0, length);
                                _Userdata = Util.ConvertByteArrayToHexString(_bUser);
                                i += 8 * length;
                            }
                            break;
                    }
                }

            }
        }
        /// <summary>
        /// 转换为字符串
        /// </summary>
        public override string ToString()
        {
            // Returns null until ackUnpack or the Tid setter assigns a value.
            return _Tid;
        }
    }
}
