using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using DrataVel.Reader.Api.DAL.Communication;
using DrataVel.Reader.Api.Protocol.Gx;
using DrataVel.Reader.Api.Protocol.GxHub;
using DrataVel.Reader.Api.Utils;
using DrataVel.Reader.Api.Utils.Tcp;
using ReaderConnections;
using SerialConnections;

namespace DrataVel.Reader.Api.DAL
{
    /// <summary>
    /// 读写器客户端(串口、RS485、TCP客户端、USB HID、TCP服务端接入)
    /// </summary>
    public class GClient
    {
        #region 字段

        /// <summary>
        /// 连接类型
        /// </summary>
        public eConnectType connectType = eConnectType.Unkonw;

        /// <summary>
        /// 是否已打开
        /// </summary>
        protected bool isOpen = false;

        /// <summary>
        /// 接收缓存锁
        /// </summary>
        protected object dataMessages = new object();

        /// <summary>
        /// Socket 单次接收缓存
        /// </summary>
        protected byte[] readBuffer = new byte[1024];

        /// <summary>
        /// Socket 接收缓存(由分帧线程处理)
        /// </summary>
        protected RingBufferManager messageBuffer;

        /// <summary>
        /// 分帧并上报消息的连接(串口、USB HID 或 Socket 的接收缓存)
        /// </summary>
        private ConnectionBase connection;

        private Socket tcpSocket;

        private int connectTimeout = 3000;

        private int aliveTime = 3000;

        private bool isUnpackErrorPrint = false;

        /// <summary>
        /// 等待同步响应的消息(键:协议类型+消息类别+消息ID)
        /// </summary>
        private Dictionary<string, ClientManualResetEvent> dicWaits = new Dictionary<string, ClientManualResetEvent>();

        #endregion

        #region 属性

        /// <summary>
        /// 读写器名称 格式 ip:端口 / 串口:波特率 / HID 路径
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// 物理串号
        /// </summary>
        public string SerialNo { get; set; }

        /// <summary>
        /// 最近一次盘点 DES 加密的密钥
        /// </summary>
        public byte DesDcbLastKey { get; set; }

        /// <summary>
        /// EPC 加密方式
        /// </summary>
        public byte EpcEncry { get; set; }

        #endregion

        #region 事件委托

        public delegateEncapedTagEpcLog OnEncapedTagEpcLog;
        public delegateEncapedTagEpcOver OnEncapedTagEpcOver;
        public delegateEncapedTagEpcGroupReport OnEncapedTagEpcGroupReport;
        public delegateEncapedAntStatus OnEncapedAntStatus;
        public delegateEncapedMcuTemperature OnEncapedMcuTemperature;
        public delegateEncapedTag6bLog OnEncapedTag6bLog;
        public delegateEncapedTag6bOver OnEncapedTag6bOver;
        public delegateEncapedTagGbLog OnEncapedTagGbLog;
        public delegateEncapedTagGbOver OnEncapedTagGbOver;
        public delegateEncapedTagGJbLog OnEncapedTagGJbLog;
        public delegateEncapedTagGJbOver OnEncapedTagGJbOver;
        public delegateEncapedTagTlLog OnEncapedTagTlLog;
        public delegateEncapedTagTlOver OnEncapedTagTlOver;
        public delegateEncapedGpiStart OnEncapedGpiStart;
        public delegateEncapedGpiOver OnEncapedGpiOver;
        public delegateEncapedGpiAll OnEncapedGpiAll;
        public delegateEncapedIoKey OnEncapedIoKey;
        public delegateEncapedNTransport OnEncapedNTransport;
        public delegateEncapedRssiLog OnEncapedRssiLog;
        public delegateEncapedRssiOver OnEncapedRssiOver;
        public delegateEncapedCacheOver OnEncapedCacheOver;
        public delegateTcpDisconnected OnTcpDisconnected;
        public delegateUsbHidRemoved OnUsbHidRemoved;

        #endregion

        public GClient()
        {
        }

        #region 打开/关闭

        /// <summary>
        /// 以TCP客户端方式连接读写器 形如 192.168.1.168:8160, fe80::c92b:cec9:2867:9c0e:8160
        /// </summary>
        public bool OpenTcp(string readerAddress, int timeout, out eConnectionAttemptEventStatusType status)
        {
            if (isOpen) { status = eConnectionAttemptEventStatusType.Repeat; return false; }
            connectType = eConnectType.TcpClient;
            connectTimeout = timeout;
            Name = readerAddress;
            if (Connect(readerAddress))
            {
                status = eConnectionAttemptEventStatusType.OK;
                return true;
            }
            status = eConnectionAttemptEventStatusType.Timeout;
            return false;
        }

