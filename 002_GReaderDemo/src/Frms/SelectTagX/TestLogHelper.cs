using System;
using System.IO;

namespace DrataVel.Reader.Demo.Frms.SelectTagX
{
    /// <summary>
    /// 性能测试日志：测试过程与每轮结果写入程序目录下的 TestLog.txt
    /// </summary>
    public class TestLogHelper
    {
        #region 参数

        private static readonly TestLogHelper instance = new TestLogHelper();
        private readonly object fileLock = new object();
        private readonly string fileName = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "TestLog.txt");
        private StreamWriter writer;

        #endregion

        public static TestLogHelper GetInstance()
        {
            return instance;
        }

        /// <summary>
        /// 清空日志文件，开始新的测试记录
        /// </summary>
        public void Clear()
        {
            lock (fileLock)
            {
                CloseWriter();
                File.WriteAllText(fileName, "");
            }
        }

        /// <summary>
        /// 记录测试过程
        /// </summary>
        public void WriteLog(string msg)
        {
            Write(msg);
        }

        /// <summary>
        /// 记录一轮测试的结果
        /// </summary>
        public void WriteResult(string result)
        {
            Write("Result: " + result);
        }

        /// <summary>
        /// 测试结束：写完本次测试的记录并关闭文件
        /// </summary>
        public void ClearReadData()
        {
            lock (fileLock)
            {
                CloseWriter();
            }
        }

        private void Write(string line)
        {
            lock (fileLock)
            {
                if (writer == null)
                {
                    writer = new StreamWriter(fileName, true);
                }
                writer.WriteLine(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff") + " " + line);
                writer.Flush();
            }
        }

        private void CloseWriter()
        {
            if (writer != null)
            {
                writer.Close();
                writer = null;
            }
        }
    }
}
