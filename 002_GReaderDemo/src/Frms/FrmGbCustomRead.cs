/*
 * Lets the user edit the filter, TID read, user-data read, tag password and EPC block options of a
 * caller-supplied MsgBaseInventoryGb, and remembers them between sessions. When the dialog is
 * shown, ParamHistory turns the hex string kept in AppConfigControl back into a message by binary
 * deserialization, copies its five option fields onto the caller's message and fills the controls
 * from it; the selected grid row then overrides the three hex text boxes. On OK, ParSaveAndResult
 * writes the controls back onto that same message object, serializes it to hex and stores it in
 * the config, so the caller reads the result from the instance it passed in. ConvertToAreaByIndex
 * and ConvertToIndexByArea map between the area combo index and the area byte in both directions.
 */
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DrataVel.Reader.Api.Protocol.Gx;
using DrataVel.Reader.Api.Utils;
using DrataVel.Reader.Demo.Config;
using DrataVel.Reader.Demo.Helper;
using System;
using System.Windows.Forms;
using Control = System.Windows.Forms.Control;

namespace DrataVel.Reader.Demo.Frms
{
    public partial class FrmGbCustomRead : FrmBaseDialog
    {
        /// <summary>
        /// The message is edited in place. It stays null with the parameterless constructor; then
        /// loading fills no controls and saving returns false.
        /// </summary>
        MsgBaseInventoryGb _MsgBaseInventoryGb = null;
        /// <summary>
        /// Grid row whose read, write and block hex cells seed the text boxes after the history is
        /// loaded; it may be null.
        /// </summary>
        DataGridViewRow _SelectedRow = null;
        public FrmGbCustomRead()
        {
            InitializeComponent();


        }
            

        /// <summary>
        /// Chains to the parameterless constructor so InitializeComponent runs before the
        /// references are stored.
        /// </summary>
        public FrmGbCustomRead(MsgBaseInventoryGb inventoryGb, DataGridViewRow dgvrSelected): this()
        {
            _MsgBaseInventoryGb = inventoryGb;
            _SelectedRow = dgvrSelected;
        }

        private void FrmGbCustomRead_Shown(object sender, EventArgs e)
        {
            // History must load first so the row's cell values, set below, win over the hex text
            // it puts in the boxes.
            ParamHistory();

            if (_SelectedRow != null)
            {
                // Cells are looked up by localized column names; a null cell value leaves the box
                // as it was.
                if (_SelectedRow.Cells[LanguageDesc.GetCustomRead(LanguageDesc.CustomRead_Key.ReadHex)].Value != null) txbReadHex.Text = _SelectedRow.Cells[LanguageDesc.GetCustomRead(LanguageDesc.CustomRead_Key.ReadHex)].Value.ToString();
                if (_SelectedRow.Cells[LanguageDesc.GetCustomRead(LanguageDesc.CustomRead_Key.WriteHex)].Value != null) txbWriteHex.Text = _SelectedRow.Cells[LanguageDesc.GetCustomRead(LanguageDesc.CustomRead_Key.WriteHex)].Value.ToString();
                if (_SelectedRow.Cells[LanguageDesc.GetCustomRead(LanguageDesc.CustomRead_Key.BlockHex)].Value != null) txbBlockHex.Text = _SelectedRow.Cells[LanguageDesc.GetCustomRead(LanguageDesc.CustomRead_Key.BlockHex)].Value.ToString();

            }
        }

