/*
 * Accepts TCP connections and hands each one, wrapped as a ReaderClient, to the OnClientAccept
 * callback. A Listen overload binds and listens with BACKLOG, then queues the accept loop on the
 * thread pool and returns. The loop runs while running is true; each accepted socket is wrapped,
 * connected, given its remote address and port, and then passed to a pool thread that invokes the
 * callback. Close clears running and releases the socket, which ends the loop.
 */
using System;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using DrataVel.Reader.Api.Protocol.Gx;
using DrataVel.Reader.Api.Utils;

namespace DrataVel.Reader.Api.DAL.Communication
{
    /// <summary>
    /// TCP服务器。
    /// </summary>
    internal class TCPServer
    {
        /// <summary>
        /// A non-null value means a Listen call succeeded and Close has not run yet; both Listen
        /// overloads check it to refuse a second start.
        /// </summary>
        private Socket server;
        /// <summary>
        /// 运行状态。
        /// </summary>
        public bool running = false;
        /// <summary>
        /// 是否使用IPv6。
        /// </summary>
        public bool ipv6 = false;
        /// <summary>
        /// IP地址。
        /// </summary>
        public IPAddress ipAddress;
        /// <summary>
        /// 端口。
        /// </summary>
        public int port = 8160;
        /// <summary>
        /// Backlog
        /// </summary>
        public static int BACKLOG = 100;
        /// <summary>
        /// 客户端等待事件。
        /// </summary>
        public ClientAcceptHandle OnClientAccept;
        /// <summary>
        /// 默认构造函数。
        /// </summary>
        public TCPServer()
            : base()
        {
            port = 8160;
        }

        /// <summary>
        /// 实例化TCP服务器。
        /// </summary>
        public TCPServer(bool ipv6)
            : this()
        {
            this.ipv6 = ipv6;
        }
        /// <summary>
        /// 客户端接受事件
        /// </summary>
        /// <param name="client">客户端。</param>
        public void ClientAccept(ReaderClient client)
        {
            try
            {
                if (OnClientAccept != null)
                {
                    // Running the handler on a pool thread leaves the accept loop free to take the
                    // next connection while the handler works.
                    ThreadPool.QueueUserWorkItem(o =>
                    {
                        OnClientAccept(client);
                    });
                }
            }
            catch
            {
            }
        }
        /// <summary>
        /// 启动TCP服务器。
        /// </summary>
        /// <param name="port">端口。</param>
        /// <returns>是否成功启动。</returns>
        public bool Listen(int port)
        {
            // A second call while a socket exists returns false without changing port or address.
            if (server != null)
            {
                return false;
            }
            // This is set before the loop is queued so the loop sees true when it starts; if
            // binding fails, Close resets it.
            running = true;
            try
            {
                if (ipv6)
                {
                    this.port = port;
                    server = new Socket(AddressFamily.InterNetworkV6, SocketType.Stream, ProtocolType.Tcp);                                        
                    server.Bind(new IPEndPoint(IPAddress.IPv6Any, this.port));
                }
                else
                {
                    this.port = port;
                    this.ipAddress = new IPAddress(new Byte[] { 0x00, 0x00, 0x00, 0x00 });
                    server = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
                    server.Bind(new IPEndPoint(ipAddress, this.port));
                }
                server.Listen(BACKLOG);
                WaitClientAccept();
                return true;
            }
            catch (Exception ex)
            {
                Close();
                return false;
            }
        }
       
        /// <summary>
        /// 启动TCP服务器。
        /// </summary>
        /// <param name="ipAddress">IP地址。</param>
        /// <param name="port">端口。</param>
        /// <returns>是否成功启动。</returns>
        public bool Listen(string ipAddress, int port)
        {
            if (server != null)
            {
                return false;
            }
            running = true;
            try
            {
                this.port = port;
                this.ipAddress = IPAddress.Parse(ipAddress);
                // The socket family follows the parsed address, so IPv6 text gives an IPv6 socket
                // whatever the ipv6 field holds; text that fails to parse reaches the catch, which
                // closes and returns false.
                server = new Socket(this.ipAddress.AddressFamily, SocketType.Stream, ProtocolType.Tcp);
                server.Bind(new IPEndPoint(this.ipAddress, this.port));
                server.Listen(BACKLOG);
                WaitClientAccept();
                return true;
            }
            catch(Exception e)
            {
                Close();
                return false;
            }
        }

        /// <summary>
        /// 等待客户端连到服务器。
        /// </summary>
        public void WaitClientAccept()
        {
           // Accept blocks, so the loop runs on a pool thread and Listen can return right away.
           ThreadPool.QueueUserWorkItem(DealwithWaitClient);
        }

        /// <summary>
        /// 关闭服务器。
        /// </summary>
        public void Close()
        {
            try
            {
                // Clearing running first means the loop stops once its blocked Accept fails on the
                // closed socket and the catch returns control to the while check.
                running = false;
                if (server != null)
                {
                    server.Close();
                    server = null;
                }
            }
            catch
            {

            }
        }
        /// <summary>
        /// 关闭服务器。
        /// </summary>
        public void Shutdown()
        {
            Close();
        }

        /// <summary>
        /// 处理等待接收一个客户端
        /// </summary>
        private void DealwithWaitClient(object obj)
        {
            while (running)
            {
                try
                {
                    // This blocks until a client connects, or throws once the server socket is
                    // closed.
                    Socket client = server.Accept();

                    ReaderClient readerClient = new ReaderClient();
                    readerClient.connectType = eConnectType.TcpServer;
                    // Only a client that Connect accepts gets its endpoint recorded and is passed
                    // on; otherwise both the raw socket and the wrapper are shut down.
                    if (readerClient.Connect(client))
                    {
                        IPEndPoint endPoint = (IPEndPoint)client.RemoteEndPoint;
                        readerClient.ipAddress = endPoint.Address;
                        readerClient.port = endPoint.Port;
                        ClientAccept(readerClient);
                    }
                    else
                    {
                        client.Close();
                        readerClient.Shutdown();
                    }
                }
                catch (Exception e)
                {
                    // The error is logged and the loop goes on, so one failed accept does not stop
                    // the server while running stays true.
                    Log.Error("TCPServer:DealwithWaitClient:" + e.Message);
                }
            }
            
        }
    }
}
