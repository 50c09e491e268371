// ReaderSim: a simulated UHF RFID reader for tests and runs (a stand-in for the device, not a device driver).
// This file holds the reader's settings and its one table of messages: (category, message id) -> handler,
// whose result is the reply payload (null: no reply). Layouts follow the SDK's message classes: a request is
// what their pack() writes, a reply what their ackUnpack() reads. Categories: App 1, Base 2, Upgrade 4, Test 5;
// hub messages (pType 0x0F) are keyed 0xF00 | id.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading;

namespace ReaderSim
{
    public partial class Device
    {
        public const int App = 1, Base = 2, Upgrade = 4, Test = 5, Hub = 0xF;
        static readonly byte[] Ok = { 0 };

        readonly Sim sim;
        readonly Dictionary<int, Func<Session, R, byte[]>> table = new Dictionary<int, Func<Session, R, byte[]>>();
        readonly Dictionary<string, byte[]> defaults = new Dictionary<string, byte[]>();
        readonly Dictionary<string, int[]> layouts = new Dictionary<string, int[]>();
        readonly Dictionary<string, byte[][]> fields = new Dictionary<string, byte[][]>();
        readonly Dictionary<uint, byte[]> whiteList = new Dictionary<uint, byte[]>();
        readonly Dictionary<int, int> registers = new Dictionary<int, int>();
        readonly DateTime bootTime = DateTime.UtcNow;

        public string SerialNo = "SIM000000001";
        public byte[] Mac = { 0x02, 0x00, 0x00, 0x00, 0x00, 0x01 };
        public readonly byte[] BaseVersion = { 1, 6, 0, 1 }, AppVersion = { 1, 6, 0, 8 };
        public int AntCount = 4, MinPower = 0, MaxPower = 33;
        /// <summary>Child ports of an antenna hub on each antenna (--hub N): 6C tag logs then carry the child port (0x06).</summary>
        public int HubPorts;
        public readonly byte[] Power = new byte[17];
        /// <summary>Upgrade images received (0 app, 1 baseband): packet 0 starts one, 1..N append, 0xFFFFFFFF ends it.</summary>
        public readonly List<byte>[] Upgraded = { new List<byte>(), new List<byte>() };
        public int Resets;
        bool freqAuto = true;
        byte[] freqCursors = new byte[0];
        long clockOffset;
        byte[] fentavex = new byte[12];
        byte[] gpiLevel = new byte[5];

        public Device(Sim sim)
        {
            this.sim = sim;
            for (int a = 1; a <= 16; a++) Power[a] = 30;
            Build();
            Tags = DefaultTags();
        }

        public byte Rs485Address
        {
            get { return fields["485"][0][0]; }
            set { defaults["485"][0] = value; fields["485"][0] = new[] { value }; }
        }

        /// <summary>Answers one request frame: the table's handler gives the reply, then its After work runs.</summary>
        public void Handle(Session s, Frame f)
        {
            if (f.Upload || f.Rs485 && f.Addr != Rs485Address) return;
            int key = f.PType == 0x0F ? Hub << 8 | f.Mid : f.Cat << 8 | f.Mid;
            Func<Session, R, byte[]> h;
            if (!table.TryGetValue(key, out h))
            {
                sim.Trace("unanswered " + f.Cat + "/" + f.Mid.ToString("X2") + " " + Session.Hex(f.Data));
                return;
            }
            byte[] reply;
            s.Rs485 = f.Rs485;
            s.Addr = f.Addr;
            s.After = null;
            try
            {
                lock (this) reply = h(s, new R(f.Data));
            }
            catch (Exception e)
            {
                sim.Trace("unanswered " + f.Cat + "/" + f.Mid.ToString("X2") + " (" + e.Message + ")");
                return;
            }
            if (reply != null) s.Send(f.PType, f.Cat, false, f.Mid, reply);
            Action after = s.After;
            s.After = null;
            if (after != null) after();
        }

