using System;
using System.IO;
using System.Text;
using Newtonsoft.Json;

namespace DrataVel.Reader.Demo.Config
{
    /// <summary>
    /// 程序配置：保存在程序目录下的 AppConfig.json，每次修改即写回文件
    /// </summary>
    public class AppConfigControl
    {
        #region 单例

        private static AppConfigControl instance;
        private static readonly object syncRoot = new object();

        /// <summary>
        /// 程序目录下 AppConfig.json 的配置
        /// </summary>
        public static AppConfigControl Instance
        {
            get
            {
                lock (syncRoot)
                {
                    if (instance == null)
                    {
                        instance = new AppConfigControl(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "AppConfig.json"));
                    }
                    return instance;
                }
            }
        }

        #endregion

        /// <summary>
        /// 配置项（文件中的 JSON 对象）
        /// </summary>
        private class Settings
        {
            public string Language = "en-US";
            public string RunMode = "";
            public string Rs232Param = "COM1,115200";
            public string Rs485Param = "COM1,115200,1";
            public string TcpClientParam = "127.0.0.1:8160";
            public string MsgBaseInventoryEpc = "";
            public string MsgBaseInventoryGb = "";
            public string MsgBaseInventoryGJb = "";
            public string MsgBaseInventoryHybrid = "";
        }

        private readonly string fileName;
        private readonly Settings settings;

        /// <summary>
        /// 读取配置文件；文件不存在时使用默认值
        /// </summary>
        public AppConfigControl(string fileName)
        {
            this.fileName = fileName;
            settings = new Settings();
            if (File.Exists(fileName))
            {
                JsonConvert.PopulateObject(File.ReadAllText(fileName, Encoding.UTF8), settings);
            }
        }

        private void Save()
        {
            lock (syncRoot)
            {
                File.WriteAllText(fileName, JsonConvert.SerializeObject(settings, Formatting.Indented), Encoding.UTF8);
            }
        }

        #region 配置项

        /// <summary>
        /// 界面语言：zh-CN / en-US
        /// </summary>
        public string Language
        {
            get { return settings.Language; }
            set { settings.Language = value; Save(); }
        }

        /// <summary>
        /// 运行模式：Performance 时启动性能测试窗口
        /// </summary>
        public string RunMode
        {
            get { return settings.RunMode; }
            set { settings.RunMode = value; Save(); }
        }

        /// <summary>
        /// RS232 连接参数
        /// </summary>
        public string Rs232Param
        {
            get { return settings.Rs232Param; }
            set { settings.Rs232Param = value; Save(); }
        }

        /// <summary>
        /// RS485 连接参数
        /// </summary>
        public string Rs485Param
        {
            get { return settings.Rs485Param; }
            set { settings.Rs485Param = value; Save(); }
        }

        /// <summary>
        /// TCP 客户端连接参数 ip:port
        /// </summary>
        public string TcpClientParam
        {
            get { return settings.TcpClientParam; }
            set { settings.TcpClientParam = value; Save(); }
        }

        /// <summary>
        /// 自定义读 EPC 的盘点指令（序列化后的十六进制）
        /// </summary>
        public string MsgBaseInventoryEpc
        {
            get { return settings.MsgBaseInventoryEpc; }
            set { settings.MsgBaseInventoryEpc = value; Save(); }
        }

        /// <summary>
        /// 自定义读国标的盘点指令（序列化后的十六进制）
        /// </summary>
        public string MsgBaseInventoryGb
        {
            get { return settings.MsgBaseInventoryGb; }
            set { settings.MsgBaseInventoryGb = value; Save(); }
        }

        /// <summary>
        /// 自定义读国军标的盘点指令（序列化后的十六进制）
        /// </summary>
        public string MsgBaseInventoryGJb
        {
            get { return settings.MsgBaseInventoryGJb; }
            set { settings.MsgBaseInventoryGJb = value; Save(); }
        }

        /// <summary>
        /// 自定义混合读的盘点指令（序列化后的十六进制）
        /// </summary>
        public string MsgBaseInventoryHybrid
        {
            get { return settings.MsgBaseInventoryHybrid; }
            set { settings.MsgBaseInventoryHybrid = value; Save(); }
        }

        #endregion
    }
}
