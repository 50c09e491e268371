/*
 * Turns the tag reports a reader logs into display rows. Each constructor takes one report type,
 * copies its fields, sets that report's antenna flag, and labels the protocol. The LogBaseEpcInfo
 * constructor also looks up a chip model from the first eight TID characters in two static tables.
 * It then derives sensor strings from two-byte user and reserved memory. When a caller merges
 * repeat reads, it keeps one row and calls plusChildAntId with each duplicate, which raises the
 * total count, bumps one per-antenna counter and averages RSSI. InitChildAntId resets antennas
 * 1–16 to a single flag, and Clone gives a shallow copy.
 */
namespace DrataVel.Reader.Demo.Entity
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Runtime.CompilerServices;
    using System.Text;

    using DrataVel.Reader.Api.Protocol.Gx;
    using DrataVel.Reader.Api.Utils;

    /// <summary>
    /// All state is per instance except the two static chip tables, which no shown code changes
    /// after they are initialized. Clone satisfies ICloneable with a shallow copy.
    /// </summary>
    public class TagRow : ICloneable
    {
        /// <summary>
        /// Set from the constructor argument by every constructor except the parameterless one,
        /// which leaves it null.
        /// </summary>
        private string readerName;
        /// <summary>
        /// Protocol label fixed by the constructor used: "6C" for LogBaseEpcInfo and
        /// LogBaseEpcGroupReport, "6B", "GB", "GJB" or "TL" for the others. It stays null after the
        /// parameterless constructor.
        /// </summary>
        private string type;
        /// <summary>
        /// No code in this class assigns it. It holds whatever a caller puts in through Icon.
        /// </summary>
        private Object icon;
        /// <summary>
        /// Only InitChipType assigns this, and only the LogBaseEpcInfo constructor calls it. The
        /// field stays null when the TID is short, missing, or matches neither table.
        /// </summary>
        private string chipType;
        /// <summary>
        /// Text EPC as handed over by the report. The Epc getter returns it only when encode
        /// selects none of its decoding cases. PrimaryKey always uses this field, never the decoded
        /// form.
        /// </summary>
        private string epc;
        /// <summary>
        /// Raw EPC bytes. The Epc getter decodes these instead of using the epc string when encode
        /// is Ascii, Gbk or Utf8.
        /// </summary>
        private byte[] bEpc;
        private string tid;
        private string userdata;
        /// <summary>
        /// Raw user-memory bytes. No property exposes them; only the sensor blocks of the
        /// LogBaseEpcInfo constructor read them.
        /// </summary>
        private byte[] bUser;
        private string reserved;
        /// <summary>
        /// Raw reserved-memory bytes. The third sensor block in the LogBaseEpcInfo constructor can
        /// reverse this array in place.
        /// </summary>
        private byte[] bReserved;
        private string epcBlock;
        private byte[] bEpcBlock;
        /// <summary>
        /// Single antenna number reported for the read. It stays 0 for rows built from
        /// LogBaseEpcGroupReport, which carries per-antenna counts instead.
        /// </summary>
        private byte antId;
        /// <summary>
        /// Total read count for the row. It starts at 1, the group-report constructor replaces it
        /// with TagReadCountByCycle, and plusChildAntId adds one per merged row.
        /// </summary>
        private long allAnt;
        /// <summary>
        /// Child antenna number copied from the report. plusChildAntId reads it from the row being
        /// merged in to choose which counter to bump.
        /// </summary>
        private long childAnt;
        /// <summary>
        /// Per-antenna values. For 1–16 they are a 0/1 flag from InitAntId or InitChildAntId, a
        /// count raised by plusChildAntId, or a copied count from a group report. No method here
        /// writes 17–32; only their setters do.
        /// </summary>
        private long ant1;
        private long ant2;
        private long ant3;
        private long ant4;
        private long ant5;
        private long ant6;
        private long ant7;
        private long ant8;
        private long ant9;
        private long ant10;
        private long ant11;
        private long ant12;
        private long ant13;
        private long ant14;
        private long ant15;
        private long ant16;
        private long ant17;
        private long ant18;
        private long ant19;
        private long ant20;
        private long ant21;
        private long ant22;
        private long ant23;
        private long ant24;
        private long ant25;
        private long ant26;
        private long ant27;
        private long ant28;
        private long ant29;
        private long ant30;
        private long ant31;
        private long ant32;
        /// <summary>
        /// Raw RSSI byte; plusChildAntId replaces it with an integer average on every merge.
        /// </summary>
        private byte rssi;
        /// <summary>
        /// Only the LogBaseEpcInfo constructor sets this; other rows keep 0.
        /// </summary>
        private short rssiDBm;
        /// <summary>
        /// No constructor assigns this, so it stays 0 unless set through EpcCrc.
        /// </summary>
        private UInt16 epcCrc;
        /// <summary>
        /// Frequency and phase are copied only for LogBaseEpcInfo and LogBaseTlInfo reports.
        /// </summary>
        private UInt32 frequency;
        private UInt32 phase;
        /// <summary>
        /// Only the FristTime setter writes this. lastTime is filled from the report's StrUtc in
        /// the LogBaseEpcInfo constructor only.
        /// </summary>
        private string fristTime;
        private string lastTime;
        /// <summary>
        /// Empty string unless the second sensor block derives a value, in the form "Dry n", "Moist
        /// n" or "Wet n".
        /// </summary>
        private string humidity;
        /// <summary>
        /// Both strings start empty and are filled only when the report value differs from the
        /// constant each one is checked against in the LogBaseEpcInfo constructor.
        /// </summary>
        private string ctesiusLTU27;
        private string ctesiusLTU31;
        /// <summary>
        /// Empty unless the third sensor block computes a two-decimal value from both two-byte
        /// memories.
        /// </summary>
        private string nvm2d;
        /// <summary>
        /// Empty unless the first sensor block computes a two-decimal value from a two-byte user
        /// memory on a row with no TID.
        /// </summary>
        private string ilian;
        /// <summary>
        /// Starts as the enum's default value until set through Encode. It chooses how the Epc
        /// getter turns bytes into text.
        /// </summary>
        private TagEncodeMode encode;
        /// <summary>
        /// Second-chance chip table keyed by eight-character TID prefixes. InitChipType consults it
        /// only after chipTypesByPrefix has no entry. Keys are matched exactly, including letter
        /// case.
        /// </summary>
        private static Dictionary<string, string> chipTypesByShortPrefix = new Dictionary<string, string>()
                    {
                        {
                            "e2003410",
                            "Impinj Monza R6"
                        },
                        {
                            "E2603415",
                            "Impinj Monza R6"
                        },
                        {
                            "E2C00511",
                            "Impinj Monza R6-A"
                        },
                        {
                            "E2C03511",
                            "Impinj Monza R6-A"
                        },
                        {
                            "e2003512",
                            "Impinj Monza 5"
                        },
                        {
                            "E2403512",
                            "Impinj Monza 5"
                        },
                        {
                            "E2005110",
                            "Impinj Monza 4D"
                        },
                        {
                            "E1005110",
                            "Impinj Monza 4D"
                        },
                        {
                            "E2005111",
                            "Impinj Monza 4Q"
                        },
                        {
                            "E1005111",
                            "Impinj Monza 4Q"
                        },
                        {
                            "E2005112",
                            "Impinj Monza 4E"
                        },
                        {
                            "E1005112",
                            "Impinj Monza 4E"
                        },
                        {
                            "E2009031",
                            "Alien H3"
                        },
                        {
                            "E2809031",
                            "Alien H3"
                        },
                        {
                            "E2009034",
                            "Alien H4"
                        },
                        {
                            "E2809034",
                            "Alien H4"
                        },
                        {
                            "E200B031",
                            "Alien U9"
                        },
                        {
                            "E280B031",
                            "Alien U9"
                        },
                        {
                            "E200B034",
                            "Alien Higgs-B"
                        },
                        {
                            "E280B034",
                            "Alien Higgs-B"
                        },
                        {
                            "E200B035",
                            "Alien Higgs-S"
                        },
                        {
                            "E280B035",
                            "Alien Higgs-S"
                        },
                        {
                            "E2003004",
                            "NXP G2 XL/i"
                        },
                        {
                            "E2803004",
                            "NXP G2 XL/i"
                        },
                        {
                            "E2003005",
                            "NXP G2 1000/2000"
                        },
                        {
                            "E2803005",
                            "NXP G2 1000/2000"
                        },
                        {
                            "E2003008",
                            "NXP G2 200Q"
                        },
                        {
                            "E2803008",
                            "NXP G2 200Q"
                        },
                        {
                            "E2003018",
                            "NXP UCODE 8i"
                        },
                        {
                            "E2803018",
                            "NXP UCODE 8i"
                        },
                        {
                            "E2003019",
                            "NXP UCODE 7"
                        },
                        {
                            "E2803019",
                            "NXP UCODE 7"
                        },
                        {
                            "E200701A",
                            "NXP UCODE 9"
                        },
                        {
                            "E280701A",
                            "NXP UCODE 9"
                        },
                        {
                            "E2821865",
                            "Nordic ID NTAG 210"
                        },
                        {
                            "E282186D",
                            "Nordic ID NTAG 210"
                        },
        };

        /// <summary>
        /// First chip table checked by InitChipType. If a prefix were in both tables, this one's
        /// model name would win. Lookup uses the default string comparer, so case must match.
        /// </summary>
        private static Dictionary<string, string> chipTypesByPrefix = new Dictionary<string, string>()
                   {
                       {
                           "120D0064",
                           "Sirit IN110"
                       },
                       {
                           "120D1304",
                           "Sirit IN150 WDXL"
                       },
                       {
                           "120D1404",
                           "Sirit IN150 SDXL"
                       },
                       {
                           "1213E008",
                           "Sirit IN150 WPXL"
                       },
                       {
                           "1213E109",
                           "Sirit IN150 SPXL"
                       },
                       {
                           "1203E00F",
                           "Sirit IN251 WPXL"
                       },
                       {
                           "1203E010",
                           "Sirit IN251 SPXL"
                       },
                       {
                           "E280B255",
                           "Alien U8"
                       },
                       {
                           "E280B355",
                           "Alien U9"
                       },
                       {
                           "E280B456",
                           "Alien H3D"
                       },
                       {
                           "E280B655",
                           "U-Code EM 4324"
                       },
                       {
                           "E280D000",
                           "GaoKe 9634"
                       },
                       {
                           "E2806005",
                           "R7 U1"
                       },
                       {
                           "E2806004",
                           "R9 02"
                       },
                       {
                           "E2806001",
                           "R9 04S"
                       },
                       {
                           "E2006201",
                           "THT2310"
                       },
                       {
                           "E2006202",
                           "THT2330"
                       },
                       {
                           "E280DB80",
                           "AZ-9620"
                       },
                       {
                           "E2003485",
                           "AZ-9620"
                       },
                       {
                           "E2006206",
                           "THT2331"
                       },
                       {
                           "E2006207",
                           "THT2332"
                       },
                       {
                           "E2801DB6",
                           "389UHF"
                       },
                       {
                           "E2801DB7",
                           "389UHF"
                       },
                       {
                           "E2801D76",
                           "389UHF"
                       },
                       {
                           "E280DBC0",
                           "AZ-9640"
                       },
                       {
                           "E2003483",
                           "AZ-9640"
                       },
                       {
                           "E200348C",
                           "AZ-9640"
                       },
                       {
                           "E2006208",
                           "THT1330"
                       },
                       {
                           "E2006209",
                           "THT1331"
                       },
                       {
                           "E200620A",
                           "THT1332"
                       },
                       {
                           "E200620C",
                           "THT2342"
                       },
                       {
                           "E200620E",
                           "THT2344"
                       },
                       {
                           "E200600C",
                           "THT2220"
                       },
                       {
                           "E2006327",
                           "THT0012"
                       },
                       {
                           "E200622B",
                           "THT1350"
                       },
                       {
                           "E2006343",
                           "THT2224"
                       },
                       {
                           "E2006337",
                           "THT0018"
                       },
                       {
                           "E280500B",
                           "THT5330"
                       },
                       {
                           "E280500C",
                           "THT5331"
                       },
                       {
                           "E280500D",
                           "THT5332"
                       },
                       {
                           "E280500E",
                           "THT5230"
                       },
                       {
                           "E280500F",
                           "THT5201"
                       },
                       {
                           "E2805010",
                           "THT5202"
                       },
                       {
                           "E2805014",
                           "THT5120"
                       },
                       {
                           "E280E002",
                           "SU3 01"
                       },
                       {
                           "E280E004",
                           "SU3 02"
                       },
                       {
                           "E2803009",
                           "SU4 01"
                       },
                       {
                           "E280A003",
                           "MoQu2107"
                       },
                       {
                           "E280F005",
                           "HG U100"
                       },
                       {
                           "E280F006",
                           "HG U300"
                       },
                       {
                           "E280F008",
                           "HG J103"
                       },
                       {
                           "E280F00B",
                           "HG J203"
                       },
                       {
                           "E280C102",
                           "NXP UCODE 9"
                       },
        };

        /// <summary>
        /// Row identity built from the raw epc field and tid. A null part becomes empty, so epc
        /// "AB" with no TID gives "AB_".
        /// </summary>
        public string PrimaryKey
        {
            // Every accessor and method here carries NoInlining, which stops the JIT from inlining
            // it. Otherwise each accessor behaves as a plain read or write of its field.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return this.epc + "_" + this.tid; }
        }

        public string ReaderName
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return this.readerName; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { this.readerName = value; }
        }

        /// <summary>
        /// Read-only in practice after construction; holds the protocol label chosen by the
        /// constructor.
        /// </summary>
        public string Type
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return this.type; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { this.type = value; }
        }

        public Object Icon
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return this.icon; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { this.icon = value; }
        }

        /// <summary>
        /// Null unless InitChipType found a match or a caller assigned a value.
        /// </summary>
        public string ChipType
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return this.chipType; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { this.chipType = value; }
        }

        /// <summary>
        /// Readers get either the stored text EPC or the raw bytes decoded with the encoding
        /// selected by Encode. The setter writes only the text field and leaves bEpc untouched.
        /// </summary>
        public string Epc
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                // Starts from the stored string so that any encode value outside the three cases
                // below returns it unchanged.
                string epc = this.epc;
                switch (encode)
                {
                    // These three cases require bEpc to be non-null, since Encoding.GetString
                    // throws ArgumentNullException on a null array. Rows from LogBase6bInfo never
                    // receive bEpc.
                    case TagEncodeMode.Ascii:
                        epc = Encoding.ASCII.GetString(this.bEpc);
                        break;

                    case TagEncodeMode.Gbk:
                        // Looks up the GBK code page by name on each read rather than caching the
                        // Encoding.
                        epc = Encoding.GetEncoding("GBK").GetString(this.bEpc);
                        break;

                    case TagEncodeMode.Utf8:
                        {
                            epc = Encoding.UTF8.GetString(this.bEpc);
                            break;
                        }
                }
                return epc;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { this.epc = value; }
        }

        public string Tid
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return this.tid; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { this.tid = value; }
        }

        public string Userdata
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return this.userdata; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { this.userdata = value; }
        }

        public string Reserved
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return this.reserved; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { this.reserved = value; }
        }

        /// <summary>
        /// After the third sensor block of the LogBaseEpcInfo constructor has run, this returns the
        /// reserved bytes in reversed order.
        /// </summary>
        public byte[] Breserved
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return this.bReserved; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { this.bReserved = value; }
        }

        public string EpcBlock
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return this.epcBlock; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { this.epcBlock = value; }
        }

        public byte[] BEpcBlock
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return this.bEpcBlock; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { this.bEpcBlock = value; }
        }

        /// <summary>
        /// Setting this after construction does not update the ant1–ant16 flags; only the
        /// constructors call InitAntId.
        /// </summary>
        public byte AntId
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return this.antId; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { this.antId = value; }
        }

        /// <summary>
        /// The number plusChildAntId reads from the incoming row. Values 1 to 16 select ant1 to
        /// ant16; other values only raise AllAnt.
        /// </summary>
        public long ChildAnt
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return this.childAnt; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { this.childAnt = value; }
        }

        /// <summary>
        /// Total reads for the row: 1 for a fresh single read, the cycle count for a group report,
        /// plus one per plusChildAntId call.
        /// </summary>
        public long AllAnt
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return this.allAnt; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { this.allAnt = value; }
        }

        public long Ant1
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return this.ant1; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { this.ant1 = value; }
        }

        public long Ant2
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return this.ant2; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { this.ant2 = value; }
        }

        public long Ant3
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return this.ant3; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { this.ant3 = value; }
        }

        public long Ant4
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return this.ant4; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { this.ant4 = value; }
        }

        public long Ant5
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return this.ant5; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { this.ant5 = value; }
        }

        public long Ant6
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return this.ant6; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { this.ant6 = value; }
        }

        public long Ant7
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return this.ant7; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { this.ant7 = value; }
        }

        public long Ant8
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return this.ant8; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { this.ant8 = value; }
        }

        public long Ant9
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return this.ant9; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { this.ant9 = value; }
        }

        public long Ant10
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return this.ant10; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { this.ant10 = value; }
        }

        public long Ant11
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return this.ant11; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { this.ant11 = value; }
        }

        public long Ant12
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return this.ant12; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { this.ant12 = value; }
        }

        public long Ant13
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return this.ant13; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { this.ant13 = value; }
        }

        public long Ant14
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return this.ant14; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { this.ant14 = value; }
        }

        public long Ant15
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return this.ant15; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { this.ant15 = value; }
        }

        public long Ant16
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return this.ant16; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { this.ant16 = value; }
        }

        public long Ant17
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return this.ant17; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { this.ant17 = value; }
        }

        public long Ant18
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return this.ant18; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { this.ant18 = value; }
        }

        public long Ant19
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return this.ant19; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { this.ant19 = value; }
        }

        public long Ant20
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return this.ant20; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { this.ant20 = value; }
        }

        public long Ant21
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return this.ant21; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { this.ant21 = value; }
        }

        public long Ant22
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return this.ant22; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { this.ant22 = value; }
        }

        public long Ant23
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return this.ant23; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { this.ant23 = value; }
        }

        public long Ant24
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return this.ant24; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { this.ant24 = value; }
        }

        public long Ant25
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return this.ant25; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { this.ant25 = value; }
        }

        public long Ant26
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return this.ant26; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { this.ant26 = value; }
        }

        public long Ant27
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return this.ant27; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { this.ant27 = value; }
        }

        public long Ant28
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return this.ant28; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { this.ant28 = value; }
        }

        public long Ant29
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return this.ant29; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { this.ant29 = value; }
        }

        public long Ant30
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return this.ant30; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { this.ant30 = value; }
        }

        public long Ant31
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return this.ant31; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { this.ant31 = value; }
        }

        public long Ant32
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return this.ant32; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { this.ant32 = value; }
        }

        /// <summary>
        /// After merges this is a running pairwise average, not the mean of all reads. Each merge
        /// halves the weight of everything earlier.
        /// </summary>
        public byte Rssi
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return this.rssi; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { this.rssi = value; }
        }

        public short RssiDBm
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return this.rssiDBm; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { this.rssiDBm = value; }
        }

        public ushort EpcCrc
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return this.epcCrc; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { this.epcCrc = value; }
        }

        public uint Frequency
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return this.frequency; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { this.frequency = value; }
        }

        public uint Phase
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return this.phase; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { this.phase = value; }
        }

        /// <summary>
        /// Set only by callers; no constructor fills it.
        /// </summary>
        public string FristTime
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return this.fristTime; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { this.fristTime = value; }
        }

        /// <summary>
        /// Filled from the report's StrUtc string for LogBaseEpcInfo rows; other constructors leave
        /// it null.
        /// </summary>
        public string LastTime
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return this.lastTime; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { this.lastTime = value; }
        }

        public string Humidity
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return this.humidity; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { this.humidity = value; }
        }

        /// <summary>
        /// Changing this changes what the Epc getter returns on its next read, without altering the
        /// stored epc or bEpc.
        /// </summary>
        public TagEncodeMode Encode
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return this.encode; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { this.encode = value; }
        }

        public string CtesiusLTU27
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return this.ctesiusLTU27; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { this.ctesiusLTU27 = value; }
        }

        public string CtesiusLTU31
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return this.ctesiusLTU31; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { this.ctesiusLTU31 = value; }
        }

        public string Nvm2d
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return this.nvm2d; }

            [MethodImpl(MethodImplOptions.NoInlining)]
            set { this.nvm2d = value; }
        }

        public string Ilian
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return this.ilian; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { this.ilian = value; }
        }

        /// <summary>
        /// Sets the baseline every chained constructor relies on: one read counted and the sensor
        /// strings empty rather than null.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public TagRow()
        {
            // A new row stands for one read, so the merge count in plusChildAntId starts from 1.
            this.allAnt = 1;
            // Empty strings let display code show blanks for tags without sensor data instead of
            // handling null.
            this.humidity = "";
            this.ctesiusLTU27 = "";
            this.ctesiusLTU31 = "";
            this.nvm2d = "";
            this.ilian = "";
        }

        /// <summary>
        /// Builds a 6C row from a single read report. It copies fields, sets the antenna flag and
        /// chip model, then runs the sensor derivations. The order matters because each derivation
        /// tests the already-copied tid, bUser and bReserved fields.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public TagRow(string readerName, LogBaseEpcInfo tag) : this()
        {
            this.readerName = readerName;
            this.type = "6C";
            this.epc = tag.Epc;
            this.bEpc = tag.BEpc;
            this.tid = tag.Tid;
            this.userdata = tag.Userdata;
            this.bUser = tag.BUser;
            this.reserved = tag.Reserved;
            this.antId = tag.AntId;
            // Goes through the ChildAnt setter, which only stores the value; plusChildAntId later
            // reads it from this row.
            this.ChildAnt = tag.ChildAntId;
            this.bReserved = tag.BRes;
            this.bEpcBlock = tag.BEpcBlock;
            this.epcBlock = tag.EpcBlock;
            this.rssi = tag.Rssi;
            this.rssiDBm = tag.RssiDBm;
            this.frequency = tag.FrequencyPoint;
            this.phase = tag.Phase;
            // Only the last-seen time is filled here; FristTime stays null.
            this.lastTime = tag.StrUtc;

            // Runs after antId is copied, turning antenna n (1–16) into antN = 1. Other numbers
            // set no flag.
            this.InitAntId(tag.AntId);

            // Uses the report's TID, the same value just copied to tid, to fill chipType.
            this.InitChipType(tag.Tid);

            #region nvm(2dbarcode, battery, temp)

            // Runs only for rows without a TID whose user memory is exactly two bytes. bUser[0]
            // feeds batteryLow and bUser[1] feeds temp.
            if (this.tid == null && this.bUser != null
                 && this.bUser.Length == 2)
            {
                // Util.CalculateVal takes index by ref, so each call continues where the previous
                // one stopped: the first call reads bits 0–7, the second bits 8–15.
                int index = 0;
                BitArray arry = Util.ConvertByteArrayToBitArray(this.bUser);
                byte batteryLow = (byte)Util.CalculateVal(ref arry, ref index, 8);
                byte temp = (byte)Util.CalculateVal(ref arry, ref index, 8);
                // A first byte of 0 or 1 produces no value, and ilian stays empty.
                if (batteryLow != 0 && batteryLow != 1)
                {
                    // Whole part is batteryLow minus 45, and the fraction is temp scaled to
                    // hundredths with the sign following the whole part. For example, batteryLow
                    // 50 and temp 128 give 5 + 50/100 = "5.50". batteryLow 40 and temp 255 give -5
                    // - 1.00 = "-6.00".
                    double tempera = (batteryLow - 45) + (batteryLow < 45 ? -1 : 1) * ((ushort)((temp / 255.0) * 100) / 100.0);
                    this.ilian = tempera.ToString("0.00");
                }
            }

            // Runs only when there is no user memory and reserved memory is exactly two bytes. It
            // cannot run together with the first block, which needs bUser, or the third, which
            // needs both.
            if (this.bUser == null && this.bReserved != null
                 && this.bReserved.Length == 2)
            {
                int index = 0;
                BitArray arry = Util.ConvertByteArrayToBitArray(this.bReserved);
                // Reads all 16 bits as one unsigned value through the same ref-index helper.
                ushort val = (ushort)Util.CalculateVal(ref arry, ref index, 16);
                // Bands: below 10 is "Dry", 10–19 is "Moist", 20 and up is "Wet". A value of 15
                // gives "Moist 15".
                if (val < 10)
                {
                    this.humidity = "Dry " + val;
                }
                else if (val < 20)
                {
                    this.humidity = "Moist " + val;
                }
                else
                {
                    this.humidity = "Wet " + val;
                }
            }

            // Needs both memories to be two bytes. It can run after the first block when tid is
            // null, since neither block writes the fields the other tests.
            if (this.bReserved != null && this.bReserved.Length == 2 && this.bUser != null
                 && this.bUser.Length == 2)
            {
                int batteryFlag = 0;
                int tempera = 0;

                // bUser[0] gives the sign of the adjustment and bUser[1] its size. A first byte
                // other than 0 or 1 leaves batteryFlag at 0, and the block does nothing.
                if (this.bUser[0] == 0)
                {
                    batteryFlag = this.bUser[1];
                }
                else if (this.bUser[0] == 1)
                {
                    batteryFlag = -this.bUser[1];
                }
                // An adjustment of 0, whether from bUser[1] being 0 or an unknown sign byte, skips
                // the calculation and leaves nvm2d empty.
                if (batteryFlag != 0)
                {
                    // Reverses the row's own bReserved array in place before decoding. The
                    // reversed order stays visible through Breserved. On a little-endian machine
                    // the ToUInt16 call then reads the original bytes as a big-endian value.
                    Array.Reverse(this.bReserved);
                    // Keeps only the low 12 bits, so the result is 0–4095. A result of 0 yields no
                    // value.
                    tempera = BitConverter.ToUInt16(this.bReserved, 0) & 0xFFF;
                    if (tempera != 0)
                    {
                        // Example: bReserved {0x02, 0x26} gives 0x226 = 550, and bUser {0, 5}
                        // gives +5. Then (550 + 5 − 500) / 5.4817 + 24.9 ≈ 34.93, stored as
                        // "34.93". The sum is integer math before the double division.
                        double tem = ((tempera + batteryFlag) - 500) / 5.4817 + 24.9;
                        this.nvm2d = tem.ToString("0.00");
                    }
                }
            }
            #endregion

            // Any value other than 65535 is rendered; 65535 leaves the string empty.
            if (tag.CtesiusLTU27 != 65535)
            {
                // A 64-slot buffer is filled with only the 16 bits produced here, then trimmed to
                // exactly those 16 before conversion, so the hex string covers two bytes.
                bool[] flag = new bool[64];
                int index = 0;

                BitArray arry = Util.ConvertIntToBitArray((uint)tag.CtesiusLTU27, 16);
                arry.CopyTo(flag, index);
                index += 16;

                bool[] array = new bool[index];
                Array.Copy(flag, 0, array, 0, index);

                // Bit-to-byte conversion and hex formatting are left to Util. The bit order
                // matches whatever ConvertIntToBitArray produced.
                this.ctesiusLTU27 = Util.BytesToHexString(Util.ConvertBitArrayToByteArray(array));
            }

            // Any value other than 32767 is shown as hundredths with two decimals; for example
            // 2534 becomes "25.34".
            if (tag.CtesiusLTU31 != 32767)
            {
                this.ctesiusLTU31 = ((tag.CtesiusLTU31) / 100.0).ToString("0.00");
            }
        }

        /// <summary>
        /// Builds a 6C row from an aggregated report. It does not chain to the parameterless
        /// constructor, so the defaults are repeated inline. It calls neither InitAntId nor
        /// InitChipType, so antId stays 0 and chipType stays null.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public TagRow(string readerName, LogBaseEpcGroupReport tag)
        {
            // Same defaults as the parameterless constructor. allAnt is overwritten below by the
            // report's cycle count.
            this.allAnt = 1;
            this.humidity = "";
            this.ctesiusLTU27 = "";
            this.ctesiusLTU31 = "";
            this.nvm2d = "";
            this.ilian = "";

            this.readerName = readerName;
            this.type = "6C";
            this.epc = tag.Epc;
            this.bEpc = tag.BEpc;
            this.tid = tag.Tid;
            this.userdata = tag.Userdata;
            this.bUser = tag.BUser;
            this.reserved = tag.Reserved;
            this.bReserved = tag.BRes;
            this.rssi = tag.Rssi;
            // The row's total comes from the report's read count for the cycle instead of starting
            // at 1.
            this.allAnt = tag.TagReadCountByCycle;

            // Copies per-antenna counts for antennas 1–16 from the report instead of setting a
            // single flag; ant17–ant32 stay 0.
            this.ant1 = tag.Ant1;
            this.ant2 = tag.Ant2;
            this.ant3 = tag.Ant3;
            this.ant4 = tag.Ant4;
            this.ant5 = tag.Ant5;
            this.ant6 = tag.Ant6;
            this.ant7 = tag.Ant7;
            this.ant8 = tag.Ant8;
            this.ant9 = tag.Ant9;
            this.ant10 = tag.Ant10;
            this.ant11 = tag.Ant11;
            this.ant12 = tag.Ant12;
            this.ant13 = tag.Ant13;
            this.ant14 = tag.Ant14;
            this.ant15 = tag.Ant15;
            this.ant16 = tag.Ant16;
        }

        /// <summary>
        /// Builds a 6B row from TID, user data, antenna and RSSI. It carries no EPC, so epc and
        /// bEpc stay null and PrimaryKey begins with "_".
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public TagRow(string readerName, LogBase6bInfo tag) : this()
        {
            this.readerName = readerName;
            this.type = "6B";
            this.tid = tag.Tid;
            this.userdata = tag.Userdata;
            this.bUser = tag.BUser;
            this.antId = tag.AntId;
            this.rssi = tag.Rssi;

            this.InitAntId(tag.AntId);
        }

        /// <summary>
        /// Builds a GB row. It copies EPC, TID, user data and the EPC block text, but not the
        /// bEpcBlock bytes, then sets the antenna flag.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public TagRow(string readerName, LogBaseGbInfo tag) : this()
        {
            this.readerName = readerName;
            this.type = "GB";
            this.epc = tag.Epc;
            this.bEpc = tag.BEpc;
            this.tid = tag.Tid;
            this.userdata = tag.Userdata;
            this.bUser = tag.BUser;
            this.antId = tag.AntId;
            this.rssi = tag.Rssi;
            this.epcBlock = tag.EpcBlock;

            this.InitAntId(tag.AntId);
        }

        /// <summary>
        /// Same field set and antenna handling as the GB constructor, labelled "GJB".
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public TagRow(string readerName, LogBaseGJbInfo tag) : this()
        {
            this.readerName = readerName;
            this.type = "GJB";
            this.epc = tag.Epc;
            this.bEpc = tag.BEpc;
            this.tid = tag.Tid;
            this.userdata = tag.Userdata;
            this.bUser = tag.BUser;
            this.antId = tag.AntId;
            this.rssi = tag.Rssi;
            this.epcBlock = tag.EpcBlock;

            this.InitAntId(tag.AntId);
        }

        /// <summary>
        /// Builds a TL row with EPC, phase and frequency. No TID or user data is copied from the
        /// report.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public TagRow(string readerName, LogBaseTlInfo tag) : this()
        {
            this.readerName = readerName;
            this.type = "TL";
            this.epc = tag.Epc;
            this.bEpc = tag.BEpc;
            this.antId = tag.AntId;
            this.rssi = tag.Rssi;
            this.phase = tag.Phase;
            this.frequency = tag.FrequencyPoint;
            // The report's ViewData is stored in tid, so it appears under Tid and forms the second
            // half of PrimaryKey.
            this.tid = tag.ViewData;
            this.InitAntId(tag.AntId);
        }

        /// <summary>
        /// Fills chipType from the first eight TID characters, trying chipTypesByPrefix first and
        /// chipTypesByShortPrefix second. Without a match chipType is left unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void InitChipType(string tid)
        {
            // Null, empty or short TIDs cannot supply an eight-character key, so chipType is left
            // as it was.
            if (string.IsNullOrEmpty(tid) || tid.Length < 8)
            {
                return;
            }

            // The key is the TID's first eight characters exactly as given, with no case folding.
            // "e2003410..." and "E2003410..." are different keys.
            string tidPrefix = tid.Substring(0, 8);
            // A hit in the first table returns at once, so the second table is never consulted for
            // that prefix.
            if (chipTypesByPrefix.ContainsKey(tidPrefix))
            {
                this.chipType = chipTypesByPrefix[tidPrefix];
                return;
            }

            if (chipTypesByShortPrefix.ContainsKey(tidPrefix))
            {
                this.chipType = chipTypesByShortPrefix[tidPrefix];
            }
        }

        /// <summary>
        /// Turns a single antenna number into a 1 in the matching ant1–ant16 field. It never clears
        /// other fields and ignores numbers outside 1–16.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void InitAntId(int antId)
        {
            // Fields already set stay as they are; the constructors call this on a fresh row,
            // where all other antenna fields are 0.
            switch (antId)
            {
                case 1:
                    this.ant1 = 1;
                    break;
                case 2:
                    this.ant2 = 1;
                    break;
                case 3:
                    this.ant3 = 1;
                    break;
                case 4:
                    this.ant4 = 1;
                    break;
                case 5:
                    this.ant5 = 1;
                    break;
                case 6:
                    this.ant6 = 1;
                    break;
                case 7:
                    this.ant7 = 1;
                    break;
                case 8:
                    this.ant8 = 1;
                    break;
                case 9:
                    this.ant9 = 1;
                    break;
                case 10:
                    this.ant10 = 1;
                    break;
                case 11:
                    this.ant11 = 1;
                    break;
                case 12:
                    this.ant12 = 1;
                    break;
                case 13:
                    this.ant13 = 1;
                    break;
                case 14:
                    this.ant14 = 1;
                    break;
                case 15:
                    this.ant15 = 1;
                    break;
                case 16:
                    this.ant16 = 1;
                    break;
                // 0, negative numbers and 17 or above set no flag, so the row shows no antenna.
                default:
                    break;
            }
        }

        /// <summary>
        /// Resets antennas 1–16 and marks only the given child antenna with 1. Antennas 17–32 keep
        /// their values, and AllAnt is not changed.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void InitChildAntId(long childAntNo)
        {
            // Clearing first makes the result one-hot, so flags or counts from earlier reads or
            // merges are discarded.
            this.ant1 = 0;
            this.ant2 = 0;
            this.ant3 = 0;
            this.ant4 = 0;
            this.ant5 = 0;
            this.ant6 = 0;
            this.ant7 = 0;
            this.ant8 = 0;
            this.ant9 = 0;
            this.ant10 = 0;
            this.ant11 = 0;
            this.ant12 = 0;
            this.ant13 = 0;
            this.ant14 = 0;
            this.ant15 = 0;
            this.ant16 = 0;

            // A number outside 1–16 leaves all of ant1–ant16 at 0 after the reset.
            switch (childAntNo)
            {
                case 0x01L:
                    this.ant1 = 1;
                    break;
                case 0x02L:
                    this.ant2 = 1;
                    break;
                case 0x03L:
                    this.ant3 = 1;
                    break;
                case 0x04L:
                    this.ant4 = 1;
                    break;
                case 0x05L:
                    this.ant5 = 1;
                    break;
                case 0x06L:
                    this.ant6 = 1;
                    break;
                case 0x07L:
                    this.ant7 = 1;
                    break;
                case 0x08L:
                    this.ant8 = 1;
                    break;
                case 0x09L:
                    this.ant9 = 1;
                    break;
                case 0x0AL:
                    this.ant10 = 1;
                    break;
                case 0x0BL:
                    this.ant11 = 1;
                    break;
                case 0x0CL:
                    this.ant12 = 1;
                    break;
                case 0x0DL:
                    this.ant13 = 1;
                    break;
                case 0x0EL:
                    this.ant14 = 1;
                    break;
                case 0x0FL:
                    this.ant15 = 1;
                    break;
                case 0x10L:
                    this.ant16 = 1;
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Merges another read of the same tag into this row. It counts one more read, adds one to
        /// the counter for the other row's childAnt, and averages the RSSI. Other fields of tagRow,
        /// such as times, phase and sensor strings, are not copied.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void plusChildAntId(TagRow tagRow)
        {
            // Counts the merged read even if its child antenna falls outside 1–16.
            this.allAnt += 1;

            // Switches on the incoming row's childAnt, not its antId. Rows whose ChildAnt was
            // never set hold 0 and bump no per-antenna counter.
            switch (tagRow.childAnt)
            {
                case 0x01L:
                    this.ant1++;
                    break;
                case 0x02L:
                    this.ant2++;
                    break;
                case 0x03L:
                    this.ant3++;
                    break;
                case 0x04L:
                    this.ant4++;
                    break;
                case 0x05L:
                    this.ant5++;
                    break;
                case 0x06L:
                    this.ant6++;
                    break;
                case 0x07L:
                    this.ant7++;
                    break;
                case 0x08L:
                    this.ant8++;
                    break;
                case 0x09L:
                    this.ant9++;
                    break;
                case 0x0AL:
                    this.ant10++;
                    break;
                case 0x0BL:
                    this.ant11++;
                    break;
                case 0x0CL:
                    this.ant12++;
                    break;
                case 0x0DL:
                    this.ant13++;
                    break;
                case 0x0EL:
                    this.ant14++;
                    break;
                case 0x0FL:
                    this.ant15++;
                    break;
                case 0x10L:
                    this.ant16++;
                    break;
            }

            // The sum is computed as int, so it cannot wrap before halving. Example: 200 and 250
            // give 450 / 2 = 225. The division truncates, so 60 and 61 give 60.
            this.rssi = (byte)((this.rssi + tagRow.rssi) / 2);
        }

        /// <summary>
        /// Gives callers an independent row object to edit without touching the original's scalar
        /// fields.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public object Clone()
        {
            // MemberwiseClone is shallow: the clone shares the same bEpc, bUser, bReserved and
            // bEpcBlock arrays and icon object. Changing their contents affects both rows.
            return this.MemberwiseClone();
        }
    }
}
