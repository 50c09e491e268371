namespace DrataVel.Reader.Api.Utils
{
    /// <summary>
    /// 保护运行时启动钩子（无操作）
    /// </summary>
    public static class ProtectionRuntime
    {
        public static void Initialize()
        {
        }
    }
}
