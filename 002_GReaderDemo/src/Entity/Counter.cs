using System;
using System.Collections.Generic;
using System.Diagnostics;

namespace DrataVel.Reader.Demo.Entity
{
    /// <summary>
    /// 读取统计：读取次数、标签数、读取速度与计时
    /// </summary>
    public static class Counter
    {
        private static readonly object syncRoot = new object();
        private static readonly HashSet<string> tags = new HashSet<string>();
        private static readonly Stopwatch watch = new Stopwatch();
        private static long lastReadCount = 0;
        private static long lastMilliseconds = 0;

        /// <summary>
        /// 读取次数
        /// </summary>
        public static long ReadCount;

        /// <summary>
        /// 记录一个标签（按主键去重）
        /// </summary>
        public static void AddTag(string key)
        {
            lock (syncRoot)
            {
                tags.Add(key);
            }
        }

        /// <summary>
        /// 开始计时
        /// </summary>
        public static void TimeStart()
        {
            lock (syncRoot)
            {
                watch.Start();
            }
        }

        /// <summary>
        /// 停止计时
        /// </summary>
        public static void TimeStop()
        {
            lock (syncRoot)
            {
                watch.Stop();
            }
        }

        /// <summary>
        /// 清零
        /// </summary>
        public static void Reset()
        {
            lock (syncRoot)
            {
                tags.Clear();
                ReadCount = 0;
                lastReadCount = 0;
                lastMilliseconds = 0;
                if (watch.IsRunning)
                {
                    watch.Restart();
                }
                else
                {
                    watch.Reset();
                }
            }
        }

        /// <summary>
        /// 取当前统计
        /// </summary>
        /// <param name="readCount">读取次数</param>
        /// <param name="tagCount">标签数</param>
        /// <param name="speed">自上次取值以来的读取速度（次/秒）</param>
        /// <param name="rate">计时以来的平均读取率（次/秒）</param>
        public static void Update(out long readCount, out long tagCount, out long speed, out string rate)
        {
            lock (syncRoot)
            {
                readCount = ReadCount;
                tagCount = tags.Count;
                long ms = watch.ElapsedMilliseconds;
                speed = ms > lastMilliseconds ? (readCount - lastReadCount) * 1000 / (ms - lastMilliseconds) : 0;
                lastReadCount = readCount;
                lastMilliseconds = ms;
                rate = (ms > 0 ? readCount * 1000 / ms : 0).ToString();
            }
        }
    }
}
