using System.Collections.Generic;

namespace DrataVel.Reader.Demo.Entity
{
    /// <summary>
    /// 读写器上报消息的名称（API 日志显示用）；编号为 控制字节 &lt;&lt; 8 | 消息号
    /// </summary>
    public static class MsgName
    {
        #region 上报消息编号

        /// <summary>
        /// 标签数据上报（0x12 / 0x50）
        /// </summary>
        public const int LOG_REPORT = 0x1250;

        /// <summary>
        /// GPI 触发上报（0x11 / 0x00）
        /// </summary>
        public const int LOG_GPI_REPORT = 0x1100;

        /// <summary>
        /// 缓存数据上传结束
        /// </summary>
        public const int LOG_CACHE_OVER = 0x1201;

        /// <summary>
        /// IO 按键上报（0x11 / 0x11）
        /// </summary>
        public const int LOG_IO_KEY = 0x1111;

        /// <summary>
        /// 透传数据上报（0x11 / 0x20）
        /// </summary>
        public const int LOG_N_TRANSPORT = 0x1120;

        #endregion

        private static readonly Dictionary<int, string> names = new Dictionary<int, string>
        {
            { LOG_REPORT, "LogReport" },
            { LOG_GPI_REPORT, "LogGpiReport" },
            { LOG_CACHE_OVER, "LogCacheOver" },
            { LOG_IO_KEY, "LogIoKey" },
            { LOG_N_TRANSPORT, "LogNTransport" },
        };

        /// <summary>
        /// 消息名称
        /// </summary>
        public static string GetName(int id)
        {
            string name;
            return names.TryGetValue(id, out name) ? name : id.ToString("X4");
        }
    }
}
