// ReaderSim: a simulated UHF RFID reader for tests and runs (a stand-in for the device, not a device driver).
// This file holds the simulated tags and what the reader does with them: inventories that stream tag logs
// until Stop, the end of a single round or the timeout, then the Over log; writes, locks, kills, super read/write.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Threading;

namespace ReaderSim
{
    /// <summary>A simulated tag: four memory banks, passwords (in the reserved bank), lock states, where it is seen.</summary>
    public class Tag
    {
        public int Proto;
        /// <summary>0 reserved (kill password, access password, sensor words), 1 EPC (6C: CRC, PC, EPC; GB/GJB/TL: PC, EPC), 2 TID, 3 user.</summary>
        public byte[][] Bank = new byte[4][];
        /// <summary>Per lock area (kill password, access password, EPC, TID, user): 0 unlocked, 1 locked, 2 perma-unlocked, 3 perma-locked.</summary>
        public int[] Lock = { 0, 0, 0, 3, 0 };
        public readonly HashSet<int> Locked6b = new HashSet<int>();
        public bool Killed;
        /// <summary>Antennas that see the tag (bit 0 = antenna 1), the least power that reads it, its RSSI at 30 dBm.</summary>
        public uint Ants;
        public int MinPower, Rssi;
        public int Qt;

        public Tag(int proto, string epc, string tid, uint ants, int minPower, int rssi, uint access = 0, uint kill = 0)
        {
            Proto = proto;
            byte[] e = Device.Hex(epc);
            int pc = proto == Device.P6C ? e.Length / 2 << 11 : proto == Device.PGb || proto == Device.PGjb ? e.Length / 2 << 8 : 0;
            Bank[0] = new W().U32(kill).U32(access).B(Enumerable.Range(0, 24).Select(i => (byte)(0x20 + i)).ToArray()).A;
            Bank[1] = new W().B(proto == Device.P6C ? new byte[2] : new byte[0]).U16(pc).B(e).A;
            Bank[2] = Device.Hex(tid);
            Bank[3] = Enumerable.Range(0, 256).Select(i => (byte)(0x11 * (i % 16))).ToArray();
            Ants = ants;
            MinPower = minPower;
            Rssi = rssi;
        }

        int PcOffset { get { return Proto == Device.P6C ? 2 : 0; } }
        public int Pc { get { return Bank[1][PcOffset] << 8 | Bank[1][PcOffset + 1]; } }

        public byte[] Epc
        {
            get
            {
                int n = Proto == Device.P6C ? (Pc >> 11) * 2 : Proto == Device.PGb || Proto == Device.PGjb ? (Pc >> 8) * 2 : Bank[1].Length - 2;
                return Bank[1].Skip(PcOffset + 2).Take(n).ToArray();
            }
        }

        public uint KillPwd { get { return (uint)(Bank[0][0] << 24 | Bank[0][1] << 16 | Bank[0][2] << 8 | Bank[0][3]); } }
        public uint AccessPwd { get { return (uint)(Bank[0][4] << 24 | Bank[0][5] << 16 | Bank[0][6] << 8 | Bank[0][7]); } }
    }

    /// <summary>What an inventory request asks for (the optional parameters of the EPC, GB and GJB inventories).</summary>
    public class Opts
    {
        public byte[] Filter, MatchTid, WriteData;
        public int TidMode = -1, TidLen, UserStart = -1, UserLen, ResStart = -1, ResLen, BlockStart = -1, BlockLen, WriteArea, WriteStart;
        public int Ctesius = -1, Quanray = -1;
        public uint Pwd, Timeout;
    }

    /// <summary>A running inventory.</summary>
    public class Inventory
    {
        public Session S;
        public int[] Protos;
        public uint Ants;
        public bool Continuous;
        public Opts O;
        public volatile bool Stop;
        public Thread Thread;
    }

    public class CacheEntry
    {
        public Tag Tag;
        public int Ant;
        public uint Serial;
    }

