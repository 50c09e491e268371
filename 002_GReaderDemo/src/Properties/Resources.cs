using System.Drawing;
using System.Drawing.Drawing2D;
using DrataVel.Reader.Language;

namespace DrataVel.Reader.Demo.Properties
{
    /// <summary>
    /// 程序资源：工具栏图标（占位图）、提示图标，以及标签列表的列名和提示文字
    /// </summary>
    internal static class Resources
    {
        #region 图片

        /// <summary>
        /// 占位图标：浅色圆角方块
        /// </summary>
        private static Bitmap Placeholder(int size, Color color)
        {
            Bitmap bmp = new Bitmap(size, size);
            using (Graphics g = Graphics.FromImage(bmp))
            using (Brush brush = new SolidBrush(color))
            using (Pen pen = new Pen(Color.SteelBlue))
            {
                g.SmoothingMode = SmoothingMode.AntiAlias;
                g.FillRectangle(brush, 2, 2, size - 5, size - 5);
                g.DrawRectangle(pen, 2, 2, size - 5, size - 5);
            }
            return bmp;
        }

        private static Bitmap Icon()
        {
            return Placeholder(32, Color.AliceBlue);
        }

        internal static Bitmap Icon01 { get { return Icon(); } }
        internal static Bitmap Icon02 { get { return Icon(); } }
        internal static Bitmap Icon03 { get { return Icon(); } }
        internal static Bitmap Icon04 { get { return Icon(); } }
        internal static Bitmap Icon05 { get { return Icon(); } }
        internal static Bitmap Icon06 { get { return Icon(); } }
        internal static Bitmap Icon07 { get { return Icon(); } }
        internal static Bitmap Icon08 { get { return Icon(); } }
        internal static Bitmap Icon09 { get { return Icon(); } }
        internal static Bitmap Icon10 { get { return Icon(); } }
        internal static Bitmap Icon11 { get { return Icon(); } }
        internal static Bitmap Icon12 { get { return Icon(); } }
        internal static Bitmap Icon13 { get { return Icon(); } }
        internal static Bitmap Icon14 { get { return Icon(); } }
        internal static Bitmap Icon15 { get { return Icon(); } }
        internal static Bitmap Icon16 { get { return Icon(); } }
        internal static Bitmap Icon17 { get { return Icon(); } }
        internal static Bitmap Icon18 { get { return Icon(); } }
        internal static Bitmap Icon19 { get { return Icon(); } }
        internal static Bitmap Icon20 { get { return Icon(); } }
        internal static Bitmap Icon21 { get { return Icon(); } }
        internal static Bitmap Icon22 { get { return Icon(); } }
        internal static Bitmap Icon23 { get { return Icon(); } }
        internal static Bitmap Icon24 { get { return Icon(); } }
        internal static Bitmap Icon25 { get { return Icon(); } }
        internal static Bitmap Icon26 { get { return Icon(); } }

        /// <summary>
        /// 提示框图标
        /// </summary>
        internal static Bitmap info { get { return Placeholder(24, Color.LightSkyBlue); } }

        /// <summary>
        /// 隐藏列单元格的图片
        /// </summary>
        internal static Image GetHideColumnImage()
        {
            return new Bitmap(16, 16);
        }

        #endregion

        #region 标签列表的列名（与主界面标签列表一致）

        internal static string Frm_Read_ColumnHeader_EPC { get { return "cMetroGridColEpc"; } }
        internal static string Frm_Read_ColumnHeader_TID { get { return "cMetroGridColTid"; } }
        internal static string Frm_Read_ColumnHeader_USER { get { return "cMetroGridColUserData"; } }
        internal static string Lable_TagCheckResult_TID { get { return "cMetroGridColTid"; } }
        internal static string Lable_TagCheckResult_EPC { get { return "cMetroGridColEpc"; } }

        #endregion

        #region 提示文字

        internal static string Frm_Read_Error_ConfigFail { get { return RCL.Val("Frm_Read_Error_ConfigFail"); } }

        /// <summary>
        /// 资源键：标签数据无效
        /// </summary>
        internal static string TIP_TagDataInValid { get { return "TIP_TagDataInValid"; } }

        #endregion
    }
}
