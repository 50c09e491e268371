namespace DrataVel.Reader.Api.Utils
{
    /// <summary>
    /// API 日志
    /// </summary>
    public static class Log
    {
        /// <summary>
        /// 日志回调
        /// </summary>
        public static delegateApiLog OnApiLog;

        public static void Error(string msg)
        {
            Write(LogType.E, msg);
        }

        public static void Info(string msg)
        {
            Write(LogType.I, msg);
        }

        private static void Write(LogType type, string msg)
        {
            delegateApiLog onApiLog = OnApiLog;
            if (onApiLog != null)
            {
                onApiLog("[" + type + "] " + msg);
            }
        }
    }
}
