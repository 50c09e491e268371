using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Threading;
using DrataVel.Reader.Api.Protocol.Gx;
using DrataVel.Reader.Api.Protocol.GxHub;
using DrataVel.Reader.Api.Utils;
using Xunit;

namespace GReader.Tests
{
    /// <summary>
    /// The message layer: frames the SDK sends and the replies and logs it unpacks.
    /// </summary>
    public class MessageTests
    {
        /// <summary>A reader's frame: head, pType, version 1, control byte, mid, length, data, CRC.</summary>
        static byte[] Frame(byte pType, byte control, byte mid, params byte[] data)
        {
            var body = new List<byte> { pType, 0x01, control, mid, (byte)(data.Length >> 8), (byte)data.Length };
            body.AddRange(data);
            var frame = new List<byte> { 0x5A };
            frame.AddRange(body);
            frame.AddRange(CRC16Util.makeCrc16_1021(body.ToArray()));
            return frame.ToArray();
        }

        static byte[] Packed(Message msg)
        {
            msg.pack();
            return msg.toBytes();
        }

        [Fact]
        public void MsgBaseStop_PacksToItsFrame()
        {
            Assert.Equal(new byte[] { 0x5A, 0x00, 0x01, 0x02, 0xFF, 0x00, 0x00, 0x88, 0x5A }, Packed(new MsgBaseStop()));
        }

        [Fact]
        public void LogBaseEpcInfo_FromFrame_UnpacksTag()
        {
            byte[] frame = Frame(0x00, 0x12, 0x00,
                0x00, 0x04, 0xE2, 0x00, 0x12, 0x34,          // EPC
                0x30, 0x00,                                  // PC
                0x02,                                        // antenna
                0x01, 0xC8,                                  // RSSI
                0x03, 0x00, 0x02, 0xAB, 0xCD,                // TID
                0x07, 0x00, 0x00, 0x00, 0x01, 0x00, 0x00, 0x13, 0x88); // 1 s + 5000 us
            var msg = new Message(frame);
            Assert.True(msg.checkCRC());
            Assert.Equal("1", msg.msgType.mt_12);

            var log = new LogBaseEpcInfo();
            log.ackUnpack(msg.cData);
            Assert.Equal("E2001234", log.Epc);
            Assert.Equal(0x3000, log.Pc);
            Assert.Equal(2, log.AntId);
            Assert.Equal(0xC8, log.Rssi);
            Assert.Equal("ABCD", log.Tid);
            Assert.Equal(1.005, log.Microseconds, 6);
        }

        [Fact]
        public void Times_UnpackSecondsThenMicroseconds()
        {
            DateTime at = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc).AddSeconds(1000).AddMilliseconds(5).ToLocalTime();
            var key = new LogAppIoKey();
            key.ackUnpack(new byte[] { 0x00, 0x01, 0x00, 0x02, 0x00, 0x00, 0x03, 0xE8, 0x00, 0x00, 0x13, 0x88 });
            Assert.Equal(at, key.TriggerTime);
            var time = new MsgAppGetReaderTime();
            time.ackUnpack(new byte[] { 0x00, 0x00, 0x03, 0xE8, 0x00, 0x00, 0x13, 0x88 });
            Assert.Equal(at, time.SystemTime);
        }

        [Fact]
        public void MsgTestRssiDetection_ErrorOnlyReply_UnpacksItsCode()
        {
            var msg = new MsgTestRssiDetection();
            msg.ackUnpack(new byte[] { 0x03 });
            Assert.Equal(3, msg.RtCode);
            Assert.Equal("无效的天线号", msg.RtMsg);
        }

        [Fact]
        public void MsgBaseGetPower_Reply_UnpacksPowers()
        {
            var reply = new Message(Frame(0x00, 0x02, 0x02, 0x01, 0x1E, 0x02, 0x21));
            var msg = new MsgBaseGetPower();
            msg.ackUnpack(reply.cData);
            Assert.Equal(0, msg.RtCode);
            Assert.Equal(30, msg.DicPower[1]);
            Assert.Equal(33, msg.DicPower[2]);
        }

