/*
 * Holds a match rule and converts it to and from a packed byte form. The rule is made of two
 * one-byte settings, a 16-bit MatchStart, a one-byte MatchLen and the match bytes. The byte
 * constructor reads a fixed 5-byte header and treats every byte after it as match data, and it
 * also keeps a hex-string copy of that data in SMatchData. toBytes writes the same header followed
 * by BMatchData, so only BMatchData reaches the output.
 */
using System;
using System.Collections;

using DrataVel.Reader.Api.Utils;

namespace DrataVel.Reader.Api.Protocol.Gx
{
    /// <summary>
    /// Include customized algorithm and emplty algorithm Match
    /// </summary>
    [Serializable]
    public class ParamEasCusMatch : Parameter
    {

        private byte _OrAnd;
        public byte OrAnd
        {
            get { return _OrAnd; }
            set { _OrAnd = value; }
        }

        private byte _Area;
        public byte Area
        {
            get { return _Area; }
            set { _Area = value; }
        }

        private ushort _MatchStart;
        public ushort MatchStart
        {
            get { return _MatchStart; }
            set { _MatchStart = value; }
        }


        private byte _MatchLen;
        public byte MatchLen
        {
            get { return _MatchLen; }
            set { _MatchLen = value; }
        }

        /// <summary>
        /// Filled from BMatchData when parsing. toBytes never reads it, so setting it on its own
        /// changes nothing in the bytes produced.
        /// </summary>
        private string _SMatchData;
        public string SMatchData
        {
            get { return _SMatchData; }
            set { _SMatchData = value; }
        }

        private byte[] _BMatchData;
        public byte[] BMatchData
        {
            get { return _BMatchData; }
            set { _BMatchData = value; }
        }


        /// <summary>
        /// Construct 
        /// </summary>
        public ParamEasCusMatch()
        {
            _SMatchData = "";
        }


        /// <summary>
        /// Construct by data
        /// </summary>
        /// <param name="data"></param>
        public ParamEasCusMatch(byte[] data)
        {
            _SMatchData = "";
            int index = 0;
            BitArray bitArray = Util.ConvertByteArrayToBitArray(data);
            _OrAnd = (byte)Util.CalculateVal(ref bitArray, ref index, 8);
            _Area = (byte)Util.CalculateVal(ref bitArray, ref index, 8);
            _MatchStart = (ushort)Util.CalculateVal(ref bitArray, ref index, 16);
            _MatchLen = (byte)Util.CalculateVal(ref bitArray, ref index, 8);
            // The header is 8 + 8 + 16 + 8 = 40 bits, so index / 8 is 5 here, and this branch runs
            // only when data holds bytes past the header. All of those bytes become the match
            // data, whatever MatchLen says. For example, a 9-byte input yields a 4-byte BMatchData
            // even when MatchLen is 2. With exactly 5 bytes, BMatchData stays null and SMatchData
            // stays empty.
            if ((index / 8) < data.Length)
            {
                _BMatchData = new byte[(data.Length - 5)];
                Array.Copy(data, (index / 8), _BMatchData, 0, _BMatchData.Length);
                _SMatchData = Util.ConvertByteArrayToHexString(_BMatchData);
                index = (index + (8 * _MatchLen));
            }
        }

        /// <summary>
        /// Convert parameter to bytes
        /// </summary>
        /// <returns></returns>
        public override byte[] toBytes()
        {
            // 2400 bits leave room for the 40-bit header plus 295 match bytes. MatchLen is written
            // as stored and is not checked against BMatchData's length. A null or empty BMatchData
            // adds nothing, so the result is then 5 bytes.
            bool[] bits = new bool[2400];
            int position = 0;
            BitArray bitArray = Util.ConvertIntToBitArray(_OrAnd, 8);
            bitArray.CopyTo(bits, position);
            position += 8;
            bitArray = Util.ConvertIntToBitArray(_Area, 8);
            bitArray.CopyTo(bits, position);
            position += 8;
            bitArray = Util.ConvertIntToBitArray(_MatchStart, 16);
            bitArray.CopyTo(bits, position);
            position += 16;
            bitArray = Util.ConvertIntToBitArray(_MatchLen, 8);
            bitArray.CopyTo(bits, position);
            position += 8;
            if (_BMatchData != null && _BMatchData.Length > 0)
            {
                bitArray = Util.ConvertByteArrayToBitArray(_BMatchData);
                bitArray.CopyTo(bits, position);
                position += 8 * _BMatchData.Length;
            }
            bool[] toBits = new bool[position];
            Array.Copy(bits, 0, toBits, 0, position);
            return Util.ConvertBitArrayToByteArray(toBits);
        }
    }
}
