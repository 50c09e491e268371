/*
 * Adds to the main reader window the handlers for loading, showing, closing and disposing it, for
 * its language selection and keyboard shortcuts, and for opening its secondary tool windows. On
 * load it picks TCP client as the connection type, enables double buffering and starts the beep
 * and gauge routines. On show it initialises, then applies the configured language. Most tool
 * buttons share one guard: the shared clientConn must be connected and readerState must not be
 * Read. Changing language or run mode writes AppConfigControl and restarts the application, so the
 * new setting takes effect on the next start.
 */
#region

using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Metro;
using DevComponents.Instrumentation;
using DrataVel.Reader.Api.DAL;
using DrataVel.Reader.Api.Protocol.Gx;
using DrataVel.Reader.Api.Utils;
using DrataVel.Reader.Demo.Config;
using DrataVel.Reader.Demo.Frms;
using DrataVel.Reader.Demo.Helper;
using DrataVel.Reader.Demo.Properties;
using DrataVel.Reader.Language;

#endregion

namespace DrataVel.Reader.Demo
{
    /// <summary>
    ///     应用程序正常界面
    /// </summary>
    public partial class MainForm : MetroAppForm
    {
        #region Event - ChangeAntStatus

        /// <summary>
        ///     修改天线状态颜色
        /// </summary>
        /// <param name="logBaseAntStatus"></param>
        public void changeAntStatus(LogBaseAntStatus logBaseAntStatus)
        {
            // A null status is ignored, so callers may pass log results through unchecked.
            if (logBaseAntStatus == null)
                return;

            // Status 1 gives red and status 0 gives green; any other status value resets the label
            // to black.
            var variableColor = Color.Black;
            if (logBaseAntStatus.AntStatus == 1)
                variableColor = Color.Red;
            else if (logBaseAntStatus.AntStatus == 0)
                variableColor = Color.Green;

            // Antenna ids do not map to checkboxes in designer order (for example 3 goes to
            // checkBoxX9 and 4 to checkBoxX3), so keep this table in sync with the form layout;
            // ids outside 1 to 16 change nothing.
            switch (logBaseAntStatus.AntId)
            {
                case 1:
                    checkBoxX5.TextColor = variableColor;
                    break;
                case 2:
                    checkBoxX6.TextColor = variableColor;
                    break;
                case 3:
                    checkBoxX9.TextColor = variableColor;
                    break;
                case 4:
                    checkBoxX3.TextColor = variableColor;
                    break;
                case 5:
                    checkBoxX7.TextColor = variableColor;
                    break;
                case 6:
                    checkBoxX4.TextColor = variableColor;
                    break;
                case 7:
                    checkBoxX8.TextColor = variableColor;
                    break;
                case 8:
                    checkBoxX2.TextColor = variableColor;
                    break;

                case 9:
                    checkBoxX11.TextColor = variableColor;
                    break;
                case 10:
                    checkBoxX12.TextColor = variableColor;
                    break;
                case 11:
                    checkBoxX13.TextColor = variableColor;
                    break;
                case 12:
                    checkBoxX14.TextColor = variableColor;
                    break;
                case 13:
                    checkBoxX15.TextColor = variableColor;
                    break;
                case 14:
                    checkBoxX16.TextColor = variableColor;
                    break;
                case 15:
                    checkBoxX17.TextColor = variableColor;
                    break;
                case 16:
                    checkBoxX18.TextColor = variableColor;
                    break;
            }
        }

        #endregion

        #region Methord - ShowTip

        /// <summary>
        ///     显示提示
        /// </summary>
        /// <param name="msg"></param>
        /// <param name="delay"></param>
        public void ShowTip(string msg, int delay = 2000)
        {
            // Shows a blue toast in the middle of this form that hides itself after delay
            // milliseconds (2000 by default).
            ToastNotification.Show(this, msg, Resources.info, delay, eToastGlowColor.Blue, eToastPosition.MiddleCenter);
        }

        #endregion

        #region Methord - ShowQuestion

