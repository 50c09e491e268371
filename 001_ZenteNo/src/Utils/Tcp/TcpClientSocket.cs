using System.Net;
using System.Net.Sockets;

namespace DrataVel.Reader.Api.Utils.Tcp
{
    /// <summary>
    /// TCP服务端接受的客户端连接
    /// </summary>
    public class TcpClientSocket
    {
        private Socket socket;
        private IPAddress remoteIP;
        private int remotePort;

        /// <summary>
        /// 客户端IP
        /// </summary>
        public IPAddress RemoteIP { get { return remoteIP; } }

        /// <summary>
        /// 客户端端口
        /// </summary>
        public int RemotePort { get { return remotePort; } }

        /// <summary>
        /// 客户端套接字
        /// </summary>
        internal Socket Socket { get { return socket; } }

        internal TcpClientSocket(Socket socket)
        {
            this.socket = socket;
            IPEndPoint endPoint = (IPEndPoint)socket.RemoteEndPoint;
            remoteIP = endPoint.Address;
            remotePort = endPoint.Port;
        }

        /// <summary>
        /// 关闭连接
        /// </summary>
        public void Close()
        {
            try
            {
                socket.Close();
            }
            catch
            {
            }
        }
    }
}
