using DrataVel.Reader.Language;

namespace DrataVel.Reader.Demo.Frms
{
    /// <summary>
    /// 标签操作提示文字
    /// </summary>
    public static class GReaderDemoOption
    {
        /// <summary>
        /// 6B 标签未锁定
        /// </summary>
        public static string TagState_UnLock
        {
            get { return RCL.Val("TagState_UnLock"); }
        }

        /// <summary>
        /// 6B 标签已锁定
        /// </summary>
        public static string TagState_PwLock
        {
            get { return RCL.Val("TagState_PwLock"); }
        }
    }
}
