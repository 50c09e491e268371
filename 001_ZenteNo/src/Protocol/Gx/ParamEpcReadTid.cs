using System;

using DrataVel.Reader.Api.Utils;

namespace DrataVel.Reader.Api.Protocol.Gx
{
    ///<summary> 
    /// ParamEpcReadTid    
    ///</summary> 
    [Serializable]
    public class ParamEpcReadTid : Parameter
    {
        private byte _Mode;

        /// <summary> 
        /// Mode
        /// </summary> 
        public byte Mode
        {
            get { return _Mode; }
            set { _Mode = value; }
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
        public ParamEpcReadTid() { }

        ///<summary> 
        ///Construct by data 
        ///</summary>
        public ParamEpcReadTid(Byte[] data)
        {
            // Null or fewer than 2 bytes leaves Mode and Len at 0. Only the first two bytes are
            // read, and any further bytes are ignored.
            if (data == null || data.Length < 2)
            {
                return;
            }
            _Mode = data[0];
            _Len = data[1];
        }

        ///<summary> 
        ///Convert parameter to bytes 
        ///</summary>
        public override Byte[] toBytes()
        {
            // These are two raw bytes, Mode then Len, mirroring the constructor so both values
            // survive a round trip.
            return new Byte[] { _Mode, _Len };
        }
    }
}
