/*
 * Decodes a tag report received from a reader into typed properties; nothing is encoded, because
 * pack is empty. ackUnpack walks the cData buffer with a single bit offset. It reads a
 * length-prefixed EPC and the PC word, then a run of one-byte keys, each followed by a value whose
 * width depends on the key. Bit-level reads go through Util.CalculateVal on a BitArray built from
 * the same buffer, and byte blocks are copied from cData at offset / 8, so both views must stay in
 * step. Several binary fields are stored twice, as a raw byte array and as hex text.
 */
using System;
using System.Collections;
using System.Globalization;
using DrataVel.Reader.Api.Utils;

namespace DrataVel.Reader.Api.Protocol.Gx
{
	/// <summary>
	/// Values reach these fields only through ackUnpack, and nothing is reset first, so a field
	/// whose key is absent from a payload keeps its default or whatever an earlier call left there.
	/// </summary>
	public class LogBaseEpcGroupReport : Message
	{
		/// <summary>
		/// Hex text of bEpc, set together with it only when the EPC length in the payload is
		/// nonzero.
		/// </summary>
		private string epc;
        private byte[] bEpc;

        public byte[] BEpc
        {
            get { return bEpc; }
            set { bEpc = value; }
        }
        /// <summary>
        /// The 16-bit word that comes right after the EPC bytes; it is read even when the EPC
        /// length is zero.
        /// </summary>
        private ushort pc;

        public ushort Pc
        {
            get { return pc; }
            set { pc = value; }
        }

        public string Epc
		{
			get
			{
				return epc;
			}
			set
			{
				epc = value;
			}
		}

        private byte antId;

        public byte AntId
        {
            get { return antId; }
            set { antId = value; }
        }

        private byte rssi;

        public byte Rssi
        {
            get { return rssi; }
            set { rssi = value; }
        }

        private byte result;

        public byte Result
        {
            get { return result; }
            set { result = value; }
        }

        /// <summary>
        /// Hex text of bTid. When a TID key arrives with length zero this keeps its old value,
        /// while bTid becomes an empty array.
        /// </summary>
        private string tid;

        public string Tid
        {
            get { return tid; }
            set { tid = value; }
        }

        private byte[] bTid;

        public byte[] BTid
        {
            get { return bTid; }
            set { bTid = value; }
        }

        private string userdata;

        public string Userdata
        {
            get { return userdata; }
            set { userdata = value; }
        }

        private byte[] bUser;

        public byte[] BUser
        {
            get { return bUser; }
            set { bUser = value; }
        }

        private string reserved;

        public string Reserved
        {
            get { return reserved; }
            set { reserved = value; }
        }

        private byte[] bRes;

        public byte[] BRes
        {
            get { return bRes; }
            set { bRes = value; }
        }

        private byte firstAntNo;

        public byte FirstAntNo
        {
            get { return firstAntNo; }
            set { firstAntNo = value; }
        }

        private byte lastAntNo;

        public byte LastAntNo
        {
            get { return lastAntNo; }
            set { lastAntNo = value; }
        }

        /// <summary>
        /// Local time as yyyy-MM-dd HH:mm:ss, so the millisecond part parsed in ackUnpack does not
        /// appear in this text.
        /// </summary>
        private string firstTime;

        public string FirstTime
        {
            get { return firstTime; }
            set { firstTime = value; }
        }

        private string lastTime;

        public string LastTime
        {
            get { return lastTime; }
            set { lastTime = value; }
        }

        /// <summary>
        /// Filled by the ReadCount key in ackUnpack.
        /// </summary>
        private uint cycleSerialNo;

        public uint CycleSerialNo
        {
            get { return cycleSerialNo; }
            set { cycleSerialNo = value; }
        }

        private uint cycleTagTotalCount;

        public uint CycleTagTotalCount
        {
            get { return cycleTagTotalCount; }
            set { cycleTagTotalCount = value; }
        }

        private uint tagIndex;

        public uint TagIndex
        {
            get { return tagIndex; }
            set { tagIndex = value; }
        }

        /// <summary>
        /// Filled by the literal key 0xFF, which is the only switch case not taken from the enum.
        /// </summary>
        private uint tagReadCountByCycle;

        public uint TagReadCountByCycle
        {
            get { return tagReadCountByCycle; }
            set { tagReadCountByCycle = value; }
        }

        /// <summary>
        /// ant1 to ant16 are each filled by one enum key, sourceRspCount through ant_power in
        /// switch order, and each comes from a 32-bit read.
        /// </summary>
        private uint ant1;

