/*
 * Holds one device's network settings as strings, filled by parsing a reply of the form
 * ^KEY:VALUE,KEY:VALUE$. The string constructor first chains to the parameterless one, so every
 * field starts as an empty string, and any key missing from the reply stays empty rather than
 * null. Input not wrapped in ^ and $ is ignored entirely, leaving all fields empty. ToString
 * reports only MAC and IP.
 */
using System;

namespace DrataVel.Reader.Api.Entity
{
    /// <summary>
    /// 多播实体
    /// </summary>
    public class GMulticast
    {
        /// <summary>
        /// Mac
        /// </summary>
        public string MAC { get; set; }

        /// <summary>
        /// IP
        /// </summary>
        public string IP { get; set; }

        /// <summary>
        /// 服务器端口
        /// </summary>
        public string ServerPort { get; set; }

        /// <summary>
        /// 远程IP
        /// </summary>
        public string RemoteIP { get; set; }

        /// <summary>
        /// 远程端口
        /// </summary>
        public string RemotePort { get; set; }
        /// <summary>
        /// 工作模式
        /// </summary>
        public string WorkingMode { get; set; }

        /// <summary>
        /// 连接模式
        /// </summary>
        public string ConnectMode { get; set; }

        /// <summary>
        /// 设备类型
        /// </summary>
        public string DeviceType { get; set; }

        /// <summary>
        /// 动态获取IP
        /// </summary>
        public string DHCP { get; set; }

        /// <summary>
        /// 子网掩码
        /// </summary>
        public string Mask { get; set; }

        /// <summary>
        /// 网关
        /// </summary>
        public string Gateway { get; set; }

        /// <summary>
        /// Sets every property to an empty string so callers can read or concatenate any field
        /// without null checks.
        /// </summary>
        public GMulticast()
        {
            this.MAC = "";
            this.IP = "";
            this.ServerPort = "";
            this.RemoteIP = "";
            this.RemotePort = "";
            this.WorkingMode = "";
            this.ConnectMode = "";
            this.DeviceType = "";
            this.DHCP = "";
            this.Mask = "";
            this.Gateway = "";
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="param">带有特殊结构数据的字符串</param>
        public GMulticast(string param) : this()
        {
            // param must not be null, since StartsWith is called on it directly; a string lacking
            // either marker skips parsing.
            if (param.StartsWith("^") && param.EndsWith("$"))
            {
                // Uppercasing applies to values as well as keys, so hex digits in a MAC and any
                // lowercase text in other values come out uppercase.
                param = param.TrimStart('^').TrimEnd('$').ToUpper();

                string[] sp1 = param.Split(',');
                foreach (string s in sp1)
                {
                    string[] sp2 = s.Trim().Split(':');
                    if (sp2.Length == 2)
                    {
                        switch (sp2[0])
                        {
                            case "DT": //设备类型
                                this.DeviceType = sp2[1];
                                break;
                            case "IP": //IP
                                this.IP = sp2[1];
                                break;
                            case "MASK": //子网掩码
                                this.Mask = sp2[1];
                                break;
                            case "GATEWAY": //网关
                                this.Gateway = sp2[1];
                                break;
                            case "MAC": //MAC地址
                                // Dashes are stripped, so 00-1A-2B-3C-4D-5E is stored as
                                // 001A2B3C4D5E.
                                this.MAC = sp2[1].Replace("-", "");
                                break;
                            case "SP": //服务器端口
                                this.ServerPort = sp2[1];
                                break;
                            case "RIP": //远程IP
                                this.RemoteIP = sp2[1];
                                break;
                            case "RP": //远程端口
                                this.RemotePort = sp2[1];
                                break;
                            case "WM": //工作模式
                                this.WorkingMode = sp2[1];
                                break;
                            case "CM": //连接模式
                                this.ConnectMode = sp2[1];
                                break;
                            case "DHCP": //动态获取IP
                                this.DHCP = sp2[1];
                                break;
                            default: break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 重写ToString方法
        /// </summary>
        /// <returns>以MAC和IP组合成的字符串</returns>
        public override string ToString()
        {
            return "MAC:" + this.MAC + ",IP:" + this.IP;
        }
    }
}
