namespace DrataVel.Reader.Demo.Ext.Plugin
{
    /// <summary>
    /// 标签存储区（与 SDK 的 eParamFilterArea 编码一致）
    /// </summary>
    public enum AreaType : byte
    {
        Reserved = 0,
        Epc = 1,
        Tid = 2,
        User = 3
    }
}
