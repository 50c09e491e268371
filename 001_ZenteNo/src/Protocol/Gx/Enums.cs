/*
 * Defines explicitly numbered codes: the groups whose names end in Mid or LogMid, and parameter
 * enums for filter, write and lock areas, read and inventory modes, frequency ranges, baud rates,
 * protocols and connection-attempt status. Every member has an explicit value except in
 * eUpgradeMid, so reordering members leaves their numbers unchanged, but editing a literal changes
 * the number the enum yields. Every value fits in one byte. Several enums reuse the same member
 * names with different numbers, so a cast from one to another keeps the number, not the name.
 */
using System;

namespace DrataVel.Reader.Api.Protocol.Gx
{
    /// <summary>
    /// Values are positions 0 to 4, not rates: (int)eBaudrate.bps115200 is 2, so code that needs
    /// the bit rate has to map the member rather than cast it.
    /// </summary>
    public enum eBaudrate
    { 
        bps9600 = 0,
        bps19200 = 1,
        bps115200 = 2,
        bps230400 = 3,
        bps460800 = 4
    }

    /// <summary>
    /// Declaration order is not numeric order: EraseEpc (0x1B) is declared before MonzaQT (0x14)
    /// and SuperRW (0x1A), so Enum.GetValues, which sorts by value, lists them in a different order
    /// from the source. No member uses 0x15 to 0x19, and Stop takes 0xFF, the largest byte value.
    /// </summary>
    public enum eBaseMid
    { 
        GetCapabilities = 0x00,
        SetPower = 0x01,
        GetPower = 0x02,         
        SetFreqRange = 0x03, 
        GetFreqRange = 0x04,
        SetFrequency = 0x05,
        GetFrequency = 0x06,
        SetAntennaHub = 0x07, 
        GetAntennaHub = 0x08,
        SetTagLog = 0x09, 
        GetTagLog = 0x0A,
        SetBaseband = 0x0B,
        GetBaseband = 0x0C, 
        SetAutoDormancy = 0x0D,
        GetAutoDormancy = 0x0E,
        LogOnOff = 0x0F,
        InventoryEpc = 0x10,
        WriteEpc = 0x11,     
        LockEpc = 0x12,
        DestroyEpc = 0x13,
        EraseEpc = 0x1B,                
        MonzaQT = 0x14,
        SuperRW = 0x1A,
        Inventory6b = 0x40, 
        Write6b = 0x41,
        Lock6b = 0x42,
        Lock6bGet = 0x43, 
        InventoryGb= 0x50,
        WriteGb = 0x51,
        LockGb = 0x52,
        DestroyGb = 0x53,
        InventoryGJb = 0x60,
        WriteGJb= 0x61,
        LockGJb= 0x62,
        DestroyGJb= 0x63,
        InventoryTl =  0x70,
        InventoryHybrid = 0xA0,
        SetResidenceTime = 0xE0,
        GetResidenceTime = 0xE1,
        SetGbBaseband = 0xE2,
        GetGbBaseband = 0xE3, 
        SetGjbBaseband = 0xE4,
        GetGjbBaseband = 0xE5,
        Stop = 0xFF,
    }

    /// <summary>
    /// Values fall into three blocks: 0x00–0x0A, 0x10–0x19 and the contiguous Gjb block 0x20–0x2F.
    /// Casting 0x0B–0x0F or 0x1A–0x1F yields unnamed values.
    /// </summary>
    public enum eTestMid
    {
        CarrierWave = 0x00,
        DCbias = 0x01,
        DCbiasGet = 0x02,
        PowerCalibration = 0x03,
        PowerCalibrationGet = 0x04,
        VSWRcheck = 0x05,
        DCbiasAuto = 0x06,
        RssiDetection = 0x07,
        RssiCalibrationSet = 0x08,
        RssiCalibrationGet = 0x09,
        RssiDetectionAuto = 0x0A,

        SerialNoSet = 0x10,
        WorkingModeSet = 0x11,
        WorkingModeGet = 0x12,
        SetEpcEncryParam = 0x13,
        GetEpcEncryParam = 0x14,
        R2000RegisterRW = 0x15,
        R2000Gain = 0x16,
        SJCCapacity = 0x17,
        AntAutoPointSearch = 0x18,
        AntConnectCheck = 0x19,

        GjbNAK = 0x20,
        GjbREFRESHRN = 0x21,
        GjbGETRN = 0x22,
        GjbACCESS = 0x23,
        GjbREAD = 0x24,
        GjbWRITE = 0x25,
        GjbERASE = 0x26,
        GjbLOCK = 0x27,
        GjbKILL = 0x28,
        GjbDIVIDE = 0x29,
        GjbDISPERSE = 0x2A,
        GjbSHRINK = 0x2B,
        GjbSORT = 0x2C,
        GjbQuery = 0x2D,
        GjbQueryRep = 0x2E,
        GjbACK = 0x2F
    }

