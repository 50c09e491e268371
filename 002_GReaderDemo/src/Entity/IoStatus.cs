namespace DrataVel.Reader.Demo.Entity
{
    /// <summary>
    /// 升级类型（FrmUpgrade 的参数）
    /// </summary>
    public static class IoStatus
    {
        /// <summary>
        /// 读写器应用程序升级
        /// </summary>
        public const string IoCmd = "App";

        /// <summary>
        /// 单片机固件升级
        /// </summary>
        public const string IoUpgradeMcu = "Mcu";
    }
}