    public partial class Device
    {
        public const int P6C = 0, P6B = 1, PGb = 2, PGjb = 3, PTl = 4, PHybrid = 5;
        static readonly int[] LogMid = { 0x00, 0x20, 0x30, 0x40, 0x50 };
        public int RoundMs = 100;
        public List<Tag> Tags;
        public readonly List<CacheEntry> Cache = new List<CacheEntry>();
        Inventory running;
        uint cacheSerial;
        readonly Random rnd = new Random(1);

        static List<Tag> DefaultTags()
        {
            return new List<Tag>
            {
                new Tag(P6C, "E20000000000000000000001", "E2801105200074F1A2B3C4D5", 0x3, 5, 200),
                new Tag(P6C, "E20000000000000000000002", "E2801105200074F1A2B3C4D6", 0x1, 5, 190),
                new Tag(P6C, "300833B2DDD9014000000003", "E2003412013AFC0000000003", 0x6, 15, 185, 0x12345678) { Lock = new[] { 1, 1, 0, 3, 1 } },
                new Tag(P6C, "E20000000000000000000004", "E2801105200074F1A2B3C4D8", 0x8, 20, 170, 0, 0x87654321),
                new Tag(P6B, "", "E004010012345678", 0x1, 5, 195),
                new Tag(PGb, "474200000000000000000001", "4742000100000000000000A1", 0x3, 5, 192),
                new Tag(PGjb, "474A00000000000000000001", "474A000100000000000000B1", 0x2, 5, 188),
                new Tag(PTl, "544C00000000000000000001", "544C000100000000000000C1", 0x1, 5, 186),
            };
        }

        /// <summary>The bank (0 reserved, 1 EPC, 2 TID, 3 user) of an area code: 6C 0/1/2/3; GB 0x00 TID, 0x10 EPC, 0x20 reserved,
        /// 0x30+n user; GJB 0 TID, 1 EPC, 2 reserved, 3 user.</summary>
        static int BankOf(int proto, int area)
        {
            if (proto == PGb) return area < 0x10 ? 2 : area < 0x20 ? 1 : area < 0x30 ? 0 : 3;
            if (proto == PGjb) return new[] { 2, 1, 0, 3 }[area & 3];
            return area & 3;
        }

        static bool BitsMatch(byte[] mem, int bitStart, int bitLen, byte[] data)
        {
            for (int i = 0; i < bitLen; i++)
            {
                int m = bitStart + i;
                if (m / 8 >= mem.Length || i / 8 >= data.Length) return false;
                if ((mem[m / 8] >> (7 - m % 8) & 1) != (data[i / 8] >> (7 - i % 8) & 1)) return false;
            }
            return true;
        }

        /// <summary>Filter: area u8, bit start u16, bit length u8, data; 6B tags match on their TID.</summary>
        static bool Matches(Tag t, byte[] filter, byte[] matchTid)
        {
            if (matchTid != null && !matchTid.SequenceEqual(t.Bank[2])) return false;
            return filter == null || filter.Length < 4 || BitsMatch(t.Bank[BankOf(t.Proto, filter[0])], filter[1] << 8 | filter[2], filter[3], filter.Skip(4).ToArray());
        }

        /// <summary>The tags of protocol proto an operation reaches over the enabled antennas, antenna by antenna.</summary>
        IEnumerable<KeyValuePair<int, Tag>> InField(uint ants, IList<int> protos, byte[] filter, byte[] matchTid)
        {
            for (int a = 1; a <= AntCount; a++)
            {
                if ((ants >> (a - 1) & 1) == 0) continue;
                foreach (Tag t in Tags)
                {
                    if (!t.Killed && (t.Ants >> (a - 1) & 1) == 1 && Power[a] >= t.MinPower && protos.Contains(t.Proto) && Matches(t, filter, matchTid))
                    {
                        yield return new KeyValuePair<int, Tag>(a, t);
                    }
                }
            }
        }

        Tag Select(uint ants, int proto, byte[] filter, byte[] matchTid = null)
        {
            return InField(ants, new[] { proto }, filter, matchTid).Select(p => p.Value).FirstOrDefault();
        }

        #region inventory

