/*
 * Drives a product test dialog for a reader reached through a GClient connection. It reads and
 * sets the working frequency range, fills the frequency point and channel spacing lists for that
 * range, runs carrier wave and RSSI tests on one chosen antenna, checks antenna connections, stops
 * running operations and sends a DC bias gain value. The constructor builds the controls; the Load
 * event then runs Init and Subscribe, and closing sends a stop message and cancels the
 * subscription. The antenna radio buttons and the test handlers share state through the carrier
 * wave group box's Tag, which holds an antenna bitmask. Most device calls are synchronous and sit
 * inside empty catches, so a failure ends the handler with no message.
 */
using System;
using System.Windows.Forms;
using DrataVel.Reader.Api.DAL;
using DrataVel.Reader.Api.Protocol.Gx;
using DrataVel.Reader.Language;

namespace DrataVel.Reader.Demo.Frms
{
    /// <summary>
    /// 产品功能测试窗口
    /// </summary>
    public partial class FrmTest : FrmBaseDialog
    {
        /// <summary>
        /// Reader connection. It is set only by the constructor that takes a client. The handlers
        /// that test it for null skip their request when it is missing.
        /// </summary>
        GClient mClient = null;
        bool _WriteLogFlag = false;
        object lockEPClog;
        int count_loop = 0;
        int key_char_num;
        int sendMsgCount = 0;
        delegateEncapedTagEpcLog tempDelLog = null;
        delegateEncapedTagEpcOver tempDelOver = null;

        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Designer-managed controls from here down. InitializeComponent creates and wires them, so
        /// they are usable only after the constructor has called it.
        /// </summary>
        private DevComponents.DotNetBar.SuperTabControl superTabControl1;
        private DevComponents.DotNetBar.SuperTabControlPanel superTabControlPanel1;
        private DevComponents.DotNetBar.SuperTabItem superTabItem1;
        private GroupBox groupBox1;
        /// <summary>
        /// Besides grouping the antenna radio buttons, this box's Tag carries the selected antenna
        /// bitmask. RadioButton_CheckedChanged writes it, and the carrier wave, RSSI and connection
        /// handlers parse it back from its string form.
        /// </summary>
        private GroupBox groupBoxCarrierWave;
        private GroupBox groupBox2;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cbFrequencyRangeSet;
        private DevComponents.DotNetBar.ButtonX buttonX1;
        private DevComponents.DotNetBar.ButtonX buttonX2;
        private RadioButton radioButton1;
        private RadioButton radioButton2;
        private RadioButton radioButton3;
        private RadioButton radioButton4;
        private RadioButton radioButton5;
        private RadioButton radioButton6;
        private RadioButton radioButton7;
        private RadioButton radioButton8;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cbFrequencyPointSet;
        private DevComponents.DotNetBar.ButtonX buttonX3;
        private DevComponents.DotNetBar.ButtonX buttonX4;
        private GroupBox groupBox3;
        /// <summary>
        /// Gain selector holding the strings "127" down to "-127", filled by inpaValue. Its text is
        /// what btn_setyl sends to the device.
        /// </summary>
        private DomainUpDown yl_px;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.ButtonX buttonX5;
        private GroupBox groupBox4;
        private GroupBox groupBox5;
        private DevComponents.DotNetBar.ButtonX buttonX6;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.Controls.TextBoxX textBoxX1;
        private DevComponents.DotNetBar.Controls.TextBoxX textBoxX2;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.DotNetBar.LabelX labelX4;
        private DomainUpDown domainUpDown1;
        private DevComponents.DotNetBar.LabelX labelX5;
        private DevComponents.DotNetBar.Controls.ComboBoxEx comboBoxEx1;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cbFrqSpaceSet;
        private DevComponents.DotNetBar.ButtonX buttonX7;
        private DevComponents.DotNetBar.ButtonX buttonX8;
        private DevComponents.DotNetBar.ButtonX buttonX9;
        private DevComponents.DotNetBar.ButtonX buttonX10;
        /// <summary>
        /// Track bar that mirrors yl_px. changedYl_px copies the list's value into it, and
        /// Scroll_yl_px copies its value back into the list.
        /// </summary>
        private TrackBar paAdjustValue;
        private TrackBar trackBar1;
        private RadioButton radioButton9;
        private RadioButton radioButton10;
        private RadioButton radioButton11;
        private RadioButton radioButton12;
        private RadioButton radioButton13;
        private RadioButton radioButton14;
        private RadioButton radioButton15;
        private RadioButton radioButton16;
        private DevComponents.DotNetBar.SuperTabControlPanel superTabControlPanel2;
        private DevComponents.DotNetBar.SuperTabItem superTabItem2;
        private GroupBox groupBox6;
        private DevComponents.DotNetBar.ButtonX buttonX11;
        private DevComponents.DotNetBar.Controls.TextBoxX textBoxX3;
        private DevComponents.DotNetBar.ButtonX buttonX12;
        private GroupBox groupBox7;
        private DevComponents.DotNetBar.ButtonX buttonX13;
        private DevComponents.DotNetBar.ButtonX buttonX14;
        private DevComponents.DotNetBar.Controls.ComboBoxEx comboBoxEx2;
        private DevComponents.Editors.ComboItem comboItem1;
        private DevComponents.Editors.ComboItem comboItem2;
        private DevComponents.Editors.ComboItem comboItem3;
        private DevComponents.DotNetBar.LabelX labelX6;
        private DevComponents.DotNetBar.Controls.ComboBoxEx comboBoxEx3;
        private DevComponents.Editors.ComboItem comboItem4;
        private DevComponents.Editors.ComboItem comboItem5;
        private DevComponents.Editors.ComboItem comboItem6;
        private DevComponents.Editors.ComboItem comboItem7;
        private DevComponents.Editors.ComboItem comboItem8;
        private DevComponents.DotNetBar.Controls.ComboBoxEx comboBoxEx4;
        private DevComponents.Editors.ComboItem comboItem9;
        private DevComponents.Editors.ComboItem comboItem10;
        private DevComponents.Editors.ComboItem comboItem11;
        private DevComponents.Editors.ComboItem comboItem12;
        private DevComponents.DotNetBar.LabelX labelX7;
        private DevComponents.DotNetBar.LabelX labelX8;
        private DevComponents.DotNetBar.LabelX labelX9;
        private DevComponents.DotNetBar.Controls.ComboBoxEx comboBoxEx5;
        private DevComponents.Editors.ComboItem comboItem13;
        private DevComponents.Editors.ComboItem comboItem14;
        private DevComponents.Editors.ComboItem comboItem15;
        private DevComponents.Editors.ComboItem comboItem16;
        private DevComponents.Editors.ComboItem comboItem17;
        private DevComponents.DotNetBar.Controls.ComboBoxEx comboBoxEx6;
        private DevComponents.Editors.ComboItem comboItem18;
        private DevComponents.Editors.ComboItem comboItem19;
        private GroupBox groupBox8;
        private GroupBox groupBox9;
        private DevComponents.DotNetBar.LabelX labelX10;
        private DevComponents.DotNetBar.Controls.ComboBoxEx comboBoxEx7;
        private DevComponents.Editors.ComboItem comboItem20;
        private DevComponents.Editors.ComboItem comboItem21;
        private DevComponents.Editors.ComboItem comboItem22;
        private DevComponents.Editors.ComboItem comboItem23;
        private DevComponents.Editors.ComboItem comboItem24;
        private DevComponents.Editors.ComboItem comboItem25;
        private DevComponents.Editors.ComboItem comboItem26;
        private DevComponents.DotNetBar.ButtonX buttonX15;
        private DevComponents.DotNetBar.LabelX labelX11;
        private DevComponents.DotNetBar.Controls.TextBoxX sanCanTest;
        private DevComponents.DotNetBar.ButtonX buttonX16;
        private DevComponents.DotNetBar.ButtonX buttonX17;
        private DevComponents.DotNetBar.ButtonX buttonX18;
        private GroupBox groupBox10;
        private DevComponents.DotNetBar.ButtonX buttonX19;
        private DevComponents.DotNetBar.ButtonX buttonX20;
        private DevComponents.DotNetBar.Controls.TextBoxX tboxHex;
        private DevComponents.DotNetBar.LabelX labelX12;
        private DevComponents.Editors.ComboItem comboItem27;
        private DevComponents.DotNetBar.ButtonX buttonX21;
        private GroupBox groupBox11;
        private DevComponents.DotNetBar.ButtonX buttonX22;
        private DevComponents.DotNetBar.Controls.TextBoxX textBoxX4;
        private DevComponents.DotNetBar.ButtonX buttonX23;
        private GroupBox groupBox12;
        private DevComponents.DotNetBar.Controls.TextBoxX textBoxX5;
        private DevComponents.DotNetBar.ButtonX buttonX24;
        private DevComponents.DotNetBar.ButtonX buttonX25;
        private DevComponents.DotNetBar.Controls.TextBoxX textBoxX6;
        private DevComponents.DotNetBar.LabelX labelX13;
        private DevComponents.DotNetBar.LabelX labelX14;
        private GroupBox groupBox13;
        private DevComponents.DotNetBar.Controls.TextBoxX textBoxX7;
        private DevComponents.DotNetBar.ButtonX buttonX26;
        private DevComponents.DotNetBar.ButtonX buttonX27;
        private DevComponents.DotNetBar.LabelX labelX15;
        private DevComponents.DotNetBar.SuperTabControlPanel superTabControlPanel3;
        private DevComponents.DotNetBar.SuperTabItem superTabItem3;
        private GroupBox groupBox14;
        private DevComponents.DotNetBar.ButtonX buttonX28;
        private DevComponents.DotNetBar.ButtonX buttonX29;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cbRfDetFrq;
        private GroupBox groupBox15;
        private RadioButton radioButton17;
        private RadioButton radioButton18;
        private RadioButton radioButton19;
        private RadioButton radioButton20;
        private RadioButton radioButton21;
        private RadioButton radioButton22;
        private RadioButton radioButton23;
        private RadioButton radioButton24;
        private RadioButton radioButton25;
        private RadioButton radioButton26;
        private RadioButton radioButton27;
        private RadioButton radioButton28;
        private RadioButton radioButton29;
        private RadioButton radioButton30;
        private RadioButton radioButton31;
        private RadioButton radioButton32;
        private GroupBox groupBox16;
        private DevComponents.DotNetBar.ButtonX buttonX30;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cbFrequencyPointDet;
        private DevComponents.DotNetBar.ButtonX buttonX31;
        private DevComponents.DotNetBar.ButtonX buttonX32;
        private DevComponents.DotNetBar.ButtonX buttonX33;
        private DevComponents.DotNetBar.ButtonX buttonX34;
        private DevComponents.DotNetBar.ButtonX buttonX35;
        private DevComponents.DotNetBar.ButtonX buttonX36;
        private DevComponents.DotNetBar.ButtonX buttonX37;
        private DevComponents.DotNetBar.ButtonX buttonX38;
        private DevComponents.DotNetBar.ButtonX buttonX39;
        private DevComponents.DotNetBar.ButtonX buttonX40;
        private DevComponents.DotNetBar.ButtonX buttonX41;
        private DevComponents.DotNetBar.ButtonX buttonX42;
        private DevComponents.DotNetBar.ButtonX buttonX43;
        private DevComponents.DotNetBar.ButtonX buttonX44;
        private DevComponents.DotNetBar.ButtonX buttonX45;
        private DevComponents.DotNetBar.ButtonX buttonX46;
        private DevComponents.DotNetBar.ButtonX buttonX47;
        private DevComponents.DotNetBar.Controls.TextBoxX textBoxX8;
        private DevComponents.DotNetBar.LabelX labelX16;
        private DevComponents.DotNetBar.ButtonX buttonX48;
        private DevComponents.DotNetBar.Controls.TextBoxX textBoxX9;
        private DevComponents.DotNetBar.Controls.TextBoxX textBoxX10;
        private DevComponents.DotNetBar.LabelX labelX17;
        private DevComponents.DotNetBar.Controls.TextBoxX textBoxX11;
        private DevComponents.DotNetBar.Controls.TextBoxX textBoxX12;
        private DevComponents.DotNetBar.Controls.TextBoxX textBoxX13;
        private DevComponents.DotNetBar.LabelX labelX18;
        private DevComponents.DotNetBar.LabelX labelX19;
        private DevComponents.DotNetBar.LabelX labelX20;
        private DevComponents.DotNetBar.SuperTabControlPanel superTabControlPanel4;
        private DevComponents.DotNetBar.SuperTabItem superTabItem4;
        private DevComponents.DotNetBar.ButtonX buttonX49;
        private GroupBox groupBox17;
        private DevComponents.DotNetBar.Controls.TextBoxX textBoxX14;
        private Label label1;
        private DevComponents.DotNetBar.Controls.TextBoxX textBoxX15;
        private DevComponents.DotNetBar.LabelX labelX21;
        private DevComponents.DotNetBar.ButtonX buttonX50;
        private DevComponents.DotNetBar.SuperTabControlPanel superTabControlPanel5;
        private DevComponents.DotNetBar.SuperTabItem superTabItem5;
        private GroupBox groupBox18;
        private DevComponents.DotNetBar.ButtonX buttonX51;
        private DevComponents.DotNetBar.Controls.ComboBoxEx comboBoxEx8;
        private DevComponents.Editors.ComboItem comboItem28;
        private DevComponents.Editors.ComboItem comboItem29;
        private DevComponents.Editors.ComboItem comboItem30;
        private DevComponents.Editors.ComboItem comboItem31;
        private DevComponents.Editors.ComboItem comboItem32;
        private DevComponents.Editors.ComboItem comboItem33;
        private DevComponents.Editors.ComboItem comboItem34;
        private DevComponents.Editors.ComboItem comboItem35;
        private DevComponents.Editors.ComboItem comboItem36;
        private DevComponents.Editors.ComboItem comboItem37;
        private DevComponents.Editors.ComboItem comboItem38;
        private DevComponents.Editors.ComboItem comboItem39;
        private DevComponents.Editors.ComboItem comboItem40;
        private DevComponents.Editors.ComboItem comboItem41;
        private DevComponents.Editors.ComboItem comboItem42;
        private DevComponents.Editors.ComboItem comboItem43;
        private GroupBox groupBox19;
        private DevComponents.DotNetBar.ButtonX buttonX52;
        private DevComponents.DotNetBar.ButtonX buttonX53;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_TestAntConnect;
        private CheckBox checkBox1;
        private DevComponents.DotNetBar.Controls.TextBoxX textBoxX16;
        private DevComponents.DotNetBar.LabelX labelX22;
        private DevComponents.Editors.ComboItem comboItem44;
        private DevComponents.DotNetBar.SuperTabControlPanel superTabControlPanel6;
        private DevComponents.DotNetBar.SuperTabItem superTabItem6;
        private Button button1;

