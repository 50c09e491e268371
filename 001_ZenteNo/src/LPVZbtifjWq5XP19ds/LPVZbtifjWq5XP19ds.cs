using System.Collections.Generic;

namespace LPVZbtifjWq5XP19ds
{
    /// <summary>
    /// SDK 字符串表：编号为字符串在资源块中的偏移，StringTable / ObfuscatedStrings / ToResString 共用此表
    /// </summary>
    public static class cYeXk3RgYdyX7PNiKc
    {
        private static readonly Dictionary<int, string> strings = new Dictionary<int, string>()
        {
            #region 示例程序
            { 172, " EPC:" },
            { 1570, "Failed to open the port" },
            { 1620, " " },
            { 1626, "Inventory end" },
            { 1656, "COM1,115200" },
            { 1684, "Stop successful." },
            { 1720, "Stop failed." },
            { 1998, "Inventory epc failed" },
            { 2042, "Outputting tag data..." },
            { 2188, "Press any key to start inventory of EPC tags." },
            { 2282, "Inventory epc successful." },
            { 2336, "Press any key to stop output" },
            { 2396, "EncEpc:" },
            { 2414, "DecEpc:" },
            #endregion

            #region USB HID
            { 350, "vid_{0:x4}&pid_{1:x4}" },
            { 396, "detailData size:{0}" },
            { 438, "Create HID device stream failed" },
            { 532, "GetPreparsedData failed" },
            { 582, "CreateFile invalid handle" },
            { 642, "Register notification failed" },
            { 702, "HID device disconnected" },
            { 752, "\\kbd" },
            { 764, "GetDevicePaths error:" },
            #endregion

            #region 命令类型
            { 940, "0010" },
            { 952, "0001" },
            { 990, "0101" },
            #endregion

            #region 参数
            { 1404, ":" },
            { 2704, "." },
            { 3292, "0.0.0.0" },
            { 3428, "F3" },
            #endregion

            #region 返回信息
            { 2562, "Success" },
            { 2674, "Save failure." },
            { 3134, "Other error." },
            { 3178, "Succeeded" },
            { 3200, "Fail." },
            { 3214, "No cached data." },
            { 3272, "Failure." },
            { 3436, "Set lock failed." },
            { 3562, "Port parameter error." },
            { 3608, "Filter parameter error." },
            { 3658, "CRC check error." },
            { 3694, "Underpower error." },
            { 3732, "Access password error." },
            { 3780, "Permission denied." },
            { 3820, "Identify failure." },
            { 3858, "Label is missing." },
            { 3896, "Command error." },
            { 3976, "Data area overflow." },
            { 4018, "Data area is locked." },
            { 4062, "Read TID parameter error." },
            { 4120, "Userdata parameter error." },
            { 4174, "Reserved parameter error." },
            { 4228, "Lock parameter error." },
            { 4274, "Parameter reader is not supported." },
            { 4346, "Q value parameter error." },
            { 4398, "Session parameter error." },
            { 4500, "Write parameter error." },
            #endregion
        };

        /// <summary>
        /// 按编号取字符串
        /// </summary>
        public static string m2QhFUFVcM(int id)
        {
            string value;
            return strings.TryGetValue(id, out value) ? value : "";
        }
    }
}