        static Opts ParseOpts(R r, int proto)
        {
            var o = new Opts();
            while (!r.End)
            {
                switch (r.U8())
                {
                    case 0x01: o.Filter = r.Bytes(r.U16()); break;
                    case 0x02: o.TidMode = r.U8(); o.TidLen = r.U8(); break;
                    case 0x03: if (proto == PGb) r.U8(); o.UserStart = r.U16(); o.UserLen = r.U8(); break;
                    case 0x04: o.ResStart = r.U16(); o.ResLen = r.U8(); break;
                    case 0x05: o.Pwd = r.U32(); break;
                    case 0x09: o.BlockStart = r.U16(); o.BlockLen = r.U8(); break;
                    case 0x0A: r.Bytes(2); break;
                    case 0x15:
                        int n = r.U16();
                        o.WriteArea = r.U8();
                        o.WriteStart = r.U16();
                        o.WriteData = r.Bytes(Math.Max(n - 3, 0));
                        break;
                    case 0x12: o.Ctesius = r.U8(); break;
                    case 0x16: o.Quanray = r.U8(); break;
                    case 0x17: o.Timeout = r.U32(); break;
                    default: r.U8(); break;
                }
            }
            return o;
        }

        /// <summary>Any inventory: antennas u32, then per protocol (6B: mode, area, [01 user start/len] [02 TID] [17 timeout];
        /// hybrid: mode, [pid len16 param] for EPC/6B/GB/GJB, or the old form 6B u8, GB u8). Replies rc, then streams.</summary>
        byte[] StartInventory(Session s, R r, int proto)
        {
            var inv = new Inventory { S = s, Ants = r.U32(), Protos = new[] { proto }, O = new Opts() };
            byte[] rest = r.Rest();
            r = new R(rest);
            if (proto == PHybrid && rest.Length == 2)
            {
                inv.Continuous = true;
                inv.Protos = new[] { P6C }.Concat(rest[0] != 0 ? new[] { P6B } : new int[0]).Concat(rest[1] != 0 ? new[] { PGb } : new int[0]).ToArray();
            }
            else
            {
                inv.Continuous = r.U8() == 1;
                if (proto == PHybrid)
                {
                    var ps = new List<int>();
                    while (!r.End) { ps.Add(new[] { P6C, P6B, PGb, PGjb }[(r.U8() - 1) & 3]); r.Bytes(r.U16()); }
                    inv.Protos = ps.Count > 0 ? ps.ToArray() : new[] { P6C };
                }
                else if (proto == P6B)
                {
                    int area = r.U8();
                    if (area > 0) { inv.O.UserStart = 0; inv.O.UserLen = 8; }
                    while (!r.End)
                    {
                        int pid = r.U8();
                        if (pid == 1) { inv.O.UserStart = r.U8(); inv.O.UserLen = r.U8(); }
                        else if (pid == 2) inv.O.MatchTid = r.Bytes(8);
                        else if (pid == 0x17) inv.O.Timeout = r.U32();
                        else r.U8();
                    }
                }
                else inv.O = ParseOpts(r, proto);
            }
            if ((inv.Ants & ((1u << AntCount) - 1)) == 0) return new byte[] { 1 };
            if (running != null) running.Stop = true;
            running = inv;
            inv.Thread = new Thread(() => Run(inv)) { IsBackground = true };
            s.After = inv.Thread.Start;
            return Ok;
        }

        void Run(Inventory inv)
        {
            var sw = Stopwatch.StartNew();
            byte code = 0;
            while (true)
            {
                lock (this)
                {
                    if (inv.Stop) return;
                    foreach (var p in InField(inv.Ants, inv.Protos, inv.O.Filter, inv.O.MatchTid).ToList())
                    {
                        inv.S.Push(Base, p.Value.Proto == P6C && fields["group"][0][0] == 1 ? 0x10 : LogMid[p.Value.Proto], TagLog(p.Value, p.Key, inv.O));
                        if (fields["resume"][0][0] == 1 && !Cache.Any(c => c.Tag == p.Value))
                        {
                            Cache.Add(new CacheEntry { Tag = p.Value, Ant = p.Key, Serial = ++cacheSerial });
                        }
                    }
                }
                if (!inv.Continuous) break;
                long left = inv.O.Timeout - sw.ElapsedMilliseconds;
                if (inv.O.Timeout > 0 && left <= 0) { code = 1; break; }
                Thread.Sleep(inv.O.Timeout > 0 ? (int)Math.Min(RoundMs, left) : RoundMs);
            }
            lock (this)
            {
                if (inv.Stop) return;
                inv.Stop = true;
                if (running == inv) running = null;
            }
            PushOver(inv, code);
        }