        /// <summary>
        /// 接入TCP服务端(GServer)已接受的读写器连接
        /// </summary>
        public bool Open(string readerName, TcpClientSocket client, int timeout, out eConnectionAttemptEventStatusType status)
        {
            if (isOpen) { status = eConnectionAttemptEventStatusType.Repeat; return false; }
            connectType = eConnectType.TcpServer;
            aliveTime = timeout;
            Name = readerName;
            if (client != null && Connect(client.Socket))
            {
                status = eConnectionAttemptEventStatusType.OK;
                return true;
            }
            status = eConnectionAttemptEventStatusType.NoResponse;
            return false;
        }

        /// <summary>
        /// 串口连接 形如 COM1,115200 / COM1@115200 / COM1:115200 / com4
        /// </summary>
        public bool OpenSerial(string param, int timeout, out eConnectionAttemptEventStatusType status)
        {
            return OpenSerial(param, false, out status);
        }

        /// <summary>
        /// RS485 连接 形如 COM1,115200,1 / COM1@115200@1(最后为485地址)
        /// </summary>
        public bool OpenSerial485(string param, int timeout, out eConnectionAttemptEventStatusType status)
        {
            return OpenSerial(param, true, out status);
        }

        private bool OpenSerial(string param, bool is485, out eConnectionAttemptEventStatusType status)
        {
            status = eConnectionAttemptEventStatusType.NoResponse;
            if (isOpen) { status = eConnectionAttemptEventStatusType.Repeat; return false; }
            if (string.IsNullOrEmpty(param)) { return false; }
            string[] paras = param.Trim().Split(',', '@', ':');
            string name = paras[0] + ":" + (paras.Length > 1 ? paras[1] : "115200");
            SerialConnection serial = new SerialConnection();
            serial.IsRs485 = is485;
            if (is485)
            {
                byte address;
                if (paras.Length < 3 || !byte.TryParse(paras[2], out address)) { return false; }
                serial.Rs485Address = address;
            }
            connectType = is485 ? eConnectType.Rs485 : eConnectType.Rs232;
            Name = name;
            //RS232 可带 校验位:数据位:停止位
            if (!OpenConnection(serial, !is485 && paras.Length > 2 ? string.Join(":", paras) : name))
            {
                return false;
            }
            status = eConnectionAttemptEventStatusType.OK;
            return true;
        }

        /// <summary>
        /// USB HID 连接
        /// </summary>
        public bool OpenUsbHid(string devicePath, IntPtr windowHandle, int timeout, out eConnectionAttemptEventStatusType status)
        {
            status = eConnectionAttemptEventStatusType.NoResponse;
            if (isOpen) { status = eConnectionAttemptEventStatusType.Repeat; return false; }
            connectType = eConnectType.UsbHid;
            Name = devicePath;
            if (!OpenConnection(new UsbHidDevice(devicePath, windowHandle), devicePath))
            {
                return false;
            }
            status = eConnectionAttemptEventStatusType.OK;
            return true;
        }

        /// <summary>
        /// 获取本机所有读写器 USB HID 设备路径(非 Windows 系统返回空列表)
        /// </summary>
        public static List<string> GetUsbHidList()
        {
            try
            {
                return new UsbHidDevice().GetDevicePaths();
            }
            catch (Exception ex)
            {
                Log.Error("GetUsbHidList:" + ex.Message);
                return new List<string>();
            }
        }

        private bool OpenConnection(ConnectionBase conn, string param)
        {
            conn.IsLogEnabled = isUnpackErrorPrint;
            conn.OnMessageReceived += DealWithReceived;
            conn.OnHidRemoved += DealWithHidRemoved;
            if (!conn.Connect(param))
            {
                conn.Close();
                return false;
            }
            connection = conn;
            isOpen = true;
            return true;
        }

        /// <summary>
        /// 关闭连接
        /// </summary>
        public void Close()
        {
            isOpen = false;
            Shutdown();
            tcpSocket = null;
            ConnectionBase conn = connection;
            connection = null;
            if (conn != null)
            {
                conn.Close();
            }
        }

