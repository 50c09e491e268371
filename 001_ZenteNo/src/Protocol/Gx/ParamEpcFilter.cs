/*
 * Holds an EPC filter parameter made of an area byte, a 16-bit bit start, a bit-length byte and a
 * data payload, and converts it to and from bytes. The byte-array constructor reads the three
 * header fields in that order from the first four bytes and takes the rest as payload. toBytes
 * writes the same fields in the same order. The payload is kept both as bytes and as a hex string,
 * which HexData and the constructor keep in step.
 */
using System;
using System.Collections;
using DrataVel.Reader.Api.Utils;

namespace DrataVel.Reader.Api.Protocol.Gx
{
    ///<summary> 
    /// ParamEpcFilter    
    ///</summary> 
    [Serializable]
    public class ParamEpcFilter : Parameter
    {
        private byte _Area;

        /// <summary> 
        /// Area 
        /// </summary> 
        public byte Area
        {
            get { return _Area; }
            set { _Area = value; }
        }
        private UInt16 _BitStart;

        /// <summary> 
        /// BitStart 
        /// </summary> 
        public ushort BitStart
        {
            get { return _BitStart; }
            set { _BitStart = value; }
        }
        private byte _BitLength;

        /// <summary> 
        /// BitLength 
        /// </summary> 
        public byte BitLength
        {
            get { return _BitLength; }
            set { _BitLength = value; }
        }
        private string _hexData;

        /// <summary> 
        /// HexData 
        /// </summary> 
        public string HexData
        {
            get { return _hexData; }
            set
            {
                // The string is stored even if it is null or empty or fails to convert; in those
                // cases the byte payload keeps its previous value, since conversion errors are
                // caught and ignored.
                _hexData = value;
                try
                {
                    if (!string.IsNullOrEmpty(_hexData))
                    {
                        _Data = Util.ConvertHexStringToByteArray(_hexData);
                    }
                }
                catch
                {
                }
            }
        }
        /// <summary>
        /// Backs BData; setting BData directly does not refresh the hex string.
        /// </summary>
        private Byte[] _Data;

        /// <summary> 
        /// BData 
        /// </summary> 
        public Byte[] BData
        {
            get { return _Data; }
            set { _Data = value; }
        }

        ///<summary> 
        ///Construct 
        ///</summary>
        public ParamEpcFilter() { }

        ///<summary> 
        ///Construct by data 
        ///</summary>
        public ParamEpcFilter(Byte[] data)
        {
            if (data == null)
            {
                return;
            }

            try
            {
                int index = 0;
                BitArray ba = Util.ConvertByteArrayToBitArray(data);
                // Each call consumes bits from ba and advances index, so after the three header
                // reads index is 32.
                _Area = (Byte)Util.CalculateVal(ref ba, ref index, 8);
                _BitStart = (UInt16)Util.CalculateVal(ref ba, ref index, 16);
                _BitLength = (Byte)Util.CalculateVal(ref ba, ref index, 8);

                // The payload is every byte after the 4 header bytes: a 7-byte input gives toLen
                // 3, copied from offset index / 8 = 4.
                int toLen = data.Length - (5 - 1);
                _Data = new Byte[toLen];
                Array.Copy(data, index / 8, _Data, 0, toLen);
                _hexData = Util.BytesToHexString(_Data);
            }
            catch
            {
            }
        }

        ///<summary> 
        ///Convert parameter to bytes 
        ///</summary>
        public override Byte[] toBytes()
        {
            Byte[] returnBytes;
            Int32 position = 0;
            Boolean[] to = null;
            // Scratch buffer of 8193 bits; only the first position bits are kept at the end.
            Boolean[] bits = new Boolean[8193];
            BitArray ba;

            ba = Util.ConvertByteToBitArray(_Area);
            ba.CopyTo(bits, position);
            position += 8;
            ba = Util.ConvertIntToBitArray(_BitStart, 16);
            ba.CopyTo(bits, position);
            position += 16;
            ba = Util.ConvertByteToBitArray(_BitLength);
            ba.CopyTo(bits, position);
            position += 8;
            // A null payload yields only the 4 header bytes.
            if (_Data != null)
            {
                ba = Util.ConvertByteArrayToBitArray(_Data);
                ba.CopyTo(bits, position);
                position += 8 * _Data.Length;
            }

            // Trims to the bits actually written: a 3-byte payload gives position 32 + 24 = 56, or
            // 7 bytes.
            to = new Boolean[position];
            Array.Copy(bits, 0, to, 0, position);
            returnBytes = Util.ConvertBitArrayToByteArray(to);
            return returnBytes;
        }
    }
}