        void PushOver(Inventory inv, byte code)
        {
            foreach (int p in inv.Protos.Distinct()) inv.S.Push(Base, LogMid[p] + 1, new[] { code });
        }

        /// <summary>Stop: the running inventory ends; its Over log (code 0) follows the reply. Without a session: ends silently.</summary>
        void StopInventory(Session s)
        {
            Inventory inv = running;
            running = null;
            if (inv == null || inv.Stop) return;
            inv.Stop = true;
            if (s != null) s.After = () => { inv.Thread.Join(2000); PushOver(inv, 0); };
        }

        /// <summary>A closed link ends its inventory.</summary>
        public void Gone(Session s)
        {
            lock (this) if (running != null && running.S == s) StopInventory(null);
        }

        /// <summary>The tag log of a tag seen on antenna ant, with the memory the request asked for.</summary>
        byte[] TagLog(Tag t, int ant, Opts o, uint serial = 0)
        {
            int rssi = Math.Max(0, Math.Min(255, t.Rssi + Power[ant] - 30 - 3 * (ant - 1) + rnd.Next(-2, 3)));
            if (t.Proto == P6B)
            {
                var b = new W().B(t.Bank[2]).U8(ant).U8(1).U8(rssi).U8(2).U8(0);
                if (o.UserStart >= 0 && o.UserStart + o.UserLen <= t.Bank[3].Length) b.U8(3).L16(t.Bank[3].Skip(o.UserStart).Take(o.UserLen).ToArray());
                return b.A;
            }
            uint sec = Now(), freq = (uint)(920125 + 250 * rnd.Next(0, 16));
            if (t.Proto == PTl)
            {
                return new W().U8(1).L16(t.Epc).U8(ant).U8(1).U8(rssi).U8(2).U8(0).U8(7).U32(sec).U32(0).U8(8).U32(freq).A;
            }
            int result = 0;
            var extra = new W();
            if (o.WriteData != null) result = WriteBank(t, BankOf(t.Proto, o.WriteArea), o.WriteStart, o.WriteData, o.Pwd);
            if (o.TidMode >= 0) Read(t, 2, 0, o.TidMode == 0 ? t.Bank[2].Length / 2 : o.TidLen, o.Pwd, 0x03, extra, ref result);
            if (o.UserStart >= 0) Read(t, 3, o.UserStart, o.UserLen, o.Pwd, 0x04, extra, ref result);
            if (o.ResStart >= 0) Read(t, 0, o.ResStart, o.ResLen, o.Pwd, 0x05, extra, ref result);
            bool group = t.Proto == P6C && fields["group"][0][0] == 1;
            if (o.BlockStart >= 0 && !group) Read(t, 1, o.BlockStart, o.BlockLen, o.Pwd, 0x0A, extra, ref result);
            var w = new W().L16(t.Epc).U16(t.Pc);
            if (!group) w.U8(ant);
            w.U8(1).U8(rssi).U8(2).U8(result).B(extra.A);
            if (group) return w.U8(8).U8(ant).U8(9).U8(ant).A;
            if (t.Proto == P6C && HubPorts > 0) w.U8(6).U8(1 + Tags.IndexOf(t) % HubPorts);
            if (t.Proto == P6C && o.Ctesius >= 1) w.U8(o.Ctesius == 1 ? 0x11 : 0x12).U16(o.Ctesius == 1 ? 2480 + rnd.Next(40) : 120 + rnd.Next(20));
            if (t.Proto == P6C && o.Quanray >= 0) w.U8(0x13).U16(0x0C80 + rnd.Next(16));
            if (t.Proto == P6C) w.U8(7).U32(sec).U32((uint)(NowMs() % 1000) * 1000).U8(8).U32(freq).U8(9).U8(rnd.Next(0, 128));
            if (serial != 0) w.U8(0x22).U32(serial);
            return w.A;
        }

