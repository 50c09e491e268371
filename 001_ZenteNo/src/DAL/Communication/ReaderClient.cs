/*
 * Connects to a reader over TCP, either by parsing an address string or by adopting an already
 * accepted socket. A thread-pool loop then copies received bytes into the shared messageBuffer.
 * Both Connect overloads follow the same order: assign the socket, call DealWithMessage(socket),
 * set isOpen, queue the receive loop, then BeginCheckTimeout. The receive loop and other threads
 * coordinate through a lock on dataMessages: the loop blocks while the buffer would pass 1 MiB and
 * pulses waiters after each write. Shutdown clears isOpen, closes the socket and pulses
 * dataMessages so blocked threads wake.
 */
using System;
using System.Text;
using System.Net.Sockets;
using System.Net;
using System.Threading;


namespace DrataVel.Reader.Api.DAL.Communication
{
    using DrataVel.Reader.Api.Protocol.Gx;
    using DrataVel.Reader.Api.Utils;

    /// <summary>
    /// 读写器客户端。
    /// </summary>
    class ReaderClient : GClient
    {
        /// <summary>
        /// 客户端套接字。
        /// </summary>
        public Socket socket;
        /// <summary>
        /// IP地址。
        /// </summary>
        public IPAddress ipAddress;

        public string name;

        /// <summary>
        /// 端口。
        /// </summary>
        public int port;
        /// <summary>
        /// 运行时间。
        /// </summary>
        private System.Diagnostics.Stopwatch sw;

        /// <summary>
        /// Port stays -1 until Connect parses one, and the connection type is marked as a TCP
        /// client.
        /// </summary>
        public ReaderClient()
        {
            name = "";
            port = -1;
            sw = new System.Diagnostics.Stopwatch();
            connectType = eConnectType.TcpClient;
        }
        /// <summary>
        /// 连接到读写器。
        /// 
        /// 形如：192.168.1.1:201, fe80::c92b:cec9:2867:9c0e:201
        /// </summary>
        /// <param name="readerAddress">读写器地址。</param>
        /// <returns>是否成功。</returns>
        public override bool Connect(string readerAddress)
        {            
            try
            {
                // Returns true without parsing readerAddress when a connected socket exists, so a
                // later call with a different address keeps the first connection.
                if (socket != null && socket.Connected)
                {
                    //如果已经连接了。
                    return true;
                }

                // The number of pieces picks the address form: exactly two is IPv4 plus port, and
                // more than two is an IPv6 address whose own colons were also split.
                string[] parses = readerAddress.Split(new char[]{':'});
                 
                if (parses.Length == 2) //ipv4:port
                {
                    socket = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
                    ipAddress = IPAddress.Parse(parses[0]);
                    port = Int32.Parse(parses[1]);
                }
                else if (parses.Length > 2) //ipv6:port
                {

                    socket = new Socket(AddressFamily.InterNetworkV6, SocketType.Stream, ProtocolType.Tcp);
                    socket.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReuseAddress, true);
                    string ip = "";
                    string sPort = "";
                    // Rejoins every piece but the last with ':' and takes the last as the port;
                    // for "fe80::1:201" the pieces are fe80, empty, 1 and 201, giving "fe80::1:"
                    // before the trim and port 201.
                    for (int i = 0; i < parses.Length; i++)
                    {
                        if (i < parses.Length - 1)
                        {
                            ip += parses[i] + ":";
                        }
                        else
                        {
                            sPort = parses[i];
                        }
                    }
                    // Removes the trailing colon the loop leaves, giving "fe80::1" in that
                    // example.
                    ip = ip.TrimEnd(':');
                    ipAddress = IPAddress.Parse(ip);
                    port = Int32.Parse(sPort);
                }

                //ping不通会连接特别慢。
                if (Ping(ipAddress))
                {
                    // Reached only when the ping succeeds; a failed ping throws, so the catch
                    // below shuts down and returns false.
                    socket.Connect(ipAddress, port);
                    DealWithMessage(socket);
                    this.isOpen = true;
                    DealWithMessage(); //启动接收线程。
                    BeginCheckTimeout();
                    return true;
                }
                else
                {
                    throw new Exception("Ping不通");
                }

            }
            catch
            {
                // Any failure, such as a malformed address, a parse error or a refused connection,
                // clears partial state and reports false instead of throwing.
                Shutdown();
                return false;
            }          
        }


