using System.Collections.Generic;

namespace DrataVel.Reader.Api.Protocol.Gx
{
    /// <summary>
    /// 按键名取的返回信息
    /// </summary>
    public class StrLibGx
    {
        private static readonly StrLibGx instance = new StrLibGx();

        private readonly Dictionary<string, string> strings = new Dictionary<string, string>()
        {
            { "MESSAGE_T", EnumG.MSG_TYPE_BIT_BASE },
            { "STATUS_OK", "Success" },
            { "WITHOUT_ANTENNA", "Antenna not connected." },
            { "DRM_TRANSMIT_ERR", "DRM transmit error." },
            { "OPERATION_NOT_SUPPORTED", "Operation not supported." },
            { "RESET_WITHOUT_ANTENNA", "Reset without antenna." },
            { "ONE_OF_THE_PARAMETERS_IS_ILLEGAL", "One of the parameters is illegal." },
            { "RC_OR_SPEED_TOO_BIG", "Rc or speed too big." },
            { "WRONG_PARAMETER", "Wrong parameter." },
            { "WORK_ERR", "Work error." },
            { "CIN_OUT_OF_RANGE_CCN_NOT_2", "CIN out of range or CCN not 2." },
            { "NOT_WORKED", "Not worked." },
            { "CWON_ERR", "Carrier wave on error." },
            { "FAIL_OTHER_REASON", "Other error." }
        };

        public static StrLibGx getInstance()
        {
            return instance;
        }

        public string this[string key]
        {
            get
            {
                string value;
                return strings.TryGetValue(key, out value) ? value : key;
            }
        }
    }

    /// <summary>
    /// 全局字符串：键名即英文信息（下划线为空格）
    /// </summary>
    public class GStrings
    {
        private static readonly GStrings instance = new GStrings();

        public static GStrings getGlobalInstance()
        {
            return instance;
        }

        public string GetString(string key)
        {
            string text = key.Replace('_', ' ');
            return char.ToUpper(text[0]) + text.Substring(1);
        }
    }

    /// <summary>
    /// 返回码信息
    /// </summary>
    public class MsgRtCode
    {
        public const string ERR_CODE_SUCCESS = "Success";
        public const string ERR_CODE_FAIL_UNSUPPORTED = "Failed: not supported.";
        public const string ERR_CODE_FAIL_PARAM = "Failed: parameter error.";
        public const string ERR_CODE_FAIL_INTERNAL_ERROR = "Failed: internal error.";
    }

    /// <summary>
    /// 返回码信息
    /// </summary>
    public static class RtMsgResource
    {
        public static string Success() { return "Success"; }
        public static string GeneralError() { return "Fail"; }
        public static string UdpReportError() { return "UDP report parameter error."; }
        public static string WhiteListError() { return "White list parameter error."; }
        public static string WiegandError() { return "Wiegand parameter error."; }
        public static string WifiHotspotError() { return "WiFi hotspot parameter error."; }
        public static string WifiHotspotSearchError() { return "WiFi hotspot search failed."; }
    }
}
