namespace IR3VW0vyh0ePoLvB7U
{
    /// <summary>
    /// 启动钩子（无操作）
    /// </summary>
    internal static class v8i9TSJKZEUOeKPy43
    {
        internal static void D7B0tkMzjikE9()
        {
        }
    }
}
