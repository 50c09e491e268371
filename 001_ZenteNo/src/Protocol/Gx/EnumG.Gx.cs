namespace DrataVel.Reader.Api.Protocol.Gx
{
    /// <summary>
    /// Each constant is a four-character binary string, the same width as MsgType.mt_8_11, which is
    /// filled from the low four bits of the type byte.
    /// </summary>
    public class EnumG
    {
        /// <summary>
        /// 错误类型
        /// </summary>
        public const string MSG_TYPE_BIT_ERROR = "0000";
        /// <summary>
        /// 应用层
        /// </summary>
        public const string MSG_TYPE_BIT_APP = "0001";
        /// <summary>
        /// 基础层
        /// </summary>
        public const string MSG_TYPE_BIT_BASE = "0010";
        /// <summary>
        /// 日志层
        /// </summary>
        public const string MSG_TYPE_BIT_LOG = "0011";
        /// <summary>
        /// 升级层
        /// </summary>
        public const string MSG_TYPE_BIT_UPDATA = "0100";
        /// <summary>
        /// 测试层
        /// </summary>
        public const string MSG_TYPE_BIT_TEST = "0101";
    }
}
