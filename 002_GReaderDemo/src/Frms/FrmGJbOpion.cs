/*
 * A modal dialog that writes, locks or destroys a single tag through a GClient connection, using
 * the row picked in a reader grid. The Shown handler copies that row's EPC, TID and USER cells
 * into read-only boxes, and GetEpcFilter can turn one of them into a match filter. Each button
 * builds its own GJb message with the stored antenna mask, the optional filter and a hex password.
 * It sends the message synchronously and shows either success or the reader's RtMsg.
 */
namespace DrataVel.Reader.Demo.Frms
{
    using DevComponents.Editors;
    using DrataVel.Reader.Api.DAL;
    using DrataVel.Reader.Api.Protocol.Gx;
    using DrataVel.Reader.Api.Utils;
    using System;
    using System.Drawing;
    using System.Resources;
    using System.Windows.Forms;

    public class FrmGJbOpion : FrmBaseDialog
    {
        /// <summary>
        /// Connection used by every button. When it is null, the messages are built but never sent
        /// and no tip appears.
        /// </summary>
        private GClient _Conn;
        /// <summary>
        /// Grid row the dialog was opened for. It is read only once, in the Shown handler.
        /// </summary>
        private DataGridViewRow _SelectedRow;
        /// <summary>
        /// Antenna mask copied unchanged into each outgoing message. It is 1 unless the
        /// three-argument constructor supplies another value.
        /// </summary>
        private uint _AntennaEnable;
        /// <summary>
        /// Designer container, released in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private DevComponents.DotNetBar.SuperTabControl superTabControl1;
        private DevComponents.DotNetBar.SuperTabControlPanel superTabControlPanel3;
        private DevComponents.DotNetBar.SuperTabItem superTabItemMemoryWrite;
        private DevComponents.DotNetBar.SuperTabControlPanel superTabControlPanel4;
        private DevComponents.DotNetBar.SuperTabItem superTabItemMemoryLock;
        private DevComponents.DotNetBar.SuperTabControlPanel superTabControlPanel5;
        private DevComponents.DotNetBar.SuperTabItem superTabItemMemoryDestory;
        private DevComponents.DotNetBar.SuperTabControlPanel superTabControlPanel6;
        private GroupBox groupBox_Common;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbMemWriteFilter;
        private DevComponents.Editors.ComboItem comboItem13;
        private DevComponents.Editors.ComboItem comboItem24;
        private DevComponents.Editors.ComboItem comboItem25;
        private DevComponents.Editors.ComboItem comboItem26;
        private DevComponents.DotNetBar.LabelX labelX29;
        private DevComponents.DotNetBar.Controls.TextBoxX txtPassword;
        private DevComponents.DotNetBar.LabelX labelX25;
        private DevComponents.DotNetBar.LabelX labelX26;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.Controls.TextBoxX txtUser;
        private DevComponents.DotNetBar.Controls.TextBoxX txtTID;
        private DevComponents.DotNetBar.Controls.TextBoxX txtEPC;
        private DevComponents.DotNetBar.LabelX labelX23;
        private DevComponents.DotNetBar.Controls.TextBoxX txtArea;
        private DevComponents.DotNetBar.Controls.TextBoxX txtWriteData;
        private System.Windows.Forms.Button btnWrite;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.DotNetBar.LabelX labelX4;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.Controls.TextBoxX txtAddr;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbLockParam;
        private DevComponents.Editors.ComboItem comboItem20;
        private DevComponents.Editors.ComboItem comboItem21;
        private DevComponents.Editors.ComboItem comboItem22;
        private DevComponents.Editors.ComboItem comboItem23;
        private DevComponents.DotNetBar.LabelX labelX6;
        private DevComponents.DotNetBar.LabelX labelX7;
        private System.Windows.Forms.Button btnLock;
        private System.Windows.Forms.Button btnDestroy;
        private DevComponents.DotNetBar.LabelX labelX24;
        private DevComponents.DotNetBar.Controls.TextBoxX txtDestroyPassword;
        private DevComponents.DotNetBar.Controls.ComboBoxEx ddlMemWriteMem;
        private DevComponents.Editors.ComboItem comboItem1;
        private DevComponents.Editors.ComboItem comboItem2;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbMemLockArea;
        private DevComponents.Editors.ComboItem comboItem19;
        private DevComponents.Editors.ComboItem comboItem10;
        private DevComponents.Editors.ComboItem comboItem11;
        private DevComponents.Editors.ComboItem comboItem12;
        private DevComponents.Editors.ComboItem comboItem27;
        private DevComponents.Editors.ComboItem comboItem34;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbWriteAddr;
        private DevComponents.Editors.ComboItem comboItem5;
        private DevComponents.Editors.ComboItem comboItem8;
        private DevComponents.Editors.ComboItem comboItem9;
        private DevComponents.Editors.ComboItem comboItem31;

