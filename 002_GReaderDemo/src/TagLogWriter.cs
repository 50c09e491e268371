using System;
using System.IO;
using System.Text;

namespace DrataVel.Reader.Demo
{
    /// <summary>
    /// 标签日志（CSV）写入
    /// </summary>
    public class TagLogWriter
    {
        private static readonly TagLogWriter instance = new TagLogWriter();
        private readonly object syncRoot = new object();
        private StreamWriter writer;

        /// <summary>
        /// 性能测试共用的日志
        /// </summary>
        public static TagLogWriter GetInstance()
        {
            return instance;
        }

        /// <summary>
        /// 打开（追加）指定的日志文件
        /// </summary>
        public bool Open(string path)
        {
            lock (syncRoot)
            {
                try
                {
                    Close();
                    string dir = Path.GetDirectoryName(Path.GetFullPath(path));
                    Directory.CreateDirectory(dir);
                    writer = new StreamWriter(path, true, Encoding.UTF8);
                    writer.AutoFlush = true;
                    return true;
                }
                catch
                {
                    writer = null;
                    return false;
                }
            }
        }

        /// <summary>
        /// 打开程序目录下 Log/TagLog_时间.csv
        /// </summary>
        public bool Open()
        {
            return Open(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Log", "TagLog_" + DateTime.Now.ToString("yyyyMMddHHmmss") + ".csv"));
        }

        /// <summary>
        /// 写表头
        /// </summary>
        public void WriteHeader(string header)
        {
            WriteLine(header);
        }

        /// <summary>
        /// 写一行
        /// </summary>
        public void WriteLine(string line)
        {
            lock (syncRoot)
            {
                if (writer != null)
                {
                    writer.WriteLine(line);
                }
            }
        }

        /// <summary>
        /// 关闭
        /// </summary>
        public void Close()
        {
            lock (syncRoot)
            {
                if (writer != null)
                {
                    writer.Dispose();
                    writer = null;
                }
            }
        }
    }
}
