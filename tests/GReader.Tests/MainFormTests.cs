using System;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DrataVel.Reader.Demo;
using Xunit;
using static GReader.Tests.Ui;

namespace GReader.Tests
{
    /// <summary>MainForm's ten pieces joined: the designer's controls are the ones the code uses, and every
    /// toolbar button and menu command is wired to its written handler.</summary>
    public class MainFormTests
    {
        /// <summary>Names of the MainForm methods an event of a component runs.</summary>
        private static string[] Handlers(Component c, string evt)
        {
            object key = null;
            for (Type t = c.GetType(); key == null && t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(evt + "Event", BindingFlags.Static | BindingFlags.NonPublic)
                              ?? t.GetField("Event" + evt, BindingFlags.Static | BindingFlags.NonPublic);
                key = f?.GetValue(null);
            }
            var events = (EventHandlerList)typeof(Component).GetProperty("Events", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(c);
            Delegate d = key == null ? null : events[key];
            return d == null ? new string[0]
                : d.GetInvocationList().Where(h => h.Method.DeclaringType == typeof(MainForm)).Select(h => h.Method.Name).ToArray();
        }

        [Fact]
        public void MainForm_is_created_with_the_controls_its_code_uses()
        {
            using (var form = new MainForm())
            {
                DataGridView grid = Field<DataGridView>(form, "dataGridView1");
                Assert.Equal(36, grid.Columns.Count);
                Assert.Same(Field<DataGridViewColumn>(form, "column15"), grid.Columns[14]);   // Ant1, as the code's ShowAntHeader says
                Assert.Same(grid, form.Controls.Find("dataGridView1", true).Single());

                // the antenna boxes hold the antenna mask in their panel's Tag; the two radio groups hold mode and tag type
                Control antennas = Field<Control>(form, "flowLayoutPanel1");
                var wired = antennas.Controls.Cast<Control>().Where(c => Handlers(c, "CheckedChanged").Contains("CG_AntChanged"));
                Assert.Equal(Enumerable.Range(0, 16), wired.Select(c => int.Parse((string)c.Tag)).OrderBy(t => t));
                Assert.Equal("1", antennas.Tag);
                Assert.Equal("1", Field<Control>(form, "groupBox1").Tag);
                Assert.Equal("0", Field<Control>(form, "groupBox2").Tag);
                Assert.NotNull(Field<TextBox>(form, "textBoxX3").Parent);   // the API log pane
            }
        }

        [Fact]
        public void Each_toolbar_button_and_menu_command_reaches_its_handler()
        {
            string[] expected =
            {
                "btnReadEpc_Click", "btnReadEpcTid_Click", "btnCustomRead_Click", "btnReadHumidity_Click", "btnQuanray_Click",
                "btnReadLtu27_Click", "btnReadLtu31_Click", "btnMagnusS3_Click", "btnNmv2d_Click", "btnNmv2d2_Click",
                "btn_RealTimeHybrid_Click", "btn_StopInventroy_Click", "btn_clear_Click", "Png2Excel_Click",
                "btnSettings_Click", "btnAppSettings_Click", "获取读写器支持的天线数量ToolStripMenuItem_Click",
                "getCacheToolStripMenuItem1_Click", "bt_ClearCache_Click", "customfToolStripMenuItem1_Click",
                "transportfToolStripMenuItem1_Click", "upgradeToolStripMenuItem1_Click", "upgradeMcuToolStripMenuItem1_Click",
                "restoreToolStripMenuItem1_Click", "resetToolStripMenuItem1_Click", "infoToolStripMenuItem1_Click",
                "btnPerformanceForm_Click", "btnPerformance_Click", "btnTypicalApp_Click", "MulticastBtn_Click", "btnSwitch_Click",
            };
            string[] menu =
            {
                "TcpServer_Click", "Local_Click", "HighEndBluetooth_Click", "BluetoothSetting_Click", "TcpClient_Order_Click",
                "Disconnect_Click", "btnListener_Click", "png2Txt_Click", "btnSwitch_Click", "btnTest_Click",
                "infoToolStripMenuItem1_Click", "btnExit_Click",
            };
            string[] rowMenu = { "epcToolStripMenuItem1_Click", "userdataToolStripMenuItem1_Click", "optionToolStripMenuItem1_Click", "superRwToolStripMenuItem1_Click", "c1_Click" };
            using (var form = new MainForm())
            {
                for (int n = 1; n <= expected.Length; n++)
                    Assert.Equal(new[] { expected[n - 1] }, Handlers(Field<ToolStripItem>(form, "toolStripButton" + n), "Click"));
                for (int n = 2; n <= 13; n++)
                    Assert.Equal(new[] { menu[n - 2] }, Handlers(Field<ButtonItem>(form, "buttonItem" + n), "Click"));
                for (int n = 34; n <= 38; n++)
                    Assert.Equal(new[] { rowMenu[n - 34] }, Handlers(Field<ToolStripItem>(form, "toolStripMenuItem" + n), "Click"));
                Assert.Equal(new[] { "数据表头设置_ItemClicked" }, Handlers(Field<ToolStripItem>(form, "toolStripDropDownButton1"), "DropDownItemClicked"));
                Assert.Equal(new[] { "MainForm_TS_EpcType_ItemClicked" }, Handlers(Field<ToolStripItem>(form, "toolStripDropDownButton2"), "DropDownItemClicked"));
                Assert.Equal(new[] { "frmMain_Load" }, Handlers(form, "Load"));
                Assert.Equal(new[] { "frmMain_Shown" }, Handlers(form, "Shown"));
            }
        }

        [Fact]
        public void Settings_tab_shows_each_toolbar_button_after_the_one_before_it()
        {
            using (var form = new MainForm())
            {
                form.Show();
                Application.DoEvents();
                ToolStrip tabs = Field<Control>(form, "metroShell1").Controls.OfType<ToolStrip>().Single();
                tabs.Items.Cast<ToolStripItem>().Single(t => t.Text == Field<BaseItem>(form, "metroTabItem3").Text).PerformClick();
                Application.DoEvents();

                ToolStripItem[] shown = Field<ToolStrip>(form, "toolStrip2").Items.Cast<ToolStripItem>()
                    .Where(t => t.Placement == ToolStripItemPlacement.Main).ToArray();
                Assert.Contains(Field<ToolStripItem>(form, "toolStripButton25"), shown);      // Factory Reset
                for (int i = 1; i < shown.Length; i++)
                    Assert.True(shown[i].Bounds.Left >= shown[i - 1].Bounds.Right, shown[i].Text + " overlaps " + shown[i - 1].Text);
            }
        }
    }
}
