namespace DrataVel.Reader.Demo.Controls
{
    /// <summary>
    /// 指令连接方式
    /// </summary>
    public enum eCmdConnectType
    {
        /// <summary>
        /// 帧头
        /// </summary>
        Head,

        /// <summary>
        /// 消息ID
        /// </summary>
        MessageId,

        /// <summary>
        /// 设备
        /// </summary>
        Address,

        /// <summary>
        /// 数据长度
        /// </summary>
        DataLength,
        /// <summary>
        /// Members take implicit values by position (Head 0 through Crc 7), so reordering or
        /// inserting members changes the later values.
        /// </summary>
        Data,

        MParameter,
        Parameter,

        /// <summary>
        /// 校验
        /// </summary>
        Crc
    }
}
