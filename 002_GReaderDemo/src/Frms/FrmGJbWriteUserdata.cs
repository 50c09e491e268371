/*
 * A Windows Forms dialog that writes user data to a tag through a reader client, optionally
 * singling the tag out by UID or EPC. The constructor keeps the client, the selected grid row and
 * the antenna mask; when the form is shown, two cells of that row fill the read-only filter boxes.
 * Clicking Write builds a MsgBaseWriteGJb with the filter, an optional password and the data
 * turned into hex words, then sends it synchronously and shows the result code's message. Editing
 * the data box keeps the word-count box in step.
 */
using DrataVel.Reader.Api.DAL;
using DrataVel.Reader.Api.Enumerations;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using DrataVel.Reader.Api.Protocol.Gx;
using DrataVel.Reader.Api.Utils;
using DrataVel.Reader.Language;
using KeyPressEventArgs = System.Windows.Forms.KeyPressEventArgs;

namespace DrataVel.Reader.Demo.Frms
{
    public class FrmGJbWriteUserdata : FrmBaseDialog
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public FrmGJbWriteUserdata()
        {
            ReaderRuntime.RuntimeGuard.Initialize();
            // Default antenna mask for a dialog opened without a client or row; the parameterized
            // constructor overwrites it.
            antEnable = 1;
            InitializeComponent();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public FrmGJbWriteUserdata(GClient clientConn, DataGridViewRow dgvrSelected, uint antennaEnable)
            : this()
        {
            ReaderRuntime.RuntimeGuard.Initialize();
            client = clientConn;
            selectedRow = dgvrSelected;
            antEnable = antennaEnable;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void FrmGJbWriteUserdata_Shown(object e, EventArgs m)
        {
            // With no row (default constructor), nothing is filled in and the password box gets no
            // hex-only key filter.
            if (selectedRow != null)
            {
                // A cell is copied only when its value is non-null, so the box otherwise keeps its
                // designer text.
                if (selectedRow.Cells[Pfvt3mOECjIR8VTMhu.rvcOv7BifjgSTmPJ1L.DL6qq86CI5D(12812)].Value != null)
                {
                    txtEPCData.Text = selectedRow.Cells[Pfvt3mOECjIR8VTMhu.rvcOv7BifjgSTmPJ1L.DL6qq86CI5D(12812)].Value.ToString();
                }
                if (selectedRow.Cells[Pfvt3mOECjIR8VTMhu.rvcOv7BifjgSTmPJ1L.DL6qq86CI5D(10424)].Value != null)
                {
                    txtUid.Text = selectedRow.Cells[Pfvt3mOECjIR8VTMhu.rvcOv7BifjgSTmPJ1L.DL6qq86CI5D(10424)].Value.ToString();
                }
                txtPassWord.KeyPress += Only_Hex_KeyPress;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnWrite_Click(object e, EventArgs m)
        {
            try
            {
                if (string.IsNullOrEmpty(txtWriteData.Text.Trim()))
                {
                    ShowTip(RCL.Val(Pfvt3mOECjIR8VTMhu.rvcOv7BifjgSTmPJ1L.DL6qq86CI5D(14346)), 2000);
                    return;
                }
                // Without a UID or EPC, the Filter is left as the message creates it.
                MsgBaseWriteGJb msg = new MsgBaseWriteGJb();
                msg.AntennaEnable = antEnable;
                // A UID filter takes precedence over an EPC filter when both boxes hold text.
                if (!string.IsNullOrEmpty(txtUid.Text.Trim()))
                {
                    if (msg.Filter == null)
                    {
                        msg.Filter = new ParamEpcFilter();
                    }
                    msg.Filter.Area = 0;
                    msg.Filter.BitStart = 0;
                    msg.Filter.BData = Util.ConvertHexStringToByteArray(txtUid.Text.Trim());
                    msg.Filter.HexData = txtUid.Text.Trim();
                    // Length in bits, e.g. a 12-byte UID gives 96; the byte cast holds at most 31
                    // bytes (248 bits).
                    msg.Filter.BitLength = (byte)(msg.Filter.BData.Length * 8);
                }
                else if (!string.IsNullOrEmpty(txtEPCData.Text.Trim()))
                {
                    if (msg.Filter == null)
                    {
                        msg.Filter = new ParamEpcFilter();
                    }
                    //EPC区
                    msg.Filter.Area = 1;
                    // EPC 区起始地址
                    msg.Filter.BitStart = 0x10;
                    msg.Filter.BData = Util.ConvertHexStringToByteArray(txtEPCData.Text.Trim());
                    msg.Filter.HexData = txtEPCData.Text.Trim();
                    msg.Filter.BitLength = (byte)(msg.Filter.BData.Length * 8);
                }

                string dataToWrite = txtWriteData.Text.Trim();
                // A non-numeric or empty count makes int.Parse throw, which the catch below
                // absorbs, so the click ends without a tip.
                int wordCountToWrite = int.Parse(txtWriteDataWordCount.Text.Trim());
                // The password is set only when it is exactly 8 characters after trimming.
                if (!string.IsNullOrEmpty(txtPassWord.Text.Trim()) && txtPassWord.Text.Trim().Length == 8)
                {
                    msg.HexPassword = txtPassWord.Text.Trim();
                }
                // Index 0 is hex, matching the combo item order Hex, UTF-8, UTF-16, GBK set in
                // InitializeComponent.
                if (cboWriteDataType.SelectedIndex != 1 && cboWriteDataType.SelectedIndex != 2 && cboWriteDataType.SelectedIndex != 3)
                {
                    // Hex text is stripped by the pattern, then right-padded with '0' to word
                    // count × 4 characters, e.g. "12AB3" with count 2 becomes "12AB3000"; longer
                    // text is left as is.
                    dataToWrite = System.Text.RegularExpressions.Regex.Replace(dataToWrite, Pfvt3mOECjIR8VTMhu.rvcOv7BifjgSTmPJ1L.DL6qq86CI5D(5854), "").PadRight(wordCountToWrite * 4, '0');
                }
                else
                {
                    System.Text.Encoding enc = cboWriteDataType.SelectedIndex == 1 ? System.Text.Encoding.UTF8 : cboWriteDataType.SelectedIndex == 2 ? System.Text.Encoding.Unicode : System.Text.Encoding.GetEncoding("GBK");
                    dataToWrite = Util.ConvertByteArrayToHexString(enc.GetBytes(dataToWrite));
                    // Pads to a whole number of 4-character words, e.g. UTF-8 "ABC" gives "414243"
                    // (6 chars), and (6+3)/4*4 = 8 yields "41424300"; the word-count box is not
                    // used here.
                    dataToWrite = dataToWrite.PadRight((dataToWrite.Length + 3) / 4 * 4, '0');
                }
                // Data always goes to area 3 starting at word 0.
                msg.Area = 3;
                msg.Start = (ushort)0x00;
                msg.HexWriteData = dataToWrite;
                msg.BwriteData = Util.ConvertHexStringToByteArray(msg.HexWriteData);
                // The synchronous send fills RtCode and RtMsg; only code 0 is shown as success.
                client.SendSynMsg(msg);
                if (msg.RtCode == 0)
                {
                    ShowTip(OPTION_SUCCESS, 2000);
                }
                else
                {
                    ShowTip(msg.RtMsg, 2000);
                }
            }
            catch (Exception)
            {
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnClose_Click(object e, EventArgs m)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void txtWriteData_KeyUp(object e, KeyEventArgs m)
        {
            try
            {
                string str = System.Text.RegularExpressions.Regex.Replace(txtWriteData.Text, Pfvt3mOECjIR8VTMhu.rvcOv7BifjgSTmPJ1L.DL6qq86CI5D(5854), "");
                // Ceiling of characters / 4, e.g. 5 characters gives 2 words and empty text gives
                // 0.
                txtWriteDataWordCount.Text = (str.Length % 4 == 0 ? str.Length / 4 : str.Length / 4 + 1).ToString();
            }
            catch 
            {
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void txtWriteData_TextChanged(object e, EventArgs m)
        {
            // Reuses the key-up count so pasted or code-set text also updates the word count; the
            // handler ignores its arguments, so nulls are fine.
            txtWriteData_KeyUp(null, null);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The combo items are added in the order that btnWrite_Click relies on for its
        /// SelectedIndex checks, and every event handler in this form is wired up here.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FrmGJbWriteUserdata));
            gbContent = new System.Windows.Forms.GroupBox();
            cboWriteDataType = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            cboItemHex = new DevComponents.Editors.ComboItem();
            cboItemUtf8 = new DevComponents.Editors.ComboItem();
            cboItemUtf16 = new DevComponents.Editors.ComboItem();
            cboItemGbk = new DevComponents.Editors.ComboItem();
            txtPassWord = new DevComponents.DotNetBar.Controls.TextBoxX();
            lbltxt_WriteData = new System.Windows.Forms.Label();
            lblPsd = new System.Windows.Forms.Label();
            labelX5 = new System.Windows.Forms.Label();
            txtWriteDataWordCount = new DevComponents.DotNetBar.Controls.TextBoxX();
            txtWriteData = new DevComponents.DotNetBar.Controls.TextBoxX();
            gbFilter = new System.Windows.Forms.GroupBox();
            lblUid = new System.Windows.Forms.Label();
            lblEPC = new System.Windows.Forms.Label();
            txtUid = new DevComponents.DotNetBar.Controls.TextBoxX();
            txtEPCData = new DevComponents.DotNetBar.Controls.TextBoxX();
            btnClose = new DevComponents.DotNetBar.ButtonX();
            btnWrite = new DevComponents.DotNetBar.ButtonX();
            gbContent.SuspendLayout();
            gbFilter.SuspendLayout();
            SuspendLayout();
            gbContent.Controls.Add(cboWriteDataType);
            gbContent.Controls.Add(txtPassWord);
            gbContent.Controls.Add(lbltxt_WriteData);
            gbContent.Controls.Add(lblPsd);
            gbContent.Controls.Add(labelX5);
            gbContent.Controls.Add(txtWriteDataWordCount);
            gbContent.Controls.Add(txtWriteData);
            resources.ApplyResources(gbContent, Pfvt3mOECjIR8VTMhu.rvcOv7BifjgSTmPJ1L.DL6qq86CI5D(97388));
            gbContent.Name = Pfvt3mOECjIR8VTMhu.rvcOv7BifjgSTmPJ1L.DL6qq86CI5D(97388);
            gbContent.TabStop = false;
            cboWriteDataType.DisplayMember = Pfvt3mOECjIR8VTMhu.rvcOv7BifjgSTmPJ1L.DL6qq86CI5D(6382);
            cboWriteDataType.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            cboWriteDataType.ForeColor = System.Drawing.Color.Black;
            cboWriteDataType.FormattingEnabled = true;
            resources.ApplyResources(cboWriteDataType, Pfvt3mOECjIR8VTMhu.rvcOv7BifjgSTmPJ1L.DL6qq86CI5D(97408));
            cboWriteDataType.Items.AddRange(new object[] {
            cboItemHex,
            cboItemUtf8,
            cboItemUtf16,
            cboItemGbk});
            cboWriteDataType.Name = Pfvt3mOECjIR8VTMhu.rvcOv7BifjgSTmPJ1L.DL6qq86CI5D(97408);
            cboWriteDataType.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            resources.ApplyResources(cboItemHex, Pfvt3mOECjIR8VTMhu.rvcOv7BifjgSTmPJ1L.DL6qq86CI5D(9488));
            resources.ApplyResources(cboItemUtf8, Pfvt3mOECjIR8VTMhu.rvcOv7BifjgSTmPJ1L.DL6qq86CI5D(9512));
            resources.ApplyResources(cboItemUtf16, Pfvt3mOECjIR8VTMhu.rvcOv7BifjgSTmPJ1L.DL6qq86CI5D(9536));
            resources.ApplyResources(cboItemGbk, Pfvt3mOECjIR8VTMhu.rvcOv7BifjgSTmPJ1L.DL6qq86CI5D(28092));
            txtPassWord.BackColor = System.Drawing.Color.White;
            txtPassWord.Border.Class = Pfvt3mOECjIR8VTMhu.rvcOv7BifjgSTmPJ1L.DL6qq86CI5D(6180);
            txtPassWord.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            txtPassWord.DisabledBackColor = System.Drawing.Color.White;
            txtPassWord.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(txtPassWord, Pfvt3mOECjIR8VTMhu.rvcOv7BifjgSTmPJ1L.DL6qq86CI5D(90720));
            txtPassWord.Name = Pfvt3mOECjIR8VTMhu.rvcOv7BifjgSTmPJ1L.DL6qq86CI5D(90720);
            txtPassWord.PreventEnterBeep = true;
            resources.ApplyResources(lbltxt_WriteData, Pfvt3mOECjIR8VTMhu.rvcOv7BifjgSTmPJ1L.DL6qq86CI5D(97438));
            lbltxt_WriteData.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            lbltxt_WriteData.ForeColor = System.Drawing.Color.Black;
            lbltxt_WriteData.Name = Pfvt3mOECjIR8VTMhu.rvcOv7BifjgSTmPJ1L.DL6qq86CI5D(97438);
            resources.ApplyResources(lblPsd, Pfvt3mOECjIR8VTMhu.rvcOv7BifjgSTmPJ1L.DL6qq86CI5D(97454));
            lblPsd.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            lblPsd.ForeColor = System.Drawing.Color.Black;
            lblPsd.Name = Pfvt3mOECjIR8VTMhu.rvcOv7BifjgSTmPJ1L.DL6qq86CI5D(97454);
            resources.ApplyResources(labelX5, Pfvt3mOECjIR8VTMhu.rvcOv7BifjgSTmPJ1L.DL6qq86CI5D(9560));
            labelX5.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            labelX5.ForeColor = System.Drawing.Color.Black;
            labelX5.Name = Pfvt3mOECjIR8VTMhu.rvcOv7BifjgSTmPJ1L.DL6qq86CI5D(9560);
            txtWriteDataWordCount.BackColor = System.Drawing.Color.White;
            txtWriteDataWordCount.Border.Class = Pfvt3mOECjIR8VTMhu.rvcOv7BifjgSTmPJ1L.DL6qq86CI5D(6180);
            txtWriteDataWordCount.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            txtWriteDataWordCount.DisabledBackColor = System.Drawing.Color.White;
            txtWriteDataWordCount.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(txtWriteDataWordCount, Pfvt3mOECjIR8VTMhu.rvcOv7BifjgSTmPJ1L.DL6qq86CI5D(97470));
            txtWriteDataWordCount.Name = Pfvt3mOECjIR8VTMhu.rvcOv7BifjgSTmPJ1L.DL6qq86CI5D(97470);
            txtWriteDataWordCount.PreventEnterBeep = true;
            txtWriteData.BackColor = System.Drawing.Color.White;
            txtWriteData.Border.Class = Pfvt3mOECjIR8VTMhu.rvcOv7BifjgSTmPJ1L.DL6qq86CI5D(6180);
            txtWriteData.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            txtWriteData.DisabledBackColor = System.Drawing.Color.White;
            txtWriteData.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(txtWriteData, Pfvt3mOECjIR8VTMhu.rvcOv7BifjgSTmPJ1L.DL6qq86CI5D(97494));
            txtWriteData.Name = Pfvt3mOECjIR8VTMhu.rvcOv7BifjgSTmPJ1L.DL6qq86CI5D(97494);
            txtWriteData.PreventEnterBeep = true;
            txtWriteData.TextChanged += txtWriteData_TextChanged;
            txtWriteData.KeyUp += txtWriteData_KeyUp;
            gbFilter.Controls.Add(lblUid);
            gbFilter.Controls.Add(lblEPC);
            gbFilter.Controls.Add(txtUid);
            gbFilter.Controls.Add(txtEPCData);
            resources.ApplyResources(gbFilter, Pfvt3mOECjIR8VTMhu.rvcOv7BifjgSTmPJ1L.DL6qq86CI5D(97528));
            gbFilter.Name = Pfvt3mOECjIR8VTMhu.rvcOv7BifjgSTmPJ1L.DL6qq86CI5D(97528);
            gbFilter.TabStop = false;
            resources.ApplyResources(lblUid, Pfvt3mOECjIR8VTMhu.rvcOv7BifjgSTmPJ1L.DL6qq86CI5D(9592));
            lblUid.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            lblUid.ForeColor = System.Drawing.Color.Black;
            lblUid.Name = Pfvt3mOECjIR8VTMhu.rvcOv7BifjgSTmPJ1L.DL6qq86CI5D(9592);
            resources.ApplyResources(lblEPC, Pfvt3mOECjIR8VTMhu.rvcOv7BifjgSTmPJ1L.DL6qq86CI5D(9576));
            lblEPC.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            lblEPC.ForeColor = System.Drawing.Color.Black;
            lblEPC.Name = Pfvt3mOECjIR8VTMhu.rvcOv7BifjgSTmPJ1L.DL6qq86CI5D(9576);
            txtUid.BackColor = System.Drawing.Color.White;
            txtUid.Border.Class = Pfvt3mOECjIR8VTMhu.rvcOv7BifjgSTmPJ1L.DL6qq86CI5D(6180);
            txtUid.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            txtUid.DisabledBackColor = System.Drawing.Color.White;
            txtUid.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(txtUid, Pfvt3mOECjIR8VTMhu.rvcOv7BifjgSTmPJ1L.DL6qq86CI5D(92062));
            txtUid.Name = Pfvt3mOECjIR8VTMhu.rvcOv7BifjgSTmPJ1L.DL6qq86CI5D(92062);
            txtUid.PreventEnterBeep = true;
            txtUid.ReadOnly = true;
            txtEPCData.BackColor = System.Drawing.Color.White;
            txtEPCData.Border.Class = Pfvt3mOECjIR8VTMhu.rvcOv7BifjgSTmPJ1L.DL6qq86CI5D(6180);
            txtEPCData.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            txtEPCData.DisabledBackColor = System.Drawing.Color.White;
            txtEPCData.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(txtEPCData, Pfvt3mOECjIR8VTMhu.rvcOv7BifjgSTmPJ1L.DL6qq86CI5D(92688));
            txtEPCData.Name = Pfvt3mOECjIR8VTMhu.rvcOv7BifjgSTmPJ1L.DL6qq86CI5D(92688);
            txtEPCData.PreventEnterBeep = true;
            txtEPCData.ReadOnly = true;
            btnClose.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            btnClose.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            resources.ApplyResources(btnClose, Pfvt3mOECjIR8VTMhu.rvcOv7BifjgSTmPJ1L.DL6qq86CI5D(6820));
            btnClose.Name = Pfvt3mOECjIR8VTMhu.rvcOv7BifjgSTmPJ1L.DL6qq86CI5D(6820);
            btnClose.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            btnClose.Click += btnClose_Click;
            btnWrite.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            btnWrite.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            resources.ApplyResources(btnWrite, Pfvt3mOECjIR8VTMhu.rvcOv7BifjgSTmPJ1L.DL6qq86CI5D(6842));
            btnWrite.Name = Pfvt3mOECjIR8VTMhu.rvcOv7BifjgSTmPJ1L.DL6qq86CI5D(6842);
            btnWrite.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            btnWrite.Click += btnWrite_Click;
            resources.ApplyResources(this, Pfvt3mOECjIR8VTMhu.rvcOv7BifjgSTmPJ1L.DL6qq86CI5D(6716));
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(gbContent);
            Controls.Add(gbFilter);
            Controls.Add(btnClose);
            Controls.Add(btnWrite);
            Name = Pfvt3mOECjIR8VTMhu.rvcOv7BifjgSTmPJ1L.DL6qq86CI5D(97552);
            Shown += FrmGJbWriteUserdata_Shown;
            gbContent.ResumeLayout(false);
            gbContent.PerformLayout();
            gbFilter.ResumeLayout(false);
            gbFilter.PerformLayout();
            ResumeLayout(false);
        }

        #region 属性
        DevComponents.DotNetBar.Controls.TextBoxX txtWriteDataWordCount;
        Label lblEPC;
        Label lblUid;
        IContainer components;
        Label labelX5;
        Label lbltxt_WriteData;
        Label lblPsd;
        DevComponents.DotNetBar.ButtonX btnClose;
        DevComponents.DotNetBar.ButtonX btnWrite;
        DevComponents.Editors.ComboItem cboItemHex;
        DevComponents.Editors.ComboItem cboItemUtf8;
        DevComponents.Editors.ComboItem cboItemUtf16;
        DevComponents.Editors.ComboItem cboItemGbk;
        GroupBox gbContent;
        GroupBox gbFilter;
        DevComponents.DotNetBar.Controls.ComboBoxEx cboWriteDataType;

        DevComponents.DotNetBar.Controls.TextBoxX txtUid;
        DevComponents.DotNetBar.Controls.TextBoxX txtEPCData;
        DevComponents.DotNetBar.Controls.TextBoxX txtWriteData;
        DevComponents.DotNetBar.Controls.TextBoxX txtPassWord;
        /// <summary>
        /// Antenna mask copied into each write message.
        /// </summary>
        uint antEnable = 1;
        GClient client;
        DataGridViewRow selectedRow;
        #endregion
    }
}
