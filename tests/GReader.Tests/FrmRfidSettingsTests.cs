using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DrataVel.Reader.Demo.Frms;
using DrataVel.Reader.Demo.Frms.Custom;
using Xunit;
using static GReader.Tests.Ui;

namespace GReader.Tests
{
    /// <summary>
    /// The RFID settings form against the reader stand-in, as a user runs it: the form is shown (its Load reads
    /// the reader), a tab is chosen, the controls are set and the tab's Set or Get button is clicked.
    /// </summary>
    public class FrmRfidSettingsTests : IDisposable
    {
        readonly ReaderSimHost sim = new ReaderSimHost();
        readonly FrmRfidSettings form;

        public FrmRfidSettingsTests()
        {
            form = new FrmRfidSettings(sim.Connect());
            form.Show();
            Application.DoEvents();
        }

        public void Dispose()
        {
            form.Dispose();
            sim.Dispose();
        }

        #region helpers

        T F<T>(string name)
        {
            return Field<T>(form, name);
        }

        ComboBoxEx Cmb(string name) { return F<ComboBoxEx>(name); }
        TextBoxX Txt(string name) { return F<TextBoxX>(name); }
        CheckBoxX Chk(string name) { return F<CheckBoxX>(name); }

        /// <summary>Shows the tab that holds the button, then clicks it.</summary>
        void Click(string button)
        {
            ButtonX b = F<ButtonX>(button);
            SuperTabControl tabs = F<SuperTabControl>("superTabControl1");
            Control page = b.Parent;
            while (!(page is SuperTabControlPanel) && page != null)
                page = page.Parent;
            if (page != null)
                tabs.SelectedTabIndex = tabs.Tabs.IndexOf(((SuperTabControlPanel)page).TabItem);
            b.PerformClick();
            Application.DoEvents();
        }

        /// <summary>Runs the action while a modal dialog is open: the dialog is handed to it once it shows.</summary>
        void WhenShown<TForm>(Action<TForm> act) where TForm : Form
        {
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                TForm f = Application.OpenForms.OfType<TForm>().FirstOrDefault(x => x.Visible && x != form);
                if (f == null) return;
                timer.Dispose();
                act(f);
            };
            timer.Start();
        }

        #endregion

        [Fact]
        public void Load_FillsTheControlsFromTheReader()
        {
            Assert.Equal("0", ((ComboBoxItem)Cmb("cmbBaseSpeed").SelectedItem).Tag.ToString());
            Assert.Equal(4, Cmb("cmbQValue").SelectedIndex);
            Assert.Equal(0, Cmb("cmbFreqRange").SelectedIndex);
            Assert.Equal("30", Cmb("cmbPower1").Text);
            Assert.Equal("50", Txt("textBox6").Text);
            Assert.Equal(0, Cmb("cmbFHSS").SelectedIndex); // the reader hops automatically
            Assert.Equal("920.625", F<ListBox>("lstPointAll").Items[0].ToString());
        }

        [Fact]
        public void Power_SetStoresTheCheckedAntennas_GetShowsThem()
        {
            Chk("chkAntenna1").Checked = true;
            Cmb("cmbPower1").SelectedIndex = 20;
            Cmb("cmbPower2").SelectedIndex = 10; // not checked: not sent
            Click("btnSetPower");
            Assert.Equal(20, sim.Sim.Device.Power[1]);
            Assert.Equal(30, sim.Sim.Device.Power[2]);

            Cmb("cmbPower1").SelectedIndex = 5;
            Click("btnGetPower");
            Assert.Equal(20, Cmb("cmbPower1").SelectedIndex);
            Assert.Equal(30, Cmb("cmbPower2").SelectedIndex);
        }

        [Fact]
        public void Capabilities_DisableTheAntennasTheReaderLacks()
        {
            Chk("chkAntenna5").Checked = true;
            Click("btnGetCapabilities");
            Assert.True(Cmb("cmbPower4").Enabled);
            Assert.False(Cmb("cmbPower5").Enabled);
            Assert.False(Chk("chkAntenna5").Enabled);
            Assert.False(Chk("chkAntenna5").Checked);
            Assert.Equal(34, Cmb("cmbPower1").Items.Count); // the reader's 0..33
            Assert.Equal(30, Cmb("cmbPower1").SelectedIndex); // power read again
        }

