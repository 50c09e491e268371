namespace DrataVel.Reader.Demo
{
    /// <summary>
    /// 当前读取的标签协议（与标签类型选择的 Tag 值一致）
    /// </summary>
    public enum CurrentProtocol
    {
        Epc = 0,
        Iso6B = 1,
        Gb = 2,
        GJb = 3
    }
}
