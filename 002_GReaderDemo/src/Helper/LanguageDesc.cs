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
        /// 主界面标签列表中对应的列名：BlockHex 取 EPC，WriteHex 取 TID，ReadHex 取用户区
        /// </summary>
        public static string GetCustomRead(CustomRead_Key key)
        {
            switch (key)
            {
                case CustomRead_Key.ReadHex:
                    return ResFrmGbOpion_00001.DGV_COLUMN_G2_USER;
                case CustomRead_Key.WriteHex:
                    return ResFrmGbOpion_00001.DGV_COLUMN_G2_TID;
                default:
                    return ResFrmGbOpion_00001.DGV_COLUMN_G2_EPC;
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