        [Fact]
        public void Baseband_SetStores_GetSelectsByTag()
        {
            ComboBoxEx speed = Cmb("cmbBaseSpeed");
            speed.SelectedItem = speed.Items.Cast<ComboBoxItem>().First(i => i.Tag.ToString() == "255");
            Cmb("cmbQValue").SelectedIndex = 6;
            Cmb("cmbSession").SelectedIndex = 2;
            Cmb("cmbInventoryFlag").SelectedIndex = 1;
            Click("btnSetBaseband");

            speed.SelectedIndex = 0;
            Cmb("cmbQValue").SelectedIndex = 0;
            Cmb("cmbSession").SelectedIndex = 0;
            Cmb("cmbInventoryFlag").SelectedIndex = 0;
            Click("btnGetBaseband");
            Assert.Equal("255", ((ComboBoxItem)speed.SelectedItem).Tag.ToString());
            Assert.Equal(6, Cmb("cmbQValue").SelectedIndex);
            Assert.Equal(2, Cmb("cmbSession").SelectedIndex);
            Assert.Equal(1, Cmb("cmbInventoryFlag").SelectedIndex);
        }

        [Fact]
        public void FrequencyRegion_SetStoresAndShowsTheRegionsPoints()
        {
            Cmb("cmbFreqRange").SelectedIndex = 3;
            Click("btnSetFreqRange");
            Assert.Equal(3, Cmb("cmbFreqArea").SelectedIndex);
            Assert.Equal("902.750", F<ListBox>("lstPointAll").Items[0].ToString());

            Cmb("cmbFreqRange").SelectedIndex = 0;
            Click("btnGetFreqRange");
            Assert.Equal(3, Cmb("cmbFreqRange").SelectedIndex);
        }

        [Fact]
        public void FrequencyPoints_FixedPointsAreStored_GetShowsThem()
        {
            ListBox all = F<ListBox>("lstPointAll");
            Cmb("cmbFHSS").SelectedIndex = 1;
            all.SetSelected(0, true);
            all.SetSelected(2, true);
            Click("btnAddPoint");
            Assert.Equal("920.625,921.125", Txt("textBox7").Text);
            Click("btnSetFrequency");

            Click("btnClearPoints");
            Cmb("cmbFHSS").SelectedIndex = 0;
            Click("btnGetFrequency");
            Assert.Equal(1, Cmb("cmbFHSS").SelectedIndex);
            Assert.Equal("920.625,921.125", Txt("textBox7").Text);
        }

        [Fact]
        public void AutoDormancy_SetStores_GetShowsIt()
        {
            Cmb("cmbAutoDormancy").SelectedIndex = 1;
            Txt("txtDormancyIdleTime").Text = "30";
            Click("btnSetAutoDormancy");

            Cmb("cmbAutoDormancy").SelectedIndex = 0;
            Txt("txtDormancyIdleTime").Text = "";
            Click("btnGetAutoDormancy");
            Assert.Equal(1, Cmb("cmbAutoDormancy").SelectedIndex);
            Assert.Equal("30", Txt("txtDormancyIdleTime").Text);
        }

        [Fact]
        public void TagDeduplication_SetStores_GetShowsIt()
        {
            Txt("textBox1").Text = "10";
            Txt("textBox2").Text = "50";
            Click("btnSetTagLog");

            Txt("textBox1").Text = Txt("textBox2").Text = "";
            Click("btnGetTagLog");
            Assert.Equal("10", Txt("textBox1").Text);
            Assert.Equal("50", Txt("textBox2").Text);
        }

        [Fact]
        public void DwellTime_SetStores_GetShowsIt()
        {
            Txt("textBox6").Text = "100";
            Txt("textBox5").Text = "200";
            Click("btnSetResidenceTime");

            Txt("textBox6").Text = Txt("textBox5").Text = "";
            Click("btnGetResidenceTime");
            Assert.Equal("100", Txt("textBox6").Text);
            Assert.Equal("200", Txt("textBox5").Text);
        }

        [Fact]
        public void GbBaseband_SetStores_GetShowsIt()
        {
            string[] combos = { "cmbGbRate1", "cmbGbRate2", "cmbGbRate3", "cmbGbRate4", "cmbGbSesssion", "cmbGbInventFlag" };
            int[] values = { 1, 1, 5, 2, 3, 1 };
            for (int i = 0; i < combos.Length; i++)
                Cmb(combos[i]).SelectedIndex = values[i];
            Txt("textBox4").Text = "6";
            Txt("textBox8").Text = "2";
            Click("btnSetGbBaseband");

            foreach (string c in combos)
                Cmb(c).SelectedIndex = 0;
            Txt("textBox4").Text = Txt("textBox8").Text = "";
            Click("btnGetGbBaseband");
            Assert.Equal(values, combos.Select(c => Cmb(c).SelectedIndex).ToArray());
            Assert.Equal("6", Txt("textBox4").Text);
            Assert.Equal("2", Txt("textBox8").Text);
        }