        #region settings store

        void T(int cat, int mid, Func<Session, R, byte[]> h)
        {
            table[cat << 8 | mid] = h;
        }

        static byte[] Field(R r, int size)
        {
            return size > 0 ? r.Bytes(size) : size < 0 ? new W().L16(r.Bytes(r.U16())).A : r.Rest();
        }

        /// <summary>A stored setting: fields of the given sizes (n bytes; -1 a 16-bit length and bytes; 0 the rest).</summary>
        void Fields(string name, int[] sizes, byte[] dflt)
        {
            defaults[name] = dflt;
            layouts[name] = sizes;
            var r = new R(dflt);
            fields[name] = sizes.Select(n => Field(r, n)).ToArray();
        }

        /// <summary>Stores a Set: the first `head` fields in order, then [n][field head+n-1] pairs; the 0xFF/0xFE
        /// persistence flags are dropped and an unknown tag ends the fields.</summary>
        void Store(string name, int head, R r)
        {
            byte[][] f = fields[name];
            int[] sizes = layouts[name];
            for (int i = 0; i < head && !r.End; i++) f[i] = Field(r, sizes[i]);
            while (!r.End)
            {
                int tag = r.U8(), i = head + tag - 1;
                if (tag >= 0xFE) { r.U8(); continue; }
                if (tag < 1 || i >= sizes.Length) break;
                f[i] = Field(r, sizes[i]);
            }
        }

        byte[] Concat(string name)
        {
            var w = new W();
            foreach (byte[] x in fields[name]) w.B(x);
            return w.A;
        }

        /// <summary>A Set/Get pair: the Set stores, the Get answers the stored fields.</summary>
        void Pair(string name, int cat, int setMid, int getMid, int head, int[] sizes, byte[] dflt)
        {
            Fields(name, sizes, dflt);
            T(cat, setMid, (s, r) => { Store(name, head, r); return Ok; });
            T(cat, getMid, (s, r) => Concat(name));
        }

        /// <summary>A message carrying rwType (0 get, 1 set) and [01 onOff]; answers rc, 01, onOff.</summary>
        void OnOff(string name, int cat, int mid, int dflt)
        {
            Fields(name, new[] { 1 }, new[] { (byte)dflt });
            T(cat, mid, (s, r) =>
            {
                if (r.U8() == 1 && !r.End && r.U8() == 1) fields[name][0] = r.Bytes(1);
                return new W().U8(0).U8(1).B(fields[name][0]).A;
            });
        }

        internal static byte[] Hex(string hex)
        {
            hex = hex.Replace(" ", "");
            return Enumerable.Range(0, hex.Length / 2).Select(i => Convert.ToByte(hex.Substring(i * 2, 2), 16)).ToArray();
        }

        static byte[] Ip(string ip)
        {
            return ip.Split('.').Select(byte.Parse).ToArray();
        }

        /// <summary>The reader's clock in milliseconds since 1970 (UTC), as last set.</summary>
        long NowMs()
        {
            return DateTimeOffset.UtcNow.ToUnixTimeMilliseconds() + clockOffset;
        }

        uint Now()
        {
            return (uint)(NowMs() / 1000);
        }

        #endregion

        byte[] UpgradePacket(List<byte> image, R r)
        {
            uint index = r.U32();
            if (index == 0) image.Clear();
            else if (index != 0xFFFFFFFF && !r.End) image.AddRange(r.Bytes(r.U16()));
            return new W().U32(index).U8(0).A;
        }

