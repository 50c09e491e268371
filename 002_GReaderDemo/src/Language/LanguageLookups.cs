
namespace DrataVel.Reader.Language
{
    /// <summary>
    /// 混淆后的默认文字表：与 StringTable.Get 同一张偏移表
    /// </summary>
    public static class LanguageBll
    {
        public static string GetDefaultToastUnkonwValue(int id)
        {
            return DrataVel.Reader.Demo.StringTable.Get(id);
        }
    }

    /// <summary>
    /// 按键取资源文字（RCL）
    /// </summary>
    public static class StringTable
    {
        public static string GetString(string key)
        {
            return RCL.Val(key);
        }
    }

    /// <summary>
    /// 按键取资源文字（RCL）
    /// </summary>
    public static class RM
    {
        public static string GetString(string key)
        {
            return RCL.Val(key);
        }
    }

    /// <summary>
    /// 按键取资源文字（RCL）
    /// </summary>
    public static class GStringTable
    {
        public static string GetString(string key)
        {
            return RCL.Val(key);
        }
    }

    public static class Framework
    {
        /// <summary>
        /// 按键取资源文字（RCL）
        /// </summary>
        public static class LanguageHandle
        {
            public static string GetWord(string key)
            {
                return RCL.Val(key);
            }
        }
    }

    /// <summary>
    /// 资源键
    /// </summary>
    public static class RF
    {
        public const string DATA_EMPTY = "WriteDataNotEmpty";
    }

    /// <summary>
    /// 主界面标签列表的列名
    /// </summary>
    public static class ResFrmGbOpion_00001
    {
        public const string DGV_COLUMN_G2_EPC = "cMetroGridColEpc";
        public const string DGV_COLUMN_G2_TID = "cMetroGridColTid";
        public const string DGV_COLUMN_G2_USER = "cMetroGridColUserData";
    }

    /// <summary>
    /// 国标标签操作的默认值键（补位数据、起始地址）
    /// </summary>
    public static class ResFrmGbOpion_00003
    {
        public const string Id00001 = "FrmGbOpion.Id00001";
        public const string Id00002 = "FrmGbOpion.Id00002";
        public const string Id00007 = "FrmGbOpion.Id00007";
    }

    public static class FrmMainDemo
    {
        /// <summary>
        /// 主界面标签列表的列名（国标）
        /// </summary>
        public static class GB
        {
            public const string DGV_COL_IDX_ID = "cMetroGridColEpc";
            public const string DGV_COL_IDX_TID = "cMetroGridColTid";
        }
    }
}
