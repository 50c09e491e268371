// ReaderSim: a simulated UHF RFID reader for tests and runs on machines without a reader.
// It is a stand-in for the device, not a device driver: it speaks the reader's frame protocol
// (head 0x5A, control word, [RS485 address], length, data, CRC-16/XMODEM) on TCP, listening or
// dialling a GServer, and through a pty as a serial port (see start.sh), and announces itself by UDP.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace ReaderSim
{
    /// <summary>
    /// The simulated reader: its links (TCP listen, dial-out, UDP announcement) around one Device.
    /// Usage: ReaderSim.exe [--port 8160 (0 = a free port)] [--dial host:port] [--udp host:port]
    ///        [--addr 1 (RS485 address)] [--sn serial] [--heartbeat ms (0 = off)] [--verbose]
    /// </summary>
    public class Sim : IDisposable
    {
        public readonly Device Device;
        public int Port { get; private set; }
        public bool Verbose;
        readonly List<Session> sessions = new List<Session>();
        readonly TcpListener listener;
        volatile bool stopped;
        int heartbeatMs = 5000;

        public Sim(params string[] args)
        {
            int port = 8160;
            string dial = null, udp = null;
            Device = new Device(this);
            for (int i = 0; i < args.Length; i++)
            {
                string a = args[i];
                if (a == "--verbose") { Verbose = true; continue; }
                string v = i + 1 < args.Length ? args[++i] : "";
                if (a == "--port") port = int.Parse(v);
                else if (a == "--dial") dial = v;
                else if (a == "--udp") udp = v;
                else if (a == "--addr") Device.Rs485Address = byte.Parse(v);
                else if (a == "--sn") Device.SerialNo = v;
                else if (a == "--heartbeat") heartbeatMs = int.Parse(v);
                else if (a == "--hub") Device.HubPorts = int.Parse(v);
                else throw new ArgumentException("unknown option " + a);
            }
            listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            Port = ((IPEndPoint)listener.LocalEndpoint).Port;
            Loop(() => Serve(listener.AcceptTcpClient()), 0, true);
            if (dial != null)
            {
                string[] hp = dial.Split(':');
                Loop(() => { var c = new TcpClient(); c.Connect(hp[0], int.Parse(hp[1])); Serve(c, false); }, 1000, false);
            }
            if (udp != null)
            {
                string[] hp = udp.Split(':');
                var ep = new IPEndPoint(IPAddress.Parse(hp[0]), int.Parse(hp[1]));
                var u = new UdpClient();
                Loop(() => { byte[] b = Encoding.ASCII.GetBytes(Device.Announcement()); u.Send(b, b.Length, ep); }, 1000, false);
            }
            Loop(Device.Tick, 1000, false);
            if (heartbeatMs > 0)
            {
                Loop(() => { foreach (Session s in Sessions()) s.Heartbeat(); }, heartbeatMs, false);
            }
        }

        /// <summary>Runs a step on a background thread until Dispose, pausing after each step.</summary>
        void Loop(Action step, int pauseMs, bool pauseOnErrorOnly)
        {
            new Thread(() =>
            {
                while (!stopped)
                {
                    try { step(); if (!pauseOnErrorOnly) Thread.Sleep(pauseMs); }
                    catch (Exception e) { if (!stopped) { Trace("link: " + e.Message); Thread.Sleep(Math.Max(pauseMs, 200)); } }
                }
            }) { IsBackground = true }.Start();
        }

        /// <summary>Serves one connected link; a listened one on its own thread, a dialled one in place.</summary>
        void Serve(TcpClient c, bool ownThread = true)
        {
            c.NoDelay = true;
            var s = new Session(this, c.GetStream());
            lock (sessions) sessions.Add(s);
            Trace("link up: " + c.Client.RemoteEndPoint);
            Action run = () =>
            {
                try { s.Run(); }
                catch (Exception e) { Trace("link: " + e.Message); }
                finally
                {
                    lock (sessions) sessions.Remove(s);
                    Device.Gone(s);
                    c.Close();
                    Trace("link down");
                }
            };
            if (ownThread) new Thread(() => run()) { IsBackground = true }.Start();
            else run();
        }

        public Session[] Sessions()
        {
            lock (sessions) return sessions.ToArray();
        }

        public void Trace(string line)
        {
            if (Verbose || line.StartsWith("unanswered")) Console.Error.WriteLine("ReaderSim " + line);
        }

        public void Dispose()
        {
            stopped = true;
            listener.Stop();
            foreach (Session s in Sessions()) s.Close();
        }

        public static void Main(string[] args)
        {
            var sim = new Sim(args);
            Console.WriteLine("ReaderSim listening on 127.0.0.1:" + sim.Port);
            Console.Out.Flush();
            Thread.Sleep(Timeout.Infinite);
        }
    }

    /// <summary>One received frame.</summary>
    public class Frame
    {
        public byte PType, Cat, Mid, Addr;
        public bool Upload, Rs485;
        public byte[] Data;
    }

    /// <summary>One link to a client: frames in, replies and pushed logs out.</summary>
    public class Session
    {
        readonly Sim sim;
        readonly Stream stream;
        readonly object sendLock = new object();
        /// <summary>The framing of the last request (RS485 flag and address), used for replies and pushed logs.</summary>
        public bool Rs485;
        public byte Addr;
        /// <summary>Work to do after the reply of the request being handled was sent.</summary>
        public Action After;
        public uint LastHeartbeat;

        public Session(Sim sim, Stream stream)
        {
            this.sim = sim;
            this.stream = stream;
        }

        public void Run()
        {
            var buf = new List<byte>();
            byte[] rd = new byte[4096];
            int n;
            while ((n = stream.Read(rd, 0, rd.Length)) > 0)
            {
                for (int i = 0; i < n; i++) buf.Add(rd[i]);
                Frame f;
                while ((f = Parse(buf)) != null)
                {
                    sim.Trace("<- " + f.Cat + "/" + f.Mid.ToString("X2") + " " + Hex(f.Data));
                    sim.Device.Handle(this, f);
                }
            }
        }

        /// <summary>Takes the first whole frame with a good CRC out of the buffer; resynchronises on 0x5A byte by byte.</summary>
        static Frame Parse(List<byte> b)
        {
            while (b.Count > 0)
            {
                if (b[0] != 0x5A) { b.RemoveAt(0); continue; }
                if (b.Count < 5) return null;
                if ((b[1] != 0x00 && b[1] != 0x0F) || b[2] != 0x01) { b.RemoveAt(0); continue; }
                bool rs485 = (b[3] & 0x20) != 0;
                int h = rs485 ? 8 : 7;
                if (b.Count < h) return null;
                int len = b[h - 2] << 8 | b[h - 1];
                if (len > 1024) { b.RemoveAt(0); continue; }
                if (b.Count < h + len + 2) return null;
                byte[] all = b.GetRange(0, h + len + 2).ToArray();
                if (Crc(all, 1, h + len - 1) != (all[h + len] << 8 | all[h + len + 1])) { b.RemoveAt(0); continue; }
                b.RemoveRange(0, all.Length);
                var data = new byte[len];
                Array.Copy(all, h, data, 0, len);
                return new Frame { PType = all[1], Cat = (byte)(all[3] & 0x0F), Upload = (all[3] & 0x10) != 0, Rs485 = rs485, Addr = rs485 ? all[5] : (byte)0, Mid = all[4], Data = data };
            }
            return null;
        }

        /// <summary>CRC-16/XMODEM (poly 0x1021, init 0).</summary>
        public static int Crc(byte[] d, int off, int count)
        {
            int crc = 0;
            for (int i = off; i < off + count; i++)
            {
                crc ^= d[i] << 8;
                for (int k = 0; k < 8; k++) crc = ((crc & 0x8000) != 0 ? (crc << 1) ^ 0x1021 : crc << 1) & 0xFFFF;
            }
            return crc;
        }

        /// <summary>Sends a frame (category cat, upload flag when a log) in the framing of the last request.</summary>
        public void Send(byte pType, int cat, bool upload, byte mid, byte[] data)
        {
            var w = new W().U8(0x5A).U8(pType).U8(0x01).U8(cat | (upload ? 0x10 : 0) | (Rs485 ? 0x20 : 0)).U8(mid);
            if (Rs485) w.U8(Addr);
            byte[] f = w.U16(data.Length).B(data).U16(0).A;
            int crc = Crc(f, 1, f.Length - 3);
            f[f.Length - 2] = (byte)(crc >> 8);
            f[f.Length - 1] = (byte)crc;
            sim.Trace((upload ? "=> " : "-> ") + cat + "/" + mid.ToString("X2") + " " + Hex(data));
            lock (sendLock)
            {
                try { stream.Write(f, 0, f.Length); }
                catch (Exception) { Close(); }
            }
        }

        /// <summary>Pushes a log (upload) of category cat.</summary>
        public void Push(int cat, int mid, byte[] data)
        {
            Send(0, cat, true, (byte)mid, data);
        }

        /// <summary>The reader's heartbeat: App 0x12 upload carrying the time; the client echoes it.</summary>
        public void Heartbeat()
        {
            LastHeartbeat = (uint)DateTimeOffset.UtcNow.ToUnixTimeSeconds();
            Push(Device.App, 0x12, new W().U32(LastHeartbeat).A);
        }

        public void Close()
        {
            try { stream.Close(); } catch (Exception) { }
        }

        public static string Hex(byte[] d)
        {
            return BitConverter.ToString(d).Replace("-", "");
        }
    }

    /// <summary>Reads big-endian fields of a request payload.</summary>
    public class R
    {
        readonly byte[] d;
        int p;
        public R(byte[] d) { this.d = d; }
        public bool End { get { return p >= d.Length; } }
        public int U8() { return d[p++]; }
        public int U16() { return U8() << 8 | U8(); }
        public uint U32() { return (uint)(U16() << 16 | U16()); }
        public byte[] Bytes(int n)
        {
            if (p + n > d.Length) throw new InvalidDataException("short payload");
            var b = new byte[n];
            Array.Copy(d, p, b, 0, n);
            p += n;
            return b;
        }
        public byte[] Rest() { return Bytes(d.Length - p); }
    }

    /// <summary>Writes big-endian fields of a reply or log payload.</summary>
    public class W
    {
        readonly List<byte> b = new List<byte>();
        public W U8(int v) { b.Add((byte)v); return this; }
        public W U16(int v) { return U8(v >> 8).U8(v); }
        public W U32(uint v) { return U16((int)(v >> 16)).U16((int)v); }
        public W B(byte[] v) { b.AddRange(v); return this; }
        /// <summary>A 16-bit length, then the bytes.</summary>
        public W L16(byte[] v) { return U16(v.Length).B(v); }
        public W S16(string v) { return L16(Encoding.ASCII.GetBytes(v)); }
        public byte[] A { get { return b.ToArray(); } }
    }
}
