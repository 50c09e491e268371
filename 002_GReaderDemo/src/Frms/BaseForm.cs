using System.Globalization;
using System.Threading;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DrataVel.Reader.Assistant;
using DrataVel.Reader.Demo.Config;
using DrataVel.Reader.Demo.Properties;
using DrataVel.Reader.Language;

namespace DrataVel.Reader.Demo.Frms
{
    /// <summary>
    /// 窗体基类：提示、询问、确认与多语言
    /// </summary>
    public class BaseForm : Form
    {
        private static readonly Localizer localizer = new Localizer();

        /// <summary>
        /// 按 段.键 取文字
        /// </summary>
        protected Localizer L
        {
            get { return localizer; }
        }

        /// <summary>
        /// 标题栏文字
        /// </summary>
        public string TitleText
        {
            get { return Text; }
            set { Text = value; }
        }

        /// <summary>
        /// 界面线程使用配置中的语言
        /// </summary>
        protected void InitializeSupportedLanguage()
        {
            string culture = AppConfigControl.Instance.Language;
            if (!"zh-CN".Equals(culture))
            {
                culture = "en-US";
            }
            RCL.SetCurrentCulture(culture);
            Thread.CurrentThread.CurrentCulture = new CultureInfo(culture);
            Thread.CurrentThread.CurrentUICulture = new CultureInfo(culture);
        }

        /// <summary>
        /// 显示提示，delay 毫秒后消失
        /// </summary>
        public void ShowTip(string msg, int delay = 2000)
        {
            ToastNotification.Show(this, msg, Resources.info, delay, eToastGlowColor.Blue, eToastPosition.MiddleCenter);
        }

        /// <summary>
        /// 询问操作，选择确定或者取消
        /// </summary>
        protected DialogResult ShowQuestion(string msg)
        {
            return MessageBoxEx.Show(this, msg, RCL.Val("Warning"), MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
        }

        /// <summary>
        /// 确认框（msg 可以是资源键）
        /// </summary>
        public DialogResult Confirm(string msg)
        {
            return MessageBoxEx.Show(this, RCL.Val(msg), RCL.Val("Warning"), MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
        }
    }
}