        [Fact]
        public void GjbBaseband_SetStores_GetShowsIt()
        {
            string[] combos = { "cmbGjRate1", "cmbGjRate2", "cmbGjRate3", "cmbGjRate4", "cmbGjInventFlag" };
            int[] values = { 1, 0, 3, 1, 2 };
            for (int i = 0; i < combos.Length; i++)
                Cmb(combos[i]).SelectedIndex = values[i];
            Txt("txtGjCin").Text = "5";
            Txt("txtGjCCN").Text = "1";
            Click("btnSetGjbBaseband");

            foreach (string c in combos)
                Cmb(c).SelectedIndex = 0;
            Txt("txtGjCin").Text = Txt("txtGjCCN").Text = "";
            Click("btnGetGjbBaseband");
            Assert.Equal(values, combos.Select(c => Cmb(c).SelectedIndex).ToArray());
            Assert.Equal("5", Txt("txtGjCin").Text);
            Assert.Equal("1", Txt("txtGjCCN").Text);
        }

        [Fact]
        public void LogSwitches_SetStores_GetShowsThem()
        {
            Chk("chkAntChange").Checked = true;
            Chk("chkAntConnect").Checked = false;
            Chk("chkTemp").Checked = true;
            Click("btnSetLogOnOff");

            Chk("chkAntChange").Checked = Chk("chkTemp").Checked = false;
            Chk("chkAntConnect").Checked = true;
            Click("btnGetLogOnOff");
            Assert.True(Chk("chkAntChange").Checked);
            Assert.False(Chk("chkAntConnect").Checked);
            Assert.True(Chk("chkTemp").Checked);
        }

        [Fact]
        public void EasMatchTree_AddEditDeleteThroughTheNodeMenu()
        {
            TreeView tree = F<TreeView>("treeNodeAdvKeylist");
            ContextMenuStrip menu = F<ContextMenuStrip>("cmsMatch");
            F<SuperTabControl>("superTabControl1").SelectedTabIndex = 4;
            Action<TreeNode> rightClick = n => typeof(TreeView).GetMethod("OnNodeMouseClick", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(tree, new object[] { new TreeNodeMouseClickEventArgs(n, MouseButtons.Right, 1, n.Bounds.X + 2, n.Bounds.Y + 2) });
            Func<FrmEasCusMatchAdd, string, Control> field = (f, n) => (Control)typeof(FrmEasCusMatchAdd)
                .GetField(n, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(f);
            TreeNode root = tree.Nodes[0];

            rightClick(root);
            WhenShown<FrmEasCusMatchAdd>(f =>
            {
                ((ComboBox)field(f, "cmbLogicOp")).SelectedIndex = 1;
                ((ComboBox)field(f, "cmbIsThere")).SelectedIndex = 0;
                field(f, "WxQstart").Text = "32";
                field(f, "WxQoffset").Text = "16";
                field(f, "WxMathData").Text = "3000";
                ((Button)field(f, "btnSave")).PerformClick();
            });
            menu.Items[0].PerformClick(); // Add
            TreeNode match = root.Nodes.Cast<TreeNode>().Single();
            Assert.Equal("match", match.Tag);
            Assert.Equal(new[] { "Logic: AND", "Area: EPC", "Start: 32", "Length: 16", "Data: 3000" }, match.Nodes.Cast<TreeNode>().Select(n => n.Text).ToArray());

            rightClick(match);
            string shownStart = null;
            WhenShown<FrmEasCusMatchAdd>(f =>
            {
                shownStart = field(f, "WxQstart").Text; // the dialog shows the node's match
                field(f, "WxQoffset").Text = "8";
                ((Button)field(f, "btnSave")).PerformClick();
            });
            menu.Items[0].PerformClick(); // Edit
            Assert.Equal("32", shownStart);
            Assert.Equal("Length: 8", match.Nodes["MatchLen"].Text);

            rightClick(match);
            WhenShown<Form>(f => { f.DialogResult = DialogResult.OK; });
            menu.Items[1].PerformClick(); // Delete, confirmed
            Assert.Empty(root.Nodes);
        }
    }
}
