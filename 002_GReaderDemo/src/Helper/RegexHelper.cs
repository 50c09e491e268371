using System.Text.RegularExpressions;

namespace DrataVel.Reader.Demo.Helper
{
    /// <summary>
    /// 正则校验
    /// </summary>
    public static class RegexHelper
    {
        /// <summary>
        /// 是否为 http/https 地址
        /// </summary>
        public static bool IsUrl(string str)
        {
            return !string.IsNullOrEmpty(str) && Regex.IsMatch(str, @"^https?://[\w\-\.]+(:\d{1,5})?(/[\w\-\./?%&=:]*)?$", RegexOptions.IgnoreCase);
        }
    }
}
