/*
 * Decodes an inbound key/IO event reply into a key code, a key value and a trigger time; nothing
 * is sent from here, since pack writes nothing. ackUnpack turns the raw payload cData into a bit
 * array and reads fixed-width fields in order through one shared cursor. It then converts a
 * Unix-epoch seconds-plus-microseconds stamp into local time. Until a non-empty payload is
 * unpacked, TriggerTime holds the construction time.
 */
using System;
using System.Collections;
using DrataVel.Reader.Api.Utils;

namespace DrataVel.Reader.Api.Protocol.Gx
{
    /// <summary>
    /// 上传Gpio信息
    /// </summary>
    public class LogAppIoKey : Message
    {
        #region private ushort _KeyCode键编号

        private ushort _KeyCode;

        #endregion

        #region public ushort KeyCode键编号

        /// <summary>
        /// 键编号
        /// </summary>
        public ushort KeyCode
        {
            get { return _KeyCode; }
            set { _KeyCode = value; }
        }
        #endregion

        #region private ushort _KeyValue键值

        private ushort _KeyValue;

        #endregion

        #region public ushort KeyValue键值

        /// <summary>
        /// 键值
        /// </summary>
        public ushort KeyValue
        {
            get { return _KeyValue; }
            set { _KeyValue = value; }
        }
        #endregion

        #region private DateTime _TriggerTime触发时间

        private DateTime _TriggerTime;

        #endregion

        #region public DateTime TriggerTime触发时间

        /// <summary>
        /// 触发时间
        /// </summary>
        public DateTime TriggerTime
        {
            get { return _TriggerTime; }
            set { _TriggerTime = value; }
        }
        #endregion

        public LogAppIoKey()
            : base()
        {
            // Default value kept when no payload arrives; ackUnpack overwrites it only for a
            // non-empty cData.
            _TriggerTime = DateTime.Now;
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
            if (cData != null && cData.Length > 0)
            {
                // Bit cursor shared by every CalculateVal call below, so the read order (key code,
                // key value, seconds, microseconds) must match the payload layout exactly.
                int i = 0;
                BitArray bitarr = Util.ConvertByteArrayToBitArray(cData);
                _KeyCode = (ushort)Util.CalculateVal(ref bitarr, ref i, 16);
                _KeyValue = (ushort)Util.CalculateVal(ref bitarr, ref i, 16);

                uint seconds = (uint)Util.CalculateVal(ref bitarr, ref i, 32);
                uint microseconds = (uint)Util.CalculateVal(ref bitarr, ref i, 32);

                DateTime dt = new System.DateTime(1970, 1, 1, 0, 0, 0, System.DateTimeKind.Utc);
                // Integer division drops sub-millisecond precision: 1500999 microseconds adds 1500
                // ms, and any value under 1000 adds nothing.
                _TriggerTime = dt.AddSeconds(seconds).AddMilliseconds(microseconds / 1000).ToLocalTime(); 

                // Success is marked only on this path; a null or empty payload leaves RtCode as it
                // was.
                RtCode = 0x00;
            }
        }
    }
}
