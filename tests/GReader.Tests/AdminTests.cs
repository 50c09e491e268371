using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using DrataVel.Reader.Api.DAL;
using DrataVel.Reader.Api.Entity;
using DrataVel.Reader.Api.Protocol.Gx;
using DrataVel.Reader.Api.Utils;
using DrataVel.Reader.Demo;
using DrataVel.Reader.Demo.Entity;
using DrataVel.Reader.Demo.Frms;
using DrataVel.Reader.Language;
using Xunit;
using static GReader.Tests.Ui;

namespace GReader.Tests
{
    /// <summary>The main window's reader jobs: info, upgrade, reboot, factory default, heartbeat, custom and
    /// transport commands, typical applications, TCP server, UDP discovery, HTTP report listener.</summary>
    public class AdminTests
    {
        #region helpers

        static void Call(object o, string handler, EventArgs e = null) =>
            o.GetType().GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(o, new object[] { null, e ?? EventArgs.Empty });

        static bool Wait(Func<bool> done, int ms = 5000) => Until(done, ms);

        /// <summary>The texts of the tips (toasts) shown over a form.</summary>
        static string[] Tips(Control form) =>
            form.Controls.OfType<FlowLayoutPanel>().SelectMany(p => p.Controls.OfType<Label>()).Select(l => l.Text).ToArray();

        /// <summary>Acts on the next window of the given kind that opens (a modal one included), on its own thread.</summary>
        static void WhenShown(Func<Form, bool> kind, Action<Form> act)
        {
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                Form f = Application.OpenForms.Cast<Form>().FirstOrDefault(x => x.Visible && kind(x));
                if (f == null) return;
                timer.Dispose();
                f.BeginInvoke((MethodInvoker)(() => act(f)));
            };
            timer.Start();
        }

        /// <summary>Answers the next message box; the result tells when it has been answered.</summary>
        static Func<bool> Answer(DialogResult result)
        {
            bool answered = false;
            WhenShown(f => f.GetType().Name.Contains("MessageBox"), f => { f.DialogResult = result; answered = true; });
            return () => answered;
        }

        #endregion

        [Fact]
        public void ReaderInfo_ShowsVersionsSerialAndModel()
        {
            using (var sim = new ReaderSimHost("--sn", "8600000000001"))
            using (var frm = new FrmInfo(sim.Connect()))
            {
                frm.Show();
                Assert.True(Wait(() => Field<Label>(frm, "lblImei").Text == "8600000000001"));
                Assert.Equal("1.6.0.1", Field<Label>(frm, "lblBaseVersion").Text);
                Assert.Equal("1.6.0.8", Field<Label>(frm, "lblAppVersion").Text);
                Assert.Equal("FR6088B", Field<Label>(frm, "lblModel").Text);   // serial 8600... / 8601...
            }
        }

        [Fact]
        public void Upgrade_SendsTheFileInPackets_ThenRebootsWhenAsked()
        {
            string file = Path.GetTempFileName();
            byte[] image = Enumerable.Range(0, 1000).Select(i => (byte)(i * 7)).ToArray();   // 3 packets of 256 and one of 232
            File.WriteAllBytes(file, image);
            try
            {
                using (var sim = new ReaderSimHost())
                {
                    GClient client = sim.Connect();
                    foreach (string kind in new[] { IoStatus.IoCmd, IoStatus.IoUpgradeMcu })
                    {
                        using (var frm = new FrmUpgrade(client, kind))   // not shown: its worker's question box is the only window
                        {
                            Field<TextBox>(frm, "txtFilePath").Text = file;
                            // asked to reboot at the end: not after the app, yes after the baseband
                            Func<bool> asked = Answer(kind == IoStatus.IoCmd ? DialogResult.Cancel : DialogResult.OK);
                            Call(frm, "btnUpgrade_Click");
                            Assert.True(Wait(asked, 20000));
                            Assert.Equal("100%", Field<Label>(frm, "lblProcess").Text);
                            Assert.Equal(image, sim.Sim.Device.Upgraded[kind == IoStatus.IoCmd ? 0 : 1]);
                        }
                    }
                    Assert.True(Wait(() => sim.Sim.Device.Resets == 1));
                    Assert.Equal(1, sim.Sim.Device.Resets);
                }
            }
            finally
            {
                File.Delete(file);
            }
        }

