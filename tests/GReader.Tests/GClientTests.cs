using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading;
using DrataVel.Reader.Api.DAL;
using DrataVel.Reader.Api.Entity;
using DrataVel.Reader.Api.Protocol.Gx;
using DrataVel.Reader.Api.Protocol.GxHub;
using DrataVel.Reader.Api.Utils;
using Xunit;
using static GReader.Tests.Ui;

namespace GReader.Tests
{
    public class GClientTests
    {
        #region test helper: a fake reader peer on 127.0.0.1

        /// <summary>A frame: 5A 00 01 ctrl mid [addr] len16 data crc16.</summary>
        static byte[] Frame(byte ctrl, byte mid, byte[] data, int addr = -1, byte pType = 0x00)
        {
            List<byte> f = new List<byte> { 0x5A, pType, 0x01, ctrl, mid };
            if (addr >= 0) f.Add((byte)addr);
            f.Add((byte)(data.Length >> 8)); f.Add((byte)data.Length); f.AddRange(data);
            f.AddRange(CRC16Util.makeCrc16_1021(f.GetRange(1, f.Count - 1).ToArray()));
            return f.ToArray();
        }

        /// <summary>Reads frames from one socket and writes what the handler answers (ctrl, mid, data).</summary>
        class FakeReader : IDisposable
        {
            public Socket Sock;
            public List<byte[]> Received = new List<byte[]>();
            TcpListener listener;

            public FakeReader(Func<byte, byte, byte[], IEnumerable<byte[]>> answer)
            {
                listener = new TcpListener(IPAddress.Loopback, 0);
                listener.Start();
                ThreadPool.QueueUserWorkItem(o => Serve(listener.AcceptSocket(), answer));
            }

            public FakeReader(int dialPort, Func<byte, byte, byte[], IEnumerable<byte[]>> answer)
            {
                Socket s = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
                s.Connect(IPAddress.Loopback, dialPort);
                ThreadPool.QueueUserWorkItem(o => Serve(s, answer));
            }

            public string Address { get { return "127.0.0.1:" + ((IPEndPoint)listener.LocalEndpoint).Port; } }
            public bool Closed;

            void Serve(Socket s, Func<byte, byte, byte[], IEnumerable<byte[]>> answer)
            {
                Sock = s;
                try
                {
                    while (true)
                    {
                        byte[] h = Read(s, 5);
                        int extra = (h[3] & 0x20) != 0 ? 1 : 0;
                        byte[] l = Read(s, 2 + extra);
                        byte[] rest = Read(s, (l[extra] << 8 | l[extra + 1]) + 2);
                        byte[] data = new byte[rest.Length - 2];
                        Array.Copy(rest, data, data.Length);
                        lock (Received) Received.Add(Concat(h, l, rest));
                        foreach (byte[] f in answer(h[3], h[4], data)) s.Send(f);
                    }
                }
                catch { Closed = true; }
            }

            static byte[] Read(Socket s, int n)
            {
                byte[] b = new byte[n];
                for (int got = 0; got < n;)
                {
                    int r = s.Receive(b, got, n - got, SocketFlags.None);
                    if (r <= 0) throw new IOException("closed");
                    got += r;
                }
                return b;
            }

            public void Dispose()
            {
                if (Sock != null) Sock.Close();
                if (listener != null) listener.Stop();
            }
        }

        static byte[] Concat(params byte[][] parts)
        {
            List<byte> all = new List<byte>();
            foreach (byte[] p in parts) all.AddRange(p);
            return all.ToArray();
        }

        static byte[] Rc(byte rc) { return new byte[] { rc }; }

        static readonly byte[] TagEpc = { 0xE2, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x01 };