        public uint Ant1
        {
            get { return ant1; }
            set { ant1 = value; }
        }

        private uint ant2;

        public uint Ant2
        {
            get { return ant2; }
            set { ant2 = value; }
        }

        private uint ant3;

        public uint Ant3
        {
            get { return ant3; }
            set { ant3 = value; }
        }

        private uint ant4;

        public uint Ant4
        {
            get { return ant4; }
            set { ant4 = value; }
        }

        private uint ant5;

        public uint Ant5
        {
            get { return ant5; }
            set { ant5 = value; }
        }

        private uint ant6;

        public uint Ant6
        {
            get { return ant6; }
            set { ant6 = value; }
        }

        private uint ant7;

        public uint Ant7
        {
            get { return ant7; }
            set { ant7 = value; }
        }

        private uint ant8;

        public uint Ant8
        {
            get { return ant8; }
            set { ant8 = value; }
        }

        private uint ant9;

        public uint Ant9
        {
            get { return ant9; }
            set { ant9 = value; }
        }

        private uint ant10;

        public uint Ant10
        {
            get { return ant10; }
            set { ant10 = value; }
        }

        private uint ant11;

        public uint Ant11
        {
            get { return ant11; }
            set { ant11 = value; }
        }

        private uint ant12;

        public uint Ant12
        {
            get { return ant12; }
            set { ant12 = value; }
        }

        private uint ant13;

        public uint Ant13
        {
            get { return ant13; }
            set { ant13 = value; }
        }
        
        private uint ant14;

        public uint Ant14
        {
            get { return ant14; }
            set { ant14 = value; }
        }

        private uint ant15;

        public uint Ant15
        {
            get { return ant15; }
            set { ant15 = value; }
        }

        private uint ant16;

        public uint Ant16
        {
            get { return ant16; }
            set { ant16 = value; }
        }
		public LogBaseEpcGroupReport()
		{
		}
		
		/// <summary>
		/// Left empty: this message is only decoded here.
		/// </summary>
		public override void  pack()
		{
		}

