/*
 * Defines 32 uint single-bit flags where _n equals 1 << (n - 1), so any set of them can be
 * combined with bitwise OR into one 32-bit mask.
 */
namespace DrataVel.Reader.Api.Protocol.Gx
{
    public class eAntennaNo
    {
        /// <summary>
        /// Example: _1 | _3 | _8 = 0x00000001 | 0x00000004 | 0x00000080 = 0x00000085.
        /// </summary>
        public const uint _1 = 0x00000001;
        public const uint _2 = 0x00000002;
        public const uint _3 = 0x00000004;
        public const uint _4 = 0x00000008;
        public const uint _5 = 0x00000010;
        public const uint _6 = 0x00000020;
        public const uint _7 = 0x00000040;
        public const uint _8 = 0x00000080;
        public const uint _9 = 0x00000100;
        public const uint _10 = 0x00000200;
        public const uint _11 = 0x00000400;
        public const uint _12 = 0x00000800;
        public const uint _13 = 0x00001000;
        public const uint _14 = 0x00002000;
        public const uint _15 = 0x00004000;
        public const uint _16 = 0x00008000;
        public const uint _17 = 0x00010000;
        public const uint _18 = 0x00020000;
        public const uint _19 = 0x00040000;
        public const uint _20 = 0x00080000;
        public const uint _21 = 0x00100000;
        public const uint _22 = 0x00200000;
        public const uint _23 = 0x00400000;
        public const uint _24 = 0x00800000;
        public const uint _25 = 0x01000000;
        public const uint _26 = 0x02000000;
        public const uint _27 = 0x04000000;
        public const uint _28 = 0x08000000;
        public const uint _29 = 0x10000000;
        public const uint _30 = 0x20000000;
        public const uint _31 = 0x40000000;
        /// <summary>
        /// 0x80000000 is larger than int.MaxValue, so the flags need uint for all 32 of them to
        /// fit.
        /// </summary>
        public const uint _32 = 0x80000000;
    }
}
