using System.Collections.Generic;

namespace DrataVel.Reader.Api.Protocol.Gx
{
    /// <summary>
    /// 命令类型（mt_8_11）与命令ID
    /// </summary>
    public static class MessageType
    {
        public const string DT_GX_MACHINE_CONTROL = EnumG.MSG_TYPE_BIT_APP;
        public const string MT_OLD_TYPE = EnumG.MSG_TYPE_BIT_APP;
        public const string MESSAGE_GET = EnumG.MSG_TYPE_BIT_BASE;
        public const string Normal = EnumG.MSG_TYPE_BIT_BASE;

        public const byte APP_GET_READER_INFO = 0x00;
        public const byte APP_GET_ETHERNET_IP = 0x05;
        public const byte APP_GET_IO_KEY_STATE = 0x4F;
        public const byte GET_INTERNET_STATE = 0x51;
        public const byte APP_GET_JSZY = 0x56;
    }

    /// <summary>
    /// 测试命令类型与命令ID
    /// </summary>
    public class MessageTye
    {
        public static class MessageClassFlag
        {
            public const string MT_CLASS_READER = EnumG.MSG_TYPE_BIT_TEST;
        }

        public enum MessageFiledFlag
        {
            MSGID_TEST_gjb_NAK = 0x20,
            MSGID_TEST_gjb_GET_RN = 0x22,
            MSGID_TEST_gjb_READ = 0x24,
            MSGID_TEST_gjb_ERASE = 0x26,
            MSGID_TEST_gjb_LOCK = 0x27,
            MSGID_TEST_gjb_KILL = 0x28,
            MSGID_TEST_gjb_QUERY = 0x2D,
            MSGID_TEST_gjb_QUERY_REP = 0x2E
        }
    }

    public enum MessageTypeGx
    {
        MSG_GET_WIEGAND = 0x0E,
        MSG_GET_WHITE_LIST = 0x20,
        MSG_GET_WIFI_HOTSPOT_SEARCH = 0x32,
        MSG_GET_WIFI_CONNECT_STATUS = 0x34,
        MSG_GET_WIFI_IP = 0x36,
        MSG_GET_WIFI_ON_OFF = 0x38,
        MSG_GPS = 0x4C
    }

    public enum MsgId
    {
        MsgIdBaseGetCap = 0x00,
        MsgIdBaseSetPower = 0x01,
        MsgIdBaseSetFreqRange = 0x03,
        MsgIdBaseGetFreqRange = 0x04,
        MsgIdBaseFastSwitchRW = 0x1A,
        MsgIdBaseWrite6b = 0x41
    }

    public enum MESSAGE_ID
    {
        SET_FREQUENCY = 0x05,
        SET_TAG_PROTO = 0x09,
        SET_BASEBAND = 0x0B,
        SET_AUTO_DORMANCY = 0x0D,
        SET_GJB_BASEBAND = 0xE4,
        STOP = 0xFF
    }

    public enum OperateTagGroupConfig
    {
        MSG_DESTORY6C_EPC = 0x13,
        MSG_INVENTORY_6B = 0x40,
        MSG_LOCK_6B_GET = 0x43,
        MSG_DESTORYGB_EPC = 0x53
    }

    public static class MsgTypePrefix
    {
        public const string SysSetMsgPrefix = EnumG.MSG_TYPE_BIT_APP;
    }

    public static class MsgTypes
    {
        public const string MSG_TYPE_SEND_SYNC = EnumG.MSG_TYPE_BIT_BASE;
    }

    public class MsgMachineType
    {
        public const string MT_9630 = EnumG.MSG_TYPE_BIT_APP;
    }

    public class AntennaConst
    {
        public const string FRM_M6E = EnumG.MSG_TYPE_BIT_APP;
    }

    public class MSG_MT_8_11
    {
        public const string MT_TmCmd = EnumG.MSG_TYPE_BIT_TEST;
    }

    public static class ReaderEnumUtil
    {
        /// <summary>
        /// 应用层命令类型
        /// </summary>
        public static string GetAppFlag(int reserved)
        {
            return EnumG.MSG_TYPE_BIT_APP;
        }
    }

    /// <summary>
    /// 按序号取的返回值表
    /// </summary>
    public static class LanrivelReturnValue
    {
        private static readonly Dictionary<int, string> values = new Dictionary<int, string>()
        {
            { 27, EnumG.MSG_TYPE_BIT_BASE },
            { 47, "Success" },
            { 48, "Other error." }
        };

        public static string GetValue(int index)
        {
            string value;
            return values.TryGetValue(index, out value) ? value : "";
        }
    }

    public enum RtCode_Type
    {
        RT_BASE_SET_POWER_OK = 0,
        RT_BASE_SET_POWER_NAK_NOTALLOW = 1,
        RT_BASE_SET_POWER_NAK_PA_HIGH_TEMP = 2,
        RT_BASE_SET_POWER_NAK_FAILED = 3,

        RT_BASE_SETFREQRANGE_OK = 0,
        RT_BASE_SETFREQRANGE_NAK_OUTOFRANGE = 1,
        RT_BASE_SETFREQRANGE_NAK_NOTALLOW = 2,

        RT_BASE_SUPERRW_OK = 0,
        RT_BASE_SUPERRW_FAILED_FINISH = 1,
        RT_BASE_SUPERRW_ERROR_MISSED = 2,

        RT_BASE_WRITE_6B_OK = 0,
        RT_BASE_WRITE_6B_ERROR_PARAMETER = 1,
        RT_BASE_WRITE_6B_ERROR_ON_WRITE = 2,
        RT_BASE_WRITE_6B_ERROR_TA_MISSMATCH = 3
    }

    /// <summary>
    /// 分组上报参数ID（按 LogBaseEpcGroupReport 解析顺序；前 5 个同 LogBaseEpcInfo）
    /// </summary>
    public enum ParamEpcGroupReportListKeyNonoCMD
    {
        Rssi = 0x01,
        Result = 0x02,
        TID = 0x03,
        USERDATA = 0x04,
        Reserved = 0x05,
        FirstSeenTimestamp = 0x06,
        LastSeenTimestamp = 0x07,
        First_ant_no = 0x08,
        Last_ant_no = 0x09,
        ReadCount = 0x0A,
        ReadRate = 0x0B,
        a_count = 0x0C,
        sourceRspCount = 0x11,
        recvRspCount = 0x12,
        recvLastSinalRssi = 0x13,
        recvMaxCLastSinalCSI = 0x14,
        reserve_1 = 0x15,
        oscTotalTimeUs = 0x16,
        reserve_2 = 0x17,
        reserve_3 = 0x18,
        reserve_4 = 0x19,
        source_epc_count = 0x1A,
        secc_count = 0x1B,
        recv_rn16_corrupt_epc_crc_err = 0x1C,
        recv_rn16_complete_epc_crc_err = 0x1D,
        recv_rn16_with_crc_err = 0x1E,
        mark_sl_inv_cnt = 0x1F,
        ant_power = 0x20
    }
}
