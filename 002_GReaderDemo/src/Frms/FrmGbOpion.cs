/*
 * Sends one of three synchronous tag commands (write, lock or destroy) over a GClient connection,
 * each aimed at tags picked by a shared filter and password group shown beside the tabs. Each
 * click handler builds its message, copies the antenna value given at construction, adds the
 * result of GenerateFilter, calls SendSynMsg and shows either the success tip or the returned
 * RtMsg depending on RtCode. Combo box indices are turned into protocol bytes by the small mapping
 * helpers. The Shown handler fills the read-only mask boxes from a selected grid row, and
 * selection-change handlers rewrite the write address and switch which mode combo is visible.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

using DrataVel.Reader.Api.DAL;
using DrataVel.Reader.Api.Utils;
using DrataVel.Reader.Api.Protocol.Gx;
using DrataVel.Reader.Language;
using DrataVel.Reader.Demo.Properties;

namespace DrataVel.Reader.Demo.Frms
{
    public class FrmGbOpion : FrmBaseDialog
    {
        /// <summary>
        /// Connection used by all three handlers; when null (parameterless constructor) each
        /// handler builds its message but sends nothing and shows no tip.
        /// </summary>
        private GClient m_clientConn;
        /// <summary>
        /// Grid row whose EPC, TID and USER cells prefill the mask boxes on Shown; null leaves them
        /// as the designer set them.
        /// </summary>
        private DataGridViewRow m_dgvrSelected;
        /// <summary>
        /// Copied into every outgoing message; 1 unless the three-argument constructor supplies
        /// another value.
        /// </summary>
        private uint _AntennaEnable;
        private System.ComponentModel.IContainer components = null;
        private DevComponents.DotNetBar.SuperTabControl superTabControl1;
        private DevComponents.DotNetBar.SuperTabControlPanel superTabControlPanel1;
        private DevComponents.DotNetBar.SuperTabItem superTabItem1;
        private DevComponents.DotNetBar.SuperTabControlPanel superTabControlPanel2;
        private DevComponents.DotNetBar.SuperTabItem superTabItem2;
        private DevComponents.DotNetBar.SuperTabControlPanel superTabControlPanel3;
        private DevComponents.DotNetBar.SuperTabItem superTabItem3;
        private DevComponents.DotNetBar.SuperTabControlPanel superTabControlPanel4;
        private System.Windows.Forms.GroupBox groupBox1;
        /// <summary>
        /// Index 0 (or no selection) means no filter; higher indices go through
        /// Un_Convert_Protocol_Area, so index 1 gives 0x00 and index 4 gives 0x30.
        /// </summary>
        private DevComponents.DotNetBar.Controls.ComboBoxEx cbbMask_Area;
        private DevComponents.Editors.ComboItem cbiMaskArea1;
        private DevComponents.Editors.ComboItem cbiMaskArea2;
        private DevComponents.Editors.ComboItem cbiMaskArea3;
        private DevComponents.Editors.ComboItem cbiMaskArea4;
        private DevComponents.DotNetBar.LabelX labelX10;
        private DevComponents.DotNetBar.Controls.TextBoxX tbxPassword;
        private DevComponents.DotNetBar.LabelX labelX11;
        private DevComponents.DotNetBar.LabelX labelX12;
        private DevComponents.DotNetBar.LabelX labelX13;
        private DevComponents.DotNetBar.Controls.TextBoxX tbxMask_User;
        private DevComponents.DotNetBar.Controls.TextBoxX tbxMask_TID;
        private DevComponents.DotNetBar.Controls.TextBoxX tbxMask_EPC;
        private DevComponents.DotNetBar.LabelX labelX14;
        private DevComponents.DotNetBar.Controls.TextBoxX tbxMask_Start;
        private DevComponents.DotNetBar.Controls.TextBoxX tbxWriteData;
        private System.Windows.Forms.Button btnWriteTag;
        private DevComponents.DotNetBar.LabelX labelX4;
        private DevComponents.DotNetBar.LabelX labelX5;
        private DevComponents.DotNetBar.LabelX labelX6;
        private DevComponents.DotNetBar.Controls.TextBoxX tbxWriteAddr;
        /// <summary>
        /// Seven entries; the index goes through Convert_Lock_Type to become LockParam.
        /// </summary>
        private DevComponents.DotNetBar.Controls.ComboBoxEx cbbLock_Type;
        private DevComponents.Editors.ComboItem cbiLockType1;
        private DevComponents.Editors.ComboItem cbiLockType2;
        private DevComponents.Editors.ComboItem cbiLockType3;
        private DevComponents.Editors.ComboItem cbiLockType4;
        private DevComponents.DotNetBar.LabelX labelX7;
        private DevComponents.DotNetBar.LabelX labelX8;
        private System.Windows.Forms.Button btnLockTag;
        private System.Windows.Forms.Button btnDestory;
        private DevComponents.DotNetBar.LabelX labelX9;
        private DevComponents.DotNetBar.Controls.TextBoxX tbxDestoryData;
        /// <summary>
        /// Eighteen entries; the index goes through Convert_Protocol_Area, and it also drives which
        /// mode combo cbbCaption_SelectedIndexChanged shows.
        /// </summary>
        private DevComponents.DotNetBar.Controls.ComboBoxEx cbbWrite_Bank;
        private DevComponents.Editors.ComboItem cbiWriteBank1;
        private DevComponents.Editors.ComboItem cbiWriteBank2;
        private DevComponents.Editors.ComboItem cbiWriteBank4;
        private DevComponents.Editors.ComboItem cbiWriteBank5;
        private DevComponents.Editors.ComboItem cbiWriteBank6;
        private DevComponents.Editors.ComboItem cbiWriteBank7;
        private DevComponents.Editors.ComboItem cbiWriteBank8;
        private DevComponents.Editors.ComboItem cbiWriteBank9;
        private DevComponents.Editors.ComboItem cbiWriteBank10;
        private DevComponents.Editors.ComboItem cbiWriteBank11;
        private DevComponents.Editors.ComboItem cbiWriteBank12;
        private DevComponents.Editors.ComboItem cbiWriteBank13;
        private DevComponents.Editors.ComboItem cbiWriteBank14;
        private DevComponents.Editors.ComboItem cbiWriteBank15;
        private DevComponents.Editors.ComboItem cbiWriteBank16;
        private DevComponents.Editors.ComboItem cbiWriteBank17;
        private DevComponents.Editors.ComboItem cbiWriteBank18;
        /// <summary>
        /// Nineteen entries; btnLockTag_Click adds 1 to the index before Un_Convert_Protocol_Area,
        /// so index 0 gives 0x00 and index 3 gives 0x30.
        /// </summary>
        private DevComponents.DotNetBar.Controls.ComboBoxEx cbbLock_Real;
        private DevComponents.Editors.ComboItem cbiLockReal1;
        private DevComponents.Editors.ComboItem cbiLockReal2;
        private DevComponents.Editors.ComboItem cbiLockReal3;
        private DevComponents.Editors.ComboItem cbiLockReal5;
        private DevComponents.Editors.ComboItem cbiLockReal6;
        private DevComponents.Editors.ComboItem cbiLockReal7;
        private DevComponents.Editors.ComboItem cbiLockReal8;
        private DevComponents.Editors.ComboItem cbiLockReal9;
        private DevComponents.Editors.ComboItem cbiLockReal10;
        private DevComponents.Editors.ComboItem cbiLockReal11;
        private DevComponents.Editors.ComboItem cbiLockReal12;
        private DevComponents.Editors.ComboItem cbiLockReal13;
        private DevComponents.Editors.ComboItem cbiLockReal14;
        private DevComponents.Editors.ComboItem cbiLockReal15;
        private DevComponents.Editors.ComboItem cbiLockReal16;
        private DevComponents.Editors.ComboItem cbiLockReal17;
        private DevComponents.Editors.ComboItem cbiLockReal18;
        private DevComponents.Editors.ComboItem cbiLockReal19;
        private DevComponents.Editors.ComboItem cbiMaskArea6;
        private DevComponents.Editors.ComboItem cbiMaskArea7;
        private DevComponents.Editors.ComboItem cbiMaskArea8;
        private DevComponents.Editors.ComboItem cbiMaskArea9;
        private DevComponents.Editors.ComboItem cbiMaskArea10;
        private DevComponents.Editors.ComboItem cbiMaskArea11;
        private DevComponents.Editors.ComboItem cbiMaskArea12;
        private DevComponents.Editors.ComboItem cbiMaskArea13;
        private DevComponents.Editors.ComboItem cbiMaskArea14;
        private DevComponents.Editors.ComboItem cbiMaskArea15;
        private DevComponents.Editors.ComboItem cbiMaskArea16;
        private DevComponents.Editors.ComboItem cbiMaskArea17;
        private DevComponents.Editors.ComboItem cbiMaskArea18;
        private DevComponents.Editors.ComboItem cbiMaskArea19;
        private DevComponents.Editors.ComboItem cbiMaskArea20;
        private DevComponents.Editors.ComboItem cbiMaskArea21;
        private DevComponents.Editors.ComboItem cbiMaskArea5;
        private DevComponents.Editors.ComboItem cbiWriteBank3;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cbbKeepCarrier;
        private DevComponents.Editors.ComboItem cbiKeepCarrier1;
        private DevComponents.Editors.ComboItem cbiKeepCarrier2;
        private DevComponents.DotNetBar.LabelX labelX3;
        /// <summary>
        /// Only index 1 changes the message (AuthType = 1).
        /// </summary>
        private DevComponents.DotNetBar.Controls.ComboBoxEx cbbWriteAnt;
        private DevComponents.Editors.ComboItem cbiWriteAnt1;
        private DevComponents.Editors.ComboItem cbiWriteAnt2;
        private DevComponents.DotNetBar.LabelX labelX2;
        /// <summary>
        /// The selected index itself (0 or 1) is sent as IsFmshDispose.
        /// </summary>
        private DevComponents.DotNetBar.Controls.ComboBoxEx cbbWriteAgain;
        private DevComponents.Editors.ComboItem cbiWriteAgain1;
        private DevComponents.Editors.ComboItem cbiWriteAgain2;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.Editors.ComboItem cbiLockType5;
        private DevComponents.Editors.ComboItem cbiLockType6;
        private DevComponents.Editors.ComboItem cbiLockType7;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cbbWriteMode;
        private DevComponents.Editors.ComboItem cbiWriteMode1;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cbbAttachMode;
        private DevComponents.Editors.ComboItem cbiAttachMode1;
        private DevComponents.Editors.ComboItem cbiAttachMode2;
        private DevComponents.Editors.ComboItem cbiWriteMode2;
        private DevComponents.Editors.ComboItem cbiAttachMode3;
        private DevComponents.Editors.ComboItem cbiLockReal4;

        #region Constructors

        /// <summary>
        /// The default antenna value is set before InitializeComponent so it exists even when no
        /// other constructor runs.
        /// </summary>
        public FrmGbOpion()
        {
            _AntennaEnable = 1;
            InitializeComponent();
        }

        /// <summary>
        /// Chains to this() so the controls exist before the connection, row and antenna value are
        /// stored; antennaEnable replaces the default of 1.
        /// </summary>
        public FrmGbOpion(GClient clientConn, DataGridViewRow dgvrSelected, uint antennaEnable)
            : this()
        {
            m_clientConn = clientConn;
            m_dgvrSelected = dgvrSelected;
            _AntennaEnable = antennaEnable;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

            #endregion

        //*********************窗体
        #region Methods
        private void FrmGbOpion_Shown(object sender, EventArgs e)
        {
            // Prefill happens only when a row was passed; each cell is checked for null so a
            // missing value leaves its box unchanged.
            if (m_dgvrSelected != null)
            {
                if (m_dgvrSelected.Cells[ResFrmGbOpion_00001.DGV_COLUMN_G2_EPC].Value != null)
                {
                    this.tbxMask_EPC.Text = m_dgvrSelected.Cells[ResFrmGbOpion_00001.DGV_COLUMN_G2_EPC].Value.ToString();
                }
                if (m_dgvrSelected.Cells[ResFrmGbOpion_00001.DGV_COLUMN_G2_TID].Value != null)
                {
                    this.tbxMask_TID.Text = m_dgvrSelected.Cells[ResFrmGbOpion_00001.DGV_COLUMN_G2_TID].Value.ToString();
                }
                if (m_dgvrSelected.Cells[ResFrmGbOpion_00001.DGV_COLUMN_G2_USER].Value != null)
                {
                    this.tbxMask_User.Text = m_dgvrSelected.Cells[ResFrmGbOpion_00001.DGV_COLUMN_G2_USER].Value.ToString();
                }
                // The hex key filter is attached inside this branch, so without a selected row the
                // password and destroy boxes get no such handler.
                this.tbxPassword.KeyPress += new KeyPressEventHandler(Only_Hex_KeyPress);
                this.tbxDestoryData.KeyPress += new KeyPressEventHandler(Only_Hex_KeyPress);
            }

            // Going from no selection to index 0 raises SelectedIndexChanged; for the write bank
            // this runs cbbCaption_SelectedIndexChanged, which hides both mode combos, and mask
            // index 0 makes GenerateFilter return null.
            if (cbbMask_Area.Items.Count > 0)
            {
                cbbMask_Area.SelectedIndex = 0;
            }
            if (cbbWrite_Bank.Items.Count > 0)
            {
                cbbWrite_Bank.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// 写标签
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnWriteTag_Click(object sender, EventArgs e)
        {
            // Any exception here, such as a non-numeric address or a filter error rethrown by
            // GenerateFilter, ends the handler before sending and without a tip.
            try
            {
                MsgBaseWriteGb msg = new MsgBaseWriteGb();
                msg.AntennaEnable = _AntennaEnable;
                msg.Filter = GenerateFilter();
                msg.HexPassword = tbxPassword.Text.Trim();
                // Example: bank index 3 becomes 3 + 46 = 49 (0x31). With no selection the cast
                // gives 255, and 255 + 46 = 301 truncates to 45.
                msg.Area = Convert_Protocol_Area((byte)cbbWrite_Bank.SelectedIndex);
                // Parsed as decimal; text outside 0..65535 or non-numeric throws, so nothing is
                // sent.
                msg.Start = ushort.Parse(tbxWriteAddr.Text.Trim());
                msg.HexWriteData = tbxWriteData.Text.Trim();
                // With an odd count of characters, a localized resource string is appended before
                // the hex text is turned into bytes; the padded text is also what stays in
                // HexWriteData.
                if (msg.HexWriteData.Length % 2 != 0)
                {
                    msg.HexWriteData = msg.HexWriteData + Language.StringTable.GetString(ResFrmGbOpion_00003.Id00001);
                }
                msg.BwriteData = DrataVel.Reader.Api.Utils.Util.ConvertHexStringToByteArray(msg.HexWriteData);

                // AuthType and KeepCarrier are only set for index 1; other choices leave whatever
                // default the message type has.
                if (cbbWriteAnt.SelectedIndex == 1)
                {
                    msg.AuthType = (byte)1;
                }

                if (cbbWriteAgain.SelectedIndex >= 0)
                {
                    msg.IsFmshDispose = (byte)cbbWriteAgain.SelectedIndex;
                }
                if (cbbKeepCarrier.SelectedIndex == 1)
                {
                    msg.KeepCarrier = (byte)1;
                }

                if (m_clientConn != null)
                {
                    m_clientConn.SendSynMsg(msg);
                    // RtCode 0 counts as success; any other code shows the device's RtMsg text
                    // instead.
                    if (msg.RtCode == 0)
                    {
                        this.ShowTip(OPTION_SUCCESS, 2000);
                    }
                    else
                    {
                        this.ShowTip(msg.RtMsg, 2000);
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Maps a write-bank combo index to a protocol area: 0 gives 0x10, 1 gives 0x20, and n &gt;
        /// 1 gives n + 46, so 2 gives 0x30 and the last index, 17, gives 0x3F.
        /// </summary>
        private byte Convert_Protocol_Area(byte area)
        {
            byte btArea = 0;
            if (area == 0)
            {
                btArea = 0x10;
            }
            else if (area == 1)
            {
                btArea = 0x20;
            }
            else if (area > 1)
            {
                btArea = (byte)(area + 46);
            }
            return btArea;
        }

        /// <summary>
        /// Maps a 1-based index to an area: 1 gives 0x00, 2 gives 0x10, 3 gives 0x20, and n &gt; 3
        /// gives n + 44, so 4 gives 0x30; 0 falls through to 0. This offset is two lower than in
        /// Convert_Protocol_Area because the index starts one position later.
        /// </summary>
        private byte Un_Convert_Protocol_Area(byte area)
        {
            byte btArea = 0;
            if (area == 1)
            {
                btArea = 0x00;
            }
            else if (area == 2)
            {
                btArea = 0x10;
            }
            else if (area == 3)
            {
                btArea = 0x20;
            }
            else if (area > 3)
            {
                btArea = (byte)(area + 44);
            }
            return btArea;
        }

        /// <summary>
        /// Reverses Un_Convert_Protocol_Area: 0x00 gives 1, 0x10 gives 2, 0x20 gives 3, and 0x30 or
        /// above gives area - 44 (0x30 gives 4); any other value, such as 0x05, gives 0.
        /// </summary>
        private byte Un_Convert_Lock_Area(byte area)
        {
            byte btArea = 0;
            if (area == 0x00)
            {
                btArea = 1;
            }
            else if (area == 0x10)
            {
                btArea = 2;
            }
            else if (area == 0x20)
            {
                btArea = 3;
            }
            else if (area >= 0x30)
            {
                btArea = (byte)(area - 44);
            }
            return btArea;
        }

        /// <summary>
        /// Lock type indices 0 to 3 pass through unchanged, while 4, 5 and 6 become 0x11, 0x12 and
        /// 0x13.
        /// </summary>
        private byte Convert_Lock_Type(byte area)
        {
            byte btArea = area;
            if (area == 0x04)
            {
                btArea = 0x11;
            }
            else if (area == 0x05)
            {
                btArea = 0x12;
            }
            else if (area == 0x06)
            {
                btArea = 0x13;
            }
            return btArea;
        }
        /// <summary>
        /// 锁标签
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnLockTag_Click(object sender, EventArgs e)
        {
            try
            {
                // Follows the same build, send and tip order as the write handler, but carries
                // only an area and lock parameter besides the filter and password.
                MsgBaseLockGb msg = new MsgBaseLockGb();
                msg.AntennaEnable = _AntennaEnable;
                msg.Filter = GenerateFilter();
                msg.HexPassword = tbxPassword.Text.Trim();

                // The +1 aligns the lock list with Un_Convert_Protocol_Area's 1-based input: index
                // 1 becomes 2, then 0x10. With no selection, -1 + 1 = 0, which maps to 0.
                msg.Area = Un_Convert_Protocol_Area((byte)(cbbLock_Real.SelectedIndex + 1));
                msg.LockParam = Convert_Lock_Type((byte)cbbLock_Type.SelectedIndex);

                if (m_clientConn != null)
                {
                    m_clientConn.SendSynMsg(msg);
                    if (msg.RtCode == 0)
                    {
                        this.ShowTip(OPTION_SUCCESS, 2000);
                    }
                    else
                    {
                        this.ShowTip(msg.RtMsg, 2000);
                    }
                }
            }
            catch
            {
            }
        }

        private void btnDestory_Click(object sender, EventArgs e)
        {
            try
            {
                MsgBaseDestoryGb msg = new MsgBaseDestoryGb();
                msg.AntennaEnable = _AntennaEnable;
                msg.Filter = GenerateFilter();
                // The destroy command takes its password from its own tab box, not from the shared
                // tbxPassword.
                msg.HexPassword = tbxDestoryData.Text.Trim();

                if (m_clientConn != null)
                {
                    m_clientConn.SendSynMsg(msg);
                    if (msg.RtCode == 0)
                    {
                        this.ShowTip(OPTION_SUCCESS, 2000);
                    }
                    else
                    {
                        this.ShowTip(msg.RtMsg, 2000);
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Returns null when the mask area index is 0 or nothing is selected. Otherwise it returns
        /// a filter whose data comes from the mask box that matches the mapped area.
        /// </summary>
        private ParamEpcFilter GenerateFilter()
        {
            ParamEpcFilter filter = null;
            try
            {
                if (this.cbbMask_Area.SelectedIndex > 0)
                {
                    filter = new ParamEpcFilter();
                    filter.Area = Un_Convert_Protocol_Area((byte)cbbMask_Area.SelectedIndex);
                    // Parsed as decimal; a parse failure propagates through the rethrow to the
                    // calling click handler.
                    filter.BitStart = ushort.Parse(tbxMask_Start.Text.Trim());
                    // Mask index 1 (0x00) takes the TID text, index 2 (0x10) the EPC text, and
                    // index 3 (0x20) or any higher area the User text.
                    switch (filter.Area)
                    {
                        case 0x00:
                            filter.HexData = tbxMask_TID.Text.Trim();
                            break;
                        case 0x10:
                            filter.HexData = tbxMask_EPC.Text.Trim();
                            break;
                        case 0x20:
                            filter.HexData = tbxMask_User.Text.Trim();
                            break;
                        default:
                            filter.HexData = tbxMask_User.Text.Trim();
                            break;
                    }

                    filter.BData = Util.ConvertHexStringToByteArray(filter.HexData);
                    // Length in bits is eight per byte, so a 12-byte EPC gives 96. The byte cast
                    // holds exact values only up to 31 bytes (248 bits).
                    filter.BitLength = (byte)(filter.BData.Length * 8);
                }
            }
            catch
            {
                throw;
            }
            return filter;
        }

        /// <summary>
        /// Each of the three attach modes writes its own localized resource string into the write
        /// address box; with no selection the box is left unchanged.
        /// </summary>
        private void attachedData_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbbAttachMode.SelectedIndex == 0)
            {
                tbxWriteAddr.Text = Language.StringTable.GetString(ResFrmGbOpion_00003.Id00001);
            }
            else if (cbbAttachMode.SelectedIndex == 1)
            {
                tbxWriteAddr.Text = Language.StringTable.GetString(ResFrmGbOpion_00003.Id00002);
            }
            else if (cbbAttachMode.SelectedIndex == 2)
            {
                tbxWriteAddr.Text = Language.StringTable.GetString(ResFrmGbOpion_00003.Id00007);
            }
        }

        /// <summary>
        /// Same as the attach handler but with two choices. Whichever of the two mode combos
        /// changed last decides the address text that btnWriteTag_Click parses.
        /// </summary>
        private void cbbWriteMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbbWriteMode.SelectedIndex == 0)
            {
                tbxWriteAddr.Text = Language.StringTable.GetString(ResFrmGbOpion_00003.Id00001);
            }
            else if (cbbWriteMode.SelectedIndex == 1)
            {
                tbxWriteAddr.Text = Language.StringTable.GetString(ResFrmGbOpion_00003.Id00002);
            }
        }

        /// <summary>
        /// Bank index 1 shows only the write-mode combo, any higher index shows only the
        /// attach-mode combo, and index 0 or no selection hides both.
        /// </summary>
        private void cbbCaption_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbbWrite_Bank.SelectedIndex == 1)
            {
                cbbWriteMode.Visible = true;
                cbbAttachMode.Visible = false;
            }
            else if (cbbWrite_Bank.SelectedIndex > 1)
            {
                cbbWriteMode.Visible = false;
                cbbAttachMode.Visible = true;
            }
            else
            {
                cbbWriteMode.Visible = false;
                cbbAttachMode.Visible = false;
            }
        }
        #endregion

        #region Windows Form Designer generated code

        /// <summary>
        /// Builds every control and takes its layout and text from the form's resources. It also
        /// wires the handlers: the buttons to their click methods, the bank combo to
        /// cbbCaption_SelectedIndexChanged, the two mode combos to the address setters, and Shown
        /// to the prefill. groupBox1 is added to the form beside the tab control, so its filter and
        /// password apply to every tab.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmGbOpion));
            this.superTabControl1 = new DevComponents.DotNetBar.SuperTabControl();
            this.superTabControlPanel1 = new DevComponents.DotNetBar.SuperTabControlPanel();
            this.cbbWriteMode = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.cbiWriteMode1 = new DevComponents.Editors.ComboItem();
            this.cbiWriteMode2 = new DevComponents.Editors.ComboItem();
            this.cbbAttachMode = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.cbiAttachMode1 = new DevComponents.Editors.ComboItem();
            this.cbiAttachMode2 = new DevComponents.Editors.ComboItem();
            this.cbiAttachMode3 = new DevComponents.Editors.ComboItem();
            this.cbbWriteAgain = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.cbiWriteAgain1 = new DevComponents.Editors.ComboItem();
            this.cbiWriteAgain2 = new DevComponents.Editors.ComboItem();
            this.cbbWriteAnt = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.cbiWriteAnt1 = new DevComponents.Editors.ComboItem();
            this.cbiWriteAnt2 = new DevComponents.Editors.ComboItem();
            this.cbbKeepCarrier = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.cbiKeepCarrier1 = new DevComponents.Editors.ComboItem();
            this.cbiKeepCarrier2 = new DevComponents.Editors.ComboItem();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.cbbWrite_Bank = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.cbiWriteBank1 = new DevComponents.Editors.ComboItem();
            this.cbiWriteBank2 = new DevComponents.Editors.ComboItem();
            this.cbiWriteBank3 = new DevComponents.Editors.ComboItem();
            this.cbiWriteBank4 = new DevComponents.Editors.ComboItem();
            this.cbiWriteBank5 = new DevComponents.Editors.ComboItem();
            this.cbiWriteBank6 = new DevComponents.Editors.ComboItem();
            this.cbiWriteBank7 = new DevComponents.Editors.ComboItem();
            this.cbiWriteBank8 = new DevComponents.Editors.ComboItem();
            this.cbiWriteBank9 = new DevComponents.Editors.ComboItem();
            this.cbiWriteBank10 = new DevComponents.Editors.ComboItem();
            this.cbiWriteBank11 = new DevComponents.Editors.ComboItem();
            this.cbiWriteBank12 = new DevComponents.Editors.ComboItem();
            this.cbiWriteBank13 = new DevComponents.Editors.ComboItem();
            this.cbiWriteBank14 = new DevComponents.Editors.ComboItem();
            this.cbiWriteBank15 = new DevComponents.Editors.ComboItem();
            this.cbiWriteBank16 = new DevComponents.Editors.ComboItem();
            this.cbiWriteBank17 = new DevComponents.Editors.ComboItem();
            this.cbiWriteBank18 = new DevComponents.Editors.ComboItem();
            this.tbxWriteData = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.btnWriteTag = new System.Windows.Forms.Button();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.labelX6 = new DevComponents.DotNetBar.LabelX();
            this.tbxWriteAddr = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.superTabItem1 = new DevComponents.DotNetBar.SuperTabItem();
            this.superTabControlPanel2 = new DevComponents.DotNetBar.SuperTabControlPanel();
            this.cbbLock_Real = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.cbiLockReal1 = new DevComponents.Editors.ComboItem();
            this.cbiLockReal2 = new DevComponents.Editors.ComboItem();
            this.cbiLockReal3 = new DevComponents.Editors.ComboItem();
            this.cbiLockReal5 = new DevComponents.Editors.ComboItem();
            this.cbiLockReal6 = new DevComponents.Editors.ComboItem();
            this.cbiLockReal7 = new DevComponents.Editors.ComboItem();
            this.cbiLockReal8 = new DevComponents.Editors.ComboItem();
            this.cbiLockReal9 = new DevComponents.Editors.ComboItem();
            this.cbiLockReal10 = new DevComponents.Editors.ComboItem();
            this.cbiLockReal11 = new DevComponents.Editors.ComboItem();
            this.cbiLockReal12 = new DevComponents.Editors.ComboItem();
            this.cbiLockReal13 = new DevComponents.Editors.ComboItem();
            this.cbiLockReal14 = new DevComponents.Editors.ComboItem();
            this.cbiLockReal15 = new DevComponents.Editors.ComboItem();
            this.cbiLockReal16 = new DevComponents.Editors.ComboItem();
            this.cbiLockReal17 = new DevComponents.Editors.ComboItem();
            this.cbiLockReal18 = new DevComponents.Editors.ComboItem();
            this.cbiLockReal19 = new DevComponents.Editors.ComboItem();
            this.cbbLock_Type = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.cbiLockType1 = new DevComponents.Editors.ComboItem();
            this.cbiLockType2 = new DevComponents.Editors.ComboItem();
            this.cbiLockType3 = new DevComponents.Editors.ComboItem();
            this.cbiLockType4 = new DevComponents.Editors.ComboItem();
            this.cbiLockType5 = new DevComponents.Editors.ComboItem();
            this.cbiLockType6 = new DevComponents.Editors.ComboItem();
            this.cbiLockType7 = new DevComponents.Editors.ComboItem();
            this.labelX7 = new DevComponents.DotNetBar.LabelX();
            this.labelX8 = new DevComponents.DotNetBar.LabelX();
            this.btnLockTag = new System.Windows.Forms.Button();
            this.superTabItem2 = new DevComponents.DotNetBar.SuperTabItem();
            this.superTabControlPanel3 = new DevComponents.DotNetBar.SuperTabControlPanel();
            this.btnDestory = new System.Windows.Forms.Button();
            this.labelX9 = new DevComponents.DotNetBar.LabelX();
            this.tbxDestoryData = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.superTabItem3 = new DevComponents.DotNetBar.SuperTabItem();
            this.superTabControlPanel4 = new DevComponents.DotNetBar.SuperTabControlPanel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.cbbMask_Area = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.cbiMaskArea1 = new DevComponents.Editors.ComboItem();
            this.cbiMaskArea2 = new DevComponents.Editors.ComboItem();
            this.cbiMaskArea3 = new DevComponents.Editors.ComboItem();
            this.cbiMaskArea4 = new DevComponents.Editors.ComboItem();
            this.cbiMaskArea5 = new DevComponents.Editors.ComboItem();
            this.cbiMaskArea6 = new DevComponents.Editors.ComboItem();
            this.cbiMaskArea7 = new DevComponents.Editors.ComboItem();
            this.cbiMaskArea8 = new DevComponents.Editors.ComboItem();
            this.cbiMaskArea9 = new DevComponents.Editors.ComboItem();
            this.cbiMaskArea10 = new DevComponents.Editors.ComboItem();
            this.cbiMaskArea11 = new DevComponents.Editors.ComboItem();
            this.cbiMaskArea12 = new DevComponents.Editors.ComboItem();
            this.cbiMaskArea13 = new DevComponents.Editors.ComboItem();
            this.cbiMaskArea14 = new DevComponents.Editors.ComboItem();
            this.cbiMaskArea15 = new DevComponents.Editors.ComboItem();
            this.cbiMaskArea16 = new DevComponents.Editors.ComboItem();
            this.cbiMaskArea17 = new DevComponents.Editors.ComboItem();
            this.cbiMaskArea18 = new DevComponents.Editors.ComboItem();
            this.cbiMaskArea19 = new DevComponents.Editors.ComboItem();
            this.cbiMaskArea20 = new DevComponents.Editors.ComboItem();
            this.cbiMaskArea21 = new DevComponents.Editors.ComboItem();
            this.labelX10 = new DevComponents.DotNetBar.LabelX();
            this.tbxPassword = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX11 = new DevComponents.DotNetBar.LabelX();
            this.labelX12 = new DevComponents.DotNetBar.LabelX();
            this.labelX13 = new DevComponents.DotNetBar.LabelX();
            this.tbxMask_User = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.tbxMask_TID = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.tbxMask_EPC = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX14 = new DevComponents.DotNetBar.LabelX();
            this.tbxMask_Start = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.cbiLockReal4 = new DevComponents.Editors.ComboItem();
            ((System.ComponentModel.ISupportInitialize)(this.superTabControl1)).BeginInit();
            this.superTabControl1.SuspendLayout();
            this.superTabControlPanel1.SuspendLayout();
            this.superTabControlPanel2.SuspendLayout();
            this.superTabControlPanel3.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // superTabControl1
            // 
            this.superTabControl1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.superTabControl1.ControlBox.Category = resources.GetString("superTabControl1.ControlBox.Category");
            this.superTabControl1.ControlBox.CloseBox.Category = resources.GetString("superTabControl1.ControlBox.CloseBox.Category");
            this.superTabControl1.ControlBox.CloseBox.Description = resources.GetString("superTabControl1.ControlBox.CloseBox.Description");
            this.superTabControl1.ControlBox.CloseBox.Name = "";
            this.superTabControl1.ControlBox.Description = resources.GetString("superTabControl1.ControlBox.Description");
            this.superTabControl1.ControlBox.MenuBox.Category = resources.GetString("superTabControl1.ControlBox.MenuBox.Category");
            this.superTabControl1.ControlBox.MenuBox.Description = resources.GetString("superTabControl1.ControlBox.MenuBox.Description");
            this.superTabControl1.ControlBox.MenuBox.Name = "";
            this.superTabControl1.ControlBox.Name = "";
            this.superTabControl1.ControlBox.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.superTabControl1.ControlBox.MenuBox,
            this.superTabControl1.ControlBox.CloseBox});
            this.superTabControl1.Controls.Add(this.superTabControlPanel2);
            this.superTabControl1.Controls.Add(this.superTabControlPanel1);
            this.superTabControl1.Controls.Add(this.superTabControlPanel3);
            this.superTabControl1.Controls.Add(this.superTabControlPanel4);
            resources.ApplyResources(this.superTabControl1, "superTabControl1");
            this.superTabControl1.ForeColor = System.Drawing.Color.Black;
            this.superTabControl1.Name = "superTabControl1";
            this.superTabControl1.ReorderTabsEnabled = true;
            this.superTabControl1.SelectedTabIndex = 0;
            this.superTabControl1.Tabs.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.superTabItem1,
            this.superTabItem2,
            this.superTabItem3});
            this.superTabControl1.TabStyle = (DevComponents.DotNetBar.eSuperTabStyle)4;
            // 
            // superTabControlPanel1
            // 
            this.superTabControlPanel1.Controls.Add(this.cbbWriteMode);
            this.superTabControlPanel1.Controls.Add(this.cbbAttachMode);
            this.superTabControlPanel1.Controls.Add(this.cbbWriteAgain);
            this.superTabControlPanel1.Controls.Add(this.cbbWriteAnt);
            this.superTabControlPanel1.Controls.Add(this.cbbKeepCarrier);
            this.superTabControlPanel1.Controls.Add(this.labelX1);
            this.superTabControlPanel1.Controls.Add(this.labelX2);
            this.superTabControlPanel1.Controls.Add(this.labelX3);
            this.superTabControlPanel1.Controls.Add(this.cbbWrite_Bank);
            this.superTabControlPanel1.Controls.Add(this.tbxWriteData);
            this.superTabControlPanel1.Controls.Add(this.btnWriteTag);
            this.superTabControlPanel1.Controls.Add(this.labelX4);
            this.superTabControlPanel1.Controls.Add(this.labelX5);
            this.superTabControlPanel1.Controls.Add(this.labelX6);
            this.superTabControlPanel1.Controls.Add(this.tbxWriteAddr);
            resources.ApplyResources(this.superTabControlPanel1, "superTabControlPanel1");
            this.superTabControlPanel1.Name = "superTabControlPanel1";
            this.superTabControlPanel1.TabItem = this.superTabItem1;
            // 
            // cbbWriteMode
            // 
            this.cbbWriteMode.DisplayMember = "Text";
            this.cbbWriteMode.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbbWriteMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbWriteMode.ForeColor = System.Drawing.Color.Black;
            this.cbbWriteMode.FormattingEnabled = true;
            resources.ApplyResources(this.cbbWriteMode, "cbbWriteMode");
            this.cbbWriteMode.Items.AddRange(new object[] {
            this.cbiWriteMode1,
            this.cbiWriteMode2});
            this.cbbWriteMode.Name = "cbbWriteMode";
            this.cbbWriteMode.Style = (DevComponents.DotNetBar.eDotNetBarStyle)9;
            this.cbbWriteMode.SelectedIndexChanged += new System.EventHandler(this.cbbWriteMode_SelectedIndexChanged);
            // 
            // cbiWriteMode1
            // 
            resources.ApplyResources(this.cbiWriteMode1, "cbiWriteMode1");
            // 
            // cbiWriteMode2
            // 
            resources.ApplyResources(this.cbiWriteMode2, "cbiWriteMode2");
            // 
            // cbbAttachMode
            // 
            this.cbbAttachMode.DisplayMember = "Text";
            this.cbbAttachMode.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbbAttachMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbAttachMode.ForeColor = System.Drawing.Color.Black;
            this.cbbAttachMode.FormattingEnabled = true;
            resources.ApplyResources(this.cbbAttachMode, "cbbAttachMode");
            this.cbbAttachMode.Items.AddRange(new object[] {
            this.cbiAttachMode1,
            this.cbiAttachMode2,
            this.cbiAttachMode3});
            this.cbbAttachMode.Name = "cbbAttachMode";
            this.cbbAttachMode.Style = (DevComponents.DotNetBar.eDotNetBarStyle)9;
            this.cbbAttachMode.SelectedIndexChanged += new System.EventHandler(this.attachedData_SelectedIndexChanged);
            // 
            // cbiAttachMode1
            // 
            resources.ApplyResources(this.cbiAttachMode1, "cbiAttachMode1");
            // 
            // cbiAttachMode2
            // 
            resources.ApplyResources(this.cbiAttachMode2, "cbiAttachMode2");
            // 
            // cbiAttachMode3
            // 
            resources.ApplyResources(this.cbiAttachMode3, "cbiAttachMode3");
            // 
            // cbbWriteAgain
            // 
            this.cbbWriteAgain.DisplayMember = "Text";
            this.cbbWriteAgain.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbbWriteAgain.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbWriteAgain.ForeColor = System.Drawing.Color.Black;
            this.cbbWriteAgain.FormattingEnabled = true;
            resources.ApplyResources(this.cbbWriteAgain, "cbbWriteAgain");
            this.cbbWriteAgain.Items.AddRange(new object[] {
            this.cbiWriteAgain1,
            this.cbiWriteAgain2});
            this.cbbWriteAgain.Name = "cbbWriteAgain";
            this.cbbWriteAgain.Style = (DevComponents.DotNetBar.eDotNetBarStyle)9;
            // 
            // cbiWriteAgain1
            // 
            resources.ApplyResources(this.cbiWriteAgain1, "cbiWriteAgain1");
            // 
            // cbiWriteAgain2
            // 
            resources.ApplyResources(this.cbiWriteAgain2, "cbiWriteAgain2");
            // 
            // cbbWriteAnt
            // 
            this.cbbWriteAnt.DisplayMember = "Text";
            this.cbbWriteAnt.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbbWriteAnt.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbWriteAnt.ForeColor = System.Drawing.Color.Black;
            this.cbbWriteAnt.FormattingEnabled = true;
            resources.ApplyResources(this.cbbWriteAnt, "cbbWriteAnt");
            this.cbbWriteAnt.Items.AddRange(new object[] {
            this.cbiWriteAnt1,
            this.cbiWriteAnt2});
            this.cbbWriteAnt.Name = "cbbWriteAnt";
            this.cbbWriteAnt.Style = (DevComponents.DotNetBar.eDotNetBarStyle)9;
            // 
            // cbiWriteAnt1
            // 
            resources.ApplyResources(this.cbiWriteAnt1, "cbiWriteAnt1");
            // 
            // cbiWriteAnt2
            // 
            resources.ApplyResources(this.cbiWriteAnt2, "cbiWriteAnt2");
            // 
            // cbbKeepCarrier
            // 
            this.cbbKeepCarrier.DisplayMember = "Text";
            this.cbbKeepCarrier.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbbKeepCarrier.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbKeepCarrier.ForeColor = System.Drawing.Color.Black;
            this.cbbKeepCarrier.FormattingEnabled = true;
            resources.ApplyResources(this.cbbKeepCarrier, "cbbKeepCarrier");
            this.cbbKeepCarrier.Items.AddRange(new object[] {
            this.cbiKeepCarrier1,
            this.cbiKeepCarrier2});
            this.cbbKeepCarrier.Name = "cbbKeepCarrier";
            this.cbbKeepCarrier.Style = (DevComponents.DotNetBar.eDotNetBarStyle)9;
            // 
            // cbiKeepCarrier1
            // 
            resources.ApplyResources(this.cbiKeepCarrier1, "cbiKeepCarrier1");
            // 
            // cbiKeepCarrier2
            // 
            resources.ApplyResources(this.cbiKeepCarrier2, "cbiKeepCarrier2");
            // 
            // labelX1
            // 
            this.labelX1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            resources.ApplyResources(this.labelX1, "labelX1");
            this.labelX1.ForeColor = System.Drawing.Color.Black;
            this.labelX1.Name = "labelX1";
            // 
            // labelX2
            // 
            this.labelX2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            resources.ApplyResources(this.labelX2, "labelX2");
            this.labelX2.ForeColor = System.Drawing.Color.Black;
            this.labelX2.Name = "labelX2";
            // 
            // labelX3
            // 
            this.labelX3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            resources.ApplyResources(this.labelX3, "labelX3");
            this.labelX3.ForeColor = System.Drawing.Color.Black;
            this.labelX3.Name = "labelX3";
            // 
            // cbbWrite_Bank
            // 
            this.cbbWrite_Bank.DisplayMember = "Text";
            this.cbbWrite_Bank.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbbWrite_Bank.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbWrite_Bank.ForeColor = System.Drawing.Color.Black;
            this.cbbWrite_Bank.FormattingEnabled = true;
            resources.ApplyResources(this.cbbWrite_Bank, "cbbWrite_Bank");
            this.cbbWrite_Bank.Items.AddRange(new object[] {
            this.cbiWriteBank1,
            this.cbiWriteBank2,
            this.cbiWriteBank3,
            this.cbiWriteBank4,
            this.cbiWriteBank5,
            this.cbiWriteBank6,
            this.cbiWriteBank7,
            this.cbiWriteBank8,
            this.cbiWriteBank9,
            this.cbiWriteBank10,
            this.cbiWriteBank11,
            this.cbiWriteBank12,
            this.cbiWriteBank13,
            this.cbiWriteBank14,
            this.cbiWriteBank15,
            this.cbiWriteBank16,
            this.cbiWriteBank17,
            this.cbiWriteBank18});
            this.cbbWrite_Bank.Name = "cbbWrite_Bank";
            this.cbbWrite_Bank.Style = (DevComponents.DotNetBar.eDotNetBarStyle)9;
            this.cbbWrite_Bank.SelectedIndexChanged += new System.EventHandler(this.cbbCaption_SelectedIndexChanged);
            // 
            // cbiWriteBank1 .. cbiWriteBank18
            // 
            resources.ApplyResources(this.cbiWriteBank1, "cbiWriteBank1");
            resources.ApplyResources(this.cbiWriteBank2, "cbiWriteBank2");
            resources.ApplyResources(this.cbiWriteBank3, "cbiWriteBank3");
            resources.ApplyResources(this.cbiWriteBank4, "cbiWriteBank4");
            resources.ApplyResources(this.cbiWriteBank5, "cbiWriteBank5");
            resources.ApplyResources(this.cbiWriteBank6, "cbiWriteBank6");
            resources.ApplyResources(this.cbiWriteBank7, "cbiWriteBank7");
            resources.ApplyResources(this.cbiWriteBank8, "cbiWriteBank8");
            resources.ApplyResources(this.cbiWriteBank9, "cbiWriteBank9");
            resources.ApplyResources(this.cbiWriteBank10, "cbiWriteBank10");
            resources.ApplyResources(this.cbiWriteBank11, "cbiWriteBank11");
            resources.ApplyResources(this.cbiWriteBank12, "cbiWriteBank12");
            resources.ApplyResources(this.cbiWriteBank13, "cbiWriteBank13");
            resources.ApplyResources(this.cbiWriteBank14, "cbiWriteBank14");
            resources.ApplyResources(this.cbiWriteBank15, "cbiWriteBank15");
            resources.ApplyResources(this.cbiWriteBank16, "cbiWriteBank16");
            resources.ApplyResources(this.cbiWriteBank17, "cbiWriteBank17");
            resources.ApplyResources(this.cbiWriteBank18, "cbiWriteBank18");
            // 
            // tbxWriteData
            // 
            this.tbxWriteData.BackColor = System.Drawing.Color.White;
            this.tbxWriteData.Border.Class = "TextBoxBorder";
            this.tbxWriteData.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.tbxWriteData.DisabledBackColor = System.Drawing.Color.White;
            this.tbxWriteData.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.tbxWriteData, "tbxWriteData");
            this.tbxWriteData.Name = "tbxWriteData";
            this.tbxWriteData.PreventEnterBeep = true;
            // 
            // btnWriteTag
            // 
            this.btnWriteTag.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.btnWriteTag.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.btnWriteTag, "btnWriteTag");
            this.btnWriteTag.Name = "btnWriteTag";
            this.btnWriteTag.UseVisualStyleBackColor = false;
            this.btnWriteTag.Click += new System.EventHandler(this.btnWriteTag_Click);
            // 
            // labelX4
            // 
            this.labelX4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.labelX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            resources.ApplyResources(this.labelX4, "labelX4");
            this.labelX4.ForeColor = System.Drawing.Color.Black;
            this.labelX4.Name = "labelX4";
            // 
            // labelX5
            // 
            this.labelX5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.labelX5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            resources.ApplyResources(this.labelX5, "labelX5");
            this.labelX5.ForeColor = System.Drawing.Color.Black;
            this.labelX5.Name = "labelX5";
            // 
            // labelX6
            // 
            this.labelX6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.labelX6.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            resources.ApplyResources(this.labelX6, "labelX6");
            this.labelX6.ForeColor = System.Drawing.Color.Black;
            this.labelX6.Name = "labelX6";
            // 
            // tbxWriteAddr
            // 
            this.tbxWriteAddr.BackColor = System.Drawing.Color.White;
            this.tbxWriteAddr.Border.Class = "TextBoxBorder";
            this.tbxWriteAddr.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.tbxWriteAddr.DisabledBackColor = System.Drawing.Color.White;
            this.tbxWriteAddr.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.tbxWriteAddr, "tbxWriteAddr");
            this.tbxWriteAddr.Name = "tbxWriteAddr";
            this.tbxWriteAddr.PreventEnterBeep = true;
            // 
            // superTabItem1
            // 
            this.superTabItem1.AttachedControl = this.superTabControlPanel1;
            this.superTabItem1.GlobalItem = false;
            this.superTabItem1.Name = "superTabItem1";
            resources.ApplyResources(this.superTabItem1, "superTabItem1");
            // 
            // superTabControlPanel2
            // 
            this.superTabControlPanel2.Controls.Add(this.cbbLock_Real);
            this.superTabControlPanel2.Controls.Add(this.cbbLock_Type);
            this.superTabControlPanel2.Controls.Add(this.labelX7);
            this.superTabControlPanel2.Controls.Add(this.labelX8);
            this.superTabControlPanel2.Controls.Add(this.btnLockTag);
            resources.ApplyResources(this.superTabControlPanel2, "superTabControlPanel2");
            this.superTabControlPanel2.Name = "superTabControlPanel2";
            this.superTabControlPanel2.TabItem = this.superTabItem2;
            // 
            // cbbLock_Real
            // 
            this.cbbLock_Real.DisplayMember = "Text";
            this.cbbLock_Real.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbbLock_Real.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbLock_Real.ForeColor = System.Drawing.Color.Black;
            this.cbbLock_Real.FormattingEnabled = true;
            resources.ApplyResources(this.cbbLock_Real, "cbbLock_Real");
            this.cbbLock_Real.Items.AddRange(new object[] {
            this.cbiLockReal1,
            this.cbiLockReal2,
            this.cbiLockReal3,
            this.cbiLockReal4,
            this.cbiLockReal5,
            this.cbiLockReal6,
            this.cbiLockReal7,
            this.cbiLockReal8,
            this.cbiLockReal9,
            this.cbiLockReal10,
            this.cbiLockReal11,
            this.cbiLockReal12,
            this.cbiLockReal13,
            this.cbiLockReal14,
            this.cbiLockReal15,
            this.cbiLockReal16,
            this.cbiLockReal17,
            this.cbiLockReal18,
            this.cbiLockReal19});
            this.cbbLock_Real.Name = "cbbLock_Real";
            this.cbbLock_Real.Style = (DevComponents.DotNetBar.eDotNetBarStyle)9;
            // 
            // cbiLockReal1 .. cbiLockReal19
            // 
            resources.ApplyResources(this.cbiLockReal1, "cbiLockReal1");
            resources.ApplyResources(this.cbiLockReal2, "cbiLockReal2");
            resources.ApplyResources(this.cbiLockReal3, "cbiLockReal3");
            resources.ApplyResources(this.cbiLockReal5, "cbiLockReal5");
            resources.ApplyResources(this.cbiLockReal6, "cbiLockReal6");
            resources.ApplyResources(this.cbiLockReal7, "cbiLockReal7");
            resources.ApplyResources(this.cbiLockReal8, "cbiLockReal8");
            resources.ApplyResources(this.cbiLockReal9, "cbiLockReal9");
            resources.ApplyResources(this.cbiLockReal10, "cbiLockReal10");
            resources.ApplyResources(this.cbiLockReal11, "cbiLockReal11");
            resources.ApplyResources(this.cbiLockReal12, "cbiLockReal12");
            resources.ApplyResources(this.cbiLockReal13, "cbiLockReal13");
            resources.ApplyResources(this.cbiLockReal14, "cbiLockReal14");
            resources.ApplyResources(this.cbiLockReal15, "cbiLockReal15");
            resources.ApplyResources(this.cbiLockReal16, "cbiLockReal16");
            resources.ApplyResources(this.cbiLockReal17, "cbiLockReal17");
            resources.ApplyResources(this.cbiLockReal18, "cbiLockReal18");
            resources.ApplyResources(this.cbiLockReal19, "cbiLockReal19");
            // 
            // cbbLock_Type
            // 
            this.cbbLock_Type.DisplayMember = "Text";
            this.cbbLock_Type.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbbLock_Type.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbLock_Type.ForeColor = System.Drawing.Color.Black;
            this.cbbLock_Type.FormattingEnabled = true;
            resources.ApplyResources(this.cbbLock_Type, "cbbLock_Type");
            this.cbbLock_Type.Items.AddRange(new object[] {
            this.cbiLockType1,
            this.cbiLockType2,
            this.cbiLockType3,
            this.cbiLockType4,
            this.cbiLockType5,
            this.cbiLockType6,
            this.cbiLockType7});
            this.cbbLock_Type.Name = "cbbLock_Type";
            this.cbbLock_Type.Style = (DevComponents.DotNetBar.eDotNetBarStyle)9;
            // 
            // cbiLockType1 .. cbiLockType7
            // 
            resources.ApplyResources(this.cbiLockType1, "cbiLockType1");
            resources.ApplyResources(this.cbiLockType2, "cbiLockType2");
            resources.ApplyResources(this.cbiLockType3, "cbiLockType3");
            resources.ApplyResources(this.cbiLockType4, "cbiLockType4");
            resources.ApplyResources(this.cbiLockType5, "cbiLockType5");
            resources.ApplyResources(this.cbiLockType6, "cbiLockType6");
            resources.ApplyResources(this.cbiLockType7, "cbiLockType7");
            // 
            // labelX7
            // 
            this.labelX7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.labelX7.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            resources.ApplyResources(this.labelX7, "labelX7");
            this.labelX7.ForeColor = System.Drawing.Color.Black;
            this.labelX7.Name = "labelX7";
            // 
            // labelX8
            // 
            this.labelX8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.labelX8.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            resources.ApplyResources(this.labelX8, "labelX8");
            this.labelX8.ForeColor = System.Drawing.Color.Black;
            this.labelX8.Name = "labelX8";
            // 
            // btnLockTag
            // 
            this.btnLockTag.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.btnLockTag.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.btnLockTag, "btnLockTag");
            this.btnLockTag.Name = "btnLockTag";
            this.btnLockTag.UseVisualStyleBackColor = false;
            this.btnLockTag.Click += new System.EventHandler(this.btnLockTag_Click);
            // 
            // superTabItem2
            // 
            this.superTabItem2.AttachedControl = this.superTabControlPanel2;
            this.superTabItem2.GlobalItem = false;
            this.superTabItem2.Name = "superTabItem2";
            resources.ApplyResources(this.superTabItem2, "superTabItem2");
            // 
            // superTabControlPanel3
            // 
            this.superTabControlPanel3.Controls.Add(this.btnDestory);
            this.superTabControlPanel3.Controls.Add(this.labelX9);
            this.superTabControlPanel3.Controls.Add(this.tbxDestoryData);
            resources.ApplyResources(this.superTabControlPanel3, "superTabControlPanel3");
            this.superTabControlPanel3.Name = "superTabControlPanel3";
            this.superTabControlPanel3.TabItem = this.superTabItem3;
            // 
            // btnDestory
            // 
            this.btnDestory.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.btnDestory.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.btnDestory, "btnDestory");
            this.btnDestory.Name = "btnDestory";
            this.btnDestory.UseVisualStyleBackColor = false;
            this.btnDestory.Click += new System.EventHandler(this.btnDestory_Click);
            // 
            // labelX9
            // 
            this.labelX9.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.labelX9.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            resources.ApplyResources(this.labelX9, "labelX9");
            this.labelX9.ForeColor = System.Drawing.Color.Black;
            this.labelX9.Name = "labelX9";
            // 
            // tbxDestoryData
            // 
            this.tbxDestoryData.BackColor = System.Drawing.Color.White;
            this.tbxDestoryData.Border.Class = "TextBoxBorder";
            this.tbxDestoryData.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.tbxDestoryData.DisabledBackColor = System.Drawing.Color.White;
            this.tbxDestoryData.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.tbxDestoryData, "tbxDestoryData");
            this.tbxDestoryData.Name = "tbxDestoryData";
            this.tbxDestoryData.PreventEnterBeep = true;
            // 
            // superTabItem3
            // 
            this.superTabItem3.AttachedControl = this.superTabControlPanel3;
            this.superTabItem3.GlobalItem = false;
            this.superTabItem3.Name = "superTabItem3";
            resources.ApplyResources(this.superTabItem3, "superTabItem3");
            // 
            // superTabControlPanel4
            // 
            resources.ApplyResources(this.superTabControlPanel4, "superTabControlPanel4");
            this.superTabControlPanel4.Name = "superTabControlPanel4";
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.groupBox1.Controls.Add(this.cbbMask_Area);
            this.groupBox1.Controls.Add(this.labelX10);
            this.groupBox1.Controls.Add(this.tbxPassword);
            this.groupBox1.Controls.Add(this.labelX11);
            this.groupBox1.Controls.Add(this.labelX12);
            this.groupBox1.Controls.Add(this.labelX13);
            this.groupBox1.Controls.Add(this.tbxMask_User);
            this.groupBox1.Controls.Add(this.tbxMask_TID);
            this.groupBox1.Controls.Add(this.tbxMask_EPC);
            this.groupBox1.Controls.Add(this.labelX14);
            this.groupBox1.Controls.Add(this.tbxMask_Start);
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.ForeColor = System.Drawing.Color.Black;
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // cbbMask_Area
            // 
            this.cbbMask_Area.DisplayMember = "Text";
            this.cbbMask_Area.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbbMask_Area.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbMask_Area.ForeColor = System.Drawing.Color.Black;
            this.cbbMask_Area.FormattingEnabled = true;
            resources.ApplyResources(this.cbbMask_Area, "cbbMask_Area");
            this.cbbMask_Area.Items.AddRange(new object[] {
            this.cbiMaskArea1,
            this.cbiMaskArea2,
            this.cbiMaskArea3,
            this.cbiMaskArea4,
            this.cbiMaskArea5,
            this.cbiMaskArea6,
            this.cbiMaskArea7,
            this.cbiMaskArea8,
            this.cbiMaskArea9,
            this.cbiMaskArea10,
            this.cbiMaskArea11,
            this.cbiMaskArea12,
            this.cbiMaskArea13,
            this.cbiMaskArea14,
            this.cbiMaskArea15,
            this.cbiMaskArea16,
            this.cbiMaskArea17,
            this.cbiMaskArea18,
            this.cbiMaskArea19,
            this.cbiMaskArea20,
            this.cbiMaskArea21});
            this.cbbMask_Area.Name = "cbbMask_Area";
            this.cbbMask_Area.Style = (DevComponents.DotNetBar.eDotNetBarStyle)9;
            // 
            // cbiMaskArea1 .. cbiMaskArea21
            // 
            resources.ApplyResources(this.cbiMaskArea1, "cbiMaskArea1");
            resources.ApplyResources(this.cbiMaskArea2, "cbiMaskArea2");
            resources.ApplyResources(this.cbiMaskArea3, "cbiMaskArea3");
            resources.ApplyResources(this.cbiMaskArea4, "cbiMaskArea4");
            resources.ApplyResources(this.cbiMaskArea5, "cbiMaskArea5");
            resources.ApplyResources(this.cbiMaskArea6, "cbiMaskArea6");
            resources.ApplyResources(this.cbiMaskArea7, "cbiMaskArea7");
            resources.ApplyResources(this.cbiMaskArea8, "cbiMaskArea8");
            resources.ApplyResources(this.cbiMaskArea9, "cbiMaskArea9");
            resources.ApplyResources(this.cbiMaskArea10, "cbiMaskArea10");
            resources.ApplyResources(this.cbiMaskArea11, "cbiMaskArea11");
            resources.ApplyResources(this.cbiMaskArea12, "cbiMaskArea12");
            resources.ApplyResources(this.cbiMaskArea13, "cbiMaskArea13");
            resources.ApplyResources(this.cbiMaskArea14, "cbiMaskArea14");
            resources.ApplyResources(this.cbiMaskArea15, "cbiMaskArea15");
            resources.ApplyResources(this.cbiMaskArea16, "cbiMaskArea16");
            resources.ApplyResources(this.cbiMaskArea17, "cbiMaskArea17");
            resources.ApplyResources(this.cbiMaskArea18, "cbiMaskArea18");
            resources.ApplyResources(this.cbiMaskArea19, "cbiMaskArea19");
            resources.ApplyResources(this.cbiMaskArea20, "cbiMaskArea20");
            resources.ApplyResources(this.cbiMaskArea21, "cbiMaskArea21");
            // 
            // labelX10
            // 
            this.labelX10.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.labelX10.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            resources.ApplyResources(this.labelX10, "labelX10");
            this.labelX10.ForeColor = System.Drawing.Color.Black;
            this.labelX10.Name = "labelX10";
            // 
            // tbxPassword
            // 
            this.tbxPassword.BackColor = System.Drawing.Color.White;
            this.tbxPassword.Border.Class = "TextBoxBorder";
            this.tbxPassword.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.tbxPassword.DisabledBackColor = System.Drawing.Color.White;
            this.tbxPassword.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.tbxPassword, "tbxPassword");
            this.tbxPassword.Name = "tbxPassword";
            this.tbxPassword.PreventEnterBeep = true;
            // 
            // labelX11
            // 
            this.labelX11.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.labelX11.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            resources.ApplyResources(this.labelX11, "labelX11");
            this.labelX11.ForeColor = System.Drawing.Color.Black;
            this.labelX11.Name = "labelX11";
            // 
            // labelX12
            // 
            this.labelX12.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.labelX12.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            resources.ApplyResources(this.labelX12, "labelX12");
            this.labelX12.ForeColor = System.Drawing.Color.Black;
            this.labelX12.Name = "labelX12";
            // 
            // labelX13
            // 
            this.labelX13.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.labelX13.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            resources.ApplyResources(this.labelX13, "labelX13");
            this.labelX13.ForeColor = System.Drawing.Color.Black;
            this.labelX13.Name = "labelX13";
            // 
            // tbxMask_User
            // 
            this.tbxMask_User.BackColor = System.Drawing.Color.White;
            this.tbxMask_User.Border.Class = "TextBoxBorder";
            this.tbxMask_User.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.tbxMask_User.DisabledBackColor = System.Drawing.Color.White;
            this.tbxMask_User.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.tbxMask_User, "tbxMask_User");
            this.tbxMask_User.Name = "tbxMask_User";
            this.tbxMask_User.PreventEnterBeep = true;
            this.tbxMask_User.ReadOnly = true;
            // 
            // tbxMask_TID
            // 
            this.tbxMask_TID.BackColor = System.Drawing.Color.White;
            this.tbxMask_TID.Border.Class = "TextBoxBorder";
            this.tbxMask_TID.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.tbxMask_TID.DisabledBackColor = System.Drawing.Color.White;
            this.tbxMask_TID.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.tbxMask_TID, "tbxMask_TID");
            this.tbxMask_TID.Name = "tbxMask_TID";
            this.tbxMask_TID.PreventEnterBeep = true;
            this.tbxMask_TID.ReadOnly = true;
            // 
            // tbxMask_EPC
            // 
            this.tbxMask_EPC.BackColor = System.Drawing.Color.White;
            this.tbxMask_EPC.Border.Class = "TextBoxBorder";
            this.tbxMask_EPC.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.tbxMask_EPC.DisabledBackColor = System.Drawing.Color.White;
            this.tbxMask_EPC.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.tbxMask_EPC, "tbxMask_EPC");
            this.tbxMask_EPC.Name = "tbxMask_EPC";
            this.tbxMask_EPC.PreventEnterBeep = true;
            this.tbxMask_EPC.ReadOnly = true;
            // 
            // labelX14
            // 
            this.labelX14.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.labelX14.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            resources.ApplyResources(this.labelX14, "labelX14");
            this.labelX14.ForeColor = System.Drawing.Color.Black;
            this.labelX14.Name = "labelX14";
            // 
            // tbxMask_Start
            // 
            this.tbxMask_Start.BackColor = System.Drawing.Color.White;
            this.tbxMask_Start.Border.Class = "TextBoxBorder";
            this.tbxMask_Start.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.tbxMask_Start.DisabledBackColor = System.Drawing.Color.White;
            this.tbxMask_Start.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.tbxMask_Start, "tbxMask_Start");
            this.tbxMask_Start.Name = "tbxMask_Start";
            this.tbxMask_Start.PreventEnterBeep = true;
            // 
            // cbiLockReal4
            // 
            resources.ApplyResources(this.cbiLockReal4, "cbiLockReal4");
            // 
            // FrmGbOpion
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.superTabControl1);
            this.Controls.Add(this.groupBox1);
            this.Name = "FrmGbOpion";
            this.Shown += new System.EventHandler(this.FrmGbOpion_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.superTabControl1)).EndInit();
            this.superTabControl1.ResumeLayout(false);
            this.superTabControlPanel1.ResumeLayout(false);
            this.superTabControlPanel2.ResumeLayout(false);
            this.superTabControlPanel3.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
