/*
 * Edits the filter and read options of a MsgBaseInventoryGJb inventory message in place and
 * remembers them in the application config. When the dialog is shown, LoadSetting first restores
 * the last saved options from AppConfigControl, which holds them as a hex string of the
 * binary-serialized message. It copies them onto the caller's message and fills the controls, and
 * then the selected grid row overwrites the filter text boxes. OK runs GetValue, which rebuilds
 * the options from the controls, writes them back to the config, and closes only on success. The
 * message must be passed through the second constructor, because with a null message GetValue
 * always returns false.
 */
using System;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DrataVel.Reader.Api.Protocol.Gx;
using DrataVel.Reader.Api.Utils;
using DrataVel.Reader.Assistant;
using DrataVel.Reader.Demo.Config;
using DrataVel.Reader.Demo.Helper;
using DrataVel.Reader.Language;

namespace DrataVel.Reader.Demo.Frms
{
    public partial class FrmGJbCustomRead : FrmBaseDialog
    {
        /// <summary>
        /// Message owned by the caller and changed in place, both by LoadSetting on show and by
        /// GetValue on OK; null disables both.
        /// </summary>
        private MsgBaseInventoryGJb _MsgBaseInventoryGJb;
        /// <summary>
        /// Grid row used only to prefill the filter text boxes when the dialog is shown; may be
        /// null.
        /// </summary>
        private DataGridViewRow _DataGridViewRow;

        public FrmGJbCustomRead()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Chains to the parameterless constructor so the controls exist before the fields are set.
        /// </summary>
        public FrmGJbCustomRead(MsgBaseInventoryGJb inventoryGJb, DataGridViewRow dgvrSelected) : this()
        {
            this._MsgBaseInventoryGJb = inventoryGJb;
            this._DataGridViewRow = dgvrSelected;
        }


        private void FrmGBEncodeData_Shown(object sender, EventArgs e)
        {
            //加载配置文件
            LoadSetting();
            //加载当前数据
            if (_DataGridViewRow != null)
            {
                // Cells are looked up by the localized column name from L.L, so the names must
                // match the grid's columns in the current language; a null cell value leaves the
                // text box as LoadSetting set it.
                if (_DataGridViewRow.Cells[L.L("EncodePlanning", "dgvEncodeData_Encode", "编码")].Value != null)
                {
                    txtHexFilterData_EPC.Text = _DataGridViewRow.Cells[L.L("EncodePlanning", "dgvEncodeData_Encode", "编码")].Value.ToString();
                }
                if (_DataGridViewRow.Cells[L.L("EncodePlanning", "dgvEncodeData_Tid", "TID")].Value != null)
                {
                    txtHexFilterData_Tid.Text = _DataGridViewRow.Cells[L.L("EncodePlanning", "dgvEncodeData_Tid", "TID")].Value.ToString();
                }
                if (_DataGridViewRow.Cells[L.L("Config", "README_EPC", "EPC")].Value != null)
                {
                    txtHexFilterData_User.Text = _DataGridViewRow.Cells[L.L("Config", "README_EPC", "EPC")].Value.ToString();
                }
            }

        }

