/*
 * Decodes an antenna status reply. ackUnpack reads the payload in cData as bits and fills AntId
 * and AntStatus, while pack builds nothing.
 */
using System;
using System.Collections;
using DrataVel.Reader.Api.Utils;

namespace DrataVel.Reader.Api.Protocol.Gx
{
    [Serializable]
	public class LogBaseAntStatus : Message
	{
        private byte antId;

        public byte AntId
        {
            get { return antId; }
            set { antId = value; }
        }
        private byte antStatus;

        public byte AntStatus
        {
            get { return antStatus; }
            set { antStatus = value; }
        }

        public LogBaseAntStatus()
        {
        }


        public override void  pack()
		{
		}

		public override void  ackUnpack()
        {
            // If cData is null or empty, antId and antStatus keep their previous values.
            if (cData != null && cData.Length > 0)
            {
                int offset = 0;
                BitArray bitArray = Util.ConvertByteArrayToBitArray(cData);

                // Both 8-bit reads get offset by reference, so they share one cursor over the
                // bits.
                antId = (byte)Util.CalculateVal(ref bitArray, ref offset, 8);

                antStatus = (byte)Util.CalculateVal(ref bitArray, ref offset, 8);
            }
		}
	}
}
