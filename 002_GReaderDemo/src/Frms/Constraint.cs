namespace DrataVel.Reader.Demo.Frms
{
    /// <summary>
    /// 测试窗口提示文字的资源键
    /// </summary>
    public static class Constraint
    {
        public const string Please_select_data = "Please_select_data";
        public const string UD_set_failed = "UD_set_failed";
        public const string IMEI_prefix_must_be_demarcated = "IMEI_prefix_must_be_demarcated";
    }
}