        [Fact]
        public void Rs485Frame_CarriesAndKeepsAddress()
        {
            var stop = new MsgBaseStop();
            stop.msgType.mt_13 = "1";
            stop.Rs485Address = 1;
            stop.pack();
            byte[] frame = stop.toBytes(true);
            Assert.Equal(new byte[] { 0x5A, 0x00, 0x01, 0x22, 0xFF, 0x01, 0x00, 0x00, 0x75, 0x04 }, frame);

            var parsed = new Message(frame);
            Assert.True(parsed.checkCRC());
            Assert.Equal(1, parsed.Rs485Address);
            Assert.Equal(0xFF, parsed.msgType.msgId);
        }

        [Fact]
        public void Frame_WithBadCrc_IsRefused()
        {
            byte[] frame = Frame(0x00, 0x02, 0xFF, 0x00);
            Assert.True(new Message(frame).checkCRC());
            frame[frame.Length - 1] ^= 0x01;
            Assert.False(new Message(frame).checkCRC());
        }

        /// <summary>Every message class sends the category of its family (App 1, Base 2, Upgrade 4, Test 5).</summary>
        [Fact]
        public void EveryMessage_SendsItsCategory()
        {
            var expected = new Dictionary<string, int> { { "MsgApp", 1 }, { "MsgBase", 2 }, { "MsgUpgrade", 4 }, { "MsgTest", 5 } };
            var wrong = new List<string>();
            foreach (Type t in typeof(Message).Assembly.GetTypes().Where(t => t.Namespace == typeof(Message).Namespace
                && t.IsSubclassOf(typeof(Message)) && !t.IsAbstract && t.GetConstructor(Type.EmptyTypes) != null))
            {
                string prefix = expected.Keys.FirstOrDefault(p => t.Name.StartsWith(p));
                if (prefix == null) continue;
                var msg = (Message)Activator.CreateInstance(t);
                int category = msg.msgType.toBytes()[2] & 0x0F;
                if (category != expected[prefix]) wrong.Add(t.Name + ":" + msg.msgType.mt_8_11);
            }
            Assert.Empty(wrong);
        }

        /// <summary>The data length is written under several names; each must reach the frame.</summary>
        [Fact]
        public void PackedData_ReachesTheFrame()
        {
            var messages = new Message[]
            {
                new MsgBaseInventoryGJb { AntennaEnable = 1, InventoryMode = 1 },   // ag
                new MsgBaseSetTagLog { RssiTV = 0x40 },                              // msgLength
                new MsgTestCarrierWave { AntennaNum = 1, FreqCursor = 2 },           // paramLen
                new MsgAppSetReaderMac { EthernetMac = "00:11:22:33:44:55" },                // length
            };
            foreach (Message msg in messages)
            {
                byte[] frame = Packed(msg);
                Assert.True(msg.cData.Length > 0, msg.GetType().Name);
                Assert.Equal(9 + msg.cData.Length, frame.Length);
                Assert.Equal(msg.cData, new Message(frame).cData);
            }
            Assert.Equal(new byte[] { 0x00, 0x11, 0x22, 0x33, 0x44, 0x55 }, messages[3].cData);
        }

        [Fact]
        public void MsgAppSetReaderTime_PacksUnderCommaCulture()
        {
            CultureInfo saved = Thread.CurrentThread.CurrentCulture;
            try
            {
                Thread.CurrentThread.CurrentCulture = new CultureInfo("de-DE");
                var msg = new MsgAppSetReaderTime();
                msg.pack();
                Assert.Equal(8, msg.cData.Length);
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = saved;
            }
        }

        [Fact]
        public void HubMessages_PackAndUnpackHubFrames()
        {
            HubMessage change = new MsgHubChange { PortIndex = 2 };
            change.pack();
            byte[] frame = change.toBytes();
            Assert.Equal(new byte[] { 0x5A, 0x0F, 0x01, 0x02, 0x03, 0x00, 0x01, 0x02 }, frame.Take(8).ToArray());
            Assert.True(new HubMessage(frame).checkCRC());

            var reply = new HubMessage(Frame(0x0F, 0x02, 0x00, 1, 2, 3, 4));
            var version = new MsgHubGetVersion();
            version.ackUnpack(reply.cData);
            Assert.Equal(0, version.RtCode);
            Assert.Equal("1.2.3.4", version.Version);
        }
    }
}
