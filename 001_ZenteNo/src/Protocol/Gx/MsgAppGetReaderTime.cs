/*
 * Requests the reader's clock and converts the reply into a local DateTime. The constructor sets
 * id 17 under EnumG.MSG_TYPE_BIT_APP, pack does nothing, and ackUnpack reads two 32-bit counts
 * from cData into SystemTime.
 */
using System;
using System.Globalization;
using DrataVel.Reader.Api.Utils;
using DrataVel.Reader.Api.DAL;
using System.Collections;

namespace DrataVel.Reader.Api.Protocol.Gx
{
    public class MsgAppGetReaderTime : Message
    {
        private DateTime systemTime;
        /// <summary>
        /// system time of reader.
        /// </summary>
        public DateTime SystemTime
        {
            get { return this.systemTime; }
            set { this.systemTime = value; }
        }

        /// <summary>
        /// Constructor of MsgAppGetReaderTime.
        /// </summary>
        public MsgAppGetReaderTime()
        {
            try
            {
                base.msgType = new MsgType();
                base.msgType.mt_8_11 = EnumG.MSG_TYPE_BIT_APP;
                base.msgType.msgId = 17;
                base.ag = 0;
            }
            catch
            {
            }
        }

        /// <summary>
        /// Inherited from Message.Should not be called.
        /// </summary>
        public override void pack()
        {
            //Not used
        }

        /// <summary>
        /// Inherited from Message.Unpacks the command's response.
        /// </summary>
        public override void ackUnpack()
        {
            if (this.cData != null && this.cData.Length > 0)
            {
                int start = 0;
                BitArray cdata = Util.ConvertByteArrayToBitArray(this.cData);
                // These are two consecutive 32-bit fields: whole seconds since the Unix epoch,
                // then a sub-second count that is divided by 1000 below; start is moved past each
                // one.
                ulong utcSs = Util.CalculateVal(ref cdata, ref start, 32);
                ulong utcMs = Util.CalculateVal(ref cdata, ref start, 32);
                DateTime dt = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);
                // The seconds are rebuilt as a decimal string so that the fraction keeps its
                // leading zeros: utcSs 1000 and utcMs 5000 give "1000.005", which is 1000.005 s
                // after the epoch. The invariant culture keeps the dot as the separator, and the
                // result is shifted from UTC to the machine's local zone.
                SystemTime = dt.AddSeconds(double.Parse(utcSs.ToString() + "." + (utcMs / 1000).ToString("D3"), CultureInfo.InvariantCulture)).ToLocalTime();
                RtCode = 0;
                return;
            }
        }
    }
}