        [Fact]
        public void RebootFactoryDefaultAndHeartbeat_FromTheMainWindow()
        {
            using (var sim = new ReaderSimHost())
            using (var main = new MainForm())
            {
                main.clientConn = sim.Connect();
                Call(main, "restoreToolStripMenuItem1_Click");
                Assert.True(Wait(() => sim.Sim.Device.Resets == 1));

                MsgAppSetRs485 set = new MsgAppSetRs485 { Address = 7, BaudRate = 2 };
                main.clientConn.SendSynMsg(set);
                Answer(DialogResult.Cancel);
                Call(main, "resetToolStripMenuItem1_Click");
                Assert.Equal(7, sim.Sim.Device.Rs485Address);   // not confirmed: kept
                Answer(DialogResult.OK);
                Call(main, "resetToolStripMenuItem1_Click");
                Assert.Equal(1, sim.Sim.Device.Rs485Address);   // back to the default
                Assert.Contains(RCL.Val("msg_restore_succeed"), Tips(main));

                Call(main, "MainForm_KeyDown", new KeyEventArgs(Keys.F6));
                Assert.Contains(RCL.Val("Message.SendHeartSuccess"), Tips(main));
            }
        }

        [Fact]
        public void CustomCommand_SendsTheFrameWithItsCrc_TheReplyReachesTheLog()
        {
            var log = new List<string>();
            delegateApiLog onLog = line => { lock (log) log.Add(line); };
            Log.OnApiLog += onLog;
            try
            {
                using (var sim = new ReaderSimHost())
                using (var main = new MainForm())
                using (var frm = new FrmCustomCommand(main))
                {
                    main.clientConn = sim.Connect();
                    Field<TextBox>(frm, "tbxCustomCmdTxt").Text = "00 01 01 01 00 00";   // App 0x01: base version
                    Call(frm, "btnSend_Click");
                    Assert.Equal("EBD5", Field<TextBox>(frm, "tbxCRC16").Text);
                    Assert.True(Wait(() => { lock (log) return log.Any(l => l.EndsWith("receive [5A0001010100040106000149A2]")); }));
                }
            }
            finally
            {
                Log.OnApiLog -= onLog;
            }
        }

        [Fact]
        public void Transport_SendsTheData_TheReaderAnswerIsLogged()
        {
            using (var sim = new ReaderSimHost())
            using (var main = new MainForm())
            using (var frm = new FrmCmdTransport(main))
            {
                main.clientConn = sim.Connect();
                main.Subscribe();
                Field<TextBox>(frm, "tbxIndex").Text = "3";
                Field<TextBox>(frm, "tbxTransportData").Text = "01 02 03 AA BB";
                Call(frm, "btnSend_Click");
                Assert.True(Wait(() => Field<TextBox>(main, "textBoxX3").Text.Contains(":3  msgData:010203AABB")));
                Assert.Contains(RCL.Val("BE562B3B-DB2D-4C7A-B9FD-2612238300E0"), Tips(frm));

                Field<TextBox>(frm, "tbxIndex").Text = "300";   // not a byte: refused with a tip
                Call(frm, "btnSend_Click");
                Assert.Contains(Tips(frm), t => t.Contains("large or too small"));
            }
        }

        [Fact]
        public void TypicalApp_OpensWithTheConnection_NotWhileReading()
        {
            using (var sim = new ReaderSimHost())
            using (var main = new MainForm())
            {
                main.clientConn = sim.Connect();
                FieldInfo state = typeof(MainForm).GetField("readerState", BindingFlags.Instance | BindingFlags.NonPublic);
                state.SetValue(main, eReaderState.Read);
                Call(main, "btnTypicalApp_Click");
                Assert.Contains(RCL.Val("Message.Reading"), Tips(main));

                state.SetValue(main, eReaderState.Connected);
                GClient shown = null;
                WhenShown(f => f is FrmTypicalApp, f => { shown = Field<GClient>(f, "clientConn"); f.Close(); });
                Call(main, "btnTypicalApp_Click");
                Assert.Same(main.clientConn, shown);
            }
        }

        [Fact]
        public void TcpServer_TakesTheReaderThatDialsIn_WhenItsSerialNumberPasses()
        {
            int port = FreePort();
            using (var main = new MainForm())
            {
                WhenShown(f => f is FrmTcpServer, f =>
                {
                    Field<TextBox>(f, "txtPort").Text = port.ToString();
                    Field<TextBox>(f, "txtPrefixSerialNo").Text = "8600";
                    Field<CheckBox>(f, "ckbPrefixSerialNo").Checked = true;
                    Call(f, "btnConn_Click");
                    f.Close();
                });
                Call(main, "TcpClient_Order_Click");
                try
                {
                    Assert.True(main.serverConn.IsListend);
                    using (new ReaderSimHost("--dial", "127.0.0.1:" + port, "--sn", "8601000000002"))
                        Assert.False(Wait(() => main.clientConn != null, 2500));   // filtered out
                    using (new ReaderSimHost("--dial", "127.0.0.1:" + port, "--sn", "8600000000003"))
                    {
                        Assert.True(Wait(() => main.clientConn != null));
                        Assert.Equal("8600000000003", main.clientConn.SerialNo);
                        MsgAppGetReaderInfo info = new MsgAppGetReaderInfo();
                        main.clientConn.SendSynMsg(info);
                        Assert.Equal("8600000000003", info.Imei);
                        main.clientConn.Close();
                    }
                }
                finally
                {
                    main.serverConn.Close();
                }
            }
        }

