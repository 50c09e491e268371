/*
 * Holds three settings, GpoIndex, Mode and KeepTime, and converts them to and from a packed byte
 * form. The byte constructor reads the fields in the same order and widths that toBytes writes
 * them: 8, 8 and then 16 bits. Parsing the output of toBytes therefore gives back the same values.
 * Both directions go through Util's bit-array helpers and keep a running bit offset that moves
 * forward after each field.
 */
using System;
using System.Collections;

using DrataVel.Reader.Api.Utils;

namespace DrataVel.Reader.Api.Protocol.Gx
{
    /// <summary>
    /// Include customized algorithm and emplty algorithm Action
    /// </summary>
    [Serializable]
    public class ParamEasCusAction : Parameter
    {
        private byte _gpoIndex;
        public byte GpoIndex
        {
            get { return _gpoIndex; }
            set { _gpoIndex = value; }
        }


        private byte _Mode;
        public byte Mode
        {
            get { return _Mode; }
            set { _Mode = value; }
        }


        private ushort _KeepTime;
        public ushort KeepTime
        {
            get { return _KeepTime; }
            set { _KeepTime = value; }
        }

        /// <summary>
        /// Construct 
        /// </summary>
        public ParamEasCusAction()
        {

        }


        /// <summary>
        /// Construct by data
        /// </summary>
        /// <param name="data"></param>
        public ParamEasCusAction(byte[] data)
        {
            // index is the bit offset into data. Each CalculateVal call reads the given number of
            // bits from there and moves index on by ref, so these reads must stay in this order
            // and at these widths to match toBytes.
            int index = 0;
            BitArray bitArray = Util.ConvertByteArrayToBitArray(data);
            _gpoIndex = (byte)Util.CalculateVal(ref bitArray, ref index, 8);
            _Mode = (byte)Util.CalculateVal(ref bitArray, ref index, 8);
            _KeepTime = (ushort)Util.CalculateVal(ref bitArray, ref index, 16);
        }

        /// <summary>
        /// Convert parameter to bytes
        /// </summary>
        /// <returns></returns>
        public override byte[] toBytes()
        {
            // Fields are copied one after another into an oversized scratch buffer. Then only the
            // first position bits are cut out, 8 + 8 + 16 = 32, which turns into a 4-byte result.
            bool[] bits = new bool[Message.BUFFER_SIZE * 8];
            int position = 0;
            BitArray bitArray = Util.ConvertIntToBitArray(_gpoIndex, 8);
            bitArray.CopyTo(bits, position);
            position += 8;
            bitArray = Util.ConvertIntToBitArray(_Mode, 8);
            bitArray.CopyTo(bits, position);
            position += 8;
            bitArray = Util.ConvertIntToBitArray(_KeepTime, 16);
            bitArray.CopyTo(bits, position);
            position += 16;
            bool[] toBits = new bool[position];
            Array.Copy(bits, 0, toBits, 0, position);
            return Util.ConvertBitArrayToByteArray(toBits);
        }
    }
}
