/*
 * Carries a 16-bit Start and an 8-bit Len and converts them to and from a 3-byte packed form. Both
 * directions handle the two fields in the same order and at the same bit widths, so output from
 * toBytes parses back to the same values.
 */
using System;
using System.Collections;

using DrataVel.Reader.Api.Utils;

namespace DrataVel.Reader.Api.Protocol.Gx
{
    ///<summary> 
    /// ParamEpcReadReserved    
    ///</summary> 
    [Serializable]
    public class ParamEpcReadReserved : Parameter
    {
        private ushort _Start;

        /// <summary> 
        /// Start
        /// </summary> 
        public ushort Start
        {
            get { return _Start; }
            set { _Start = value; }
        }
        private byte _Len;

        /// <summary> 
        /// Len
        /// </summary> 
        public byte Len
        {
            get { return _Len; }
            set { _Len = value; }
        }

        ///<summary> 
        ///Construct 
        ///</summary>
        public ParamEpcReadReserved() { }

        ///<summary> 
        ///Construct by data 
        ///</summary>
        public ParamEpcReadReserved(Byte[] data)
        {
            // Null input, or any array of two bytes or fewer, leaves Start and Len at zero. An
            // array of 3 or more bytes has Start taken from its first 16 bits and Len from the
            // next 8. Bytes past the third are ignored.
            if (data == null || data.Length <= 2)
            {
                return;
            }
            int index = 0;
            BitArray ba = Util.ConvertByteArrayToBitArray(data);
            _Start = (UInt16)Util.CalculateVal(ref ba, ref index, 16);
            _Len = (Byte)Util.CalculateVal(ref ba, ref index, 8);
        }

        ///<summary> 
        ///Convert parameter to bytes 
        ///</summary>
        public override Byte[] toBytes()
        {
            Byte[] returnBytes;
            Int32 position = 0;
            Boolean[] to = null;
            // The 8193-bit scratch buffer is far larger than needed. Only position bits are kept,
            // 16 + 8 = 24, and these turn into a 3-byte result.
            Boolean[] bits = new Boolean[8193];
            BitArray ba;
            ba = Util.ConvertIntToBitArray(_Start, 16);
            ba.CopyTo(bits, position);
            position += 16;
            ba = Util.ConvertIntToBitArray(_Len, 8);
            ba.CopyTo(bits, position);
            position += 8;
            to = new Boolean[position];
            Array.Copy(bits, 0, to, 0, position);
            returnBytes = Util.ConvertBitArrayToByteArray(to);
            return returnBytes;
        }
    }
}