        /// <summary>LogBaseEpcInfo upload: epcLen, EPC, PC 3000, ant 1, RSSI C8, result 0.</summary>
        static byte[] EpcLog()
        {
            return Frame(0x12, 0x00, Concat(new byte[] { 0x00, 0x0C }, TagEpc, new byte[] { 0x30, 0x00, 0x01, 0x01, 0xC8, 0x02, 0x00 }));
        }

        static GClient Connect(FakeReader reader)
        {
            GClient client = new GClient();
            eConnectionAttemptEventStatusType status;
            Assert.True(client.OpenTcp(reader.Address, 2000, out status));
            Assert.Equal(eConnectionAttemptEventStatusType.OK, status);
            return client;
        }

        #endregion

        [Fact]
        public void OpenTcp_SetThenGet_RoundTrips()
        {
            byte stored = 0xFF;
            using (FakeReader reader = new FakeReader((ctrl, mid, data) =>
            {
                if (ctrl == 0x02 && mid == 0x03) { stored = data[0]; return new[] { Frame(0x02, 0x03, Rc(0)) }; }
                if (ctrl == 0x02 && mid == 0x04) return new[] { Frame(0x02, 0x04, new[] { stored }) };
                return new byte[0][];
            }))
            {
                GClient client = Connect(reader);
                MsgBaseSetFreqRange set = new MsgBaseSetFreqRange() { FreqRangeIndex = 3 };
                client.SendSynMsg(set);
                MsgBaseGetFreqRange get = new MsgBaseGetFreqRange();
                client.SendSynMsg(get, 2000);
                client.Close();

                Assert.Equal(0, set.RtCode);
                Assert.Equal(0, get.RtCode);
                Assert.Equal(3, get.FreqRangeIndex);
            }
        }

        [Fact]
        public void Inventory_StreamsTagLogs_ThenEpcOverAfterStop()
        {
            bool running = false;
            using (FakeReader reader = new FakeReader((ctrl, mid, data) =>
            {
                if (mid == 0x10) { running = true; return new[] { Frame(0x02, 0x10, Rc(0)), EpcLog(), EpcLog() }; }
                if (mid == 0xFF)
                {
                    bool wasRunning = running;
                    running = false;
                    return wasRunning ? new[] { Frame(0x02, 0xFF, Rc(0)), Frame(0x12, 0x01, Rc(0)) } : new[] { Frame(0x02, 0xFF, Rc(0)) };
                }
                return new byte[0][];
            }))
            {
                GClient client = Connect(reader);
                List<EncapedLogBaseEpcInfo> logs = new List<EncapedLogBaseEpcInfo>();
                ManualResetEvent over = new ManualResetEvent(false);
                client.OnEncapedTagEpcLog += msg => { lock (logs) logs.Add(msg); };
                client.OnEncapedTagEpcOver += msg => over.Set();

                MsgBaseInventoryEpc inventory = new MsgBaseInventoryEpc() { AntennaEnable = 1, InventoryMode = 1 };
                client.SendSynMsg(inventory);
                Assert.Equal(0, inventory.RtCode);
                Assert.False(over.WaitOne(300));
                MsgBaseStop stop = new MsgBaseStop();
                client.SendSynMsg(stop);
                Assert.True(over.WaitOne(2000));
                client.Close();

                Assert.Equal(0, stop.RtCode);
                Assert.Equal(2, logs.Count);
                Assert.Equal("E20000000000000000000001", logs[0].logBaseEpcInfo.Epc);
                Assert.Equal(reader.Address, logs[0].reader);
            }
        }