        /// <summary>
        /// 询问操作，选择确实 或者否
        /// </summary>
        /// <param name="msg"></param>
        /// <returns></returns>
        protected DialogResult ShowQuestion(string msg)
        {
            // Returns OK or Cancel from a question box titled with the localized "Warning" text.
            return MessageBoxEx.Show(this, msg,
                RCL.Val("Warning"), MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
        }

        #endregion

        #region Methord - Confirm

        /// <summary>
        ///     图形确认框
        /// </summary>
        /// <param name="msg"></param>
        /// <returns></returns>
        public DialogResult Confirm(string msg)
        {
            // The initial OK is always overwritten by the dialog result below.
            var result = DialogResult.OK;
            result = MessageBoxEx.Show(this, msg, RCL.Val("Warning"),
                MessageBoxButtons.OKCancel, MessageBoxIcon.Question);

            return result;
        }

        #endregion

        #region Event - cbxIsPrintError_CheckedChanged

        /// <summary>
        ///     是否将解析失败的数据进行打印
        /// </summary>
        private void cbxIsPrintError_CheckedChanged(object e, EventArgs m)
        {
            try
            {
                // With no connection yet, the checkbox state is not passed on; any exception from
                // the connection is swallowed.
                if (clientConn != null)
                    clientConn.setIsUnpackErrorPrint(checkBox2.Checked);
            }
            catch
            {
            }
        }

        #endregion

        #region Event - btnCleanLog _Click

        /// <summary>
        ///     清空日志
        /// </summary>
        private void btnCleanLog_Click(object e, EventArgs m)
        {
            try
            {
                textBoxX3.Text = "";
            }
            catch
            {
            }
        }

        #endregion

        #region Event - frmMain_Shown

        /// <summary>
        ///     窗体显示事件
        /// </summary>
        private void frmMain_Shown(object e, EventArgs m)
        {
            // Init runs before _Switch, and both run before the language is applied.
            Init();
            _Switch();

            // Only the exact value "en-US" selects English; any other value gets the Chinese path.
            if (AppConfigControl.Instance.Language.Equals("en-US"))
                _Language_EN();
            else
                _Language_CN();
        }

        /// <summary>
        ///     英文翻译
        /// </summary>
        private void _Language_EN()
        {
            try
            {
                // The title is set first, so it stays updated even if a gauge item below fails.
                Text = "Connect-Reader-Demo " + WinFormUtils.GetAssemblyVersion();
                // Gauge items 4 to 7 are assumed to be GaugeText; a failed cast or a missing index
                // ends the method at that item and leaves the remaining labels unchanged.
                metroShell1.SettingsButtonText = "Setting";

                ((GaugeText) gaugeControl1.GaugeItems[4]).Text = "Speed";
                ((GaugeText) gaugeControl1.GaugeItems[5]).Text = "Count";
                ((GaugeText) gaugeControl1.GaugeItems[6]).Text = "Read Rate";
                ((GaugeText) gaugeControl1.GaugeItems[7]).Text = "Totle";
            }
            catch
            {
            }
        }

        /// <summary>
        ///     中文翻译
        /// </summary>
        private void _Language_CN()
        {
            // Only the title changes here; every other caption keeps its designer text.
            Text = "Connect-Reader-Demo " + WinFormUtils.GetAssemblyVersion();
        }

        #endregion

        #region Event - frmMain_Load

        /// <summary>
        ///     窗体加载事件
        /// </summary>
        private void frmMain_Load(object e, EventArgs m)
        {
            try
            {
                // The form starts in TCP client mode whatever connection type was used before.
                ChangeConnectType(eConnectType.TcpClient);
                // Only the columns defined in the designer are shown; no columns are generated
                // from the bound data.
                dataGridView1.AutoGenerateColumns = false;

                //开启双缓冲
                var gridType = dataGridView1.GetType();
                // These controls get double buffering to reduce flicker while tag data and gauges
                // refresh.
                var controls = new Control[]
                {
                    dataGridView1, metroShell1, superTabControl1, panelEx2, flowLayoutPanel1, gaugeControl1
                };
                foreach (var control in controls)
                {
                    // DoubleBuffered is not public, so it is read by reflection from the grid's
                    // type and set on each listed control.
                    var property = gridType.GetProperty("DoubleBuffered",
                        BindingFlags.Instance | BindingFlags.NonPublic);
                    property.SetValue(control, true, null);
                }

                // These start only after the buffering setup succeeds; an exception earlier in the
                // block silently skips them.
                RunKeepReadBeep();
                UpdateGauge();
            }
            catch
            {
            }
        }

        #endregion

        #region Methord - Only_Number_KeyPress

        /// <summary>
        ///     输入过滤
        /// </summary>
        public void Only_Number_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Spaces are always rejected.
            if (e.KeyChar == ' ') //字符' '为ASCII码空格
            {
                e.KeyChar = '\0'; //字符'\0'为ASCII码NULL
            }
            // A minus sign is accepted only as the first character of an empty box.
            if (e.KeyChar == '-' && ((System.Windows.Forms.TextBox) sender).Text.Length == 0) //第一位允许负号
            {
            }
            else
            {
                // Control keys such as Backspace are below space and pass unchanged.
                if (e.KeyChar > ' ') //字符' '为ASCII码空格，这里只想让半角字符空格通过,所以大于空格的全切掉
                {
                    try //只允许数字
                    {
                        // The current text plus the new key is test-parsed as a double in the
                        // current culture. For example, "12" plus "." gives "12." and is kept,
                        // while "12" plus "a" fails and is blocked. The key is always tested as if
                        // appended at the end, wherever the caret is.
                        Convert.ToDouble(
                            ((System.Windows.Forms.TextBox) sender).Text + e.KeyChar.ToString());
                    }
                    catch
                    {
                        e.KeyChar = '\0';
                    }
                }
            }
        }

