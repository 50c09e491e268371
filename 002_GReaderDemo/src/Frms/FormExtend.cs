using System.Drawing;
using System.Windows.Forms;

namespace DrataVel.Reader.Demo.Frms
{
    /// <summary>
    /// 窗体扩展
    /// </summary>
    public static class FormExtend
    {
        /// <summary>
        /// 窗体按屏幕 DPI 自动缩放（设计时为 96 DPI）
        /// </summary>
        public static void SetFormDpiAutoScale(Form form)
        {
            // mode first: Mono scales at once when the dimensions change under the Font mode InitializeComponent set
            form.AutoScaleMode = AutoScaleMode.Dpi;
            form.AutoScaleDimensions = new SizeF(96F, 96F);
        }
    }
}
