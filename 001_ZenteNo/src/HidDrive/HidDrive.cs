namespace HidDrive
{
    /// <summary>
    /// USB HID 驱动命名空间（dGgCWoabK.cs 引用）
    /// </summary>
    internal static class HidDriveNamespace
    {
    }
}