    public enum eTestLogMid
    {
        Rssi = 0x00,
        RssiOver = 0x01
    }

    /// <summary>
    /// Each report kind pairs a value with an Over member one higher, e.g. Gb 0x30 and GbOver 0x31.
    /// _6b and _6bOver start with an underscore because a C# identifier cannot begin with a digit.
    /// </summary>
    public enum eBaseLogMid
    { 
        Epc = 0x00,
        EpcOver = 0x01,
        AntChange = 0x02,     
        AntStatus = 0x03,
        McuTemperature = 0x04,
        EpcGroupReport = 0x10,

        _6b = 0x20,
        _6bOver = 0x21,
        Gb = 0x30,
        GbOver = 0x31,
        GJb = 0x40,
        GJbOver = 0x41,
        Tl = 0x50, 
        TlOver = 0x51
    }

    /// <summary>
    /// Values are not contiguous: 0x1A, 0x2E, 0x30, 0x39–0x3C, 0x58–0x5F and 0x64–0x7F are
    /// unassigned. Reset's lowercase 0x0f is the same number as 0x0F.
    /// </summary>
    public enum eAppMid
    {

        GetReaderInfo = 0x00,
        GetBaseVersion = 0x01,  
        SetSerialParam = 0x02,
        GetSerialParam = 0x03,
        SetEthernetIP = 0x04,
        GetEthernetIP = 0x05,
        GetEthernetMac = 0x06,       
        SetTcpMode = 0x07,
        GetTcpMode = 0x08, 
        SetGpo = 0x09,
        GetGpiState = 0x0A,
        SetGpiTrigger = 0x0B, 
        GetGpiTrigger = 0x0C,
        SetWiegand = 0x0D,
        GetWiegand = 0x0E, 
        Reset = 0x0f,                                     
        SetReaderTime = 0x10,
        GetReaderTime = 0x11,
        Heartbeat = 0x12,
        SetReaderMac = 0x13,  
        RestoreDefault = 0x14,        
        SetRs485 = 0x15,
        GetRs485 = 0x16,
        SetResume = 0x17,                   
        GetResume = 0x18,
        TcpHighSpeed = 0x19,       

        GetCache = 0x1B,
        ClearCache = 0x1C,
        AckCache = 0x1D,

        SetBeepOnOff = 0x1E,
        SetBeep = 0x1F,
        GetWhiteList = 0x20,
        SetWhiteList = 0x21,
        DelWhiteList = 0x22,
        SetAlarmPerform = 0x23,
        GetAlarmPerform = 0x24,
        SetWhiteListOnOff = 0x25,
        GetWhiteListOnOff = 0x26,
        SetUdpReport = 0x27,
        GetUdpReport = 0x28,
        SetHttpReport = 0x29,
        GetHttpReport = 0x2A, 
        UsbKeyboard = 0x2B,
        SetEthernetIPv6 = 0x2C, 
        GetEthernetIPv6 = 0x2D, 

        GroupReportOnOff = 0x2F,

        SetWifiHotspotSearch = 0x31,
        GetWifiHotspotSearch = 0x32, 
        SetWifiHotspot = 0x33,
        GetWifiConnectStatus =0x34,

        SetWifiIp = 0x35,
        GetWifiIp = 0x36,

        SetWifiOnOff = 0x37,
        GetWifiOnOff = 0x38,

        SetHostName = 0x3D,
        GetHostName = 0x3E,

        SetEas= 0x3F,
        GetEas= 0x40,

        SetEasCus = 0x41,
        GetEasCus = 0x42,

        SetSfFork = 0x43,
        GetSfFork = 0x44,

        SetDWChannelGuard= 0x45,
        GetDWChannelGuard = 0x46,

        SetZenrivanTcpPlc = 0x47,
        GetZenrivanTcpPlc = 0x48, 

        NxpAntennaLed = 0x49,
        WifiRoamingDetection = 0x4A,
        WatchDog = 0x4B,
        Gps = 0x4c,
        GetGpsItem = 0x4d,
        Net4G = 0x4e,
        GetIoKey = 0x4f,
        Get4GIp = 0x50,
        GetInternetState = 0x51,
        InternetTop = 0x52,
        TELTEVANChannelGuardOnOff = 0x53,
        HttpUpgrade = 0x54,
        SetJszy = 0x55,
        GetJszy = 0x56,
        GetSolrenoAirport=0x57,
        SetTemperatureControl=0x60,
        GetTemperatureControl=0x61,
        Get4gICCID =0x62,
        STransport = 0x63,
        SetFentavexLock = 0x80,
        GetFentavexLock = 0x81

    }


    /// <summary>
    /// Contiguous from 0x00 to 0x03. Unlike eAppMid, GetSerialParam comes before SetSerialParam
    /// here (0x01 and 0x02 against 0x03 and 0x02).
    /// </summary>
    public enum eHubMid
    {
        GetVersion = 0x00,
        GetSerialParam = 0x01,
        SetSerialParam = 0x02,
        ChangeIndex = 0x03,
    }

