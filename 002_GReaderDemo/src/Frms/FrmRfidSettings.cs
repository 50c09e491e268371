/*
 * Settings dialog for an RFID reader reached through a GClient. Construction builds the controls
 * and attaches one digit-only key filter to six text boxes, and the second constructor also keeps
 * the connection. The show button drives a two-stage refresh: it first re-runs the parameter get
 * handlers in a fixed order, then fills the all-antennas power choice. Those get handlers are
 * called as plain methods with a null sender and null event arguments. That means their buttons
 * and this refresh path share them, and each must work without a real sender. Every instance
 * starts with an empty points list.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DrataVel.Reader.Api.DAL;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using System.Runtime.CompilerServices;
using ComboItem = DevComponents.Editors.ComboItem;

namespace DrataVel.Reader.Demo.Frms
{
    public partial class FrmRfidSettings : FrmBaseDialog
    {
        /// <summary>
        /// Public, so callers can read or replace it. It stays null when the parameterless
        /// constructor is used, and this file sets it only in the GClient constructor, after the
        /// chained constructor has finished.
        /// </summary>
        public GClient clientConn;
        /// <summary>
        /// Allocated in the constructor before InitializeComponent, so it is already a non-null
        /// empty list for anything that runs during or after control creation.
        /// </summary>
        private List<PointItem> points;
        private IContainer components;
        /// <summary>
        /// This field and the ones after it are the dialog's controls. They stay null until
        /// InitializeComponent assigns them, which is why the constructor attaches key handlers
        /// only after that call.
        /// </summary>
        private SuperTabControl superTabControl1;
        private SuperTabControlPanel superTabControlPanel1;
        private SuperTabItem superTabItemUHFFre;
        private GroupBox groupBox1;
        private GroupBox groupBox2;
        private GroupBox groupBox3;
        private GroupBox groupBox4;
        private GroupBox groupBox12;
        private ComboBoxEx comboBoxFre;
        private ComboBoxEx comboboxFreqCode;
        private ComboBoxEx comboBoxEU3Channel;
        private ComboBoxEx comboBoxEU3CenterFre;
        private LabelX labelX7;
        private LabelX labelXDensityReaderModel;
        private LabelX labelXdwellTime;
        private LabelX labelX18;
        private ButtonX buttonXSet;
        private ButtonX ButtonX2;
        private CheckBoxX MirosanCB;
        private CheckBoxX AU915CB;
        private CheckBoxX EU433155CB;
        private CheckBoxX chinese2CB;
        private CheckBoxX chinese1CB;
        private CheckBoxX icmappedCB;
        private CheckBoxX UscsaCB;
        private CheckBoxX ETSICB;
        private ComboBoxEx comboBoxFreqQTDMax;
        private ComboBoxEx comboBoxFreqQTDMin;
        private ButtonX buttonXSetDensityReaderModel;
        private ButtonX buttonXGetDensityReaderModel;
        private ComboBoxEx COBoxBTreaderModelMin;
        private ComboBoxEx COBoxBTreaderModelMax;
        private ComboBoxEx comboxHighPowerDenseReaderModel;
        private ComboBoxEx comboBoxHoldingTime;
        private ComboBoxEx comboBoxChannelCarrierState;
        private ComboBoxEx comboBoxCarrierMode;
        private SuperTabControlPanel superTabControlPanel2;
        private SuperTabItem superTabItem4;
        private ComboBoxEx comboBoxEx8;
        private ButtonX buttonX11;
        private ButtonX buttonXReset;
        private ComboBoxEx comboBoxEx3;
        /// <summary>
        /// Access time input. Together with the delay, power, dense and two power-point boxes, it
        /// shares the constructor's Only_Number_KeyPress filter.
        /// </summary>
        private TextBoxX txtBoxAcessTime;
        private LabelX labelX3;
        private LabelX labelX4;
        private ButtonX buttonX12;
        private ButtonX pbttonX3;
        private TextBoxX txtBoxAcessDelayTime;
        private LabelX labelX6;
        private TextBoxX txtBoxAcessPower;
        private ButtonX reToreBut;
        private ButtonX buttonXSetAcesstime;
        private LabelX labelX1;
        private LabelX labelX2;
        private ListBox listBox1;
        private GroupBox groupBox5;
        private TextBox textBoxResonseLen;
        private ComboBoxEx comboBoxBlockWriteMax;
        private ComboBoxEx comboBoxBlockWriteMin;
        private ButtonX buttonXGetBlockWrite;
        private ButtonX buttonXSetBlockWrite;
        private ButtonX buttonX13;
        private LabelX labelX5;
        private LabelX labelX8;
        private ButtonX buttonX3;
        private ButtonX buttonX4;
        private ButtonX buttonX6;
        private SuperTabControlPanel superTabControlPanel3;
        private SuperTabItem superTabItem5;
        private ComboBoxEx comboBoxEx6;
        private ComboBoxEx comboBoxEx7;
        private ComboBoxEx comboBoxHopTime;
        private ComboBoxEx comboBoxEx1;
        private ComboBoxEx comboBoxEx2;
        private ComboBoxEx comboBoxEx5;
        private ComboBoxEx comboBoxEx10;
        private ComboBoxEx comboBoxEx17;
        private CheckBoxX JP924CB;
        private CheckBoxX JP922CB;
        private CheckBoxX JP920CB;
        private CheckBoxX HK840CB;
        private CheckBoxX EUHigh1CB;
        private CheckBoxX EULow1CB;
        private CheckBoxX EU920CB;
        private CheckBoxX EU865CB;
        private  Panel panel2;
        private CheckBoxX StcokegularCB;
        private ComboBoxEx comboBoxForkLift;
        private SuperTabControlPanel superTabControlPanel4;
        private Panel panel6;
        private TreeView treeView;
        private Panel panel1;
        private GroupBox groupBoxrfidPower;
        private LabelX labelDense;
        private TextBoxX textBoxDense;
        private ComboBoxEx comboBoxCableSelect;
        private ComboItem NetWorkOptions;
        private ComboItem SerialPort;
        private ComboItem Usb;
        private ComboItem emdedded;
        private LabelX labelMaxRfidPower;
        private ComboBoxEx comboxEx_MaxRfidPower;
        private ComboItem idel;
        private ComboItem _13DBm;
        private LabelX labelMinRfidPower;
        private ButtonX buttonX21;
        private ButtonX buttonX22;
        private ComboBoxEx comboBoxEx_language;
        private ComboItem languageItem1;
        private ComboItem languageItem2;
        private LabelX label_Language;
        private GroupBox groupBox11;
        private ButtonX aBIN2Button;
        private TextBoxX aBIN1TextBox;
        private TextBoxX aBIN2TextBox;
        private LabelX aBIN1Label;
        private ButtonX aBINReadButton;
        private LabelX aBIN1NoteLabel;
        private LabelX aBIN2NoteLabel;
        private LabelX labelX14;
        private SuperTabControlPanel superTabControlPanel5;
        private SuperTabItem superTabItem3;
        private GroupBox groupBox8;
        private ButtonX btnSetFastReportEnable;
        private ButtonX btnGetFastReportEnable;
        private LabelX labelXBIt4;
        private LabelX labelXBit3;
        private ComboBoxEx cmbBoxStratQValue;
        private ComboBoxEx cmbBoxMaxQValue;
        private LabelX labelXGalaxy1TagType;
        private ComboBoxEx comboBoxEx13;
        private ComboItem iGalaxy;
        private ComboItem i1Galaxy;
        private ComboItem i2Galaxy;
        private ComboItem i3Galaxy;
        private ComboItem i4Galaxy;
        private ComboItem i5Galaxy;
        private ComboItem i6Galaxy;
        private ComboItem i8Galaxy;
        private ComboItem i9Galaxy;
        private ComboBoxEx comboBoxEx12;
        private ComboItem EN300_220;
        private ComboItem irish;
        private ComboBoxEx comboBoxOutputCountry;
        private ComboItem aus;
        private ComboItem belgium;
        private ComboItem canada;
        private ComboItem franch;
        private ComboItem gerMany;
        private ComboItem japan;
        private ComboItem brozil;
        private ComboItem neworZel;
        private LabelX labelPowerPoint;
        private ComboBoxEx comboBox_PowerPoint;
        private ComboItem sixPoint;
        private ComboItem sevenPoint;
        private ComboItem eightPoint;
        private ComboItem ninePoint;
        private LabelX labelPower8;
        private LabelX labelPower9;
        private TextBoxX Power_8;
        private TextBoxX Power_9;
        private SuperTabControlPanel superTabControlPanel6;
        private SuperTabItem superTabItem6;
        private GroupBox groupBox7;
        private GroupBox groupBox9;
        private CheckBoxX checkBoxX2;
        private CheckBoxX checkBoxX3;
        private CheckBoxX checkBoxX4;
        private CheckBoxX checkBoxX5;
        private CheckBoxX checkBoxX7;
        private CheckBoxX checkBoxX8;
        private CheckBoxX checkBoxX9;
        private CheckBoxX checkBoxX17;
        private CheckBoxX checkBoxX18;
        private CheckBoxX checkBoxX23;
        private CheckBoxX checkBoxX26;
        private CheckBoxX checkBoxX28;
        private CheckBoxX checkBoxX30;
        private CheckBoxX checkBoxX31;
        private CheckBoxX checkBoxX32;
        private CheckBoxX checkBoxX33;
        private LabelX labelX22;
        private ComboBoxEx comboBoxEx9;
        private ComboItem comboItem1;
        private ComboItem comboItem2;
        private ComboItem comboItem3;
        private ComboItem comboItem4;
        private ComboItem comboItem5;
        private ComboItem comboItem6;
        private ComboItem comboItem7;
        private ComboItem comboItem8;
        private ComboItem comboItem9;
        private ComboItem comboItem10;
        private ComboItem comboItem11;
        private ComboItem comboItem12;
        private ComboItem comboItem13;
        private ComboItem comboItem14;
        private ComboItem comboItem15;
        private ComboItem comboItem16;
        private ButtonX buttonFastReport;
        private ButtonX buttonHardReboot;
        private CheckBoxItem checkBoxItem1;
        private GroupBox groupBox16;
        private TextBoxX Power_10;
        private TextBoxX Power_11;
        private ButtonX buttonX41;
        private ButtonX buttonX44;
        private LabelX labelX36;
        private LabelX labelX37;
        private LabelX labelX38;
        private LabelX labelX39;
        private LabelX labelXAntennaMode;
        private ComboBoxEx cmbBoxAntennaMode;
        private ComboItem o0lotsOfAnts;
        private ComboItem oneAntOnly;
        private ComboItem towAntOnly;
        private ComboBoxEx comboBoxEx14;
        private ComboItem empty;
        private ComboItem disable;
        private ComboBoxEx ComboBoxClass0Class1TagType;
        private ComboItem idel2;
        private ComboItem GEN2;
        private ComboItem class0;
        private ComboItem class1;
        private ComboBoxEx comboBoxEx4;
        private ComboItem idel3;
        private ComboItem Jp;
        private ComboBoxEx comboBox_PowerSupplying;
        private ComboItem closet;
        private ComboItem ever;
        private ComboItem contaisDecter;
        private GroupBox groupBox14;
        private ButtonX buttonX5;
        private ButtonX buttonX10;
        private CheckBox checkBox1;
        private CheckBox checkBox2;
        private CheckBox checkBox3;
        private ComboBoxEx comboBoxEx16;
        private ComboItem idle4;
        private ComboItem alwaysOperating;
        private ComboItem waitingForOrderOnly;

        /// <summary>
        /// Order matters here. The list is created first, then InitializeComponent assigns the
        /// control fields, and only after that can the KeyPress subscriptions run, because
        /// subscribing on a still-null field would throw NullReferenceException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public FrmRfidSettings()
        {
            points = new List<PointItem>();
            InitializeComponent();
            // One handler method is subscribed to each box, so its rule for allowed keys holds for
            // all six at once. A newly added numeric box gets the filter only if it is given its
            // own subscription line here.
            txtBoxAcessTime.KeyPress += new KeyPressEventHandler(Only_Number_KeyPress);
            txtBoxAcessDelayTime.KeyPress += new KeyPressEventHandler(Only_Number_KeyPress);
            txtBoxAcessPower.KeyPress += new KeyPressEventHandler(Only_Number_KeyPress);
            textBoxDense.KeyPress += new KeyPressEventHandler(Only_Number_KeyPress);
            Power_9.KeyPress += new KeyPressEventHandler(Only_Number_KeyPress);
            Power_8.KeyPress += new KeyPressEventHandler(Only_Number_KeyPress);
        }

        /// <summary>
        /// Chains to the parameterless constructor first, so the controls and key filters exist
        /// before the connection is stored.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public FrmRfidSettings(GClient clientConn)
            : this()
        {
            // Assigned only after this() returns, so the field is still null while the chained
            // constructor and InitializeComponent run.
            this.clientConn = clientConn;
        }

        /// <summary>
        /// Runs two stages in sequence on the calling thread: parameters are read before the power
        /// choice is filled. In this file, btnShow_Click is its only caller.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void reflash()
        {
            reflashParam();
            InitPowerChoice_power();
        }

        /// <summary>
        /// Reads the reader's parameters again, as the form's Load does
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void reflashParam()
        {
            // Each handler is called directly rather than raised as an event, with null for both
            // sender and EventArgs. The five run one after another in this order. Nothing here
            // catches exceptions, so an exception from one handler stops the rest and skips the
            // power stage in reflash.
            getBaseband_Click(null, null);
            getFrequency_Click(null, null);
            getAutoDormancy_Click(null, null);
            getPower_Click(null, null);
            readerGetDate_Click(null, null);
        }

        /// <summary>
        /// Fills the power choice of all antennas from the dialog's power range
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void InitPowerChoice_power()
        {
            // cmbAll is the single combo passed in. Its list of choices comes from InitPowerCombo,
            // so a change to the offered power values belongs there rather than here.
            InitPowerCombo(cmbAll);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void FrmBaseParam1_SingleClick(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Manual trigger for the whole refresh. Sender and e are not passed on, which fits the get
        /// handlers already being called with nulls.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnShow_Click(object sender, EventArgs e)
        {
            reflash();
        }
    }
}
