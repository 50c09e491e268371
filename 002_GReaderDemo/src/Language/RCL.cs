using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace DrataVel.Reader.Language
{
    /// <summary>
    /// 资源语言表（Resource Culture Language）：按键取当前语言的文字。
    /// 文字放在嵌入资源 RCL.txt 中，每行：键 TAB 英文 TAB 中文；键不存在时返回键本身。
    /// </summary>
    public static class RCL
    {
        #region 常用键

        public const string ClearSuccess = "ClearSuccess";
        public const string Offline = "Offline";
        public const string NetworkBreak = "NetworkBreak";

        #endregion

        private static readonly Dictionary<string, string[]> texts = Load();
        private static int column = 0;

        /// <summary>
        /// 设置当前语言："zh-CN" 为中文，其余为英文
        /// </summary>
        public static void SetCurrentCulture(string culture)
        {
            column = "zh-CN".Equals(culture) ? 1 : 0;
        }

        /// <summary>
        /// 按键取文字
        /// </summary>
        public static string Val(string key)
        {
            string[] text;
            if (key != null && texts.TryGetValue(key, out text))
            {
                return text[column];
            }
            return key;
        }

        /// <summary>
        /// 按编号取文字
        /// </summary>
        public static string Val(long id)
        {
            return Val(id.ToString());
        }

        private static Dictionary<string, string[]> Load()
        {
            Dictionary<string, string[]> dic = new Dictionary<string, string[]>();
            using (Stream stream = typeof(RCL).Assembly.GetManifestResourceStream("DrataVel.Reader.Language.RCL.txt"))
            using (StreamReader reader = new StreamReader(stream, Encoding.UTF8))
            {
                string line;
                while ((line = reader.ReadLine()) != null)
                {
                    string[] parts = line.Split('\t');
                    if (parts.Length >= 3)
                    {
                        dic[parts[0]] = new string[] { parts[1].Replace("\\n", Environment.NewLine), parts[2].Replace("\\n", Environment.NewLine) };
                    }
                }
            }
            return dic;
        }
    }
}
