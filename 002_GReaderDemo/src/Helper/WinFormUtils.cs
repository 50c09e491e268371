using System;
using System.IO;
using System.Reflection;
using System.Threading;

namespace DrataVel.Reader.Demo.Helper
{
    /// <summary>
    /// 窗体程序工具
    /// </summary>
    public static class WinFormUtils
    {
        /// <summary>
        /// 本程序实例持有的运行锁
        /// </summary>
        private static FileStream runLock;

        /// <summary>
        /// 本程序实例启动的进程（Application.Restart 重启的新实例）能看到的环境变量
        /// </summary>
        private const string RestartedVariable = "GREADERDEMO_RESTARTED";

        /// <summary>
        /// 检查本程序是否已有另一个实例在运行。
        /// 每个实例锁住程序目录下以程序名命名的锁文件的首字节，锁不到说明另一个实例正在运行。
        /// </summary>
        public static bool CheckRepeatRun()
        {
            if (runLock != null)
            {
                return false;
            }
            Assembly assembly = Assembly.GetExecutingAssembly();
            string file = Path.Combine(Path.GetDirectoryName(assembly.Location), assembly.GetName().Name + ".lock");
            FileStream stream;
            try
            {
                stream = new FileStream(file, FileMode.OpenOrCreate, FileAccess.ReadWrite, FileShare.ReadWrite);
            }
            catch (Exception)
            {
                // 程序目录不可写时无法检查
                return false;
            }
            try
            {
                // 重启时新实例在旧实例退出、放开锁之前启动：等旧实例退出（最多10秒）
                for (int wait = Environment.GetEnvironmentVariable(RestartedVariable) == null ? 0 : 100; ; wait--)
                {
                    try
                    {
                        stream.Lock(0, 1);
                        break;
                    }
                    catch (IOException) when (wait > 0)
                    {
                        Thread.Sleep(100);
                    }
                }
                runLock = stream;
                Environment.SetEnvironmentVariable(RestartedVariable, "1");
                return false;
            }
            catch (IOException)
            {
                stream.Dispose();
                return true;
            }
        }

        /// <summary>
        /// 程序版本号
        /// </summary>
        public static string GetAssemblyVersion()
        {
            return "V" + Assembly.GetExecutingAssembly().GetName().Version.ToString();
        }
    }
}
