namespace DrataVel.Reader.Demo
{
    /// <summary>
    /// 设备状态
    /// </summary>
    public enum eReaderState
    {
        /// <summary>
        /// 已连接
        /// </summary>
        Connected = 0,


        /// <summary>
        /// 断开连接
        /// </summary>
        Disconnected = 1,


        /// <summary>
        /// 读标签
        /// </summary>
        Read = 2,

        /// <summary>
        /// Every state has an explicit number, so reordering keeps the values. A new state needs an
        /// unused number; Free is 11.
        /// </summary>
        ReadHumidity = 3,
        ReadCtesiusLtu27 = 4,
        ReadCtesiusLtu31 = 5,
        ReadCtesiusMagnusS3 = 6,
        ReadNmv2d = 7,
        ReadQuanray = 8,
        ReadIlian = 9,

        ReadHybrid = 10,


        /// <summary>
        /// 空闲
        /// </summary>
        Free = 11,
    }
}