        /// <summary>The UDP announcement that GMulticast parses.</summary>
        public string Announcement()
        {
            lock (this)
            {
                byte[][] eth = fields["eth"], tcp = fields["tcp"];
                return "^DT:ReaderSim,IP:" + string.Join(".", eth[1]) + ",MASK:" + string.Join(".", eth[2]) + ",GATEWAY:" + string.Join(".", eth[3])
                    + ",MAC:" + BitConverter.ToString(Mac) + ",SP:" + sim.Port + ",RIP:" + string.Join(".", tcp[2])
                    + ",RP:" + (tcp[3][0] << 8 | tcp[3][1]) + ",WM:0,CM:" + tcp[0][0] + ",DHCP:" + (eth[0][0] == 1 ? 0 : 1) + "$";
            }
        }

        /// <summary>Once a second: temperature and GPI logs when their switches are on.</summary>
        public void Tick()
        {
            Session[] all = sim.Sessions();
            lock (this)
            {
                if (fields["log"][2][0] == 1)
                {
                    byte[] t = new W().U16(3500 + new Random().Next(100)).A;
                    foreach (Session s in all) s.Push(Base, 0x04, t);
                }
                uint allLevels = 0;
                bool any = false;
                for (int p = 1; p <= 4; p++)
                {
                    byte[][] g;
                    if (fields.TryGetValue("gpi" + p, out g) && g[4][0] == 1)
                    {
                        any = true;
                        gpiLevel[p] ^= 1;
                        byte[] log = new W().U8(p).U8(gpiLevel[p]).U32(Now()).U32(0).A;
                        foreach (Session s in all) s.Push(App, gpiLevel[p] == 1 ? 0x00 : 0x01, log);
                    }
                    allLevels |= (uint)gpiLevel[p] << (p - 1);
                }
                if (any) foreach (Session s in all) s.Push(App, 0x02, new W().U32(allLevels).A);
            }
        }

