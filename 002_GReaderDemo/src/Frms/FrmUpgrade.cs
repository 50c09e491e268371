/*
 * Lets the user pick a file and send it over a GClient connection as either an application or a
 * baseband upgrade, chosen by the type string given to the constructor. Clicking upgrade disables
 * the button and queues UpgradeApp or UpgradeBaseband on the thread pool. Each worker opens the
 * file and sends a start message with Index 0, then one message per chunk with Index counting up
 * from 1, then an end message with Index uint.MaxValue, checking RtCode and Result after every
 * send. Progress, errors and button state reach the UI thread through helpers that re-post
 * themselves with BeginInvoke when called from another thread. The worker stores the chunk count
 * in _maxProcess before SetMaxProcess copies it into the progress bar.
 */
using DrataVel.Reader.Api.Protocol.Gx;
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Windows.Forms;
using DrataVel.Reader.Api.DAL;
namespace DrataVel.Reader.Demo.Frms
{
    public class FrmUpgrade : FrmBaseDialog
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public FrmUpgrade()
        {
            // The chunk size is set before the controls are built; only UpgradeBaseband reads it,
            // while UpgradeApp uses a literal 256.
            this._packetSize = 256;
            this.InitializeComponent();
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public FrmUpgrade(GClient clientConn, string upgradeType) : this()
        {
            // Chaining to this() means the controls and _packetSize already exist before the title
            // is chosen below.
            this._clientConn = clientConn;
            this._upgradeType = upgradeType;
            // The type string is matched against two fixed keys, the same ones btnUpgrade_Click
            // checks; any other value leaves the default title, and no upgrade will start for it.
            if (upgradeType.Equals(Pfvt3mOECjIR8VTMhu.rvcOv7BifjgSTmPJ1L.DL6qq86CI5D(128216)))
            {
                this.TitleText = DrataVel.Reader.Language.RCL.Val(Pfvt3mOECjIR8VTMhu.rvcOv7BifjgSTmPJ1L.DL6qq86CI5D(128226));
            }
            else if (upgradeType.Equals(Pfvt3mOECjIR8VTMhu.rvcOv7BifjgSTmPJ1L.DL6qq86CI5D(128258)))
            {
                this.TitleText = DrataVel.Reader.Language.RCL.Val(Pfvt3mOECjIR8VTMhu.rvcOv7BifjgSTmPJ1L.DL6qq86CI5D(128270));
            }
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnSelectFile_Click(object e, EventArgs m)
        {
            // The path text box is read-only, so this dialog is the only way a path gets into it.
            OpenFileDialog openFileDialog = new OpenFileDialog
            {
                RestoreDirectory = true,
                Filter = Pfvt3mOECjIR8VTMhu.rvcOv7BifjgSTmPJ1L.DL6qq86CI5D(128302),
                FilterIndex = 1
            };
            if (openFileDialog.ShowDialog(this) == DialogResult.OK)
            {
                try
                {
                    this.txtFilePath.Text = openFileDialog.FileName;
                }
                catch (Exception ex)
                {
                    base.ShowTip(Pfvt3mOECjIR8VTMhu.rvcOv7BifjgSTmPJ1L.DL6qq86CI5D(99190) + ex.Message, 2000);
                }
            }
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnUpgrade_Click(object e, EventArgs m)
        {
            // The bar is set to 1 before the type check, so it changes even when the type matches
            // neither key.
            this.progressBar.Value = 1;
            if (this._upgradeType.Equals(Pfvt3mOECjIR8VTMhu.rvcOv7BifjgSTmPJ1L.DL6qq86CI5D(128216)))
            {
                // The button stays disabled until the worker calls btnEnable(true) at its end or
                // ProcessPerformStep reaches 100 percent.
                this.btnEnable(false);
                ThreadPool.QueueUserWorkItem(new WaitCallback(this.UpgradeApp));
                return;
            }
            if (this._upgradeType.Equals(Pfvt3mOECjIR8VTMhu.rvcOv7BifjgSTmPJ1L.DL6qq86CI5D(128258)))
            {
                this.btnEnable(false);
                ThreadPool.QueueUserWorkItem(new WaitCallback(this.UpgradeBaseband));
            }
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void UpgradeApp(object e)
        {
            // Declared outside the try so the finally block can close the stream on every path,
            // including exceptions thrown inside the loop.
            FileStream fileStream = null;
            try
            {
                try
                {
                    if (!string.IsNullOrEmpty(this.txtFilePath.Text))
                    {
                        fileStream = new FileStream(this.txtFilePath.Text.Trim(), FileMode.Open, FileAccess.Read, FileShare.Read);
                        // 104857600 bytes is 100 MiB, so passing this check means the length fits
                        // in the int cast on the next line.
                        if (fileStream.Length >= 104857600L)
                        {
                            throw new Exception(DrataVel.Reader.Language.RCL.Val(Pfvt3mOECjIR8VTMhu.rvcOv7BifjgSTmPJ1L.DL6qq86CI5D(128416)));
                        }
                        int num = (int)fileStream.Length;
                        byte[] array = new byte[256];
                        // Ceiling division gives the number of 256-byte chunks: a 600-byte file
                        // gives 600/256 = 2 with remainder 88, so 3 chunks. An empty file gives 0
                        // chunks, so only the start and end messages are sent.
                        uint num2 = (uint)((num % 256 == 0) ? (num / 256) : (num / 256 + 1));
                        this._maxProcess = (int)num2;
                        this.SetMaxProcess();
                        int num3 = 0;
                        // One message object is reused for the start, every chunk and the end; the
                        // send fills in RtCode and Result, which are read after each call.
                        MsgUpgradeApp msgUpgradeApp = new MsgUpgradeApp
                        {
                            Index = 0u,
                            Bdata = new byte[0]
                        };
                        // The start message (Index 0, no data) must succeed before any chunk is
                        // sent; otherwise the else branch throws.
                        this._clientConn.SendSynMsgRetry(msgUpgradeApp, 5000, 3);
                        if (msgUpgradeApp.RtCode == 0 && msgUpgradeApp.Result)
                        {
                            for (uint num4 = 1u; num4 <= num2; num4 += 1u)
                            {
                                // num3 counts the bytes already sent. For the 600-byte file, chunk
                                // 3 starts at num3 = 512 and 512 + 256 = 768 exceeds 600, so a new
                                // 88-byte array is read instead and sent whole.
                                if (num3 + 256 <= num)
                                {
                                    fileStream.Read(array, 0, 256);
                                }
                                else
                                {
                                    byte[] array2 = new byte[num - num3];
                                    fileStream.Read(array2, 0, num - num3);
                                    array = array2;
                                }
                                msgUpgradeApp.Index = num4;
                                msgUpgradeApp.Bdata = array;
                                this._clientConn.SendSynMsgRetry(msgUpgradeApp, 5000, 2);
                                // A non-zero RtCode and a false Result raise different messages,
                                // and either one aborts the rest of the transfer.
                                if (msgUpgradeApp.RtCode != 0)
                                {
                                    throw new Exception(DrataVel.Reader.Language.RCL.Val(Pfvt3mOECjIR8VTMhu.rvcOv7BifjgSTmPJ1L.DL6qq86CI5D(128452)));
                                }
                                if (!msgUpgradeApp.Result)
                                {
                                    throw new Exception(DrataVel.Reader.Language.RCL.Val(Pfvt3mOECjIR8VTMhu.rvcOv7BifjgSTmPJ1L.DL6qq86CI5D(128484)));
                                }
                                num3 += 256;
                                this.ProcessPerformStep();
                                // Resetting these after each chunk means values left from one send
                                // cannot satisfy the checks for the next.
                                msgUpgradeApp.RtCode = 1;
                                msgUpgradeApp.Result = false;
                            }
                        }
                        else
                        {
                            throw new Exception(DrataVel.Reader.Language.RCL.Val(Pfvt3mOECjIR8VTMhu.rvcOv7BifjgSTmPJ1L.DL6qq86CI5D(128520)));
                        }
                        // uint.MaxValue as Index marks the end message, sent after the last chunk
                        // with empty data.
                        msgUpgradeApp.Index = uint.MaxValue;
                        msgUpgradeApp.Bdata = new byte[0];
                        this._clientConn.SendSynMsgRetry(msgUpgradeApp, 5000, 2);
                        if (msgUpgradeApp.RtCode == 0 && msgUpgradeApp.Result)
                        {
                            // Waits 10 seconds after the end message succeeds before asking
                            // whether to send MsgAppReset; the reset is only sent if the user
                            // answers OK.
                            Thread.Sleep(10000);
                            if (DialogResult.OK == base.ShowQuestion(DrataVel.Reader.Language.RCL.Val(Pfvt3mOECjIR8VTMhu.rvcOv7BifjgSTmPJ1L.DL6qq86CI5D(128556))))
                            {
                                MsgAppReset msgAppReset = new MsgAppReset();
                                this._clientConn.SendUnsynMsg(msgAppReset);
                            }
                        }
                        else
                        {
                            this.ShowUpgradeError(DrataVel.Reader.Language.RCL.Val(Pfvt3mOECjIR8VTMhu.rvcOv7BifjgSTmPJ1L.DL6qq86CI5D(128592)));
                        }
                    }
                    else
                    {
                        this.ShowUpgradeError(DrataVel.Reader.Language.RCL.Val(Pfvt3mOECjIR8VTMhu.rvcOv7BifjgSTmPJ1L.DL6qq86CI5D(128628)));
                    }
                }
                catch (Exception ex)
                {
                    // Every exception above, including the size limit and the chunk failures, ends
                    // up here as a tip showing its message.
                    this.ShowUpgradeError(ex.Message);
                }
            }
            finally
            {
                if (fileStream != null)
                {
                    fileStream.Close();
                }
            }
            // Runs after the finally on every path, because the catch keeps exceptions from
            // leaving the method.
            this.btnEnable(true);
        }
        /// <summary>
        /// Same start, chunk and end sequence as UpgradeApp, but with _packetSize chunks, shorter
        /// timeouts and more retries per chunk (1000 and 20), and a 3-second wait before the reset
        /// prompt.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void UpgradeBaseband(object e)
        {
            FileStream fileStream = null;
            try
            {
                try
                {
                    if (!string.IsNullOrEmpty(this.txtFilePath.Text))
                    {
                        fileStream = new FileStream(this.txtFilePath.Text.Trim(), FileMode.Open, FileAccess.Read, FileShare.Read);
                        if (fileStream.Length >= 104857600L)
                        {
                            throw new Exception(DrataVel.Reader.Language.RCL.Val(Pfvt3mOECjIR8VTMhu.rvcOv7BifjgSTmPJ1L.DL6qq86CI5D(128416)));
                        }
                        int num = (int)fileStream.Length;
                        byte[] array = new byte[this._packetSize];
                        uint num2 = (uint)((num % this._packetSize == 0) ? (num / this._packetSize) : (num / this._packetSize + 1));
                        this._maxProcess = (int)num2;
                        this.SetMaxProcess();
                        int num3 = 0;
                        MsgUpgradeBaseband msgUpgradeBaseband = new MsgUpgradeBaseband
                        {
                            Index = 0u,
                            Bdata = new byte[0]
                        };
                        this._clientConn.SendSynMsgRetry(msgUpgradeBaseband, 3000, 3);
                        if (msgUpgradeBaseband.RtCode == 0 && msgUpgradeBaseband.Result)
                        {
                            for (uint num4 = 1u; num4 <= num2; num4 += 1u)
                            {
                                // RtCode is cleared before each send here, where UpgradeApp clears
                                // it after; the effect is the same, since a stale 0 cannot pass
                                // the check below.
                                msgUpgradeBaseband.RtCode = 1;
                                if (num3 + this._packetSize <= num)
                                {
                                    fileStream.Read(array, 0, this._packetSize);
                                }
                                else
                                {
                                    byte[] array2 = new byte[num - num3];
                                    fileStream.Read(array2, 0, num - num3);
                                    array = array2;
                                }
                                msgUpgradeBaseband.Index = num4;
                                msgUpgradeBaseband.Bdata = array;
                                this._clientConn.SendSynMsgRetry(msgUpgradeBaseband, 1000, 20);
                                // Besides RtCode, the index carried back on the message must equal
                                // the chunk just sent, or the transfer aborts as a failed send.
                                if (msgUpgradeBaseband.RtCode != 0 || num4 != msgUpgradeBaseband.Index)
                                {
                                    throw new Exception(DrataVel.Reader.Language.RCL.Val(Pfvt3mOECjIR8VTMhu.rvcOv7BifjgSTmPJ1L.DL6qq86CI5D(128452)));
                                }
                                if (!msgUpgradeBaseband.Result)
                                {
                                    throw new Exception(DrataVel.Reader.Language.RCL.Val(Pfvt3mOECjIR8VTMhu.rvcOv7BifjgSTmPJ1L.DL6qq86CI5D(128484)));
                                }
                                num3 += this._packetSize;
                                this.ProcessPerformStep();
                                msgUpgradeBaseband.Result = false;
                            }
                        }
                        else
                        {
                            throw new Exception(DrataVel.Reader.Language.RCL.Val(Pfvt3mOECjIR8VTMhu.rvcOv7BifjgSTmPJ1L.DL6qq86CI5D(128520)));
                        }
                        msgUpgradeBaseband.Index = uint.MaxValue;
                        msgUpgradeBaseband.Bdata = new byte[0];
                        // The end message uses a 1000 timeout and 5 retries, while UpgradeApp uses
                        // 5000 and 2.
                        this._clientConn.SendSynMsgRetry(msgUpgradeBaseband, 1000, 5);
                        if (msgUpgradeBaseband.RtCode == 0 && msgUpgradeBaseband.Result)
                        {
                            Thread.Sleep(3000);
                            if (DialogResult.OK == base.ShowQuestion(DrataVel.Reader.Language.RCL.Val(Pfvt3mOECjIR8VTMhu.rvcOv7BifjgSTmPJ1L.DL6qq86CI5D(128556))))
                            {
                                MsgAppReset msgAppReset = new MsgAppReset();
                                this._clientConn.SendUnsynMsg(msgAppReset);
                            }
                        }
                        else
                        {
                            this.ShowUpgradeError(DrataVel.Reader.Language.RCL.Val(Pfvt3mOECjIR8VTMhu.rvcOv7BifjgSTmPJ1L.DL6qq86CI5D(128592)));
                        }
                    }
                    else
                    {
                        this.ShowUpgradeError(DrataVel.Reader.Language.RCL.Val(Pfvt3mOECjIR8VTMhu.rvcOv7BifjgSTmPJ1L.DL6qq86CI5D(128628)));
                    }
                }
                catch (Exception ex)
                {
                    this.ShowUpgradeError(ex.Message);
                }
            }
            finally
            {
                if (fileStream != null)
                {
                    fileStream.Close();
                }
            }
            this.btnEnable(true);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected void btnEnable(bool isEnable)
        {
            // Workers call this from pool threads, so the call is re-posted to the button's UI
            // thread and returns at once without waiting.
            if (this.btnUpgrade.InvokeRequired)
            {
                this.btnUpgrade.BeginInvoke(new Action<bool>(this.btnEnable), new object[]
                {
                    isEnable
                });
                return;
            }
            this.btnUpgrade.Enabled = isEnable;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected void ShowUpgradeError(string msg)
        {
            // Re-posted through the progress bar's handle so ShowTip always runs on the UI thread.
            if (this.progressBar.InvokeRequired)
            {
                this.progressBar.BeginInvoke(new Action<string>(this.ShowUpgradeError), new object[]
                {
                    msg
                });
                return;
            }
            base.ShowTip(msg, 2000);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected void ProcessPerformStep()
        {
            if (this.progressBar.InvokeRequired)
            {
                this.progressBar.BeginInvoke(new MethodInvoker(this.ProcessPerformStep));
                return;
            }
            this.progressBar.PerformStep();
            // Percent is Value over Maximum, scaled and truncated: Value 2 of Maximum 3 gives
            // 66.67, shown as 66.
            int num = (int)((double)this.progressBar.Value / (double)this.progressBar.Maximum * 100.0);
            this.lblProcess.Text = num + Pfvt3mOECjIR8VTMhu.rvcOv7BifjgSTmPJ1L.DL6qq86CI5D(128664);
            // Reaching 100 re-enables the upgrade button here on the UI thread, as well as through
            // btnEnable(true) when the worker ends.
            if (num == 100)
            {
                this.btnUpgrade.Enabled = true;
            }
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected void SetMaxProcess()
        {
            if (this.progressBar.InvokeRequired)
            {
                this.progressBar.BeginInvoke(new MethodInvoker(this.SetMaxProcess));
                return;
            }
            // Reads _maxProcess when it runs on the UI thread, after the worker has already
            // written it.
            this.progressBar.Maximum = this._maxProcess;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void Dispose(bool disposing)
        {
            // components is only disposed when set; InitializeComponent never assigns it here.
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void InitializeComponent()
        {
            ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(FrmUpgrade));
            this.lblProcess = new Label();
            this.progressBar = new ProgressBar();
            this.btnUpgrade = new Button();
            this.lblFile = new Label();
            this.btnSelectFile = new Button();
            this.txtFilePath = new TextBox();
            base.SuspendLayout();
            componentResourceManager.ApplyResources(this.lblProcess, Pfvt3mOECjIR8VTMhu.rvcOv7BifjgSTmPJ1L.DL6qq86CI5D(128672));
            this.lblProcess.BackColor = Color.Transparent;
            this.lblProcess.ForeColor = Color.Black;
            this.lblProcess.Name = Pfvt3mOECjIR8VTMhu.rvcOv7BifjgSTmPJ1L.DL6qq86CI5D(128672);
            this.progressBar.BackColor = Color.FromArgb(255, 255, 255);
            this.progressBar.ForeColor = Color.Black;
            componentResourceManager.ApplyResources(this.progressBar, Pfvt3mOECjIR8VTMhu.rvcOv7BifjgSTmPJ1L.DL6qq86CI5D(128696));
            this.progressBar.Name = Pfvt3mOECjIR8VTMhu.rvcOv7BifjgSTmPJ1L.DL6qq86CI5D(128696);
            this.progressBar.Step = 1;
            this.btnUpgrade.BackColor = Color.FromArgb(255, 255, 255);
            this.btnUpgrade.ForeColor = Color.Black;
            componentResourceManager.ApplyResources(this.btnUpgrade, Pfvt3mOECjIR8VTMhu.rvcOv7BifjgSTmPJ1L.DL6qq86CI5D(128722));
            this.btnUpgrade.Name = Pfvt3mOECjIR8VTMhu.rvcOv7BifjgSTmPJ1L.DL6qq86CI5D(128722);
            this.btnUpgrade.UseVisualStyleBackColor = false;
            this.btnUpgrade.Click += new EventHandler(this.btnUpgrade_Click);
            componentResourceManager.ApplyResources(this.lblFile, Pfvt3mOECjIR8VTMhu.rvcOv7BifjgSTmPJ1L.DL6qq86CI5D(9592));
            this.lblFile.BackColor = Color.Transparent;
            this.lblFile.ForeColor = Color.Black;
            this.lblFile.Name = Pfvt3mOECjIR8VTMhu.rvcOv7BifjgSTmPJ1L.DL6qq86CI5D(9592);
            this.btnSelectFile.BackColor = Color.FromArgb(255, 255, 255);
            this.btnSelectFile.ForeColor = Color.Black;
            componentResourceManager.ApplyResources(this.btnSelectFile, Pfvt3mOECjIR8VTMhu.rvcOv7BifjgSTmPJ1L.DL6qq86CI5D(128756));
            this.btnSelectFile.Name = Pfvt3mOECjIR8VTMhu.rvcOv7BifjgSTmPJ1L.DL6qq86CI5D(128756);
            this.btnSelectFile.UseVisualStyleBackColor = false;
            this.btnSelectFile.Click += new EventHandler(this.btnSelectFile_Click);
            this.txtFilePath.BackColor = Color.White;
            this.txtFilePath.ForeColor = Color.Black;
            componentResourceManager.ApplyResources(this.txtFilePath, Pfvt3mOECjIR8VTMhu.rvcOv7BifjgSTmPJ1L.DL6qq86CI5D(128786));
            this.txtFilePath.Name = Pfvt3mOECjIR8VTMhu.rvcOv7BifjgSTmPJ1L.DL6qq86CI5D(128786);
            this.txtFilePath.ReadOnly = true;
            componentResourceManager.ApplyResources(this, Pfvt3mOECjIR8VTMhu.rvcOv7BifjgSTmPJ1L.DL6qq86CI5D(6716));
            base.AutoScaleMode = AutoScaleMode.Font;
            base.Controls.Add(this.lblProcess);
            base.Controls.Add(this.progressBar);
            base.Controls.Add(this.btnUpgrade);
            base.Controls.Add(this.lblFile);
            base.Controls.Add(this.btnSelectFile);
            base.Controls.Add(this.txtFilePath);
            base.Name = Pfvt3mOECjIR8VTMhu.rvcOv7BifjgSTmPJ1L.DL6qq86CI5D(128802);
            base.ResumeLayout(false);
            base.PerformLayout();
        }
        /// <summary>
        /// Connection used by both workers for every upgrade message and the optional reset.
        /// </summary>
        private GClient _clientConn;
        /// <summary>
        /// Key chosen by the caller; it picks both the title and the worker that btnUpgrade_Click
        /// queues.
        /// </summary>
        private string _upgradeType;
        /// <summary>
        /// Chunk count written by the worker thread and copied into progressBar.Maximum by
        /// SetMaxProcess.
        /// </summary>
        private int _maxProcess;
        /// <summary>
        /// Bytes per baseband chunk, fixed at 256 by the parameterless constructor.
        /// </summary>
        private int _packetSize;
        private IContainer components;
        private Label lblProcess;
        private ProgressBar progressBar;
        private Button btnUpgrade;
        private Label lblFile;
        private Button btnSelectFile;
        private TextBox txtFilePath;
    }
}
