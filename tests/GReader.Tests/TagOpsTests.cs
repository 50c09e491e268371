using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DrataVel.Reader.Api.DAL;
using DrataVel.Reader.Api.Utils;
using DrataVel.Reader.Demo;
using DrataVel.Reader.Demo.Frms;
using ReaderSim;
using Xunit;
using static GReader.Tests.Ui;

namespace GReader.Tests
{
    /// <summary>The tag dialogs of the main grid's context menu, each opened on a row of MainForm's tag grid
    /// as the menu opens it, its fields filled and its button pressed, against the reader stand-in.</summary>
    public class TagOpsTests : IDisposable
    {
        readonly ReaderSimHost sim = new ReaderSimHost();
        readonly GClient client;
        readonly MainForm main = new MainForm();

        public TagOpsTests()
        {
            client = sim.Connect();
        }

        public void Dispose()
        {
            main.Dispose();
            sim.Dispose();
        }

        #region helpers

        static object Get(object o, string name) => Field<object>(o, name);

        static void Call(Control c, string method, EventArgs e) =>
            c.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(c, new object[] { e });

        static string Hex(byte[] b) => Util.ConvertByteArrayToHexString(b);

        Tag T(int i) => sim.Sim.Device.Tags[i];

        /// <summary>A row of MainForm's tag grid for a tag, its EPC and TID in the grid's EPC and TID columns.</summary>
        DataGridViewRow Row(Tag t)
        {
            DataGridView grid = (DataGridView)Get(main, "dataGridView1");
            DataGridViewRow row = grid.Rows[grid.Rows.Add()];
            row.Cells[((DataGridViewColumn)Get(main, "column9")).Index].Value = Hex(t.Epc);
            row.Cells[((DataGridViewColumn)Get(main, "column10")).Index].Value = Hex(t.Bank[2]);
            return row;
        }

        /// <summary>Shows the dialog (not modal) and runs its Shown handler.</summary>
        static F Open<F>(F form) where F : Form
        {
            bool shown = false;
            form.Shown += (s, e) => shown = true;
            form.Show();
            for (int i = 0; i < 200 && !shown; i++) { Application.DoEvents(); System.Threading.Thread.Sleep(5); }
            Assert.True(shown);
            return form;
        }

        static void Set(Form f, string box, string text) => ((TextBox)Get(f, box)).Text = text;
        static void Pick(Form f, string combo, int index) => ((ComboBox)Get(f, combo)).SelectedIndex = index;
        static void Press(Form f, string button) => Call((Control)Get(f, button), "OnClick", EventArgs.Empty);

        /// <summary>The text of the last toast the dialog showed (brought to the front: the first control).</summary>
        static string Tip(Form f) => f.Controls.OfType<FlowLayoutPanel>().First().Controls.OfType<Label>().Single().Text;

        #endregion

        #region write EPC / write user data

        [Fact]
        public void WriteEpc6c_rewrites_the_EPC_of_the_selected_row_only()
        {
            using (var f = Open(new FrmEpcWriteEpc(client, Row(T(1)), 1)))
            {
                Set(f, "tbEPCData", "E2000000000000000000BEEF");
                Press(f, "btnOK");
                Assert.Equal(FrmBaseDialog.OPTION_SUCCESS, Tip(f));
                Assert.Equal("E2000000000000000000BEEF", Hex(T(1).Epc));
                Assert.Equal("E20000000000000000000001", Hex(T(0).Epc));
            }
        }

        [Fact]
        public void WriteEpcGb_rewrites_the_EPC()
        {
            using (var f = Open(new FrmGbWriteEpc(client, Row(T(5)), 1)))
            {
                Set(f, "txtWriteEpc", "47420000000000000000BEEF");
                Press(f, "btn_gb_write_confrim");
                Assert.Equal("47420000000000000000BEEF", Hex(T(5).Epc));
            }
        }

        [Fact]
        public void WriteEpcGjb_rewrites_the_whole_EPC()
        {
            using (var f = Open(new FrmGJbWriteEpc(client, Row(T(6)), 2)))
            {
                Set(f, "txtWriteData", "474A000000000000000000AB");
                Press(f, "btnWrite");
                Assert.Equal("474A000000000000000000AB", Hex(T(6).Epc));
            }
        }

        [Fact]
        public void WriteUserdata6c_writes_the_user_bank_from_word_0()
        {
            using (var f = Open(new FrmEpcWriteUserdata(client, Row(T(0)), 1)))
            {
                Set(f, "Write_data", "1234ABCD");
                Press(f, "btnWrite");
                Assert.Equal(FrmBaseDialog.OPTION_SUCCESS, Tip(f));
                Assert.Equal("1234ABCD", Hex(T(0).Bank[3].Take(4).ToArray()));
                Assert.Equal("00112233", Hex(T(1).Bank[3].Take(4).ToArray()));
            }
        }