        void Build()
        {
            #region App (1)
            T(App, 0x00, (s, r) => new W().S16(SerialNo).U32((uint)(DateTime.UtcNow - bootTime).TotalSeconds).S16("2024-01-01")
                .U8(1).B(AppVersion).U8(2).S16("ReaderSim 1.0").U8(3).S16("2024-01-02").A);
            T(App, 0x01, (s, r) => BaseVersion);
            Pair("baud", App, 0x02, 0x03, 1, new[] { 1 }, new byte[] { 2 });
            Pair("eth", App, 0x04, 0x05, 1, new[] { 1, 4, 4, 4, 4, 4 }, Hex("01 7F000001 FF000000 7F000001 00000000 00000000"));
            T(App, 0x06, (s, r) => Mac);
            Fields("tcp", new[] { 1, 2, 4, 2 }, Hex("00 1FE0 7F000001 4E62"));
            T(App, 0x07, (s, r) =>
            {
                byte[][] f = fields["tcp"];
                f[0] = r.Bytes(1);
                while (!r.End)
                {
                    int t = r.U8();
                    byte[] v = r.Bytes(t == 2 ? 4 : t == 5 ? 16 : t >= 0xFE ? 1 : 2);
                    if (t == 1 || t == 4) f[1] = v;
                    else if (t == 2) f[2] = v;
                    else if (t == 3 || t == 6) f[3] = v;
                }
                return Ok;
            });
            T(App, 0x08, (s, r) => Concat("tcp"));
            T(App, 0x09, (s, r) => Ok);
            T(App, 0x0A, (s, r) => new W().U8(1).U8(gpiLevel[1]).U8(2).U8(gpiLevel[2]).U8(3).U8(gpiLevel[3]).U8(4).U8(gpiLevel[4]).A);
            T(App, 0x0B, (s, r) =>
            {
                string name = "gpi" + r.U8();
                Fields(name, new[] { 1, -1, 1, 2, 1 }, Hex("00 0000 00 0000 00"));
                Store(name, 3, r);
                return Ok;
            });
            T(App, 0x0C, (s, r) =>
            {
                string name = "gpi" + r.U8();
                if (!fields.ContainsKey(name)) Fields(name, new[] { 1, -1, 1, 2, 1 }, Hex("00 0000 00 0000 00"));
                return Concat(name);
            });
            Pair("wiegand", App, 0x0D, 0x0E, 1, new[] { 0 }, Hex("00 00 00"));
            T(App, 0x0F, (s, r) => { Resets++; StopInventory(null); return null; });
            T(App, 0x10, (s, r) => { clockOffset = r.U32() * 1000L + r.U32() - DateTimeOffset.UtcNow.ToUnixTimeMilliseconds(); return Ok; });
            T(App, 0x11, (s, r) => new W().U32(Now()).U32((uint)(NowMs() % 1000) * 1000).A);
            T(App, 0x12, (s, r) =>
            {
                uint t = r.U32();
                if (t != 0 && t == s.LastHeartbeat) { s.LastHeartbeat = 0; return null; }
                return new W().U32(t).A;
            });
            T(App, 0x13, (s, r) => { Mac = r.Bytes(6); return Ok; });
            T(App, 0x14, (s, r) =>
            {
                foreach (string n in defaults.Keys.ToList()) Fields(n, layouts[n], defaults[n]);
                return Ok;
            });
            Pair("485", App, 0x15, 0x16, 1, new[] { 1, 1 }, new byte[] { 1, 2 });
            Pair("resume", App, 0x17, 0x18, 1, new[] { 1 }, new byte[] { 0 });
            OnOff("tcpHighSpeed", App, 0x19, 0);
            T(App, 0x1B, (s, r) => { UploadCache(s); return Ok; });
            T(App, 0x1C, (s, r) => { Cache.Clear(); return Ok; });
            T(App, 0x1D, (s, r) => { uint n = r.U32(); Cache.RemoveAll(c => c.Serial == n); return Ok; });
            T(App, 0x1E, (s, r) => Ok);
            T(App, 0x1F, (s, r) => Ok);
            T(App, 0x20, (s, r) =>
            {
                uint n = r.U32();
                byte[] v;
                return new W().U32(n).L16(whiteList.TryGetValue(n, out v) ? v : new byte[0]).A;
            });
            T(App, 0x21, (s, r) => { uint n = r.U32(); whiteList[n] = r.End ? new byte[0] : r.Bytes(r.U16()); return Ok; });
            T(App, 0x22, (s, r) => { whiteList.Clear(); return Ok; });
            Pair("alarm", App, 0x23, 0x24, 2, new[] { 1, 2 }, Hex("01 0000"));
            Pair("udp", App, 0x27, 0x28, 1, new[] { 1, 4, 2, 2 }, Hex("00 7F000001 1FE1 0001"));
            Pair("http", App, 0x29, 0x2A, 1, new[] { 0 }, Hex("00 0001 00 0BB8 00"));
            OnOff("usbKeyboard", App, 0x2B, 0);
            Pair("ipv6", App, 0x2C, 0x2D, 1, new[] { 1, -1, 4, -1, -1, -1, -1 },
                new W().U8(0).S16("::1").U32(64).S16("::").S16("::").S16("::").S16("fe80::1").A);
            Fields("group", new[] { 1, 1, 4 }, Hex("00 00 00000000"));
            T(App, 0x2F, (s, r) =>
            {
                if (r.U8() == 1) Store("group", 0, r);
                byte[][] g = fields["group"];
                return new W().U8(0).U8(1).B(g[0]).U8(2).B(g[1]).U8(3).B(g[2]).A;
            });
            T(App, 0x31, (s, r) => Ok);
            T(App, 0x32, (s, r) =>
            {
                uint n = r.U32();
                if (n >= 2) return new W().U32(0xFFFFFFFF).U16(0).A;
                string json = "{\"SSID\":\"SimNet" + n + "\",\"BSSID\":\"02:00:00:00:10:0" + n + "\",\"Capabilities\":\"[WPA2-PSK-CCMP]\",\"Level\":" + (-40 - 10 * (int)n)
                    + ",\"Frequency\":2412,\"NetworkId\":" + n + ",\"Status\":" + (n == 0 ? 0 : -1) + "}";
                return new W().U32(n).L16(Encoding.UTF8.GetBytes(json)).A;
            });
            Pair("wifi", App, 0x33, 0x34, 1, new[] { -1 }, new W().S16("SimNet0").A);
            Pair("wifiIp", App, 0x35, 0x36, 1, new[] { 1, 4, 4, 4, 4, 4 }, Hex("00 00000000 00000000 00000000 00000000 00000000"));
            Pair("wifiOn", App, 0x37, 0x38, 1, new[] { 1 }, new byte[] { 1 });
            Pair("host", App, 0x3D, 0x3E, 1, new[] { -1 }, new W().S16("ReaderSim").A);
            Pair("eas", App, 0x3F, 0x40, 1, new[] { 0 }, Hex("00 01 0000 0000 0000"));
            Pair("easCus", App, 0x41, 0x42, 1, new[] { 0 }, Hex("00 00 00000000"));
            Pair("sfFork", App, 0x43, 0x44, 1, new[] { 0 }, Hex("0000 0000 00000000 0000 0000 0000 0000 0000"));
            Pair("dw", App, 0x45, 0x46, 1, new[] { 0 }, Hex("00 0000 0000 0000 00 00 0000 0000"));
            Pair("plc", App, 0x47, 0x48, 1, new[] { 1, 2 }, Hex("00 0000"));
            OnOff("nxpLed", App, 0x49, 0);
            OnOff("wifiRoaming", App, 0x4A, 0);
            OnOff("watchDog", App, 0x4B, 1);
            OnOff("gps", App, 0x4C, 0);
            T(App, 0x4D, (s, r) => new W().S16(r.U8() == 1 ? "22.5431,114.0579" : "0").A);
            OnOff("net4g", App, 0x4E, 0);
            T(App, 0x4F, (s, r) => Hex("01 00 02 00"));
            T(App, 0x50, (s, r) => Hex("00000000 00000000 00000000"));
            T(App, 0x51, (s, r) => new byte[] { 1 });
            T(App, 0x52, (s, r) => Ok);
            OnOff("teltevan", App, 0x53, 0);
            T(App, 0x54, (s, r) => Ok);
            Pair("jszy", App, 0x55, 0x56, 1, new[] { 0 }, Hex("00 0000 0000 0000 0001 0BB8 0000"));
            Pair("temperature", App, 0x60, 0x61, 3, new[] { 1, 2, 1, 2 }, Hex("00 0050 00 001E"));
            T(App, 0x62, (s, r) => new W().S16("89860000000000000001").A);
            T(App, 0x63, (s, r) =>
            {
                byte[] log = new W().U8(r.U8()).L16(r.Bytes(r.U16())).A;
                s.After = () => s.Push(App, 0x20, log);
                return Ok;
            });
            T(App, 0x80, (s, r) => { r.U8(); int n = r.U8(); if (n >= 1 && n <= 12) fentavex[n - 1] = 1; return Ok; });
            T(App, 0x81, (s, r) => fentavex);
            #endregion

            #region Base (2)
            T(Base, 0x00, (s, r) => new W().U8(MinPower).U8(MaxPower).U8(AntCount).L16(Hex("00 01 02 03 04 05 06 07 08 09 0A")).L16(Hex("00 01 02 03 04")).A);
            T(Base, 0x01, (s, r) =>
            {
                while (!r.End)
                {
                    int a = r.U8(), p = r.U8();
                    if (a >= 0xFE) continue;
                    if (a < 1 || a > AntCount || p < MinPower || p > MaxPower) return new byte[] { 1 };
                    Power[a] = (byte)p;
                }
                return Ok;
            });
            T(Base, 0x02, (s, r) =>
            {
                var w = new W();
                for (int a = 1; a <= AntCount; a++) w.U8(a).U8(Power[a]);
                return w.A;
            });
            Pair("freqRange", Base, 0x03, 0x04, 1, new[] { 1 }, new byte[] { 0 });
            T(Base, 0x05, (s, r) =>
            {
                freqAuto = r.U8() == 1;
                if (!r.End && r.U8() == 1) freqCursors = r.Bytes(r.U16());
                return Ok;
            });
            // MsgBaseGetFrequency reads 0 as "automatic" (its Set writes 1 for it): answer in the Get's terms
            T(Base, 0x06, (s, r) => new W().U8(freqAuto ? 0 : 1).L16(freqCursors).A);
            Pair("hub", Base, 0x07, 0x08, 1, new[] { 0 }, Hex("01 0064"));
            Pair("tagLog", Base, 0x09, 0x0A, 0, new[] { 2, 1 }, Hex("0000 00"));
            Pair("baseband", Base, 0x0B, 0x0C, 0, new[] { 1, 1, 1, 1 }, Hex("00 04 00 00"));
            Pair("dormancy", Base, 0x0D, 0x0E, 1, new[] { 1, 2 }, Hex("00 0000"));
            Fields("log", new[] { 1, 1, 1 }, Hex("00 00 00"));
            T(Base, 0x0F, (s, r) =>
            {
                byte[][] f = fields["log"];
                bool statusWasOn = f[1][0] == 1;
                if (r.U8() == 1) Store("log", 0, r);
                if (!statusWasOn && f[1][0] == 1)
                {
                    s.After = () => { for (int a = 1; a <= AntCount; a++) s.Push(Base, 0x03, new byte[] { (byte)a, 0 }); };
                }
                return new W().U8(0).U8(1).B(f[0]).U8(2).B(f[1]).U8(3).B(f[2]).A;
            });
            T(Base, 0x10, (s, r) => StartInventory(s, r, P6C));
            T(Base, 0x11, (s, r) => WriteTag(r, P6C));
            T(Base, 0x12, (s, r) => LockTag(r, P6C));
            T(Base, 0x13, (s, r) => KillTag(r, P6C));
            T(Base, 0x14, (s, r) => MonzaQt(r));
            T(Base, 0x1A, (s, r) => SuperRw(r));
            T(Base, 0x40, (s, r) => StartInventory(s, r, P6B));
            T(Base, 0x41, (s, r) => Write6b(r));
            T(Base, 0x42, (s, r) => Lock6b(r, false));
            T(Base, 0x43, (s, r) => Lock6b(r, true));
            T(Base, 0x50, (s, r) => StartInventory(s, r, PGb));
            T(Base, 0x51, (s, r) => WriteTag(r, PGb));
            T(Base, 0x52, (s, r) => LockTag(r, PGb));
            T(Base, 0x53, (s, r) => KillTag(r, PGb));
            T(Base, 0x60, (s, r) => StartInventory(s, r, PGjb));
            T(Base, 0x61, (s, r) => WriteTag(r, PGjb));
            T(Base, 0x62, (s, r) => LockTag(r, PGjb));
            T(Base, 0x63, (s, r) => KillTag(r, PGjb));
            T(Base, 0x70, (s, r) => StartInventory(s, r, PTl));
            T(Base, 0xA0, (s, r) => StartInventory(s, r, PHybrid));
            Fields("residence", new[] { 2, 2 }, Hex("0032 0032"));
            T(Base, 0xE0, (s, r) => { Store("residence", 0, r); return Ok; });
            T(Base, 0xE1, (s, r) => new W().U8(1).B(fields["residence"][0]).U8(2).B(fields["residence"][1]).A);
            Pair("gbBaseband", Base, 0xE2, 0xE3, 0, new[] { 1, 1, 1, 1 }, Hex("00 00 00 00"));
            Pair("gjbBaseband", Base, 0xE4, 0xE5, 0, new[] { 1, 1, 1 }, Hex("00 00 00"));
            T(Base, 0xFF, (s, r) => { StopInventory(s); return Ok; });
            #endregion

            #region Upgrade (4): packets acknowledged by index; the image kept (0 app, 1 baseband)
            T(Upgrade, 0x00, (s, r) => UpgradePacket(Upgraded[0], r));
            T(Upgrade, 0x01, (s, r) => UpgradePacket(Upgraded[1], r));
            #endregion

            #region Test (5)
            T(Test, 0x00, (s, r) => Ok);
            Fields("dcBias", new[] { 1, 1 }, Hex("00 00"));
            T(Test, 0x01, (s, r) => { Store("dcBias", 2, r); return Ok; });
            T(Test, 0x02, (s, r) => fields["dcBias"][0]);
            T(Test, 0x03, (s, r) => Ok);
            T(Test, 0x04, (s, r) => new W().U8(r.U8()).U8(r.U8()).U8(0x40).A);
            T(Test, 0x05, (s, r) => Hex("1E 0A"));
            T(Test, 0x06, (s, r) => Ok);
            T(Test, 0x07, (s, r) => { r.U32(); int c = r.U8(); return new W().U8(0).U32((uint)(920125 + 250 * c)).U8(60 + c % 7).A; });
            Pair("rssiCal", Test, 0x08, 0x09, 1, new[] { 2 }, Hex("0000"));
            T(Test, 0x0A, (s, r) => RssiSweep(s, r));
            T(Test, 0x10, (s, r) => { if (!r.End) SerialNo = Encoding.ASCII.GetString(r.Bytes(r.U16())); return Ok; });
            Pair("workMode", Test, 0x11, 0x12, 1, new[] { 1, 4, 1 }, Hex("01 02030000 02"));
            Pair("epcEncry", Test, 0x13, 0x14, 1, new[] { 2 }, Hex("0000"));
            T(Test, 0x15, (s, r) => Register(r, r.U8(), r.U16()));
            T(Test, 0x16, (s, r) => Register(r, r.U8(), -1));
            T(Test, 0x17, (s, r) => r.End ? Hex("10 20 30") : Hex("10 20 30 01 00001234"));
            T(Test, 0x18, (s, r) => Ok);
            T(Test, 0x19, (s, r) => new W().U8(AntCount).U32((1u << AntCount) - 1).A);
            for (int mid = 0x20; mid <= 0x2F; mid++) T(Test, mid, (s, r) => Ok);
            #endregion

            #region Hub (pType 0x0F)
            T(Hub, 0x00, (s, r) => new byte[] { 1, 0, 0, 2 });
            Pair("hubBaud", Hub, 0x02, 0x01, 1, new[] { 1 }, new byte[] { 2 });
            T(Hub, 0x03, (s, r) => Ok);
            #endregion
        }

        /// <summary>R2000 register or gain (start -1): rwType 0 reads (rc, 01, value), 1 writes [01 value].</summary>
        byte[] Register(R r, int rw, int start)
        {
            if (rw == 1)
            {
                r.U8();
                registers[start] = r.U16();
                return Ok;
            }
            int v;
            registers.TryGetValue(start, out v);
            return new W().U8(0).U8(1).U16(v).A;
        }

        /// <summary>RSSI detection over a frequency span: rc, then the Test logs (points of 0.5 MHz), then the over log.</summary>
        byte[] RssiSweep(Session s, R r)
        {
            r.U32();
            int f0 = r.U16(), f1 = r.U16();
            s.After = () => new Thread(() =>
            {
                var w = new W();
                int n = 0;
                for (int f = f0; f <= f1; f += 5)
                {
                    w.U8(3).U16(f).U8(40 + (f / 5) % 30);
                    if (++n % 20 == 0 || f + 5 > f1) { s.Push(Test, 0x00, w.A); w = new W(); Thread.Sleep(20); }
                }
                s.Push(Test, 0x01, Ok);
            }) { IsBackground = true }.Start();
            return Ok;
        }
    }
}