    /// <summary>
    /// No member is 0, so an unset field of this type holds a value that matches no name.
    /// </summary>
    public enum eParamFilterArea
    { 
        EPC = 0x01,
        TID = 2,
        Userdata = 3
    }

    /// <summary>
    /// Same names as eParamFilterArea but different numbers:
    /// (eParamGbFilterArea)eParamFilterArea.EPC gives 0x01, which names nothing here. TID is 0x00,
    /// so an unset value of this type reads as TID.
    /// </summary>
    public enum eParamGbFilterArea
    {
        EPC = 0x10,
        TID = 0x00,
        Reserved = 0x20,
        Userdata = 0x30
    }
    /// <summary>
    /// EPC and Userdata match eParamFilterArea (0x01, 0x03), but TID is 0x00 rather than 2, and
    /// Reserved (0x02) has the same number as eParamFilterArea.TID.
    /// </summary>
    public enum eParamGJbFilterArea
    {
        EPC = 0x01,
        TID = 0x00,
        Reserved = 0x02,
        Userdata = 0x03
    }
    public enum eInventoryMode
    { 
        Single = 0x00,
        Inventory = 0x01,
    } 

    public enum eParamTidMode
    { 
        Auto = 0x00,
        Fixed = 0x01
    }
           
    public enum e6bReadMode
    { 
        Tid = 0x00,
        TidAndUserdata = 0x01,
        Userdata = 0x02
    }
    public enum eLockArea
    {
        DestroyPassword = 0,
        AcessPassword = 1,
        Epc = 2,
        Tid = 3,
        Userdata = 4
    }

    /// <summary>
    /// Reserved, Epc and Userdata use the same numbers as in eParamGbFilterArea, but there is no
    /// TID and no zero member.
    /// </summary>
    public enum eGbWriteArea
    {
        Reserved = 0x20,
        Epc = 0x10,
        Userdata = 0x30
    }
    /// <summary>
    /// Reserved, Epc and Userdata use the same numbers as in eParamGJbFilterArea, without TID.
    /// </summary>
    public enum eGJbWriteArea
    {
        Reserved = 0x02,
        Epc = 0x01,
        Userdata = 0x03
    }
    /// <summary>
    /// Epc, Tid and Userdata share eParamFilterArea's numbers 1 to 3. Reserved adds 0x00, which is
    /// also the default value.
    /// </summary>
    public enum eEpcWriteArea
    { 
        Reserved = 0x00,
        Epc = 0x01,
        Tid = 0x02,
        Userdata = 0x03
    }

    public enum eLockMode
    { 
        Unlock = 0x00,
        Lock = 0x01,
        PermanentUnlock = 0x02,
        PermanentLock = 0x03,
    }

    /// <summary>
    /// Values run from 0x00 to 0x0A in declaration order, with no gaps.
    /// </summary>
    public enum eFrequencyRange
    {
        Gb920_925 = 0x00,
        Gb840_845 = 0x01,
        Gb840_845_920_925 = 0x02,
        FCC902_928 = 0x03,
        ETSI866_868 = 0x04,
        JP916_8_920_4 = 0x05,
        TW922_25_927_75 = 0x06,
        ID923_125_925_125 = 0x07,
        RUS866_6_867_4 = 0x08,
        TEST802_75_998_75 = 0x09,
        JPLBT_916_8_920_8 = 0x0A
    }

    /// <summary>
    /// No explicit values, so App is 0 and Baseband is 1. Inserting a member before Baseband would
    /// renumber it.
    /// </summary>
    public enum eUpgradeMid
    {
        App,
        Baseband
    }

    /// <summary>
    /// Values are sparse (0x00–0x02, 0x11, 0x20), and the numbers between them have no member.
    /// </summary>
    public enum eAppLogMid
    {
        GpiStart = 0x00,
        GpiEnd = 0x01,
        GpiAll = 0x02,
        IoKey = 0x11,
        NTransport = 0x20
    }
    /// <summary>
    /// Numbered 0 to 4 in declaration order, so the value is a position and not the digits in the
    /// name: GBT_25340 is 4.
    /// </summary>
    public enum eRfidProtocol
    {
        ISO18000_6c = 0,
        ISO18000_6b = 1,
        GBT_29768_2013 = 2,
        GJB_7383_1_2011 = 3,
        GBT_25340 = 4
    }
    /// <summary>
    /// Skips 2 to 7: Timeout is 8 and NoResponse is 9, so a status of 2 casts to an unnamed value
    /// and Enum.IsDefined returns false for it.
    /// </summary>
    public enum eConnectionAttemptEventStatusType
    {
        OK = 0,
        Repeat = 1,
        Timeout = 8,
        NoResponse = 9
    }

}