        /// <summary>
        /// 转换一个socket, 转换成一个GClient。
        /// 一般用于 Server接受了一个 socket之后, 用这个函数来进行转换.
        /// </summary>
        /// <param name="s"></param>
        /// <returns></returns>
        public override bool Connect(Socket s)
        {
            try
            {
                // Unlike the string overload, an already connected client rejects the new socket
                // and returns false, keeping the existing one.
                if (socket != null && socket.Connected)
                {
                    //如果已经连接了。
                    return false;
                }
                socket = s;
                DealWithMessage(socket);
                this.isOpen = true;
                DealWithMessage(); //启动接收线程。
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
        /// 启动线程。
        /// </summary>
        public void DealWithMessage()
        {
            //启动线程。。。

            ThreadPool.QueueUserWorkItem(DealwithRecieveClient);
        }

        /// <summary>
        /// 关闭连接。
        /// </summary>
        public override void Shutdown()
        {
            try
            {
                this.isOpen = false;
                if (socket != null)
                {                    
                    socket.Close();
                    // Clearing the field lets a later Connect create a fresh socket.
                    socket = null;
                }
                //释放消息等待
                lock (dataMessages)
                {
                    // Wakes the receive loop waiting for buffer space and any other thread waiting
                    // on dataMessages, so they re-check state instead of sleeping out their
                    // timeout.
                    Monitor.PulseAll(dataMessages);
                }
            }
            catch
            {
            }
        }
        /// <summary>
        /// 发送数据。
        /// </summary>
        /// <param name="data">数据。</param>
        public override void SendBuf(Byte[] data)
        {
            // Locking on the instance keeps concurrent sends from interleaving their bytes; send
            // errors are swallowed, so the caller gets no signal that data was not sent.
            lock (this)
            {
                try
                {
                    socket.Send(data);
                }
                catch
                {

                }
            }
        }

        /// <summary>
        /// 处理。
        /// </summary>
        private void DealwithRecieveClient(object input)
        {
            // Runs on a thread-pool thread while isOpen holds; each pass blocks in Receive on the
            // shared readBuffer.
            while (this.isOpen)
            {
                try
                {
                    Int32 rData = socket.Receive(readBuffer);
                    if (rData > 0)
                    {
                        lock (dataMessages)
                        {
                            // Caps buffered data at 1 MiB: if 4096 bytes arrive while 1,046,000
                            // are queued, the total 1,050,096 exceeds 1,048,576, so the loop
                            // waits, re-checking every 10 seconds or whenever dataMessages is
                            // pulsed.
                            while (rData + messageBuffer.DataCount > 1024 * 1024)
                            {
                                Monitor.Wait(dataMessages, 10000);
                            }
                            messageBuffer.WriteBuffer(readBuffer, 0, rData);
                            // Wakes threads waiting on dataMessages so they can take the new
                            // bytes.
                            Monitor.PulseAll(dataMessages);
                        }
                    }
                    else
                    {
                        // A zero-byte receive means the peer closed the connection, so the loop
                        // closes and exits.
                        CloseConnection();
                        break;
                    }
                }
                catch (System.Exception e)
                {
                    // Pausing two seconds before logging and closing limits how fast errors repeat
                    // if the loop keeps running.
                    System.Threading.Thread.Sleep(2000);
                    Log.Error("ReceiveClient:"+e.Message);
                    CloseConnection();
                }
            }

        }

        /// <summary>
        /// 是否可以ping通。
        /// </summary>
        /// <param name="ip">ip地址。</param>
        /// <returns>是否可以ping通。</returns>
        public bool Ping(IPAddress ip)
        {
            bool flag = false;
            // Sends one ICMP echo with a three-byte ASCII payload, no fragmentation and an 800 ms
            // timeout; any status other than Success yields false.
            System.Net.NetworkInformation.Ping pingSender = new System.Net.NetworkInformation.Ping();
            System.Net.NetworkInformation.PingOptions options = new System.Net.NetworkInformation.PingOptions();
            //Use the default Ttl value which is 128,  
            //but change the fragmentation behavior.  
            options.DontFragment = true;

            string data = "123";
            byte[] buffer = System.Text.Encoding.ASCII.GetBytes(data);
            int timeout = 800;
            //超时时间为800毫秒。  
            System.Net.NetworkInformation.PingReply reply = pingSender.Send(ip, timeout, buffer, options);
            if (reply.Status == System.Net.NetworkInformation.IPStatus.Success)
            {
                flag = true;
            }
            else
            {
                flag = false;
            }
            return flag;
        }
    }

}