        /// <summary>
        /// Used by the designer and as the base of the other constructor, which runs this one first
        /// and then overrides the antenna mask.
        /// </summary>
        public FrmGJbOpion()
        {
            this.InitializeComponent();
            this._AntennaEnable = 1;
        }

        public FrmGJbOpion(GClient clientConn, DataGridViewRow dgvrSelected, uint antennaEnable) : this()
        {
            this._Conn = clientConn;
            this._SelectedRow = dgvrSelected;
            this._AntennaEnable = antennaEnable;
        }

        /// <summary>
        /// The cells are looked up by localized resource strings, so those strings must equal the
        /// grid's column names. A null cell leaves its box empty.
        /// </summary>
        private void FrmGJbMemOpion_Shown(object sender, EventArgs e)
        {
            if (this._SelectedRow != null)
            {
                if (this._SelectedRow.Cells[Properties.Resources.Frm_Read_ColumnHeader_EPC].Value != null)
                {
                    this.txtEPC.Text = this._SelectedRow.Cells[Properties.Resources.Frm_Read_ColumnHeader_EPC].Value.ToString();
                }
                if (this._SelectedRow.Cells[Properties.Resources.Frm_Read_ColumnHeader_TID].Value != null)
                {
                    this.txtTID.Text = this._SelectedRow.Cells[Properties.Resources.Frm_Read_ColumnHeader_TID].Value.ToString();
                }
                if (this._SelectedRow.Cells[Properties.Resources.Frm_Read_ColumnHeader_USER].Value != null)
                {
                    this.txtUser.Text = this._SelectedRow.Cells[Properties.Resources.Frm_Read_ColumnHeader_USER].Value.ToString();
                }
                // The handlers are attached only when a row was given; the handler itself comes
                // from the base class. Shown is raised once per display, so they are not added
                // twice.
                this.txtPassword.KeyPress += new KeyPressEventHandler(this.Only_Hex_KeyPress);
                this.txtDestroyPassword.KeyPress += new KeyPressEventHandler(this.Only_Hex_KeyPress);
            }
            // Preselecting index 0 makes the filter default to none and the write bank default to
            // the first entry.
            if (this.cmbMemWriteFilter.Items.Count > 0)
            {
                this.cmbMemWriteFilter.SelectedIndex = 0;
            }
            if (this.ddlMemWriteMem.Items.Count > 0)
            {
                this.ddlMemWriteMem.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Builds the write message from the shared filter and password plus the write tab's bank,
        /// start and data. Parse or conversion errors land in the catch and are shown as a tip.
        /// </summary>
        private void btnWrite_Click(object sender, EventArgs e)
        {
            try
            {
                MsgBaseWriteGJb pdu = new MsgBaseWriteGJb();
                pdu.AntennaEnable = this._AntennaEnable;
                pdu.Filter = this.GetEpcFilter();
                pdu.HexPassword = this.txtPassword.Text.Trim();
                // The combo index is mapped to a bank code (0→1, 1→2, 2→3) rather than sent raw.
                pdu.Area = this.GetMemoryBank((byte) this.ddlMemWriteMem.SelectedIndex);
                // The start address is parsed as a decimal ushort. Empty text or a value above
                // 65535 throws here.
                pdu.Start = ushort.Parse(this.txtAddr.Text.Trim());
                pdu.HexWriteData = this.txtWriteData.Text.Trim();
                // Odd-length hex is padded on the right so it converts to whole bytes. For
                // example, "ABC" becomes "ABC0", which gives 2 bytes.
                if ((pdu.HexWriteData.Length % 2) != 0)
                {
                    pdu.HexWriteData = pdu.HexWriteData + "0";
                }
                pdu.BwriteData = Util.ConvertHexStringToByteArray(pdu.HexWriteData);
                if (this._Conn != null)
                {
                    // The call blocks, and the reply is read back from RtCode and RtMsg on the
                    // same message object. A code of 0 counts as success.
                    this._Conn.SendSynMsg(pdu);
                    if (pdu.RtCode == 0)
                    {
                        base.ShowTip(FrmBaseDialog.OPTION_SUCCESS, 0x7d0);
                    }
                    else
                    {
                        base.ShowTip(pdu.RtMsg, 0x7d0);
                    }
                }
            }
            catch (Exception ex)
            {
                base.ShowTip(ex.Message, 0x7d0);
            }
        }

        /// <summary>
        /// Maps the three write-bank entries to codes 1 to 3. Any other index, including -1 when
        /// nothing is selected, yields 0.
        /// </summary>
        private byte GetMemoryBank(byte idx)
        {
            byte num = 0;
            if (idx == 0)
            {
                return 1;
            }
            if (idx == 1)
            {
                return 2;
            }
            if (idx == 2)
            {
                return 3;
            }
            return num;
        }

        /// <summary>
        /// Maps filter combo indices 1 to 4 onto filter areas 0 to 3; GetEpcFilter calls it only
        /// for an index above 0.
        /// </summary>
        private byte GetMemoryBankMask(byte idx)
        {
            byte num = 0;
            if (idx == 1)
            {
                return 0;
            }
            if (idx == 2)
            {
                return 1;
            }
            if (idx == 3)
            {
                return 2;
            }
            if (idx > 3)
            {
                return 3;
            }
            return num;
        }

        private byte GetReversedMemoryBank(byte idx)
        {
            byte num = 0;
            if (idx == 0)
            {
                return 1;
            }
            if (idx == 1)
            {
                return 2;
            }
            if (idx == 2)
            {
                return 3;
            }
            if (idx >= 3)
            {
                return 4;
            }
            return num;
        }

        /// <summary>
        /// Unlike the write path, the lock area and lock parameter are sent as raw combo indices (0
        /// to 3). Nothing preselects these combos, and an unselected -1 becomes 255 through the
        /// unchecked byte cast.
        /// </summary>
        private void btnLock_Click(object sender, EventArgs e)
        {
            try
            {
                MsgBaseLockGJb pdu = new MsgBaseLockGJb();
                pdu.AntennaEnable = this._AntennaEnable;
                pdu.Filter = this.GetEpcFilter();
                pdu.HexPassword = this.txtPassword.Text.Trim();
                pdu.Area = (byte) this.cmbMemLockArea.SelectedIndex;
                pdu.LockParam = (byte) this.cmbLockParam.SelectedIndex;
                if (this._Conn != null)
                {
                    this._Conn.SendSynMsg(pdu);
                    if (pdu.RtCode == 0)
                    {
                        base.ShowTip(FrmBaseDialog.OPTION_SUCCESS, 0x7d0);
                    }
                    else
                    {
                        base.ShowTip(pdu.RtMsg, 0x7d0);
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// The destroy message uses its own password box instead of the shared txtPassword, and it
        /// carries no bank or data.
        /// </summary>
        private void btnDestroy_Click(object sender, EventArgs e)
        {
            try
            {
                MsgBaseDestoryGJb pdu = new MsgBaseDestoryGJb();
                pdu.AntennaEnable = this._AntennaEnable;
                pdu.Filter = this.GetEpcFilter();
                pdu.HexPassword = this.txtDestroyPassword.Text.Trim();
                if (this._Conn != null)
                {
                    this._Conn.SendSynMsg(pdu);
                    if (pdu.RtCode == 0)
                    {
                        base.ShowTip(FrmBaseDialog.OPTION_SUCCESS, 0x7d0);
                    }
                    else
                    {
                        base.ShowTip(pdu.RtMsg, 0x7d0);
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Returns null when filter index 0 is selected, so the messages go out with no filter.
        /// Otherwise the text in txtArea is parsed as the decimal start bit, and one of the
        /// read-only boxes is chosen by area.
        /// </summary>
        private DrataVel.Reader.Api.Protocol.Gx.ParamEpcFilter GetEpcFilter()
        {
            DrataVel.Reader.Api.Protocol.Gx.ParamEpcFilter filter = null;
            try
            {
                if (this.cmbMemWriteFilter.SelectedIndex > 0)
                {
                    filter = new DrataVel.Reader.Api.Protocol.Gx.ParamEpcFilter();
                    filter.Area = this.GetMemoryBankMask((byte) this.cmbMemWriteFilter.SelectedIndex);
                    filter.BitStart = ushort.Parse(this.txtArea.Text.Trim());
                    // Area 0 takes TID, 1 takes EPC, and 2 or 3 (filter index 4) both take USER.
                    switch (filter.Area)
                    {
                        case 0:
                            filter.HexData = this.txtTID.Text.Trim();
                            break;

                        case 1:
                            filter.HexData = this.txtEPC.Text.Trim();
                            break;

                        case 2:
                            filter.HexData = this.txtUser.Text.Trim();
                            break;

                        default:
                            filter.HexData = this.txtUser.Text.Trim();
                            break;
                    }
                    filter.BData = Util.ConvertHexStringToByteArray(filter.HexData);
                    // The length is given in bits. For example, a 12-byte EPC gives 96. The cast
                    // keeps only the low 8 bits, so 32 bytes give 0.
                    filter.BitLength = (byte) (filter.BData.Length * 8);
                }
            }
            catch
            {
                // The exception is rethrown so each button handler decides how to report it.
                throw;
            }
            return filter;
        }

        /// <summary>
        /// The address preset combo is shown only for the second bank entry, which GetMemoryBank
        /// sends as code 2. Hiding it leaves txtAddr as it was.
        /// </summary>
        private void ddlMemWriteMem_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.ddlMemWriteMem.SelectedIndex == 1)
            {
                this.cmbWriteAddr.Visible = true;
                return;
            }
            this.cmbWriteAddr.Visible = false;
        }

        /// <summary>
        /// Preset 0 fills in start address 0. The other presets clear the box so an address can be
        /// typed in.
        /// </summary>
        private void cmbWriteAddr_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.cmbWriteAddr.SelectedIndex == 0)
            {
                this.txtAddr.Text = "0";
            }
            else if (this.cmbWriteAddr.SelectedIndex == 1)
            {
                this.txtAddr.Text = "";
            }
            else if (this.cmbWriteAddr.SelectedIndex == 2)
            {
                this.txtAddr.Text = "";
            }
            else if (this.cmbWriteAddr.SelectedIndex == 3)
            {
                this.txtAddr.Text = "";
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds three tabs (write, lock, destroy) and a shared group box holding the filter,
        /// password and tag boxes. The item counts fix the valid indices used above: write bank 3,
        /// lock area 4, lock parameter 4, filter 5, address preset 4. superTabControlPanel6 is
        /// added as a control but has no tab item.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmGJbOpion));
            this.superTabControl1 = new DevComponents.DotNetBar.SuperTabControl();
            this.superTabControlPanel3 = new DevComponents.DotNetBar.SuperTabControlPanel();
            this.ddlMemWriteMem = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.comboItem1 = new DevComponents.Editors.ComboItem();
            this.comboItem2 = new DevComponents.Editors.ComboItem();
            this.comboItem34 = new DevComponents.Editors.ComboItem();
            this.txtWriteData = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.btnWrite = new System.Windows.Forms.Button();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.txtAddr = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.superTabItemMemoryWrite = new DevComponents.DotNetBar.SuperTabItem();
            this.superTabControlPanel4 = new DevComponents.DotNetBar.SuperTabControlPanel();
            this.cmbMemLockArea = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.comboItem19 = new DevComponents.Editors.ComboItem();
            this.comboItem10 = new DevComponents.Editors.ComboItem();
            this.comboItem11 = new DevComponents.Editors.ComboItem();
            this.comboItem12 = new DevComponents.Editors.ComboItem();
            this.cmbLockParam = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.comboItem20 = new DevComponents.Editors.ComboItem();
            this.comboItem21 = new DevComponents.Editors.ComboItem();
            this.comboItem22 = new DevComponents.Editors.ComboItem();
            this.comboItem23 = new DevComponents.Editors.ComboItem();
            this.labelX6 = new DevComponents.DotNetBar.LabelX();
            this.labelX7 = new DevComponents.DotNetBar.LabelX();
            this.btnLock = new System.Windows.Forms.Button();
            this.superTabItemMemoryLock = new DevComponents.DotNetBar.SuperTabItem();
            this.superTabControlPanel5 = new DevComponents.DotNetBar.SuperTabControlPanel();
            this.btnDestroy = new System.Windows.Forms.Button();
            this.labelX24 = new DevComponents.DotNetBar.LabelX();
            this.txtDestroyPassword = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.superTabItemMemoryDestory = new DevComponents.DotNetBar.SuperTabItem();
            this.superTabControlPanel6 = new DevComponents.DotNetBar.SuperTabControlPanel();
            this.groupBox_Common = new System.Windows.Forms.GroupBox();
            this.cmbMemWriteFilter = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.comboItem13 = new DevComponents.Editors.ComboItem();
            this.comboItem24 = new DevComponents.Editors.ComboItem();
            this.comboItem25 = new DevComponents.Editors.ComboItem();
            this.comboItem26 = new DevComponents.Editors.ComboItem();
            this.comboItem27 = new DevComponents.Editors.ComboItem();
            this.labelX29 = new DevComponents.DotNetBar.LabelX();
            this.txtPassword = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX25 = new DevComponents.DotNetBar.LabelX();
            this.labelX26 = new DevComponents.DotNetBar.LabelX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.txtUser = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtTID = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtEPC = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX23 = new DevComponents.DotNetBar.LabelX();
            this.txtArea = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.cmbWriteAddr = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.comboItem5 = new DevComponents.Editors.ComboItem();
            this.comboItem8 = new DevComponents.Editors.ComboItem();
            this.comboItem9 = new DevComponents.Editors.ComboItem();
            this.comboItem31 = new DevComponents.Editors.ComboItem();
            ((System.ComponentModel.ISupportInitialize) (this.superTabControl1)).BeginInit();
            this.superTabControl1.SuspendLayout();
            this.superTabControlPanel3.SuspendLayout();
            this.superTabControlPanel4.SuspendLayout();
            this.superTabControlPanel5.SuspendLayout();
            this.groupBox_Common.SuspendLayout();
            this.SuspendLayout();
            this.superTabControl1.BackColor = System.Drawing.Color.FromArgb(0xff, 0xff, 0xff);
            this.superTabControl1.ControlBox.Category = resources.GetString("superTabControl1.ControlBox.Category");
            this.superTabControl1.ControlBox.CloseBox.Category = resources.GetString("superTabControl1.ControlBox.CloseBox.Category");
            this.superTabControl1.ControlBox.CloseBox.Description = resources.GetString("superTabControl1.ControlBox.CloseBox.Description");
            this.superTabControl1.ControlBox.CloseBox.Name = "";
            this.superTabControl1.ControlBox.Description = resources.GetString("superTabControl1.ControlBox.Description");
            this.superTabControl1.ControlBox.MenuBox.Category = resources.GetString("superTabControl1.ControlBox.MenuBox.Category");
            this.superTabControl1.ControlBox.MenuBox.Description = resources.GetString("superTabControl1.ControlBox.MenuBox.Description");
            this.superTabControl1.ControlBox.MenuBox.Name = "";
            this.superTabControl1.ControlBox.Name = "";
            this.superTabControl1.ControlBox.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] { this.superTabControl1.ControlBox.MenuBox, this.superTabControl1.ControlBox.CloseBox });
            this.superTabControl1.Controls.Add(this.superTabControlPanel3);
            this.superTabControl1.Controls.Add(this.superTabControlPanel4);
            this.superTabControl1.Controls.Add(this.superTabControlPanel5);
            this.superTabControl1.Controls.Add(this.superTabControlPanel6);
            resources.ApplyResources(this.superTabControl1, "superTabControl1");
            this.superTabControl1.ForeColor = System.Drawing.Color.Black;
            this.superTabControl1.Name = "superTabControl1";
            this.superTabControl1.ReorderTabsEnabled = true;
            this.superTabControl1.SelectedTabIndex = 0;
            this.superTabControl1.Tabs.AddRange(new DevComponents.DotNetBar.BaseItem[] { this.superTabItemMemoryWrite, this.superTabItemMemoryLock, this.superTabItemMemoryDestory });
            this.superTabControl1.TabStyle = DevComponents.DotNetBar.eSuperTabStyle.Office2010BackstageBlue;
            this.superTabControlPanel3.Controls.Add(this.cmbWriteAddr);
            this.superTabControlPanel3.Controls.Add(this.ddlMemWriteMem);
            this.superTabControlPanel3.Controls.Add(this.txtWriteData);
            this.superTabControlPanel3.Controls.Add(this.btnWrite);
            this.superTabControlPanel3.Controls.Add(this.labelX3);
            this.superTabControlPanel3.Controls.Add(this.labelX4);
            this.superTabControlPanel3.Controls.Add(this.labelX2);
            this.superTabControlPanel3.Controls.Add(this.txtAddr);
            resources.ApplyResources(this.superTabControlPanel3, "superTabControlPanel3");
            this.superTabControlPanel3.Name = "superTabControlPanel3";
            this.superTabControlPanel3.TabItem = this.superTabItemMemoryWrite;
            this.ddlMemWriteMem.DisplayMember = "Text";
            this.ddlMemWriteMem.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.ddlMemWriteMem.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddlMemWriteMem.ForeColor = System.Drawing.Color.Black;
            this.ddlMemWriteMem.FormattingEnabled = true;
            resources.ApplyResources(this.ddlMemWriteMem, "ddlMemWriteMem");
            this.ddlMemWriteMem.Items.AddRange(new object[] { this.comboItem1, this.comboItem2, this.comboItem34 });
            this.ddlMemWriteMem.Name = "ddlMemWriteMem";
            this.ddlMemWriteMem.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.ddlMemWriteMem.SelectedIndexChanged += new System.EventHandler(this.ddlMemWriteMem_SelectedIndexChanged);
            resources.ApplyResources(this.comboItem1, "comboItem1");
            resources.ApplyResources(this.comboItem2, "comboItem2");
            resources.ApplyResources(this.comboItem34, "comboItem34");
            this.txtWriteData.BackColor = System.Drawing.Color.White;
            this.txtWriteData.Border.Class = "TextBoxBorder";
            this.txtWriteData.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtWriteData.DisabledBackColor = System.Drawing.Color.White;
            this.txtWriteData.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.txtWriteData, "txtWriteData");
            this.txtWriteData.Name = "txtWriteData";
            this.txtWriteData.PreventEnterBeep = true;
            this.btnWrite.BackColor = System.Drawing.Color.FromArgb(0xff, 0xff, 0xff);
            this.btnWrite.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.btnWrite, "btnWrite");
            this.btnWrite.Name = "btnWrite";
            this.btnWrite.UseVisualStyleBackColor = false;
            this.btnWrite.Click += new System.EventHandler(this.btnWrite_Click);
            this.labelX3.BackColor = System.Drawing.Color.FromArgb(0xff, 0xff, 0xff);
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            resources.ApplyResources(this.labelX3, "labelX3");
            this.labelX3.ForeColor = System.Drawing.Color.Black;
            this.labelX3.Name = "labelX3";
            this.labelX4.BackColor = System.Drawing.Color.FromArgb(0xff, 0xff, 0xff);
            this.labelX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            resources.ApplyResources(this.labelX4, "labelX4");
            this.labelX4.ForeColor = System.Drawing.Color.Black;
            this.labelX4.Name = "labelX4";
            this.labelX2.BackColor = System.Drawing.Color.FromArgb(0xff, 0xff, 0xff);
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            resources.ApplyResources(this.labelX2, "labelX2");
            this.labelX2.ForeColor = System.Drawing.Color.Black;
            this.labelX2.Name = "labelX2";
            this.txtAddr.BackColor = System.Drawing.Color.White;
            this.txtAddr.Border.Class = "TextBoxBorder";
            this.txtAddr.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtAddr.DisabledBackColor = System.Drawing.Color.White;
            this.txtAddr.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.txtAddr, "txtAddr");
            this.txtAddr.Name = "txtAddr";
            this.txtAddr.PreventEnterBeep = true;
            this.superTabItemMemoryWrite.AttachedControl = this.superTabControlPanel3;
            this.superTabItemMemoryWrite.GlobalItem = false;
            this.superTabItemMemoryWrite.Name = "superTabItemMemoryWrite";
            resources.ApplyResources(this.superTabItemMemoryWrite, "superTabItemMemoryWrite");
            this.superTabControlPanel4.Controls.Add(this.cmbMemLockArea);
            this.superTabControlPanel4.Controls.Add(this.cmbLockParam);
            this.superTabControlPanel4.Controls.Add(this.labelX6);
            this.superTabControlPanel4.Controls.Add(this.labelX7);
            this.superTabControlPanel4.Controls.Add(this.btnLock);
            resources.ApplyResources(this.superTabControlPanel4, "superTabControlPanel4");
            this.superTabControlPanel4.Name = "superTabControlPanel4";
            this.superTabControlPanel4.TabItem = this.superTabItemMemoryLock;
            this.cmbMemLockArea.DisplayMember = "Text";
            this.cmbMemLockArea.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbMemLockArea.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbMemLockArea.ForeColor = System.Drawing.Color.Black;
            this.cmbMemLockArea.FormattingEnabled = true;
            resources.ApplyResources(this.cmbMemLockArea, "cmbMemLockArea");
            this.cmbMemLockArea.Items.AddRange(new object[] { this.comboItem19, this.comboItem10, this.comboItem11, this.comboItem12 });
            this.cmbMemLockArea.Name = "cmbMemLockArea";
            this.cmbMemLockArea.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            resources.ApplyResources(this.comboItem19, "comboItem19");
            resources.ApplyResources(this.comboItem10, "comboItem10");
            resources.ApplyResources(this.comboItem11, "comboItem11");
            resources.ApplyResources(this.comboItem12, "comboItem12");
            this.cmbLockParam.DisplayMember = "Text";
            this.cmbLockParam.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbLockParam.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbLockParam.ForeColor = System.Drawing.Color.Black;
            this.cmbLockParam.FormattingEnabled = true;
            resources.ApplyResources(this.cmbLockParam, "cmbLockParam");
            this.cmbLockParam.Items.AddRange(new object[] { this.comboItem20, this.comboItem21, this.comboItem22, this.comboItem23 });
            this.cmbLockParam.Name = "cmbLockParam";
            this.cmbLockParam.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            resources.ApplyResources(this.comboItem20, "comboItem20");
            resources.ApplyResources(this.comboItem21, "comboItem21");
            resources.ApplyResources(this.comboItem22, "comboItem22");
            resources.ApplyResources(this.comboItem23, "comboItem23");
            this.labelX6.BackColor = System.Drawing.Color.FromArgb(0xff, 0xff, 0xff);
            this.labelX6.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            resources.ApplyResources(this.labelX6, "labelX6");
            this.labelX6.ForeColor = System.Drawing.Color.Black;
            this.labelX6.Name = "labelX6";
            this.labelX7.BackColor = System.Drawing.Color.FromArgb(0xff, 0xff, 0xff);
            this.labelX7.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            resources.ApplyResources(this.labelX7, "labelX7");
            this.labelX7.ForeColor = System.Drawing.Color.Black;
            this.labelX7.Name = "labelX7";
            this.btnLock.BackColor = System.Drawing.Color.FromArgb(0xff, 0xff, 0xff);
            this.btnLock.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.btnLock, "btnLock");
            this.btnLock.Name = "btnLock";
            this.btnLock.UseVisualStyleBackColor = false;
            this.btnLock.Click += new System.EventHandler(this.btnLock_Click);
            this.superTabItemMemoryLock.AttachedControl = this.superTabControlPanel4;
            this.superTabItemMemoryLock.GlobalItem = false;
            this.superTabItemMemoryLock.Name = "superTabItemMemoryLock";
            resources.ApplyResources(this.superTabItemMemoryLock, "superTabItemMemoryLock");
            this.superTabControlPanel5.Controls.Add(this.btnDestroy);
            this.superTabControlPanel5.Controls.Add(this.labelX24);
            this.superTabControlPanel5.Controls.Add(this.txtDestroyPassword);
            resources.ApplyResources(this.superTabControlPanel5, "superTabControlPanel5");
            this.superTabControlPanel5.Name = "superTabControlPanel5";
            this.superTabControlPanel5.TabItem = this.superTabItemMemoryDestory;
            this.btnDestroy.BackColor = System.Drawing.Color.FromArgb(0xff, 0xff, 0xff);
            this.btnDestroy.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.btnDestroy, "btnDestroy");
            this.btnDestroy.Name = "btnDestroy";
            this.btnDestroy.UseVisualStyleBackColor = false;
            this.btnDestroy.Click += new System.EventHandler(this.btnDestroy_Click);
            this.labelX24.BackColor = System.Drawing.Color.FromArgb(0xff, 0xff, 0xff);
            this.labelX24.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            resources.ApplyResources(this.labelX24, "labelX24");
            this.labelX24.ForeColor = System.Drawing.Color.Black;
            this.labelX24.Name = "labelX24";
            this.txtDestroyPassword.BackColor = System.Drawing.Color.White;
            this.txtDestroyPassword.Border.Class = "TextBoxBorder";
            this.txtDestroyPassword.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtDestroyPassword.DisabledBackColor = System.Drawing.Color.White;
            this.txtDestroyPassword.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.txtDestroyPassword, "txtDestroyPassword");
            this.txtDestroyPassword.Name = "txtDestroyPassword";
            this.txtDestroyPassword.PreventEnterBeep = true;
            this.superTabItemMemoryDestory.AttachedControl = this.superTabControlPanel5;
            this.superTabItemMemoryDestory.GlobalItem = false;
            this.superTabItemMemoryDestory.Name = "superTabItemMemoryDestory";
            resources.ApplyResources(this.superTabItemMemoryDestory, "superTabItemMemoryDestory");
            resources.ApplyResources(this.superTabControlPanel6, "superTabControlPanel6");
            this.superTabControlPanel6.Name = "superTabControlPanel6";
            this.groupBox_Common.BackColor = System.Drawing.Color.FromArgb(0xff, 0xff, 0xff);
            this.groupBox_Common.Controls.Add(this.cmbMemWriteFilter);
            this.groupBox_Common.Controls.Add(this.labelX29);
            this.groupBox_Common.Controls.Add(this.txtPassword);
            this.groupBox_Common.Controls.Add(this.labelX25);
            this.groupBox_Common.Controls.Add(this.labelX26);
            this.groupBox_Common.Controls.Add(this.labelX1);
            this.groupBox_Common.Controls.Add(this.txtUser);
            this.groupBox_Common.Controls.Add(this.txtTID);
            this.groupBox_Common.Controls.Add(this.txtEPC);
            this.groupBox_Common.Controls.Add(this.labelX23);
            this.groupBox_Common.Controls.Add(this.txtArea);
            resources.ApplyResources(this.groupBox_Common, "groupBox_Common");
            this.groupBox_Common.ForeColor = System.Drawing.Color.Black;
            this.groupBox_Common.Name = "groupBox_Common";
            this.groupBox_Common.TabStop = false;
            this.cmbMemWriteFilter.DisplayMember = "Text";
            this.cmbMemWriteFilter.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbMemWriteFilter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbMemWriteFilter.ForeColor = System.Drawing.Color.Black;
            this.cmbMemWriteFilter.FormattingEnabled = true;
            resources.ApplyResources(this.cmbMemWriteFilter, "cmbMemWriteFilter");
            this.cmbMemWriteFilter.Items.AddRange(new object[] { this.comboItem13, this.comboItem24, this.comboItem25, this.comboItem26, this.comboItem27 });
            this.cmbMemWriteFilter.Name = "cmbMemWriteFilter";
            this.cmbMemWriteFilter.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            resources.ApplyResources(this.comboItem13, "comboItem13");
            resources.ApplyResources(this.comboItem24, "comboItem24");
            resources.ApplyResources(this.comboItem25, "comboItem25");
            resources.ApplyResources(this.comboItem26, "comboItem26");
            resources.ApplyResources(this.comboItem27, "comboItem27");
            this.labelX29.BackColor = System.Drawing.Color.FromArgb(0xff, 0xff, 0xff);
            this.labelX29.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            resources.ApplyResources(this.labelX29, "labelX29");
            this.labelX29.ForeColor = System.Drawing.Color.Black;
            this.labelX29.Name = "labelX29";
            this.txtPassword.BackColor = System.Drawing.Color.White;
            this.txtPassword.Border.Class = "TextBoxBorder";
            this.txtPassword.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtPassword.DisabledBackColor = System.Drawing.Color.White;
            this.txtPassword.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.txtPassword, "txtPassword");
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.PreventEnterBeep = true;
            this.labelX25.BackColor = System.Drawing.Color.FromArgb(0xff, 0xff, 0xff);
            this.labelX25.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            resources.ApplyResources(this.labelX25, "labelX25");
            this.labelX25.ForeColor = System.Drawing.Color.Black;
            this.labelX25.Name = "labelX25";
            this.labelX26.BackColor = System.Drawing.Color.FromArgb(0xff, 0xff, 0xff);
            this.labelX26.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            resources.ApplyResources(this.labelX26, "labelX26");
            this.labelX26.ForeColor = System.Drawing.Color.Black;
            this.labelX26.Name = "labelX26";
            this.labelX1.BackColor = System.Drawing.Color.FromArgb(0xff, 0xff, 0xff);
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            resources.ApplyResources(this.labelX1, "labelX1");
            this.labelX1.ForeColor = System.Drawing.Color.Black;
            this.labelX1.Name = "labelX1";
            this.txtUser.BackColor = System.Drawing.Color.White;
            this.txtUser.Border.Class = "TextBoxBorder";
            this.txtUser.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtUser.DisabledBackColor = System.Drawing.Color.White;
            this.txtUser.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.txtUser, "txtUser");
            this.txtUser.Name = "txtUser";
            this.txtUser.PreventEnterBeep = true;
            this.txtUser.ReadOnly = true;
            this.txtTID.BackColor = System.Drawing.Color.White;
            this.txtTID.Border.Class = "TextBoxBorder";
            this.txtTID.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtTID.DisabledBackColor = System.Drawing.Color.White;
            this.txtTID.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.txtTID, "txtTID");
            this.txtTID.Name = "txtTID";
            this.txtTID.PreventEnterBeep = true;
            this.txtTID.ReadOnly = true;
            this.txtEPC.BackColor = System.Drawing.Color.White;
            this.txtEPC.Border.Class = "TextBoxBorder";
            this.txtEPC.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtEPC.DisabledBackColor = System.Drawing.Color.White;
            this.txtEPC.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.txtEPC, "txtEPC");
            this.txtEPC.Name = "txtEPC";
            this.txtEPC.PreventEnterBeep = true;
            this.txtEPC.ReadOnly = true;
            this.labelX23.BackColor = System.Drawing.Color.FromArgb(0xff, 0xff, 0xff);
            this.labelX23.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            resources.ApplyResources(this.labelX23, "labelX23");
            this.labelX23.ForeColor = System.Drawing.Color.Black;
            this.labelX23.Name = "labelX23";
            this.txtArea.BackColor = System.Drawing.Color.White;
            this.txtArea.Border.Class = "TextBoxBorder";
            this.txtArea.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtArea.DisabledBackColor = System.Drawing.Color.White;
            this.txtArea.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.txtArea, "txtArea");
            this.txtArea.Name = "txtArea";
            this.txtArea.PreventEnterBeep = true;
            this.cmbWriteAddr.DisplayMember = "Text";
            this.cmbWriteAddr.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbWriteAddr.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbWriteAddr.ForeColor = System.Drawing.Color.Black;
            this.cmbWriteAddr.FormattingEnabled = true;
            resources.ApplyResources(this.cmbWriteAddr, "cmbWriteAddr");
            this.cmbWriteAddr.Items.AddRange(new object[] { this.comboItem5, this.comboItem8, this.comboItem9, this.comboItem31 });
            this.cmbWriteAddr.Name = "cmbWriteAddr";
            this.cmbWriteAddr.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cmbWriteAddr.SelectedIndexChanged += new System.EventHandler(this.cmbWriteAddr_SelectedIndexChanged);
            resources.ApplyResources(this.comboItem5, "comboItem5");
            resources.ApplyResources(this.comboItem8, "comboItem8");
            resources.ApplyResources(this.comboItem9, "comboItem9");
            resources.ApplyResources(this.comboItem31, "comboItem31");
            resources.ApplyResources(this, "$this");
            base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            base.Controls.Add(this.superTabControl1);
            base.Controls.Add(this.groupBox_Common);
            base.Name = "FrmGJbMemOpion";
            base.Shown += new EventHandler(this.FrmGJbMemOpion_Shown);
            ((System.ComponentModel.ISupportInitialize) (this.superTabControl1)).EndInit();
            this.superTabControl1.ResumeLayout(false);
            this.superTabControlPanel3.ResumeLayout(false);
            this.superTabControlPanel4.ResumeLayout(false);
            this.superTabControlPanel5.ResumeLayout(false);
            this.groupBox_Common.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
