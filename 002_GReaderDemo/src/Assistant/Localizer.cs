using DrataVel.Reader.Language;

namespace DrataVel.Reader.Assistant
{
    /// <summary>
    /// 按 段.键 取当前语言的文字，没有时用默认文字
    /// </summary>
    public class Localizer
    {
        public string L(string section, string key, string def)
        {
            string name = section + "." + key;
            string text = RCL.Val(name);
            return text == name ? def : text;
        }
    }
}
