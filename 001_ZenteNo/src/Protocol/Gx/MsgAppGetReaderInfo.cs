/*
 * Builds the application request for reader identity and version information and decodes its
 * reply. ackUnpack first reads three fields in fixed order, each only while unread bytes remain:
 * an IMEI string, a power-on duration and a base build date. It then loops over tagged entries
 * whose one-byte type chooses which property the payload fills. Strings are length-prefixed ASCII:
 * a 16-bit byte count, then the text copied straight from cData at the current byte position. A
 * single bit offset drives every read, and RtCode is set to 0 after the loop ends.
 */
using System;
using System.Collections;
using System.Text;
using DrataVel.Reader.Api.Utils;

namespace DrataVel.Reader.Api.Protocol.Gx
{
    public class MsgAppGetReaderInfo : Message
    {
        #region 构造
        public MsgAppGetReaderInfo()
            : base()
        {
            try
            {
                msgType = new MsgType();
                msgType.mt_8_11 = EnumG.MSG_TYPE_BIT_APP;
                msgType.msgId = (byte)MessageType.APP_GET_READER_INFO;
                ag = 0;
            }
            catch
            {
            }

            #region 验证,应用
            
            #endregion
        }
        #endregion

        #region 属性
        private string imei;
        public string Imei
        {
            get { return imei; }
            set { imei = value; }
        }

        /// <summary>
        /// Human-readable uptime built from a seconds count, as hh:mm:ss with a day prefix when the
        /// duration spans at least one day.
        /// </summary>
        private string powerOnTime;
        public string PowerOnTime
        {
            get { return powerOnTime; }
            set { powerOnTime = value; }
        }

        private string baseBuildDate;
        public string BaseBuildDate
        {
            get { return baseBuildDate; }
            set { baseBuildDate = value; }
        }

        private string appVersion;
        public string AppVersion
        {
            get { return appVersion; }
            set { appVersion = value; }
        }

        private string systemVersion;
        public string SystemVersion
        {
            get { return systemVersion; }
            set { systemVersion = value; }
        }

        private string appBuildDate;
        public string AppBuildDate
        {
            get { return appBuildDate; }
            set { appBuildDate = value; }
        }

        //ty7 3.1 tuya_pid
        private string tuyaPid;
        /// <summary>
        /// This and the three properties after it are filled only when the reply carries tagged
        /// entries of types 4 to 7; otherwise they stay null on a fresh instance.
        /// </summary>
        public string TuyaPid
        {
            get { return tuyaPid; }
            set { tuyaPid = value; }
        }

        //ty7 3.2 tuya_uuid
        private string tuyaUuid;
        public string TuyaUuid
        {
            get { return tuyaUuid; }
            set { tuyaUuid = value; }
        }

        //ty7 3.3 tuya_auth_key
        private string tuyaAuthKey;
        public string TuyaAuthKey
        {
            get { return tuyaAuthKey; }
            set { tuyaAuthKey = value; }
        }

        //ty7 3.4 tuya_short_url
        private string tuyaShortUrl;
        public string TuyaShortUrl
        {
            get { return tuyaShortUrl; }
            set { tuyaShortUrl = value; }
        }

        #endregion

        #region 封包

        public override void pack()
        {
        }
        #endregion

        #region 解包

