/*
 * Edits the inventory parameters of a MsgBaseInventoryEpc that the caller passes in, writing
 * straight into that shared object rather than into a copy. When the dialog is shown, loadConfig
 * first overlays the object with settings saved in AppConfigControl and mirrors them into the
 * controls. Those settings are stored as a hex string of a binary-serialized MsgBaseInventoryEpc.
 * After that, the selected grid row, if there is one, overwrites the EPC, TID and User filter
 * boxes. On Confirm, setParameters reads every control back into the object, serializes it to hex
 * and stores it for the next opening, and the dialog closes with OK only when that succeeds.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

using DrataVel.Reader.Demo.Helper;

using DrataVel.Reader.Api.Protocol.Gx;
using DrataVel.Reader.Api.Utils;
using System.Text.RegularExpressions;
using DrataVel.Reader.Demo.Config;
using DrataVel.Reader.Language;
using DrataVel.Reader.Demo.Properties;

/// <summary>
/// EpcCustom模式读写参数界面
/// </summary>
namespace DrataVel.Reader.Demo.Frms
{
    public class FrmEpcCustomRead : FrmBaseDialog
    {
        /// <summary>
        /// Caller's object, modified in place by both loadConfig and setParameters. When it is
        /// null, both skip all their work and setParameters returns false, so Confirm then only
        /// shows the error tip.
        /// </summary>
        MsgBaseInventoryEpc inventoryEpc;
        /// <summary>
        /// Grid row whose EPC, TID and USER cells seed the filter text boxes. It stays null with
        /// the parameterless constructor, which skips that seeding.
        /// </summary>
        private DataGridViewRow dgvrSelected = null;
        public FrmEpcCustomRead()
        {
           
            InitializeComponent();
            

        }


        /// <summary>
        /// Chains to this() so the controls exist before the fields are stored. Nothing is read
        /// from either argument until the Shown event.
        /// </summary>
        public FrmEpcCustomRead(MsgBaseInventoryEpc inventoryEpc, DataGridViewRow dgvrSelected):this()
        {
           
            this.inventoryEpc = inventoryEpc;
            this.dgvrSelected = dgvrSelected;
        }


        /// <summary>
        /// loadConfig runs before the row is read, so non-null row cells override filter text
        /// restored from config, while a null cell leaves the restored or empty text in place.
        /// Cells are looked up by column name using the localized header resources, so the grid's
        /// column names must equal those strings.
        /// </summary>
        private void FrmEpcCustomRead_Shown(object sender, EventArgs e)
        {
            loadConfig();
            if (dgvrSelected != null)
            {
                if (dgvrSelected.Cells[Resources.Frm_Read_ColumnHeader_EPC].Value != null)
                {
                    this.txtFilterEpc.Text = dgvrSelected.Cells[Resources.Frm_Read_ColumnHeader_EPC].Value.ToString();
                }
                if (dgvrSelected.Cells[Resources.Frm_Read_ColumnHeader_TID].Value != null)
                {
                    this.txtFilterTid.Text = dgvrSelected.Cells[Resources.Frm_Read_ColumnHeader_TID].Value.ToString();
                }
                if (dgvrSelected.Cells[Resources.Frm_Read_ColumnHeader_USER].Value != null)
                {
                    this.txtFilterUser.Text = dgvrSelected.Cells[Resources.Frm_Read_ColumnHeader_USER].Value.ToString();
                }
            }
        }


        /// <summary>
        /// 加载上次设置
        /// 第一次打开界面的时候调用
        /// </summary>
        private void loadConfig()
        {
            // Any exception from decoding, deserializing or assigning a combo index out of range
            // is swallowed. Controls after the failing step then keep their designer defaults, and
            // the dialog still opens.
            try
            {
                string param = AppConfigControl.Instance.MsgBaseInventoryEpc;
                if (!string.IsNullOrEmpty(param))
                {
                    byte[] bits = Util.ConvertHexStringToByteArray(param);
                    if (bits != null && bits.Length > 0)
                    {
                        // The whole saved blob is deserialized, but only the fields listed below
                        // are copied onto the caller's object. QuanrayMode is not among them, so
                        // chkQuanray further down reflects whatever the caller's object already
                        // held.
                        MsgBaseInventoryEpc result = SerializeHelper.DeserializeWithBinary<MsgBaseInventoryEpc>(bits);
                        if (inventoryEpc != null)
                        {
                            inventoryEpc.Filter = result.Filter;
                            inventoryEpc.ReadTid = result.ReadTid;
                            inventoryEpc.ReadUserdata = result.ReadUserdata;
                            inventoryEpc.ReadReserved = result.ReadReserved;
                            inventoryEpc.EpcBlock = result.EpcBlock;

                            inventoryEpc.HexPassword = result.HexPassword;
                            inventoryEpc.MonzaQtPeek = result.MonzaQtPeek;
                            inventoryEpc.MagnusS3 = result.MagnusS3;
                            inventoryEpc.EmSensor = result.EmSensor;
                            inventoryEpc.DesEcb = result.DesEcb;
                            inventoryEpc.FastId = result.FastId;
                            inventoryEpc.TagFoucs = result.TagFoucs;


                            inventoryEpc.WriteArea = result.WriteArea;
                            inventoryEpc.WriteStart = result.WriteStart;
                            inventoryEpc.HexWriteData = result.HexWriteData;

                        }
                    }
                }


                if (inventoryEpc != null)
                {
                    if (inventoryEpc.Filter != null)
                    {
                        // Setting SelectedIndex can raise cbbFilterArea_SelectedIndexChanged,
                        // which resets the bit-start box to 32 or 64. Assigning BitStart on the
                        // next line keeps the saved value. Area serves directly as the index: 0
                        // none, 1 EPC, 2 TID, 3 User, matching the combo items' order.
                        this.cbbFilterArea.SelectedIndex = inventoryEpc.Filter.Area;
                        this.txtFilterBitStart.Text = inventoryEpc.Filter.BitStart.ToString();
                        // Saved hex data goes only into the box of the selected area. The other
                        // two boxes stay empty unless the grid row fills them in
                        // FrmEpcCustomRead_Shown.
                        switch (this.cbbFilterArea.SelectedIndex)
                        {
                            case 1:
                                this.txtFilterEpc.Text = inventoryEpc.Filter.HexData;
                                break;
                            case 2:
                                this.txtFilterTid.Text = inventoryEpc.Filter.HexData;
                                break;
                            case 3:
                                this.txtFilterUser.Text = inventoryEpc.Filter.HexData;
                                break;
                        }
                    }
                    else
                    {
                        this.cbbFilterArea.SelectedIndex = 0;
                    }

                    // A non-null sub-object is what marks a read option as on. setParameters
                    // writes null for unchecked boxes, so its presence alone decides the check
                    // box.
                    if (inventoryEpc.ReadTid != null)
                    {
                        this.chkReadTid.Checked = true;
                        this.cbbTidMode.SelectedIndex = inventoryEpc.ReadTid.Mode;
                        this.txtTidLen.Text = inventoryEpc.ReadTid.Len.ToString();
                    }
                    else
                    {
                        this.cbbTidMode.SelectedIndex = 0;
                    }


                    if (inventoryEpc.ReadUserdata != null)
                    {
                        this.chkReadUser.Checked = true;
                        this.txtUserStart.Text = inventoryEpc.ReadUserdata.Start.ToString();
                        this.txtUserLen.Text = inventoryEpc.ReadUserdata.Len.ToString();

                    }

                    if (inventoryEpc.ReadReserved != null)
                    {
                        this.chkReadReserved.Checked = true;
                        this.txtReservedStart.Text = inventoryEpc.ReadReserved.Start.ToString();
                        this.txtReservedLen.Text = inventoryEpc.ReadReserved.Len.ToString();
                    }

                    if (inventoryEpc.EpcBlock != null)
                    {
                        this.chkEpcBlock.Checked = true;
                        this.txtEpcBlockStart.Text = inventoryEpc.EpcBlock.Start.ToString();
                        this.txtEpcBlockLen.Text = inventoryEpc.EpcBlock.Len.ToString();
                    }


                    // 255 for the area and 65535 for the start are the values setParameters stores
                    // when writing is off. The write controls are restored only when both differ
                    // from them.
                    if ((255 != inventoryEpc.WriteArea) && ((65535 != inventoryEpc.WriteStart)))
                    {
                        this.cbbWriteArea.SelectedIndex = inventoryEpc.WriteArea;
                        this.txtWriteStart.Text = inventoryEpc.WriteStart.ToString();
                        this.txtWriteData.Text = inventoryEpc.HexWriteData;
                    }

                    if (!string.IsNullOrEmpty(inventoryEpc.HexPassword))
                    {
                        this.chkPassword.Checked = true;
                        this.txtPassword.Text = inventoryEpc.HexPassword;
                    }

                    // MonzaQtPeek, MagnusS3 and EmSensor count as on only when exactly 1.
                    // setParameters stores only 1 or 0 for these three.
                    if (1 == inventoryEpc.MonzaQtPeek)
                    {
                        this.chkMonzaQtPeek.Checked = true;
                    }
                    if (1 == inventoryEpc.MagnusS3)
                    {
                        this.chkMagnusS3.Checked = true;
                    }
                    if (1 == inventoryEpc.EmSensor)
                    {
                        this.chkEmSensor.Checked = true;
                    }

                    // DesEcb, FastId and TagFoucs count as on for any nonzero value. This matters
                    // for DesEcb, since setParameters stores a random value from 1 to 254 there.
                    if (0 != inventoryEpc.DesEcb)
                    {
                        this.chkDesEcb.Checked = true;
                    }
                    if (0 != inventoryEpc.FastId)
                    {
                        this.chkFastId.Checked = true;
                    }
                    if (0 != inventoryEpc.TagFoucs)
                    {
                        this.chkTagFocus.Checked = true;
                    }
                    // QuanrayMode counts as off for both 0 and 255. setParameters stores 1 when
                    // checked and 255 when not.
                    if ((0 != inventoryEpc.QuanrayMode) && (255 != inventoryEpc.QuanrayMode))
                    {
                        this.chkQuanray.Checked = true;
                    }


                }
            }
            catch
            {
            }
            
        }



        /// <summary>
        /// 设置界面对应的参数到全局变量
        /// </summary>
        /// <returns> </returns>
        private bool setParameters()
        {
            // Becomes true only if every step below completes, including serialization. A
            // FormatException or OverflowException from any Parse call lands in the catch. Fields
            // assigned before the failing line stay changed on the caller's object, but nothing is
            // saved to config.
            bool bRet = false;
            try
            {
                if (inventoryEpc != null)
                {
                    //filter
                    if (this.cbbFilterArea.SelectedIndex > 0)
                    {
                        // Any index above 0 builds a fresh filter. Index 0 sets Filter to null, so
                        // the saved blob carries no filter.
                        inventoryEpc.Filter = new ParamEpcFilter();
                        inventoryEpc.Filter.Area = (byte)this.cbbFilterArea.SelectedIndex;
                        switch (this.cbbFilterArea.SelectedIndex)
                        {
                            case 1:
                                inventoryEpc.Filter.HexData = this.txtFilterEpc.Text.Trim();
                                break;
                            case 2:
                                inventoryEpc.Filter.HexData = this.txtFilterTid.Text.Trim();
                                break;
                            case 3:
                                inventoryEpc.Filter.HexData = this.txtFilterUser.Text.Trim();
                                break;
                           
                        }
                        // BitLength is derived from the decoded bytes, not from the text. For
                        // example, "E2801160" decodes to 4 bytes, giving 32 bits. Because of the
                        // byte cast, the value matches the data only for up to 31 bytes (248
                        // bits).
                        inventoryEpc.Filter.BData = Util.ConvertHexStringToByteArray(inventoryEpc.Filter.HexData);
                        inventoryEpc.Filter.BitLength = (byte)(inventoryEpc.Filter.BData.Length * 8);
                        // BitStart is parsed last. An empty or non-numeric start box therefore
                        // throws after Area, HexData and BitLength have already been set.
                        inventoryEpc.Filter.BitStart = ushort.Parse(this.txtFilterBitStart.Text.Trim());
                    }
                    else
                    {
                        inventoryEpc.Filter = null;
                    }

                    //read tid
                    if (this.chkReadTid.Checked)
                    {
                        // Mode is the TID combo index, which is 0 or 1 because the combo has two
                        // items. Len must parse as a byte, so text above 255 or blank text makes
                        // the whole call fail.
                        inventoryEpc.ReadTid = new ParamEpcReadTid();
                        inventoryEpc.ReadTid.Mode = (byte)this.cbbTidMode.SelectedIndex;
                        inventoryEpc.ReadTid.Len = byte.Parse(this.txtTidLen.Text.Trim());

                    }
                    else
                    {
                        inventoryEpc.ReadTid = null;
                    }

                    //read user
                    if (this.chkReadUser.Checked)
                    {
                        inventoryEpc.ReadUserdata = new ParamEpcReadUserdata();
                        // Start accepts 0 to 65535 and Len accepts 0 to 255. Out-of-range text
                        // throws and abandons all the remaining steps, including the save.
                        inventoryEpc.ReadUserdata.Start = ushort.Parse(this.txtUserStart.Text.Trim());
                        inventoryEpc.ReadUserdata.Len = byte.Parse(this.txtUserLen.Text.Trim());
                    }
                    else
                    {
                        inventoryEpc.ReadUserdata = null;
                    }

                    //read reserved
                    if (this.chkReadReserved.Checked)
                    {
                        inventoryEpc.ReadReserved = new ParamEpcReadReserved();
                        // Follows the same parsing rules as the user block. When the box is
                        // unchecked, the start and length boxes are not parsed at all, so their
                        // text cannot cause a failure.
                        inventoryEpc.ReadReserved.Start = ushort.Parse(this.txtReservedStart.Text.Trim());
                        inventoryEpc.ReadReserved.Len = byte.Parse(this.txtReservedLen.Text.Trim());
                    }
                    else
                    {
                        inventoryEpc.ReadReserved = null;
                    }

                    //read epcBlock
                    if (this.chkEpcBlock.Checked)
                    {
                        inventoryEpc.EpcBlock = new ParamEpcBlock();
                        inventoryEpc.EpcBlock.Start = ushort.Parse(this.txtEpcBlockStart.Text.Trim());
                        inventoryEpc.EpcBlock.Len = byte.Parse(this.txtEpcBlockLen.Text.Trim());
                    }
                    else
                    {
                        inventoryEpc.EpcBlock = null;
                    }
                    
                    //write data
                    if (this.chkWrite.Checked && this.cbbWriteArea.SelectedIndex >= 0)
                    {
                        inventoryEpc.WriteArea = (Byte)this.cbbWriteArea.SelectedIndex;
                        inventoryEpc.WriteStart = ushort.Parse(this.txtWriteStart.Text.Trim());
                        // All whitespace is removed, not just the ends, so "12 34\n56" becomes
                        // "123456".
                        inventoryEpc.HexWriteData = Regex.Replace(this.txtWriteData.Text, @"\s+", "");
                    }
                    else
                    {
                        //set default value ,other areas won't write data 
                        inventoryEpc.WriteArea = 0xff;
                        // These two values are what loadConfig tests for to skip restoring the
                        // write controls. HexWriteData is left as it was, while BwriteData is
                        // cleared.
                        inventoryEpc.WriteStart = 0xffff;
                        inventoryEpc.BwriteData = null;
                    }
                    if(this.chkPassword.Checked)
                    {
                        inventoryEpc.HexPassword = this.txtPassword.Text.Trim();
                    }
                    else
                    {
                        // An empty string is the off state. loadConfig re-checks the password box
                        // only when the value is non-empty.
                        inventoryEpc.HexPassword = "";
                    }

                    //RFCOp
                    if (this.chkMonzaQtPeek.Checked)
                    {
                        inventoryEpc.MonzaQtPeek = 1;
                    }
                    else
                    {
                        inventoryEpc.MonzaQtPeek = 0;
                    }
                    if (this.chkMagnusS3.Checked)
                    {
                        inventoryEpc.MagnusS3 = 1;
                    }
                    else
                    {
                        inventoryEpc.MagnusS3 = 0;
                    }
                    if (this.chkEmSensor.Checked)
                    {
                        inventoryEpc.EmSensor = 1;
                    }
                    else
                    {
                        inventoryEpc.EmSensor = 0;
                    }


                    //encrypt
                    if (this.chkDesEcb.Checked)
                    {
                        Random random = new Random();
                        // Random.Next's upper bound is exclusive, so the value falls in 1 to 254.
                        // Any nonzero DesEcb reads back as checked, and each Confirm picks a new
                        // value.
                        inventoryEpc.DesEcb = (byte)random.Next(1,255);
                    }
                    else
                    {
                        inventoryEpc.DesEcb = 0;
                    }
                    if (this.chkFastId.Checked)
                    {
                        inventoryEpc.FastId = 1;
                    }
                    else
                    {
                        inventoryEpc.FastId = 0;
                    }



                    if (this.chkTagFocus.Checked)
                    {
                        inventoryEpc.TagFoucs = 1;
                    }
                    else
                    {
                        inventoryEpc.TagFoucs = 0;
                    }

                    //Quanray
                    if (this.chkQuanray.Checked)
                    {
                        inventoryEpc.QuanrayMode = 1;
                    }
                    else
                    {
                        // 0xff rather than 0 is stored for off. loadConfig treats both values as
                        // off.
                        inventoryEpc.QuanrayMode = 0xff;
                    }


                    // The whole object is serialized, including fields this dialog never edits, so
                    // they are also persisted.
                    byte[] bits = SerializeHelper.SerializeToBinary(inventoryEpc);

                    string param = Util.BytesToHexString(bits);
                    // Config is updated only for a non-empty hex string. bRet still becomes true
                    // either way.
                    if (!string.IsNullOrEmpty(param))
                    {
                        AppConfigControl.Instance.MsgBaseInventoryEpc = param;
                    }

                    bRet = true;
                }
            }
            catch (Exception)
            {
            }
            return bRet;
        }
       
        private void btnConfirm_Click(object sender, EventArgs e)
        {
            // On failure the dialog stays open with the controls as entered, so the user can
            // correct them.
            if (setParameters())
            {
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            else
            {
                ShowTip(Resources.Frm_Read_Error_ConfigFail, 2000);
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            this.Close();
        }

      

        /// <summary>
        /// Switching to EPC (index 1) moves a bit start of exactly 32 to 64 but keeps any other
        /// value the user typed. Every other area, including none, resets the bit start to 32
        /// unconditionally.
        /// </summary>
        private void cbbFilterArea_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.cbbFilterArea.SelectedIndex == 1)
            {
                if (this.txtFilterBitStart.Text.Trim().Equals("32"))
                {
                    this.txtFilterBitStart.Text = "64";
                }
            }
            else
            {
                this.txtFilterBitStart.Text = "32";
            }
        }

        /// <summary>
        /// Releases the designer component container when disposing managed resources, then lets
        /// the base form finish its own disposal.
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
        /// Builds the tabbed layout from localized resources and wires the handlers this class
        /// relies on: the filter area change, the two buttons and Shown. The order of the combo
        /// items here fixes the index values that the code above stores as area and mode numbers.
        /// The tab strip lists Tid, User, Reserved, Other, EpcBlock and Write, and the Write tab
        /// item is set invisible.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmEpcCustomRead));
            this.superTabControl = new DevComponents.DotNetBar.SuperTabControl();
            this.superTabControlPanelWrite = new DevComponents.DotNetBar.SuperTabControlPanel();
            this.lblWriteArea = new DevComponents.DotNetBar.LabelX();
            this.lblWriteStart = new DevComponents.DotNetBar.LabelX();
            this.lblWriteData = new DevComponents.DotNetBar.LabelX();
            this.cbbWriteArea = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.cbiWriteReserved = new DevComponents.Editors.ComboItem();
            this.cbiWriteEpc = new DevComponents.Editors.ComboItem();
            this.cbiWriteTid = new DevComponents.Editors.ComboItem();
            this.cbiWriteUser = new DevComponents.Editors.ComboItem();
            this.txtWriteData = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtWriteStart = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.chkWrite = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.tabItemWrite = new DevComponents.DotNetBar.SuperTabItem();
            this.superTabControlPanelTid = new DevComponents.DotNetBar.SuperTabControlPanel();
            this.txtTidLen = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lblTidLen = new DevComponents.DotNetBar.LabelX();
            this.lblTidMode = new DevComponents.DotNetBar.LabelX();
            this.cbbTidMode = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.cbiTidMode0 = new DevComponents.Editors.ComboItem();
            this.cbiTidMode1 = new DevComponents.Editors.ComboItem();
            this.chkReadTid = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.tabItemTid = new DevComponents.DotNetBar.SuperTabItem();
            this.superTabControlPanelEpcBlock = new DevComponents.DotNetBar.SuperTabControlPanel();
            this.chkEpcBlock = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.txtEpcBlockStart = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtEpcBlockLen = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lblEpcBlockStart = new DevComponents.DotNetBar.LabelX();
            this.lblEpcBlockLen = new DevComponents.DotNetBar.LabelX();
            this.tabItemEpcBlock = new DevComponents.DotNetBar.SuperTabItem();
            this.superTabControlPanelUser = new DevComponents.DotNetBar.SuperTabControlPanel();
            this.txtUserStart = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtUserLen = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lblUserLen = new DevComponents.DotNetBar.LabelX();
            this.lblUserStart = new DevComponents.DotNetBar.LabelX();
            this.chkReadUser = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.tabItemUser = new DevComponents.DotNetBar.SuperTabItem();
            this.superTabControlPanelReserved = new DevComponents.DotNetBar.SuperTabControlPanel();
            this.txtReservedStart = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtReservedLen = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lblReservedStart = new DevComponents.DotNetBar.LabelX();
            this.lblReservedLen = new DevComponents.DotNetBar.LabelX();
            this.chkReadReserved = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.tabItemReserved = new DevComponents.DotNetBar.SuperTabItem();
            this.superTabControlPanelOther = new DevComponents.DotNetBar.SuperTabControlPanel();
            this.chkDesEcb = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chkEmSensor = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chkMagnusS3 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chkQuanray = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chkTagFocus = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chkFastId = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chkMonzaQtPeek = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.txtPassword = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.chkPassword = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.tabItemOther = new DevComponents.DotNetBar.SuperTabItem();
            this.superTabControlPanelSpare = new DevComponents.DotNetBar.SuperTabControlPanel();
            this.grbFilter = new System.Windows.Forms.GroupBox();
            this.lblFilterArea = new DevComponents.DotNetBar.LabelX();
            this.lblFilterStart = new DevComponents.DotNetBar.LabelX();
            this.txtFilterTid = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lblFilterTid = new DevComponents.DotNetBar.LabelX();
            this.txtFilterEpc = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lblFilterEpc = new DevComponents.DotNetBar.LabelX();
            this.txtFilterUser = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtFilterBitStart = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.cbbFilterArea = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.cbiFilterNone = new DevComponents.Editors.ComboItem();
            this.cbiFilterEpc = new DevComponents.Editors.ComboItem();
            this.cbiFilterTid = new DevComponents.Editors.ComboItem();
            this.cbiFilterUser = new DevComponents.Editors.ComboItem();
            this.pnlButtons = new System.Windows.Forms.Panel();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnConfirm = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.superTabControl)).BeginInit();
            this.superTabControl.SuspendLayout();
            this.superTabControlPanelWrite.SuspendLayout();
            this.superTabControlPanelTid.SuspendLayout();
            this.superTabControlPanelEpcBlock.SuspendLayout();
            this.superTabControlPanelUser.SuspendLayout();
            this.superTabControlPanelReserved.SuspendLayout();
            this.superTabControlPanelOther.SuspendLayout();
            this.grbFilter.SuspendLayout();
            this.pnlButtons.SuspendLayout();
            this.SuspendLayout();
            // 
            // superTabControl
            // 
            resources.ApplyResources(this.superTabControl, "superTabControl");
            this.superTabControl.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            // 
            // 
            // 
            this.superTabControl.ControlBox.Category = resources.GetString("superTabControl.ControlBox.Category");
            // 
            // 
            // 
            this.superTabControl.ControlBox.CloseBox.Category = resources.GetString("superTabControl.ControlBox.CloseBox.Category");
            this.superTabControl.ControlBox.CloseBox.CommandParameter = resources.GetObject("superTabControl.ControlBox.CloseBox.CommandParameter");
            this.superTabControl.ControlBox.CloseBox.Description = resources.GetString("superTabControl.ControlBox.CloseBox.Description");
            this.superTabControl.ControlBox.CloseBox.Name = "";
            this.superTabControl.ControlBox.CloseBox.Tag = resources.GetObject("superTabControl.ControlBox.CloseBox.Tag");
            this.superTabControl.ControlBox.CloseBox.Text = resources.GetString("superTabControl.ControlBox.CloseBox.Text");
            this.superTabControl.ControlBox.CloseBox.Tooltip = resources.GetString("superTabControl.ControlBox.CloseBox.Tooltip");
            this.superTabControl.ControlBox.CommandParameter = resources.GetObject("superTabControl.ControlBox.CommandParameter");
            this.superTabControl.ControlBox.Description = resources.GetString("superTabControl.ControlBox.Description");
            // 
            // 
            // 
            this.superTabControl.ControlBox.MenuBox.Category = resources.GetString("superTabControl.ControlBox.MenuBox.Category");
            this.superTabControl.ControlBox.MenuBox.CommandParameter = resources.GetObject("superTabControl.ControlBox.MenuBox.CommandParameter");
            this.superTabControl.ControlBox.MenuBox.Description = resources.GetString("superTabControl.ControlBox.MenuBox.Description");
            this.superTabControl.ControlBox.MenuBox.Name = "";
            this.superTabControl.ControlBox.MenuBox.Tag = resources.GetObject("superTabControl.ControlBox.MenuBox.Tag");
            this.superTabControl.ControlBox.MenuBox.Text = resources.GetString("superTabControl.ControlBox.MenuBox.Text");
            this.superTabControl.ControlBox.MenuBox.Tooltip = resources.GetString("superTabControl.ControlBox.MenuBox.Tooltip");
            this.superTabControl.ControlBox.Name = "";
            this.superTabControl.ControlBox.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.superTabControl.ControlBox.MenuBox,
            this.superTabControl.ControlBox.CloseBox});
            this.superTabControl.ControlBox.Tag = resources.GetObject("superTabControl.ControlBox.Tag");
            this.superTabControl.ControlBox.Text = resources.GetString("superTabControl.ControlBox.Text");
            this.superTabControl.ControlBox.Tooltip = resources.GetString("superTabControl.ControlBox.Tooltip");
            this.superTabControl.Controls.Add(this.superTabControlPanelTid);
            this.superTabControl.Controls.Add(this.superTabControlPanelWrite);
            this.superTabControl.Controls.Add(this.superTabControlPanelEpcBlock);
            this.superTabControl.Controls.Add(this.superTabControlPanelUser);
            this.superTabControl.Controls.Add(this.superTabControlPanelReserved);
            this.superTabControl.Controls.Add(this.superTabControlPanelOther);
            this.superTabControl.Controls.Add(this.superTabControlPanelSpare);
            this.superTabControl.ForeColor = System.Drawing.Color.Black;
            this.superTabControl.Name = "superTabControl";
            this.superTabControl.ReorderTabsEnabled = true;
            this.superTabControl.SelectedTabIndex = 0;
            this.superTabControl.Tabs.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.tabItemTid,
            this.tabItemUser,
            this.tabItemReserved,
            this.tabItemOther,
            this.tabItemEpcBlock,
            this.tabItemWrite});
            this.superTabControl.TabStyle = (DevComponents.DotNetBar.eSuperTabStyle)4;
            // 
            // superTabControlPanelWrite
            // 
            resources.ApplyResources(this.superTabControlPanelWrite, "superTabControlPanelWrite");
            this.superTabControlPanelWrite.Controls.Add(this.lblWriteArea);
            this.superTabControlPanelWrite.Controls.Add(this.lblWriteStart);
            this.superTabControlPanelWrite.Controls.Add(this.lblWriteData);
            this.superTabControlPanelWrite.Controls.Add(this.cbbWriteArea);
            this.superTabControlPanelWrite.Controls.Add(this.txtWriteData);
            this.superTabControlPanelWrite.Controls.Add(this.txtWriteStart);
            this.superTabControlPanelWrite.Controls.Add(this.chkWrite);
            this.superTabControlPanelWrite.Name = "superTabControlPanelWrite";
            this.superTabControlPanelWrite.TabItem = this.tabItemWrite;
            // 
            // lblWriteArea
            // 
            resources.ApplyResources(this.lblWriteArea, "lblWriteArea");
            this.lblWriteArea.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            // 
            // 
            // 
            this.lblWriteArea.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblWriteArea.ForeColor = System.Drawing.Color.Black;
            this.lblWriteArea.Name = "lblWriteArea";
            // 
            // lblWriteStart
            // 
            resources.ApplyResources(this.lblWriteStart, "lblWriteStart");
            this.lblWriteStart.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            // 
            // 
            // 
            this.lblWriteStart.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblWriteStart.ForeColor = System.Drawing.Color.Black;
            this.lblWriteStart.Name = "lblWriteStart";
            // 
            // lblWriteData
            // 
            resources.ApplyResources(this.lblWriteData, "lblWriteData");
            this.lblWriteData.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            // 
            // 
            // 
            this.lblWriteData.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblWriteData.ForeColor = System.Drawing.Color.Black;
            this.lblWriteData.Name = "lblWriteData";
            // 
            // cbbWriteArea
            // 
            resources.ApplyResources(this.cbbWriteArea, "cbbWriteArea");
            this.cbbWriteArea.DisplayMember = "Text";
            this.cbbWriteArea.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbbWriteArea.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbWriteArea.ForeColor = System.Drawing.Color.Black;
            this.cbbWriteArea.FormattingEnabled = true;
            this.cbbWriteArea.Items.AddRange(new object[] {
            this.cbiWriteReserved,
            this.cbiWriteEpc,
            this.cbiWriteTid,
            this.cbiWriteUser});
            this.cbbWriteArea.Name = "cbbWriteArea";
            this.cbbWriteArea.Style = (DevComponents.DotNetBar.eDotNetBarStyle)9;
            // 
            // cbiWriteReserved
            // 
            resources.ApplyResources(this.cbiWriteReserved, "cbiWriteReserved");
            // 
            // cbiWriteEpc
            // 
            resources.ApplyResources(this.cbiWriteEpc, "cbiWriteEpc");
            // 
            // cbiWriteTid
            // 
            resources.ApplyResources(this.cbiWriteTid, "cbiWriteTid");
            // 
            // cbiWriteUser
            // 
            resources.ApplyResources(this.cbiWriteUser, "cbiWriteUser");
            // 
            // txtWriteData
            // 
            resources.ApplyResources(this.txtWriteData, "txtWriteData");
            this.txtWriteData.BackColor = System.Drawing.Color.White;
            // 
            // 
            // 
            this.txtWriteData.Border.Class = "TextBoxBorder";
            this.txtWriteData.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtWriteData.ButtonCustom.DisplayPosition = ((int)(resources.GetObject("txtWriteData.ButtonCustom.DisplayPosition")));
            this.txtWriteData.ButtonCustom.Image = ((System.Drawing.Image)(resources.GetObject("txtWriteData.ButtonCustom.Image")));
            this.txtWriteData.ButtonCustom.Text = resources.GetString("txtWriteData.ButtonCustom.Text");
            this.txtWriteData.ButtonCustom.Tooltip = resources.GetString("txtWriteData.ButtonCustom.Tooltip");
            this.txtWriteData.ButtonCustom2.DisplayPosition = ((int)(resources.GetObject("txtWriteData.ButtonCustom2.DisplayPosition")));
            this.txtWriteData.ButtonCustom2.Image = ((System.Drawing.Image)(resources.GetObject("txtWriteData.ButtonCustom2.Image")));
            this.txtWriteData.ButtonCustom2.Text = resources.GetString("txtWriteData.ButtonCustom2.Text");
            this.txtWriteData.ButtonCustom2.Tooltip = resources.GetString("txtWriteData.ButtonCustom2.Tooltip");
            this.txtWriteData.DisabledBackColor = System.Drawing.Color.White;
            this.txtWriteData.ForeColor = System.Drawing.Color.Black;
            this.txtWriteData.Name = "txtWriteData";
            this.txtWriteData.PreventEnterBeep = true;
            // 
            // txtWriteStart
            // 
            resources.ApplyResources(this.txtWriteStart, "txtWriteStart");
            this.txtWriteStart.BackColor = System.Drawing.Color.White;
            // 
            // 
            // 
            this.txtWriteStart.Border.Class = "TextBoxBorder";
            this.txtWriteStart.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtWriteStart.ButtonCustom.DisplayPosition = ((int)(resources.GetObject("txtWriteStart.ButtonCustom.DisplayPosition")));
            this.txtWriteStart.ButtonCustom.Image = ((System.Drawing.Image)(resources.GetObject("txtWriteStart.ButtonCustom.Image")));
            this.txtWriteStart.ButtonCustom.Text = resources.GetString("txtWriteStart.ButtonCustom.Text");
            this.txtWriteStart.ButtonCustom.Tooltip = resources.GetString("txtWriteStart.ButtonCustom.Tooltip");
            this.txtWriteStart.ButtonCustom2.DisplayPosition = ((int)(resources.GetObject("txtWriteStart.ButtonCustom2.DisplayPosition")));
            this.txtWriteStart.ButtonCustom2.Image = ((System.Drawing.Image)(resources.GetObject("txtWriteStart.ButtonCustom2.Image")));
            this.txtWriteStart.ButtonCustom2.Text = resources.GetString("txtWriteStart.ButtonCustom2.Text");
            this.txtWriteStart.ButtonCustom2.Tooltip = resources.GetString("txtWriteStart.ButtonCustom2.Tooltip");
            this.txtWriteStart.DisabledBackColor = System.Drawing.Color.White;
            this.txtWriteStart.ForeColor = System.Drawing.Color.Black;
            this.txtWriteStart.Name = "txtWriteStart";
            this.txtWriteStart.PreventEnterBeep = true;
            // 
            // chkWrite
            // 
            resources.ApplyResources(this.chkWrite, "chkWrite");
            this.chkWrite.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.chkWrite.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkWrite.ForeColor = System.Drawing.Color.Black;
            this.chkWrite.Name = "chkWrite";
            this.chkWrite.Style = (DevComponents.DotNetBar.eDotNetBarStyle)9;
            // 
            // tabItemWrite
            // 
            this.tabItemWrite.AttachedControl = this.superTabControlPanelWrite;
            resources.ApplyResources(this.tabItemWrite, "tabItemWrite");
            this.tabItemWrite.GlobalItem = false;
            this.tabItemWrite.Name = "tabItemWrite";
            this.tabItemWrite.Visible = false;
            // 
            // superTabControlPanelTid
            // 
            resources.ApplyResources(this.superTabControlPanelTid, "superTabControlPanelTid");
            this.superTabControlPanelTid.Controls.Add(this.txtTidLen);
            this.superTabControlPanelTid.Controls.Add(this.lblTidLen);
            this.superTabControlPanelTid.Controls.Add(this.lblTidMode);
            this.superTabControlPanelTid.Controls.Add(this.cbbTidMode);
            this.superTabControlPanelTid.Controls.Add(this.chkReadTid);
            this.superTabControlPanelTid.Name = "superTabControlPanelTid";
            this.superTabControlPanelTid.TabItem = this.tabItemTid;
            // 
            // txtTidLen
            // 
            resources.ApplyResources(this.txtTidLen, "txtTidLen");
            this.txtTidLen.BackColor = System.Drawing.Color.White;
            // 
            // 
            // 
            this.txtTidLen.Border.Class = "TextBoxBorder";
            this.txtTidLen.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtTidLen.ButtonCustom.DisplayPosition = ((int)(resources.GetObject("txtTidLen.ButtonCustom.DisplayPosition")));
            this.txtTidLen.ButtonCustom.Image = ((System.Drawing.Image)(resources.GetObject("txtTidLen.ButtonCustom.Image")));
            this.txtTidLen.ButtonCustom.Text = resources.GetString("txtTidLen.ButtonCustom.Text");
            this.txtTidLen.ButtonCustom.Tooltip = resources.GetString("txtTidLen.ButtonCustom.Tooltip");
            this.txtTidLen.ButtonCustom2.DisplayPosition = ((int)(resources.GetObject("txtTidLen.ButtonCustom2.DisplayPosition")));
            this.txtTidLen.ButtonCustom2.Image = ((System.Drawing.Image)(resources.GetObject("txtTidLen.ButtonCustom2.Image")));
            this.txtTidLen.ButtonCustom2.Text = resources.GetString("txtTidLen.ButtonCustom2.Text");
            this.txtTidLen.ButtonCustom2.Tooltip = resources.GetString("txtTidLen.ButtonCustom2.Tooltip");
            this.txtTidLen.DisabledBackColor = System.Drawing.Color.White;
            this.txtTidLen.ForeColor = System.Drawing.Color.Black;
            this.txtTidLen.Name = "txtTidLen";
            this.txtTidLen.PreventEnterBeep = true;
            // 
            // lblTidLen
            // 
            resources.ApplyResources(this.lblTidLen, "lblTidLen");
            this.lblTidLen.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.lblTidLen.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblTidLen.ForeColor = System.Drawing.Color.Black;
            this.lblTidLen.Name = "lblTidLen";
            // 
            // lblTidMode
            // 
            resources.ApplyResources(this.lblTidMode, "lblTidMode");
            this.lblTidMode.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.lblTidMode.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblTidMode.ForeColor = System.Drawing.Color.Black;
            this.lblTidMode.Name = "lblTidMode";
            // 
            // cbbTidMode
            // 
            resources.ApplyResources(this.cbbTidMode, "cbbTidMode");
            this.cbbTidMode.DisplayMember = "Text";
            this.cbbTidMode.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbbTidMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbTidMode.ForeColor = System.Drawing.Color.Black;
            this.cbbTidMode.FormattingEnabled = true;
            this.cbbTidMode.Items.AddRange(new object[] {
            this.cbiTidMode0,
            this.cbiTidMode1});
            this.cbbTidMode.Name = "cbbTidMode";
            this.cbbTidMode.Style = (DevComponents.DotNetBar.eDotNetBarStyle)9;
            // 
            // cbiTidMode0
            // 
            resources.ApplyResources(this.cbiTidMode0, "cbiTidMode0");
            // 
            // cbiTidMode1
            // 
            resources.ApplyResources(this.cbiTidMode1, "cbiTidMode1");
            // 
            // chkReadTid
            // 
            resources.ApplyResources(this.chkReadTid, "chkReadTid");
            this.chkReadTid.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.chkReadTid.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkReadTid.ForeColor = System.Drawing.Color.Black;
            this.chkReadTid.Name = "chkReadTid";
            this.chkReadTid.Style = (DevComponents.DotNetBar.eDotNetBarStyle)9;
            // 
            // tabItemTid
            // 
            this.tabItemTid.AttachedControl = this.superTabControlPanelTid;
            resources.ApplyResources(this.tabItemTid, "tabItemTid");
            this.tabItemTid.GlobalItem = false;
            this.tabItemTid.Name = "tabItemTid";
            // 
            // superTabControlPanelEpcBlock
            // 
            resources.ApplyResources(this.superTabControlPanelEpcBlock, "superTabControlPanelEpcBlock");
            this.superTabControlPanelEpcBlock.Controls.Add(this.chkEpcBlock);
            this.superTabControlPanelEpcBlock.Controls.Add(this.txtEpcBlockStart);
            this.superTabControlPanelEpcBlock.Controls.Add(this.txtEpcBlockLen);
            this.superTabControlPanelEpcBlock.Controls.Add(this.lblEpcBlockStart);
            this.superTabControlPanelEpcBlock.Controls.Add(this.lblEpcBlockLen);
            this.superTabControlPanelEpcBlock.Name = "superTabControlPanelEpcBlock";
            this.superTabControlPanelEpcBlock.TabItem = this.tabItemEpcBlock;
            // 
            // chkEpcBlock
            // 
            resources.ApplyResources(this.chkEpcBlock, "chkEpcBlock");
            this.chkEpcBlock.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.chkEpcBlock.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkEpcBlock.ForeColor = System.Drawing.Color.Black;
            this.chkEpcBlock.Name = "chkEpcBlock";
            this.chkEpcBlock.Style = (DevComponents.DotNetBar.eDotNetBarStyle)9;
            // 
            // txtEpcBlockStart
            // 
            resources.ApplyResources(this.txtEpcBlockStart, "txtEpcBlockStart");
            this.txtEpcBlockStart.BackColor = System.Drawing.Color.White;
            // 
            // 
            // 
            this.txtEpcBlockStart.Border.Class = "TextBoxBorder";
            this.txtEpcBlockStart.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtEpcBlockStart.ButtonCustom.DisplayPosition = ((int)(resources.GetObject("txtEpcBlockStart.ButtonCustom.DisplayPosition")));
            this.txtEpcBlockStart.ButtonCustom.Image = ((System.Drawing.Image)(resources.GetObject("txtEpcBlockStart.ButtonCustom.Image")));
            this.txtEpcBlockStart.ButtonCustom.Text = resources.GetString("txtEpcBlockStart.ButtonCustom.Text");
            this.txtEpcBlockStart.ButtonCustom.Tooltip = resources.GetString("txtEpcBlockStart.ButtonCustom.Tooltip");
            this.txtEpcBlockStart.ButtonCustom2.DisplayPosition = ((int)(resources.GetObject("txtEpcBlockStart.ButtonCustom2.DisplayPosition")));
            this.txtEpcBlockStart.ButtonCustom2.Image = ((System.Drawing.Image)(resources.GetObject("txtEpcBlockStart.ButtonCustom2.Image")));
            this.txtEpcBlockStart.ButtonCustom2.Text = resources.GetString("txtEpcBlockStart.ButtonCustom2.Text");
            this.txtEpcBlockStart.ButtonCustom2.Tooltip = resources.GetString("txtEpcBlockStart.ButtonCustom2.Tooltip");
            this.txtEpcBlockStart.DisabledBackColor = System.Drawing.Color.White;
            this.txtEpcBlockStart.ForeColor = System.Drawing.Color.Black;
            this.txtEpcBlockStart.Name = "txtEpcBlockStart";
            this.txtEpcBlockStart.PreventEnterBeep = true;
            // 
            // txtEpcBlockLen
            // 
            resources.ApplyResources(this.txtEpcBlockLen, "txtEpcBlockLen");
            this.txtEpcBlockLen.BackColor = System.Drawing.Color.White;
            // 
            // 
            // 
            this.txtEpcBlockLen.Border.Class = "TextBoxBorder";
            this.txtEpcBlockLen.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtEpcBlockLen.ButtonCustom.DisplayPosition = ((int)(resources.GetObject("txtEpcBlockLen.ButtonCustom.DisplayPosition")));
            this.txtEpcBlockLen.ButtonCustom.Image = ((System.Drawing.Image)(resources.GetObject("txtEpcBlockLen.ButtonCustom.Image")));
            this.txtEpcBlockLen.ButtonCustom.Text = resources.GetString("txtEpcBlockLen.ButtonCustom.Text");
            this.txtEpcBlockLen.ButtonCustom.Tooltip = resources.GetString("txtEpcBlockLen.ButtonCustom.Tooltip");
            this.txtEpcBlockLen.ButtonCustom2.DisplayPosition = ((int)(resources.GetObject("txtEpcBlockLen.ButtonCustom2.DisplayPosition")));
            this.txtEpcBlockLen.ButtonCustom2.Image = ((System.Drawing.Image)(resources.GetObject("txtEpcBlockLen.ButtonCustom2.Image")));
            this.txtEpcBlockLen.ButtonCustom2.Text = resources.GetString("txtEpcBlockLen.ButtonCustom2.Text");
            this.txtEpcBlockLen.ButtonCustom2.Tooltip = resources.GetString("txtEpcBlockLen.ButtonCustom2.Tooltip");
            this.txtEpcBlockLen.DisabledBackColor = System.Drawing.Color.White;
            this.txtEpcBlockLen.ForeColor = System.Drawing.Color.Black;
            this.txtEpcBlockLen.Name = "txtEpcBlockLen";
            this.txtEpcBlockLen.PreventEnterBeep = true;
            // 
            // lblEpcBlockStart
            // 
            resources.ApplyResources(this.lblEpcBlockStart, "lblEpcBlockStart");
            this.lblEpcBlockStart.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.lblEpcBlockStart.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblEpcBlockStart.ForeColor = System.Drawing.Color.Black;
            this.lblEpcBlockStart.Name = "lblEpcBlockStart";
            // 
            // lblEpcBlockLen
            // 
            resources.ApplyResources(this.lblEpcBlockLen, "lblEpcBlockLen");
            this.lblEpcBlockLen.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.lblEpcBlockLen.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblEpcBlockLen.ForeColor = System.Drawing.Color.Black;
            this.lblEpcBlockLen.Name = "lblEpcBlockLen";
            // 
            // tabItemEpcBlock
            // 
            this.tabItemEpcBlock.AttachedControl = this.superTabControlPanelEpcBlock;
            resources.ApplyResources(this.tabItemEpcBlock, "tabItemEpcBlock");
            this.tabItemEpcBlock.GlobalItem = false;
            this.tabItemEpcBlock.Name = "tabItemEpcBlock";
            // 
            // superTabControlPanelUser
            // 
            resources.ApplyResources(this.superTabControlPanelUser, "superTabControlPanelUser");
            this.superTabControlPanelUser.Controls.Add(this.txtUserStart);
            this.superTabControlPanelUser.Controls.Add(this.txtUserLen);
            this.superTabControlPanelUser.Controls.Add(this.lblUserLen);
            this.superTabControlPanelUser.Controls.Add(this.lblUserStart);
            this.superTabControlPanelUser.Controls.Add(this.chkReadUser);
            this.superTabControlPanelUser.Name = "superTabControlPanelUser";
            this.superTabControlPanelUser.TabItem = this.tabItemUser;
            // 
            // txtUserStart
            // 
            resources.ApplyResources(this.txtUserStart, "txtUserStart");
            this.txtUserStart.BackColor = System.Drawing.Color.White;
            // 
            // 
            // 
            this.txtUserStart.Border.Class = "TextBoxBorder";
            this.txtUserStart.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtUserStart.ButtonCustom.DisplayPosition = ((int)(resources.GetObject("txtUserStart.ButtonCustom.DisplayPosition")));
            this.txtUserStart.ButtonCustom.Image = ((System.Drawing.Image)(resources.GetObject("txtUserStart.ButtonCustom.Image")));
            this.txtUserStart.ButtonCustom.Text = resources.GetString("txtUserStart.ButtonCustom.Text");
            this.txtUserStart.ButtonCustom.Tooltip = resources.GetString("txtUserStart.ButtonCustom.Tooltip");
            this.txtUserStart.ButtonCustom2.DisplayPosition = ((int)(resources.GetObject("txtUserStart.ButtonCustom2.DisplayPosition")));
            this.txtUserStart.ButtonCustom2.Image = ((System.Drawing.Image)(resources.GetObject("txtUserStart.ButtonCustom2.Image")));
            this.txtUserStart.ButtonCustom2.Text = resources.GetString("txtUserStart.ButtonCustom2.Text");
            this.txtUserStart.ButtonCustom2.Tooltip = resources.GetString("txtUserStart.ButtonCustom2.Tooltip");
            this.txtUserStart.DisabledBackColor = System.Drawing.Color.White;
            this.txtUserStart.ForeColor = System.Drawing.Color.Black;
            this.txtUserStart.Name = "txtUserStart";
            this.txtUserStart.PreventEnterBeep = true;
            // 
            // txtUserLen
            // 
            resources.ApplyResources(this.txtUserLen, "txtUserLen");
            this.txtUserLen.BackColor = System.Drawing.Color.White;
            // 
            // 
            // 
            this.txtUserLen.Border.Class = "TextBoxBorder";
            this.txtUserLen.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtUserLen.ButtonCustom.DisplayPosition = ((int)(resources.GetObject("txtUserLen.ButtonCustom.DisplayPosition")));
            this.txtUserLen.ButtonCustom.Image = ((System.Drawing.Image)(resources.GetObject("txtUserLen.ButtonCustom.Image")));
            this.txtUserLen.ButtonCustom.Text = resources.GetString("txtUserLen.ButtonCustom.Text");
            this.txtUserLen.ButtonCustom.Tooltip = resources.GetString("txtUserLen.ButtonCustom.Tooltip");
            this.txtUserLen.ButtonCustom2.DisplayPosition = ((int)(resources.GetObject("txtUserLen.ButtonCustom2.DisplayPosition")));
            this.txtUserLen.ButtonCustom2.Image = ((System.Drawing.Image)(resources.GetObject("txtUserLen.ButtonCustom2.Image")));
            this.txtUserLen.ButtonCustom2.Text = resources.GetString("txtUserLen.ButtonCustom2.Text");
            this.txtUserLen.ButtonCustom2.Tooltip = resources.GetString("txtUserLen.ButtonCustom2.Tooltip");
            this.txtUserLen.DisabledBackColor = System.Drawing.Color.White;
            this.txtUserLen.ForeColor = System.Drawing.Color.Black;
            this.txtUserLen.Name = "txtUserLen";
            this.txtUserLen.PreventEnterBeep = true;
            // 
            // lblUserLen
            // 
            resources.ApplyResources(this.lblUserLen, "lblUserLen");
            this.lblUserLen.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.lblUserLen.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblUserLen.ForeColor = System.Drawing.Color.Black;
            this.lblUserLen.Name = "lblUserLen";
            // 
            // lblUserStart
            // 
            resources.ApplyResources(this.lblUserStart, "lblUserStart");
            this.lblUserStart.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.lblUserStart.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblUserStart.ForeColor = System.Drawing.Color.Black;
            this.lblUserStart.Name = "lblUserStart";
            // 
            // chkReadUser
            // 
            resources.ApplyResources(this.chkReadUser, "chkReadUser");
            this.chkReadUser.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.chkReadUser.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkReadUser.ForeColor = System.Drawing.Color.Black;
            this.chkReadUser.Name = "chkReadUser";
            this.chkReadUser.Style = (DevComponents.DotNetBar.eDotNetBarStyle)9;
            // 
            // tabItemUser
            // 
            this.tabItemUser.AttachedControl = this.superTabControlPanelUser;
            resources.ApplyResources(this.tabItemUser, "tabItemUser");
            this.tabItemUser.GlobalItem = false;
            this.tabItemUser.Name = "tabItemUser";
            // 
            // superTabControlPanelReserved
            // 
            resources.ApplyResources(this.superTabControlPanelReserved, "superTabControlPanelReserved");
            this.superTabControlPanelReserved.Controls.Add(this.txtReservedStart);
            this.superTabControlPanelReserved.Controls.Add(this.txtReservedLen);
            this.superTabControlPanelReserved.Controls.Add(this.lblReservedStart);
            this.superTabControlPanelReserved.Controls.Add(this.lblReservedLen);
            this.superTabControlPanelReserved.Controls.Add(this.chkReadReserved);
            this.superTabControlPanelReserved.Name = "superTabControlPanelReserved";
            this.superTabControlPanelReserved.TabItem = this.tabItemReserved;
            // 
            // txtReservedStart
            // 
            resources.ApplyResources(this.txtReservedStart, "txtReservedStart");
            this.txtReservedStart.BackColor = System.Drawing.Color.White;
            // 
            // 
            // 
            this.txtReservedStart.Border.Class = "TextBoxBorder";
            this.txtReservedStart.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtReservedStart.ButtonCustom.DisplayPosition = ((int)(resources.GetObject("txtReservedStart.ButtonCustom.DisplayPosition")));
            this.txtReservedStart.ButtonCustom.Image = ((System.Drawing.Image)(resources.GetObject("txtReservedStart.ButtonCustom.Image")));
            this.txtReservedStart.ButtonCustom.Text = resources.GetString("txtReservedStart.ButtonCustom.Text");
            this.txtReservedStart.ButtonCustom.Tooltip = resources.GetString("txtReservedStart.ButtonCustom.Tooltip");
            this.txtReservedStart.ButtonCustom2.DisplayPosition = ((int)(resources.GetObject("txtReservedStart.ButtonCustom2.DisplayPosition")));
            this.txtReservedStart.ButtonCustom2.Image = ((System.Drawing.Image)(resources.GetObject("txtReservedStart.ButtonCustom2.Image")));
            this.txtReservedStart.ButtonCustom2.Text = resources.GetString("txtReservedStart.ButtonCustom2.Text");
            this.txtReservedStart.ButtonCustom2.Tooltip = resources.GetString("txtReservedStart.ButtonCustom2.Tooltip");
            this.txtReservedStart.DisabledBackColor = System.Drawing.Color.White;
            this.txtReservedStart.ForeColor = System.Drawing.Color.Black;
            this.txtReservedStart.Name = "txtReservedStart";
            this.txtReservedStart.PreventEnterBeep = true;
            // 
            // txtReservedLen
            // 
            resources.ApplyResources(this.txtReservedLen, "txtReservedLen");
            this.txtReservedLen.BackColor = System.Drawing.Color.White;
            // 
            // 
            // 
            this.txtReservedLen.Border.Class = "TextBoxBorder";
            this.txtReservedLen.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtReservedLen.ButtonCustom.DisplayPosition = ((int)(resources.GetObject("txtReservedLen.ButtonCustom.DisplayPosition")));
            this.txtReservedLen.ButtonCustom.Image = ((System.Drawing.Image)(resources.GetObject("txtReservedLen.ButtonCustom.Image")));
            this.txtReservedLen.ButtonCustom.Text = resources.GetString("txtReservedLen.ButtonCustom.Text");
            this.txtReservedLen.ButtonCustom.Tooltip = resources.GetString("txtReservedLen.ButtonCustom.Tooltip");
            this.txtReservedLen.ButtonCustom2.DisplayPosition = ((int)(resources.GetObject("txtReservedLen.ButtonCustom2.DisplayPosition")));
            this.txtReservedLen.ButtonCustom2.Image = ((System.Drawing.Image)(resources.GetObject("txtReservedLen.ButtonCustom2.Image")));
            this.txtReservedLen.ButtonCustom2.Text = resources.GetString("txtReservedLen.ButtonCustom2.Text");
            this.txtReservedLen.ButtonCustom2.Tooltip = resources.GetString("txtReservedLen.ButtonCustom2.Tooltip");
            this.txtReservedLen.DisabledBackColor = System.Drawing.Color.White;
            this.txtReservedLen.ForeColor = System.Drawing.Color.Black;
            this.txtReservedLen.Name = "txtReservedLen";
            this.txtReservedLen.PreventEnterBeep = true;
            // 
            // lblReservedStart
            // 
            resources.ApplyResources(this.lblReservedStart, "lblReservedStart");
            this.lblReservedStart.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.lblReservedStart.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblReservedStart.ForeColor = System.Drawing.Color.Black;
            this.lblReservedStart.Name = "lblReservedStart";
            // 
            // lblReservedLen
            // 
            resources.ApplyResources(this.lblReservedLen, "lblReservedLen");
            this.lblReservedLen.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.lblReservedLen.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblReservedLen.ForeColor = System.Drawing.Color.Black;
            this.lblReservedLen.Name = "lblReservedLen";
            // 
            // chkReadReserved
            // 
            resources.ApplyResources(this.chkReadReserved, "chkReadReserved");
            this.chkReadReserved.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.chkReadReserved.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkReadReserved.ForeColor = System.Drawing.Color.Black;
            this.chkReadReserved.Name = "chkReadReserved";
            this.chkReadReserved.Style = (DevComponents.DotNetBar.eDotNetBarStyle)9;
            // 
            // tabItemReserved
            // 
            this.tabItemReserved.AttachedControl = this.superTabControlPanelReserved;
            resources.ApplyResources(this.tabItemReserved, "tabItemReserved");
            this.tabItemReserved.GlobalItem = false;
            this.tabItemReserved.Name = "tabItemReserved";
            // 
            // superTabControlPanelOther
            // 
            resources.ApplyResources(this.superTabControlPanelOther, "superTabControlPanelOther");
            this.superTabControlPanelOther.Controls.Add(this.chkDesEcb);
            this.superTabControlPanelOther.Controls.Add(this.chkEmSensor);
            this.superTabControlPanelOther.Controls.Add(this.chkMagnusS3);
            this.superTabControlPanelOther.Controls.Add(this.chkQuanray);
            this.superTabControlPanelOther.Controls.Add(this.chkTagFocus);
            this.superTabControlPanelOther.Controls.Add(this.chkFastId);
            this.superTabControlPanelOther.Controls.Add(this.chkMonzaQtPeek);
            this.superTabControlPanelOther.Controls.Add(this.txtPassword);
            this.superTabControlPanelOther.Controls.Add(this.chkPassword);
            this.superTabControlPanelOther.Name = "superTabControlPanelOther";
            this.superTabControlPanelOther.TabItem = this.tabItemOther;
            // 
            // chkDesEcb
            // 
            resources.ApplyResources(this.chkDesEcb, "chkDesEcb");
            this.chkDesEcb.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.chkDesEcb.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkDesEcb.ForeColor = System.Drawing.Color.Black;
            this.chkDesEcb.Name = "chkDesEcb";
            this.chkDesEcb.Style = (DevComponents.DotNetBar.eDotNetBarStyle)9;
            // 
            // chkEmSensor
            // 
            resources.ApplyResources(this.chkEmSensor, "chkEmSensor");
            this.chkEmSensor.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.chkEmSensor.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkEmSensor.ForeColor = System.Drawing.Color.Black;
            this.chkEmSensor.Name = "chkEmSensor";
            this.chkEmSensor.Style = (DevComponents.DotNetBar.eDotNetBarStyle)9;
            // 
            // chkMagnusS3
            // 
            resources.ApplyResources(this.chkMagnusS3, "chkMagnusS3");
            this.chkMagnusS3.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.chkMagnusS3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkMagnusS3.ForeColor = System.Drawing.Color.Black;
            this.chkMagnusS3.Name = "chkMagnusS3";
            this.chkMagnusS3.Style = (DevComponents.DotNetBar.eDotNetBarStyle)9;
            // 
            // chkQuanray
            // 
            resources.ApplyResources(this.chkQuanray, "chkQuanray");
            this.chkQuanray.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.chkQuanray.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkQuanray.ForeColor = System.Drawing.Color.Black;
            this.chkQuanray.Name = "chkQuanray";
            this.chkQuanray.Style = (DevComponents.DotNetBar.eDotNetBarStyle)9;
            // 
            // chkTagFocus
            // 
            resources.ApplyResources(this.chkTagFocus, "chkTagFocus");
            this.chkTagFocus.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.chkTagFocus.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkTagFocus.ForeColor = System.Drawing.Color.Black;
            this.chkTagFocus.Name = "chkTagFocus";
            this.chkTagFocus.Style = (DevComponents.DotNetBar.eDotNetBarStyle)9;
            // 
            // chkFastId
            // 
            resources.ApplyResources(this.chkFastId, "chkFastId");
            this.chkFastId.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.chkFastId.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkFastId.ForeColor = System.Drawing.Color.Black;
            this.chkFastId.Name = "chkFastId";
            this.chkFastId.Style = (DevComponents.DotNetBar.eDotNetBarStyle)9;
            // 
            // chkMonzaQtPeek
            // 
            resources.ApplyResources(this.chkMonzaQtPeek, "chkMonzaQtPeek");
            this.chkMonzaQtPeek.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.chkMonzaQtPeek.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkMonzaQtPeek.ForeColor = System.Drawing.Color.Black;
            this.chkMonzaQtPeek.Name = "chkMonzaQtPeek";
            this.chkMonzaQtPeek.Style = (DevComponents.DotNetBar.eDotNetBarStyle)9;
            // 
            // txtPassword
            // 
            resources.ApplyResources(this.txtPassword, "txtPassword");
            this.txtPassword.BackColor = System.Drawing.Color.White;
            // 
            // 
            // 
            this.txtPassword.Border.Class = "TextBoxBorder";
            this.txtPassword.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtPassword.ButtonCustom.DisplayPosition = ((int)(resources.GetObject("txtPassword.ButtonCustom.DisplayPosition")));
            this.txtPassword.ButtonCustom.Image = ((System.Drawing.Image)(resources.GetObject("txtPassword.ButtonCustom.Image")));
            this.txtPassword.ButtonCustom.Text = resources.GetString("txtPassword.ButtonCustom.Text");
            this.txtPassword.ButtonCustom.Tooltip = resources.GetString("txtPassword.ButtonCustom.Tooltip");
            this.txtPassword.ButtonCustom2.DisplayPosition = ((int)(resources.GetObject("txtPassword.ButtonCustom2.DisplayPosition")));
            this.txtPassword.ButtonCustom2.Image = ((System.Drawing.Image)(resources.GetObject("txtPassword.ButtonCustom2.Image")));
            this.txtPassword.ButtonCustom2.Text = resources.GetString("txtPassword.ButtonCustom2.Text");
            this.txtPassword.ButtonCustom2.Tooltip = resources.GetString("txtPassword.ButtonCustom2.Tooltip");
            this.txtPassword.DisabledBackColor = System.Drawing.Color.White;
            this.txtPassword.ForeColor = System.Drawing.Color.Black;
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.PreventEnterBeep = true;
            // 
            // chkPassword
            // 
            resources.ApplyResources(this.chkPassword, "chkPassword");
            this.chkPassword.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.chkPassword.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkPassword.ForeColor = System.Drawing.Color.Black;
            this.chkPassword.Name = "chkPassword";
            this.chkPassword.Style = (DevComponents.DotNetBar.eDotNetBarStyle)9;
            // 
            // tabItemOther
            // 
            this.tabItemOther.AttachedControl = this.superTabControlPanelOther;
            resources.ApplyResources(this.tabItemOther, "tabItemOther");
            this.tabItemOther.GlobalItem = false;
            this.tabItemOther.Name = "tabItemOther";
            // 
            // superTabControlPanelSpare
            // 
            resources.ApplyResources(this.superTabControlPanelSpare, "superTabControlPanelSpare");
            this.superTabControlPanelSpare.Name = "superTabControlPanelSpare";
            // 
            // grbFilter
            // 
            resources.ApplyResources(this.grbFilter, "grbFilter");
            this.grbFilter.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.grbFilter.Controls.Add(this.lblFilterArea);
            this.grbFilter.Controls.Add(this.lblFilterStart);
            this.grbFilter.Controls.Add(this.txtFilterTid);
            this.grbFilter.Controls.Add(this.lblFilterTid);
            this.grbFilter.Controls.Add(this.txtFilterEpc);
            this.grbFilter.Controls.Add(this.lblFilterEpc);
            this.grbFilter.Controls.Add(this.txtFilterUser);
            this.grbFilter.Controls.Add(this.txtFilterBitStart);
            this.grbFilter.Controls.Add(this.cbbFilterArea);
            this.grbFilter.ForeColor = System.Drawing.Color.Black;
            this.grbFilter.Name = "grbFilter";
            this.grbFilter.TabStop = false;
            // 
            // lblFilterArea
            // 
            resources.ApplyResources(this.lblFilterArea, "lblFilterArea");
            this.lblFilterArea.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            // 
            // 
            // 
            this.lblFilterArea.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblFilterArea.ForeColor = System.Drawing.Color.Black;
            this.lblFilterArea.Name = "lblFilterArea";
            // 
            // lblFilterStart
            // 
            resources.ApplyResources(this.lblFilterStart, "lblFilterStart");
            this.lblFilterStart.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            // 
            // 
            // 
            this.lblFilterStart.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblFilterStart.ForeColor = System.Drawing.Color.Black;
            this.lblFilterStart.Name = "lblFilterStart";
            // 
            // txtFilterTid
            // 
            resources.ApplyResources(this.txtFilterTid, "txtFilterTid");
            this.txtFilterTid.BackColor = System.Drawing.Color.White;
            // 
            // 
            // 
            this.txtFilterTid.Border.Class = "TextBoxBorder";
            this.txtFilterTid.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtFilterTid.ButtonCustom.DisplayPosition = ((int)(resources.GetObject("txtFilterTid.ButtonCustom.DisplayPosition")));
            this.txtFilterTid.ButtonCustom.Image = ((System.Drawing.Image)(resources.GetObject("txtFilterTid.ButtonCustom.Image")));
            this.txtFilterTid.ButtonCustom.Text = resources.GetString("txtFilterTid.ButtonCustom.Text");
            this.txtFilterTid.ButtonCustom.Tooltip = resources.GetString("txtFilterTid.ButtonCustom.Tooltip");
            this.txtFilterTid.ButtonCustom2.DisplayPosition = ((int)(resources.GetObject("txtFilterTid.ButtonCustom2.DisplayPosition")));
            this.txtFilterTid.ButtonCustom2.Image = ((System.Drawing.Image)(resources.GetObject("txtFilterTid.ButtonCustom2.Image")));
            this.txtFilterTid.ButtonCustom2.Text = resources.GetString("txtFilterTid.ButtonCustom2.Text");
            this.txtFilterTid.ButtonCustom2.Tooltip = resources.GetString("txtFilterTid.ButtonCustom2.Tooltip");
            this.txtFilterTid.DisabledBackColor = System.Drawing.Color.White;
            this.txtFilterTid.ForeColor = System.Drawing.Color.Black;
            this.txtFilterTid.Name = "txtFilterTid";
            this.txtFilterTid.PreventEnterBeep = true;
            // 
            // lblFilterTid
            // 
            resources.ApplyResources(this.lblFilterTid, "lblFilterTid");
            this.lblFilterTid.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            // 
            // 
            // 
            this.lblFilterTid.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblFilterTid.ForeColor = System.Drawing.Color.Black;
            this.lblFilterTid.Name = "lblFilterTid";
            // 
            // txtFilterEpc
            // 
            resources.ApplyResources(this.txtFilterEpc, "txtFilterEpc");
            this.txtFilterEpc.BackColor = System.Drawing.Color.White;
            // 
            // 
            // 
            this.txtFilterEpc.Border.Class = "TextBoxBorder";
            this.txtFilterEpc.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtFilterEpc.ButtonCustom.DisplayPosition = ((int)(resources.GetObject("txtFilterEpc.ButtonCustom.DisplayPosition")));
            this.txtFilterEpc.ButtonCustom.Image = ((System.Drawing.Image)(resources.GetObject("txtFilterEpc.ButtonCustom.Image")));
            this.txtFilterEpc.ButtonCustom.Text = resources.GetString("txtFilterEpc.ButtonCustom.Text");
            this.txtFilterEpc.ButtonCustom.Tooltip = resources.GetString("txtFilterEpc.ButtonCustom.Tooltip");
            this.txtFilterEpc.ButtonCustom2.DisplayPosition = ((int)(resources.GetObject("txtFilterEpc.ButtonCustom2.DisplayPosition")));
            this.txtFilterEpc.ButtonCustom2.Image = ((System.Drawing.Image)(resources.GetObject("txtFilterEpc.ButtonCustom2.Image")));
            this.txtFilterEpc.ButtonCustom2.Text = resources.GetString("txtFilterEpc.ButtonCustom2.Text");
            this.txtFilterEpc.ButtonCustom2.Tooltip = resources.GetString("txtFilterEpc.ButtonCustom2.Tooltip");
            this.txtFilterEpc.DisabledBackColor = System.Drawing.Color.White;
            this.txtFilterEpc.ForeColor = System.Drawing.Color.Black;
            this.txtFilterEpc.Name = "txtFilterEpc";
            this.txtFilterEpc.PreventEnterBeep = true;
            // 
            // lblFilterEpc
            // 
            resources.ApplyResources(this.lblFilterEpc, "lblFilterEpc");
            this.lblFilterEpc.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            // 
            // 
            // 
            this.lblFilterEpc.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblFilterEpc.ForeColor = System.Drawing.Color.Black;
            this.lblFilterEpc.Name = "lblFilterEpc";
            // 
            // txtFilterUser
            // 
            resources.ApplyResources(this.txtFilterUser, "txtFilterUser");
            this.txtFilterUser.BackColor = System.Drawing.Color.White;
            // 
            // 
            // 
            this.txtFilterUser.Border.Class = "TextBoxBorder";
            this.txtFilterUser.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtFilterUser.ButtonCustom.DisplayPosition = ((int)(resources.GetObject("txtFilterUser.ButtonCustom.DisplayPosition")));
            this.txtFilterUser.ButtonCustom.Image = ((System.Drawing.Image)(resources.GetObject("txtFilterUser.ButtonCustom.Image")));
            this.txtFilterUser.ButtonCustom.Text = resources.GetString("txtFilterUser.ButtonCustom.Text");
            this.txtFilterUser.ButtonCustom.Tooltip = resources.GetString("txtFilterUser.ButtonCustom.Tooltip");
            this.txtFilterUser.ButtonCustom2.DisplayPosition = ((int)(resources.GetObject("txtFilterUser.ButtonCustom2.DisplayPosition")));
            this.txtFilterUser.ButtonCustom2.Image = ((System.Drawing.Image)(resources.GetObject("txtFilterUser.ButtonCustom2.Image")));
            this.txtFilterUser.ButtonCustom2.Text = resources.GetString("txtFilterUser.ButtonCustom2.Text");
            this.txtFilterUser.ButtonCustom2.Tooltip = resources.GetString("txtFilterUser.ButtonCustom2.Tooltip");
            this.txtFilterUser.DisabledBackColor = System.Drawing.Color.White;
            this.txtFilterUser.ForeColor = System.Drawing.Color.Black;
            this.txtFilterUser.Name = "txtFilterUser";
            this.txtFilterUser.PreventEnterBeep = true;
            // 
            // txtFilterBitStart
            // 
            resources.ApplyResources(this.txtFilterBitStart, "txtFilterBitStart");
            this.txtFilterBitStart.BackColor = System.Drawing.Color.White;
            // 
            // 
            // 
            this.txtFilterBitStart.Border.Class = "TextBoxBorder";
            this.txtFilterBitStart.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtFilterBitStart.ButtonCustom.DisplayPosition = ((int)(resources.GetObject("txtFilterBitStart.ButtonCustom.DisplayPosition")));
            this.txtFilterBitStart.ButtonCustom.Image = ((System.Drawing.Image)(resources.GetObject("txtFilterBitStart.ButtonCustom.Image")));
            this.txtFilterBitStart.ButtonCustom.Text = resources.GetString("txtFilterBitStart.ButtonCustom.Text");
            this.txtFilterBitStart.ButtonCustom.Tooltip = resources.GetString("txtFilterBitStart.ButtonCustom.Tooltip");
            this.txtFilterBitStart.ButtonCustom2.DisplayPosition = ((int)(resources.GetObject("txtFilterBitStart.ButtonCustom2.DisplayPosition")));
            this.txtFilterBitStart.ButtonCustom2.Image = ((System.Drawing.Image)(resources.GetObject("txtFilterBitStart.ButtonCustom2.Image")));
            this.txtFilterBitStart.ButtonCustom2.Text = resources.GetString("txtFilterBitStart.ButtonCustom2.Text");
            this.txtFilterBitStart.ButtonCustom2.Tooltip = resources.GetString("txtFilterBitStart.ButtonCustom2.Tooltip");
            this.txtFilterBitStart.DisabledBackColor = System.Drawing.Color.White;
            this.txtFilterBitStart.ForeColor = System.Drawing.Color.Black;
            this.txtFilterBitStart.Name = "txtFilterBitStart";
            this.txtFilterBitStart.PreventEnterBeep = true;
            // 
            // cbbFilterArea
            // 
            resources.ApplyResources(this.cbbFilterArea, "cbbFilterArea");
            this.cbbFilterArea.DisplayMember = "Text";
            this.cbbFilterArea.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbbFilterArea.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbFilterArea.ForeColor = System.Drawing.Color.Black;
            this.cbbFilterArea.FormattingEnabled = true;
            this.cbbFilterArea.Items.AddRange(new object[] {
            this.cbiFilterNone,
            this.cbiFilterEpc,
            this.cbiFilterTid,
            this.cbiFilterUser});
            this.cbbFilterArea.Name = "cbbFilterArea";
            this.cbbFilterArea.Style = (DevComponents.DotNetBar.eDotNetBarStyle)9;
            this.cbbFilterArea.SelectedIndexChanged += new System.EventHandler(this.cbbFilterArea_SelectedIndexChanged);
            // 
            // cbiFilterNone
            // 
            resources.ApplyResources(this.cbiFilterNone, "cbiFilterNone");
            // 
            // cbiFilterEpc
            // 
            resources.ApplyResources(this.cbiFilterEpc, "cbiFilterEpc");
            // 
            // cbiFilterTid
            // 
            resources.ApplyResources(this.cbiFilterTid, "cbiFilterTid");
            // 
            // cbiFilterUser
            // 
            resources.ApplyResources(this.cbiFilterUser, "cbiFilterUser");
            // 
            // pnlButtons
            // 
            resources.ApplyResources(this.pnlButtons, "pnlButtons");
            this.pnlButtons.BackColor = System.Drawing.Color.Transparent;
            this.pnlButtons.Controls.Add(this.btnCancel);
            this.pnlButtons.Controls.Add(this.btnConfirm);
            this.pnlButtons.ForeColor = System.Drawing.Color.Black;
            this.pnlButtons.Name = "pnlButtons";
            // 
            // btnCancel
            // 
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.btnCancel.ForeColor = System.Drawing.Color.Black;
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.UseVisualStyleBackColor = false;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnConfirm
            // 
            resources.ApplyResources(this.btnConfirm, "btnConfirm");
            this.btnConfirm.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.btnConfirm.ForeColor = System.Drawing.Color.Black;
            this.btnConfirm.Name = "btnConfirm";
            this.btnConfirm.UseVisualStyleBackColor = false;
            this.btnConfirm.Click += new System.EventHandler(this.btnConfirm_Click);
            // 
            // FrmEpcCustomRead
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pnlButtons);
            this.Controls.Add(this.superTabControl);
            this.Controls.Add(this.grbFilter);
            this.Name = "FrmEpcCustomRead";
            this.Shown += new System.EventHandler(this.FrmEpcCustomRead_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.superTabControl)).EndInit();
            this.superTabControl.ResumeLayout(false);
            this.superTabControlPanelWrite.ResumeLayout(false);
            this.superTabControlPanelTid.ResumeLayout(false);
            this.superTabControlPanelEpcBlock.ResumeLayout(false);
            this.superTabControlPanelUser.ResumeLayout(false);
            this.superTabControlPanelReserved.ResumeLayout(false);
            this.superTabControlPanelOther.ResumeLayout(false);
            this.grbFilter.ResumeLayout(false);
            this.pnlButtons.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.ComponentModel.IContainer components = null;
        private DevComponents.DotNetBar.SuperTabControl superTabControl;
        private DevComponents.DotNetBar.SuperTabControlPanel superTabControlPanelTid;
        private DevComponents.DotNetBar.SuperTabItem tabItemTid;
        private System.Windows.Forms.GroupBox grbFilter;
        private DevComponents.DotNetBar.SuperTabControlPanel superTabControlPanelOther;
        private DevComponents.DotNetBar.SuperTabItem tabItemOther;
        private DevComponents.DotNetBar.SuperTabControlPanel superTabControlPanelReserved;
        private DevComponents.DotNetBar.SuperTabItem tabItemReserved;
        private DevComponents.DotNetBar.SuperTabControlPanel superTabControlPanelUser;
        private DevComponents.DotNetBar.SuperTabItem tabItemUser;
        private System.Windows.Forms.Panel pnlButtons;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnConfirm;
        /// <summary>
        /// Its SelectedIndex is stored directly as ParamEpcFilter.Area, so the item order must stay
        /// None, EPC, TID, User.
        /// </summary>
        private DevComponents.DotNetBar.Controls.ComboBoxEx cbbFilterArea;
        private DevComponents.DotNetBar.Controls.TextBoxX txtFilterBitStart;
        private DevComponents.DotNetBar.Controls.TextBoxX txtFilterUser;
        private DevComponents.DotNetBar.LabelX lblFilterEpc;
        private DevComponents.DotNetBar.LabelX lblFilterTid;
        private DevComponents.Editors.ComboItem cbiFilterNone;
        private DevComponents.Editors.ComboItem cbiFilterEpc;
        private DevComponents.Editors.ComboItem cbiFilterTid;
        private DevComponents.Editors.ComboItem cbiFilterUser;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkReadTid;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkReadUser;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkReadReserved;
        /// <summary>
        /// Its SelectedIndex becomes ParamEpcReadTid.Mode, and it holds two items.
        /// </summary>
        private DevComponents.DotNetBar.Controls.ComboBoxEx cbbTidMode;
        private DevComponents.DotNetBar.LabelX lblTidMode;
        private DevComponents.DotNetBar.LabelX lblTidLen;
        private DevComponents.DotNetBar.Controls.TextBoxX txtTidLen;
        private DevComponents.DotNetBar.Controls.TextBoxX txtUserLen;
        private DevComponents.DotNetBar.LabelX lblUserLen;
        private DevComponents.DotNetBar.LabelX lblUserStart;
        private DevComponents.DotNetBar.Controls.TextBoxX txtUserStart;
        private DevComponents.DotNetBar.Controls.TextBoxX txtReservedStart;
        private DevComponents.DotNetBar.Controls.TextBoxX txtReservedLen;
        private DevComponents.DotNetBar.LabelX lblReservedStart;
        private DevComponents.DotNetBar.LabelX lblReservedLen;
        private DevComponents.DotNetBar.Controls.TextBoxX txtPassword;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkPassword;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkEmSensor;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkMagnusS3;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkMonzaQtPeek;
        private DevComponents.Editors.ComboItem cbiTidMode0;
        private DevComponents.Editors.ComboItem cbiTidMode1;
        private DevComponents.DotNetBar.LabelX lblFilterStart;
        private DevComponents.DotNetBar.Controls.TextBoxX txtFilterEpc;
        private DevComponents.DotNetBar.LabelX lblFilterArea;
        private DevComponents.DotNetBar.Controls.TextBoxX txtFilterTid;
        /// <summary>
        /// Added to the tab control with no child controls and no tab item of its own.
        /// </summary>
        private DevComponents.DotNetBar.SuperTabControlPanel superTabControlPanelSpare;
        private DevComponents.DotNetBar.SuperTabControlPanel superTabControlPanelEpcBlock;
        private DevComponents.DotNetBar.SuperTabItem tabItemEpcBlock;
        private DevComponents.DotNetBar.Controls.TextBoxX txtEpcBlockStart;
        private DevComponents.DotNetBar.Controls.TextBoxX txtEpcBlockLen;
        private DevComponents.DotNetBar.LabelX lblEpcBlockStart;
        private DevComponents.DotNetBar.LabelX lblEpcBlockLen;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkEpcBlock;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkDesEcb;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkFastId;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkTagFocus;
        private DevComponents.DotNetBar.SuperTabControlPanel superTabControlPanelWrite;
        /// <summary>
        /// Set invisible in InitializeComponent. setParameters still reads chkWrite, cbbWriteArea,
        /// txtWriteStart and txtWriteData.
        /// </summary>
        private DevComponents.DotNetBar.SuperTabItem tabItemWrite;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkWrite;
        /// <summary>
        /// Its index is stored as WriteArea: 0 Reserved, 1 EPC, 2 TID, 3 User.
        /// </summary>
        private DevComponents.DotNetBar.Controls.ComboBoxEx cbbWriteArea;
        private DevComponents.Editors.ComboItem cbiWriteReserved;
        private DevComponents.Editors.ComboItem cbiWriteEpc;
        private DevComponents.Editors.ComboItem cbiWriteTid;
        private DevComponents.Editors.ComboItem cbiWriteUser;
        private DevComponents.DotNetBar.Controls.TextBoxX txtWriteData;
        private DevComponents.DotNetBar.Controls.TextBoxX txtWriteStart;
        private DevComponents.DotNetBar.LabelX lblWriteArea;
        private DevComponents.DotNetBar.LabelX lblWriteStart;
        private DevComponents.DotNetBar.LabelX lblWriteData;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkQuanray;
    }
}
