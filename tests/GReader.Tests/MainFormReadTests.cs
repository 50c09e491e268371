using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.Instrumentation;
using DrataVel.Reader.Api.DAL;
using DrataVel.Reader.Api.Protocol.Gx;
using DrataVel.Reader.Api.Utils;
using DrataVel.Reader.Demo;
using DrataVel.Reader.Demo.Config;
using DrataVel.Reader.Demo.Entity;
using DrataVel.Reader.Demo.Frms;
using DrataVel.Reader.Language;
using Xunit;
using static GReader.Tests.Ui;

namespace GReader.Tests
{
    /// <summary>The main window's jobs through its own handlers, joined to a GClient on the reader stand-in:
    /// connect, read, show, log and export. One window and one stand-in serve the class; each test links them anew.</summary>
    public class MainFormReadTests : IClassFixture<MainFormReadTests.Window>, IDisposable
    {
        public class Window : IDisposable
        {
            public readonly ReaderSimHost Sim = new ReaderSimHost();
            public readonly MainForm Form = new MainForm();
            public readonly List<string> Tips = new List<string>();

            public Window()
            {
                Form.ControlAdded += (s, e) => { foreach (Control c in e.Control.Controls) if (c is Label) Tips.Add(c.Text); };
                Form.Show();
                Pump(300);
            }

            public void Dispose()
            {
                Form.CloseConn();
                Form.Dispose();
                EndThreads(Form);
                Sim.Dispose();
            }
        }

        readonly Window w;
        readonly MainForm form;

        public MainFormReadTests(Window w)
        {
            this.w = w;
            form = w.Form;
            Link(w.Sim);
            Call("btnClearTag_Click", null, null);
            Get<TextBox>("textBoxX3").Text = "";
            Protocol(0);
            Mode(0);
            Antennas(1, 2);
            w.Tips.Clear();
        }

        public void Dispose()
        {
            if (form.clientConn != null && State == "Read")
                Call("btn_StopInventroy_Click", null, null);
            Pump(100);
        }

        #region helpers

        /// <summary>Lets the window's worker threads (keep-read timer, beep) leave their waits, so that the test domain unloads.</summary>
        static void EndThreads(MainForm main)
        {
            foreach (var t in new[] { Tuple.Create("threadKeepReadIsBusy", "thd_KeepRead"), Tuple.Create("threadBeepIsBusy", "beepThd") })
            {
                typeof(MainForm).GetField(t.Item1, BindingFlags.Instance | BindingFlags.NonPublic).SetValue(main, false);
                object gate = Field<object>(main, t.Item2);
                lock (gate) Monitor.PulseAll(gate);
            }
        }

        static bool PumpUntil(Func<bool> done, int ms = 8000) => Until(done, ms);

        static void Invoke(object o, string method, params object[] args) =>
            o.GetType().GetMethods(BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public)
                .First(m => m.Name == method && m.GetParameters().Length == args.Length
                            && m.GetParameters().Zip(args, (p, a) => a == null || p.ParameterType.IsInstanceOfType(a)).All(ok => ok))
                .Invoke(o, args);

        T Get<T>(string name) => Field<T>(form, name);

        void Call(string method, params object[] args) => Invoke(form, method, args);

        string State => Field<object>(form, "readerState").ToString();

        /// <summary>Links the window to a new client of the stand-in the way the program links an accepted reader.</summary>
        void Link(ReaderSimHost sim)
        {
            form.CloseConn();
            form.OnClientConnected(sim.Connect());
            Pump(50);
        }