        public override void ackUnpack()
        {
            #region 验证,应用

            #endregion

            // Nothing is decoded, and RtCode keeps its value, when the reply is null or empty.
            if (cData != null && cData.Length > 0)
            {
                // offset is a bit position shared by every read. offset / 8 is the next unread
                // byte, which the section guards compare with cData.Length.
                int offset = 0;
                BitArray barray = Util.ConvertByteArrayToBitArray(cData);

                //imei
                if ((offset / 8) < cData.Length)
                {
                    // A length of 0 skips the copy and leaves imei as it was.
                    ushort length = (ushort)Util.CalculateVal(ref barray, ref offset, 16);
                    if (length > 0)
                    {
                        byte[] imeiData = new byte[length];
                        // Copying from cData by byte index lines up with the bit reads because
                        // every field so far is a whole number of bytes. offset is then moved past
                        // the copied text by hand, since Array.Copy does not touch it.
                        System.Array.Copy(cData, offset / 8, imeiData, 0, length);
                        imei = Encoding.ASCII.GetString(imeiData);
                        offset += 8 * length;
                    }
                }

                //上电时间(单位:秒)
                if ((offset / 8) < cData.Length)
                {
                    // Seconds since power-on as a 32-bit count, cast to int for the TimeSpan
                    // constructor.
                    uint pTime = (uint)Util.CalculateVal(ref barray, ref offset, 32);
                    TimeSpan span = new TimeSpan(0, 0, (int)pTime);
                    // Hours, minutes and seconds come from the TimeSpan components, not totals, so
                    // whole days drop out here and are prefixed below. For 90061 seconds the span
                    // is 1 day 01:01:01, giving "1天01:01:01".
                    PowerOnTime = span.Hours.ToString().PadLeft(2, '0') + ":" + span.Minutes.ToString().PadLeft(2, '0') + ":" + span.Seconds.ToString().PadLeft(2, '0');
                    if (span.Days > 0)
                        PowerOnTime = span.Days + "天" + PowerOnTime;
                }

                if ((offset / 8) < cData.Length)
                {
                    // The base build date uses the same length-prefixed ASCII layout as the IMEI.
                    ushort length2 = (ushort)Util.CalculateVal(ref barray, ref offset, 16);
                    if (length2 > 0)
                    {
                        byte[] data2 = new byte[length2];
                        System.Array.Copy(cData, offset / 8, data2, 0, length2);
                        BaseBuildDate = Encoding.ASCII.GetString(data2);
                        offset += 8 * length2;
                    }
                }


                // Each pass reads a one-byte type before its payload, so offset grows by at least
                // 8 bits per pass. The loop ends once the byte index reaches the reply length. A
                // type with no case consumes only that byte, so the following byte is read as a
                // new type. A repeated type overwrites the value set earlier.
                while ((offset / 8) < cData.Length)
                {
                    byte type = (byte)Util.CalculateVal(ref barray, ref offset, 8);
                    switch (type)
                    {
                        case 1:
                            AppVersion = Util.CalculateVal(ref barray, ref offset, 8) + "."
                                + Util.CalculateVal(ref barray, ref offset, 8) + "."
                                + Util.CalculateVal(ref barray, ref offset, 8) + "."
                                + Util.CalculateVal(ref barray, ref offset, 8);
                            break;
                        case 2:
                            //SystemVersion
                            {
                                // Types 2 to 7 share one layout: a 16-bit length, then that many
                                // ASCII bytes copied from the current byte index. A zero length
                                // leaves the property unchanged.
                                ushort length = (ushort)Util.CalculateVal(ref barray, ref offset, 16);
                                if (length > 0)
                                {
                                    byte[] data = new byte[length];
                                    System.Array.Copy(cData, offset / 8, data, 0, length);
                                    SystemVersion = System.Text.Encoding.ASCII.GetString(data);
                                    offset += 8 * length;
                                }
                            }
                            break;
                        case 3:
                            //AppBuildDate
                            {
                                ushort length = (ushort)Util.CalculateVal(ref barray, ref offset, 16);
                                if (length > 0)
                                {
                                    byte[] data = new byte[length];
                                    System.Array.Copy(cData, offset / 8, data, 0, length);
                                    AppBuildDate = System.Text.Encoding.ASCII.GetString(data);
                                    offset += 8 * length;
                                }
                            }
                            break;
                        case 4:
                            //tuya_pid
                            {
                                ushort length = (ushort)Util.CalculateVal(ref barray, ref offset, 16);
                                if (length > 0)
                                {
                                    byte[] data = new byte[length];
                                    System.Array.Copy(cData, offset / 8, data, 0, length);
                                    TuyaPid = System.Text.Encoding.ASCII.GetString(data);
                                    offset += 8 * length;
                                }
                            }
                            break;
                        case 5:
                            //tuya_uuid
                            {
                                ushort length = (ushort)Util.CalculateVal(ref barray, ref offset, 16);
                                if (length > 0)
                                {
                                    byte[] data = new byte[length];
                                    System.Array.Copy(cData, offset / 8, data, 0, length);
                                    TuyaUuid = System.Text.Encoding.ASCII.GetString(data);
                                    offset += 8 * length;
                                }
                            }
                            break;
                        case 6:
                            //tuya_auth_key
                            {
                                ushort length = (ushort)Util.CalculateVal(ref barray, ref offset, 16);
                                if (length > 0)
                                {
                                    byte[] data = new byte[length];
                                    System.Array.Copy(cData, offset / 8, data, 0, length);
                                    TuyaAuthKey = System.Text.Encoding.ASCII.GetString(data);
                                    offset += 8 * length;
                                }
                            }
                            break;
                        case 7:
                            //tuya_short_url
                            {
                                ushort length = (ushort)Util.CalculateVal(ref barray, ref offset, 16);
                                if (length > 0)
                                {
                                    byte[] data = new byte[length];
                                    System.Array.Copy(cData, offset / 8, data, 0, length);
                                    TuyaShortUrl = System.Text.Encoding.ASCII.GetString(data);
                                    offset += 8 * length;
                                }
                            }
                            break;
                    }
                }
                // Reached whenever the reply was non-empty, however many tagged entries it held.
                RtCode = 0;
            }
        }
        #endregion
    }
}