        [Fact]
        public void WriteUserdataGb_writes_user_area_0()
        {
            using (var f = Open(new FrmGbWriteUserdata(client, Row(T(5)), 1)))
            {
                Set(f, "Write_data", "1234ABCD");
                Press(f, "btnWrite");
                Assert.Equal("1234ABCD", Hex(T(5).Bank[3].Take(4).ToArray()));
            }
        }

        [Fact]
        public void WriteUserdataGjb_writes_the_user_bank()
        {
            using (var f = Open(new FrmGJbWriteUserdata(client, Row(T(6)), 2)))
            {
                Set(f, "txtWriteData", "1234ABCD");
                Press(f, "btnWrite");
                Assert.Equal("1234ABCD", Hex(T(6).Bank[3].Take(4).ToArray()));
            }
        }

        [Fact]
        public void A_locked_user_bank_refuses_a_wrong_access_password_and_takes_the_right_one()
        {
            using (var f = Open(new FrmEpcWriteUserdata(client, Row(T(2)), 2)))
            {
                byte[] before = T(2).Bank[3].Take(2).ToArray();
                Set(f, "Write_data", "BEEF");
                Set(f, "Password", "87654321");
                Press(f, "btnWrite");
                Assert.NotEqual(FrmBaseDialog.OPTION_SUCCESS, Tip(f));
                Assert.Equal(before, T(2).Bank[3].Take(2).ToArray());

                Set(f, "Password", "12345678");
                Press(f, "btnWrite");
                Assert.Equal("BEEF", Hex(T(2).Bank[3].Take(2).ToArray()));
            }
        }

        [Fact]
        public void Hex_fields_take_hex_digits_only()
        {
            using (var f = Open(new FrmEpcOption(client, Row(T(0)), 1)))
            {
                foreach (string box in new[] { "tbxPassword", "tbxWriteData", "tbxDestoryData" })
                {
                    var x = new KeyPressEventArgs('x');
                    var a = new KeyPressEventArgs('a');
                    Call((Control)Get(f, box), "OnKeyPress", x);
                    Call((Control)Get(f, box), "OnKeyPress", a);
                    Assert.Equal('\0', x.KeyChar);
                    Assert.Equal('a', a.KeyChar);
                }
            }
        }

        #endregion

        #region option dialogs

        [Fact]
        public void EpcOption_writes_any_bank()
        {
            using (var f = Open(new FrmEpcOption(client, Row(T(0)), 1)))
            {
                Pick(f, "cbbWrite_Bank", 0);
                Set(f, "tbxWriteAddr", "2");
                Set(f, "tbxWriteData", "11223344");
                Press(f, "btnWriteTag");
                Assert.Equal(0x11223344u, T(0).AccessPwd);
                Assert.Equal(0u, T(1).AccessPwd);
            }
        }

        [Fact]
        public void EpcOption_lock_makes_the_bank_refuse_writes()
        {
            using (var f = Open(new FrmEpcOption(client, Row(T(0)), 1)))
            {
                Pick(f, "cbbLock_Type", 3);
                Press(f, "btnLockTag");
                Assert.Equal(3, T(0).Lock[4]);

                Set(f, "tbxWriteData", "CAFE");
                Press(f, "btnWriteTag");
                Assert.NotEqual(FrmBaseDialog.OPTION_SUCCESS, Tip(f));
                Assert.Equal("0011", Hex(T(0).Bank[3].Take(2).ToArray()));
            }
        }

        [Fact]
        public void EpcOption_kills_with_the_kill_password_only()
        {
            using (var f = Open(new FrmEpcOption(client, Row(T(3)), 8)))
            {
                Set(f, "tbxDestoryData", "11111111");
                Press(f, "btnDestory");
                Assert.False(T(3).Killed);

                Set(f, "tbxDestoryData", "87654321");
                Press(f, "btnDestory");
                Assert.Equal(FrmBaseDialog.OPTION_SUCCESS, Tip(f));
                Assert.True(T(3).Killed);
            }
        }

        [Fact]
        public void Option6b_writes_bytes_of_the_tag()
        {
            using (var f = Open(new Frm6bOption(client, Row(T(4)), 1)))
            {
                Set(f, "tBoxXWriteData", "A1B2");
                Set(f, "tBoxXReadBegin", "10");
                Press(f, "btnWrite6b");
                Assert.Equal("A1B2", Hex(T(4).Bank[3].Skip(10).Take(2).ToArray()));
            }
        }

