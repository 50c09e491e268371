namespace DrataVel.Reader.Demo.Frms
{
    /// <summary>
    /// HTTP 上报的应答
    /// </summary>
    public class HttpReportResult
    {
        public int resultCode;
        public string resultMsg;
    }

    /// <summary>
    /// 通道防护（DW）上报的应答：告警类型与告警时长
    /// </summary>
    public class HttpDwResult
    {
        public int alarmType;
        public int alarmTime;
    }
}
