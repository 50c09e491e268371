using System;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using DrataVel.Reader.Api.DAL;

namespace DrataVel.Reader.Api.Utils.Tcp
{
    /// <summary>
    /// TCP服务端:监听端口,每接受一个连接触发 OnTcpAccept
    /// </summary>
    internal class TcpServer
    {
        private Socket server;
        private bool ipv6 = false;

        /// <summary>
        /// Backlog
        /// </summary>
        public static int BACKLOG = 100;

        /// <summary>
        /// 是否正在监听
        /// </summary>
        public bool IsListening { get { return server != null; } }

        /// <summary>
        /// 接受客户端连接事件
        /// </summary>
        public event delegateInnerClientConnected OnTcpAccept;

        public TcpServer(bool ipv6)
        {
            this.ipv6 = ipv6;
        }

        /// <summary>
        /// 在所有地址上监听
        /// </summary>
        public bool Listen(int port)
        {
            return Listen(ipv6 ? IPAddress.IPv6Any : IPAddress.Any, port);
        }

        /// <summary>
        /// 在指定地址上监听
        /// </summary>
        public bool Listen(string ip, int port)
        {
            try
            {
                return Listen(IPAddress.Parse(ip), port);
            }
            catch
            {
                return false;
            }
        }

        private bool Listen(IPAddress ipAddress, int port)
        {
            if (server != null)
            {
                return false;
            }
            try
            {
                server = new Socket(ipAddress.AddressFamily, SocketType.Stream, ProtocolType.Tcp);
                server.Bind(new IPEndPoint(ipAddress, port));
                server.Listen(BACKLOG);
                ThreadPool.QueueUserWorkItem(DealWithWaitClient, server);
                return true;
            }
            catch (Exception e)
            {
                Log.Error("TcpServer:Listen:" + e.Message);
                Close();
                return false;
            }
        }

        /// <summary>
        /// 关闭监听
        /// </summary>
        public void Close()
        {
            Socket s = server;
            server = null;
            if (s != null)
            {
                try { s.Close(); } catch { }
            }
        }

        private void DealWithWaitClient(object state)
        {
            Socket listener = (Socket)state;
            while (server == listener)
            {
                try
                {
                    TcpClientSocket client = new TcpClientSocket(listener.Accept());
                    ThreadPool.QueueUserWorkItem(o =>
                    {
                        delegateInnerClientConnected onTcpAccept = OnTcpAccept;
                        if (onTcpAccept != null)
                        {
                            onTcpAccept(client);
                        }
                        else
                        {
                            client.Close();
                        }
                    });
                }
                catch (Exception e)
                {
                    if (server == listener)
                    {
                        Log.Error("TcpServer:DealWithWaitClient:" + e.Message);
                    }
                }
            }
        }
    }
}