        [Fact]
        public void Option6b_locks_a_byte_which_the_query_then_reports_and_writes_no_more_reach()
        {
            using (var f = Open(new Frm6bOption(client, Row(T(4)), 1)))
            {
                Set(f, "tBoxXLockAddr", "10");
                Press(f, "btnUnLock6b");
                Assert.Equal(GReaderDemoOption.TagState_UnLock, Tip(f));
                Press(f, "btnLock6b");
                Press(f, "btnUnLock6b");
                Assert.Equal(GReaderDemoOption.TagState_PwLock, Tip(f));

                Set(f, "tBoxXWriteData", "A1B2");
                Set(f, "tBoxXReadBegin", "10");
                Press(f, "btnWrite6b");
                Assert.NotEqual(FrmBaseDialog.OPTION_SUCCESS, Tip(f));
                Assert.NotEqual("A1B2", Hex(T(4).Bank[3].Skip(10).Take(2).ToArray()));
            }
        }

        [Fact]
        public void GbOption_writes_the_kill_password_then_kills()
        {
            using (var f = Open(new FrmGbOpion(client, Row(T(5)), 1)))
            {
                Pick(f, "cbbMask_Area", 1);
                Set(f, "tbxMask_Start", "0");
                Pick(f, "cbbWrite_Bank", 1);
                Set(f, "tbxWriteAddr", "0");
                Set(f, "tbxWriteData", "12345678");
                Press(f, "btnWriteTag");
                Assert.Equal(0x12345678u, T(5).KillPwd);

                Set(f, "tbxDestoryData", "12345678");
                Press(f, "btnDestory");
                Assert.True(T(5).Killed);
            }
        }

        [Fact]
        public void GbOption_lock_makes_the_user_area_refuse_writes()
        {
            using (var f = Open(new FrmGbOpion(client, Row(T(5)), 1)))
            {
                Pick(f, "cbbLock_Real", 3);
                Pick(f, "cbbLock_Type", 3);
                Press(f, "btnLockTag");
                Assert.Equal(FrmBaseDialog.OPTION_SUCCESS, Tip(f));

                Pick(f, "cbbWrite_Bank", 2);
                Set(f, "tbxWriteAddr", "0");
                Set(f, "tbxWriteData", "CAFE");
                Press(f, "btnWriteTag");
                Assert.NotEqual(FrmBaseDialog.OPTION_SUCCESS, Tip(f));
                Assert.Equal("0011", Hex(T(5).Bank[3].Take(2).ToArray()));
            }
        }

        [Fact]
        public void GjbOption_writes_the_kill_password_then_kills()
        {
            using (var f = Open(new FrmGJbOpion(client, Row(T(6)), 2)))
            {
                Pick(f, "cmbMemWriteFilter", 1);
                Set(f, "txtArea", "0");
                Pick(f, "ddlMemWriteMem", 1);
                Set(f, "txtAddr", "0");
                Set(f, "txtWriteData", "12345678");
                Press(f, "btnWrite");
                Assert.Equal(0x12345678u, T(6).KillPwd);

                Set(f, "txtDestroyPassword", "12345678");
                Press(f, "btnDestroy");
                Assert.True(T(6).Killed);
            }
        }

        [Fact]
        public void GjbOption_lock_makes_the_user_bank_refuse_writes()
        {
            using (var f = Open(new FrmGJbOpion(client, Row(T(6)), 2)))
            {
                Pick(f, "cmbMemLockArea", 3);
                Pick(f, "cmbLockParam", 3);
                Press(f, "btnLock");
                Assert.Equal(FrmBaseDialog.OPTION_SUCCESS, Tip(f));

                Pick(f, "ddlMemWriteMem", 2);
                Set(f, "txtAddr", "0");
                Set(f, "txtWriteData", "CAFE");
                Press(f, "btnWrite");
                Assert.NotEqual(FrmBaseDialog.OPTION_SUCCESS, Tip(f));
                Assert.Equal("0011", Hex(T(6).Bank[3].Take(2).ToArray()));
            }
        }

        #endregion

        [Fact]
        public void SuperRw_writes_a_word_and_reads_it_back()
        {
            using (var f = Open(new FrmSuperRw(client, 1)))
            {
                Set(f, "textAddr", "1");
                Set(f, "textPassword", "1234");
                Set(f, "textData", "BEEF");
                Press(f, "button2");
                Assert.Equal("BEEF", Hex(T(0).Bank[3].Skip(2).Take(2).ToArray()));

                Set(f, "textData", "");
                Press(f, "button3");
                Assert.Equal("BEEF", ((TextBox)Get(f, "textData")).Text);
            }
        }
    }
}
