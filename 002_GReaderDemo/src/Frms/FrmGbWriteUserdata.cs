/*
 * A dialog that writes data into one user area of a tag over a GClient connection, using a
 * MsgBaseWriteGb message. It is created with the connection, the selected grid row and an antenna
 * value. When the form is shown, it copies the row's TID and EPC into read-only boxes. On Write,
 * it builds a match filter from the EPC (or from the TID if the EPC is empty), turns the input
 * into padded hex according to BankType, sends the message synchronously and shows the reply.
 * While the user types, Write_data keeps Byte_Length filled with a word count, which the hex path
 * reads back.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Text.RegularExpressions;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.Editors;
using DrataVel.Reader.Api.Protocol.Gx;
using DrataVel.Reader.Api.DAL;
using DrataVel.Reader.Api.Utils;
using DrataVel.Reader.Language;


namespace DrataVel.Reader.Demo.Frms
{
    public class FrmGbWriteUserdata : FrmBaseDialog
    {
        private GClient m_conn;
        private DataGridViewRow m_dgvrSelected;
        /// <summary>
        /// Antenna value copied into each write message; the parameterless constructor leaves it at
        /// 1.
        /// </summary>
        private uint m_iAnt;

        #region Construct
        public FrmGbWriteUserdata()
        {
            InitializeComponent();
            m_iAnt = 1;
        }
        /// <summary>
        /// Chains to this() so the controls exist before the fields are assigned.
        /// </summary>
        public FrmGbWriteUserdata(GClient clientConn, DataGridViewRow dgvrSelected, uint antennaEnable)
            : this()
        {
            this.m_conn = clientConn;
            this.m_dgvrSelected = dgvrSelected;
            this.m_iAnt = antennaEnable;
        }

        #endregion

        #region WinForm

        private void FrmGbWriteUserdata_Shown(object sender, EventArgs e)
        {
            if (m_dgvrSelected != null)
            {
                // Cells are looked up by resource-string column names; a null cell leaves its box
                // empty.
                if (m_dgvrSelected.Cells[Properties.Resources.Lable_TagCheckResult_TID].Value != null)
                {
                    TID.Text = m_dgvrSelected.Cells[Properties.Resources.Lable_TagCheckResult_TID].Value.ToString();
                }
                if (m_dgvrSelected.Cells[Properties.Resources.Lable_TagCheckResult_EPC].Value != null)
                {
                    EPC.Text = m_dgvrSelected.Cells[Properties.Resources.Lable_TagCheckResult_EPC].Value.ToString();
                }
                // The handler and the default area are set only when a row was supplied.
                Password.KeyPress += new KeyPressEventHandler(Only_Hex_KeyPress);
                cbArea.SelectedIndex = 0;
            }
        }


        #endregion

        #region Operate

        private void btnWrite_Click(object sender, EventArgs e)
        {

            // Any exception in this method, such as a non-numeric Byte_Length, is caught and
            // ignored, so nothing is sent and no tip appears.
            try
            {
                if (string.IsNullOrEmpty(Write_data.Text.Trim()))
                {
                    this.ShowTip(RCL.Val("WriteDataNotEmpty"), 2000);
                    return;
                }
                MsgBaseWriteGb msg = new MsgBaseWriteGb();
                msg.AntennaEnable = m_iAnt;
                if (!string.IsNullOrEmpty(EPC.Text.Trim()))
                {
                    if (msg.Filter == null)
                        msg.Filter = new ParamEpcFilter();
                    // The EPC filter starts at bit 16 and covers every byte of the EPC, so a
                    // 24-hex-character EPC gives 12 bytes and a BitLength of 96.
                    msg.Filter.Area = 16;
                    //开始地址
                    msg.Filter.BitStart = 16;
                    msg.Filter.BData = Util.ConvertHexStringToByteArray(EPC.Text.Trim());
                    msg.Filter.HexData = EPC.Text.Trim();
                    msg.Filter.BitLength = (byte)(msg.Filter.BData.Length * 8);
                }
                else if (!string.IsNullOrEmpty(TID.Text.Trim()))
                {
                    if (msg.Filter == null)
                        msg.Filter = new ParamEpcFilter();
                    msg.Filter.Area = 0;
                    //开始地址
                    msg.Filter.BitStart = 0;
                    msg.Filter.BData = Util.ConvertHexStringToByteArray(TID.Text.Trim());
                    msg.Filter.HexData = EPC.Text.Trim();
                    msg.Filter.BitLength = (byte)(msg.Filter.BData.Length * 8);
                }

                string strWriteData = Write_data.Text.Trim();
                int iWordsCount = int.Parse(Byte_Length.Text.Trim());
                // The password is only used when the trimmed text is exactly 8 characters;
                // otherwise HexPassword stays unset.
                if (!string.IsNullOrEmpty(Password.Text.Trim()) && Password.Text.Trim().Length == 8)
                {
                    msg.HexPassword = Password.Text.Trim();
                }
                // BankType index 0, or any index other than 1 to 3, treats the input as hex. Each
                // "0x" is removed and the text is right-padded with '0' to four characters per
                // word. For example, "0x1A2B3" becomes "1A2B3", Byte_Length shows 2, and the data
                // sent is "1A2B3000".
                if ((BankType.SelectedIndex != 1)
                    && (BankType.SelectedIndex != 2)
                     && (BankType.SelectedIndex != 3))
                {
                    strWriteData = Regex.Replace(strWriteData, "0x", "").PadRight(iWordsCount * 4, '0');
                }
                else
                {
                    // Indices 1, 2 and 3 encode the input text as UTF-8, UTF-16 little-endian or
                    // GBK, and the hex of those bytes is written.
                    System.Text.Encoding enc = BankType.SelectedIndex == 1 ? System.Text.Encoding.UTF8 : BankType.SelectedIndex == 2 ? System.Text.Encoding.Unicode : System.Text.Encoding.GetEncoding("GBK");
                    strWriteData = Util.ConvertByteArrayToHexString(enc.GetBytes(strWriteData));
                    // Rounds the hex length up to a multiple of four, i.e. whole 16-bit words; a
                    // 6-character string becomes (6+3)/4*4 = 8 characters.
                    strWriteData = strWriteData.PadRight((strWriteData.Length + 3) / 4 * 4, '0');
                }

                // The 16 cbArea entries map to area bytes 48 to 63; writing always starts at word
                // 0.
                msg.Area = (byte)(48 + cbArea.SelectedIndex);
                msg.Start = 0;
                msg.HexWriteData = strWriteData;
                msg.BwriteData = Util.ConvertHexStringToByteArray(msg.HexWriteData);
                m_conn.SendSynMsg(msg);
                // SendSynMsg fills RtCode and RtMsg; 0 is shown as success, and any other code
                // shows the reader's message.
                if (msg.RtCode == 0x00)
                {
                    this.ShowTip(FrmBaseDialog.OPTION_SUCCESS, 2000);
                }
                else
                {
                    this.ShowTip(msg.RtMsg, 2000);
                }
            }
            catch (Exception)
            {
            }
        }

       private void btnCancel_Click(object sender, EventArgs e)
        {
            // Sets Cancel before closing so the caller sees the dialog as cancelled.
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void Write_data_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                // Word count is the hex character count divided by four, rounded up; for example,
                // 9 characters give 3. It counts the raw text, so only the hex path pads to it.
                string strHextText = Regex.Replace(Write_data.Text, "0x", "");
                Byte_Length.Text = ((strHextText.Length % 4 == 0) ? (strHextText.Length / 4) : (strHextText.Length / 4 + 1)).ToString();
            }
            catch
            {
            }
        }
        #endregion

        private void Write_data_TextChanged(object sender, EventArgs e)
        {
            // Runs the same count on every text change, including pastes and changes made in code;
            // the arguments are unused.
            Write_data_KeyUp(null,null);
        }

        #region Windows Form Designer generated code

        private IContainer components;
        private GroupBox gbWrite;
        private ComboBoxEx BankType;
        private ComboItem bankItem0;
        private ComboItem bankItem1;
        private ComboItem bankItem2;
        private ComboItem bankItem3;
        private TextBoxX Password;
        private Label label1;
        private Label label2;
        private Label label3;
        private TextBoxX Byte_Length;
        private TextBoxX Write_data;
        private GroupBox gbFilter;
        private Label label4;
        private Label label5;
        private TextBoxX EPC;
        private TextBoxX TID;
        private ButtonX btnCancel;
        private ButtonX btnWrite;
        private ComboBoxEx cbArea;
        private ComboItem areaItem1;
        private ComboItem areaItem2;
        private ComboItem areaItem3;
        private ComboItem areaItem4;
        private ComboItem areaItem0;
        private ComboItem areaItem5;
        private ComboItem areaItem6;
        private ComboItem areaItem7;
        private ComboItem areaItem8;
        private ComboItem areaItem9;
        private ComboItem areaItem10;
        private ComboItem areaItem11;
        private ComboItem areaItem12;
        private ComboItem areaItem13;
        private ComboItem areaItem14;
        private ComboItem areaItem15;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Item texts and layout come from the form's resources. The Write_data, button and Shown
        /// handlers are wired here, and EPC and TID are made read-only.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FrmGbWriteUserdata));
            this.gbWrite = new GroupBox();
            this.cbArea = new ComboBoxEx();
            this.areaItem0 = new ComboItem();
            this.areaItem1 = new ComboItem();
            this.areaItem2 = new ComboItem();
            this.areaItem3 = new ComboItem();
            this.areaItem4 = new ComboItem();
            this.areaItem5 = new ComboItem();
            this.areaItem6 = new ComboItem();
            this.areaItem7 = new ComboItem();
            this.areaItem8 = new ComboItem();
            this.areaItem9 = new ComboItem();
            this.areaItem10 = new ComboItem();
            this.areaItem11 = new ComboItem();
            this.areaItem12 = new ComboItem();
            this.areaItem13 = new ComboItem();
            this.areaItem14 = new ComboItem();
            this.areaItem15 = new ComboItem();
            this.BankType = new ComboBoxEx();
            this.bankItem0 = new ComboItem();
            this.bankItem1 = new ComboItem();
            this.bankItem2 = new ComboItem();
            this.bankItem3 = new ComboItem();
            this.Password = new TextBoxX();
            this.label1 = new Label();
            this.label2 = new Label();
            this.label3 = new Label();
            this.Byte_Length = new TextBoxX();
            this.Write_data = new TextBoxX();
            this.gbFilter = new GroupBox();
            this.label4 = new Label();
            this.label5 = new Label();
            this.EPC = new TextBoxX();
            this.TID = new TextBoxX();
            this.btnCancel = new ButtonX();
            this.btnWrite = new ButtonX();
            this.gbWrite.SuspendLayout();
            this.gbFilter.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbWrite
            // 
            this.gbWrite.Controls.Add(this.cbArea);
            this.gbWrite.Controls.Add(this.BankType);
            this.gbWrite.Controls.Add(this.Password);
            this.gbWrite.Controls.Add(this.label1);
            this.gbWrite.Controls.Add(this.label2);
            this.gbWrite.Controls.Add(this.label3);
            this.gbWrite.Controls.Add(this.Byte_Length);
            this.gbWrite.Controls.Add(this.Write_data);
            resources.ApplyResources(this.gbWrite, "gbWrite");
            this.gbWrite.Name = "gbWrite";
            this.gbWrite.TabStop = false;
            // 
            // cbArea
            // 
            this.cbArea.DisplayMember = "Text";
            this.cbArea.DrawMode = DrawMode.OwnerDrawFixed;
            this.cbArea.ForeColor = Color.Black;
            this.cbArea.FormattingEnabled = true;
            resources.ApplyResources(this.cbArea, "cbArea");
            this.cbArea.Items.AddRange(new object[] {
            this.areaItem0,
            this.areaItem1,
            this.areaItem2,
            this.areaItem3,
            this.areaItem4,
            this.areaItem5,
            this.areaItem6,
            this.areaItem7,
            this.areaItem8,
            this.areaItem9,
            this.areaItem10,
            this.areaItem11,
            this.areaItem12,
            this.areaItem13,
            this.areaItem14,
            this.areaItem15});
            this.cbArea.Name = "cbArea";
            this.cbArea.Style = eDotNetBarStyle.StyleManagerControlled;
            // 
            // areaItem0..areaItem15
            // 
            resources.ApplyResources(this.areaItem0, "areaItem0");
            resources.ApplyResources(this.areaItem1, "areaItem1");
            resources.ApplyResources(this.areaItem2, "areaItem2");
            resources.ApplyResources(this.areaItem3, "areaItem3");
            resources.ApplyResources(this.areaItem4, "areaItem4");
            resources.ApplyResources(this.areaItem5, "areaItem5");
            resources.ApplyResources(this.areaItem6, "areaItem6");
            resources.ApplyResources(this.areaItem7, "areaItem7");
            resources.ApplyResources(this.areaItem8, "areaItem8");
            resources.ApplyResources(this.areaItem9, "areaItem9");
            resources.ApplyResources(this.areaItem10, "areaItem10");
            resources.ApplyResources(this.areaItem11, "areaItem11");
            resources.ApplyResources(this.areaItem12, "areaItem12");
            resources.ApplyResources(this.areaItem13, "areaItem13");
            resources.ApplyResources(this.areaItem14, "areaItem14");
            resources.ApplyResources(this.areaItem15, "areaItem15");
            // 
            // BankType
            // 
            this.BankType.DisplayMember = "Text";
            this.BankType.DrawMode = DrawMode.OwnerDrawFixed;
            this.BankType.ForeColor = Color.Black;
            this.BankType.FormattingEnabled = true;
            resources.ApplyResources(this.BankType, "BankType");
            this.BankType.Items.AddRange(new object[] {
            this.bankItem0,
            this.bankItem1,
            this.bankItem2,
            this.bankItem3});
            this.BankType.Name = "BankType";
            this.BankType.Style = eDotNetBarStyle.StyleManagerControlled;
            // 
            // bankItem0..bankItem3
            // 
            resources.ApplyResources(this.bankItem0, "bankItem0");
            resources.ApplyResources(this.bankItem1, "bankItem1");
            resources.ApplyResources(this.bankItem2, "bankItem2");
            resources.ApplyResources(this.bankItem3, "bankItem3");
            // 
            // Password
            // 
            this.Password.BackColor = Color.White;
            this.Password.Border.Class = "TextBoxBorder";
            this.Password.Border.CornerType = eCornerType.Square;
            this.Password.DisabledBackColor = Color.White;
            this.Password.ForeColor = Color.Black;
            resources.ApplyResources(this.Password, "Password");
            this.Password.Name = "Password";
            this.Password.PreventEnterBeep = true;
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.BackColor = Color.FromArgb(255, 255, 255);
            this.label1.ForeColor = Color.Black;
            this.label1.Name = "label1";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.BackColor = Color.FromArgb(255, 255, 255);
            this.label2.ForeColor = Color.Black;
            this.label2.Name = "label2";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.BackColor = Color.FromArgb(255, 255, 255);
            this.label3.ForeColor = Color.Black;
            this.label3.Name = "label3";
            // 
            // Byte_Length
            // 
            this.Byte_Length.BackColor = Color.White;
            this.Byte_Length.Border.Class = "TextBoxBorder";
            this.Byte_Length.Border.CornerType = eCornerType.Square;
            this.Byte_Length.DisabledBackColor = Color.White;
            this.Byte_Length.ForeColor = Color.Black;
            resources.ApplyResources(this.Byte_Length, "Byte_Length");
            this.Byte_Length.Name = "Byte_Length";
            this.Byte_Length.PreventEnterBeep = true;
            // 
            // Write_data
            // 
            this.Write_data.BackColor = Color.White;
            this.Write_data.Border.Class = "TextBoxBorder";
            this.Write_data.Border.CornerType = eCornerType.Square;
            this.Write_data.DisabledBackColor = Color.White;
            this.Write_data.ForeColor = Color.Black;
            resources.ApplyResources(this.Write_data, "Write_data");
            this.Write_data.Name = "Write_data";
            this.Write_data.PreventEnterBeep = true;
            this.Write_data.TextChanged += new EventHandler(this.Write_data_TextChanged);
            this.Write_data.KeyUp += new KeyEventHandler(this.Write_data_KeyUp);
            // 
            // gbFilter
            // 
            this.gbFilter.Controls.Add(this.label4);
            this.gbFilter.Controls.Add(this.label5);
            this.gbFilter.Controls.Add(this.EPC);
            this.gbFilter.Controls.Add(this.TID);
            resources.ApplyResources(this.gbFilter, "gbFilter");
            this.gbFilter.Name = "gbFilter";
            this.gbFilter.TabStop = false;
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.BackColor = Color.FromArgb(255, 255, 255);
            this.label4.ForeColor = Color.Black;
            this.label4.Name = "label4";
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.BackColor = Color.FromArgb(255, 255, 255);
            this.label5.ForeColor = Color.Black;
            this.label5.Name = "label5";
            // 
            // EPC
            // 
            this.EPC.BackColor = Color.White;
            this.EPC.Border.Class = "TextBoxBorder";
            this.EPC.Border.CornerType = eCornerType.Square;
            this.EPC.DisabledBackColor = Color.White;
            this.EPC.ForeColor = Color.Black;
            resources.ApplyResources(this.EPC, "EPC");
            this.EPC.Name = "EPC";
            this.EPC.PreventEnterBeep = true;
            this.EPC.ReadOnly = true;
            // 
            // TID
            // 
            this.TID.BackColor = Color.White;
            this.TID.Border.Class = "TextBoxBorder";
            this.TID.Border.CornerType = eCornerType.Square;
            this.TID.DisabledBackColor = Color.White;
            this.TID.ForeColor = Color.Black;
            resources.ApplyResources(this.TID, "TID");
            this.TID.Name = "TID";
            this.TID.PreventEnterBeep = true;
            this.TID.ReadOnly = true;
            // 
            // btnCancel
            // 
            this.btnCancel.AccessibleRole = AccessibleRole.PushButton;
            this.btnCancel.ColorTable = eButtonColor.OrangeWithBackground;
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Style = eDotNetBarStyle.StyleManagerControlled;
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            // 
            // btnWrite
            // 
            this.btnWrite.AccessibleRole = AccessibleRole.PushButton;
            this.btnWrite.ColorTable = eButtonColor.OrangeWithBackground;
            resources.ApplyResources(this.btnWrite, "btnWrite");
            this.btnWrite.Name = "btnWrite";
            this.btnWrite.Style = eDotNetBarStyle.StyleManagerControlled;
            this.btnWrite.Click += new EventHandler(this.btnWrite_Click);
            // 
            // FrmGbWriteUserdata
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.gbWrite);
            this.Controls.Add(this.gbFilter);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnWrite);
            this.Name = "FrmGbWriteUserdata";
            this.Shown += new EventHandler(this.FrmGbWriteUserdata_Shown);
            this.gbWrite.ResumeLayout(false);
            this.gbWrite.PerformLayout();
            this.gbFilter.ResumeLayout(false);
            this.gbFilter.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
