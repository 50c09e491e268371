/*
 * Carries a 16-bit Start and a 16-bit Len and converts them to and from a 4-byte packed form. The
 * byte constructor and toBytes handle the two fields in the same order and at the same widths, so
 * output from toBytes parses back to the same values.
 */
using System;
using System.Collections;

using DrataVel.Reader.Api.Utils;

namespace DrataVel.Reader.Api.Protocol.Gx
{
    ///<summary> 
    /// ParamGBEpcBlock     
    ///</summary> 
    [Serializable]
    public class ParamGBEpcBlock : Parameter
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
        /// <summary>
        /// Len is 16 bits wide here, so lengths up to 65535 fit, and the packed form is 4 bytes.
        /// </summary>
        private ushort _Len;

        /// <summary> 
        /// Len
        /// </summary> 
        public ushort Len
        {
            get { return _Len; }
            set { _Len = value; }
        }

        ///<summary> 
        ///Construct 
        ///</summary>
        public ParamGBEpcBlock() { }

        ///<summary> 
        ///Construct by data 
        ///</summary>
        public ParamGBEpcBlock(Byte[] data)
        {
            // Null or an array of exactly two bytes leaves Start and Len at zero. Every other
            // length goes on to the reads, which take Start from the first 16 bits and Len from
            // the next 16.
            if (data == null || data.Length == 2)
            {
                return;
            }
            int index = 0;
            BitArray ba = Util.ConvertByteArrayToBitArray(data);
            _Start = (UInt16)Util.CalculateVal(ref ba, ref index, 16);
            _Len = (UInt16)Util.CalculateVal(ref ba, ref index, 16);
        }

        ///<summary> 
        ///Convert parameter to bytes 
        ///</summary>
        public override Byte[] toBytes()
        {
            Byte[] returnBytes;
            Int32 position = 0;
            Boolean[] to = null;
            // Only the first 32 bits of this scratch buffer are used, 16 for Start and 16 for Len.
            // Copying them into a right-sized array before conversion gives a 4-byte result.
            Boolean[] bits = new Boolean[8193];
            BitArray ba;
            ba = Util.ConvertIntToBitArray(_Start, 16);
            ba.CopyTo(bits, position);
            position += 16;
            ba = Util.ConvertIntToBitArray(_Len, 16);
            ba.CopyTo(bits, position);
            position += 16;
            to = new Boolean[position];
            Array.Copy(bits, 0, to, 0, position);
            returnBytes = Util.ConvertBitArrayToByteArray(to);
            return returnBytes;
        }
    }
}