        /// <summary>Reads words of a bank into a log parameter; the passwords read only with the access password when locked.</summary>
        static void Read(Tag t, int bank, int start, int len, uint pwd, int pid, W w, ref int result)
        {
            if (bank == 0 && (t.Lock[0] % 2 == 1 || t.Lock[1] % 2 == 1) && pwd != t.AccessPwd) { result = 4; return; }
            if ((start + len) * 2 > t.Bank[bank].Length) { result = 3; return; }
            w.U8(pid).L16(t.Bank[bank].Skip(start * 2).Take(len * 2).ToArray());
        }

        /// <summary>Cached tag logs (tags read while "resume" is on), each with its serial number, then the cache-over log.</summary>
        void UploadCache(Session s)
        {
            List<byte[]> logs = Cache.Select(c => TagLog(c.Tag, c.Ant, new Opts(), c.Serial)).ToList();
            s.After = () =>
            {
                foreach (byte[] log in logs) s.Push(Base, 0x00, log);
                s.Push(App, 0x1B, Ok);
            };
        }

        #endregion

        #region tag operations

        /// <summary>Filter (01 len16) and password (02 u32) options of the write, lock and kill requests; others take one byte.</summary>
        static byte[] Options(R r, out uint pwd)
        {
            byte[] filter = null;
            pwd = 0;
            while (!r.End)
            {
                int pid = r.U8();
                if (pid == 1) filter = r.Bytes(r.U16());
                else if (pid == 2) pwd = r.U32();
                else r.U8();
            }
            return filter;
        }

        /// <summary>Writes words of a bank: 0 ok, 2 out of range, 3 locked for good, 4 wrong password.</summary>
        static byte WriteBank(Tag t, int bank, int start, byte[] data, uint pwd)
        {
            int off = start * 2, li = bank == 0 ? (off < 4 ? 0 : 1) : bank + 1;
            if (t.Lock[li] == 3) return 3;
            if (pwd != t.AccessPwd && (pwd != 0 || t.Lock[li] == 1)) return 4;
            if (off + data.Length > (bank == 1 ? 66 : t.Bank[bank].Length)) return 2;
            if (off + data.Length > t.Bank[bank].Length) Array.Resize(ref t.Bank[bank], off + data.Length);
            Array.Copy(data, 0, t.Bank[bank], off, data.Length);
            return 0;
        }

        /// <summary>The GJB codes (SDK MsgBaseWriteGJb) of WriteBank's 0 ok, 2 range, 3 locked, 4 password, 5 no tag.</summary>
        static readonly byte[] GjbWriteCode = { 0, 11, 6, 7, 8, 12 };

        /// <summary>WriteEpc/Gb/GJb: antennas u32, area u8, start word u16, len16 + data, [01 filter] [02 password] [...]; 5 = no tag.</summary>
        byte[] WriteTag(R r, int proto)
        {
            uint ants = r.U32(), pwd;
            int area = r.U8(), start = r.U16();
            byte[] data = r.End ? new byte[0] : r.Bytes(r.U16());
            Tag t = Select(ants, proto, Options(r, out pwd));
            byte rc = t == null ? (byte)5 : WriteBank(t, BankOf(proto, area), start, data, pwd);
            return new[] { proto == PGjb ? GjbWriteCode[rc] : rc };
        }

