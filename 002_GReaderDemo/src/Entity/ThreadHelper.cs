using System;

namespace DrataVel.Reader.Demo.Entity
{
    /// <summary>
    /// 线程与时间工具
    /// </summary>
    public static class ThreadHelper
    {
        /// <summary>
        /// 以当前时间命名的文件名（不含扩展名）
        /// </summary>
        public static string GetDateFileName()
        {
            return DateTime.Now.ToString("yyyyMMddHHmmss");
        }
    }
}
