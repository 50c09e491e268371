using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using DrataVel.Reader.Api.DAL;
using DrataVel.Reader.Api.Protocol.Gx;
using DrataVel.Reader.Api.Utils;
using DrataVel.Reader.Demo;
using DrataVel.Reader.Demo.Entity;
using DrataVel.Reader.Demo.Frms;
using DrataVel.Reader.Language;
using Xunit;

namespace GReader.Tests
{
    /// <summary>The main window's reader jobs (issue 8): info, upgrade, reboot, factory default, heartbeat, custom and
    /// transport commands, typical applications, TCP server, UDP discovery, HTTP report listener.</summary>
    public class AdminTests
    {
        #region helpers

        static T F<T>(object o, string name) =>
            (T)o.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(o);

        static void Call(object o, string handler, EventArgs e = null) =>
            o.GetType().GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(o, new object[] { null, e ?? EventArgs.Empty });

        /// <summary>Pumps the window messages until the condition holds or the time is up.</summary>
        static bool Wait(Func<bool> done, int ms = 5000)
        {
            DateTime end = DateTime.Now.AddMilliseconds(ms);
            while (!done() && DateTime.Now < end)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(20);
            }
            return done();
        }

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

        static int FreePort()
        {
            var l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            int port = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            return port;
        }

        #endregion

        [Fact]
        public void ReaderInfo_ShowsVersionsSerialAndModel()
        {
            using (var sim = new ReaderSimHost("--sn", "8600000000001"))
            using (var frm = new FrmInfo(sim.Connect()))
            {
                frm.Show();
                Assert.True(Wait(() => F<Label>(frm, "lblImei").Text == "8600000000001"));
                Assert.Equal("1.6.0.1", F<Label>(frm, "lblBaseVersion").Text);
                Assert.Equal("1.6.0.8", F<Label>(frm, "lblAppVersion").Text);
                Assert.Equal("FR6088B", F<Label>(frm, "lblModel").Text);   // serial 8600... / 8601...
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
                        using (var frm = new FrmUpgrade(client, kind))
                        {
                            frm.Show();
                            F<TextBox>(frm, "txtFilePath").Text = file;
                            // asked to reboot at the end: not after the app, yes after the baseband
                            Func<bool> asked = Answer(kind == IoStatus.IoCmd ? DialogResult.Cancel : DialogResult.OK);
                            Call(frm, "btnUpgrade_Click");
                            Assert.True(Wait(asked, 20000));
                            Assert.Equal("100%", F<Label>(frm, "lblProcess").Text);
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
    }
}