        /// <summary>Runs act on the first open window of type T (a dialog the next call shows), from the dialog's message loop.</summary>
        static void Answer<T>(Action<T> act) where T : Form
        {
            var timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                T dialog = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible);
                if (dialog == null) return;
                timer.Dispose();
                act(dialog);
            };
            timer.Start();
        }

        /// <summary>Presses the button of an open message box or file dialog whose text starts with text.</summary>
        static void Press(Form dialog, string text)
        {
            Descendants(dialog).OfType<Button>().First(b => b.Text.Replace("&", "").StartsWith(text)).PerformClick();
        }

        static IEnumerable<Control> Descendants(Control c) =>
            c.Controls.Cast<Control>().SelectMany(x => new[] { x }.Concat(Descendants(x)));

        static Form Other(MainForm main) => Application.OpenForms.Cast<Form>().FirstOrDefault(f => f != main && f.Visible && f.Modal);

        /// <summary>Answers the next modal window that is not the main window.</summary>
        void AnswerModal(Action<Form> act)
        {
            var timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                Form dialog = Other(form);
                if (dialog == null) return;
                timer.Dispose();
                act(dialog);
            };
            timer.Start();
        }

        void Protocol(int tag) => Check("groupBox2", tag);
        void Mode(int tag) => Check("groupBox1", tag);

        void Check(string group, int tag)
        {
            RadioButton rb = Get<Control>(group).Controls.OfType<RadioButton>().First(r => (string)r.Tag == tag.ToString());
            rb.Checked = true;
        }

        void Antennas(params int[] ants)
        {
            foreach (CheckBox box in AntennaBoxes)
                box.Checked = ants.Contains(int.Parse((string)box.Tag) + 1);
        }

        /// <summary>The sixteen antenna boxes (Tag = antenna bit); "select all" shares their panel.</summary>
        IEnumerable<CheckBox> AntennaBoxes =>
            Get<Control>("flowLayoutPanel1").Controls.OfType<CheckBox>().Where(b => b.Name != "checkBoxX19" && int.TryParse(b.Tag as string, out _));

        DataGridView Grid => Get<DataGridView>("dataGridView1");

        DataGridViewRow Row(string epcOrTid) =>
            Grid.Rows.Cast<DataGridViewRow>().FirstOrDefault(r => Equals(r.Cells["cMetroGridColEpc"].Value, epcOrTid) || Equals(r.Cells["cMetroGridColTid"].Value, epcOrTid));

        string ApiLog => Get<TextBox>("textBoxX3").Text;

        const string Over = "读标签结束";

        /// <summary>Runs a read handler in single mode and waits for the round's end in the API log.</summary>
        void ReadRound(string handler, string over = Over)
        {
            Call(handler, null, null);
            Assert.True(PumpUntil(() => ApiLog.Contains(over)), "no inventory-over log");
            Pump(100);
        }

        #endregion

        [Fact]
        public void Connect_by_tcp_checks_the_link_shows_it_and_saves_the_parameter()
        {
            string saved = AppConfigControl.Instance.TcpClientParam;
            try
            {
                Answer<FrmCreateClient>(d => { Field<TextBox>(d, "textBox1").Text = w.Sim.Address; Field<Button>(d, "btnConn").PerformClick(); });
                Call("ActionConnectChange", eConnectType.TcpClient);

                Assert.NotNull(form.clientConn);
                Assert.Equal(w.Sim.Address, Get<LabelItem>("labelItem3").Text);
                Assert.Equal(Color.Green, Get<LabelItem>("labelItem3").ForeColor);
                Assert.Equal(w.Sim.Address, AppConfigControl.Instance.TcpClientParam);
                Assert.Contains(RCL.Val("NtfConn.Terainfo.Success"), w.Tips);
                // the reader's antenna count (4) leaves boxes 5..16 disabled
                Assert.All(AntennaBoxes, b => Assert.Equal(int.Parse((string)b.Tag) < 4, b.Enabled));
            }
            finally
            {
                AppConfigControl.Instance.TcpClientParam = saved;
            }
        }

        [Fact]
        public void Connect_cancelled_says_nothing_a_failed_link_says_so_a_silent_reader_is_asked_about()
        {
            Answer<FrmCreateClient>(d => Field<Button>(d, "btnCancel").PerformClick());
            Call("ActionConnectChange", eConnectType.TcpClient);
            Assert.Null(form.clientConn);
            Assert.Empty(w.Tips);

            Answer<FrmCreateClient>(d => { Field<TextBox>(d, "textBox1").Text = "127.0.0.1:1"; Field<Button>(d, "btnConn").PerformClick(); });
            Call("ActionConnectChange", eConnectType.TcpClient);
            Assert.Null(form.clientConn);
            Assert.Equal(new[] { RCL.Val("NtfConn.Terainfo.Fail") }, w.Tips);

            // a TCP peer that never answers MsgAppGetBaseVersion: the user is asked, and Cancel drops the link
            var silent = new TcpListener(IPAddress.Loopback, 0);
            silent.Start();
            try
            {
                string address = "127.0.0.1:" + ((IPEndPoint)silent.LocalEndpoint).Port;
                string asked = null;
                Answer<FrmCreateClient>(d =>
                {
                    Field<TextBox>(d, "textBox1").Text = address;
                    AnswerModal(box => { asked = Descendants(box).OfType<Label>().Select(l => l.Text).FirstOrDefault(t => t.Length > 0) ?? box.Text; Press(box, "Cancel"); });
                    Field<Button>(d, "btnConn").PerformClick();
                });
                Call("ActionConnectChange", eConnectType.TcpClient);
                Assert.NotNull(asked);
                Assert.Null(form.clientConn);
                Assert.Equal(RCL.Val("Offline"), Get<LabelItem>("labelItem3").Text);
            }
            finally
            {
                silent.Stop();
            }
        }

        [Fact]
        public void Serial_ports_are_listed_from_the_registry_and_no_usb_hid_device_here()
        {
            string dir = Path.Combine(Path.GetTempPath(), "greader-com-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            string cwd = Environment.CurrentDirectory;
            try
            {
                foreach (string name in new[] { "COM7", "COM12", "COMX", "readme" }) File.WriteAllText(Path.Combine(dir, name), "");
                Environment.CurrentDirectory = dir;
                using (var dialog = new FrmCreateClient(form, eConnectType.Rs232))
                {
                    Assert.Equal(new[] { "COM12", "COM7" }, Field<ComboBox>(dialog, "comboBoxEx_Coms").Items.Cast<object>().Select(o => o.ToString()));
                    Assert.Empty(Field<ComboBox>(dialog, "comboBoxEx_UsbHidSelect").Items);
                }
                Assert.Equal(new[] { "COM12", "COM7" }, FrmCreateClientPerformance.GetSerialPortNames());   // the performance connect dialog's list
            }
            finally
            {
                Environment.CurrentDirectory = cwd;
                Directory.Delete(dir, true);
            }
        }

        [Fact]
        public void Disconnect_and_a_lost_link_go_offline()
        {
            Call("Disconnect_Click", null, null);
            Assert.Null(form.clientConn);
            Assert.Equal(RCL.Val("Offline"), Get<LabelItem>("labelItem3").Text);
            Assert.Equal(Color.Red, Get<LabelItem>("labelItem3").ForeColor);

            var other = new ReaderSimHost();
            Link(other);
            Assert.Equal(other.Address, Get<LabelItem>("labelItem3").Text);
            other.Sim.Dispose();   // the reader goes away under the open link
            Assert.True(PumpUntil(() => form.clientConn == null));
            other.Dispose();
            Assert.Contains(RCL.Val("NetworkBreak"), w.Tips);
            Assert.Equal(RCL.Val("Offline"), Get<LabelItem>("labelItem3").Text);
        }

        [Fact]
        public void Read_epc_tid_shows_a_row_per_tag_with_counts_per_antenna_rssi_and_time()
        {
            ReadRound("btnReadEpcTid_Click");

            // tag 1 stands on antennas 1 and 2, tag 2 on antenna 1, tag 3 on antennas 2 and 3, tag 4 on antenna 4 (not ticked)
            Assert.Equal(3, Grid.Rows.Count);
            DataGridViewRow row = Row("E20000000000000000000001");
            Assert.Equal("E2801105200074F1A2B3C4D5", row.Cells["cMetroGridColTid"].Value);
            Assert.Equal("6C", row.Cells["cMetroGridColType"].Value);
            Assert.Equal(2L, row.Cells["cMetroGridEnd6KkhFinvenQueryTimes"].Value);
            Assert.Equal(1L, row.Cells["cMetroGridCol4oXWfinvenQueryTimesA1"].Value);
            Assert.Equal(1L, row.Cells["cMetroGridCol4oXWfinvenQueryTimesA2"].Value);
            Assert.Equal(0L, row.Cells["cMetroGridCol4oXWfinvenQueryTimesA3"].Value);
            Assert.NotEqual(0, Convert.ToInt32(row.Cells["cMetroGridCol4xHR"].Value));
            Assert.False(string.IsNullOrEmpty((string)row.Cells["cMetroGridCol3sHupT"].Value));
            Assert.Null(Row("E20000000000000000000004"));
        }

        [Fact]
        public void Each_protocol_reads_its_own_tags()
        {
            Protocol(1);
            Call("btnReadEpc_Click", null, null);   // 6B tags have no EPC: the user is told to read the TID
            Assert.Contains(RCL.Val(60824), w.Tips);
            ReadRound("btnReadEpcTid_Click");
            Assert.Equal("6B", Row("E004010012345678").Cells["cMetroGridColType"].Value);

            foreach (var p in new[] { Tuple.Create(2, "GB", "474200000000000000000001"), Tuple.Create(3, "GJB", "474A00000000000000000001"), Tuple.Create(4, "TL", "544C00000000000000000001") })
            {
                Protocol(p.Item1);
                Get<TextBox>("textBoxX3").Text = "";
                ReadRound("btnReadEpc_Click", p.Item1 == 4 ? MsgName.GetName(MsgName.LOG_REPORT) : Over);   // the TL over log names the report
                Assert.Equal(1, Grid.Rows.Count);
                Assert.Equal(p.Item2, Row(p.Item3).Cells["cMetroGridColType"].Value);
            }
        }

        [Fact]
        public void Continuous_read_ends_at_its_timeout_or_at_stop()
        {
            Mode(1);
            Get<CheckBox>("checkBoxX20").Checked = true;   // keep reading
            Get<CheckBox>("checkBoxX10").Checked = true;   // timeout
            Get<TextBox>("textBoxX2").Text = "300";
            try
            {
                ReadRound("btnReadEpc_Click");
                Assert.Equal("Connected", State);

                Get<CheckBox>("checkBoxX10").Checked = false;
                Call("btnReadEpc_Click", null, null);
                Assert.Equal("Read", State);
                Assert.False(Get<ToolStripItem>("toolStripButton1").Enabled);
                Assert.True(PumpUntil(() => Grid.Rows.Count == 3));
                Call("btn_StopInventroy_Click", null, null);
                Assert.Equal("Connected", State);
                Assert.True(Get<ToolStripItem>("toolStripButton1").Enabled);
                Assert.Contains(RCL.Val(30628), w.Tips);
                Assert.True(PumpUntil(() => ApiLog.Contains(Over)));
                Pump(300);
                object count = Row("E20000000000000000000002").Cells["cMetroGridEnd6KkhFinvenQueryTimes"].Value;
                Pump(600);
                Assert.Equal(count, Row("E20000000000000000000002").Cells["cMetroGridEnd6KkhFinvenQueryTimes"].Value);
            }
            finally
            {
                Get<CheckBox>("checkBoxX10").Checked = false;
                Get<CheckBox>("checkBoxX20").Checked = false;
            }
        }

        [Fact]
        public void Sensor_modes_show_their_own_column()
        {
            Get<CheckBox>("checkBoxX20").Checked = true;
            try
            {
                var modes = new[]
                {
                    Tuple.Create("btnReadHumidity_Click", "cMetroGridColAntennaId2a"),
                    Tuple.Create("btnReadLtu27_Click", "cMetroGridCol0ljanreEPCID27"),
                    Tuple.Create("btnReadLtu31_Click", "cMetroGridCol12a8sfinWaveAData"),
                };
                foreach (var m in modes)
                {
                    Get<TextBox>("textBoxX3").Text = "";
                    ReadRound(m.Item1);
                    Assert.True(Grid.Columns[m.Item2].Visible, m.Item1);
                    Assert.False(string.IsNullOrEmpty(Row("E20000000000000000000001").Cells[m.Item2].Value as string), m.Item1);
                }
                Call("btnNmv2d_Click", null, null);
                Assert.True(Grid.Columns["cMetroGridColNvm2d"].Visible);
                Call("btn_StopInventroy_Click", null, null);
            }
            finally
            {
                Get<CheckBox>("checkBoxX20").Checked = false;
            }
        }

        [Fact]
        public void Custom_reads_send_what_their_dialogs_hold()
        {
            string[] keys = { "MsgBaseInventoryEpc", "MsgBaseInventoryGb", "MsgBaseInventoryGJb" };
            PropertyInfo[] props = keys.Select(k => typeof(AppConfigControl).GetProperty(k)).ToArray();
            object[] saved = props.Select(p => p.GetValue(AppConfigControl.Instance)).ToArray();
            try
            {
                // 6B: TID and user data bytes 0..3
                Protocol(1);
                Answer<Frm6bCustomRead>(d =>
                {
                    Field<ComboBox>(d, "cmbArea").SelectedIndex = 1;
                    Field<TextBox>(d, "txtUserLen").Text = "4";
                    Field<Button>(d, "btnOK").PerformClick();
                });
                ReadRound("btnCustomRead_Click");
                Assert.Equal(8, ((string)Row("E004010012345678").Cells["cMetroGridColUserData"].Value).Length);

                // EPC, GB and GJB: each dialog's own TID box
                var dialogs = new[] { Tuple.Create(0, "E2801105200074F1A2B3C4D5"), Tuple.Create(2, "4742000100000000000000A1"), Tuple.Create(3, "474A000100000000000000B1") };
                Answer<FrmEpcCustomRead>(d => { Field<CheckBox>(d, "chkReadTid").Checked = true; Field<TextBox>(d, "txtTidLen").Text = "6"; Invoke(d, "btnConfirm_Click", null, null); });
                Answer<FrmGbCustomRead>(d => { Field<CheckBox>(d, "chkRead").Checked = true; Field<TextBox>(d, "txbLength").Text = "6"; Invoke(d, "btnExit_Click", null, null); });
                Answer<FrmGJbCustomRead>(d => { Field<CheckBox>(d, "chkReadTid").Checked = true; Field<TextBox>(d, "txtReadLengthTid").Text = "6"; Field<Button>(d, "btnOK").PerformClick(); });
                foreach (var p in dialogs)
                {
                    Protocol(p.Item1);
                    Get<TextBox>("textBoxX3").Text = "";
                    ReadRound("btnCustomRead_Click");
                    Assert.NotNull(Row(p.Item2));
                }
            }
            finally
            {
                for (int i = 0; i < props.Length; i++) props[i].SetValue(AppConfigControl.Instance, saved[i]);
            }
        }

        [Fact]
        public void Custom_read_dialogs_keep_a_saved_password_when_opened_and_confirmed_again()
        {
            string[] keys = { "MsgBaseInventoryEpc", "MsgBaseInventoryGb", "MsgBaseInventoryGJb" };
            PropertyInfo[] props = keys.Select(k => typeof(AppConfigControl).GetProperty(k)).ToArray();
            object[] saved = props.Select(p => p.GetValue(AppConfigControl.Instance)).ToArray();
            try
            {
                // each dialog: the password ticked and typed, confirmed; opened and confirmed untouched; opened again
                void Keeps<T>(int protocol, string box, string check, Action<T> confirm) where T : Form
                {
                    Protocol(protocol);
                    string shown = null;
                    Answer<T>(d => { Field<CheckBox>(d, check).Checked = true; Field<TextBox>(d, box).Text = "11223344"; confirm(d); });
                    ReadRound("btnCustomRead_Click");
                    Answer<T>(confirm);
                    ReadRound("btnCustomRead_Click");
                    Answer<T>(d => { shown = Field<CheckBox>(d, check).Checked ? Field<TextBox>(d, box).Text : ""; confirm(d); });
                    ReadRound("btnCustomRead_Click");
                    Assert.Equal("11223344", shown);
                }
                Keeps<FrmEpcCustomRead>(0, "txtPassword", "chkPassword", d => Invoke(d, "btnConfirm_Click", null, null));
                Keeps<FrmGbCustomRead>(2, "txbTagPassword", "chkTagPassword", d => Invoke(d, "btnExit_Click", null, null));
                Keeps<FrmGJbCustomRead>(3, "txtHexPassword", "chkHex", d => Field<Button>(d, "btnOK").PerformClick());
            }
            finally
            {
                for (int i = 0; i < props.Length; i++) props[i].SetValue(AppConfigControl.Instance, saved[i]);
            }
        }

        [Fact]
        public void Hybrid_read_reads_the_protocols_ticked_in_its_dialog()
        {
            string saved = AppConfigControl.Instance.MsgBaseInventoryHybrid;
            try
            {
                Answer<FrmHybridRead>(d =>
                {
                    Field<CheckBox>(d, "checkBoxEpc").Checked = true;
                    Field<CheckBox>(d, "checkBox6b").Checked = true;
                    Field<ComboBox>(d, "cbArea").SelectedIndex = 0;
                    Field<TextBox>(d, "tb6bStart").Text = "0";
                    Field<TextBox>(d, "tb6bLen").Text = "8";
                    Invoke(d, "btSettingOK_Click", null, null);
                });
                ReadRound("btn_RealTimeHybrid_Click");
                Assert.Equal("6C", Row("E20000000000000000000001").Cells["cMetroGridColType"].Value);
                Assert.Equal("6B", Row("E004010012345678").Cells["cMetroGridColType"].Value);
            }
            finally
            {
                AppConfigControl.Instance.MsgBaseInventoryHybrid = saved;
            }
        }

        /// <summary>"txbLen" -> "Txb Len", and without its prefix "Len" (kept only when two words or more are left).</summary>
        static IEnumerable<string> Humanised(string name)
        {
            string[] words = System.Text.RegularExpressions.Regex.Replace(name, "(?<=[a-z0-9])(?=[A-Z])", " ").Split(' ');
            words[0] = char.ToUpper(words[0][0]) + words[0].Substring(1);
            yield return string.Join(" ", words);
            if (words.Length > 2) yield return string.Join(" ", words.Skip(1));
        }

        /// <summary>Each custom read dialog and the hybrid read, as the main window opens them: every box they read on a tab
        /// that shows is visible, inside its panel, with a label before it on its row (or first in a captioned group); no
        /// caption, tab or combo item is a control's name, none is cut off, nothing overlaps.</summary>
        [Fact]
        public void Read_dialogs_show_every_box_they_read_labelled_with_real_captions()
        {
            var faults = new List<string>();
            var seen = new List<string>();
            Action<Form> check = d =>
            {
                try
                {
                    FieldInfo[] fields = d.GetType().GetFields(BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                    var names = new HashSet<string>(fields.SelectMany(f => Humanised(f.Name)));
                    // a tab page shows only through its tab
                    Func<Control, bool> shows = c =>
                    {
                        for (; c != null; c = c.Parent)
                            if (c is SuperTabControlPanel p && (p.TabItem == null || !p.TabItem.Available)) return false;
                        return true;
                    };
                    foreach (FieldInfo f in fields)
                    {
                        object o = f.GetValue(d);
                        string text = o is Control c ? (shows(c) ? c.Text : null)
                            : o is DevComponents.Editors.ComboItem ci ? ci.Text : o is SuperTabItem ti ? ti.Text : null;
                        if (!string.IsNullOrEmpty(text) && names.Contains(text.Trim().TrimEnd(':')))
                            faults.Add(d.Name + "." + f.Name + " shows a control's name: " + text);
                    }
                    foreach (Control box in fields.Select(f => f.GetValue(d)).OfType<Control>()
                                 .Where(c => c is TextBoxBase || c is ComboBox || c is CheckBox))
                    {
                        seen.Add(box.Name);
                        if (!shows(box)) continue;      // on a tab or panel that the designer hides (EPC write, hybrid spare panel)
                        if (box.Parent is SuperTabControlPanel page)
                            ((SuperTabControl)page.Parent).SelectedTabIndex = ((SuperTabControl)page.Parent).Tabs.IndexOf(page.TabItem);
                        if (!box.Visible || !box.Parent.ClientRectangle.Contains(box.Bounds))
                            faults.Add(d.Name + "." + box.Name + " is hidden or cut off");
                        if (box is CheckBox) continue;
                        Control left = box.Parent.Controls.Cast<Control>()
                            .Where(c => c.Visible && c.Right <= box.Left && Math.Abs(c.Top + c.Height / 2 - (box.Top + box.Height / 2)) <= 6)
                            .OrderByDescending(c => c.Right).FirstOrDefault();
                        bool firstInGroup = box.Parent is GroupBox g && g.Text != "" && box.Top == g.Controls.Cast<Control>().Min(c => c.Top);
                        if (!(left is Label || left is CheckBox || (left == null && firstInGroup)))
                            faults.Add(d.Name + "." + box.Name + " has no label");
                    }
                    foreach (Control c in Descendants(d).Where(c => shows(c) && !(c.Parent is SuperTabControl)))
                    {
                        if ((c is Label || c is CheckBox || c is Button) && c.Text != ""
                            && TextRenderer.MeasureText(c.Text, c.Font).Width > c.Width - (c is CheckBox ? 20 : 0))
                            faults.Add(d.Name + "." + c.Name + " cuts off " + c.Text);
                        foreach (Control o in c.Parent.Controls.Cast<Control>().Where(o => o != c && shows(o) && o.Bounds.IntersectsWith(c.Bounds)))
                            faults.Add(d.Name + ": " + c.Name + " overlaps " + o.Name);
                    }
                }
                finally
                {
                    Press(d, "Cancel");
                }
            };
            foreach (int tagType in new[] { 0, 2, 3 })
            {
                Protocol(tagType);
                AnswerModal(check);
                Call("btnCustomRead_Click", null, null);
            }
            AnswerModal(check);
            Call("btn_RealTimeHybrid_Click", null, null);
            Assert.True(faults.Count == 0, string.Join("\n", faults));
            Assert.Subset(new HashSet<string>(seen), new HashSet<string> { "txtFilterUser", "chkRead", "txtReadUserdataBank", "txtEpcEpcLen" });
        }

        [Fact]
        public void Reader_cache_is_read_back_as_tags_then_cleared()
        {
            var resume = new MsgAppSetResume { OnOff = 1 };
            form.clientConn.SendSynMsg(resume);
            try
            {
                ReadRound("btnReadEpc_Click");
                Call("btnClearTag_Click", null, null);

                Call("getCacheToolStripMenuItem1_Click", null, null);
                Assert.Contains(RCL.Val("msg_load_in"), w.Tips);
                Assert.True(PumpUntil(() => ApiLog.Contains(MsgName.GetName(MsgName.LOG_CACHE_OVER))));
                Assert.Equal(3, Grid.Rows.Count);

                Call("bt_ClearCache_Click", null, null);
                Assert.Contains(RCL.Val(RCL.ClearSuccess), w.Tips);
                Assert.Empty(w.Sim.Sim.Device.Cache);
            }
            finally
            {
                form.clientConn.SendSynMsg(new MsgAppSetResume { OnOff = 0 });
            }
        }

        [Fact]
        public void Gauge_needle_and_counters_follow_the_reading()
        {
            Mode(1);
            Get<CheckBox>("checkBoxX20").Checked = true;
            try
            {
                Call("btnReadEpc_Click", null, null);
                GaugeControl gauge = Get<GaugeControl>("gaugeControl1");
                GaugePointer needle = gauge.CircularScales["circularScale2"].Pointers["pointer2"];
                Assert.True(PumpUntil(() => needle.Value > 0, 5000));
                Assert.Equal("3", ((GaugeIndicator)gauge.GaugeItems["stateIndicator2"]).Text);   // tags
                Assert.NotEqual("0", ((GaugeIndicator)gauge.GaugeItems["stateIndicator3"]).Text);   // reads
            }
            finally
            {
                Call("btn_StopInventroy_Click", null, null);
                Get<CheckBox>("checkBoxX20").Checked = false;
            }
        }

        [Fact]
        public void Tags_per_child_antenna_open_from_the_antenna_column()
        {
            using (var hub = new ReaderSimHost("--hub", "4"))
            {
                Link(hub);
                ReadRound("btnReadEpc_Click");
                int rows = -1;
                AnswerModal(d => { rows = Field<DataGridView>(d, "dgvTags").Rows.Count; d.Close(); });
                var click = new DataGridViewCellMouseEventArgs(14, -1, 0, 0, new MouseEventArgs(MouseButtons.Left, 2, 0, 0, 0));
                Call("dataGridView_EpcTagData_CellMouseUp", Grid, click);   // double click on the header of antenna 1
                Assert.Equal(2, rows);
                Link(w.Sim);
            }
        }

        [Fact]
        public void Pushed_events_show_in_the_log()
        {
            GClient client = form.clientConn;
            Get<CheckBox>("checkBox1").Checked = true;   // GPI log
            try
            {
                client.SendSynMsg(new MsgBaseLogOnOff { RwType = 1, AntStatusOnOff = 1, ModuleTemperature = 1 });
                client.SendSynMsg(new MsgAppSetGpiTrigger { GpiPort = 1, TriggerStart = 1, LevelUploadSwitch = 1 });
                client.SendSynMsg(new MsgAppSTransport { Index = 1, TransportData = new byte[] { 0xAB, 0xCD } });
                Assert.True(PumpUntil(() => (Get<LabelItem>("labelItem2").Text ?? "").EndsWith("℃") && ApiLog.Contains(MsgName.GetName(MsgName.LOG_GPI_REPORT)), 4000));
                Assert.Contains("天线状态:0", ApiLog);
                Assert.Equal(Color.Green, Get<DevComponents.DotNetBar.Controls.CheckBoxX>("checkBoxX5").TextColor);   // antenna 1 fine
                Assert.Contains(MsgName.GetName(MsgName.LOG_N_TRANSPORT) + ":1  msgData:ABCD", ApiLog);
            }
            finally
            {
                client.SendSynMsg(new MsgBaseLogOnOff { RwType = 1, AntStatusOnOff = 0, ModuleTemperature = 0 });
                client.SendSynMsg(new MsgAppSetGpiTrigger { GpiPort = 1, TriggerStart = 0, LevelUploadSwitch = 0 });
                Get<CheckBox>("checkBox1").Checked = false;
            }
        }

        [Fact]
        public void Error_tags_show_red_only_when_asked_for()
        {
            // the reserved bank of tag 3 (antenna 2, 3) is locked: its sensor read fails
            Antennas(1, 2, 3);
            CheckBox showErrors = Get<CheckBox>("checkBox4");
            bool saved = showErrors.Checked;
            try
            {
                showErrors.Checked = true;
                ReadRound("btnReadHumidity_Click");
                Assert.Equal(Color.LightCoral, Row("300833B2DDD9014000000003").DefaultCellStyle.BackColor);

                showErrors.Checked = false;
                Get<TextBox>("textBoxX3").Text = "";
                ReadRound("btnReadHumidity_Click");
                Assert.Null(Row("300833B2DDD9014000000003"));
                Assert.Equal(2, Grid.Rows.Count);
            }
            finally
            {
                showErrors.Checked = saved;
            }
        }

        [Fact]
        public void Clear_empties_the_grid_and_the_counters()
        {
            ReadRound("btnReadEpc_Click");
            Assert.NotEqual(0, Counter.ReadCount);
            Call("btn_clear_Click", null, null);
            Assert.Equal(0, Grid.Rows.Count);
            Assert.Equal(0, Counter.ReadCount);
        }

        [Fact]
        public void Api_log_options_print_tag_reports_and_unpack_errors_and_the_log_clears()
        {
            Get<CheckBox>("checkBox3").Checked = true;   // tag report data
            Get<CheckBox>("checkBox2").Checked = true;   // print unpack errors
            try
            {
                Assert.True(Field<bool>(form.clientConn, "isUnpackErrorPrint"));
                ReadRound("btnReadEpc_Click");
                Assert.Contains("标签上报:", ApiLog);
                Call("btnCleanLog_Click", null, null);
                Assert.Equal("", ApiLog);
            }
            finally
            {
                Get<CheckBox>("checkBox3").Checked = false;
                Get<CheckBox>("checkBox2").Checked = false;
            }
        }

        [Fact]
        public void Export_writes_the_visible_columns_to_txt_and_xls()
        {
            ReadRound("btnReadEpcTid_Click");
            string dir = Path.Combine(Path.GetTempPath(), "greader-export-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            try
            {
                string txt = Path.Combine(dir, "tags.txt"), xls = Path.Combine(dir, "tags.xls");
                AnswerModal(d => { Descendants(d).OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = txt; Press(d, "Save"); });
                Call("Png2Excel_Click", null, null);
                string[] lines = File.ReadAllLines(txt);
                Assert.Equal(3, lines.Length);
                Assert.Contains(lines, l => l.Contains(",E20000000000000000000001,E2801105200074F1A2B3C4D5,"));

                AnswerModal(d => { Descendants(d).OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = xls; Press(d, "Save"); });
                Call("png2Txt_Click", null, null);
                string sheet = File.ReadAllText(xls);
                Assert.Contains(Grid.Columns["cMetroGridColEpc"].HeaderText, sheet);
                Assert.Contains(">E20000000000000000000001<", sheet);
                Assert.Contains(RCL.Val("msg_export_succeed"), w.Tips);
            }
            finally
            {
                Directory.Delete(dir, true);
            }
        }

        [Fact]
        public void Tag_csv_log_and_abnormal_tag_log_are_written_when_ticked()
        {
            Get<CheckBoxItem>("checkBoxItem2").Checked = true;
            Get<CheckBoxItem>("checkBoxItem3").Checked = true;
            try
            {
                ReadRound("btnReadEpcTid_Click");
                string csv = Get<string>("tagLogPath");
                Assert.True(PumpUntil(() => File.Exists(csv) && File.ReadAllText(csv).Contains("E20000000000000000000002")));
                Assert.Equal("Type,Epc,Tid,Userdata,AntId,Rssi,Time", File.ReadLines(csv).First(l => l.StartsWith("Type")));
                string abnormal = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Log", "E20000000000000000000001_E2801105200074F1A2B3C4D5.txt");
                Assert.Contains("异常EPC:E20000000000000000000001", File.ReadAllText(abnormal));
            }
            finally
            {
                Get<CheckBoxItem>("checkBoxItem2").Checked = false;
                Get<CheckBoxItem>("checkBoxItem3").Checked = false;
            }
        }

        [Fact]
        public void Column_menu_toggles_its_column_and_copy_cell_copies()
        {
            ReadRound("btnReadEpcTid_Click");
            var menu = Get<ToolStripDropDownButton>("toolStripDropDownButton1");
            DataGridViewColumn tid = Grid.Columns["cMetroGridColTid"], time = Grid.Columns["cMetroGridCol3sHupT"];
            Action<int> click = i =>   // a click on a menu item: the drop-down tells its handler, then the item toggles its check
            {
                var item = (ToolStripMenuItem)menu.DropDownItems[i];
                Call("数据表头设置_ItemClicked", menu, new ToolStripItemClickedEventArgs(item));
                item.Checked = !item.Checked;
            };
            foreach (var c in new[] { Tuple.Create(2, tid), Tuple.Create(28, time) })   // "TID", "Time"
            {
                ((ToolStripMenuItem)menu.DropDownItems[c.Item1]).Checked = true;
                c.Item2.Visible = true;
                click(c.Item1);
                Assert.False(c.Item2.Visible);
                click(c.Item1);
                Assert.True(c.Item2.Visible);
            }

            DataGridViewCell epc = Row("E20000000000000000000002").Cells["cMetroGridColEpc"];
            Grid.ClearSelection();
            epc.Selected = true;
            Call("c1_Click", null, null);
            Assert.Equal("E20000000000000000000002", Clipboard.GetText());
        }

        [Fact]
        public void Hotkeys_send_the_heartbeat_and_open_their_windows()
        {
            Call("MainForm_KeyDown", null, new KeyEventArgs(Keys.F6));
            Assert.Contains(RCL.Val("Message.SendHeartSuccess"), w.Tips);

            Call("MainForm_KeyDown", null, new KeyEventArgs(Keys.F5));
            FrmTest test = Application.OpenForms.OfType<FrmTest>().Single();
            test.Close();

            // the settings (Alt+F5) and the performance tool (Ctrl+P) wait until the reading stops
            Mode(1);
            Get<CheckBox>("checkBoxX20").Checked = true;
            try
            {
                Call("btnReadEpc_Click", null, null);
                w.Tips.Clear();
                Call("MainForm_KeyDown", null, new KeyEventArgs(Keys.F5 | Keys.Alt));
                Call("MainForm_KeyDown", null, new KeyEventArgs(Keys.P | Keys.Control));
                Assert.Equal(new[] { RCL.Val("Message.Reading"), RCL.Val("Message.Reading") }, w.Tips);
            }
            finally
            {
                Call("btn_StopInventroy_Click", null, null);
                Get<CheckBox>("checkBoxX20").Checked = false;
            }
        }

        [Fact]
        public void Closing_while_reading_asks_and_stops_the_reader()
        {
            Mode(1);
            Get<CheckBox>("checkBoxX20").Checked = true;
            try
            {
                Call("btnReadEpc_Click", null, null);
                Assert.Equal("Read", State);
                AnswerModal(box => Press(box, "OK"));
                Call("frmMain_FormClosing", null, new FormClosingEventArgs(CloseReason.UserClosing, false));
                Assert.Equal("Connected", State);
                Assert.True(PumpUntil(() => ApiLog.Contains(Over)));
            }
            finally
            {
                Get<CheckBox>("checkBoxX20").Checked = false;
            }
        }

        [Fact]
        public void A_closed_window_takes_no_more_calls_from_the_sdk()
        {
            using (var sim = new ReaderSimHost())
            {
                var main = new MainForm();
                main.Show();
                Pump(200);
                main.OnClientConnected(sim.Connect());
                main.Close();
                Pump(100);
                Assert.True(main.IsDisposed);
                Assert.DoesNotContain(main, (Log.OnApiLog?.GetInvocationList() ?? new Delegate[0]).Select(d => d.Target));
                Exception thrown = null;
                var t = new Thread(() => { try { Invoke(main, "Echo", new InvokeData(eDisplayType.ApiLog, "late")); } catch (Exception e) { thrown = e; } });
                t.Start();
                t.Join();
                Assert.Null(thrown);
                main.clientConn.Close();
                EndThreads(main);
            }
        }
    }
}