        /// <summary>
        /// 加载配置文件
        /// </summary>
        private void LoadSetting()
        {
            // Any failure while decoding or applying the saved settings is swallowed, leaving the
            // controls filled only up to the failing step.
            try
            {
                //加载配置文件
                String msg = AppConfigControl.Instance.MsgBaseInventoryGJb;
                // With no saved setting, the controls are filled from the caller's message
                // unchanged.
                if (!String.IsNullOrEmpty(msg))
                {
                    Byte[] binarydata = Util.ConvertHexStringToByteArray(msg);
                    if (binarydata != null && binarydata.Length > 0)
                    {
                        MsgBaseInventoryGJb inventoryGJb = SerializeHelper.DeserializeWithBinary<MsgBaseInventoryGJb>(binarydata);
                        // Only these five option members are taken from the saved copy; the
                        // caller's message keeps all its other members.
                        if (this._MsgBaseInventoryGJb != null)
                        {
                            this._MsgBaseInventoryGJb.Filter = inventoryGJb.Filter;
                            this._MsgBaseInventoryGJb.ReadTid = inventoryGJb.ReadTid;
                            this._MsgBaseInventoryGJb.ReadUserdata = inventoryGJb.ReadUserdata;
                            this._MsgBaseInventoryGJb.HexPassword = inventoryGJb.HexPassword;
                            this._MsgBaseInventoryGJb.EpcBlock = inventoryGJb.EpcBlock;
                        }
                    }
                }
                if (this._MsgBaseInventoryGJb != null)
                {
                    if (this._MsgBaseInventoryGJb.Filter != null)
                    {
                        // The saved area maps to combo index 1 to 4, where index 0 means no
                        // filter; for example Area 1 gives index 2, which fills the EPC text box.
                        cmbMatchArea.SelectedIndex = MaskAreaValueToSelectedIndex(this._MsgBaseInventoryGJb.Filter.Area);
                        txtBitStart.Text = this._MsgBaseInventoryGJb.Filter.BitStart.ToString();
                        // Index 3 has no text box of its own, and only index 4 reaches the default
                        // branch, since the mapping never returns 0 here.
                        switch (this.cmbMatchArea.SelectedIndex)
                        {
                            case 1:
                                txtHexFilterData_Tid.Text = this._MsgBaseInventoryGJb.Filter.HexData;
                                break;
                            case 2:
                                txtHexFilterData_EPC.Text = this._MsgBaseInventoryGJb.Filter.HexData;
                                break;
                            case 3:
                                break;
                            default:
                                txtHexFilterData_User.Text = this._MsgBaseInventoryGJb.Filter.HexData;
                                break;
                        }
                    }
                    else
                    {
                        // A message without a filter is shown as index 0, which GetValue turns
                        // back into a null Filter.
                        this.cmbMatchArea.SelectedIndex = 0;
                    }

                    if (this._MsgBaseInventoryGJb.ReadTid != null)
                    {
                        chkReadTid.Checked = true;
                        // The stored Mode byte is used directly as the combo index, mirroring how
                        // GetValue saves it.
                        this.cmbReadTidSavedMode.SelectedIndex = this._MsgBaseInventoryGJb.ReadTid.Mode;
                        this.txtReadLengthTid.Text = this._MsgBaseInventoryGJb.ReadTid.Len.ToString();
                    }
                    else
                    {
                        this.cmbReadTidSavedMode.SelectedIndex = 0;
                    }

                    if (this._MsgBaseInventoryGJb.ReadUserdata != null)
                    {
                        chkReadUserdata.Checked = true;
                        this.txtReadUserdataBank.Text = this._MsgBaseInventoryGJb.ReadUserdata.Start.ToString();
                        this.txtReadLengthUser.Text = this._MsgBaseInventoryGJb.ReadUserdata.Len.ToString();
                    }

                    // A non-empty password both fills the text box and ticks chkHex, because
                    // GetValue keeps the password only when chkHex is checked.
                    if (!string.IsNullOrEmpty(this._MsgBaseInventoryGJb.HexPassword))
                    {
                        this.txtHexPassword.Text = this._MsgBaseInventoryGJb.HexPassword;
                        this.chkHex.Checked = true;
                    }

                    if (this._MsgBaseInventoryGJb.EpcBlock != null)
                    {
                        chkReadEpcBlock.Checked = true;
                        this.txtReadEpcBlockStart.Text = this._MsgBaseInventoryGJb.EpcBlock.Start.ToString();
                        this.txtReadEpcBlockLength.Text = this._MsgBaseInventoryGJb.EpcBlock.Len.ToString();
                    }
                }
            }
            catch
            {

            }

        }

