using System;
using System.IO;
using System.Text;

namespace DrataVel.Reader.Demo.Frms.SelectTagX
{
    /// <summary>
    /// 性能测试日志：过程写入 TestLog/TestLog.txt，结果写入 TestLog/TestResult.txt
    /// </summary>
    public class TestLogHelper
    {
        private static readonly TestLogHelper instance = new TestLogHelper();
        private readonly object syncRoot = new object();
        private readonly string dir = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "TestLog");

        public static TestLogHelper GetInstance()
        {
            return instance;
        }

        private string LogFile
        {
            get { return Path.Combine(dir, "TestLog.txt"); }
        }

        private string ResultFile
        {
            get { return Path.Combine(dir, "TestResult.txt"); }
        }

        private void Append(string file, string text)
        {
            lock (syncRoot)
            {
                Directory.CreateDirectory(dir);
                File.AppendAllText(file, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff") + "\t" + text + Environment.NewLine, Encoding.UTF8);
            }
        }

        /// <summary>
        /// 清空测试日志和结果
        /// </summary>
        public void Clear()
        {
            lock (syncRoot)
            {
                if (!Directory.Exists(dir)) return;
                File.Delete(LogFile);
                File.Delete(ResultFile);
            }
        }

        /// <summary>
        /// 清空测试过程日志（读取数据）
        /// </summary>
        public void ClearReadData()
        {
            lock (syncRoot)
            {
                if (!Directory.Exists(dir)) return;
                File.Delete(LogFile);
            }
        }

        public void WriteLog(string text)
        {
            Append(LogFile, text);
        }

        public void WriteResult(string text)
        {
            Append(ResultFile, text);
        }
    }
}