        /// <summary>
        /// 连接断开(关闭并通知 OnTcpDisconnected)
        /// </summary>
        protected void CloseConnection()
        {
            lock (dicWaits)
            {
                if (!isOpen)
                {
                    return;
                }
                Close();
            }
            if (OnTcpDisconnected != null)
            {
                OnTcpDisconnected(Name);
            }
        }

        private void DealWithHidRemoved()
        {
            Close();
            if (OnUsbHidRemoved != null)
            {
                OnUsbHidRemoved(Name);
            }
        }

        /// <summary>
        /// 是否打印解析失败的数据
        /// </summary>
        public void setIsUnpackErrorPrint(bool isPrint)
        {
            isUnpackErrorPrint = isPrint;
            ConnectionBase conn = connection;
            if (conn != null)
            {
                conn.IsLogEnabled = isPrint;
            }
        }

        #endregion

        #region Socket

        /// <summary>
        /// 连接到读写器 形如 192.168.1.1:201, fe80::c92b:cec9:2867:9c0e:201
        /// </summary>
        public virtual bool Connect(string readerAddress)
        {
            Socket s = null;
            try
            {
                int index = readerAddress.LastIndexOf(':');
                IPAddress ipAddress = IPAddress.Parse(readerAddress.Substring(0, index));
                int port = int.Parse(readerAddress.Substring(index + 1));
                s = new Socket(ipAddress.AddressFamily, SocketType.Stream, ProtocolType.Tcp);
                IAsyncResult result = s.BeginConnect(ipAddress, port, null, null);
                if (!result.AsyncWaitHandle.WaitOne(connectTimeout))
                {
                    s.Close();
                    return false;
                }
                s.EndConnect(result);
                return Connect(s);
            }
            catch
            {
                if (s != null)
                {
                    s.Close();
                }
                return false;
            }
        }

        /// <summary>
        /// 使用已连接的 socket (如服务端接受的连接)
        /// </summary>
        public virtual bool Connect(Socket s)
        {
            try
            {
                if (tcpSocket != null)
                {
                    return false;
                }
                DealWithMessage(s);
                ThreadPool.QueueUserWorkItem(DealWithReceiveSocket);
                BeginCheckTimeout();
                return true;
            }
            catch
            {
                Shutdown();
                return false;
            }
        }

        /// <summary>
        /// 关闭 socket
        /// </summary>
        public virtual void Shutdown()
        {
            isOpen = false;
            Socket s = tcpSocket;
            if (s != null)
            {
                try { s.Close(); } catch { }
            }
            lock (dataMessages)
            {
                Monitor.PulseAll(dataMessages);
            }
        }

