namespace DrataVel.Reader.Demo.Frms
{
    /// <summary>
    /// 常量
    /// </summary>
    public static class GConst
    {
        /// <summary>
        /// 非十六进制字符（用于去掉输入中的非十六进制字符）
        /// </summary>
        public const string PATTERN_HEXADECIMAL = "[^0-9A-Fa-f]";
    }
}