        /// <summary>
        /// Decodes cData in place. It reads a 16-bit EPC byte count and that many EPC bytes, then
        /// the 16-bit PC, then key-value parameters until the bit offset passes the last byte.
        /// </summary>
        public override void ackUnpack()
		{
            // A null or empty buffer leaves every field as it was.
            if (cData != null && cData.Length > 0)
            {
                int offset = 0;
                // bitArray and offset are shared by every read below, and offset counts bits. Byte
                // copies at offset / 8 land on a byte boundary because each read here is 8, 16 or
                // 32 bits wide.
                BitArray bitArray = Util.ConvertByteArrayToBitArray(cData);

                // The EPC length is in bytes, for example 12 for a 96-bit EPC. offset is passed by
                // ref, and the code relies on it having moved past these 16 bits.
                ushort value = (ushort)(Util.CalculateVal(ref bitArray, ref offset, 16));

                if (value > 0)
                {
                    bEpc = new byte[value];
                    // Copies straight from cData at the current byte position. If fewer than value
                    // bytes remain, Array.Copy throws ArgumentException, and decoding stops with
                    // the fields only partly set.
                    Array.Copy(cData, offset / 8, bEpc, 0, value);

                    epc = Util.ConvertByteArrayToHexString(bEpc);
                    // Array.Copy does not move offset, so it is advanced by hand. With value 12,
                    // offset goes from 16 to 112, the bit where the PC starts.
                    offset += 8 * value;
                }
                pc = (ushort)(Util.CalculateVal(ref bitArray, ref offset, 16));

                // Each pass reads one key byte and then its value. A key the switch does not know
                // consumes only that byte, so the byte after it is read as the next key.
                while (offset / 8 < cData.Length)
                {
                    byte keyDraft = (byte)(Util.CalculateVal(ref bitArray, ref offset, 8));
                    ushort tidLength;
                    ushort userdataLength;
                    ushort reservedLength;

                    switch (keyDraft)
                    {
                        // Single-byte value.
                        case (byte)ParamEpcGroupReportListKeyNonoCMD.Rssi:

                            rssi = (byte)Util.CalculateVal(ref bitArray, ref offset, 8);
                            break;
                        case (byte)ParamEpcGroupReportListKeyNonoCMD.Result:

                            result = (byte)Util.CalculateVal(ref bitArray, ref offset, 8);
                            break;
                        // Length-prefixed like the EPC: a 16-bit byte count, then that many bytes,
                        // with offset advanced by hand after the copy.
                        case (byte)ParamEpcGroupReportListKeyNonoCMD.TID:

                            tidLength = (ushort)Util.CalculateVal(ref bitArray, ref offset, 16);
                            // Allocated before the length test, so a zero length gives an empty
                            // array rather than null.
                            bTid = new byte[tidLength];
                            if (tidLength > 0)
                            {
                                Array.Copy(cData, offset / 8, bTid, 0, tidLength);

                                tid = Util.ConvertByteArrayToHexString(bTid);
                                offset += 8 * tidLength;
                            }
                            break;
                        // Same layout as TID, stored in bUser and userdata.
                        case (byte)ParamEpcGroupReportListKeyNonoCMD.USERDATA:

                            userdataLength = (ushort)Util.CalculateVal(ref bitArray, ref offset, 16);
                            bUser = new byte[userdataLength];

                            if (userdataLength > 0)
                            {
                                Array.Copy(cData, offset / 8, bUser, 0, userdataLength);

                                userdata = Util.ConvertByteArrayToHexString(bUser);

                                offset += 8 * userdataLength;
                            }
                            break;
                        // Same layout again, stored in bRes and reserved.
                        case (byte)ParamEpcGroupReportListKeyNonoCMD.Reserved:

                            reservedLength = (ushort)Util.CalculateVal(ref bitArray, ref offset, 16);
                            bRes = new byte[reservedLength];
                            if (reservedLength > 0)
                            {
                                Array.Copy(cData, offset / 8, bRes, 0, reservedLength);

                                reserved = Util.ConvertByteArrayToHexString(bRes);

                                offset += 8 * reservedLength;
                            }
                            break;
                        case (byte)ParamEpcGroupReportListKeyNonoCMD.FirstSeenTimestamp:

                            double milliseconds = -1;

                            // Two 32-bit reads, seconds then microseconds. Dividing by 1000 gives
                            // milliseconds padded to three digits, so seconds 5 and microseconds
                            // 7000 give "5.007" and not "5.7", which would mean 0.7 s.
                            string timeFirst = ((uint)(Util.CalculateVal(ref bitArray, ref offset, 32))).ToString() + "." + (((uint)(Util.CalculateVal(ref bitArray, ref offset, 32))) / 1000).ToString("D3");

                            milliseconds = -1;

                            // The invariant culture keeps '.' as the decimal point whatever the
                            // machine locale; if parsing fails, firstTime is left unchanged.
                            if (Double.TryParse(timeFirst, NumberStyles.Float, CultureInfo.InvariantCulture, out milliseconds))
                            {
                                // Treats the parsed number as seconds since the Unix epoch in UTC,
                                // then converts it to the machine's local time zone before
                                // formatting.
                                System.DateTime dt = new System.DateTime(1970, 1, 1, 0, 0, 0, System.DateTimeKind.Utc);

                                dt = dt.AddSeconds(milliseconds).ToLocalTime();

                                firstTime = dt.ToString("yyyy-MM-dd HH:mm:ss");
                            }

                            break;
                        case (byte)ParamEpcGroupReportListKeyNonoCMD.LastSeenTimestamp:

                            double millisecondsSecond = -1;

                            // Same decoding as the first-seen timestamp, stored in lastTime.
                            string timeSecond = ((uint)(Util.CalculateVal(ref bitArray, ref offset, 32))).ToString() + "." + (((uint)(Util.CalculateVal(ref bitArray, ref offset, 32))) / 1000).ToString("D3");

                            millisecondsSecond = -1;

                            if (Double.TryParse(timeSecond, NumberStyles.Float, CultureInfo.InvariantCulture, out millisecondsSecond))
                            {
                                System.DateTime dt = new System.DateTime(1970, 1, 1, 0, 0, 0, System.DateTimeKind.Utc);

                                dt = dt.AddSeconds(millisecondsSecond).ToLocalTime();
                                lastTime = dt.ToString("yyyy-MM-dd HH:mm:ss");
                            }
                            break;
                        // One-byte antenna number.
                        case (byte)ParamEpcGroupReportListKeyNonoCMD.First_ant_no:

                            firstAntNo = (byte)(Util.CalculateVal(ref bitArray, ref offset, 8));
                            break;
                        case (byte)ParamEpcGroupReportListKeyNonoCMD.Last_ant_no:

                            lastAntNo = (byte)(Util.CalculateVal(ref bitArray, ref offset, 8));
                            break;
                        // This case and the ones after it each read a 32-bit value into the field
                        // assigned on their line.
                        case (byte)ParamEpcGroupReportListKeyNonoCMD.ReadCount:

                            cycleSerialNo = (uint)(Util.CalculateVal(ref bitArray, ref offset, 32));
                            break;
                     
                        case (byte)ParamEpcGroupReportListKeyNonoCMD.ReadRate:

                            cycleTagTotalCount = (uint)(Util.CalculateVal(ref bitArray, ref offset, 32));
                            break;
                        case (byte)ParamEpcGroupReportListKeyNonoCMD.a_count:

                            tagIndex = (uint)(Util.CalculateVal(ref bitArray, ref offset, 32));
                            break;
                        case (byte)ParamEpcGroupReportListKeyNonoCMD.sourceRspCount:

                            ant1 = (uint)(Util.CalculateVal(ref bitArray, ref offset, 32));
                            break;
                        case (byte)ParamEpcGroupReportListKeyNonoCMD.recvRspCount:

                            ant2 = (uint)(Util.CalculateVal(ref bitArray, ref offset, 32));
                            break;
                        case (byte)ParamEpcGroupReportListKeyNonoCMD.recvLastSinalRssi:

                            ant3 = (uint)(Util.CalculateVal(ref bitArray, ref offset, 32));
                            break;
                        case (byte)ParamEpcGroupReportListKeyNonoCMD.recvMaxCLastSinalCSI:

                            ant4 = (uint)(Util.CalculateVal(ref bitArray, ref offset, 32));
                            break;
                        case (byte)ParamEpcGroupReportListKeyNonoCMD.reserve_1:

                            ant5 = (uint)(Util.CalculateVal(ref bitArray, ref offset, 32));
                            break;
                        case (byte)ParamEpcGroupReportListKeyNonoCMD.oscTotalTimeUs:

                            ant6 = (uint)(Util.CalculateVal(ref bitArray, ref offset, 32));
                            break;
                        case (byte)ParamEpcGroupReportListKeyNonoCMD.reserve_2:

                            ant7 = (uint)(Util.CalculateVal(ref bitArray, ref offset, 32));
                            break;
                        case (byte)ParamEpcGroupReportListKeyNonoCMD.reserve_3:

                            ant8 = (uint)(Util.CalculateVal(ref bitArray, ref offset, 32));
                            break;
                        case (byte)ParamEpcGroupReportListKeyNonoCMD.reserve_4:

                            ant9 = (uint)(Util.CalculateVal(ref bitArray, ref offset, 32));
                            break;
                        case (byte)ParamEpcGroupReportListKeyNonoCMD.source_epc_count:

                            ant10 = (uint)(Util.CalculateVal(ref bitArray, ref offset, 32));
                            break;
                        case (byte)ParamEpcGroupReportListKeyNonoCMD.secc_count:

                            ant11 = (uint)(Util.CalculateVal(ref bitArray, ref offset, 32));
                            break;
                        case (byte)ParamEpcGroupReportListKeyNonoCMD.recv_rn16_corrupt_epc_crc_err:

                            ant12 = (uint)(Util.CalculateVal(ref bitArray, ref offset, 32));
                            break;
                        case (byte)ParamEpcGroupReportListKeyNonoCMD.recv_rn16_complete_epc_crc_err:

                            ant13 = (uint)(Util.CalculateVal(ref bitArray, ref offset, 32));
                            break;
                        case (byte)ParamEpcGroupReportListKeyNonoCMD.recv_rn16_with_crc_err:

                            ant14 = (uint)(Util.CalculateVal(ref bitArray, ref offset, 32));
                            break;
                        case (byte)ParamEpcGroupReportListKeyNonoCMD.mark_sl_inv_cnt:

                            ant15 = (uint)(Util.CalculateVal(ref bitArray, ref offset, 32));
                            break;
                        case (byte)ParamEpcGroupReportListKeyNonoCMD.ant_power:

                            ant16 = (uint)(Util.CalculateVal(ref bitArray, ref offset, 32));
                            break;
                        // Literal key that sits outside the enum cases.
                        case 0xFF:

                            tagReadCountByCycle = (uint)(Util.CalculateVal(ref bitArray, ref offset, 32));
                            break;
                        // Unknown keys are skipped without reading a value, so any value bytes
                        // that follow them are taken as further keys.
                        default:
                            break;
                    }
                }
            }
		}

		
	}
}
