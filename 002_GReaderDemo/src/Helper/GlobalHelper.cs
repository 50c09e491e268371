using System.Drawing;
using System.Windows.Forms;

namespace DrataVel.Reader.Demo.Helper
{
    /// <summary>
    /// 全局界面设置
    /// </summary>
    public static class GlobalHelper
    {
        /// <summary>
        /// 窗体使用与主界面相同的白底黑字样式
        /// </summary>
        public static void InitSkinStyle(Form form)
        {
            form.BackColor = Color.White;
            form.ForeColor = Color.Black;
        }
    }
}
