/*
 * Declares the public callback signatures for reader log reports and connection changes. Most come
 * in pairs: a plain form that takes a LogBase, LogApp or LogTest message, and an Encaped form that
 * takes the matching Encaped type. The cache-over pair differs: its plain form takes nothing and
 * its Encaped form takes a string reader name. A few stand alone and carry a string, a GClient or
 * a GMulticast. One internal delegate takes the Utils.Tcp socket type.
 */
using System.Net.Sockets;
using DrataVel.Reader.Api.Protocol.Gx;
using DrataVel.Reader.Api.Utils;
using DrataVel.Reader.Api.DAL.Communication;
using DrataVel.Reader.Api.Entity;

namespace DrataVel.Reader.Api.DAL
{
    public delegate void delegateTagEpcLog(LogBaseEpcInfo msg);
    public delegate void delegateEncapedTagEpcLog(EncapedLogBaseEpcInfo msg);

    public delegate void delegateTagEpcOver(LogBaseEpcOver msg);

    public delegate void delegateEncapedTagEpcOver(EncapedLogBaseEpcOver msg);

    public delegate void delegateTag6bLog(LogBase6bInfo msg);

    public delegate void delegateEncapedTag6bLog(EncapedLogBase6bInfo msg);

    public delegate void delegateTag6bOver(LogBase6bOver msg);

    public delegate void delegateEncapedTag6bOver(EncapedLogBase6bOver msg);

    public delegate void delegateIoKey(LogAppIoKey msg);

    public delegate void delegateEncapedIoKey(EncapedLogIoKey msg);


    public delegate void delegateNTransport(LogAppNTransport msg);

    public delegate void delegateEncapedNTransport(EncapedLogNTransport msg);


    public delegate void delegateTagGbLog(LogBaseGbInfo msg);

    public delegate void delegateEncapedTagGbLog(EncapedLogBaseGbInfo msg);

    public delegate void delegateTagGbOver(LogBaseGbOver msg);

    public delegate void delegateEncapedTagGbOver(EncapedLogBaseGbOver msg);

    public delegate void delegateTagGJbLog(LogBaseGJbInfo msg);

    public delegate void delegateEncapedTagGJbLog(EncapedLogBaseGJbInfo msg);

    public delegate void delegateTagGJbOver(LogBaseGJbOver msg);

    public delegate void delegateEncapedTagGJbOver(EncapedLogBaseGJbOver msg);

    public delegate void delegateTagTlLog(LogBaseTlInfo msg);

    public delegate void delegateEncapedTagTlLog(EncapedLogBaseTlInfo msg);

    public delegate void delegateTagTlOver(LogBaseTlOver msg);

    public delegate void delegateEncapedTagTlOver(EncapedLogBaseTlOver msg);

    public delegate void delegateAntStatus(LogBaseAntStatus msg);

    public delegate void delegateEncapedAntStatus(EncapedLogBaseAntStatus msg);

    public delegate void delegateMcuTemperature(LogBaseMcuTemperature msg);

    public delegate void delegateEncapedMcuTemperature(EncapedLogBaseMcuTemperature msg);

    public delegate void delegateGpiStart(LogBaseGpiStart msg);
    public delegate void delegateEncapedGpiStart(EncapedLogBaseGpiStart msg);

    public delegate void delegateGpiOver(LogBaseGpiOver msg);
    public delegate void delegateEncapedGpiOver(EncapedLogBaseGpiOver msg);

    public delegate void delegateGpiAll(LogBaseGpiAll msg);
    public delegate void delegateEncapedGpiAll(EncapedLogBaseGpiAll msg);

    /// <summary>
    /// Takes no arguments, unlike its Encaped counterpart, which carries the reader name as a
    /// string.
    /// </summary>
    public delegate void delegateCacheOver();

    public delegate void delegateEncapedCacheOver(string readerName);

    /// <summary>
    /// Carries only the reader name string and has no Encaped counterpart.
    /// </summary>
    public delegate void delegateTcpDisconnected(string readerName);
    /// <summary>
    /// Public counterpart of delegateInnerClientConnected: it hands out a GClient rather than the
    /// raw TcpClientSocket.
    /// </summary>
    public delegate void delegateGClientConnected(GClient client);

    public delegate void delegateRssiLog(LogTestRssiDetection msg);

    public delegate void delegateEncapedRssiLog(EncapedLogTestRssiLog msg);

    public delegate void delegateRssiOver(LogTestRssiOver msg);

    public delegate void delegateEncapedRssiOver(EncapedLogTestRssiOver msg);

    public delegate void delegateUdpMulticast(GMulticast msg);

    /// <summary>
    /// Unlike the parameterless delegateHidRemoved in the communication layer, this one passes a
    /// hidGuid string.
    /// </summary>
    public delegate void delegateUsbHidRemoved(string hidGuid);

    public delegate void delegateTagEpcGroupReport(LogBaseEpcGroupReport msg);

    public delegate void delegateEncapedTagEpcGroupReport(EncapedLogBaseEpcGroupReport msg);

    /// <summary>
    /// Internal, so only code in this assembly can declare handlers of this type.
    /// </summary>
    internal delegate void delegateInnerClientConnected(Utils.Tcp.TcpClientSocket client);

}
