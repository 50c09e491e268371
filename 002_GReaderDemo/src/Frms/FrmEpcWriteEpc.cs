/*
 * Dialog that writes a new EPC, with its PC word, to one tag through a reader connection. When
 * shown, it copies TID and EPC from the selected grid row into read-only filter boxes. Each edit
 * of the data box recomputes the word count. OK builds a MsgBaseWriteEpc, using an EPC or TID
 * filter, an optional password and optional DES-ECB encoding, then sends it on the connection
 * passed to the three-argument constructor and shows the return code as a tip.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using System.Text.RegularExpressions;
using DrataVel.Reader.Api.DAL;
using DrataVel.Reader.Api.Protocol.Gx;
using DrataVel.Reader.Api.Utils;
using DrataVel.Reader.Language;
using DrataVel.Reader.Demo.Ext.Plugin;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Metro;
using Reader_Demo.Ext;
using DrataVel.Reader.Api.DAL.DalExtInterface;
using DrataVel.Reader.Demo.Properties;

namespace DrataVel.Reader.Demo.Frms
{
    /// <summary>
    /// 写EPC
    /// </summary>
    public class FrmEpcWriteEpc : FrmBaseDialog
    {
        /// <summary>
        /// 组件容器
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// 读写器连接
        /// </summary>
        private GClient clientConn;
        /// <summary>
        /// Copied into AntennaEnable of every write message; stays 1 unless the three-argument
        /// constructor sets it.
        /// </summary>
        private uint antennaEnable = 1;
        /// <summary>
        /// 选定项
        /// </summary>
        private DataGridViewRow dgvrSelected;

        private DevComponents.DotNetBar.ButtonX btnOK;
        private DevComponents.DotNetBar.ButtonX btnCancel;
        private DevComponents.DotNetBar.Controls.TextBoxX tbTID;
        private System.Windows.Forms.Label lblTID;
        private System.Windows.Forms.GroupBox gboxFilter;
        private System.Windows.Forms.Label lblEPC;
        private DevComponents.DotNetBar.Controls.TextBoxX tbEPC;
        private System.Windows.Forms.GroupBox gboxWrite;
        private DevComponents.DotNetBar.Controls.TextBoxX tbEPCData;
        private DevComponents.DotNetBar.Controls.TextBoxX tbWordLength;
        private DevComponents.DotNetBar.Controls.TextBoxX tbPassword;
        private System.Windows.Forms.Label lblEPCData;
        private System.Windows.Forms.Label lblPassword;
        private System.Windows.Forms.Label lblWordStartAddress;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cboxWordStartAddress;
        private DevComponents.Editors.ComboItem comboItem1;
        private DevComponents.Editors.ComboItem comboItem2;
        private DevComponents.Editors.ComboItem comboItem3;
        private DevComponents.Editors.ComboItem comboItem4;
        private DevComponents.DotNetBar.Controls.CheckBoxX cboxDataFormatMode;

        /// <summary>
        /// 构造函数
        /// </summary>
        public FrmEpcWriteEpc()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="clientConn">读写器连接</param>
        /// <param name="dgvrSelected">选定项</param>
        /// <param name="antennaEnable"> 天线使能模式，对读写器所有支持天线有效，取值：1<=&lt;= 天线个数，缺省值1</param>
        public FrmEpcWriteEpc(GClient clientConn, DataGridViewRow dgvrSelected, uint antennaEnable)
            : this()
        {
            this.clientConn = clientConn;
            this.dgvrSelected = dgvrSelected;
            this.antennaEnable = antennaEnable;
        }

        private void FrmShow(object sender, EventArgs e)
        {
            if (dgvrSelected != null)
            {
                // Cells are looked up by resource-string column names; a null cell leaves its box
                // empty.
                if (dgvrSelected.Cells[Resources.Lable_TagCheckResult_TID].Value != null)
                {
                    this.tbTID.Text = dgvrSelected.Cells[Resources.Lable_TagCheckResult_TID].Value.ToString();
                }

                if (dgvrSelected.Cells[Resources.Lable_TagCheckResult_EPC].Value != null)
                {
                    this.tbEPC.Text = dgvrSelected.Cells[Resources.Lable_TagCheckResult_EPC].Value.ToString();
                }
            }

            // Defaults to the first item; btnOK_Click appends data only when the index is not 1, 2
            // or 3.
            if (this.cboxWordStartAddress.Items.Count > 0)
            {
                this.cboxWordStartAddress.SelectedIndex = 0;
            }
            // Hooked here rather than in InitializeComponent; Shown fires once per form, so the
            // handler is added once.
            this.tbPassword.KeyPress += new KeyPressEventHandler(Only_Hex_KeyPress);
        }


        private void btnOK_Click(object sender, EventArgs e)
        {
            try
            {
                // Whitespace-only data stops here before any message is built; the tip shows for
                // 2000 ms.
                if (string.IsNullOrEmpty(this.tbEPCData.Text.Trim()))
                {
                    ShowTip(RCL.Val(Resources.TIP_TagDataInValid), 2000);
                    return;
                }

                MsgBaseWriteEpc msg = new MsgBaseWriteEpc();
                msg.AntennaEnable = antennaEnable;

                // An EPC filter wins over a TID filter; with both boxes empty the message carries
                // no filter. BitStart 0x20 skips the 32 bits of CRC and PC in the Gen2 EPC bank.
                // BitLength is bytes times 8, so a 12-byte EPC gives 96; it is cast to byte, so 32
                // or more bytes wrap.
                if (!string.IsNullOrEmpty(this.tbEPC.Text.Trim()))
                {
                    if (msg.Filter == null)
                        msg.Filter = new ParamEpcFilter();
                    msg.Filter.Area = (byte)AreaType.Epc;
                    msg.Filter.BitStart = 0x20;
                    msg.Filter.BData = Util.ConvertHexStringToByteArray(this.tbEPC.Text.Trim());
                    msg.Filter.HexData = this.tbEPC.Text.Trim();
                    msg.Filter.BitLength = (byte)(msg.Filter.BData.Length * 8);
                }
                else if (!string.IsNullOrEmpty(this.tbTID.Text.Trim()))
                {
                    if (msg.Filter == null)
                        msg.Filter = new ParamEpcFilter();
                    // A TID filter matches from bit 0 of the TID bank.
                    msg.Filter.Area = (byte)AreaType.Tid;
                    msg.Filter.BitStart = 0x00;
                    msg.Filter.BData = Util.ConvertHexStringToByteArray(this.tbTID.Text.Trim());
                    msg.Filter.HexData = this.tbTID.Text.Trim();
                    msg.Filter.BitLength = (byte)(msg.Filter.BData.Length * 8);
                }

                // Only an 8-character value, the 32-bit access password as hex, is sent; any other
                // length is dropped without notice.
                if (!string.IsNullOrEmpty(this.tbPassword.Text.Trim()) && this.tbPassword.Text.Trim().Length == 8)
                {
                    msg.HexPassword = this.tbPassword.Text.Trim();
                }

                string epcData = tbEPCData.Text;
                // When checked, non-hex characters are stripped and the bytes are DES-ECB encoded
                // with the default key. The hex of the result replaces the typed text; if
                // conversion returns null, the typed text is kept.
                if (cboxDataFormatMode.Checked)
                {
                    string data = Regex.Replace(tbEPCData.Text, @"[^0-9a-fA-F]", "");
                    byte[] decry = Util.ConvertHexStringToByteArray(data);
                    if (decry != null)
                    {
                        byte[] data1 = DESUtils.DesEncodeECB(DESUtils.DES_ECB_DEFAULT_KEY, null, decry);
                        epcData = Util.ConvertByteArrayToHexString(data1);
                    }
                }

                // Filled by cboxDataFormatMode_Click, not by the user; an empty box makes
                // int.Parse throw, which the outer catch swallows with no tip.
                int wordPtrLen = int.Parse(tbWordLength.Text.Trim());

                // The word count goes in the top 5 bits of the PC word, e.g. 6 words gives 6<<11 =
                // 0x3000, hex "3000". 32 or more words no longer fit in those 5 bits; 32 becomes
                // 0x0000.
                ushort pc_u = (ushort)(wordPtrLen << 11);
                string pc_str = Convert.ToString(pc_u, 16).PadLeft(4, '0');
                string writeepcstr = pc_str;
                // For indices 1 to 3 only the PC word is written. Otherwise data is padded with
                // '0' to 4 hex digits per word, e.g. "ABC" at 1 word becomes "ABC0"; PadRight
                // never truncates longer data.
                if (this.cboxWordStartAddress.SelectedIndex != 1 && this.cboxWordStartAddress.SelectedIndex != 2 && this.cboxWordStartAddress.SelectedIndex != 3)
                {
                    writeepcstr += Regex.Replace(epcData, @"[^0-9a-fA-F]", "").PadRight(wordPtrLen * 4, '0');
                }

                // Word 1 of the EPC bank is the PC word, so PC and EPC are written in a single
                // operation.
                msg.Area = (byte)AreaType.Epc;
                msg.Start = 0x01;
                msg.HexWriteData = writeepcstr;
                msg.BwriteData = Util.ConvertHexStringToByteArray(msg.HexWriteData);

                // After the call returns, RtCode 0x00 means success; any other code shows RtMsg.
                this.clientConn.SendSynMsg(msg);

                if (msg.RtCode == 0x00)
                {
                    ShowTip(FrmBaseDialog.OPTION_SUCCESS, 2000);
                }
                else
                {
                    ShowTip(msg.RtMsg, 2000);
                }
            }
            catch
            {
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Close();
        }

        /// <summary>
        /// Wired to tbEPCData KeyUp and also called from TextChanged; its arguments are never read.
        /// The word count is the hex digit count rounded up to whole words, e.g. 9 digits give 3.
        /// </summary>
        private void cboxDataFormatMode_Click(object sender, KeyEventArgs e)
        {
            try
            {
                string data = Regex.Replace(tbEPCData.Text, @"[^0-9a-fA-F]", "");
                tbWordLength.Text = (data.Length % 4 == 0 ? (data.Length / 4) : (data.Length / 4 + 1)).ToString();
            }
            catch { }

        }

        private void tbEPCData_TextChanged(object sender, EventArgs e)
        {
            // Passes nulls, which is harmless because the handler ignores its arguments.
            cboxDataFormatMode_Click(null, null);
        }

        /// <summary>
        /// Releases the designer component container before the base dialog disposes.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout from resources and wires Shown, both buttons, and TextChanged and
        /// KeyUp on the data box. The TID, EPC and word-length boxes are read-only, leaving data,
        /// password, start address and mode as the only inputs.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resourceManager = new System.ComponentModel.ComponentResourceManager(typeof(FrmEpcWriteEpc));
            this.btnOK = new DevComponents.DotNetBar.ButtonX();
            this.btnCancel = new DevComponents.DotNetBar.ButtonX();
            this.tbTID = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lblTID = new System.Windows.Forms.Label();
            this.gboxFilter = new System.Windows.Forms.GroupBox();
            this.lblEPC = new System.Windows.Forms.Label();
            this.tbEPC = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.gboxWrite = new System.Windows.Forms.GroupBox();
            this.cboxWordStartAddress = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.comboItem1 = new DevComponents.Editors.ComboItem();
            this.comboItem2 = new DevComponents.Editors.ComboItem();
            this.comboItem3 = new DevComponents.Editors.ComboItem();
            this.comboItem4 = new DevComponents.Editors.ComboItem();
            this.tbPassword = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lblPassword = new System.Windows.Forms.Label();
            this.lblWordStartAddress = new System.Windows.Forms.Label();
            this.lblEPCData = new System.Windows.Forms.Label();
            this.tbWordLength = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.tbEPCData = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.cboxDataFormatMode = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.gboxFilter.SuspendLayout();
            this.gboxWrite.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnOK
            // 
            this.btnOK.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnOK.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            resourceManager.ApplyResources(this.btnOK, "btnOK");
            this.btnOK.Name = "btnOK";
            this.btnOK.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnCancel.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            resourceManager.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // tbTID
            // 
            this.tbTID.BackColor = System.Drawing.Color.White;
            this.tbTID.Border.Class = "TextBoxBorder";
            this.tbTID.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.tbTID.DisabledBackColor = System.Drawing.Color.White;
            this.tbTID.ForeColor = System.Drawing.Color.Black;
            resourceManager.ApplyResources(this.tbTID, "tbTID");
            this.tbTID.Name = "tbTID";
            this.tbTID.PreventEnterBeep = true;
            this.tbTID.ReadOnly = true;
            // 
            // lblTID
            // 
            resourceManager.ApplyResources(this.lblTID, "lblTID");
            this.lblTID.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.lblTID.ForeColor = System.Drawing.Color.Black;
            this.lblTID.Name = "lblTID";
            // 
            // gboxFilter
            // 
            this.gboxFilter.Controls.Add(this.lblEPC);
            this.gboxFilter.Controls.Add(this.lblTID);
            this.gboxFilter.Controls.Add(this.tbEPC);
            this.gboxFilter.Controls.Add(this.tbTID);
            resourceManager.ApplyResources(this.gboxFilter, "gboxFilter");
            this.gboxFilter.Name = "gboxFilter";
            this.gboxFilter.TabStop = false;
            // 
            // lblEPC
            // 
            resourceManager.ApplyResources(this.lblEPC, "lblEPC");
            this.lblEPC.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.lblEPC.ForeColor = System.Drawing.Color.Black;
            this.lblEPC.Name = "lblEPC";
            // 
            // tbEPC
            // 
            this.tbEPC.BackColor = System.Drawing.Color.White;
            this.tbEPC.Border.Class = "TextBoxBorder";
            this.tbEPC.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.tbEPC.DisabledBackColor = System.Drawing.Color.White;
            this.tbEPC.ForeColor = System.Drawing.Color.Black;
            resourceManager.ApplyResources(this.tbEPC, "tbEPC");
            this.tbEPC.Name = "tbEPC";
            this.tbEPC.PreventEnterBeep = true;
            this.tbEPC.ReadOnly = true;
            // 
            // gboxWrite
            // 
            this.gboxWrite.Controls.Add(this.cboxDataFormatMode);
            this.gboxWrite.Controls.Add(this.cboxWordStartAddress);
            this.gboxWrite.Controls.Add(this.tbPassword);
            this.gboxWrite.Controls.Add(this.lblPassword);
            this.gboxWrite.Controls.Add(this.lblWordStartAddress);
            this.gboxWrite.Controls.Add(this.lblEPCData);
            this.gboxWrite.Controls.Add(this.tbWordLength);
            this.gboxWrite.Controls.Add(this.tbEPCData);
            resourceManager.ApplyResources(this.gboxWrite, "gboxWrite");
            this.gboxWrite.Name = "gboxWrite";
            this.gboxWrite.TabStop = false;
            // 
            // cboxWordStartAddress
            // 
            this.cboxWordStartAddress.DisplayMember = "Text";
            this.cboxWordStartAddress.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cboxWordStartAddress.ForeColor = System.Drawing.Color.Black;
            this.cboxWordStartAddress.FormattingEnabled = true;
            resourceManager.ApplyResources(this.cboxWordStartAddress, "cboxWordStartAddress");
            this.cboxWordStartAddress.Items.AddRange(new object[] {
            this.comboItem1,
            this.comboItem2,
            this.comboItem3,
            this.comboItem4});
            this.cboxWordStartAddress.Name = "cboxWordStartAddress";
            this.cboxWordStartAddress.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            // 
            // comboItem1
            // 
            resourceManager.ApplyResources(this.comboItem1, "comboItem1");
            // 
            // comboItem2
            // 
            resourceManager.ApplyResources(this.comboItem2, "comboItem2");
            // 
            // comboItem3
            // 
            resourceManager.ApplyResources(this.comboItem3, "comboItem3");
            // 
            // comboItem4
            // 
            resourceManager.ApplyResources(this.comboItem4, "comboItem4");
            // 
            // tbPassword
            // 
            this.tbPassword.BackColor = System.Drawing.Color.White;
            this.tbPassword.Border.Class = "TextBoxBorder";
            this.tbPassword.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.tbPassword.DisabledBackColor = System.Drawing.Color.White;
            this.tbPassword.ForeColor = System.Drawing.Color.Black;
            resourceManager.ApplyResources(this.tbPassword, "tbPassword");
            this.tbPassword.Name = "tbPassword";
            this.tbPassword.PreventEnterBeep = true;
            // 
            // lblPassword
            // 
            resourceManager.ApplyResources(this.lblPassword, "lblPassword");
            this.lblPassword.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.lblPassword.ForeColor = System.Drawing.Color.Black;
            this.lblPassword.Name = "lblPassword";
            // 
            // lblWordStartAddress
            // 
            resourceManager.ApplyResources(this.lblWordStartAddress, "lblWordStartAddress");
            this.lblWordStartAddress.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.lblWordStartAddress.ForeColor = System.Drawing.Color.Black;
            this.lblWordStartAddress.Name = "lblWordStartAddress";
            // 
            // lblEPCData
            // 
            resourceManager.ApplyResources(this.lblEPCData, "lblEPCData");
            this.lblEPCData.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.lblEPCData.ForeColor = System.Drawing.Color.Black;
            this.lblEPCData.Name = "lblEPCData";
            // 
            // tbWordLength
            // 
            this.tbWordLength.BackColor = System.Drawing.Color.White;
            this.tbWordLength.Border.Class = "TextBoxBorder";
            this.tbWordLength.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.tbWordLength.DisabledBackColor = System.Drawing.Color.White;
            this.tbWordLength.ForeColor = System.Drawing.Color.Black;
            resourceManager.ApplyResources(this.tbWordLength, "tbWordLength");
            this.tbWordLength.Name = "tbWordLength";
            this.tbWordLength.PreventEnterBeep = true;
            this.tbWordLength.ReadOnly = true;
            // 
            // tbEPCData
            // 
            this.tbEPCData.BackColor = System.Drawing.Color.White;
            this.tbEPCData.Border.Class = "TextBoxBorder";
            this.tbEPCData.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.tbEPCData.DisabledBackColor = System.Drawing.Color.White;
            this.tbEPCData.ForeColor = System.Drawing.Color.Black;
            resourceManager.ApplyResources(this.tbEPCData, "tbEPCData");
            this.tbEPCData.Name = "tbEPCData";
            this.tbEPCData.PreventEnterBeep = true;
            this.tbEPCData.TextChanged += new System.EventHandler(this.tbEPCData_TextChanged);
            this.tbEPCData.KeyUp += new System.Windows.Forms.KeyEventHandler(this.cboxDataFormatMode_Click);
            // 
            // cboxDataFormatMode
            // 
            this.cboxDataFormatMode.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.cboxDataFormatMode.ForeColor = System.Drawing.Color.Black;
            resourceManager.ApplyResources(this.cboxDataFormatMode, "cboxDataFormatMode");
            this.cboxDataFormatMode.Name = "cboxDataFormatMode";
            this.cboxDataFormatMode.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cboxDataFormatMode.Tag = "DataFormatMode";
            // 
            // FrmEpcWriteEpc
            // 
            resourceManager.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gboxWrite);
            this.Controls.Add(this.gboxFilter);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Name = "FrmEpcWriteEpc";
            this.Shown += new System.EventHandler(this.FrmShow);
            this.gboxFilter.ResumeLayout(false);
            this.gboxFilter.PerformLayout();
            this.gboxWrite.ResumeLayout(false);
            this.gboxWrite.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
