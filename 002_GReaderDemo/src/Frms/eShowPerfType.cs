/*
 * Lists the kinds of performance-test updates: tag, antenna and RSSI points, progress, completion,
 * connection changes and errors.
 */
using System.Windows.Forms;
using DrataVel.Reader.Api.Entity;




namespace DrataVel.Reader.Demo.Frms
{
    /// <summary>
    /// 性能测试类型
    /// </summary>
    public enum eShowPerfType
    {
        TagPerformancePointMinPower,
        TagPerformancePointRSSI,
        TagPerformanceProgress,
        AntPerformancePerfPoint,
        AntPerformanceSuffPoint,
        AntPerformanceStandingWare,
        AntPerformanceProgress,
        RssiPerformancePoint,
        RssiPerformanceProgress,
        /// <summary>
        /// The three Over members close the matching tag, antenna and RSSI tests.
        /// </summary>
        TagPerformancePointOver,
        AntPerformancePointOver,
        RssiPerformancePointOver,
        PerfConnected,
        PerfDisconnected,
        Error
    }
}
