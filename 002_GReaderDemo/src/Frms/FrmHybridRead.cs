/*
 * Provides a dialog that edits the hybrid inventory settings of a supplied MsgBaseInventoryHybrid
 * on EPC, 6B, GB and GJB tabs, and stores them as a hex string in the application config. When the
 * form is shown, LoadConfig decodes any stored hex string and binary-deserializes it. It copies
 * the four sub-blocks into the supplied object, then mirrors that object into the controls. The OK
 * button runs SaveConfig, which rebuilds each sub-block from the controls, serializes the whole
 * object back to hex and stores it; a false result keeps the dialog open. The supplied object is
 * changed in place, so its holder sees both the loaded and the saved values.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using DrataVel.Reader.Api.Protocol.Gx;
using DrataVel.Reader.Api.Utils;
using DrataVel.Reader.Demo.Config;
using DrataVel.Reader.Demo.Helper;

namespace DrataVel.Reader.Demo.Frms
{
    /// <summary>
    /// 实时模式下混合读卡相关设置的界面
    /// </summary>
    public class FrmHybridRead : FrmBaseDialog
    {
        #region Constructor

        /// <summary>
        /// Applies the skin before InitializeComponent creates the controls.
        /// </summary>
        public FrmHybridRead()
        {
            GlobalHelper.InitSkinStyle(this);
            InitializeComponent();
        }

        /// <summary>
        /// Chains to the parameterless constructor first, so every control exists before the
        /// message object and row are stored; nothing is loaded into the controls until the Shown
        /// event.
        /// </summary>
        public FrmHybridRead(MsgBaseInventoryHybrid inventoryHybrid, DataGridViewRow dgvrSelected)
            : this()
        {
            GlobalHelper.InitSkinStyle(this);
            this.inventoryHybrid = inventoryHybrid;
            this.dgvrSelected = dgvrSelected;
        }

        #endregion

        #region Private Fields

        /// <summary>
        /// Shared with whoever opened the dialog and mutated in place by both LoadConfig and
        /// SaveConfig; it stays null when the parameterless constructor is used.
        /// </summary>
        private MsgBaseInventoryHybrid inventoryHybrid = null;

        private DataGridViewRow dgvrSelected = null;

        private System.ComponentModel.IContainer components = null;

        #endregion

        #region Private Methods

        /// <summary>
        /// Loading runs on Shown rather than in a constructor, so the message object passed to the
        /// second constructor is already assigned when the controls are filled.
        /// </summary>
        private void FrmHybridReadParmSetting_Shown(object sender, EventArgs e)
        {
            this.LoadConfig();
        }

        /// <summary>
        /// 载入配置文件
        /// </summary>
        private void LoadConfig()
        {
            // Any exception, from bad stored data, a null message object or an out-of-range combo
            // index, is swallowed here, so controls filled before the failure keep their values
            // and the rest stay at their designer defaults.
            try
            {
                // The stored value is the hex text that SaveConfig wrote from the
                // binary-serialized message object; an empty value skips decoding and the controls
                // show the object's current state.
                string message = AppConfigControl.Instance.MsgBaseInventoryHybrid;
                if (!string.IsNullOrEmpty(message))
                {
                    byte[] buffer = Util.ConvertHexStringToByteArray(message);
                    if (buffer != null && buffer.Length > 0)
                    {
                        MsgBaseInventoryHybrid inventoryHybridTemp = SerializeHelper.DeserializeWithBinary<MsgBaseInventoryHybrid>(buffer);
                        // Only the four sub-blocks are copied from the deserialized copy, so the
                        // supplied object keeps its identity and any other state it carries.
                        if (inventoryHybrid != null)
                        {
                            inventoryHybrid.HybridEpc = inventoryHybridTemp.HybridEpc;
                            inventoryHybrid.Hybrid6b = inventoryHybridTemp.Hybrid6b;
                            inventoryHybrid.HybridGb = inventoryHybridTemp.HybridGb;
                            inventoryHybrid.HybridGjb = inventoryHybridTemp.HybridGjb;
                        }
                    }
                }

                // A non-null sub-block is what ticks the group's enable box; SaveConfig writes
                // null for a disabled group, so the round trip keeps the enable boxes consistent.
                if (inventoryHybrid.HybridEpc != null)
                {
                    checkBoxEpc.Checked = true;

                    if (inventoryHybrid.HybridEpc.ReadTid != null)
                    {
                        cbEpcTid.Checked = true;
                        // cmbEpcMode holds two items, so a stored Mode must be 0 or 1; a larger
                        // value throws, and the catch stops loading at this point.
                        cmbEpcMode.SelectedIndex = inventoryHybrid.HybridEpc.ReadTid.Mode;
                        txtEpcLen.Text = inventoryHybrid.HybridEpc.ReadTid.Len.ToString();
                    }
                    else
                    {
                        // Gives the mode combo a selection, so that if the user ticks the TID box
                        // later, SaveConfig casts index 0 rather than -1.
                        cmbEpcMode.SelectedIndex = 0;
                    }
                    if (inventoryHybrid.HybridEpc.ReadUserdata != null)
                    {
                        cbEpcUserdata.Checked = true;
                        txtEpcUserStart.Text = inventoryHybrid.HybridEpc.ReadUserdata.Start.ToString();
                        txtEpcUserLen.Text = inventoryHybrid.HybridEpc.ReadUserdata.Len.ToString();
                    }
                    if (inventoryHybrid.HybridEpc.ReadReserved != null)
                    {
                        cbEpcReserved.Checked = true;
                        txtEpcReservedStart.Text = inventoryHybrid.HybridEpc.ReadReserved.Start.ToString();
                        txtEpcReservedLen.Text = inventoryHybrid.HybridEpc.ReadReserved.Len.ToString();
                    }

                    if (inventoryHybrid.HybridEpc.EpcBlock != null)
                    {
                        cbEpcEpc.Checked = true;
                        txtEpcEpcStart.Text = inventoryHybrid.HybridEpc.EpcBlock.Start.ToString();
                        txtEpcEpcLen.Text = inventoryHybrid.HybridEpc.EpcBlock.Len.ToString();
                    }
                    // Only a non-empty password ticks the box; SaveConfig writes an empty string
                    // when the box is clear, which matches this test.
                    if (!string.IsNullOrEmpty(inventoryHybrid.HybridEpc.HexPassword))
                    {
                        // The EPC password is shown in the tbEpcTid text box, which SaveConfig
                        // reads back into HexPassword.
                        tbEpcTid.Text = inventoryHybrid.HybridEpc.HexPassword;
                        cboxEpcPswStart.Checked = true;
                    }
                }

                if (this.inventoryHybrid.Hybrid6b != null)
                {
                    checkBox6b.Checked = true;
                    if (inventoryHybrid.Hybrid6b.Area >= 0)
                    {
                        // cbArea has three items, so only Area values 0 to 2 can be shown without
                        // throwing.
                        cbArea.SelectedIndex = inventoryHybrid.Hybrid6b.Area;
                    }

                    if (inventoryHybrid.Hybrid6b.ReadUserdata != null)
                    {
                        tb6bStart.Text = inventoryHybrid.Hybrid6b.ReadUserdata.Start.ToString();
                        tb6bLen.Text = inventoryHybrid.Hybrid6b.ReadUserdata.Len.ToString();
                    }
                }

                if (inventoryHybrid.HybridGb != null)
                {
                    checkBoxGB.Checked = true;
                    if (inventoryHybrid.HybridGb.ReadTid != null)
                    {
                        chkGB.Checked = true;
                        cmbGBMode.SelectedIndex = inventoryHybrid.HybridGb.ReadTid.Mode;
                        txtGBLen2.Text = inventoryHybrid.HybridGb.ReadTid.Len.ToString();
                    }
                    else
                    {
                        cmbGBMode.SelectedIndex = 0;
                    }
                    if (inventoryHybrid.HybridGb.ReadUserdata != null)
                    {
                        chkGBArea.Checked = true;
                        // ChildArea is stored as an ASCII digit offset from '0', so subtracting
                        // '0' gives the combo index; for example, a stored 0x33 gives 0x33 - 0x30
                        // = 3.
                        cmbGBArea.SelectedIndex = inventoryHybrid.HybridGb.ReadUserdata.ChildArea - '0';
                        txtGBStart.Text = inventoryHybrid.HybridGb.ReadUserdata.Start.ToString();
                        txtGBLen.Text = inventoryHybrid.HybridGb.ReadUserdata.Len.ToString();
                    }
                    if (!string.IsNullOrEmpty(inventoryHybrid.HybridGb.HexPassword))
                    {
                        tbGBPsw.Text = inventoryHybrid.HybridGb.HexPassword;
                        cboxGBPsw.Checked = true;
                    }
                }

                if (inventoryHybrid.HybridGjb != null)
                {
                    checkBoxGBJ.Checked = true;
                    if (inventoryHybrid.HybridGjb.ReadTid != null)
                    {
                        chkGBJ.Checked = true;
                        cmbGBJMode.SelectedIndex = inventoryHybrid.HybridGjb.ReadTid.Mode;
                        txtGBJLen2.Text = inventoryHybrid.HybridGjb.ReadTid.Len.ToString();
                    }
                    else
                    {
                        cmbGBJMode.SelectedIndex = 0;
                    }
                    if (inventoryHybrid.HybridGjb.ReadUserdata != null)
                    {
                        chkGBJArea.Checked = true;
                        txtGBJStart.Text = inventoryHybrid.HybridGjb.ReadUserdata.Start.ToString();
                        txtGBJLen.Text = inventoryHybrid.HybridGjb.ReadUserdata.Len.ToString();
                    }
                    if (!string.IsNullOrEmpty(inventoryHybrid.HybridGjb.HexPassword))
                    {
                        tbGBJPsw.Text = inventoryHybrid.HybridGjb.HexPassword;
                        cbGBJPsw.Checked = true;
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// 保存配置文件
        /// </summary>
        private bool SaveConfig()
        {
            // Stays false unless every parse and the serialization succeed; the OK handler uses it
            // to decide whether to close.
            bool result = false;
            try
            {
                if (inventoryHybrid != null)
                {
                    if (checkBoxEpc.Checked)
                    {
                        // Each enabled group gets a fresh parameter object, so the only values
                        // saved are the ones the controls represent.
                        inventoryHybrid.HybridEpc = new ParamHybridEpc();
                        if (cbEpcTid.Checked)
                        {
                            inventoryHybrid.HybridEpc.ReadTid = new ParamEpcReadTid();
                            inventoryHybrid.HybridEpc.ReadTid.Mode = (byte)cmbEpcMode.SelectedIndex;
                            // byte.Parse on the trimmed text throws FormatException for empty or
                            // non-numeric text and OverflowException above 255; for example, "300"
                            // fails. The catch below turns either into a false result, but groups
                            // already rebuilt earlier in the method stay changed on the shared
                            // object.
                            inventoryHybrid.HybridEpc.ReadTid.Len = byte.Parse(txtEpcLen.Text.Trim());
                        }
                        else
                        {
                            inventoryHybrid.HybridEpc.ReadTid = null;
                        }
                        if (cbEpcUserdata.Checked)
                        {
                            inventoryHybrid.HybridEpc.ReadUserdata = new ParamEpcReadUserdata();
                            // Start offsets in this group parse as ushort, accepting 0 to 65535,
                            // while lengths are limited to a byte.
                            inventoryHybrid.HybridEpc.ReadUserdata.Start = ushort.Parse(txtEpcUserStart.Text.Trim());
                            inventoryHybrid.HybridEpc.ReadUserdata.Len = byte.Parse(txtEpcUserLen.Text.Trim());
                        }
                        else
                        {
                            inventoryHybrid.HybridEpc.ReadUserdata = null;
                        }

                        if (cbEpcReserved.Checked)
                        {
                            inventoryHybrid.HybridEpc.ReadReserved = new ParamEpcReadReserved();
                            inventoryHybrid.HybridEpc.ReadReserved.Start = ushort.Parse(txtEpcReservedStart.Text.Trim());
                            inventoryHybrid.HybridEpc.ReadReserved.Len = byte.Parse(txtEpcReservedLen.Text.Trim());
                        }
                        else
                        {
                            inventoryHybrid.HybridEpc.ReadReserved = null;
                        }
                        if (cbEpcEpc.Checked)
                        {
                            inventoryHybrid.HybridEpc.EpcBlock = new ParamEpcBlock();
                            inventoryHybrid.HybridEpc.EpcBlock.Start = ushort.Parse(txtEpcEpcStart.Text.Trim());
                            inventoryHybrid.HybridEpc.EpcBlock.Len = byte.Parse(txtEpcEpcLen.Text.Trim());
                        }
                        else
                        {
                            inventoryHybrid.HybridEpc.EpcBlock = null;
                        }
                        if (cboxEpcPswStart.Checked)
                        {
                            inventoryHybrid.HybridEpc.HexPassword = tbEpcTid.Text.Trim();
                        }
                        else
                        {
                            inventoryHybrid.HybridEpc.HexPassword = "";
                        }
                    }
                    else
                    {
                        // A disabled group is sent as null rather than as an empty object.
                        inventoryHybrid.HybridEpc = null;
                    }

                    if (checkBox6b.Checked)
                    {
                        inventoryHybrid.Hybrid6b = new ParamHybrid6b();
                        // cbArea is a drop-down list, so its index is -1 only when nothing is
                        // selected; in that case Area keeps the new object's default.
                        if (cbArea.SelectedIndex >= 0)
                        {
                            inventoryHybrid.Hybrid6b.Area = (byte)cbArea.SelectedIndex;
                        }
                        // The 6B user-data block is created whenever an area is selected, with no
                        // separate enable box.
                        if (cbArea.SelectedIndex >= 0)
                        {
                            inventoryHybrid.Hybrid6b.ReadUserdata = new Param6bReadUserdata();
                            // The 6B start parses as a byte, so it accepts only 0 to 255, unlike
                            // the ushort starts of the other groups.
                            inventoryHybrid.Hybrid6b.ReadUserdata.Start = byte.Parse(tb6bStart.Text.Trim());
                            inventoryHybrid.Hybrid6b.ReadUserdata.Len = byte.Parse(tb6bLen.Text.Trim());
                        }
                        else
                        {
                            inventoryHybrid.Hybrid6b.ReadUserdata = null;
                        }
                    }
                    else
                    {
                        inventoryHybrid.Hybrid6b = null;
                    }

                    if (checkBoxGB.Checked)
                    {
                        inventoryHybrid.HybridGb = new ParamHybridGb();
                        if (chkGB.Checked)
                        {
                            // The GB and GJB tabs reuse the EPC TID parameter type for their own
                            // TID settings.
                            inventoryHybrid.HybridGb.ReadTid = new ParamEpcReadTid();
                            inventoryHybrid.HybridGb.ReadTid.Mode = (byte)cmbGBMode.SelectedIndex;
                            inventoryHybrid.HybridGb.ReadTid.Len = byte.Parse(txtGBLen2.Text.Trim());
                        }
                        else
                        {
                            inventoryHybrid.HybridGb.ReadTid = null;
                        }
                        if (chkGBArea.Checked)
                        {
                            inventoryHybrid.HybridGb.ReadUserdata = new ParamGbReadUserdata();
                            // Encodes the index as an ASCII character by adding '0'; for example,
                            // index 3 becomes 3 + 48 = 51 ('3'), and index 12 becomes 60, which
                            // LoadConfig turns back into 12 by subtracting '0'.
                            inventoryHybrid.HybridGb.ReadUserdata.ChildArea = (byte)((byte)cmbGBArea.SelectedIndex + '0');
                            inventoryHybrid.HybridGb.ReadUserdata.Start = ushort.Parse(txtGBStart.Text.Trim());
                            inventoryHybrid.HybridGb.ReadUserdata.Len = byte.Parse(txtGBLen.Text.Trim());
                        }
                        else
                        {
                            inventoryHybrid.HybridGb.ReadUserdata = null;
                        }
                        if (cboxGBPsw.Checked)
                        {
                            inventoryHybrid.HybridGb.HexPassword = tbGBPsw.Text.Trim();
                        }
                        else
                        {
                            inventoryHybrid.HybridGb.HexPassword = "";
                        }
                    }
                    else
                    {
                        inventoryHybrid.HybridGb = null;
                    }
                    if (checkBoxGBJ.Checked)
                    {
                        inventoryHybrid.HybridGjb = new ParamHybridGjb();
                        if (chkGBJ.Checked)
                        {
                            inventoryHybrid.HybridGjb.ReadTid = new ParamEpcReadTid();
                            inventoryHybrid.HybridGjb.ReadTid.Mode = (byte)cmbGBJMode.SelectedIndex;
                            inventoryHybrid.HybridGjb.ReadTid.Len = byte.Parse(txtGBJLen2.Text.Trim());
                        }
                        else
                        {
                            inventoryHybrid.HybridGjb.ReadTid = null;
                        }
                        if (chkGBJArea.Checked)
                        {
                            // GJB user data uses the EPC user-data type, which has no child area,
                            // unlike the GB block above.
                            inventoryHybrid.HybridGjb.ReadUserdata = new ParamEpcReadUserdata();
                            inventoryHybrid.HybridGjb.ReadUserdata.Start = ushort.Parse(txtGBJStart.Text.Trim());
                            inventoryHybrid.HybridGjb.ReadUserdata.Len = byte.Parse(txtGBJLen.Text.Trim());
                        }
                        else
                        {
                            inventoryHybrid.HybridGjb.ReadUserdata = null;
                        }
                        if (cbGBJPsw.Checked)
                        {
                            inventoryHybrid.HybridGjb.HexPassword = tbGBJPsw.Text.Trim();
                        }
                        else
                        {
                            inventoryHybrid.HybridGjb.HexPassword = "";
                        }
                    }
                    else
                    {
                        inventoryHybrid.HybridGjb = null;
                    }
                }
                // Serializes the whole object, including the groups set to null, so the stored
                // config matches exactly what the reader will be sent.
                byte[] bToServer = SerializeHelper.SerializeToBinary(inventoryHybrid);
                string strE = Util.BytesToHexString(bToServer);
                // An empty hex string leaves the previous config value untouched, yet the method
                // still reports success.
                if (!string.IsNullOrEmpty(strE))
                {
                    AppConfigControl.Instance.MsgBaseInventoryHybrid = strE;
                }
                result = true;
            }
            catch (Exception)
            {
            }
            return result;
        }

        private void btSettingOK_Click(object sender, EventArgs e)
        {
            // On failure the dialog stays open with a tip, so the user can correct the field that
            // failed to parse.
            if (!this.SaveConfig())
            {
                base.ShowTip("Operation failed", 2000);
            }
            else
            {
                // Setting DialogResult to OK tells the code that opened the dialog modally that
                // the shared message object now holds the saved settings.
                this.DialogResult = System.Windows.Forms.DialogResult.OK;
                this.Close();
            }
        }

        private void btSettingCancel_Click(object sender, EventArgs e)
        {
            // Cancel does not undo LoadConfig, which already copied the stored sub-blocks into the
            // shared object when the form was shown.
            this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Close();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Releases designer components only on an explicit dispose; the base class then
            // disposes the controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmHybridRead));
            this.superTabControl1 = new DevComponents.DotNetBar.SuperTabControl();
            this.EPCHybird = new DevComponents.DotNetBar.SuperTabControlPanel();
            this.tbEpcTid = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.cboxEpcPswStart = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.txtEpcReservedStart = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtEpcReservedLen = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX18 = new DevComponents.DotNetBar.LabelX();
            this.labelX22 = new DevComponents.DotNetBar.LabelX();
            this.cbEpcReserved = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.cbEpcUserdata = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.txtEpcUserStart = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtEpcUserLen = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX11 = new DevComponents.DotNetBar.LabelX();
            this.labelX13 = new DevComponents.DotNetBar.LabelX();
            this.txtEpcLen = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX7 = new DevComponents.DotNetBar.LabelX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.cmbEpcMode = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.comboItem1 = new DevComponents.Editors.ComboItem();
            this.comboItem2 = new DevComponents.Editors.ComboItem();
            this.checkBoxEpc = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.cbEpcEpc = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.cbEpcTid = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.tabItemCJCYQ = new DevComponents.DotNetBar.SuperTabItem();
            this.SixBHybird = new DevComponents.DotNetBar.SuperTabControlPanel();
            this.checkBox6b = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.tb6bLen = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.tb6bStart = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.cbArea = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.comboItem5 = new DevComponents.Editors.ComboItem();
            this.comboItem6 = new DevComponents.Editors.ComboItem();
            this.comboItem7 = new DevComponents.Editors.ComboItem();
            this.label6 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.tbSixB = new DevComponents.DotNetBar.SuperTabItem();
            this.GBHybird = new DevComponents.DotNetBar.SuperTabControlPanel();
            this.tbGBPsw = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.cboxGBPsw = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.cmbGBArea = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.comboItem10 = new DevComponents.Editors.ComboItem();
            this.comboItem11 = new DevComponents.Editors.ComboItem();
            this.comboItem12 = new DevComponents.Editors.ComboItem();
            this.comboItem13 = new DevComponents.Editors.ComboItem();
            this.comboItem14 = new DevComponents.Editors.ComboItem();
            this.comboItem15 = new DevComponents.Editors.ComboItem();
            this.comboItem16 = new DevComponents.Editors.ComboItem();
            this.comboItem17 = new DevComponents.Editors.ComboItem();
            this.comboItem18 = new DevComponents.Editors.ComboItem();
            this.comboItem19 = new DevComponents.Editors.ComboItem();
            this.comboItem20 = new DevComponents.Editors.ComboItem();
            this.comboItem21 = new DevComponents.Editors.ComboItem();
            this.comboItem22 = new DevComponents.Editors.ComboItem();
            this.comboItem23 = new DevComponents.Editors.ComboItem();
            this.comboItem24 = new DevComponents.Editors.ComboItem();
            this.comboItem25 = new DevComponents.Editors.ComboItem();
            this.txtGBStart = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtGBLen = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX23 = new DevComponents.DotNetBar.LabelX();
            this.labelX10 = new DevComponents.DotNetBar.LabelX();
            this.chkGBArea = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.txtGBLen2 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX12 = new DevComponents.DotNetBar.LabelX();
            this.labelX6 = new DevComponents.DotNetBar.LabelX();
            this.cmbGBMode = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.comboItem3 = new DevComponents.Editors.ComboItem();
            this.comboItem4 = new DevComponents.Editors.ComboItem();
            this.chkGB = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxGB = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.tbGB = new DevComponents.DotNetBar.SuperTabItem();
            this.GJBHybird = new DevComponents.DotNetBar.SuperTabControlPanel();
            this.tbGBJPsw = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.cbGBJPsw = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.txtGBJStart = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtGBJLen = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.chkGBJArea = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.txtGBJLen2 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.labelX8 = new DevComponents.DotNetBar.LabelX();
            this.cmbGBJMode = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.comboItem8 = new DevComponents.Editors.ComboItem();
            this.comboItem9 = new DevComponents.Editors.ComboItem();
            this.chkGBJ = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxGBJ = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.tbGBJ = new DevComponents.DotNetBar.SuperTabItem();
            this.superTabControlPanel1 = new DevComponents.DotNetBar.SuperTabControlPanel();
            this.labelX14 = new DevComponents.DotNetBar.LabelX();
            this.labelX15 = new DevComponents.DotNetBar.LabelX();
            this.labelX16 = new DevComponents.DotNetBar.LabelX();
            this.comboBoxEx1 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.comboItem26 = new DevComponents.Editors.ComboItem();
            this.comboItem27 = new DevComponents.Editors.ComboItem();
            this.comboItem28 = new DevComponents.Editors.ComboItem();
            this.comboItem29 = new DevComponents.Editors.ComboItem();
            this.textBoxX1 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.textBoxX2 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.checkBoxX1 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.superTabControlPanel2 = new DevComponents.DotNetBar.SuperTabControlPanel();
            this.txtEpcEpcStart = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtEpcEpcLen = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX17 = new DevComponents.DotNetBar.LabelX();
            this.labelX19 = new DevComponents.DotNetBar.LabelX();
            this.superTabControlPanel3 = new DevComponents.DotNetBar.SuperTabControlPanel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btSettingCancel = new System.Windows.Forms.Button();
            this.btSettingOK = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.superTabControl1)).BeginInit();
            this.superTabControl1.SuspendLayout();
            this.EPCHybird.SuspendLayout();
            this.SixBHybird.SuspendLayout();
            this.GBHybird.SuspendLayout();
            this.GJBHybird.SuspendLayout();
            this.superTabControlPanel1.SuspendLayout();
            this.superTabControlPanel2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // superTabControl1
            this.superTabControl1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            // superTabControl1.ControlBox
            this.superTabControl1.ControlBox.CloseBox.Name = "";
            this.superTabControl1.ControlBox.MenuBox.Name = "";
            this.superTabControl1.ControlBox.Name = "";
            this.superTabControl1.ControlBox.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.superTabControl1.ControlBox.MenuBox,
            this.superTabControl1.ControlBox.CloseBox});
            this.superTabControl1.Controls.Add(this.EPCHybird);
            this.superTabControl1.Controls.Add(this.SixBHybird);
            this.superTabControl1.Controls.Add(this.GBHybird);
            this.superTabControl1.Controls.Add(this.GJBHybird);
            this.superTabControl1.Controls.Add(this.superTabControlPanel1);
            this.superTabControl1.Controls.Add(this.superTabControlPanel2);
            this.superTabControl1.Controls.Add(this.superTabControlPanel3);
            resources.ApplyResources(this.superTabControl1, "superTabControl1");
            this.superTabControl1.ForeColor = System.Drawing.Color.Black;
            this.superTabControl1.Name = "superTabControl1";
            this.superTabControl1.ReorderTabsEnabled = true;
            this.superTabControl1.SelectedTabIndex = 0;
            this.superTabControl1.Tabs.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.tabItemCJCYQ,
            this.tbSixB,
            this.tbGB,
            this.tbGBJ});
            this.superTabControl1.TabStyle = DevComponents.DotNetBar.eSuperTabStyle.WinMediaPlayer12;
            // EPCHybird
            this.EPCHybird.Controls.Add(this.tbEpcTid);
            this.EPCHybird.Controls.Add(this.cboxEpcPswStart);
            this.EPCHybird.Controls.Add(this.txtEpcReservedStart);
            this.EPCHybird.Controls.Add(this.txtEpcReservedLen);
            this.EPCHybird.Controls.Add(this.labelX18);
            this.EPCHybird.Controls.Add(this.labelX22);
            this.EPCHybird.Controls.Add(this.cbEpcReserved);
            this.EPCHybird.Controls.Add(this.cbEpcUserdata);
            this.EPCHybird.Controls.Add(this.txtEpcUserStart);
            this.EPCHybird.Controls.Add(this.txtEpcUserLen);
            this.EPCHybird.Controls.Add(this.labelX11);
            this.EPCHybird.Controls.Add(this.labelX13);
            this.EPCHybird.Controls.Add(this.txtEpcLen);
            this.EPCHybird.Controls.Add(this.labelX7);
            this.EPCHybird.Controls.Add(this.labelX1);
            this.EPCHybird.Controls.Add(this.cmbEpcMode);
            this.EPCHybird.Controls.Add(this.checkBoxEpc);
            this.EPCHybird.Controls.Add(this.cbEpcTid);
            resources.ApplyResources(this.EPCHybird, "EPCHybird");
            this.EPCHybird.Name = "EPCHybird";
            this.EPCHybird.TabItem = this.tabItemCJCYQ;
            // tbEpcTid
            this.tbEpcTid.Border.Class = "TextBoxBorder";
            this.tbEpcTid.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            resources.ApplyResources(this.tbEpcTid, "tbEpcTid");
            this.tbEpcTid.BackColor = System.Drawing.Color.White;
            this.tbEpcTid.DisabledBackColor = System.Drawing.Color.White;
            this.tbEpcTid.ForeColor = System.Drawing.Color.Black;
            this.tbEpcTid.Name = "tbEpcTid";
            this.tbEpcTid.PreventEnterBeep = true;
            // cboxEpcPswStart
            this.cboxEpcPswStart.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            resources.ApplyResources(this.cboxEpcPswStart, "cboxEpcPswStart");
            this.cboxEpcPswStart.BackColor = System.Drawing.Color.Transparent;
            this.cboxEpcPswStart.ForeColor = System.Drawing.Color.Black;
            this.cboxEpcPswStart.Name = "cboxEpcPswStart";
            this.cboxEpcPswStart.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            // txtEpcReservedStart
            this.txtEpcReservedStart.Border.Class = "TextBoxBorder";
            this.txtEpcReservedStart.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            resources.ApplyResources(this.txtEpcReservedStart, "txtEpcReservedStart");
            this.txtEpcReservedStart.BackColor = System.Drawing.Color.White;
            this.txtEpcReservedStart.DisabledBackColor = System.Drawing.Color.White;
            this.txtEpcReservedStart.ForeColor = System.Drawing.Color.Black;
            this.txtEpcReservedStart.Name = "txtEpcReservedStart";
            this.txtEpcReservedStart.PreventEnterBeep = true;
            // txtEpcReservedLen
            this.txtEpcReservedLen.Border.Class = "TextBoxBorder";
            this.txtEpcReservedLen.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            resources.ApplyResources(this.txtEpcReservedLen, "txtEpcReservedLen");
            this.txtEpcReservedLen.BackColor = System.Drawing.Color.White;
            this.txtEpcReservedLen.DisabledBackColor = System.Drawing.Color.White;
            this.txtEpcReservedLen.ForeColor = System.Drawing.Color.Black;
            this.txtEpcReservedLen.Name = "txtEpcReservedLen";
            this.txtEpcReservedLen.PreventEnterBeep = true;
            // labelX18
            this.labelX18.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            resources.ApplyResources(this.labelX18, "labelX18");
            this.labelX18.BackColor = System.Drawing.Color.Transparent;
            this.labelX18.ForeColor = System.Drawing.Color.Black;
            this.labelX18.Name = "labelX18";
            // labelX22
            this.labelX22.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            resources.ApplyResources(this.labelX22, "labelX22");
            this.labelX22.BackColor = System.Drawing.Color.Transparent;
            this.labelX22.ForeColor = System.Drawing.Color.Black;
            this.labelX22.Name = "labelX22";
            // cbEpcReserved
            this.cbEpcReserved.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            resources.ApplyResources(this.cbEpcReserved, "cbEpcReserved");
            this.cbEpcReserved.BackColor = System.Drawing.Color.Transparent;
            this.cbEpcReserved.ForeColor = System.Drawing.Color.Black;
            this.cbEpcReserved.Name = "cbEpcReserved";
            this.cbEpcReserved.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            // cbEpcUserdata
            this.cbEpcUserdata.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            resources.ApplyResources(this.cbEpcUserdata, "cbEpcUserdata");
            this.cbEpcUserdata.BackColor = System.Drawing.Color.Transparent;
            this.cbEpcUserdata.ForeColor = System.Drawing.Color.Black;
            this.cbEpcUserdata.Name = "cbEpcUserdata";
            this.cbEpcUserdata.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            // txtEpcUserStart
            this.txtEpcUserStart.Border.Class = "TextBoxBorder";
            this.txtEpcUserStart.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            resources.ApplyResources(this.txtEpcUserStart, "txtEpcUserStart");
            this.txtEpcUserStart.BackColor = System.Drawing.Color.White;
            this.txtEpcUserStart.DisabledBackColor = System.Drawing.Color.White;
            this.txtEpcUserStart.ForeColor = System.Drawing.Color.Black;
            this.txtEpcUserStart.Name = "txtEpcUserStart";
            this.txtEpcUserStart.PreventEnterBeep = true;
            // txtEpcUserLen
            this.txtEpcUserLen.Border.Class = "TextBoxBorder";
            this.txtEpcUserLen.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            resources.ApplyResources(this.txtEpcUserLen, "txtEpcUserLen");
            this.txtEpcUserLen.BackColor = System.Drawing.Color.White;
            this.txtEpcUserLen.DisabledBackColor = System.Drawing.Color.White;
            this.txtEpcUserLen.ForeColor = System.Drawing.Color.Black;
            this.txtEpcUserLen.Name = "txtEpcUserLen";
            this.txtEpcUserLen.PreventEnterBeep = true;
            // labelX11
            this.labelX11.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            resources.ApplyResources(this.labelX11, "labelX11");
            this.labelX11.BackColor = System.Drawing.Color.Transparent;
            this.labelX11.ForeColor = System.Drawing.Color.Black;
            this.labelX11.Name = "labelX11";
            // labelX13
            this.labelX13.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            resources.ApplyResources(this.labelX13, "labelX13");
            this.labelX13.BackColor = System.Drawing.Color.Transparent;
            this.labelX13.ForeColor = System.Drawing.Color.Black;
            this.labelX13.Name = "labelX13";
            // txtEpcLen
            this.txtEpcLen.Border.Class = "TextBoxBorder";
            this.txtEpcLen.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            resources.ApplyResources(this.txtEpcLen, "txtEpcLen");
            this.txtEpcLen.BackColor = System.Drawing.Color.White;
            this.txtEpcLen.DisabledBackColor = System.Drawing.Color.White;
            this.txtEpcLen.ForeColor = System.Drawing.Color.Black;
            this.txtEpcLen.Name = "txtEpcLen";
            this.txtEpcLen.PreventEnterBeep = true;
            // labelX7
            this.labelX7.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            resources.ApplyResources(this.labelX7, "labelX7");
            this.labelX7.BackColor = System.Drawing.Color.Transparent;
            this.labelX7.ForeColor = System.Drawing.Color.Black;
            this.labelX7.Name = "labelX7";
            // labelX1
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            resources.ApplyResources(this.labelX1, "labelX1");
            this.labelX1.BackColor = System.Drawing.Color.Transparent;
            this.labelX1.ForeColor = System.Drawing.Color.Black;
            this.labelX1.Name = "labelX1";
            // cmbEpcMode
            this.cmbEpcMode.DisplayMember = "Text";
            this.cmbEpcMode.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbEpcMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cmbEpcMode, "cmbEpcMode");
            this.cmbEpcMode.ForeColor = System.Drawing.Color.Black;
            this.cmbEpcMode.FormattingEnabled = true;
            this.cmbEpcMode.Items.AddRange(new object[] {
            this.comboItem1,
            this.comboItem2});
            this.cmbEpcMode.Name = "cmbEpcMode";
            this.cmbEpcMode.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            // comboItem1
            resources.ApplyResources(this.comboItem1, "comboItem1");
            // comboItem2
            resources.ApplyResources(this.comboItem2, "comboItem2");
            // checkBoxEpc
            this.checkBoxEpc.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            resources.ApplyResources(this.checkBoxEpc, "checkBoxEpc");
            this.checkBoxEpc.BackColor = System.Drawing.Color.Transparent;
            this.checkBoxEpc.ForeColor = System.Drawing.Color.Black;
            this.checkBoxEpc.Name = "checkBoxEpc";
            this.checkBoxEpc.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            // cbEpcEpc
            this.cbEpcEpc.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            resources.ApplyResources(this.cbEpcEpc, "cbEpcEpc");
            this.cbEpcEpc.BackColor = System.Drawing.Color.Transparent;
            this.cbEpcEpc.ForeColor = System.Drawing.Color.Black;
            this.cbEpcEpc.Name = "cbEpcEpc";
            this.cbEpcEpc.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            // cbEpcTid
            this.cbEpcTid.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            resources.ApplyResources(this.cbEpcTid, "cbEpcTid");
            this.cbEpcTid.BackColor = System.Drawing.Color.Transparent;
            this.cbEpcTid.ForeColor = System.Drawing.Color.Black;
            this.cbEpcTid.Name = "cbEpcTid";
            this.cbEpcTid.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            // tabItemCJCYQ
            this.tabItemCJCYQ.AttachedControl = this.EPCHybird;
            this.tabItemCJCYQ.GlobalItem = false;
            this.tabItemCJCYQ.Name = "tabItemCJCYQ";
            resources.ApplyResources(this.tabItemCJCYQ, "tabItemCJCYQ");
            // SixBHybird
            this.SixBHybird.Controls.Add(this.checkBox6b);
            this.SixBHybird.Controls.Add(this.tb6bLen);
            this.SixBHybird.Controls.Add(this.tb6bStart);
            this.SixBHybird.Controls.Add(this.cbArea);
            this.SixBHybird.Controls.Add(this.label6);
            this.SixBHybird.Controls.Add(this.label2);
            this.SixBHybird.Controls.Add(this.label3);
            resources.ApplyResources(this.SixBHybird, "SixBHybird");
            this.SixBHybird.Name = "SixBHybird";
            this.SixBHybird.TabItem = this.tbSixB;
            // checkBox6b
            this.checkBox6b.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            resources.ApplyResources(this.checkBox6b, "checkBox6b");
            this.checkBox6b.BackColor = System.Drawing.Color.Transparent;
            this.checkBox6b.ForeColor = System.Drawing.Color.Black;
            this.checkBox6b.Name = "checkBox6b";
            this.checkBox6b.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            // tb6bLen
            this.tb6bLen.Border.Class = "TextBoxBorder";
            this.tb6bLen.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            resources.ApplyResources(this.tb6bLen, "tb6bLen");
            this.tb6bLen.BackColor = System.Drawing.Color.White;
            this.tb6bLen.DisabledBackColor = System.Drawing.Color.White;
            this.tb6bLen.ForeColor = System.Drawing.Color.Black;
            this.tb6bLen.Name = "tb6bLen";
            this.tb6bLen.PreventEnterBeep = true;
            // tb6bStart
            this.tb6bStart.Border.Class = "TextBoxBorder";
            this.tb6bStart.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            resources.ApplyResources(this.tb6bStart, "tb6bStart");
            this.tb6bStart.BackColor = System.Drawing.Color.White;
            this.tb6bStart.DisabledBackColor = System.Drawing.Color.White;
            this.tb6bStart.ForeColor = System.Drawing.Color.Black;
            this.tb6bStart.Name = "tb6bStart";
            this.tb6bStart.PreventEnterBeep = true;
            // cbArea
            this.cbArea.DisplayMember = "Text";
            this.cbArea.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbArea.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cbArea, "cbArea");
            this.cbArea.ForeColor = System.Drawing.Color.Black;
            this.cbArea.FormattingEnabled = true;
            this.cbArea.Items.AddRange(new object[] {
            this.comboItem5,
            this.comboItem6,
            this.comboItem7});
            this.cbArea.Name = "cbArea";
            this.cbArea.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            // comboItem5
            resources.ApplyResources(this.comboItem5, "comboItem5");
            // comboItem6
            resources.ApplyResources(this.comboItem6, "comboItem6");
            // comboItem7
            resources.ApplyResources(this.comboItem7, "comboItem7");
            // label6
            resources.ApplyResources(this.label6, "label6");
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.ForeColor = System.Drawing.Color.Black;
            this.label6.Name = "label6";
            // label2
            resources.ApplyResources(this.label2, "label2");
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.ForeColor = System.Drawing.Color.Black;
            this.label2.Name = "label2";
            // label3
            resources.ApplyResources(this.label3, "label3");
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.ForeColor = System.Drawing.Color.Black;
            this.label3.Name = "label3";
            // tbSixB
            this.tbSixB.AttachedControl = this.SixBHybird;
            this.tbSixB.GlobalItem = false;
            this.tbSixB.Name = "tbSixB";
            resources.ApplyResources(this.tbSixB, "tbSixB");
            // GBHybird
            this.GBHybird.Controls.Add(this.tbGBPsw);
            this.GBHybird.Controls.Add(this.cboxGBPsw);
            this.GBHybird.Controls.Add(this.labelX3);
            this.GBHybird.Controls.Add(this.cmbGBArea);
            this.GBHybird.Controls.Add(this.txtGBStart);
            this.GBHybird.Controls.Add(this.txtGBLen);
            this.GBHybird.Controls.Add(this.labelX23);
            this.GBHybird.Controls.Add(this.labelX10);
            this.GBHybird.Controls.Add(this.chkGBArea);
            this.GBHybird.Controls.Add(this.txtGBLen2);
            this.GBHybird.Controls.Add(this.labelX12);
            this.GBHybird.Controls.Add(this.labelX6);
            this.GBHybird.Controls.Add(this.cmbGBMode);
            this.GBHybird.Controls.Add(this.chkGB);
            this.GBHybird.Controls.Add(this.checkBoxGB);
            resources.ApplyResources(this.GBHybird, "GBHybird");
            this.GBHybird.Name = "GBHybird";
            this.GBHybird.TabItem = this.tbGB;
            // tbGBPsw
            this.tbGBPsw.Border.Class = "TextBoxBorder";
            this.tbGBPsw.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            resources.ApplyResources(this.tbGBPsw, "tbGBPsw");
            this.tbGBPsw.BackColor = System.Drawing.Color.White;
            this.tbGBPsw.DisabledBackColor = System.Drawing.Color.White;
            this.tbGBPsw.ForeColor = System.Drawing.Color.Black;
            this.tbGBPsw.Name = "tbGBPsw";
            this.tbGBPsw.PreventEnterBeep = true;
            // cboxGBPsw
            this.cboxGBPsw.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            resources.ApplyResources(this.cboxGBPsw, "cboxGBPsw");
            this.cboxGBPsw.BackColor = System.Drawing.Color.Transparent;
            this.cboxGBPsw.ForeColor = System.Drawing.Color.Black;
            this.cboxGBPsw.Name = "cboxGBPsw";
            this.cboxGBPsw.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            // labelX3
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            resources.ApplyResources(this.labelX3, "labelX3");
            this.labelX3.BackColor = System.Drawing.Color.Transparent;
            this.labelX3.ForeColor = System.Drawing.Color.Black;
            this.labelX3.Name = "labelX3";
            // cmbGBArea
            this.cmbGBArea.DisplayMember = "Text";
            this.cmbGBArea.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbGBArea.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cmbGBArea, "cmbGBArea");
            this.cmbGBArea.ForeColor = System.Drawing.Color.Black;
            this.cmbGBArea.FormattingEnabled = true;
            this.cmbGBArea.Items.AddRange(new object[] {
            this.comboItem10,
            this.comboItem11,
            this.comboItem12,
            this.comboItem13,
            this.comboItem14,
            this.comboItem15,
            this.comboItem16,
            this.comboItem17,
            this.comboItem18,
            this.comboItem19,
            this.comboItem20,
            this.comboItem21,
            this.comboItem22,
            this.comboItem23,
            this.comboItem24,
            this.comboItem25});
            this.cmbGBArea.Name = "cmbGBArea";
            this.cmbGBArea.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            // comboItem10
            resources.ApplyResources(this.comboItem10, "comboItem10");
            // comboItem11
            resources.ApplyResources(this.comboItem11, "comboItem11");
            // comboItem12
            resources.ApplyResources(this.comboItem12, "comboItem12");
            // comboItem13
            resources.ApplyResources(this.comboItem13, "comboItem13");
            // comboItem14
            resources.ApplyResources(this.comboItem14, "comboItem14");
            // comboItem15
            resources.ApplyResources(this.comboItem15, "comboItem15");
            // comboItem16
            resources.ApplyResources(this.comboItem16, "comboItem16");
            // comboItem17
            resources.ApplyResources(this.comboItem17, "comboItem17");
            // comboItem18
            resources.ApplyResources(this.comboItem18, "comboItem18");
            // comboItem19
            resources.ApplyResources(this.comboItem19, "comboItem19");
            // comboItem20
            resources.ApplyResources(this.comboItem20, "comboItem20");
            // comboItem21
            resources.ApplyResources(this.comboItem21, "comboItem21");
            // comboItem22
            resources.ApplyResources(this.comboItem22, "comboItem22");
            // comboItem23
            resources.ApplyResources(this.comboItem23, "comboItem23");
            // comboItem24
            resources.ApplyResources(this.comboItem24, "comboItem24");
            // comboItem25
            resources.ApplyResources(this.comboItem25, "comboItem25");
            // txtGBStart
            this.txtGBStart.Border.Class = "TextBoxBorder";
            this.txtGBStart.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            resources.ApplyResources(this.txtGBStart, "txtGBStart");
            this.txtGBStart.BackColor = System.Drawing.Color.White;
            this.txtGBStart.DisabledBackColor = System.Drawing.Color.White;
            this.txtGBStart.ForeColor = System.Drawing.Color.Black;
            this.txtGBStart.Name = "txtGBStart";
            this.txtGBStart.PreventEnterBeep = true;
            // txtGBLen
            this.txtGBLen.Border.Class = "TextBoxBorder";
            this.txtGBLen.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            resources.ApplyResources(this.txtGBLen, "txtGBLen");
            this.txtGBLen.BackColor = System.Drawing.Color.White;
            this.txtGBLen.DisabledBackColor = System.Drawing.Color.White;
            this.txtGBLen.ForeColor = System.Drawing.Color.Black;
            this.txtGBLen.Name = "txtGBLen";
            this.txtGBLen.PreventEnterBeep = true;
            // labelX23
            this.labelX23.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            resources.ApplyResources(this.labelX23, "labelX23");
            this.labelX23.BackColor = System.Drawing.Color.Transparent;
            this.labelX23.ForeColor = System.Drawing.Color.Black;
            this.labelX23.Name = "labelX23";
            // labelX10
            this.labelX10.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            resources.ApplyResources(this.labelX10, "labelX10");
            this.labelX10.BackColor = System.Drawing.Color.Transparent;
            this.labelX10.ForeColor = System.Drawing.Color.Black;
            this.labelX10.Name = "labelX10";
            // chkGBArea
            this.chkGBArea.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            resources.ApplyResources(this.chkGBArea, "chkGBArea");
            this.chkGBArea.BackColor = System.Drawing.Color.Transparent;
            this.chkGBArea.ForeColor = System.Drawing.Color.Black;
            this.chkGBArea.Name = "chkGBArea";
            this.chkGBArea.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            // txtGBLen2
            this.txtGBLen2.Border.Class = "TextBoxBorder";
            this.txtGBLen2.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            resources.ApplyResources(this.txtGBLen2, "txtGBLen2");
            this.txtGBLen2.BackColor = System.Drawing.Color.White;
            this.txtGBLen2.DisabledBackColor = System.Drawing.Color.White;
            this.txtGBLen2.ForeColor = System.Drawing.Color.Black;
            this.txtGBLen2.Name = "txtGBLen2";
            this.txtGBLen2.PreventEnterBeep = true;
            // labelX12
            this.labelX12.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            resources.ApplyResources(this.labelX12, "labelX12");
            this.labelX12.BackColor = System.Drawing.Color.Transparent;
            this.labelX12.ForeColor = System.Drawing.Color.Black;
            this.labelX12.Name = "labelX12";
            // labelX6
            this.labelX6.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            resources.ApplyResources(this.labelX6, "labelX6");
            this.labelX6.BackColor = System.Drawing.Color.Transparent;
            this.labelX6.ForeColor = System.Drawing.Color.Black;
            this.labelX6.Name = "labelX6";
            // cmbGBMode
            this.cmbGBMode.DisplayMember = "Text";
            this.cmbGBMode.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbGBMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cmbGBMode, "cmbGBMode");
            this.cmbGBMode.ForeColor = System.Drawing.Color.Black;
            this.cmbGBMode.FormattingEnabled = true;
            this.cmbGBMode.Items.AddRange(new object[] {
            this.comboItem3,
            this.comboItem4});
            this.cmbGBMode.Name = "cmbGBMode";
            this.cmbGBMode.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            // comboItem3
            resources.ApplyResources(this.comboItem3, "comboItem3");
            // comboItem4
            resources.ApplyResources(this.comboItem4, "comboItem4");
            // chkGB
            this.chkGB.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            resources.ApplyResources(this.chkGB, "chkGB");
            this.chkGB.BackColor = System.Drawing.Color.Transparent;
            this.chkGB.ForeColor = System.Drawing.Color.Black;
            this.chkGB.Name = "chkGB";
            this.chkGB.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            // checkBoxGB
            this.checkBoxGB.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            resources.ApplyResources(this.checkBoxGB, "checkBoxGB");
            this.checkBoxGB.BackColor = System.Drawing.Color.Transparent;
            this.checkBoxGB.ForeColor = System.Drawing.Color.Black;
            this.checkBoxGB.Name = "checkBoxGB";
            this.checkBoxGB.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            // tbGB
            this.tbGB.AttachedControl = this.GBHybird;
            this.tbGB.GlobalItem = false;
            this.tbGB.Name = "tbGB";
            resources.ApplyResources(this.tbGB, "tbGB");
            // GJBHybird
            this.GJBHybird.Controls.Add(this.tbGBJPsw);
            this.GJBHybird.Controls.Add(this.cbGBJPsw);
            this.GJBHybird.Controls.Add(this.txtGBJStart);
            this.GJBHybird.Controls.Add(this.txtGBJLen);
            this.GJBHybird.Controls.Add(this.labelX2);
            this.GJBHybird.Controls.Add(this.labelX4);
            this.GJBHybird.Controls.Add(this.chkGBJArea);
            this.GJBHybird.Controls.Add(this.txtGBJLen2);
            this.GJBHybird.Controls.Add(this.labelX5);
            this.GJBHybird.Controls.Add(this.labelX8);
            this.GJBHybird.Controls.Add(this.cmbGBJMode);
            this.GJBHybird.Controls.Add(this.chkGBJ);
            this.GJBHybird.Controls.Add(this.checkBoxGBJ);
            resources.ApplyResources(this.GJBHybird, "GJBHybird");
            this.GJBHybird.Name = "GJBHybird";
            this.GJBHybird.TabItem = this.tbGBJ;
            // tbGBJPsw
            this.tbGBJPsw.Border.Class = "TextBoxBorder";
            this.tbGBJPsw.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            resources.ApplyResources(this.tbGBJPsw, "tbGBJPsw");
            this.tbGBJPsw.BackColor = System.Drawing.Color.White;
            this.tbGBJPsw.DisabledBackColor = System.Drawing.Color.White;
            this.tbGBJPsw.ForeColor = System.Drawing.Color.Black;
            this.tbGBJPsw.Name = "tbGBJPsw";
            this.tbGBJPsw.PreventEnterBeep = true;
            // cbGBJPsw
            this.cbGBJPsw.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            resources.ApplyResources(this.cbGBJPsw, "cbGBJPsw");
            this.cbGBJPsw.BackColor = System.Drawing.Color.Transparent;
            this.cbGBJPsw.ForeColor = System.Drawing.Color.Black;
            this.cbGBJPsw.Name = "cbGBJPsw";
            this.cbGBJPsw.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            // txtGBJStart
            this.txtGBJStart.Border.Class = "TextBoxBorder";
            this.txtGBJStart.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            resources.ApplyResources(this.txtGBJStart, "txtGBJStart");
            this.txtGBJStart.BackColor = System.Drawing.Color.White;
            this.txtGBJStart.DisabledBackColor = System.Drawing.Color.White;
            this.txtGBJStart.ForeColor = System.Drawing.Color.Black;
            this.txtGBJStart.Name = "txtGBJStart";
            this.txtGBJStart.PreventEnterBeep = true;
            // txtGBJLen
            this.txtGBJLen.Border.Class = "TextBoxBorder";
            this.txtGBJLen.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            resources.ApplyResources(this.txtGBJLen, "txtGBJLen");
            this.txtGBJLen.BackColor = System.Drawing.Color.White;
            this.txtGBJLen.DisabledBackColor = System.Drawing.Color.White;
            this.txtGBJLen.ForeColor = System.Drawing.Color.Black;
            this.txtGBJLen.Name = "txtGBJLen";
            this.txtGBJLen.PreventEnterBeep = true;
            // labelX2
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            resources.ApplyResources(this.labelX2, "labelX2");
            this.labelX2.BackColor = System.Drawing.Color.Transparent;
            this.labelX2.ForeColor = System.Drawing.Color.Black;
            this.labelX2.Name = "labelX2";
            // labelX4
            this.labelX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            resources.ApplyResources(this.labelX4, "labelX4");
            this.labelX4.BackColor = System.Drawing.Color.Transparent;
            this.labelX4.ForeColor = System.Drawing.Color.Black;
            this.labelX4.Name = "labelX4";
            // chkGBJArea
            this.chkGBJArea.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            resources.ApplyResources(this.chkGBJArea, "chkGBJArea");
            this.chkGBJArea.BackColor = System.Drawing.Color.Transparent;
            this.chkGBJArea.ForeColor = System.Drawing.Color.Black;
            this.chkGBJArea.Name = "chkGBJArea";
            this.chkGBJArea.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            // txtGBJLen2
            this.txtGBJLen2.Border.Class = "TextBoxBorder";
            this.txtGBJLen2.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            resources.ApplyResources(this.txtGBJLen2, "txtGBJLen2");
            this.txtGBJLen2.BackColor = System.Drawing.Color.White;
            this.txtGBJLen2.DisabledBackColor = System.Drawing.Color.White;
            this.txtGBJLen2.ForeColor = System.Drawing.Color.Black;
            this.txtGBJLen2.Name = "txtGBJLen2";
            this.txtGBJLen2.PreventEnterBeep = true;
            // labelX5
            this.labelX5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            resources.ApplyResources(this.labelX5, "labelX5");
            this.labelX5.BackColor = System.Drawing.Color.Transparent;
            this.labelX5.ForeColor = System.Drawing.Color.Black;
            this.labelX5.Name = "labelX5";
            // labelX8
            this.labelX8.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            resources.ApplyResources(this.labelX8, "labelX8");
            this.labelX8.BackColor = System.Drawing.Color.Transparent;
            this.labelX8.ForeColor = System.Drawing.Color.Black;
            this.labelX8.Name = "labelX8";
            // cmbGBJMode
            this.cmbGBJMode.DisplayMember = "Text";
            this.cmbGBJMode.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbGBJMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cmbGBJMode, "cmbGBJMode");
            this.cmbGBJMode.ForeColor = System.Drawing.Color.Black;
            this.cmbGBJMode.FormattingEnabled = true;
            this.cmbGBJMode.Items.AddRange(new object[] {
            this.comboItem8,
            this.comboItem9});
            this.cmbGBJMode.Name = "cmbGBJMode";
            this.cmbGBJMode.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            // comboItem8
            resources.ApplyResources(this.comboItem8, "comboItem8");
            // comboItem9
            resources.ApplyResources(this.comboItem9, "comboItem9");
            // chkGBJ
            this.chkGBJ.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            resources.ApplyResources(this.chkGBJ, "chkGBJ");
            this.chkGBJ.BackColor = System.Drawing.Color.Transparent;
            this.chkGBJ.ForeColor = System.Drawing.Color.Black;
            this.chkGBJ.Name = "chkGBJ";
            this.chkGBJ.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            // checkBoxGBJ
            this.checkBoxGBJ.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            resources.ApplyResources(this.checkBoxGBJ, "checkBoxGBJ");
            this.checkBoxGBJ.BackColor = System.Drawing.Color.Transparent;
            this.checkBoxGBJ.ForeColor = System.Drawing.Color.Black;
            this.checkBoxGBJ.Name = "checkBoxGBJ";
            this.checkBoxGBJ.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            // tbGBJ
            this.tbGBJ.AttachedControl = this.GJBHybird;
            this.tbGBJ.GlobalItem = false;
            this.tbGBJ.Name = "tbGBJ";
            resources.ApplyResources(this.tbGBJ, "tbGBJ");
            // superTabControlPanel1
            this.superTabControlPanel1.Controls.Add(this.labelX14);
            this.superTabControlPanel1.Controls.Add(this.labelX15);
            this.superTabControlPanel1.Controls.Add(this.labelX16);
            this.superTabControlPanel1.Controls.Add(this.comboBoxEx1);
            this.superTabControlPanel1.Controls.Add(this.textBoxX1);
            this.superTabControlPanel1.Controls.Add(this.textBoxX2);
            this.superTabControlPanel1.Controls.Add(this.checkBoxX1);
            resources.ApplyResources(this.superTabControlPanel1, "superTabControlPanel1");
            this.superTabControlPanel1.Name = "superTabControlPanel1";
            // labelX14
            this.labelX14.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            resources.ApplyResources(this.labelX14, "labelX14");
            this.labelX14.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.labelX14.ForeColor = System.Drawing.Color.Black;
            this.labelX14.Name = "labelX14";
            // labelX15
            this.labelX15.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            resources.ApplyResources(this.labelX15, "labelX15");
            this.labelX15.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.labelX15.ForeColor = System.Drawing.Color.Black;
            this.labelX15.Name = "labelX15";
            // labelX16
            this.labelX16.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            resources.ApplyResources(this.labelX16, "labelX16");
            this.labelX16.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.labelX16.ForeColor = System.Drawing.Color.Black;
            this.labelX16.Name = "labelX16";
            // comboBoxEx1
            this.comboBoxEx1.DisplayMember = "Text";
            this.comboBoxEx1.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboBoxEx1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.comboBoxEx1, "comboBoxEx1");
            this.comboBoxEx1.ForeColor = System.Drawing.Color.Black;
            this.comboBoxEx1.FormattingEnabled = true;
            this.comboBoxEx1.Items.AddRange(new object[] {
            this.comboItem26,
            this.comboItem27,
            this.comboItem28,
            this.comboItem29});
            this.comboBoxEx1.Name = "comboBoxEx1";
            this.comboBoxEx1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            // comboItem26
            resources.ApplyResources(this.comboItem26, "comboItem26");
            // comboItem27
            resources.ApplyResources(this.comboItem27, "comboItem27");
            // comboItem28
            resources.ApplyResources(this.comboItem28, "comboItem28");
            // comboItem29
            resources.ApplyResources(this.comboItem29, "comboItem29");
            // textBoxX1
            this.textBoxX1.Border.Class = "TextBoxBorder";
            this.textBoxX1.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            resources.ApplyResources(this.textBoxX1, "textBoxX1");
            this.textBoxX1.BackColor = System.Drawing.Color.White;
            this.textBoxX1.DisabledBackColor = System.Drawing.Color.White;
            this.textBoxX1.ForeColor = System.Drawing.Color.Black;
            this.textBoxX1.Name = "textBoxX1";
            this.textBoxX1.PreventEnterBeep = true;
            // textBoxX2
            this.textBoxX2.Border.Class = "TextBoxBorder";
            this.textBoxX2.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            resources.ApplyResources(this.textBoxX2, "textBoxX2");
            this.textBoxX2.BackColor = System.Drawing.Color.White;
            this.textBoxX2.DisabledBackColor = System.Drawing.Color.White;
            this.textBoxX2.ForeColor = System.Drawing.Color.Black;
            this.textBoxX2.Name = "textBoxX2";
            this.textBoxX2.PreventEnterBeep = true;
            // checkBoxX1
            this.checkBoxX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            resources.ApplyResources(this.checkBoxX1, "checkBoxX1");
            this.checkBoxX1.BackColor = System.Drawing.Color.Transparent;
            this.checkBoxX1.ForeColor = System.Drawing.Color.Black;
            this.checkBoxX1.Name = "checkBoxX1";
            this.checkBoxX1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            // superTabControlPanel2
            this.superTabControlPanel2.Controls.Add(this.cbEpcEpc);
            this.superTabControlPanel2.Controls.Add(this.txtEpcEpcStart);
            this.superTabControlPanel2.Controls.Add(this.txtEpcEpcLen);
            this.superTabControlPanel2.Controls.Add(this.labelX17);
            this.superTabControlPanel2.Controls.Add(this.labelX19);
            resources.ApplyResources(this.superTabControlPanel2, "superTabControlPanel2");
            this.superTabControlPanel2.Name = "superTabControlPanel2";
            // txtEpcEpcStart
            this.txtEpcEpcStart.Border.Class = "TextBoxBorder";
            this.txtEpcEpcStart.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            resources.ApplyResources(this.txtEpcEpcStart, "txtEpcEpcStart");
            this.txtEpcEpcStart.BackColor = System.Drawing.Color.White;
            this.txtEpcEpcStart.DisabledBackColor = System.Drawing.Color.White;
            this.txtEpcEpcStart.ForeColor = System.Drawing.Color.Black;
            this.txtEpcEpcStart.Name = "txtEpcEpcStart";
            this.txtEpcEpcStart.PreventEnterBeep = true;
            // txtEpcEpcLen
            this.txtEpcEpcLen.Border.Class = "TextBoxBorder";
            this.txtEpcEpcLen.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            resources.ApplyResources(this.txtEpcEpcLen, "txtEpcEpcLen");
            this.txtEpcEpcLen.BackColor = System.Drawing.Color.White;
            this.txtEpcEpcLen.DisabledBackColor = System.Drawing.Color.White;
            this.txtEpcEpcLen.ForeColor = System.Drawing.Color.Black;
            this.txtEpcEpcLen.Name = "txtEpcEpcLen";
            this.txtEpcEpcLen.PreventEnterBeep = true;
            // labelX17
            this.labelX17.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            resources.ApplyResources(this.labelX17, "labelX17");
            this.labelX17.BackColor = System.Drawing.Color.Transparent;
            this.labelX17.ForeColor = System.Drawing.Color.Black;
            this.labelX17.Name = "labelX17";
            // labelX19
            this.labelX19.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            resources.ApplyResources(this.labelX19, "labelX19");
            this.labelX19.BackColor = System.Drawing.Color.Transparent;
            this.labelX19.ForeColor = System.Drawing.Color.Black;
            this.labelX19.Name = "labelX19";
            // superTabControlPanel3
            resources.ApplyResources(this.superTabControlPanel3, "superTabControlPanel3");
            this.superTabControlPanel3.Name = "superTabControlPanel3";
            // panel1
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.Controls.Add(this.btSettingCancel);
            this.panel1.Controls.Add(this.btSettingOK);
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.ForeColor = System.Drawing.Color.Black;
            this.panel1.Name = "panel1";
            // btSettingCancel
            this.btSettingCancel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.btSettingCancel.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.btSettingCancel, "btSettingCancel");
            this.btSettingCancel.Name = "btSettingCancel";
            this.btSettingCancel.UseVisualStyleBackColor = false;
            this.btSettingCancel.Click += new System.EventHandler(this.btSettingCancel_Click);
            // btSettingOK
            this.btSettingOK.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.btSettingOK.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.btSettingOK, "btSettingOK");
            this.btSettingOK.Name = "btSettingOK";
            this.btSettingOK.UseVisualStyleBackColor = false;
            this.btSettingOK.Click += new System.EventHandler(this.btSettingOK_Click);
            // FrmHybridRead
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.superTabControl1);
            this.Name = "FrmHybridRead";
            this.Shown += new System.EventHandler(this.FrmHybridReadParmSetting_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.superTabControl1)).EndInit();
            this.superTabControl1.ResumeLayout(false);
            this.EPCHybird.ResumeLayout(false);
            this.SixBHybird.ResumeLayout(false);
            this.SixBHybird.PerformLayout();
            this.GBHybird.ResumeLayout(false);
            this.GJBHybird.ResumeLayout(false);
            this.superTabControlPanel1.ResumeLayout(false);
            this.superTabControlPanel2.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        #region DevComponents.DotNetBar 控件

        /// <summary>
        /// Hosts the four protocol tabs; the order of its Tabs collection sets the tab order the
        /// user sees.
        /// </summary>
        private DevComponents.DotNetBar.SuperTabControl superTabControl1;

        private DevComponents.DotNetBar.SuperTabControlPanel EPCHybird;

        /// <summary>
        /// The tab whose AttachedControl is the EPC panel.
        /// </summary>
        private DevComponents.DotNetBar.SuperTabItem tabItemCJCYQ;

        private DevComponents.DotNetBar.SuperTabControlPanel SixBHybird;

        private DevComponents.DotNetBar.SuperTabItem tbSixB;

        private DevComponents.DotNetBar.SuperTabControlPanel GBHybird;

        private DevComponents.DotNetBar.SuperTabItem tbGB;

        private DevComponents.DotNetBar.SuperTabControlPanel GJBHybird;

        private DevComponents.DotNetBar.SuperTabItem tbGBJ;

        private DevComponents.DotNetBar.SuperTabControlPanel superTabControlPanel1;

        private DevComponents.DotNetBar.SuperTabControlPanel superTabControlPanel2;

        private DevComponents.DotNetBar.SuperTabControlPanel superTabControlPanel3;

        #endregion

        #region 通用控件

        private System.Windows.Forms.Panel panel1;

        private System.Windows.Forms.Button btSettingCancel;

        private System.Windows.Forms.Button btSettingOK;

        /// <summary>
        /// Master switch for the EPC group; when it is clear, SaveConfig sets HybridEpc to null
        /// regardless of the other EPC controls.
        /// </summary>
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxEpc;

        private DevComponents.DotNetBar.Controls.CheckBoxX cbEpcTid;

        private DevComponents.DotNetBar.Controls.CheckBoxX chkGB;

        private DevComponents.DotNetBar.Controls.CheckBoxX chkGBJ;

        /// <summary>
        /// Its two items map by index directly onto ReadTid.Mode.
        /// </summary>
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbEpcMode;

        private DevComponents.Editors.ComboItem comboItem1;

        private DevComponents.Editors.ComboItem comboItem2;

        private DevComponents.DotNetBar.Controls.TextBoxX txtEpcLen;

        private DevComponents.DotNetBar.LabelX labelX7;

        private DevComponents.DotNetBar.LabelX labelX1;

        private DevComponents.DotNetBar.LabelX labelX13;

        private DevComponents.DotNetBar.LabelX labelX11;

        private DevComponents.DotNetBar.LabelX labelX22;

        private DevComponents.DotNetBar.LabelX labelX18;

        private DevComponents.DotNetBar.Controls.TextBoxX txtEpcReservedStart;

        private DevComponents.DotNetBar.Controls.TextBoxX txtEpcReservedLen;

        private DevComponents.DotNetBar.Controls.CheckBoxX cbEpcReserved;

        private DevComponents.DotNetBar.Controls.CheckBoxX cbEpcUserdata;

        private DevComponents.DotNetBar.Controls.TextBoxX txtEpcUserStart;

        private DevComponents.DotNetBar.Controls.TextBoxX txtEpcUserLen;

        /// <summary>
        /// Enables the EPC block read, whose start and length come from txtEpcEpcStart and
        /// txtEpcEpcLen.
        /// </summary>
        private DevComponents.DotNetBar.Controls.CheckBoxX cbEpcEpc;

        private DevComponents.DotNetBar.Controls.TextBoxX txtEpcEpcStart;

        private DevComponents.DotNetBar.Controls.TextBoxX txtEpcEpcLen;

        private DevComponents.DotNetBar.LabelX labelX17;

        private DevComponents.DotNetBar.LabelX labelX19;

        /// <summary>
        /// Holds the EPC hex password, which is saved only while cboxEpcPswStart is ticked.
        /// </summary>
        private DevComponents.DotNetBar.Controls.TextBoxX tbEpcTid;

        private DevComponents.DotNetBar.Controls.CheckBoxX cboxEpcPswStart;

        /// <summary>
        /// Its three items map by index onto Hybrid6b.Area; a selection also switches on the 6B
        /// user-data read.
        /// </summary>
        private DevComponents.DotNetBar.Controls.ComboBoxEx cbArea;

        private DevComponents.Editors.ComboItem comboItem5;

        private DevComponents.Editors.ComboItem comboItem6;

        private DevComponents.DotNetBar.Controls.TextBoxX txtGBStart;

        private DevComponents.DotNetBar.Controls.TextBoxX txtGBLen;

        private DevComponents.DotNetBar.LabelX labelX23;

        private DevComponents.DotNetBar.LabelX labelX10;

        private DevComponents.DotNetBar.LabelX labelX3;

        private DevComponents.DotNetBar.LabelX labelX6;

        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbGBMode;

        private DevComponents.Editors.ComboItem comboItem3;

        private DevComponents.Editors.ComboItem comboItem4;

        /// <summary>
        /// Its sixteen items map by index onto GB ChildArea, stored as the character '0' plus the
        /// index.
        /// </summary>
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbGBArea;

        private DevComponents.Editors.ComboItem comboItem10;

        private DevComponents.Editors.ComboItem comboItem11;

        private DevComponents.Editors.ComboItem comboItem12;

        private DevComponents.Editors.ComboItem comboItem13;

        private DevComponents.Editors.ComboItem comboItem14;

        private DevComponents.Editors.ComboItem comboItem15;

        private DevComponents.Editors.ComboItem comboItem16;

        private DevComponents.Editors.ComboItem comboItem17;

        private DevComponents.Editors.ComboItem comboItem18;

        private DevComponents.Editors.ComboItem comboItem19;

        private DevComponents.Editors.ComboItem comboItem20;

        private DevComponents.Editors.ComboItem comboItem21;

        private DevComponents.Editors.ComboItem comboItem22;

        private DevComponents.Editors.ComboItem comboItem23;

        private DevComponents.Editors.ComboItem comboItem24;

        private DevComponents.Editors.ComboItem comboItem25;

        private DevComponents.Editors.ComboItem comboItem7;

        private System.Windows.Forms.Label label6;

        private System.Windows.Forms.Label label2;

        private System.Windows.Forms.Label label3;

        /// <summary>
        /// Holds the GJB TID length, parsed as a byte when chkGBJ is ticked.
        /// </summary>
        private DevComponents.DotNetBar.Controls.TextBoxX txtGBJLen2;

        private DevComponents.DotNetBar.LabelX labelX12;

        private DevComponents.DotNetBar.Controls.TextBoxX txtGBJStart;

        private DevComponents.DotNetBar.Controls.TextBoxX txtGBJLen;

        private DevComponents.DotNetBar.LabelX labelX2;

        private DevComponents.DotNetBar.LabelX labelX4;

        private DevComponents.DotNetBar.LabelX labelX5;

        private DevComponents.DotNetBar.LabelX labelX8;

        private DevComponents.DotNetBar.Controls.TextBoxX tbGBJPsw;

        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbGBJMode;

        private DevComponents.Editors.ComboItem comboItem8;

        private DevComponents.Editors.ComboItem comboItem9;

        private DevComponents.DotNetBar.Controls.CheckBoxX chkGBArea;

        private DevComponents.DotNetBar.Controls.CheckBoxX chkGBJArea;

        private DevComponents.DotNetBar.Controls.CheckBoxX cbGBJPsw;

        /// <summary>
        /// Master switch for the 6B group; when it is clear, Hybrid6b is saved as null.
        /// </summary>
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBox6b;

        /// <summary>
        /// Master switch for the GB group; when it is clear, HybridGb is saved as null.
        /// </summary>
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxGB;

        /// <summary>
        /// Master switch for the GJB group; when it is clear, HybridGjb is saved as null.
        /// </summary>
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxGBJ;

        private DevComponents.DotNetBar.Controls.TextBoxX tb6bLen;

        /// <summary>
        /// Holds the 6B start offset, limited to a byte by SaveConfig.
        /// </summary>
        private DevComponents.DotNetBar.Controls.TextBoxX tb6bStart;

        private DevComponents.DotNetBar.Controls.TextBoxX tbGBPsw;

        private DevComponents.DotNetBar.Controls.CheckBoxX cboxGBPsw;

        /// <summary>
        /// Holds the GB TID length, parsed as a byte when chkGB is ticked.
        /// </summary>
        private DevComponents.DotNetBar.Controls.TextBoxX txtGBLen2;

        private DevComponents.DotNetBar.LabelX labelX14;

        private DevComponents.DotNetBar.LabelX labelX15;

        private DevComponents.DotNetBar.LabelX labelX16;

        private DevComponents.DotNetBar.Controls.ComboBoxEx comboBoxEx1;

        private DevComponents.Editors.ComboItem comboItem26;

        private DevComponents.Editors.ComboItem comboItem27;

        private DevComponents.Editors.ComboItem comboItem28;

        private DevComponents.Editors.ComboItem comboItem29;

        private DevComponents.DotNetBar.Controls.TextBoxX textBoxX1;

        private DevComponents.DotNetBar.Controls.TextBoxX textBoxX2;

        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX1;
        #endregion

    }
}
