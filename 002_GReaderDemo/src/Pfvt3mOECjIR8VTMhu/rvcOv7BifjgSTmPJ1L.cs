using DrataVel.Reader.Demo;

namespace Pfvt3mOECjIR8VTMhu
{
    /// <summary>
    /// 混淆器的字符串解密入口，与 StringTable.Get 共用同一张偏移表
    /// </summary>
    internal static class rvcOv7BifjgSTmPJ1L
    {
        internal static string DL6qq86CI5D(int id)
        {
            return StringTable.Get(id);
        }
    }
}