        /// <summary>LockEpc: antennas, area (kill pwd, access pwd, EPC, TID, user), mode (unlock, lock, perma-unlock, perma-lock),
        /// [01 filter] [02 password]; LockGb/GJb: antennas, area code, lock parameter, same options.</summary>
        byte[] LockTag(R r, int proto)
        {
            uint ants = r.U32(), pwd;
            int area = r.U8(), mode = r.U8() & 3;
            Tag t = Select(ants, proto, Options(r, out pwd));
            if (t == null) return new[] { proto == P6C ? (byte)10 : proto == PGjb ? (byte)12 : (byte)2 };
            int bank = BankOf(proto, area), li = proto == P6C ? area : bank == 0 ? 1 : bank + 1;
            if (li > 4) return new byte[] { 3 };
            if (pwd != t.AccessPwd) return new[] { proto == PGjb ? (byte)8 : (byte)7 };
            if (t.Lock[li] >= 2 && t.Lock[li] != mode) return new[] { proto == PGjb ? (byte)9 : (byte)6 };
            t.Lock[li] = mode;
            return Ok;
        }

        /// <summary>DestoryEpc/Gb/GJb: antennas, kill password u32, [01 filter]. A killed tag is no more seen.</summary>
        byte[] KillTag(R r, int proto)
        {
            uint ants = r.U32(), kill = r.U32(), pwd;
            Tag t = Select(ants, proto, Options(r, out pwd));
            if (t == null) return new byte[] { 2 };
            if (kill == 0 || kill != t.KillPwd) return new[] { proto == PGb || proto == PGjb ? (byte)6 : (byte)4 };
            t.Killed = true;
            return Ok;
        }

        /// <summary>Write6b: antennas, TID[8], start byte, len16 + data.</summary>
        byte[] Write6b(R r)
        {
            uint ants = r.U32();
            byte[] tid = r.Bytes(8);
            int start = r.U8();
            byte[] data = r.End ? new byte[0] : r.Bytes(r.U16());
            Tag t = Select(ants, P6B, null, tid);
            if (t == null) return new byte[] { 3 };
            if (start + data.Length > t.Bank[3].Length) return new byte[] { 1 };
            if (Enumerable.Range(start, data.Length).Any(t.Locked6b.Contains)) return new byte[] { 2 };
            Array.Copy(data, 0, t.Bank[3], start, data.Length);
            return Ok;
        }

        /// <summary>Lock6b / Lock6bGet: antennas, TID[8], byte index; the query answers rc, 01, state (1 locked).</summary>
        byte[] Lock6b(R r, bool query)
        {
            uint ants = r.U32();
            Tag t = Select(ants, P6B, null, r.Bytes(8));
            int index = r.U8();
            if (t == null) return new byte[] { 1 };
            if (query) return new byte[] { 0, 1, (byte)(t.Locked6b.Contains(index) ? 1 : 0) };
            t.Locked6b.Add(index);
            return Ok;
        }

        /// <summary>SuperRW: antennas, rwType (0 read, 1 write), word address u16, auth u16, [01 data u16], on the user bank
        /// of the first 6C tag; a read answers rc, 01, data.</summary>
        byte[] SuperRw(R r)
        {
            uint ants = r.U32();
            int rw = r.U8(), off = r.U16() * 2;
            r.U16();
            Tag t = Select(ants, P6C, null);
            if (t == null) return new byte[] { 2 };
            if (off + 2 > t.Bank[3].Length) return new byte[] { 1 };
            if (rw == 0) return new W().U8(0).U8(1).U8(t.Bank[3][off]).U8(t.Bank[3][off + 1]).A;
            r.U8();
            int v = r.U16();
            t.Bank[3][off] = (byte)(v >> 8);
            t.Bank[3][off + 1] = (byte)v;
            return Ok;
        }

        /// <summary>MonzaQT: antennas, option, [01 filter] [02 password] [03 QT u16 to set]; answers rc, 01, QT.</summary>
        byte[] MonzaQt(R r)
        {
            uint ants = r.U32();
            r.U8();
            byte[] filter = null;
            int qt = -1;
            while (!r.End)
            {
                int pid = r.U8();
                if (pid == 1) filter = r.Bytes(r.U16());
                else if (pid == 2) r.U32();
                else if (pid == 3) qt = r.U16();
            }
            Tag t = Select(ants, P6C, filter);
            if (t == null) return new byte[] { 8 };
            if (qt >= 0) t.Qt = qt;
            return new W().U8(0).U8(1).U16(t.Qt).A;
        }

        #endregion
    }
}