        private void ParamHistory()
        {
            try
            {
                string val = AppConfigControl.Instance.MsgBaseInventoryGb;
                if (!string.IsNullOrEmpty(val))
                {
                    var data = Util.ConvertHexStringToByteArray(val);
                    if (data != null && data.Length > 0)
                    {
                        var temp = SerializeHelper.DeserializeWithBinary<MsgBaseInventoryGb>(data);
                        // Stored values replace the caller's five option fields, so the saved
                        // history wins over what the caller passed; Cancel does not undo this.
                        if (_MsgBaseInventoryGb != null)
                        {
                            _MsgBaseInventoryGb.Filter = temp.Filter;
                            _MsgBaseInventoryGb.ReadTid = temp.ReadTid;
                            _MsgBaseInventoryGb.ReadUserdata = temp.ReadUserdata;
                            _MsgBaseInventoryGb.HexPassword = temp.HexPassword;
                            _MsgBaseInventoryGb.EpcBlock = temp.EpcBlock;
                        }
                    }
                }

                if (_MsgBaseInventoryGb != null)
                {
                    if (_MsgBaseInventoryGb.Filter != null)
                    {
                        cbxAreaSelect.SelectedIndex = ConvertToIndexByArea(_MsgBaseInventoryGb.Filter.Area);
                        txbStartBit.Text = _MsgBaseInventoryGb.Filter.BitStart.ToString();
                        // The area decides which box shows the filter data: index 1 uses the write
                        // box, 2 the read box, 3 none, and 4 or more the block box. This mirrors
                        // the switch in ParSaveAndResult.
                        switch (cbxAreaSelect.SelectedIndex)
                        {
                            case 1:
                                txbWriteHex.Text = _MsgBaseInventoryGb.Filter.HexData;
                                break;
                            case 2:
                                txbReadHex.Text = _MsgBaseInventoryGb.Filter.HexData;
                                break;
                            case 3:
                                break;
                            default:
                                txbBlockHex.Text = _MsgBaseInventoryGb.Filter.HexData;
                                break;
                        }
                    }
                    else
                    {
                        cbxAreaSelect.SelectedIndex = 0;
                    }

                    if (_MsgBaseInventoryGb.ReadTid != null)
                    {
                        chkRead.Checked = true;
                        // Mode is used directly as the combo index. An index outside the list
                        // throws, and the catch then skips every later control.
                        cbxModel.SelectedIndex = _MsgBaseInventoryGb.ReadTid.Mode;
                        txbLength.Text = _MsgBaseInventoryGb.ReadTid.Len.ToString();
                    }
                    else
                    {
                        cbxModel.SelectedIndex = 0;
                    }

                    if (_MsgBaseInventoryGb.ReadUserdata != null)
                    {
                        chkTAG.Checked = true;
                        // ChildArea is stored as the index plus 0x30, so 0x32 selects entry 2.
                        cbbTag.SelectedIndex = _MsgBaseInventoryGb.ReadUserdata.ChildArea - 0x30;
                        txbStart.Text = _MsgBaseInventoryGb.ReadUserdata.Start.ToString();
                        txbLen.Text = _MsgBaseInventoryGb.ReadUserdata.Len.ToString();
                    }

                    if (!string.IsNullOrEmpty(_MsgBaseInventoryGb.HexPassword))
                    {
                        chkTagPassword.Checked = true;
                        txbTagPassword.Text = _MsgBaseInventoryGb.HexPassword;
                    }

                    if (_MsgBaseInventoryGb.EpcBlock != null)
                    {
                        ckbEpcBlock.Checked = true;
                        txbEpcBlockStart.Text = _MsgBaseInventoryGb.EpcBlock.Start.ToString();
                        txbEpcBlockLen.Text = _MsgBaseInventoryGb.EpcBlock.Len.ToString();
                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// Writes the controls onto the shared message and persists it. Returns true only when the
        /// message exists and no step throws.
        /// </summary>
        private bool ParSaveAndResult()
        {
            bool b = false;
            try
            {

                if (_MsgBaseInventoryGb != null)
                {
                    // Index 0 means no filter, so Filter is cleared.
                    if (cbxAreaSelect.SelectedIndex > 0)
                    {
                        _MsgBaseInventoryGb.Filter = new ParamEpcFilter();

                        _MsgBaseInventoryGb.Filter.Area = ConvertToAreaByIndex((byte)cbxAreaSelect.SelectedIndex);

                        switch (cbxAreaSelect.SelectedIndex)
                        {
                            case 1:
                                _MsgBaseInventoryGb.Filter.HexData = txbWriteHex.Text.Trim();
                                break;
                            case 2:
                                _MsgBaseInventoryGb.Filter.HexData = txbReadHex.Text.Trim();
                                break;
                            case 3:
                                break;
                            default:
                                _MsgBaseInventoryGb.Filter.HexData = txbBlockHex.Text.Trim();
                                break;
                        }

                        _MsgBaseInventoryGb.Filter.BData = Util.ConvertHexStringToByteArray(_MsgBaseInventoryGb.Filter.HexData);
                        // BitLength counts the bits of the parsed data; for example, a 12-byte
                        // (24-digit) hex string gives 96.
                        _MsgBaseInventoryGb.Filter.BitLength = (byte)(_MsgBaseInventoryGb.Filter.BData.Length * 8);

                        // Parse throws on empty or non-numeric text or on values above 65535. The
                        // exception makes the method return false, but fields already assigned
                        // above stay on the message and the config is not written.
                        _MsgBaseInventoryGb.Filter.BitStart = UInt16.Parse(txbStartBit.Text.Trim());
                    }
                    else
                    {
                        _MsgBaseInventoryGb.Filter = null;
                    }

                    if (chkRead.Checked)
                    {

                        _MsgBaseInventoryGb.ReadTid = new ParamEpcReadTid();
                        _MsgBaseInventoryGb.ReadTid.Mode = (byte)cbxModel.SelectedIndex;
                        _MsgBaseInventoryGb.ReadTid.Len = byte.Parse(txbLength.Text.Trim());


                    }
                    else
                    {
                        _MsgBaseInventoryGb.ReadTid = null;
                    }

                    if (chkTAG.Checked)
                    {
                        _MsgBaseInventoryGb.ReadUserdata = new ParamGbReadUserdata();
                        // Inverse of the load step: entry 2 becomes 0x32.
                        _MsgBaseInventoryGb.ReadUserdata.ChildArea = (byte)((byte)cbbTag.SelectedIndex + 0x30);
                        _MsgBaseInventoryGb.ReadUserdata.Start = ushort.Parse(txbStart.Text.Trim());
                        _MsgBaseInventoryGb.ReadUserdata.Len = byte.Parse(txbLen.Text.Trim());



                    }
                    else
                    {
                        _MsgBaseInventoryGb.ReadUserdata = null;
                    }

                    if (chkTagPassword.Checked)
                    {
                        _MsgBaseInventoryGb.HexPassword = txbTagPassword.Text.Trim();
                    }
                    else
                    {
                        // A cleared password is written as the empty string, which the load step
                        // reads as unchecked.
                        _MsgBaseInventoryGb.HexPassword = "";
                    }

                    if (ckbEpcBlock.Checked)
                    {
                        _MsgBaseInventoryGb.EpcBlock = new ParamGBEpcBlock();
                        _MsgBaseInventoryGb.EpcBlock.Start = ushort.Parse(txbEpcBlockStart.Text.Trim());
                        _MsgBaseInventoryGb.EpcBlock.Len = byte.Parse(txbEpcBlockLen.Text.Trim());

                    }
                    else
                    {
                        _MsgBaseInventoryGb.EpcBlock = null;
                    }

                    // The serialized bytes are stored as a hex string. An empty result keeps the
                    // previous history but still counts as success.
                    var buffer = SerializeHelper.SerializeToBinary(_MsgBaseInventoryGb);
                    var HexRun = Util.BytesToHexString(buffer);
                    if (!string.IsNullOrEmpty(HexRun))
                    {
                        AppConfigControl.Instance.MsgBaseInventoryGb = HexRun;
                    }
                    b = true;
                }
            }
            catch
            {
            }
            return b;
        }

        /// <summary>
        /// Adds 0x30; for example, 5 becomes 0x35, and results wrap within a byte.
        /// </summary>
        private byte ConvertZeroAscii(byte b)
        {
            byte temp = 0;
            temp = (byte)(b+0x30);
            return temp;
        }

        /// <summary>
        /// Subtracts 0x30; for example, 0x35 becomes 5.
        /// </summary>
        private byte ConvertAsciiZero(byte b)
        {
            byte temp = 0;
            temp = (byte)(b - 0x30);
            return temp;
        }

        /// <summary>
        /// Maps the combo index to the area byte: 1 to 0x00, 2 to 0x10, 3 to 0x20, and 4 and above
        /// to the index plus 0x2C, so 4 gives 0x30 and 5 gives 0x31. Index 0 yields 0, but the
        /// caller passes only indexes above 0.
        /// </summary>
        private byte ConvertToAreaByIndex(byte s)
        {
            byte b = 0;
            if (s==1)
            {
                b = 0;
            }
            else if (s==2)
            {
                b = 0x10;
            }
            else if (s ==3)
            {
                b = 0x20;
            }
            else if (s>3)
            {
                b = (byte)(s + 0x2c);
            }
            return b;
        }

        /// <summary>
        /// Inverse mapping: 0x00 to 1, 0x10 to 2, 0x20 to 3, and 0x30 and above to the area minus
        /// 0x2C, so 0x31 gives 5. Any other value gives 0, which saving treats as no filter.
        /// </summary>
        private byte ConvertToIndexByArea(byte s)
        {
            byte b = 0;
            if (s== 0)
            {
                b = 1;
            }
            else if (s == 0x10)
            {
                b = 2;
            }
            else if (s == 0x20)
            {
                b = 3;
            }
            else if (s>= 0x30)
            {
                b = (byte)(s-0x2c);
            }
            return b;
        }
        /// <summary>
        /// Closes with DialogResult.OK only when saving succeeds; otherwise the dialog stays open
        /// and shows the parameter-error tip with a 2000 duration argument.
        /// </summary>
        private void btnExit_Click(object sender, EventArgs e)
        {
            if (ParSaveAndResult())
            {
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            else
            {
                ShowTip(LanguageDesc.GetMessageDesc(LanguageDesc.MessageDesc_Key.ParamError), 2000);
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Closes without saving; the message keeps the history values loaded when the dialog
            // was shown.
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

    }
}
