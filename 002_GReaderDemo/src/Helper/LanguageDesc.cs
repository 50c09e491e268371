using DrataVel.Reader.Language;

namespace DrataVel.Reader.Demo.Helper
{
    /// <summary>
    /// 界面描述文字
    /// </summary>
    public static class LanguageDesc
    {
        /// <summary>
        /// 自定义读取窗口取主界面标签列表的列
        /// </summary>
        public enum CustomRead_Key
        {
            ReadHex,
            WriteHex,
            BlockHex
        }

        /// <summary>
        /// 提示信息
        /// </summary>
        public enum MessageDesc_Key
        {
            ParamError
        }

        /// <summary>
        /// 主界面标签列表中对应的列名，与国标自定义读的过滤区一致：WriteHex 取 TID（标签信息区 0x00），
        /// ReadHex 取 EPC（编码区 0x10），BlockHex 取用户区（0x30 起）
        /// </summary>
        public static string GetCustomRead(CustomRead_Key key)
        {
            switch (key)
            {
                case CustomRead_Key.ReadHex:
                    return ResFrmGbOpion_00001.DGV_COLUMN_G2_EPC;
                case CustomRead_Key.WriteHex:
                    return ResFrmGbOpion_00001.DGV_COLUMN_G2_TID;
                default:
                    return ResFrmGbOpion_00001.DGV_COLUMN_G2_USER;
            }
        }

        /// <summary>
        /// 提示信息文字
        /// </summary>
        public static string GetMessageDesc(MessageDesc_Key key)
        {
            return RCL.Val("MSG_INVALID_PARAMETER");
        }
    }
}