        [Fact]
        public void UdpDiscovery_ListsTheReader_ItsSettingsGoOutByUdp()
        {
            IPAddress group = IPAddress.Parse("224.0.0.180");
            using (var sim = new ReaderSimHost("--udp", "127.0.0.1:8161"))
            using (var frm = new FrmUdpMulticast())
            using (var settings = new UdpClient())
            {
                settings.Client.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReuseAddress, true);
                settings.Client.Bind(new IPEndPoint(group, 8162));
                settings.JoinMulticastGroup(group);
                settings.Client.ReceiveTimeout = 5000;

                frm.Show();
                Call(frm, "btnSearch_Click");
                DataGridView grid = Field<DataGridView>(frm, "dgvDevices");
                try
                {
                    Assert.True(Wait(() => grid.Rows.Count == 1));
                    Wait(() => false, 1500);   // later announcements update the row
                    Assert.Equal(1, grid.Rows.Count);
                }
                finally
                {
                    Call(frm, "btnSearch_Click");
                }
                GMulticast twin = new GMulticast { MAC = "020000000002" };   // two announcements before the grid catches up: one row
                GUdpMulticast udp = Field<GUdpMulticast>(frm, "udpMulticast");
                Task.Run(() => { udp.OnUdpMulticast(twin); udp.OnUdpMulticast(twin); }).Wait();
                Wait(() => false, 300);
                Assert.Equal(2, grid.Rows.Count);
                DataGridViewRow row = grid.Rows[0];
                Assert.Equal("020000000001", row.Cells["colMac"].Value);
                Assert.Equal(sim.Sim.Port.ToString(), row.Cells["colServerPort"].Value);

                string[] tips = null;
                WhenShown(f => f is FrmUdpSettings, f =>
                {
                    Field<RadioButton>(f, "rbOption2").Checked = true;   // static IP, not valid: refused
                    Field<TextBox>(f, "txtValue1").Text = "192.168.1.300";
                    Call(f, "btnSave_Click");
                    Field<RadioButton>(f, "rbOption1").Checked = true;   // DHCP
                    Call(f, "btnSave_Click");
                    tips = Tips(f);
                    f.Close();
                });
                Call(frm, "dgvDevices_CellDoubleClick", new DataGridViewCellEventArgs(0, 0));
                IPEndPoint from = null;
                Assert.Equal("SN:READERSIM,MAC:020000000001,DHCP:1", Encoding.UTF8.GetString(settings.Receive(ref from)));
                Assert.Equal(new[] { "Settings sent.", "Please enter valid IP addresses." }, tips);   // newest first
            }
        }

        [Fact]
        public void HttpListener_AnswersEachPathAndShowsTheBodies_UntilStopped()
        {
            using (var frm = new FrmHttpReportListener())
            using (var web = new WebClient())
            {
                frm.Show();
                TextBox url = Field<TextBox>(frm, "textBoxXUrl"), debug = Field<TextBox>(frm, "textBoxDebug");
                url.Text = "no prefix";
                Call(frm, "lbtnPort_Click");
                Assert.True(Wait(() => debug.Text.Contains(":fail")));
                Assert.Equal("Start", Field<Control>(frm, "buttonXSet").Text);

                string prefix = "http://127.0.0.1:" + FreePort() + "/";
                url.Text = prefix;
                Call(frm, "lbtnPort_Click");
                Assert.Equal("{\"alarmType\":2,\"alarmTime\":2000}", web.UploadString(prefix + "api/alarm/resultData", "{\"epc\":\"E2001\"}"));
                Assert.Equal("{\"alarmType\":0,\"alarmTime\":0}", web.DownloadString(prefix + "api/alarm/resultData"));   // no report in the body
                Assert.Equal("{\"resultCode\":0,\"resultMsg\":\"OK\"}", web.UploadString(prefix + "api/blacklist/resultBlackList", "{\"epc\":\"E2002\"}"));
                Assert.True(Wait(() => debug.Text.Contains("--->Blacklist" + Environment.NewLine + "{\"epc\":\"E2002\"}")));
                Assert.Contains("{\"epc\":\"E2001\"}", debug.Text);

                Call(frm, "lbtnPort_Click");
                Assert.Throws<WebException>(() => web.DownloadString(prefix));
            }
        }
    }
}
