/*
 * A dialog that acts on one 6b tag through a reader connection handed in by its caller: it writes
 * hex data to the tag, locks a byte address, or asks whether that address is locked. The
 * three-argument constructor stores the connection, the selected grid row and the antenna value.
 * On Shown, the row's TID cell prefills the match box, which all three buttons read. Each button
 * handler builds one message object from the text boxes, sends it with SendSynMsg, then checks
 * RtCode and shows either the success text or RtMsg. Any exception, such as a start value that
 * byte.Parse rejects, is swallowed and shows nothing.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

using DevComponents.DotNetBar;

using DrataVel.Reader.Api.DAL;
using DrataVel.Reader.Api.Utils;
using DrataVel.Reader.Api.Protocol.Gx;

namespace DrataVel.Reader.Demo.Frms
{
    /// <summary>
    /// Function: Read and write 6b tag parameters;		
    /// </summary>
    public class Frm6bOption : FrmBaseDialog
    {
        /// <summary>
        /// Stays null when only the parameterless constructor runs; then each handler builds its
        /// message but sends nothing and shows no tip.
        /// </summary>
        GClient m_client = null;
        /// <summary>
        /// Grid row the dialog was opened for; it is read only in the Shown handler.
        /// </summary>
        DataGridViewRow m_dgvrSelectedRow = null;

        /// <summary>
        /// Current antenna port
        /// </summary>
        uint m_uiAntennaEnable;

        /// <summary>
        /// Leaves the connection and row null, so the dialog can display but cannot send anything.
        /// </summary>
        public Frm6bOption()
        {
            // Default antenna value, kept unless the three-argument constructor overwrites it.
            m_uiAntennaEnable = 0x01;

            InitializeComponent();
        }

        /// <summary>
        /// Construction method
        /// </summary>
        /// <param name="clientConn">communication link</param>
        /// <param name="dgvrSelected">Selected tag row</param>
        /// <param name="antennaEnable">Antenna port</param>
        public Frm6bOption(DrataVel.Reader.Api.DAL.GClient clientConn, DataGridViewRow dgvrSelected,
            uint antennaEnable)
            : this()
        {
            // The chained parameterless constructor has already built the controls, so these
            // fields are set after InitializeComponent; nothing is sent until a button is clicked.
            m_client = clientConn;
            m_dgvrSelectedRow = dgvrSelected;
            m_uiAntennaEnable = antennaEnable;
        }

        /// <summary>
        /// Form Shown
        /// </summary>
        private void Frm6bOption_Shown(object sender, EventArgs e)
        {
            // Without a row, the TID box stays empty and the key filters below are never attached,
            // so the address boxes accept any key.
            if (m_dgvrSelectedRow != null)
            {
                // The cell is looked up by the column name stored in resources; a null cell value
                // leaves the box as it was.
                if (m_dgvrSelectedRow.Cells[Properties.Resources.Lable_TagCheckResult_TID].Value != null)
                {
                    //TID
                    this.tBoxXMatchTid.Text = m_dgvrSelectedRow.Cells[Properties.Resources.Lable_TagCheckResult_TID].Value.ToString();
                }

                // Only the start and lock address boxes get the number filter; the write-data box
                // holds hex text and is left unfiltered.
                tBoxXReadBegin.KeyPress += new KeyPressEventHandler(Only_Number_KeyPress);
                this.tBoxXLockAddr.KeyPress += new KeyPressEventHandler(Only_Number_KeyPress);
            }
        }

        /// <summary>
        /// Write 6B label
        /// </summary>
        private void btnWrite6b_Click(object sender, EventArgs e)
        {
            try
            {
                //Write tag
                MsgBaseWrite6b oMsgBaseWrite6b = new MsgBaseWrite6b();

                oMsgBaseWrite6b.AntennaEnable = m_uiAntennaEnable;

                //Matching TID
                oMsgBaseWrite6b.HexMatchTid = this.tBoxXMatchTid.Text.Trim();
                // Both the trimmed hex text and its converted bytes are set on the message.
                oMsgBaseWrite6b.BMatchTid = Util.ConvertHexStringToByteArray(oMsgBaseWrite6b.HexMatchTid);

                // byte.Parse takes decimal 0 to 255; a blank box or a value such as "300" throws,
                // and the catch ends the click silently.
                oMsgBaseWrite6b.Start = byte.Parse(this.tBoxXReadBegin.Text.Trim());

                oMsgBaseWrite6b.HexWriteData = this.tBoxXWriteData.Text.Trim();
                // Odd-length hex is padded with a trailing zero nibble so that it fills whole
                // bytes: "ABC" becomes "ABC0", which is two bytes, 0xAB and 0xC0.
                if (oMsgBaseWrite6b.HexWriteData.Length % 2 != 0)
                {
                    oMsgBaseWrite6b.HexWriteData += "0";
                }
                oMsgBaseWrite6b.BwriteData = Util.ConvertHexStringToByteArray(oMsgBaseWrite6b.HexWriteData);

                //Write tags command
                if (m_client != null)
                {
                    // The result is read back from the same message object after this call
                    // returns.
                    m_client.SendSynMsg(oMsgBaseWrite6b);
                    // Zero counts as success; any other code shows the reader's RtMsg. Every
                    // handler passes the same 2000 to ShowTip.
                    if (oMsgBaseWrite6b.RtCode == 0)
                    {
                        //Tip information
                        ShowTip(FrmBaseDialog.OPTION_SUCCESS, 2000);
                    }
                    else
                    {
                        //Tip information
                        ShowTip(oMsgBaseWrite6b.RtMsg, 2000);
                    }
                }

            }
            catch
            {

            }
        }

        /// <summary>
        /// 6B Lock tag
        /// </summary>
        private void btnLock6b_Click(object sender, EventArgs e)
        {
            try
            {

                //Lock tag
                MsgBaseLock6b oMsgBaseLock6b = new MsgBaseLock6b();

                // Uses the same antenna value and TID match as the write, so both buttons address
                // the same tag.
                oMsgBaseLock6b.AntennaEnable = m_uiAntennaEnable;

                oMsgBaseLock6b.HexMatchTid = this.tBoxXMatchTid.Text.Trim();
                oMsgBaseLock6b.BMatchTid = Util.ConvertHexStringToByteArray(oMsgBaseLock6b.HexMatchTid);

                // The lock address follows the same decimal byte rule as the write start.
                oMsgBaseLock6b.LockIndex = byte.Parse(this.tBoxXLockAddr.Text.Trim());

                //Lock 6B
                if (m_client != null)
                {
                    m_client.SendSynMsg(oMsgBaseLock6b);
                    if (oMsgBaseLock6b.RtCode == 0)
                    {
                        ShowTip(FrmBaseDialog.OPTION_SUCCESS, 2000);
                    }
                    else
                    {
                        ShowTip(oMsgBaseLock6b.RtMsg, 2000);
                    }
                }

            }
            catch
            {

            }

        }

        /// <summary>
        /// 6B query tag lock state
        /// </summary>
        private void btnUnLock6b_Click(object sender, EventArgs e)
        {
            try
            {
                MsgBaseLock6bGet oMsgBaseLock6bGet = new MsgBaseLock6bGet();

                oMsgBaseLock6bGet.AntennaEnable = m_uiAntennaEnable;
                oMsgBaseLock6bGet.HexMatchTid = this.tBoxXMatchTid.Text.Trim();
                oMsgBaseLock6bGet.BMatchTid = Util.ConvertHexStringToByteArray(oMsgBaseLock6bGet.HexMatchTid);

                // Reuses the lock address box, so the query checks the same byte that the lock
                // button would lock.
                oMsgBaseLock6bGet.LockIndex = byte.Parse(this.tBoxXLockAddr.Text.Trim());

                //Query 6B lock state
                if (m_client != null)
                {
                    m_client.SendSynMsg(oMsgBaseLock6bGet);
                    if (oMsgBaseLock6bGet.RtCode == 0)
                    {
                        // Only states 0 and 1 produce a tip; any other state with RtCode 0 shows
                        // nothing at all.
                        if (oMsgBaseLock6bGet.LockState == 0)
                        {
                            ShowTip(GReaderDemoOption.TagState_UnLock, 2000);
                        }
                        else if (oMsgBaseLock6bGet.LockState == 1)
                        {
                            ShowTip(GReaderDemoOption.TagState_PwLock, 2000);
                        }
                    }
                    else
                    {
                        ShowTip(oMsgBaseLock6bGet.RtMsg, 2000);
                    }
                }

            }
            catch
            {

            }
        }

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Only the designer container is disposed here; m_client is not touched, so the
            // connection stays with the code that passed it in.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm6bOption));
            this.superTabControl1 = new DevComponents.DotNetBar.SuperTabControl();
            this.superTabControlPanel1 = new DevComponents.DotNetBar.SuperTabControlPanel();
            this.btnWrite6b = new System.Windows.Forms.Button();
            this.tBoxXWriteData = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelXWriteData = new DevComponents.DotNetBar.LabelX();
            this.labelXReadBegin = new DevComponents.DotNetBar.LabelX();
            this.tBoxXReadBegin = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.superTabItemWrite = new DevComponents.DotNetBar.SuperTabItem();
            this.superTabControlPanel2 = new DevComponents.DotNetBar.SuperTabControlPanel();
            this.btnUnLock6b = new System.Windows.Forms.Button();
            this.btnLock6b = new System.Windows.Forms.Button();
            this.labelXLockAddr = new DevComponents.DotNetBar.LabelX();
            this.tBoxXLockAddr = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.superTabItemLock = new DevComponents.DotNetBar.SuperTabItem();
            this.superTabControlPanel3 = new DevComponents.DotNetBar.SuperTabControlPanel();
            this.superTabControlPanel4 = new DevComponents.DotNetBar.SuperTabControlPanel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.tBoxXMatchTid = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.label1 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.superTabControl1)).BeginInit();
            this.superTabControl1.SuspendLayout();
            this.superTabControlPanel1.SuspendLayout();
            this.superTabControlPanel2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // superTabControl1
            // 
            resources.ApplyResources(this.superTabControl1, "superTabControl1");
            this.superTabControl1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            // 
            // 
            // 
            this.superTabControl1.ControlBox.Category = resources.GetString("superTabControl1.ControlBox.Category");
            // 
            // 
            // 
            this.superTabControl1.ControlBox.CloseBox.Category = resources.GetString("superTabControl1.ControlBox.CloseBox.Category");
            this.superTabControl1.ControlBox.CloseBox.CommandParameter = resources.GetObject("superTabControl1.ControlBox.CloseBox.CommandParameter");
            this.superTabControl1.ControlBox.CloseBox.Description = resources.GetString("superTabControl1.ControlBox.CloseBox.Description");
            this.superTabControl1.ControlBox.CloseBox.Name = "";
            this.superTabControl1.ControlBox.CloseBox.Tag = resources.GetObject("superTabControl1.ControlBox.CloseBox.Tag");
            this.superTabControl1.ControlBox.CloseBox.Text = resources.GetString("superTabControl1.ControlBox.CloseBox.Text");
            this.superTabControl1.ControlBox.CloseBox.Tooltip = resources.GetString("superTabControl1.ControlBox.CloseBox.Tooltip");
            this.superTabControl1.ControlBox.CommandParameter = resources.GetObject("superTabControl1.ControlBox.CommandParameter");
            this.superTabControl1.ControlBox.Description = resources.GetString("superTabControl1.ControlBox.Description");
            // 
            // 
            // 
            this.superTabControl1.ControlBox.MenuBox.Category = resources.GetString("superTabControl1.ControlBox.MenuBox.Category");
            this.superTabControl1.ControlBox.MenuBox.CommandParameter = resources.GetObject("superTabControl1.ControlBox.MenuBox.CommandParameter");
            this.superTabControl1.ControlBox.MenuBox.Description = resources.GetString("superTabControl1.ControlBox.MenuBox.Description");
            this.superTabControl1.ControlBox.MenuBox.Name = "";
            this.superTabControl1.ControlBox.MenuBox.Tag = resources.GetObject("superTabControl1.ControlBox.MenuBox.Tag");
            this.superTabControl1.ControlBox.MenuBox.Text = resources.GetString("superTabControl1.ControlBox.MenuBox.Text");
            this.superTabControl1.ControlBox.MenuBox.Tooltip = resources.GetString("superTabControl1.ControlBox.MenuBox.Tooltip");
            this.superTabControl1.ControlBox.Name = "";
            this.superTabControl1.ControlBox.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.superTabControl1.ControlBox.MenuBox,
            this.superTabControl1.ControlBox.CloseBox});
            this.superTabControl1.ControlBox.Tag = resources.GetObject("superTabControl1.ControlBox.Tag");
            this.superTabControl1.ControlBox.Text = resources.GetString("superTabControl1.ControlBox.Text");
            this.superTabControl1.ControlBox.Tooltip = resources.GetString("superTabControl1.ControlBox.Tooltip");
            this.superTabControl1.Controls.Add(this.superTabControlPanel1);
            this.superTabControl1.Controls.Add(this.superTabControlPanel2);
            this.superTabControl1.Controls.Add(this.superTabControlPanel3);
            this.superTabControl1.Controls.Add(this.superTabControlPanel4);
            this.superTabControl1.ForeColor = System.Drawing.Color.Black;
            this.superTabControl1.Name = "superTabControl1";
            this.superTabControl1.ReorderTabsEnabled = true;
            this.superTabControl1.SelectedTabIndex = 0;
            this.superTabControl1.Tabs.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.superTabItemWrite,
            this.superTabItemLock});
            this.superTabControl1.TabStyle = DevComponents.DotNetBar.eSuperTabStyle.VisualStudio2008Document;
            // 
            // superTabControlPanel1
            // 
            resources.ApplyResources(this.superTabControlPanel1, "superTabControlPanel1");
            this.superTabControlPanel1.Controls.Add(this.btnWrite6b);
            this.superTabControlPanel1.Controls.Add(this.tBoxXWriteData);
            this.superTabControlPanel1.Controls.Add(this.labelXWriteData);
            this.superTabControlPanel1.Controls.Add(this.labelXReadBegin);
            this.superTabControlPanel1.Controls.Add(this.tBoxXReadBegin);
            this.superTabControlPanel1.Name = "superTabControlPanel1";
            this.superTabControlPanel1.TabItem = this.superTabItemWrite;
            // 
            // btnWrite6b
            // 
            resources.ApplyResources(this.btnWrite6b, "btnWrite6b");
            this.btnWrite6b.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.btnWrite6b.ForeColor = System.Drawing.Color.Black;
            this.btnWrite6b.Name = "btnWrite6b";
            this.btnWrite6b.UseVisualStyleBackColor = false;
            this.btnWrite6b.Click += new System.EventHandler(this.btnWrite6b_Click);
            // 
            // tBoxXWriteData
            // 
            resources.ApplyResources(this.tBoxXWriteData, "tBoxXWriteData");
            this.tBoxXWriteData.BackColor = System.Drawing.Color.White;
            // 
            // 
            // 
            this.tBoxXWriteData.Border.Class = "TextBoxBorder";
            this.tBoxXWriteData.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.tBoxXWriteData.ButtonCustom.DisplayPosition = ((int)(resources.GetObject("tBoxXWriteData.ButtonCustom.DisplayPosition")));
            this.tBoxXWriteData.ButtonCustom.Image = ((System.Drawing.Image)(resources.GetObject("tBoxXWriteData.ButtonCustom.Image")));
            this.tBoxXWriteData.ButtonCustom.Text = resources.GetString("tBoxXWriteData.ButtonCustom.Text");
            this.tBoxXWriteData.ButtonCustom.Tooltip = resources.GetString("tBoxXWriteData.ButtonCustom.Tooltip");
            this.tBoxXWriteData.ButtonCustom2.DisplayPosition = ((int)(resources.GetObject("tBoxXWriteData.ButtonCustom2.DisplayPosition")));
            this.tBoxXWriteData.ButtonCustom2.Image = ((System.Drawing.Image)(resources.GetObject("tBoxXWriteData.ButtonCustom2.Image")));
            this.tBoxXWriteData.ButtonCustom2.Text = resources.GetString("tBoxXWriteData.ButtonCustom2.Text");
            this.tBoxXWriteData.ButtonCustom2.Tooltip = resources.GetString("tBoxXWriteData.ButtonCustom2.Tooltip");
            this.tBoxXWriteData.DisabledBackColor = System.Drawing.Color.White;
            this.tBoxXWriteData.ForeColor = System.Drawing.Color.Black;
            this.tBoxXWriteData.Name = "tBoxXWriteData";
            this.tBoxXWriteData.PreventEnterBeep = true;
            // 
            // labelXWriteData
            // 
            resources.ApplyResources(this.labelXWriteData, "labelXWriteData");
            this.labelXWriteData.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            // 
            // 
            // 
            this.labelXWriteData.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelXWriteData.ForeColor = System.Drawing.Color.Black;
            this.labelXWriteData.Name = "labelXWriteData";
            // 
            // labelXReadBegin
            // 
            resources.ApplyResources(this.labelXReadBegin, "labelXReadBegin");
            this.labelXReadBegin.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            // 
            // 
            // 
            this.labelXReadBegin.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelXReadBegin.ForeColor = System.Drawing.Color.Black;
            this.labelXReadBegin.Name = "labelXReadBegin";
            // 
            // tBoxXReadBegin
            // 
            resources.ApplyResources(this.tBoxXReadBegin, "tBoxXReadBegin");
            this.tBoxXReadBegin.BackColor = System.Drawing.Color.White;
            // 
            // 
            // 
            this.tBoxXReadBegin.Border.Class = "TextBoxBorder";
            this.tBoxXReadBegin.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.tBoxXReadBegin.ButtonCustom.DisplayPosition = ((int)(resources.GetObject("tBoxXReadBegin.ButtonCustom.DisplayPosition")));
            this.tBoxXReadBegin.ButtonCustom.Image = ((System.Drawing.Image)(resources.GetObject("tBoxXReadBegin.ButtonCustom.Image")));
            this.tBoxXReadBegin.ButtonCustom.Text = resources.GetString("tBoxXReadBegin.ButtonCustom.Text");
            this.tBoxXReadBegin.ButtonCustom.Tooltip = resources.GetString("tBoxXReadBegin.ButtonCustom.Tooltip");
            this.tBoxXReadBegin.ButtonCustom2.DisplayPosition = ((int)(resources.GetObject("tBoxXReadBegin.ButtonCustom2.DisplayPosition")));
            this.tBoxXReadBegin.ButtonCustom2.Image = ((System.Drawing.Image)(resources.GetObject("tBoxXReadBegin.ButtonCustom2.Image")));
            this.tBoxXReadBegin.ButtonCustom2.Text = resources.GetString("tBoxXReadBegin.ButtonCustom2.Text");
            this.tBoxXReadBegin.ButtonCustom2.Tooltip = resources.GetString("tBoxXReadBegin.ButtonCustom2.Tooltip");
            this.tBoxXReadBegin.DisabledBackColor = System.Drawing.Color.White;
            this.tBoxXReadBegin.ForeColor = System.Drawing.Color.Black;
            this.tBoxXReadBegin.Name = "tBoxXReadBegin";
            this.tBoxXReadBegin.PreventEnterBeep = true;
            // 
            // superTabItemWrite
            // 
            this.superTabItemWrite.AttachedControl = this.superTabControlPanel1;
            resources.ApplyResources(this.superTabItemWrite, "superTabItemWrite");
            this.superTabItemWrite.GlobalItem = false;
            this.superTabItemWrite.Name = "superTabItemWrite";
            // 
            // superTabControlPanel2
            // 
            resources.ApplyResources(this.superTabControlPanel2, "superTabControlPanel2");
            this.superTabControlPanel2.Controls.Add(this.btnUnLock6b);
            this.superTabControlPanel2.Controls.Add(this.btnLock6b);
            this.superTabControlPanel2.Controls.Add(this.labelXLockAddr);
            this.superTabControlPanel2.Controls.Add(this.tBoxXLockAddr);
            this.superTabControlPanel2.Name = "superTabControlPanel2";
            this.superTabControlPanel2.TabItem = this.superTabItemLock;
            // 
            // btnUnLock6b
            // 
            resources.ApplyResources(this.btnUnLock6b, "btnUnLock6b");
            this.btnUnLock6b.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.btnUnLock6b.ForeColor = System.Drawing.Color.Black;
            this.btnUnLock6b.Name = "btnUnLock6b";
            this.btnUnLock6b.UseVisualStyleBackColor = false;
            this.btnUnLock6b.Click += new System.EventHandler(this.btnUnLock6b_Click);
            // 
            // btnLock6b
            // 
            resources.ApplyResources(this.btnLock6b, "btnLock6b");
            this.btnLock6b.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.btnLock6b.ForeColor = System.Drawing.Color.Black;
            this.btnLock6b.Name = "btnLock6b";
            this.btnLock6b.UseVisualStyleBackColor = false;
            this.btnLock6b.Click += new System.EventHandler(this.btnLock6b_Click);
            // 
            // labelXLockAddr
            // 
            resources.ApplyResources(this.labelXLockAddr, "labelXLockAddr");
            this.labelXLockAddr.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            // 
            // 
            // 
            this.labelXLockAddr.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelXLockAddr.ForeColor = System.Drawing.Color.Black;
            this.labelXLockAddr.Name = "labelXLockAddr";
            // 
            // tBoxXLockAddr
            // 
            resources.ApplyResources(this.tBoxXLockAddr, "tBoxXLockAddr");
            this.tBoxXLockAddr.BackColor = System.Drawing.Color.White;
            // 
            // 
            // 
            this.tBoxXLockAddr.Border.Class = "TextBoxBorder";
            this.tBoxXLockAddr.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.tBoxXLockAddr.ButtonCustom.DisplayPosition = ((int)(resources.GetObject("tBoxXLockAddr.ButtonCustom.DisplayPosition")));
            this.tBoxXLockAddr.ButtonCustom.Image = ((System.Drawing.Image)(resources.GetObject("tBoxXLockAddr.ButtonCustom.Image")));
            this.tBoxXLockAddr.ButtonCustom.Text = resources.GetString("tBoxXLockAddr.ButtonCustom.Text");
            this.tBoxXLockAddr.ButtonCustom.Tooltip = resources.GetString("tBoxXLockAddr.ButtonCustom.Tooltip");
            this.tBoxXLockAddr.ButtonCustom2.DisplayPosition = ((int)(resources.GetObject("tBoxXLockAddr.ButtonCustom2.DisplayPosition")));
            this.tBoxXLockAddr.ButtonCustom2.Image = ((System.Drawing.Image)(resources.GetObject("tBoxXLockAddr.ButtonCustom2.Image")));
            this.tBoxXLockAddr.ButtonCustom2.Text = resources.GetString("tBoxXLockAddr.ButtonCustom2.Text");
            this.tBoxXLockAddr.ButtonCustom2.Tooltip = resources.GetString("tBoxXLockAddr.ButtonCustom2.Tooltip");
            this.tBoxXLockAddr.DisabledBackColor = System.Drawing.Color.White;
            this.tBoxXLockAddr.ForeColor = System.Drawing.Color.Black;
            this.tBoxXLockAddr.Name = "tBoxXLockAddr";
            this.tBoxXLockAddr.PreventEnterBeep = true;
            // 
            // superTabItemLock
            // 
            this.superTabItemLock.AttachedControl = this.superTabControlPanel2;
            resources.ApplyResources(this.superTabItemLock, "superTabItemLock");
            this.superTabItemLock.GlobalItem = false;
            this.superTabItemLock.Name = "superTabItemLock";
            // 
            // superTabControlPanel3
            // 
            resources.ApplyResources(this.superTabControlPanel3, "superTabControlPanel3");
            this.superTabControlPanel3.Name = "superTabControlPanel3";
            // 
            // superTabControlPanel4
            // 
            resources.ApplyResources(this.superTabControlPanel4, "superTabControlPanel4");
            this.superTabControlPanel4.Name = "superTabControlPanel4";
            // 
            // groupBox1
            // 
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Controls.Add(this.tBoxXMatchTid);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // tBoxXMatchTid
            // 
            resources.ApplyResources(this.tBoxXMatchTid, "tBoxXMatchTid");
            this.tBoxXMatchTid.BackColor = System.Drawing.Color.White;
            // 
            // 
            // 
            this.tBoxXMatchTid.Border.Class = "TextBoxBorder";
            this.tBoxXMatchTid.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.tBoxXMatchTid.ButtonCustom.DisplayPosition = ((int)(resources.GetObject("tBoxXMatchTid.ButtonCustom.DisplayPosition")));
            this.tBoxXMatchTid.ButtonCustom.Image = ((System.Drawing.Image)(resources.GetObject("tBoxXMatchTid.ButtonCustom.Image")));
            this.tBoxXMatchTid.ButtonCustom.Text = resources.GetString("tBoxXMatchTid.ButtonCustom.Text");
            this.tBoxXMatchTid.ButtonCustom.Tooltip = resources.GetString("tBoxXMatchTid.ButtonCustom.Tooltip");
            this.tBoxXMatchTid.ButtonCustom2.DisplayPosition = ((int)(resources.GetObject("tBoxXMatchTid.ButtonCustom2.DisplayPosition")));
            this.tBoxXMatchTid.ButtonCustom2.Image = ((System.Drawing.Image)(resources.GetObject("tBoxXMatchTid.ButtonCustom2.Image")));
            this.tBoxXMatchTid.ButtonCustom2.Text = resources.GetString("tBoxXMatchTid.ButtonCustom2.Text");
            this.tBoxXMatchTid.ButtonCustom2.Tooltip = resources.GetString("tBoxXMatchTid.ButtonCustom2.Tooltip");
            this.tBoxXMatchTid.DisabledBackColor = System.Drawing.Color.White;
            this.tBoxXMatchTid.ForeColor = System.Drawing.Color.Black;
            this.tBoxXMatchTid.Name = "tBoxXMatchTid";
            this.tBoxXMatchTid.PreventEnterBeep = true;
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // Frm6bOption
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.superTabControl1);
            this.Controls.Add(this.groupBox1);
            this.Name = "Frm6bOption";
            this.Shown += new System.EventHandler(this.Frm6bOption_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.superTabControl1)).EndInit();
            this.superTabControl1.ResumeLayout(false);
            this.superTabControlPanel1.ResumeLayout(false);
            this.superTabControlPanel2.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }

        private DevComponents.DotNetBar.SuperTabControl superTabControl1;
        private DevComponents.DotNetBar.SuperTabControlPanel superTabControlPanel1;
        private DevComponents.DotNetBar.SuperTabItem superTabItemWrite;
        private DevComponents.DotNetBar.SuperTabControlPanel superTabControlPanel2;
        private DevComponents.DotNetBar.SuperTabItem superTabItemLock;
        private DevComponents.DotNetBar.SuperTabControlPanel superTabControlPanel3;
        private DevComponents.DotNetBar.SuperTabControlPanel superTabControlPanel4;
        private System.Windows.Forms.GroupBox groupBox1;
        private DevComponents.DotNetBar.Controls.TextBoxX tBoxXMatchTid;
        private System.Windows.Forms.Label label1;
        private DevComponents.DotNetBar.LabelX labelXReadBegin;
        private DevComponents.DotNetBar.Controls.TextBoxX tBoxXReadBegin;
        private DevComponents.DotNetBar.Controls.TextBoxX tBoxXWriteData;
        private DevComponents.DotNetBar.LabelX labelXWriteData;
        private System.Windows.Forms.Button btnWrite6b;
        private DevComponents.DotNetBar.LabelX labelXLockAddr;
        private DevComponents.DotNetBar.Controls.TextBoxX tBoxXLockAddr;
        private System.Windows.Forms.Button btnLock6b;
        private System.Windows.Forms.Button btnUnLock6b;
    }
}
