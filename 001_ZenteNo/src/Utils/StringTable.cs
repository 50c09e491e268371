namespace DrataVel.Reader.Api.Utils
{
    /// <summary>
    /// 字符串表（同 LPVZbtifjWq5XP19ds.cYeXk3RgYdyX7PNiKc）
    /// </summary>
    public static class StringTable
    {
        public static string Get(int id)
        {
            return LPVZbtifjWq5XP19ds.cYeXk3RgYdyX7PNiKc.m2QhFUFVcM(id);
        }
    }

    /// <summary>
    /// 字符串表（同 LPVZbtifjWq5XP19ds.cYeXk3RgYdyX7PNiKc）
    /// </summary>
    public static class ObfuscatedStrings
    {
        public static string Get(int id)
        {
            return LPVZbtifjWq5XP19ds.cYeXk3RgYdyX7PNiKc.m2QhFUFVcM(id);
        }
    }

    /// <summary>
    /// 字符串表扩展："940".ToResString()
    /// </summary>
    public static class ResStringExtensions
    {
        public static string ToResString(this string id)
        {
            return LPVZbtifjWq5XP19ds.cYeXk3RgYdyX7PNiKc.m2QhFUFVcM(int.Parse(id));
        }
    }
}