        /// <summary>
        /// 产品功能测试
        /// </summary>
        public FrmTest()
        {
            // InitializeComponent must run first, because the following steps and the key handler
            // bindings use controls it creates.
            InitializeComponent();
            lockEPClog = new object();
            key_char_num = 10;
            // Called after the controls exist so that it can fill them.
            InitTransmitPower();
            // 绑定事件
            sanCanTest.KeyPress += Only_Number_KeyPress;
            tboxHex.KeyPress += Only_Hex_KeyPress;
        }
        /// <summary>
        /// 产品功能测试
        /// </summary>
        /// <param name="clientConn">读写器通讯客户端</param>
        public FrmTest(GClient clientConn)
            : this()
        {
            // The chained parameterless constructor has already built the controls. Only the
            // client reference is stored here. No device traffic happens until the Load event.
            mClient = clientConn;
        }
        private void FrmTest_Load(object sender, EventArgs e)
        {
            // Init talks to the device, which needs mClient. Running it on Load rather than in the
            // constructor means the client-taking constructor has finished assigning it.
            Init();
            Subscribe();


        }
        private void FrmTest_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                if (mClient != null)
                {
                    MsgBaseStop msgStop = new MsgBaseStop();
                    // Sent with SendUnsynMsg, so closing does not wait for the device's reply.
                    // CancelSubscribe then runs right after. Any exception is swallowed so the
                    // form still closes.
                    mClient.SendUnsynMsg(msgStop);

                    CancelSubscribe();
                }
            }
            catch
            {
            }
        }
        /// <summary>
        /// 初始化
        /// </summary>
        public void Init()
        {
            InitFrequencyRangeCombo(cbFrequencyRangeSet);
            InitFrequencyRangeCombo(cbRfDetFrq);

            // Reads the device's current range into cbFrequencyRangeSet. With no client this does
            // nothing, and the combo keeps whatever InitFrequencyRangeCombo selected.
            getFreRange(null, null);

            // The detection combo is synced only after the device read. That is why
            // initFrqPointCombo runs again on the next line: the call made inside getFreRange
            // filled cbFrequencyPointDet from the detection combo's older selection.
            cbRfDetFrq.SelectedIndex = cbFrequencyRangeSet.SelectedIndex;
            initFrqPointCombo();

            // 初始化功放增益
            inpaValue();
            // Done after inpaValue so that the gain list already holds its values when the
            // device's bias is fetched.
            GetPowerDCbias_Click(null, null);
        }

        /// <summary>
        /// 初始化频率点组合控件
        /// </summary>
        private void initFrqPointCombo()
        {
            // With no range selected, all three dependent combos keep their old contents. The body
            // runs only once a range exists.
            if (((ComboBox)cbFrequencyRangeSet).SelectedIndex >= 0)
            {
                // Combo indexes are cast straight to eFrequencyRange, so the order of items in the
                // range combos must match the enum order.
                eFrequencyRange eFreRangeTemp = (eFrequencyRange)cbFrequencyRangeSet.SelectedIndex;
                eFrequencyRange eDetRangeTemp = (eFrequencyRange)cbRfDetFrq.SelectedIndex;
                // The set list follows cbFrequencyRangeSet and the detection list follows
                // cbRfDetFrq. The two can show different ranges when their selections differ.
                InitFrequencyCombo(eFreRangeTemp, cbFrequencyPointSet); // freqpointset
                InitFrequencyCombo(eDetRangeTemp, cbFrequencyPointDet);

                if (cbFrequencyPointSet.Items.Count > 0)
                {
                    // Selecting index 0 guarantees a non-negative SelectedIndex. The carrier wave
                    // and RSSI handlers cast that index to a byte FreqCursor, and -1 would not
                    // fit.
                    cbFrequencyPointSet.SelectedIndex = 0;
                }
                if (cbFrequencyPointDet.Items.Count > 0)
                {
                    cbFrequencyPointDet.SelectedIndex = 0;
                }
                // 初始化信道间隔
                cbFrqSpaceSet.Items.Clear(); //freq space
                // The spacing choices come from dicFrequencyRangeChild, looked up by the set range
                // only. Every eFrequencyRange value that can be selected needs an entry there.
                cbFrqSpaceSet.Items.AddRange(dicFrequencyRangeChild[(eFrequencyRange)eFreRangeTemp].ToArray());

                if (cbFrqSpaceSet.Items.Count > 0)
                {
                    cbFrqSpaceSet.SelectedIndex = 0;
                }
            }
        }
        /// <summary>
        /// 获取工作频段
        /// </summary>
        private void getFreRange(Object sender, EventArgs e)
        {
            try
            {
                // Without a client neither the device read nor the combo refresh happens. Init
                // still refreshes afterwards on its own.
                if (mClient != null)
                {
                    MsgBaseGetFreqRange msg = new MsgBaseGetFreqRange();
                    mClient.SendSynMsg(msg);
                    // A reply of byte.MaxValue leaves the combo's current selection unchanged. Any
                    // other value is used directly as the combo index, so it must lie within the
                    // combo's item count.
                    if (byte.MaxValue != msg.FreqRangeIndex)
                    {
                        cbFrequencyRangeSet.SelectedIndex = msg.FreqRangeIndex;
                    }
                    // 父节点发生变化刷新 频点（未动态配置）  频点间隔 强制改为 父节点选择
                    initFrqPointCombo(); //cb freq and freq chanel
                }
            }
            catch
            {
            }
        }
        /// <summary>
        /// 设置工作频段
        /// </summary>
        private void setFreRange(Object sender, EventArgs e)
        {
            try
            {
                // With no range selected the message is not sent. The selected index is sent as a
                // byte, so the range list's order must match the order the device expects.
                if (((ComboBox)cbFrequencyRangeSet).SelectedIndex >= 0)
                {
                    MsgBaseSetFreqRange msg = new MsgBaseSetFreqRange();
                    msg.FreqRangeIndex = (byte)cbFrequencyRangeSet.SelectedIndex;
                    // mClient is used here without a null check. Any exception from the send lands
                    // in the empty catch below, and no tip is shown.
                    mClient.SendSynMsg(msg);
                    // The point and spacing lists are rebuilt only on a zero return code. After a
                    // rejected set they keep showing the previous range.
                    if (msg.RtCode == 0)
                    {
                        ShowTip(RCL.Val("Frq_range_set_OK"), 2000);
                        // 更新频段下的频段信息和间隔信息
                        initFrqPointCombo();
                    }
                }
            }
            catch
            {
            }
        }
        /// <summary>
        /// 选中改变天线
        /// </summary>
        /// <param name="sender">事件源</param>
        /// <param name="e">事件参数</param>
        private void RadioButton_CheckedChanged(object sender, EventArgs e)
        {
            RadioButton rb = sender as RadioButton;
            // CheckedChanged also fires on the button that becomes unchecked. Requiring rb.Checked
            // keeps only the newly selected button's value.
            if (rb != null && rb.Checked)
            {
                // Each radio button's Tag holds a zero-based antenna index, turned into a
                // single-bit mask. For example, Tag "3" gives 2^3 = 8, binary 1000, and Tag "0"
                // gives 1. An index of 31 gives 2147483648, which still fits in a uint.
                uint uiTag = (uint)Math.Pow(2, uint.Parse(rb.Tag.ToString()));
                groupBoxCarrierWave.Tag = uiTag;
            }
        }
        /// <summary>
        /// 测试载波
        /// </summary>
        private void btnCarrierWave_Click(object sender, EventArgs e)
        {
            try
            {
                if (mClient != null)
                {
                    // The mask is read back by parsing the Tag's string form. If the Tag is null
                    // or not a number, the parse throws and the empty catch ends the click with no
                    // tip.
                    uint ANT = uint.Parse(groupBoxCarrierWave.Tag.ToString());
                    MsgTestCarrierWave msg = new MsgTestCarrierWave();
                    msg.AntennaNum = ANT;
                    // The cursor is the index in cbFrequencyPointSet, which initFrqPointCombo
                    // filled for the set range. It is not a frequency value.
                    msg.FreqCursor = (byte)cbFrequencyPointSet.SelectedIndex;
                    mClient.SendSynMsg(msg);
                    if (msg.RtCode == 0)
                    {
                        ShowTip(OPTION_SUCCESS, 2000);
                    }
                    else
                    {
                        ShowTip(msg.RtMsg, 2000);
                    }
                }
            }
            catch
            {
            }
        }
        /// <summary>
        /// 测试RSSI
        /// </summary>
        private void btnRSSI_Click(object sender, EventArgs e)
        {
            try
            {
                if (mClient != null)
                {
                    // Same antenna mask and frequency cursor as the carrier wave test. A zero
                    // return code shows the measured Rssi as the tip text instead of a success
                    // message.
                    uint ANT = uint.Parse(groupBoxCarrierWave.Tag.ToString());
                    MsgTestRssiDetection msg = new MsgTestRssiDetection();
                    msg.AntennaNum = ANT;
                    msg.FreqCursor = (byte)cbFrequencyPointSet.SelectedIndex;
                    mClient.SendSynMsg(msg);
                    if (msg.RtCode == 0)
                    {
                        ShowTip(msg.Rssi.ToString(), 2000);
                    }
                    else
                    {
                        ShowTip(msg.RtMsg, 2000);
                    }
                }
            }
            catch
            {
            }
        }
        /// <summary>
        /// 测试天线
        /// </summary>
        private void btnTestConnect_Click(object sender, EventArgs e)
        {
            try
            {
                if (mClient != null)
                {
                    // Parsed from the same group box Tag as the other tests. The request sent
                    // below carries only the threshold, and the reply reports a state for each
                    // antenna.
                    uint iAntenna = uint.Parse(groupBoxCarrierWave.Tag.ToString());
                    MsgTestAntConnectCheck msg = new MsgTestAntConnectCheck();
                    // An empty box leaves Threshold at the message's own default. Text above 255,
                    // or text that is not a number, makes byte.Parse throw, and the empty catch
                    // skips the test silently.
                    if (!string.IsNullOrEmpty(txt_TestAntConnect.Text.Trim()))
                    {
                        msg.Threshold = byte.Parse(txt_TestAntConnect.Text.Trim());
                    }
                    mClient.SendSynMsg(msg);
                    if (msg.RtCode == 0)
                    {
                        // Only radio buttons placed directly inside groupBoxCarrierWave are
                        // recolored. A button nested in another container inside it would be
                        // missed.
                        foreach (object o in groupBoxCarrierWave.Controls)
                        {
                            RadioButton rb = o as RadioButton;
                            if (rb != null)
                            {
                                int irbTag = int.Parse(rb.Tag.ToString());
                                // BitState is read from the top down. Antenna index 0 maps to
                                // BitState[31], and index 2 maps to BitState[29]. A tag above 31
                                // gives a negative index and throws. Green marks a set bit and red
                                // a clear one.
                                if (msg.BitState[31 - irbTag])
                                {
                                    rb.ForeColor = System.Drawing.Color.Green;
                                }
                                else
                                {
                                    rb.ForeColor = System.Drawing.Color.Red;
                                }
                            }
                        }
                    }
                    else
                    {
                        ShowTip(msg.RtMsg, 2000);
                    }
                }
            }
            catch
            {
            }
        }
        /// <summary>
        /// 停止 载波 / RSSI
        /// </summary>
        private void btnStopOpe_Click(object sender, EventArgs e)
        {
            try
            {
                if (mClient != null)
                {
                    MsgBaseStop msg = new MsgBaseStop();
                    // A synchronous stop. A non-zero return code shows nothing, unlike the test
                    // handlers, which show RtMsg.
                    mClient.SendSynMsg(msg);
                    if (msg.RtCode == 0)
                    {
                        ShowTip(OPTION_SUCCESS, 2000);
                    }
                }
            }
            catch
            {
            }
        }


        /// <summary>
        /// 初始化功放增益列；设置选中默认项
        /// </summary>

        private void inpaValue()
        {
            // Adds 255 strings from "127" down to "-127", covering the sbyte range except -128.
            // btn_setyl can therefore parse any listed entry into an sbyte.
            for (int i = 127; i >= -127; i--)
            {
                yl_px.Items.Add(i.ToString());
            }
            // SelectedItem is matched against the string entries, so the default must be given as
            // text.
            yl_px.SelectedItem = "10";//设置默认值
            // Copies the track bar's current value back into the list. The selection after startup
            // therefore matches the track bar, and is "10" only if the track bar also holds 10 at
            // this point.
            Scroll_yl_px(null, null);
        }

        /// <summary>
        /// 功放增益值改变触发事件
        /// </summary>
        /// <param name="sender">源</param>
        /// <param name="e">事件参数</param>
        private void changedYl_px(object sender, EventArgs e)
        {
            try
            {
                // Parsing fails on non-numeric text. A number outside the track bar's Minimum to
                // Maximum makes the Value setter throw. Either way the empty catch leaves the
                // track bar where it was.
                paAdjustValue.Value = int.Parse(yl_px.Text);
            }
            catch
            {
            }
        }

        private void txt_dacode_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter sends the gain at once through the same path as the set button.
            if (e.KeyCode == Keys.Return)
            {
                btn_setyl(null, null);
            }
        }

        private void btn_setyl(object sender, MouseEventArgs e)
        {
            try
            {
                if (mClient != null)
                {
                    MsgTestDCbias msg = new MsgTestDCbias();
                    // Option type 0x00 with the gain as the parameter. sbyte.Parse limits the
                    // value to -128 through 127, and anything outside or not numeric throws into
                    // the empty catch, so nothing is sent.
                    msg.OptionType = 0x00;
                    msg.Param = sbyte.Parse(yl_px.Text.Trim());
                    mClient.SendSynMsg(msg);
                    if (msg.RtCode == 0)
                    {
                        ShowTip(OPTION_SUCCESS, 2000);
                    }
                    else
                    {
                        ShowTip(msg.RtMsg, 2000);
                    }
                }
            }
            catch
            {
            }
        }

        private void Scroll_yl_px(object sender, System.EventArgs e)
        {
            try
            {
                // The value is converted to a string because yl_px holds strings. A track bar
                // value with no matching entry leaves the list's selection unchanged or is
                // swallowed by the catch.
                yl_px.SelectedItem = paAdjustValue.Value.ToString();
            }
            catch
            {
            }
        }

        private void btn_setyl_Click(object sender, MouseEventArgs e)
        {
            // Forwards to btn_setyl, so a click and the Enter key in txt_dacode_KeyDown send the
            // same message.
            btn_setyl(null, null);
        }
    }
}
