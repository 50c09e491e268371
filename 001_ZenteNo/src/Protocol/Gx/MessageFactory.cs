/*
 * Declares eEncoding, numbered 0 to 3, and eConnectType, where Unkonw sits at 0xFF apart from
 * 0x00–0x04.
 */
using System.Text;

namespace DrataVel.Reader.Api.Protocol.Gx
{
    public enum eEncoding
    { 
        Hex = 0,
        Ascii = 1,
        Gbk = 2,
        Utf8 = 3       
    }

    public enum eConnectType
    {
        Rs232 = 0x00,
        Rs485 = 0x01,
        TcpClient = 0x02,
        UsbHid = 0x03,
        TcpServer = 0x04,
        Unkonw = 0xFF
    }

}
