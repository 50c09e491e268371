/*
 * Entry point: chooses the UI language from configuration, asks before starting a second copy,
 * then opens the performance form or the main form according to the configured run mode. Any
 * exception escaping these steps is written to the console and the program ends.
 */
using DrataVel.Reader.Demo;
using DrataVel.Reader.Demo.Config;
using DrataVel.Reader.Demo.Frms;
using DrataVel.Reader.Demo.Helper;
using DrataVel.Reader.Language;
using System;
using System.Diagnostics;
using System.Globalization;
using System.Threading;
using System.Windows.Forms;

namespace DrataVel.Reader.Demo.Startup
{
    static class Program
    {
        /// <summary>
        /// 应用程序的主入口点。
        /// </summary>
        [STAThread]
        static void Main()
        {
 
            try
            {
                #region 系统消息语言及视图设置

                // 加载消息语言
                string cultureName = AppConfigControl.Instance.Language;
                string title = "Information";
                string repeatRun = "Same application is running,do you want run it again?";
                // Only zh-CN, ignoring surrounding spaces, selects Chinese; any other value,
                // including zh-cn, falls back to en-US. A null Language throws here and ends Main
                // through the outer catch.
                if (cultureName.Trim().Equals("zh-CN"))
                {
                    // The culture is set both for RCL and for this thread's formatting and
                    // resources.
                    RCL.SetCurrentCulture("zh-CN");
                    System.Threading.Thread.CurrentThread.CurrentCulture = new CultureInfo("zh-CN");
                    System.Threading.Thread.CurrentThread.CurrentUICulture = new CultureInfo("zh-CN");

                    title = "信息";
                    repeatRun = "同一个应用程序正在运行,你还要再运行一次吗?";
                }
                else
                {
                    System.Threading.Thread.CurrentThread.CurrentCulture = new CultureInfo("en-US");
                    System.Threading.Thread.CurrentThread.CurrentUICulture = new CultureInfo("en-US");
                }

                #endregion

                #region 同一个程序只允许运行一个实例

                if (WinFormUtils.CheckRepeatRun())
                {
                    // OK goes on to start another instance; only Cancel quits.
                    DialogResult result = MessageBox.Show(Process.GetCurrentProcess().ProcessName + repeatRun, title, MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
                    if (DialogResult.Cancel == result)
                    {
                        return;
                    }
                }

                #endregion

                Application.EnableVisualStyles();
                Application.SetCompatibleTextRenderingDefault(false);

                #region 启动用户窗口

                string runMode = "";
                // A failed read leaves runMode empty, which selects MainForm.
                try { runMode = AppConfigControl.Instance.RunMode; }
                catch { }

                // The match is exact and case-sensitive.
                if (runMode.Equals("Performance"))
                {
                    Application.Run(new FrmPerformance());
                }
                else
                {
                    Application.Run(new MainForm());
                }

                #endregion
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }
            
        }
    }
}
