/*
 * Holds the main window's connection state and runs the connect and disconnect flow for a reader.
 * Each connection menu handler picks an eConnectType and calls ActionConnectChange. That method
 * closes any open link, shows FrmCreateClient, probes the reader with a version query, then
 * subscribes and switches the UI to the connected state. CloseConn is the teardown path: it
 * cancels subscriptions, closes and nulls clientConn, and flips the UI back. A separate listener
 * for inbound readers lives in serverConn, which is created on first use.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing.Imaging;
using System.IO.Ports;
using System.Net.Sockets;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using DrataVel.Reader.Api.DAL;
using DrataVel.Reader.Api.Protocol.Gx;
using DrataVel.Reader.Api.Utils;
using DrataVel.Reader.Demo.Entity;
using DrataVel.Reader.Demo.Frms;
using DrataVel.Reader.Demo.Help;
using DrataVel.Reader.Language;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar.Metro;


namespace DrataVel.Reader.Demo
{
    public partial class MainForm : MetroAppForm
    {
        /// <summary>
        /// Win32 PlaySound flag (0x20000) meaning pszSound is a file name; combine it with
        /// SND_ASYNC so the call returns while the sound plays.
        /// </summary>
        public const int SND_FILENAME = 131072;

        /// <summary>
        /// Combined as SND_FILENAME | SND_ASYNC this gives 131073, which plays a file without
        /// blocking the calling thread.
        /// </summary>
        public const int SND_ASYNC = 1;

        /// <summary>
        /// Resolved once, when the type is first initialised, so later changes to what RCL.Val
        /// returns for this key are not picked up.
        /// </summary>
        public static string NO_SUPPORT = RCL.Val("Errors.Command.Invalid");

        /// <summary>
        /// Listener for readers that connect in. It is created lazily in TcpClient_Order_Click and
        /// kept afterwards, so its OnGClientConnected handler is attached only once.
        /// </summary>
        public GServer serverConn;

        /// <summary>
        /// Active reader link, where null means disconnected. ActionConnectChange treats null after
        /// an OK dialog as a failed connect, and CloseConn does nothing while it is null.
        /// </summary>
        public GClient clientConn;

        /// <summary>
        /// Starts as Disconnected, matching the initial null clientConn.
        /// </summary>
        private eReaderState readerState = eReaderState.Disconnected;

        /// <summary>
        /// Created with the form, so it is never null; lookups by a missing key through the indexer
        /// throw rather than return null.
        /// </summary>
        public Dictionary<string, DataGridViewRow> dicTagViewRow = new Dictionary<string, DataGridViewRow>();

        private object lockTagEpcOb = new object();

        private bool activeEPCMode = true;

        private eEncoding GBT29768TagEncoding;

        private int FrequencyMode = 12;

        private bool ReadMixController = false;

        private int TagTotal = 0;

        private int TagRead = 0;

        private int TagSpeed = 0;

        private string activeBaudRateUART = "BaudRate.57600";

        private bool isAutoConnecting = false;

        private bool AutoConnect = true;

        private object autoConnectOb = new object();

        private bool AntennaInterval = false;

        private int SingleWorkAntenna = 0;

        private object antennaListOb = new object();

        private object LBTOb = new object();

        private bool isDRM;

        private int antLifeTime = 0;

        private object inventoryTimeOb = new object();

        private object temperatureOb = new object();

        private bool isLBT = true;

        private string tagSoureString = "Tags.Demo.Epc";

        private CurrentProtocol curProtocol;

        /// <summary>
        /// Two-level lookup with an int outer key and a string inner key, each leaf a TagRow. Check
        /// both levels with TryGetValue or ContainsKey, since the Dictionary indexer throws
        /// KeyNotFoundException on a missing key.
        /// </summary>
        private Dictionary<int, Dictionary<string, TagRow>> mTagName = new Dictionary<int, Dictionary<string, TagRow>>();

        private int BufferTagDeleteTime = 5000;

        private int tagBufferTick;

        #region 其他版本的线程与显示状态（各分部使用，此处声明）
        private bool isGaugeUpdating = false;
        private bool isDataGridUpdating = false;
        private bool threadKeepReadIsBusy = false;
        private bool threadBufferIsBusy = false;
        private bool isStartKeepRead = false;
        private bool IsOpenRadarMap = true;
        /// <summary>
        /// Of the three IsBusy flags in this group, only this one starts true.
        /// </summary>
        private bool threadBeepIsBusy = true;
        private bool isDataGridRefreshOn = false;
        private int iLoopCt = 0;
        private int iOloopDuration = 1000;
        private int apiLogLines = 0;
        private int maxApiLogLines = 1000;
        private int columnStart = 13;   // 天线1列（column15）的前一列序号
        /// <summary>
        /// Each object from here is only a monitor target for lock statements and holds no data.
        /// </summary>
        private object thd_CheckHub = new object();
        private object thd_KeepRead = new object();
        private object thd_Stop = new object();
        private object mBeepLock = new object();
        private object beepThd = new object();
        private object thd_CalcTagRate = new object();
        private object thd_ClearData = new object();
        private TagLogWriter tagLogWriter = null;
        /// <summary>
        /// Built once, at form construction, from the application base directory, a Log subfolder
        /// and the local time to the second. Two forms created within the same second therefore get
        /// the same file name.
        /// </summary>
        private string tagLogPath = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Log", "TagLog_" + DateTime.Now.ToString("yyyyMMddHHmmss") + ".csv");
        private Dictionary<string, int> dicEpcType = new Dictionary<string, int>();
        private int epcType = 0;
        private long readCount = 0;
        private long tagCount = 0;
        private long readSpeed = 0;
        private string readRate = "";
        #endregion

        private IContainer components = null;

        /// <summary>
        /// The constructor's InitializeComponent call runs before any of these controls are used
        /// here. textBoxX2 must exist by then, because a handler is attached to it right
        /// afterwards.
        /// </summary>
        private MetroShell metroShell1;
        private MetroTabPanel metroTabPanel1;
        private MetroAppButton metroAppButton1;
        private MetroTabItem metroTabItem1;
        private StyleManager styleManager1;
        private MetroStatusBar metroStatusBar1;
        private LabelItem labelItem1;
        private MetroTabPanel metroTabPanel2;
        private MetroTabItem metroTabItem2;
        private ButtonItem buttonItem1;
        private ButtonItem buttonItem2;
        private ButtonItem buttonItem3;
        private ButtonItem buttonItem4;
        private LabelItem labelItem2;
        private LabelItem labelItem3;
        private ButtonItem buttonItem5;
        private ButtonItem buttonItem6;
        private ButtonItem buttonItem7;
        private ButtonItem buttonItem8;
        private ButtonItem buttonItem9;
        private MetroTabPanel metroTabPanel3;
        private MetroTabPanel metroTabPanel4;
        private MetroTabItem metroTabItem3;
        private MetroTabItem metroTabItem4;
        private CheckBoxX checkBoxX1;
        private CheckBoxX checkBoxX2;
        private CheckBoxX checkBoxX3;
        private CheckBoxX checkBoxX4;
        private CheckBoxX checkBoxX5;
        private CheckBoxX checkBoxX6;
        private CheckBoxX checkBoxX7;
        private CheckBoxX checkBoxX8;
        private PanelEx panelEx1;
        private SuperTabControl superTabControl1;
        private SuperTabControlPanel superTabControlPanel1;
        private SuperTabItem superTabItem1;
        private SuperTabControlPanel superTabControlPanel2;
        private SuperTabItem superTabItem2;
        private System.Windows.Forms.ImageList imageList1;
        private PanelEx panelEx2;
        private ExpandableSplitter expandableSplitter1;
        private PanelEx panelEx3;
        private CheckBoxX checkBoxX9;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private TextBoxX textBoxX1;
        private PanelEx panelEx4;
        private ToolStrip toolStrip1;
        private ToolStripButton toolStripButton1;
        private ToolStripButton toolStripButton2;
        private ToolStripButton toolStripButton3;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton toolStripButton4;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.RadioButton radioButton1;
        private System.Windows.Forms.RadioButton radioButton2;
        private System.Windows.Forms.RadioButton radioButton3;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.RadioButton radioButton4;
        private System.Windows.Forms.RadioButton radioButton5;
        private PanelEx panelEx5;
        private ToolStrip toolStrip2;
        private ToolStripButton toolStripButton5;
        private ToolStripButton toolStripButton6;
        private ToolStripButton toolStripButton7;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripButton toolStripButton8;
        private ToolStrip toolStrip3;
        private ToolStripButton toolStripButton9;
        private ToolStripButton toolStripButton10;
        private ToolStripButton toolStripButton11;
        private System.Windows.Forms.CheckBox checkBox1;
        private System.Windows.Forms.CheckBox checkBox2;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.CheckBox checkBox3;
        private ToolStripSeparator toolStripSeparator3;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem toolStripMenuItem1;
        private ToolStripMenuItem toolStripMenuItem2;
        private ToolStripMenuItem toolStripMenuItem3;
        private ToolStripMenuItem toolStripMenuItem4;
        private ToolStripButton toolStripButton12;
        private ToolStripButton toolStripButton13;
        private ButtonX buttonX1;
        private ToolStripSeparator toolStripSeparator4;
        private ToolStripButton toolStripButton14;
        private ToolStripButton toolStripButton15;
        private ToolStripButton toolStripButton16;
        private ToolStripDropDownButton toolStripDropDownButton1;
        private ToolStripMenuItem toolStripMenuItem5;
        private ToolStripMenuItem toolStripMenuItem6;
        private ToolStripMenuItem toolStripMenuItem7;
        private ToolStripMenuItem toolStripMenuItem8;
        private ToolStripButton toolStripButton17;
        private ToolStripSeparator toolStripSeparator5;
        private DevComponents.Instrumentation.GaugeControl gaugeControl1;
        private CheckBoxX checkBoxX10;
        private CheckBoxX checkBoxX11;
        private CheckBoxX checkBoxX12;
        private CheckBoxX checkBoxX13;
        private CheckBoxX checkBoxX14;
        private CheckBoxX checkBoxX15;
        private CheckBoxX checkBoxX16;
        private CheckBoxX checkBoxX17;
        private ToolStripButton toolStripButton18;
        private ToolStrip toolStrip4;
        private ToolStripButton toolStripButton19;
        private ToolStripButton toolStripButton20;
        private ToolStripDropDownButton toolStripDropDownButton2;
        private ToolStripMenuItem toolStripMenuItem9;
        private ToolStripMenuItem toolStripMenuItem10;
        private ToolStripMenuItem toolStripMenuItem11;
        private ToolStripMenuItem toolStripMenuItem12;
        private ToolStripMenuItem toolStripMenuItem13;
        private ToolStripMenuItem toolStripMenuItem14;
        private ToolStripMenuItem toolStripMenuItem15;
        private ToolStripMenuItem toolStripMenuItem16;
        private ToolStripMenuItem toolStripMenuItem17;
        private ToolStripMenuItem toolStripMenuItem18;
        private ToolStripMenuItem toolStripMenuItem19;
        private ToolStripMenuItem toolStripMenuItem20;
        private ToolStripMenuItem toolStripMenuItem21;
        private ToolStripMenuItem toolStripMenuItem22;
        private ToolStripMenuItem toolStripMenuItem23;
        private ToolStripMenuItem toolStripMenuItem24;
        private ToolStripMenuItem toolStripMenuItem25;
        private ToolStripMenuItem toolStripMenuItem26;
        private ToolStripMenuItem toolStripMenuItem27;
        private ToolStripMenuItem toolStripMenuItem28;
        private ToolStripMenuItem toolStripMenuItem29;
        private ToolStripMenuItem toolStripMenuItem30;
        private ToolStripMenuItem toolStripMenuItem31;
        private ToolStripMenuItem toolStripMenuItem32;
        private ToolStripMenuItem toolStripMenuItem33;
        private ToolStripSeparator toolStripSeparator6;
        private ToolStripButton toolStripButton21;
        private CheckBoxX checkBoxX18;
        private TextBoxX textBoxX2;
        private ButtonItem buttonItem10;
        private ButtonItem buttonItem11;
        private CheckBoxX checkBoxX19;
        private ToolStripButton toolStripButton22;
        private ToolStripButton toolStripButton23;
        private ToolStripMenuItem toolStripMenuItem34;
        private ToolStripButton toolStripButton24;
        private ToolStripMenuItem toolStripMenuItem35;
        private ButtonItem buttonItem12;
        private ToolStripSeparator toolStripSeparator7;
        private ToolStripButton toolStripButton25;
        private ToolStripButton toolStripButton26;
        private ToolStripButton toolStripButton27;
        private ToolStripSeparator toolStripSeparator8;
        private ToolStripButton toolStripButton28;
        private ButtonItem buttonItem13;
        private ToolStripButton toolStripButton29;
        private ToolStripSeparator toolStripSeparator9;
        private System.Windows.Forms.RadioButton radioButton6;
        private ToolStripMenuItem toolStripMenuItem36;
        private ToolStripButton toolStripButton30;
        private CheckBoxItem checkBoxItem1;
        private CheckBoxItem checkBoxItem2;
        private ToolStripButton toolStripButton31;
        private TextBoxX textBoxX3;
        private CheckBoxX checkBoxX20;
        private CheckBoxX checkBoxX21;
        private ToolStripMenuItem toolStripMenuItem37;
        private DataGridViewTextBoxColumn column1;
        private DataGridViewTextBoxColumn column2;
        private DataGridViewImageColumn column3;
        private DataGridViewTextBoxColumn column4;
        private DataGridViewTextBoxColumn column5;
        private DataGridViewTextBoxColumn column6;
        private DataGridViewTextBoxColumn column7;
        private DataGridViewTextBoxColumn column8;
        private DataGridViewTextBoxColumn column9;
        private DataGridViewTextBoxColumn column10;
        private DataGridViewTextBoxColumn column11;
        private DataGridViewTextBoxColumn column12;
        private DataGridViewTextBoxColumn column13;
        private DataGridViewTextBoxColumn column14;
        private DataGridViewTextBoxColumn column15;
        private DataGridViewTextBoxColumn column16;
        private DataGridViewTextBoxColumn column17;
        private DataGridViewTextBoxColumn column18;
        private DataGridViewTextBoxColumn column19;
        private DataGridViewTextBoxColumn column20;
        private DataGridViewTextBoxColumn column21;
        private DataGridViewTextBoxColumn column22;
        private DataGridViewTextBoxColumn column23;
        private DataGridViewTextBoxColumn column24;
        private DataGridViewTextBoxColumn column25;
        private DataGridViewTextBoxColumn column26;
        private DataGridViewTextBoxColumn column27;
        private DataGridViewTextBoxColumn column28;
        private DataGridViewTextBoxColumn column29;
        private DataGridViewTextBoxColumn column30;
        private DataGridViewTextBoxColumn column31;
        private DataGridViewTextBoxColumn column32;
        private DataGridViewTextBoxColumn column33;
        private DataGridViewTextBoxColumn column34;
        private DataGridViewTextBoxColumn column35;
        private DataGridViewTextBoxColumn column36;
        private ToolStripMenuItem toolStripMenuItem38;
        private System.Windows.Forms.Label label1;
        private CheckBoxX checkBoxX22;
        private CheckBoxItem checkBoxItem3;
        private DataGridViewPlus dataGridView1;
        private ToolStripButton toolStripButton32;
        private System.Windows.Forms.RadioButton radioButton7;
        private System.Windows.Forms.CheckBox checkBox4;

        /// <summary>
        /// Win32 Beep plays a tone of dwFreq hertz for dwDuration milliseconds and does not return
        /// until the tone ends.
        /// </summary>
        [DllImport("kernel32.dll", EntryPoint = "Beep")]
        public static extern int Beep(int dwFreq, int dwDuration);

        /// <summary>
        /// Win32 PlaySound; pass IntPtr.Zero for hmod together with SND_FILENAME | SND_ASYNC to
        /// play a wave file without waiting.
        /// </summary>
        [DllImport("winmm.dll", EntryPoint = "PlaySound")]
        public static extern bool PlaySound(string pszSound, IntPtr hmod, int fdwSound);

        /// <summary>
        /// SendMessage with wParam marshalled as a bool, suited to messages whose wParam is an
        /// on/off flag.
        /// </summary>
        [DllImport("user32.dll", EntryPoint = "SendMessage")]
        private static extern int SendMessage(IntPtr hWnd, int msg, bool wParam, int lParam);

        protected override void WndProc(ref System.Windows.Forms.Message m)
        {
            // 0x0014 is WM_ERASEBKGND. Returning before base.WndProc skips the background erase,
            // so the double-buffered paint set up in the constructor does not first clear the
            // window to its background colour.
            if(m.Msg == 0x0014)// 禁掉处理消息
            {
                return;
            }
            base.WndProc(ref m);
        }

        public MainForm()
        {
            // Must run first: the steps below set form styles and hook textBoxX2, and that control
            // has to exist.
            InitializeComponent();

            #region DoubleBufferDGV
            //DataGridView 开启双缓存 减少更新时闪烁情况
            //将Paint消息和 擦除背景消息 适用于双缓冲
            this.DoubleBuffered = true;

            //告诉Windows还用了默认方法绘制,而自己完成所有的绘制
            this.SetStyle(ControlStyles.UserPaint, true);

            //双缓冲,避免闪烁  
            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            this.SetStyle(ControlStyles.DoubleBuffer, true);
            #endregion

            // Turns off the check that throws InvalidOperationException when a control is touched
            // from a thread other than the one that created it. With the check on, worker-thread
            // updates to controls raise that exception under the debugger.
            CheckForIllegalCrossThreadCalls = false;
            // Attached once, here; adding it again elsewhere would make the handler run twice per
            // keystroke.
            textBoxX2.KeyPress += Only_Number_KeyPress;

        }

        private void TcpServer_Click(object sender, EventArgs e)
        {
            // The handler names and the connection types differ; this handler opens a TcpClient
            // connection.
            ActionConnectChange(eConnectType.TcpClient);
        }

        private void Local_Click(object sender, EventArgs e)
        {
            // Opens an Rs232 connection.
            ActionConnectChange(eConnectType.Rs232);
        }

        private void HighEndBluetooth_Click(object sender, EventArgs e)
        {
            // Opens an Rs485 connection.
            ActionConnectChange(eConnectType.Rs485);
        }

        private void BluetoothSetting_Click(object sender, EventArgs e)
        {
            // Opens a UsbHid connection.
            ActionConnectChange(eConnectType.UsbHid);
        }

        private void TcpClient_Order_Click(object sender, EventArgs e)
        {
            // The null check keeps one GServer per form. Creating a new one on each click would
            // replace the reference and attach another OnGClientConnected handler.
            if (serverConn == null)
            {
                serverConn = new GServer();
                serverConn.OnGClientConnected += new delegateGClientConnected(OnClientConnected);
            }
            // The dialog is given the shared serverConn, so whatever it sets on that object stays
            // after the dialog closes.
            Frms.FrmTcpServer frm = new DrataVel.Reader.Demo.Frms.FrmTcpServer(serverConn);
            // ShowDialog blocks this handler until the server dialog closes; the GServer is not
            // closed here.
            frm.ShowDialog();
        }

        private void Disconnect_Click(object sender, EventArgs e)
        {
            // CloseConn does nothing when no client is connected, so clicking this while
            // disconnected has no effect.
            CloseConn();
        }

        private void ActionConnectChange(eConnectType p_conn_type)
        {
            // Closing first cancels the old link's subscriptions and nulls clientConn before the
            // dialog runs, so a leftover link is not taken for the new one.
            CloseConn();
            // The form passes itself in. Success is judged afterwards only by DialogResult.OK
            // together with clientConn being non-null.
            FrmCreateClient connForm = new FrmCreateClient(this, p_conn_type);
            DialogResult dr = connForm.ShowDialog();
            if (dr == DialogResult.OK)
            {
                if (clientConn != null)
                {
                    // Probes the link with a base-version query to see whether a reader answers.
                    // SendSynMsgRetry is called with 2000 and 3, and an RtCode of 0 is taken as
                    // success.
                    MsgAppGetBaseVersion msg_base = new MsgAppGetBaseVersion();
                    clientConn.SendSynMsgRetry(msg_base, 2000, 3);
                    if (msg_base.RtCode != 0)
                    {
                        // A failed probe is not fatal, because the user may keep the link. In that
                        // case flow continues to Subscribe without the antenna query, and any
                        // answer other than OK closes the link and returns.
                        if (DialogResult.OK != Confirm(RCL.Val("Tips.Warn.ReaderMissing")))
                        {
                            CloseConn();
                            return;
                        }
                    }
                    else
                    {
                        // Reuses the menu handler, with null sender and args, to load the antenna
                        // count; this runs only after a successful probe.
                        获取读写器支持的天线数量ToolStripMenuItem_Click(null, null);
                    }

                    // Runs for every kept link, whether or not the probe succeeded, and is undone
                    // by CancelSubscribe in CloseConn.
                    Subscribe();



                    // The UI switches to the connected state only after subscribing; the success
                    // tip is passed 2000 as its display argument.
                    Echo(new InvokeData(eDisplayType.IsOnline, true));
                    EnableButton(eReaderState.Connected);
                    ShowTip(RCL.Val("NtfConn.Terainfo.Success"), 2000);
                }
                else
                {
                    // An OK result with a null clientConn still counts as a failed connect.
                    ShowTip(RCL.Val("NtfConn.Terainfo.Fail")/*@"连接读写器失败"*/, 2000);
                }
            }
            else
            {
                // Cancel means the user backed out, so nothing is shown. Any other non-OK result,
                // such as Abort, shows the failure tip.
                if (dr != DialogResult.Cancel)
                {
                    ShowTip(RCL.Val("NtfConn.Terainfo.Fail")/*@"连接读写器失败"*/, 2000);
                }
                else
                {
                }
            }
        }

        /// <summary>
        /// 其他版本按连接类型切换界面；本界面的连接类型在应用菜单中选择，无需切换
        /// </summary>
        private void ChangeConnectType(eConnectType connType)
        {
        }

        /// <summary>
        /// 其他版本的界面切换；本界面无对应部件
        /// </summary>
        private void _Switch()
        {
        }

        /// <summary>
        /// 其他版本按读写器状态切换选项卡；本界面的选项卡不随状态切换
        /// </summary>
        private void UpdateTabSelection()
        {
        }

        /// <summary>
        /// Teardown path used by ActionConnectChange before each attempt, by its cancel branch, and
        /// by Disconnect_Click.
        /// </summary>
        public void CloseConn()
        {
            try
            {
                if (clientConn != null)
                {
                    // Subscriptions are cancelled before Close, while the link is still open, and
                    // clientConn is nulled only after Close returns.
                    CancelSubscribe();
                    clientConn.Close();
                    clientConn = null;

                    // The UI is reset only on this branch; if nothing was connected, the form
                    // state is left as it is.
                    Echo(new InvokeData(eDisplayType.IsOnline, false));
                    EnableButton(eReaderState.Disconnected);
                }
            }
            catch
            {
                // Any exception is discarded. Steps after the one that threw are skipped, so
                // clientConn can stay non-null and the UI can stay in the connected state.
                ;
            }
        }

    }
}