        [Fact]
        public void SendSynMsg_WithoutMatchingReply_LeavesRtCode0xFF()
        {
            // answers with another msgId and with a bad CRC: neither may complete the wait
            using (FakeReader reader = new FakeReader((ctrl, mid, data) =>
            {
                byte[] badCrc = Frame(0x02, 0xFF, Rc(0));
                badCrc[badCrc.Length - 1] ^= 0xFF;
                return new[] { Frame(0x02, 0x01, Rc(0)), badCrc };
            }))
            {
                GClient client = Connect(reader);
                MsgBaseStop stop = new MsgBaseStop();
                DateTime start = DateTime.Now;
                client.SendSynMsg(stop, 500);
                Assert.True(DateTime.Now - start >= TimeSpan.FromMilliseconds(450));
                Assert.Equal(0xFF, stop.RtCode);

                // SendSynMsgRetry sends again on each timeout
                client.SendSynMsgRetry(stop, 200, 3);
                Thread.Sleep(100);
                Assert.Equal(4, reader.Received.Count);
                client.Close();
            }
        }

        [Fact]
        public void SendHubSynMsg_TakesTheHubReplyOnly()
        {
            using (FakeReader reader = new FakeReader((ctrl, mid, data) =>
                new[] { Frame(0x02, 0x00, new byte[] { 9, 9, 9, 9 }), Frame(0x02, 0x00, new byte[] { 1, 2, 3, 4 }, -1, 0x0F) }))
            {
                GClient client = Connect(reader);
                MsgHubGetVersion version = new MsgHubGetVersion();
                client.SendHubSynMsg(version, 2000);
                client.Close();

                Assert.Equal(0x0F, reader.Received[0][1]);
                Assert.Equal(0, version.RtCode);
                Assert.Equal("1.2.3.4", version.Version);
            }
        }

        [Fact]
        public void Receive_ResyncsOnNoise_ShortFrame_AnswersHeartbeat()
        {
            ManualResetEvent echoed = new ManualResetEvent(false);
            using (FakeReader reader = new FakeReader((ctrl, mid, data) =>
            {
                if (mid == 0x12) echoed.Set();
                return new byte[0][];
            }))
            {
                GClient client = Connect(reader);
                ManualResetEvent over = new ManualResetEvent(false);
                client.OnEncapedTagEpcOver += msg => over.Set();
                while (reader.Sock == null) Thread.Sleep(10);

                // noise, then a data-less EpcOver (9 bytes, nothing after it)
                reader.Sock.Send(Concat(new byte[] { 0x00, 0x5A, 0x33 }, Frame(0x12, 0x01, new byte[0])));
                Assert.True(over.WaitOne(2000));

                // the reader's heartbeat is echoed
                reader.Sock.Send(Frame(0x11, 0x12, new byte[] { 1, 2, 3, 4 }));
                Assert.True(echoed.WaitOne(2000));
                byte[] echo = reader.Received[reader.Received.Count - 1];
                Assert.Equal(Frame(0x01, 0x12, new byte[] { 1, 2, 3, 4 }), echo);
                client.Close();
            }
        }

        [Fact]
        public void LinkDrop_RaisesOnTcpDisconnected_AndOpenFailsOnClosedPort()
        {
            FakeReader reader = new FakeReader((ctrl, mid, data) => new byte[0][]);
            GClient client = Connect(reader);
            string lost = null;
            ManualResetEvent dropped = new ManualResetEvent(false);
            client.OnTcpDisconnected += name => { lost = name; dropped.Set(); };
            while (reader.Sock == null) Thread.Sleep(10);
            string address = reader.Address;
            reader.Dispose();
            Assert.True(dropped.WaitOne(5000));
            Assert.Equal(address, lost);

            eConnectionAttemptEventStatusType status;
            Assert.False(new GClient().OpenTcp(address, 1000, out status));
            Assert.Equal(eConnectionAttemptEventStatusType.Timeout, status);
        }