        /// <summary>
        /// 发送数据
        /// </summary>
        public virtual void SendBuf(byte[] data)
        {
            lock (this)
            {
                try
                {
                    tcpSocket.Send(data);
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// 开始处理 socket 上收到的数据(分帧线程读取 messageBuffer)
        /// </summary>
        protected void DealWithMessage(Socket s)
        {
            tcpSocket = s;
            connection = new SocketConnection(this);
            connection.SetKeepAlive(s);
            isOpen = true;
        }

        /// <summary>
        /// 开始检查连接是否断开
        /// </summary>
        protected void BeginCheckTimeout()
        {
            ThreadPool.QueueUserWorkItem(DealWithCheckTimeout);
        }

        private void DealWithCheckTimeout(object state)
        {
            Socket s = tcpSocket;
            byte[] peek = new byte[1];
            while (isOpen && s == tcpSocket)
            {
                Thread.Sleep(aliveTime);
                try
                {
                    if (isOpen && s.Poll(0, SelectMode.SelectRead) && s.Available == 0 && s.Receive(peek, SocketFlags.Peek) == 0)
                    {
                        CloseConnection();
                    }
                }
                catch
                {
                    CloseConnection();
                }
            }
        }

        private void DealWithReceiveSocket(object state)
        {
            Socket s = tcpSocket;
            while (isOpen)
            {
                try
                {
                    int len = s.Receive(readBuffer);
                    if (len <= 0)
                    {
                        CloseConnection();
                        break;
                    }
                    lock (dataMessages)
                    {
                        while (len + messageBuffer.DataCount > 1024 * 1024)
                        {
                            Monitor.Wait(dataMessages, 10000);
                        }
                        messageBuffer.WriteBuffer(readBuffer, 0, len);
                        Monitor.PulseAll(dataMessages);
                    }
                }
                catch (Exception e)
                {
                    if (isOpen)
                    {
                        Log.Error("ReceiveClient:" + e.Message);
                    }
                    CloseConnection();
                }
            }
        }

        /// <summary>
        /// Socket 的分帧连接:在 GClient 的接收缓存上分帧,经 SendBuf 发送
        /// </summary>
        private class SocketConnection : ConnectionBase
        {
            private GClient client;

            public SocketConnection(GClient client)
            {
                this.client = client;
                this.bufferLock = client.dataMessages;
                client.messageBuffer = this.receiveBuffer;
                this.IsLogEnabled = client.isUnpackErrorPrint;
                this.OnMessageReceived += client.DealWithReceived;
                this.isConnected = true;
                StartProcessing();
            }

            public override void Send(byte[] cmdBytes)
            {
                client.SendBuf(cmdBytes);
            }

            public override void Close()
            {
                isConnected = false;
                lock (bufferLock)
                {
                    Monitor.PulseAll(bufferLock);
                }
            }
        }

        #endregion

        #region 发送

        /// <summary>
        /// 同步发送消息(默认等待3000毫秒),结果见 msg.RtCode
        /// </summary>
        public void SendSynMsg(Message msg)
        {
            SendSynMsg(msg, 3000);
        }

        /// <summary>
        /// 同步发送消息,等待 timeout 毫秒,超时 RtCode 保持 0xFF
        /// </summary>
        public void SendSynMsg(Message msg, int timeout)
        {
            SendSyn(msg, timeout);
        }

        /// <summary>
        /// 同步发送消息,无响应时重试
        /// </summary>
        public void SendSynMsgRetry(Message msg, int timeout, int retry)
        {
            for (int i = 0; i < retry; i++)
            {
                if (SendSyn(msg, timeout))
                {
                    break;
                }
            }
        }

        private bool SendSyn(Message msg, int timeout)
        {
            ConnectionBase conn = connection;
            if (msg == null || conn == null)
            {
                return false;
            }
            Message reply = SendAndWait(GetKey(msg.msgType.pType, msg.msgType.mt_8_11, msg.msgType.msgId), delegate { conn.Send(msg); }, timeout);
            if (reply == null)
            {
                return false;
            }
            msg.ackUnpack(reply.cData);
            return true;
        }

        /// <summary>
        /// 同步发送Hub消息
        /// </summary>
        public void SendHubSynMsg(HubMessage msg)
        {
            SendHubSynMsg(msg, 3000);
        }

        /// <summary>
        /// 同步发送Hub消息,等待 timeout 毫秒
        /// </summary>
        public void SendHubSynMsg(HubMessage msg, int timeout)
        {
            ConnectionBase conn = connection;
            if (msg == null || conn == null)
            {
                return;
            }
            Message reply = SendAndWait(GetKey(msg.msgType.pType, msg.msgType.mt_8_11, msg.msgType.msgId), delegate { conn.SendHubMessage(msg); }, timeout);
            if (reply != null)
            {
                msg.ackUnpack(reply is HubMessage ? ((HubMessage)reply).cData : reply.cData);
            }
        }

        /// <summary>
        /// 异步发送消息(不等待响应)
        /// </summary>
        public void SendUnsynMsg(Message msg)
        {
            ConnectionBase conn = connection;
            if (msg != null && conn != null)
            {
                conn.Send(msg);
            }
        }

        /// <summary>
        /// 发送原始数据帧
        /// </summary>
        public void SendUnsynMsg(byte[] data)
        {
            ConnectionBase conn = connection;
            if (data != null && conn != null)
            {
                conn.Send(data);
            }
        }

        private Message SendAndWait(string key, ThreadStart send, int timeout)
        {
            ClientManualResetEvent wait = new ClientManualResetEvent(false);
            lock (dicWaits)
            {
                dicWaits[key] = wait;
            }
            try
            {
                send();
                if (wait.evt.WaitOne(timeout))
                {
                    return wait.data;
                }
                return null;
            }
            finally
            {
                lock (dicWaits)
                {
                    ClientManualResetEvent current;
                    if (dicWaits.TryGetValue(key, out current) && current == wait)
                    {
                        dicWaits.Remove(key);
                    }
                }
            }
        }

        private static string GetKey(byte pType, string mt_8_11, byte msgId)
        {
            return pType + ":" + mt_8_11 + ":" + msgId;
        }

        #endregion

        #region 接收

        /// <summary>
        /// 处理收到的消息:响应交给等待的发送方,上传消息分发到各委托
        /// </summary>
        private void DealWithReceived(Message msg)
        {
            try
            {
                if (msg.msgType.mt_12 == "1")
                {
                    DealWithUpload(msg);
                    return;
                }
                ClientManualResetEvent wait;
                lock (dicWaits)
                {
                    dicWaits.TryGetValue(GetKey(msg.msgType.pType, msg.msgType.mt_8_11, msg.msgType.msgId), out wait);
                }
                if (wait != null)
                {
                    wait.data = msg;
                    wait.evt.Set();
                }
                else
                {
                    // a reply nobody waits for (a raw frame sent by SendUnsynMsg(byte[]), a late one): to the API log
                    Log.Info(Name + " receive [" + Util.ConvertByteArrayToHexString(msg.msgData) + "]");
                }
            }
            catch (Exception ex)
            {
                if (isUnpackErrorPrint)
                {
                    Log.Error("Unpack error [" + Util.ConvertByteArrayToHexString(msg.msgData) + "]:" + ex.Message);
                }
            }
        }

        private static T Unpack<T>(Message msg) where T : Message, new()
        {
            T log = new T();
            log.ackUnpack(msg.cData);
            return log;
        }

        /// <summary>
        /// 读写器主动上传的消息
        /// </summary>
        private void DealWithUpload(Message msg)
        {
            byte msgId = msg.msgType.msgId;
            if (msg.msgType.mt_8_11 == EnumG.MSG_TYPE_BIT_BASE)
            {
                switch (msgId)
                {
                    case (byte)eBaseLogMid.Epc:
                        if (OnEncapedTagEpcLog != null) OnEncapedTagEpcLog(new EncapedLogBaseEpcInfo() { reader = Name, serialNo = SerialNo, logBaseEpcInfo = Unpack<LogBaseEpcInfo>(msg) });
                        break;
                    case (byte)eBaseLogMid.EpcOver:
                        if (OnEncapedTagEpcOver != null) OnEncapedTagEpcOver(new EncapedLogBaseEpcOver() { reader = Name, serialNo = SerialNo, logBaseEpcOver = Unpack<LogBaseEpcOver>(msg) });
                        break;
                    case (byte)eBaseLogMid.AntStatus:
                        if (OnEncapedAntStatus != null) OnEncapedAntStatus(new EncapedLogBaseAntStatus() { reader = Name, serialNo = SerialNo, logBaseAntStatus = Unpack<LogBaseAntStatus>(msg) });
                        break;
                    case (byte)eBaseLogMid.McuTemperature:
                        if (OnEncapedMcuTemperature != null) OnEncapedMcuTemperature(new EncapedLogBaseMcuTemperature() { reader = Name, serialNo = SerialNo, logBaseMcuTemperature = Unpack<LogBaseMcuTemperature>(msg) });
                        break;
                    case (byte)eBaseLogMid.EpcGroupReport:
                        if (OnEncapedTagEpcGroupReport != null) OnEncapedTagEpcGroupReport(new EncapedLogBaseEpcGroupReport() { reader = Name, serialNo = SerialNo, logBaseEpcGroupReport = Unpack<LogBaseEpcGroupReport>(msg) });
                        break;
                    case (byte)eBaseLogMid._6b:
                        if (OnEncapedTag6bLog != null) OnEncapedTag6bLog(new EncapedLogBase6bInfo() { reader = Name, serialNo = SerialNo, logBase6bInfo = Unpack<LogBase6bInfo>(msg) });
                        break;
                    case (byte)eBaseLogMid._6bOver:
                        if (OnEncapedTag6bOver != null) OnEncapedTag6bOver(new EncapedLogBase6bOver() { reader = Name, serialNo = SerialNo, logBase6bOver = Unpack<LogBase6bOver>(msg) });
                        break;
                    case (byte)eBaseLogMid.Gb:
                        if (OnEncapedTagGbLog != null) OnEncapedTagGbLog(new EncapedLogBaseGbInfo() { reader = Name, serialNo = SerialNo, logBaseGbInfo = Unpack<LogBaseGbInfo>(msg) });
                        break;
                    case (byte)eBaseLogMid.GbOver:
                        if (OnEncapedTagGbOver != null) OnEncapedTagGbOver(new EncapedLogBaseGbOver() { reader = Name, serialNo = SerialNo, logBaseGbOver = Unpack<LogBaseGbOver>(msg) });
                        break;
                    case (byte)eBaseLogMid.GJb:
                        if (OnEncapedTagGJbLog != null) OnEncapedTagGJbLog(new EncapedLogBaseGJbInfo() { reader = Name, serialNo = SerialNo, logBaseGJbInfo = Unpack<LogBaseGJbInfo>(msg) });
                        break;
                    case (byte)eBaseLogMid.GJbOver:
                        if (OnEncapedTagGJbOver != null) OnEncapedTagGJbOver(new EncapedLogBaseGJbOver() { reader = Name, serialNo = SerialNo, logBaseGJbOver = Unpack<LogBaseGJbOver>(msg) });
                        break;
                    case (byte)eBaseLogMid.Tl:
                        if (OnEncapedTagTlLog != null) OnEncapedTagTlLog(new EncapedLogBaseTlInfo() { reader = Name, serialNo = SerialNo, logBaseTlInfo = Unpack<LogBaseTlInfo>(msg) });
                        break;
                    case (byte)eBaseLogMid.TlOver:
                        if (OnEncapedTagTlOver != null) OnEncapedTagTlOver(new EncapedLogBaseTlOver() { reader = Name, serialNo = SerialNo, logBaseTlOver = Unpack<LogBaseTlOver>(msg) });
                        break;
                }
            }
            else if (msg.msgType.mt_8_11 == EnumG.MSG_TYPE_BIT_APP)
            {
                switch (msgId)
                {
                    case (byte)eAppLogMid.GpiStart:
                        if (OnEncapedGpiStart != null) OnEncapedGpiStart(new EncapedLogBaseGpiStart() { reader = Name, serialNo = SerialNo, logBaseGpiStart = Unpack<LogBaseGpiStart>(msg) });
                        break;
                    case (byte)eAppLogMid.GpiEnd:
                        if (OnEncapedGpiOver != null) OnEncapedGpiOver(new EncapedLogBaseGpiOver() { reader = Name, serialNo = SerialNo, logBaseGpiOver = Unpack<LogBaseGpiOver>(msg) });
                        break;
                    case (byte)eAppLogMid.GpiAll:
                        if (OnEncapedGpiAll != null) OnEncapedGpiAll(new EncapedLogBaseGpiAll() { reader = Name, serialNo = SerialNo, logBaseGpiAll = Unpack<LogBaseGpiAll>(msg) });
                        break;
                    case (byte)eAppLogMid.IoKey:
                        if (OnEncapedIoKey != null) OnEncapedIoKey(new EncapedLogIoKey() { reader = Name, serialNo = SerialNo, logAppIoKey = Unpack<LogAppIoKey>(msg) });
                        break;
                    case (byte)eAppLogMid.NTransport:
                        if (OnEncapedNTransport != null) OnEncapedNTransport(new EncapedLogNTransport() { reader = Name, serialNo = SerialNo, logAppNTransport = Unpack<LogAppNTransport>(msg) });
                        break;
                    case (byte)eAppMid.Heartbeat:
                        //回应读写器心跳
                        SendUnsynMsg(Unpack<MsgAppHeartbeat>(msg));
                        break;
                    case (byte)eAppMid.GetCache:
                        //缓存上传结束
                        if (OnEncapedCacheOver != null) OnEncapedCacheOver(Name);
                        break;
                }
            }
            else if (msg.msgType.mt_8_11 == EnumG.MSG_TYPE_BIT_TEST)
            {
                switch (msgId)
                {
                    case (byte)eTestLogMid.Rssi:
                        if (OnEncapedRssiLog != null) OnEncapedRssiLog(new EncapedLogTestRssiLog() { reader = Name, serialNo = SerialNo, logTestRssiDetection = Unpack<LogTestRssiDetection>(msg) });
                        break;
                    case (byte)eTestLogMid.RssiOver:
                        if (OnEncapedRssiOver != null) OnEncapedRssiOver(new EncapedLogTestRssiOver() { reader = Name, serialNo = SerialNo, logTestRssiOver = Unpack<LogTestRssiOver>(msg) });
                        break;
                }
            }
        }

        #endregion
    }
}