        #endregion

        #region Event - frmMain_FormClosing

        /// <summary>
        ///     窗体关闭事件
        /// </summary>
        private void frmMain_FormClosing(object e, FormClosingEventArgs m)
        {
            try
            {
                // The stop prompt appears only while connected and reading; the checks
                // short-circuit, so no dialog appears in any other state.
                if (clientConn != null
                    && readerState == eReaderState.Read
                    && DialogResult.OK == Confirm(RCL.Val("Message.CloseForm")))
                {
                    // Cancel in the prompt only skips stopping; m.Cancel is never set, so the form
                    // still closes.
                    btn_StopInventroy_Click(null, null);
                }
            }
            catch
            {
            }
        }

        #endregion

        #region Event - Dispose

        /// <summary>
        ///     释放资源
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            Log.OnApiLog -= Echo;   // SDK 的日志与仪表线程不再送往已释放的窗口
            // Clearing this flag tells the gauge update loop to stop.
            isGaugeUpdating = false;
            if (disposing && components != null)
                components.Dispose();

            base.Dispose(disposing);
        }

        #endregion

        #region Event - MainForm_KeyDown

        /// <summary>
        ///     按钮键盘按下事件
        /// </summary>
        /// <param name="e"></param>
        /// <param name="m"></param>
        private void MainForm_KeyDown(object e, KeyEventArgs m)
        {
            // Alt+F5 is tested before plain F5, so it opens RFID settings instead of the test
            // window.
            if (m.Alt && m.KeyCode == Keys.F5)
                btnSettings_Click(null, null);
            else if (m.Control && m.KeyCode == Keys.P)
                btnPerformanceForm_Click(null, null);
            else if (m.Control && m.Alt && m.Shift && m.KeyCode == Keys.R)
            {
                // The saved run mode takes effect after the restart.
                AppConfigControl.Instance.RunMode = "ModeManufacturer";
                Application.Restart();
            }
            else if (m.KeyCode == Keys.F5 || (m.Control && m.KeyCode == Keys.T))
                btnTest_Click(null, null);
            else if (m.KeyCode == Keys.F6) //发送心跳
            {
                if (clientConn != null)
                {
                    // The heartbeat is sent synchronously, so RtCode is already filled in when it
                    // is read below; a nonzero code shows nothing.
                    var hearBeat = new MsgAppHeartbeat();
                    clientConn.SendSynMsg(hearBeat);
                    if (hearBeat.RtCode == 0)
                        this.ShowTip(RCL.Val("Message.SendHeartSuccess"), 2000);
                }
            }
        }

