namespace DrataVel.Reader.Demo
{
    /// <summary>
    /// 显示类型
    /// </summary>
    public enum eDisplayType
    {
        /// <summary>
        /// 网络状态
        /// </summary>
        IsOnline,


        /// <summary>
        /// 返回数据
        /// </summary>
        ApiLog,


        /// <summary>
        /// 显示新的标签
        /// </summary>
        ShowNewTag,


        /// <summary>
        /// 显示重复标签
        /// </summary>
        ShowRepeatedTag,


        /// <summary>
        /// 显示重复群标签
        /// </summary>
        ShowRepeatedGroupTag,


        /// <summary>
        /// 功耗面板
        /// </summary>
        UpdateGauge,

        /// <summary>
        /// 场强检测
        /// </summary>
        UpdateDatagrid,

        /// <summary>
        /// TCP已断开
        /// </summary>
        TcpDisconnected,

        /// <summary>
        /// 返回Ant状态
        /// </summary>
        AntStatus,
        /// <summary>
        /// 显示MCU温度
        /// </summary>
        McuTemperature,

        /// <summary>
        /// 清空
        /// </summary>
        Clear,

        /// <summary>
        /// Stop is pinned at 99, away from the implicit values 0 to 10 above. Adding members before
        /// Clear shifts those values, but Stop stays 99.
        /// </summary>
        Stop = 99
       
    }
}