        /// <summary>
        /// 获取当前所有参数
        /// </summary>
        private Boolean GetValue()
        {
            // Stays false unless every step completes, so a blank, non-numeric or out-of-range
            // number in any text box makes the method return false through the catch. Members
            // assigned before the failing parse stay changed on the message.
            Boolean isOk = false;
            try
            {
                if (this._MsgBaseInventoryGJb != null)
                {
                    //过滤
                    if (this.cmbMatchArea.SelectedIndex > 0)
                    {
                        // A new filter is built on every call, so no data from an earlier filter
                        // carries over.
                        this._MsgBaseInventoryGJb.Filter = new ParamEpcFilter();
                        this._MsgBaseInventoryGJb.Filter.Area = MaskAreaSelectIndexToValue((byte)this.cmbMatchArea.SelectedIndex);
                        switch (this.cmbMatchArea.SelectedIndex)
                        {
                            case 1:
                                this._MsgBaseInventoryGJb.Filter.HexData = this.txtHexFilterData_Tid.Text.Trim();
                                break;
                            case 2:
                                this._MsgBaseInventoryGJb.Filter.HexData = this.txtHexFilterData_EPC.Text.Trim();
                                break;
                            // Index 3 sets no HexData, so the byte conversion below gets whatever
                            // HexData the new filter holds by default.
                            case 3:
                                break;
                            default:
                                this._MsgBaseInventoryGJb.Filter.HexData = this.txtHexFilterData_User.Text.Trim();
                                break;
                        }
                        this._MsgBaseInventoryGJb.Filter.BData = Util.ConvertHexStringToByteArray(this._MsgBaseInventoryGJb.Filter.HexData);
                        // The bit length is always the whole byte length of the hex data; for
                        // example "E2001234" is 4 bytes, giving 32.
                        this._MsgBaseInventoryGJb.Filter.BitLength = (byte)(this._MsgBaseInventoryGJb.Filter.BData.Length * 8);
                        // The start bit is parsed after the data, so a bad start value fails the
                        // call after Area and data are already set.
                        this._MsgBaseInventoryGJb.Filter.BitStart = ushort.Parse(this.txtBitStart.Text.Trim());
                    }
                    else
                    {
                        this._MsgBaseInventoryGJb.Filter = null;
                    }

                    //过滤读内容
                    if (this.chkReadTid.Checked)
                    {
                        this._MsgBaseInventoryGJb.ReadTid = new ParamEpcReadTid();
                        // The combo index is stored as the Mode byte, and LoadSetting reads it
                        // back the same way.
                        this._MsgBaseInventoryGJb.ReadTid.Mode = (byte)this.cmbReadTidSavedMode.SelectedIndex;
                        this._MsgBaseInventoryGJb.ReadTid.Len = byte.Parse(this.txtReadLengthTid.Text.Trim());
                    }
                    else
                    {
                        this._MsgBaseInventoryGJb.ReadTid = null;
                    }

                    if (this.chkReadUserdata.Checked)
                    {
                        this._MsgBaseInventoryGJb.ReadUserdata = new ParamEpcReadUserdata();
                        this._MsgBaseInventoryGJb.ReadUserdata.Start = ushort.Parse(this.txtReadUserdataBank.Text.Trim());
                        this._MsgBaseInventoryGJb.ReadUserdata.Len = byte.Parse(this.txtReadLengthUser.Text.Trim());
                    }
                    else
                    {
                        this._MsgBaseInventoryGJb.ReadUserdata = null;
                    }

                    //读取访问密码
                    if (this.chkHex.Checked)
                    {
                        this._MsgBaseInventoryGJb.HexPassword = this.txtHexPassword.Text.Trim();
                    }
                    else
                    {
                        // Unchecking stores an empty string rather than null, which LoadSetting
                        // treats as no password.
                        this._MsgBaseInventoryGJb.HexPassword = "";
                    }


                    //读EPC块
                    if (this.chkReadEpcBlock.Checked)
                    {
                        this._MsgBaseInventoryGJb.EpcBlock = new ParamGBEpcBlock();
                        this._MsgBaseInventoryGJb.EpcBlock.Start = ushort.Parse(txtReadEpcBlockStart.Text.Trim());
                        this._MsgBaseInventoryGJb.EpcBlock.Len = byte.Parse(txtReadEpcBlockLength.Text.Trim());
                    }
                    else
                    {
                        this._MsgBaseInventoryGJb.EpcBlock = null;
                    }

                    // The whole message is serialized, and its hex form becomes the saved setting
                    // that LoadSetting decodes next time; an empty hex result leaves the previous
                    // setting in place.
                    Byte[] binarydata = SerializeHelper.SerializeToBinary(this._MsgBaseInventoryGJb);
                    String strHex = Util.BytesToHexString(binarydata);
                    if (!String.IsNullOrEmpty(strHex))
                    {
                        AppConfigControl.Instance.MsgBaseInventoryGJb = strHex;
                    }
                    isOk = true;
                }
            }
            catch
            {
            }

            return isOk;
        }

        /// <summary>
        /// Converts a combo index into a filter Area value: 1 gives 0, 2 gives 1, 3 gives 2, and
        /// any index above 3 gives 3. Index 0 would also give 0, but GetValue only calls this for
        /// indexes above 0.
        /// </summary>
        private Byte MaskAreaSelectIndexToValue(Byte bValue)
        {
            Byte btResult = 0;
            switch (bValue)
            {
                case 1:
                    btResult = 0;
                    break;
                case 2:
                    btResult = 1;
                    break;
                case 3:
                    btResult = 2;
                    break;
                default:
                    if (bValue > 3)
                    {
                        btResult = 3;
                    }
                    break;
            }
            return btResult;
        }

        /// <summary>
        /// Inverse of MaskAreaSelectIndexToValue: 0 gives 1, 1 gives 2, 2 gives 3, and every value
        /// of 3 or more gives 4, so the result is never index 0.
        /// </summary>
        private Byte MaskAreaValueToSelectedIndex(Byte bValue)
        {
            Byte btResult = 0;
            switch (bValue)
            {
                case 0:
                    btResult = 1;
                    break;
                case 1:
                    btResult = 2;
                    break;
                case 2:
                    btResult = 3;
                    break;
                default:
                    if (bValue >= 3)
                    {
                        btResult = 4;
                    }
                    break;
            }
            return btResult;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // On failure the dialog stays open and shows the tip for 2000, leaving the user's
            // entries in place to correct.
            if (GetValue())
            {
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            else
            {
                ShowTip(L.L("Config", "README_PLEASE_Enter_The_Config_Data_Correctly", "请正确输入配置数据!"), 2000);
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Cancel does not undo the saved options that LoadSetting already copied onto the
            // caller's message when the dialog was shown.
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }


    }
}
