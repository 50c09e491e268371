using System;
using System.IO;
using System.Text;

namespace DrataVel.Reader.Demo.Dialog
{
    /// <summary>
    /// 按文件名追加写日志（程序目录下 Log 文件夹）
    /// </summary>
    public class LogUtils
    {
        private static readonly LogUtils instance = new LogUtils();
        private readonly object syncRoot = new object();

        public static LogUtils GetInstance()
        {
            return instance;
        }

        /// <summary>
        /// 在 Log/文件名.txt 末尾写一行带时间的数据
        /// </summary>
        public void WriteLog(string fileName, string data)
        {
            lock (syncRoot)
            {
                string dir = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Log");
                Directory.CreateDirectory(dir);
                File.AppendAllText(Path.Combine(dir, fileName + ".txt"), DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff") + "\t" + data + Environment.NewLine, Encoding.UTF8);
            }
        }
    }
}
