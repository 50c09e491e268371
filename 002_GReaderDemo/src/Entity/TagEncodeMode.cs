using System.Text;

namespace DrataVel.Reader.Demo.Entity
{
    /// <summary>
    /// 标签转码模式
    /// </summary>
    public enum TagEncodeMode
    {
        /// <summary>
        /// 不转码
        /// </summary>
        Null,

        /// <summary>
        /// Values follow declaration order after Null: Ascii is 1, Gbk 2, Utf8 3.
        /// </summary>
        Ascii,

        Gbk,

        Utf8,
    }
}