        [Fact]
        public void Rs485_FramesCarryAddress_RepliesForOtherAddressesIgnored()
        {
            using (FakeReader reader = new FakeReader((ctrl, mid, data) =>
                new[] { Frame(0x22, 0xFF, Rc(1), 2), Frame(0x22, 0xFF, Rc(0), 5) }))
            {
                GClient client = Connect(reader);
                // the TCP link's framing connection switched to RS485 address 5, as OpenSerial485 sets it on the serial one
                object link = typeof(GClient).GetField("connection", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(client);
                link.GetType().GetProperty("IsRs485").SetValue(link, true);
                link.GetType().GetProperty("Rs485Address").SetValue(link, (byte)5);

                MsgBaseStop stop = new MsgBaseStop();
                client.SendSynMsg(stop, 2000);
                client.Close();

                Assert.Equal(Frame(0x22, 0xFF, new byte[0], 5), reader.Received[0]);
                Assert.Equal(0, stop.RtCode);
            }
        }

        [Theory]
        [InlineData("127.0.0.1", "SIM", true)]
        [InlineData("", "XYZ", false)]
        [InlineData("10.", "", false)]
        public void GServer_AcceptsDiallingReader_FiltersByIpAndSerialPrefix(string ipPrefix, string serialPrefix, bool accepted)
        {
            int port = FreePort();
            GServer server = new GServer() { PrefixFilter = ipPrefix, PrefixSerialNo = serialPrefix };
            GClient connected = null;
            server.OnGClientConnected += c => connected = c;
            Assert.True(server.Open("127.0.0.1", port));
            Assert.True(server.IsListend);

            // MsgAppGetReaderInfo reply: serial "SIM0000001", 3600 s, "2024-01-01", app 1.2.3.4
            byte[] info = Concat(new byte[] { 0x00, 0x0A }, Encoding.ASCII.GetBytes("SIM0000001"), new byte[] { 0, 0, 0x0E, 0x10, 0x00, 0x0A },
                Encoding.ASCII.GetBytes("2024-01-01"), new byte[] { 0x01, 1, 2, 3, 4 });
            using (FakeReader reader = new FakeReader(port, (ctrl, mid, data) =>
                ctrl == 0x01 && mid == 0x00 ? new[] { Frame(0x01, 0x00, info) } : new byte[0][]))
            {
                for (int i = 0; i < 40 && connected == null && !reader.Closed; i++) Thread.Sleep(50);
                server.Close();
                if (accepted)
                {
                    Assert.NotNull(connected);
                    Assert.Equal("SIM0000001", connected.SerialNo);
                    Assert.StartsWith("127.0.0.1:", connected.Name);
                    connected.Close();
                }
                else
                {
                    Assert.Null(connected);
                    Assert.True(reader.Closed);
                }
            }
        }

        [Fact]
        public void UdpMulticast_ReportsAnnouncement()
        {
            GUdpMulticast udp = new GUdpMulticast();
            GMulticast got = null;
            udp.OnUdpMulticast += m => got = m;
            udp.Start();
            // the listener is bound to port 8161 on every address: announce on loopback
            byte[] text = Encoding.ASCII.GetBytes("^DT:SIM,IP:127.0.0.1,MASK:255.0.0.0,MAC:00-11-22-33-44-55,SP:8160$");
            using (UdpClient reader = new UdpClient(new IPEndPoint(IPAddress.Loopback, 0)))
            {
                for (int i = 0; i < 40 && got == null; i++)
                {
                    reader.Send(text, text.Length, new IPEndPoint(IPAddress.Loopback, 8161));
                    Thread.Sleep(100);
                }
            }
            udp.Over();
            Assert.NotNull(got);
            Assert.Equal("127.0.0.1", got.IP);
            Assert.Equal("001122334455", got.MAC);
            Assert.Equal("8160", got.ServerPort);
        }

        [Fact]
        public void UsbHid_WithoutWindowsHid_ListIsEmptyAndOpenFails()
        {
            Assert.Empty(GClient.GetUsbHidList());
            eConnectionAttemptEventStatusType status;
            Assert.False(new GClient().OpenUsbHid(@"\\?\hid#vid_03eb&pid_2421#1", IntPtr.Zero, 1000, out status));
            Assert.Equal(eConnectionAttemptEventStatusType.NoResponse, status);
        }
    }
}