        #endregion

        #region Event - btnAppSettings_Click

        /// <summary>
        ///     应用程序配置界面
        /// </summary>
        /// <param name="e"></param>
        /// <param name="m"></param>
        private void btnAppSettings_Click(object e, EventArgs m)
        {
            // Settings cannot open during an inventory, because the dialog shares the active
            // clientConn.
            if (CheckConnected())
            {
                if (readerState == eReaderState.Read)
                {
                    ShowTip(RCL.Val("Message.Reading"), 2000);
                    return;
                }
                // Opens as a modal dialog, so the main form waits until it closes.
                var frmAppSettings = new FrmAppSettings(clientConn);
                frmAppSettings.ShowDialog();
            }
        }

        #endregion

        #region Event - btnSettings_Click

        /// <summary>
        /// Opens the RFID settings dialog under the same guard: connected and not reading.
        /// </summary>
        private void btnSettings_Click(object e, EventArgs m)
        {
            if (CheckConnected())
            {
                if (readerState == eReaderState.Read)
                {
                    ShowTip(RCL.Val("Message.Reading"), 2000);
                    return;
                }
                var frmRfidSettings = new FrmRfidSettings(clientConn);
                frmRfidSettings.ShowDialog();
            }
        }

        #endregion

        #region Event - btnTypicalApp_Click

        /// <summary>
        /// Opens the typical-application dialog under the same connected and not-reading guard.
        /// </summary>
        private void btnTypicalApp_Click(object e, EventArgs m)
        {
            if (CheckConnected())
            {
                if (readerState == eReaderState.Read)
                {
                    ShowTip(RCL.Val("Message.Reading"), 2000);
                    return;
                }
                var frmTypicalApp = new FrmTypicalApp(clientConn);
                frmTypicalApp.ShowDialog();
            }
        }

        #endregion

        #region Event - btnPerformanceForm_Click

        /// <summary>
        ///     性能测试工具
        /// </summary>
        private void btnPerformanceForm_Click(object e, EventArgs m)
        {
            // Reached from the button or from Ctrl+P; it is blocked while reading.
            if (CheckConnected())
            {
                if (readerState == eReaderState.Read)
                {
                    ShowTip(RCL.Val("Message.Reading"), 2000);
                    return;
                }
                var frmPerformance = new FrmPerformance(clientConn);
                frmPerformance.ShowDialog();
            }
        }

        #endregion

        #region Event - btnTest_Click

        /// <summary>
        ///     测试性能
        /// </summary>
        private void btnTest_Click(object e, EventArgs m)
        {
            // Reached from F5 or Ctrl+T as well as from the button.
            if (CheckConnected())
            {
                if (readerState == eReaderState.Read)
                {
                    ShowTip(RCL.Val("Message.Reading"), 2000);
                    return;
                }
                // Unlike the other tools, the test window is modeless, so the main form stays
                // usable while it is open.
                var frmTest = new FrmTest(clientConn);
                frmTest.StartPosition = FormStartPosition.CenterScreen;
                frmTest.Show();
                frmTest.Focus();
            }
        }

        #endregion

        #region Event - btnListener_Click

        /// <summary>
        ///     http、https服务端监听
        /// </summary>
        private void btnListener_Click(object e, EventArgs m)
        {
            // Needs no reader connection; each click opens another modeless listener window.
            var listenerFrm = new FrmHttpReportListener();
            listenerFrm.Show();
        }


        #endregion

        #region Event - btnSwitch_Click

        /// <summary>
        ///     语言切换
        /// </summary>
        private void btnSwitch_Click(object e, EventArgs m)
        {
            // Only the exact "zh-CN" switches to English; any other stored value switches to
            // Chinese.
            if (AppConfigControl.Instance.Language.Equals("zh-CN"))
                //切换至英文
                AppConfigControl.Instance.Language = "en-US";
            else
                AppConfigControl.Instance.Language = "zh-CN";

            //重启应用程序应用语言
            Application.Restart();
        }

        #endregion
    }
}
