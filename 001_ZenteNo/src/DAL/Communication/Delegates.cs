/*
 * Declares callback signatures for the communication layer: two follow the (sender, args) event
 * pattern, one takes a Message, two take no arguments, and one is internal and takes a
 * ReaderClient.
 */
using System;
using System.IO.Ports;
using System.Net.Sockets;
using HidDrive;


using DrataVel.Reader.Api.Protocol.Gx;
using DrataVel.Reader.Api.Utils;

namespace DrataVel.Reader.Api.DAL.Communication
{
    public delegate void DataRecievedEventHandler(object sender, DataRecievedEventArgs args);
    public delegate void DataSendEventHandler(object sender, EventArgs args);
    public delegate void delegateMessageReceived(Message msg);
    public delegate void delegateDisconnected();

    public delegate void delegateHidRemoved();

    internal delegate void ClientAcceptHandle(ReaderClient client);
}
