/*
 * Reads and writes a reader's general-purpose input/output and EAS settings from the settings
 * dialog. Each button handler creates a request message, fills it from the form controls, passes
 * it to clientConn.SendSynMsg, and then reads RtCode from that same message object. An RtCode of
 * zero is success and shows the GET or SET tip. Every sending handler returns early when
 * clientConn is null, so nothing is sent before a connection exists. The GPO page also has helper
 * handlers that keep the per-port checkboxes and value combos in step, because only checked ports
 * are written.
 */
using DrataVel.Reader.Api.Protocol.Gx;
using System;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar.Controls;
using DrataVel.Reader.Language;


namespace DrataVel.Reader.Demo.Frms
{
    public partial class FrmAppSettings : FrmBaseDialog
    {
        /// <summary>
        /// GetGPIState
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSetGPIState_Click(object sender, EventArgs e)
        {
            // Any exception thrown from here on reaches the empty catch below. It is discarded, so
            // the user sees no tip for it.
            try
            {
                // Without a connection the click does nothing. No tip is shown, and the GPI boxes
                // keep their old text.
                if (clientConn == null)
                {
                    return;
                }
                MsgAppGetGpiState msg = new MsgAppGetGpiState();

                // The call is synchronous, so msg holds the reply by the time RtCode and
                // DicGpiState are read on the next lines.
                clientConn.SendSynMsg(msg);
                // A nonzero RtCode takes no branch, so the GPI boxes simply keep whatever they
                // showed before.
                if (msg.RtCode == 0)
                {
                    this.ShowTip(GET_SUCCESS);
                    // Each dictionary entry maps an input number to its level. Only entries
                    // present in the reply update a box, so inputs the reader does not report keep
                    // their previous display.
                    foreach (var kv in msg.DicGpiState)
                    {
                        // Keys 1 to 16 map to txtGpi1 to txtGpi16. Any other key falls through the
                        // switch and is ignored.
                        switch (kv.Key)
                        {
                            case 1:
                                // The level is shown with two colours: 0 gives the localized "Low"
                                // in green, and 1 gives "High" in red. Any other value leaves both
                                // text and colour unchanged.
                                if (kv.Value == 0)
                                {
                                    txtGpi1.Text = RCL.Val("Low");
                                    txtGpi1.ForeColor = Color.Green;
                                }
                                else if (kv.Value == 1)
                                {
                                    txtGpi1.Text = RCL.Val("High");
                                    txtGpi1.ForeColor = Color.Red;
                                }
                                break;
                            // The remaining cases repeat the same 0/1 mapping, each for its own
                            // text box.
                            case 2:
                                if (kv.Value == 0)
                                {
                                    txtGpi2.Text = RCL.Val("Low");
                                    txtGpi2.ForeColor = Color.Green;
                                }
                                else if (kv.Value == 1)
                                {
                                    txtGpi2.Text = RCL.Val("High");
                                    txtGpi2.ForeColor = Color.Red;
                                }
                                break;
                            case 3:
                                if (kv.Value == 0)
                                {
                                    txtGpi3.Text = RCL.Val("Low");
                                    txtGpi3.ForeColor = Color.Green;
                                }
                                else if (kv.Value == 1)
                                {
                                    txtGpi3.Text = RCL.Val("High");
                                    txtGpi3.ForeColor = Color.Red;
                                }
                                break;
                            case 4:
                                if (kv.Value == 0)
                                {
                                    txtGpi4.Text = RCL.Val("Low");
                                    txtGpi4.ForeColor = Color.Green;
                                }
                                else if (kv.Value == 1)
                                {
                                    txtGpi4.Text = RCL.Val("High");
                                    txtGpi4.ForeColor = Color.Red;
                                }
                                break;
                            case 5:
                                if (kv.Value == 0)
                                {
                                    txtGpi5.Text = RCL.Val("Low");
                                    txtGpi5.ForeColor = Color.Green;
                                }
                                else if (kv.Value == 1)
                                {
                                    txtGpi5.Text = RCL.Val("High");
                                    txtGpi5.ForeColor = Color.Red;
                                }
                                break;
                            case 6:
                                if (kv.Value == 0)
                                {
                                    txtGpi6.Text = RCL.Val("Low");
                                    txtGpi6.ForeColor = Color.Green;
                                }
                                else if (kv.Value == 1)
                                {
                                    txtGpi6.Text = RCL.Val("High");
                                    txtGpi6.ForeColor = Color.Red;
                                }
                                break;
                            case 7:
                                if (kv.Value == 0)
                                {
                                    txtGpi7.Text = RCL.Val("Low");
                                    txtGpi7.ForeColor = Color.Green;
                                }
                                else if (kv.Value == 1)
                                {
                                    txtGpi7.Text = RCL.Val("High");
                                    txtGpi7.ForeColor = Color.Red;
                                }
                                break;
                            case 8:
                                if (kv.Value == 0)
                                {
                                    txtGpi8.Text = RCL.Val("Low");
                                    txtGpi8.ForeColor = Color.Green;
                                }
                                else if (kv.Value == 1)
                                {
                                    txtGpi8.Text = RCL.Val("High");
                                    txtGpi8.ForeColor = Color.Red;
                                }
                                break;
                            case 9:
                                if (kv.Value == 0)
                                {
                                    txtGpi9.Text = RCL.Val("Low");
                                    txtGpi9.ForeColor = Color.Green;
                                }
                                else if (kv.Value == 1)
                                {
                                    txtGpi9.Text = RCL.Val("High");
                                    txtGpi9.ForeColor = Color.Red;
                                }
                                break;
                            case 10:
                                if (kv.Value == 0)
                                {
                                    txtGpi10.Text = RCL.Val("Low");
                                    txtGpi10.ForeColor = Color.Green;
                                }
                                else if (kv.Value == 1)
                                {
                                    txtGpi10.Text = RCL.Val("High");
                                    txtGpi10.ForeColor = Color.Red;
                                }
                                break;
                            case 11:
                                if (kv.Value == 0)
                                {
                                    txtGpi11.Text = RCL.Val("Low");
                                    txtGpi11.ForeColor = Color.Green;
                                }
                                else if (kv.Value == 1)
                                {
                                    txtGpi11.Text = RCL.Val("High");
                                    txtGpi11.ForeColor = Color.Red;
                                }
                                break;
                            case 12:
                                if (kv.Value == 0)
                                {
                                    txtGpi12.Text = RCL.Val("Low");
                                    txtGpi12.ForeColor = Color.Green;
                                }
                                else if (kv.Value == 1)
                                {
                                    txtGpi12.Text = RCL.Val("High");
                                    txtGpi12.ForeColor = Color.Red;
                                }
                                break;
                            case 13:
                                if (kv.Value == 0)
                                {
                                    txtGpi13.Text = RCL.Val("Low");
                                    txtGpi13.ForeColor = Color.Green;
                                }
                                else if (kv.Value == 1)
                                {
                                    txtGpi13.Text = RCL.Val("High");
                                    txtGpi13.ForeColor = Color.Red;
                                }
                                break;
                            case 14:
                                if (kv.Value == 0)
                                {
                                    txtGpi14.Text = RCL.Val("Low");
                                    txtGpi14.ForeColor = Color.Green;
                                }
                                else if (kv.Value == 1)
                                {
                                    txtGpi14.Text = RCL.Val("High");
                                    txtGpi14.ForeColor = Color.Red;
                                }
                                break;
                            case 15:
                                if (kv.Value == 0)
                                {
                                    txtGpi15.Text = RCL.Val("Low");
                                    txtGpi15.ForeColor = Color.Green;
                                }
                                else if (kv.Value == 1)
                                {
                                    txtGpi15.Text = RCL.Val("High");
                                    txtGpi15.ForeColor = Color.Red;
                                }
                                break;
                            case 16:
                                if (kv.Value == 0)
                                {
                                    txtGpi16.Text = RCL.Val("Low");
                                    txtGpi16.ForeColor = Color.Green;
                                }
                                else if (kv.Value == 1)
                                {
                                    txtGpi16.Text = RCL.Val("High");
                                    txtGpi16.ForeColor = Color.Red;
                                }
                                // This break ends the last handled input. An input above 16 in the
                                // reply has no box to show it.
                                break;

                        }
                    }

                }

            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// SetGPO
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSetGPO_Click(object sender, EventArgs e)
        {
            // As in the GPI handler, an exception here is dropped silently by the bare catch at
            // the end.
            try
            {
                if (clientConn != null)
                {
                    // A fresh message is built on every click. Ports that are not assigned below
                    // stay at whatever value the message type starts with.
                    MsgAppSetGpo msg = new MsgAppSetGpo();
                    // A port is written only if its checkbox is ticked and its combo has a
                    // selection. The combo's zero-based index becomes the port value. For example,
                    // index 1 is sent as byte 1, while an index of -1 (nothing chosen) skips the
                    // port even when its box is ticked.
                    if (Gpo1CheckBox.Checked && gpo1ComboBoxEx.SelectedIndex >= 0)
                    {
                        msg.Gpo1 = (byte)this.gpo1ComboBoxEx.SelectedIndex;
                    }
                    // Ports 2 to 32 follow the same rule, each pairing GpoNCheckBox with
                    // gpoNComboBoxEx.
                    if (Gpo2CheckBox.Checked && gpo2ComboBoxEx.SelectedIndex >= 0)
                    {
                        msg.Gpo2 = (byte)this.gpo2ComboBoxEx.SelectedIndex;
                    }
                    if (Gpo3CheckBox.Checked && gpo3ComboBoxEx.SelectedIndex >= 0)
                    {
                        msg.Gpo3 = (byte)this.gpo3ComboBoxEx.SelectedIndex;
                    }
                    if (Gpo4CheckBox.Checked && gpo4ComboBoxEx.SelectedIndex >= 0)
                    {
                        msg.Gpo4 = (byte)this.gpo4ComboBoxEx.SelectedIndex;
                    }
                    if (Gpo5CheckBox.Checked && gpo5ComboBoxEx.SelectedIndex >= 0)
                    {
                        msg.Gpo5 = (byte)this.gpo5ComboBoxEx.SelectedIndex;
                    }
                    if (Gpo6CheckBox.Checked && gpo6ComboBoxEx.SelectedIndex >= 0)
                    {
                        msg.Gpo6 = (byte)this.gpo6ComboBoxEx.SelectedIndex;
                    }
                    if (Gpo7CheckBox.Checked && gpo7ComboBoxEx.SelectedIndex >= 0)
                    {
                        msg.Gpo7 = (byte)this.gpo7ComboBoxEx.SelectedIndex;
                    }
                    if (Gpo8CheckBox.Checked && gpo8ComboBoxEx.SelectedIndex >= 0)
                    {
                        msg.Gpo8 = (byte)this.gpo8ComboBoxEx.SelectedIndex;
                    }
                    if (Gpo9CheckBox.Checked && gpo9ComboBoxEx.SelectedIndex >= 0)
                    {
                        msg.Gpo9 = (byte)this.gpo9ComboBoxEx.SelectedIndex;
                    }
                    if (Gpo10CheckBox.Checked && gpo10ComboBoxEx.SelectedIndex >= 0)
                    {
                        msg.Gpo10 = (byte)this.gpo10ComboBoxEx.SelectedIndex;
                    }
                    if (Gpo11CheckBox.Checked && gpo11ComboBoxEx.SelectedIndex >= 0)
                    {
                        msg.Gpo11 = (byte)this.gpo11ComboBoxEx.SelectedIndex;
                    }
                    if (Gpo12CheckBox.Checked && gpo12ComboBoxEx.SelectedIndex >= 0)
                    {
                        msg.Gpo12 = (byte)this.gpo12ComboBoxEx.SelectedIndex;
                    }
                    if (Gpo13CheckBox.Checked && gpo13ComboBoxEx.SelectedIndex >= 0)
                    {
                        msg.Gpo13 = (byte)this.gpo13ComboBoxEx.SelectedIndex;
                    }
                    if (Gpo14CheckBox.Checked && gpo14ComboBoxEx.SelectedIndex >= 0)
                    {
                        msg.Gpo14 = (byte)this.gpo14ComboBoxEx.SelectedIndex;
                    }
                    if (Gpo15CheckBox.Checked && gpo15ComboBoxEx.SelectedIndex >= 0)
                    {
                        msg.Gpo15 = (byte)this.gpo15ComboBoxEx.SelectedIndex;
                    }
                    if (Gpo16CheckBox.Checked && gpo16ComboBoxEx.SelectedIndex >= 0)
                    {
                        msg.Gpo16 = (byte)this.gpo16ComboBoxEx.SelectedIndex;
                    }
                    if (Gpo17CheckBox.Checked && gpo17ComboBoxEx.SelectedIndex >= 0)
                    {
                        msg.Gpo17 = (byte)this.gpo17ComboBoxEx.SelectedIndex;
                    }
                    if (Gpo18CheckBox.Checked && gpo18ComboBoxEx.SelectedIndex >= 0)
                    {
                        msg.Gpo18 = (byte)this.gpo18ComboBoxEx.SelectedIndex;
                    }
                    if (Gpo19CheckBox.Checked && gpo19ComboBoxEx.SelectedIndex >= 0)
                    {
                        msg.Gpo19 = (byte)this.gpo19ComboBoxEx.SelectedIndex;
                    }
                    if (Gpo20CheckBox.Checked && gpo20ComboBoxEx.SelectedIndex >= 0)
                    {
                        msg.Gpo20 = (byte)this.gpo20ComboBoxEx.SelectedIndex;
                    }
                    if (Gpo21CheckBox.Checked && gpo21ComboBoxEx.SelectedIndex >= 0)
                    {
                        msg.Gpo21 = (byte)this.gpo21ComboBoxEx.SelectedIndex;
                    }
                    if (Gpo22CheckBox.Checked && gpo22ComboBoxEx.SelectedIndex >= 0)
                    {
                        msg.Gpo22 = (byte)this.gpo22ComboBoxEx.SelectedIndex;
                    }
                    if (Gpo23CheckBox.Checked && gpo23ComboBoxEx.SelectedIndex >= 0)
                    {
                        msg.Gpo23 = (byte)this.gpo23ComboBoxEx.SelectedIndex;
                    }
                    if (Gpo24CheckBox.Checked && gpo24ComboBoxEx.SelectedIndex >= 0)
                    {
                        msg.Gpo24 = (byte)this.gpo24ComboBoxEx.SelectedIndex;
                    }
                    if (Gpo25CheckBox.Checked && gpo25ComboBoxEx.SelectedIndex >= 0)
                    {
                        msg.Gpo25 = (byte)this.gpo25ComboBoxEx.SelectedIndex;
                    }
                    if (Gpo26CheckBox.Checked && gpo26ComboBoxEx.SelectedIndex >= 0)
                    {
                        msg.Gpo26 = (byte)this.gpo26ComboBoxEx.SelectedIndex;
                    }
                    if (Gpo27CheckBox.Checked && gpo27ComboBoxEx.SelectedIndex >= 0)
                    {
                        msg.Gpo27 = (byte)this.gpo27ComboBoxEx.SelectedIndex;
                    }
                    if (Gpo28CheckBox.Checked && gpo28ComboBoxEx.SelectedIndex >= 0)
                    {
                        msg.Gpo28 = (byte)this.gpo28ComboBoxEx.SelectedIndex;
                    }
                    if (Gpo29CheckBox.Checked && gpo29ComboBoxEx.SelectedIndex >= 0)
                    {
                        msg.Gpo29 = (byte)this.gpo29ComboBoxEx.SelectedIndex;
                    }
                    if (Gpo30CheckBox.Checked && gpo30ComboBoxEx.SelectedIndex >= 0)
                    {
                        msg.Gpo30 = (byte)this.gpo30ComboBoxEx.SelectedIndex;
                    }
                    if (Gpo31CheckBox.Checked && gpo31ComboBoxEx.SelectedIndex >= 0)
                    {
                        msg.Gpo31 = (byte)this.gpo31ComboBoxEx.SelectedIndex;
                    }
                    if (Gpo32CheckBox.Checked && gpo32ComboBoxEx.SelectedIndex >= 0)
                    {
                        msg.Gpo32 = (byte)this.gpo32ComboBoxEx.SelectedIndex;
                    }
                    // The request goes out even when no port was assigned. RtCode is read only
                    // after the synchronous call has returned.
                    clientConn.SendSynMsg(msg);
                    if (msg.RtCode == 0)
                    {
                        this.ShowTip(SET_SUCCESS);
                    }
                    else
                    {
                        // On failure the tip shows SET_FAILURE with the reader's return code
                        // appended, so the code can be matched against the reader's error list.
                        this.ShowTip(SET_FAILURE + "：0X" + msg.RtCode + ":");
                    }
                }
            }
            catch
            { }
        }



        /// <summary>
        /// Mirrors the select-all checkbox onto each enabled CheckBoxX directly on the GPO tab
        /// page. Disabled boxes keep their state, so ports that are switched off are never included
        /// by accident.
        /// </summary>
        private void chkAll_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // Only direct children of tbpGpo are visited. Checkboxes nested inside a panel or
                // group box on the page would not be reached.
                foreach (var obj in tbpGpo.Controls)
                {
                    var ctl = obj as CheckBoxX;
                    if (ctl != null && ctl.Enabled)
                    {
                        ctl.Checked = chkAll.Checked;
                    }
                }

            }
            catch { 
            }
        }

        /// <summary>
        /// Copies the master combo's selection into every enabled ComboBoxEx on the GPO page. This
        /// happens only while select-all is ticked, so changing cmbAll alone does not overwrite
        /// individual port choices.
        /// </summary>
        private void cmbAll_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // With select-all cleared, the master combo has no effect on the per-port combos.
                if (!chkAll.Checked)
                    return;

                foreach (var obj in tbpGpo.Controls)
                {
                    var ctl = obj as ComboBoxEx;
                    if (ctl != null && ctl.Enabled)
                    {
                        // If a port combo shares gpoxComboBoxEx_SelectedIndexChanged, a changed
                        // index also ticks its paired checkbox. An index that is already equal
                        // raises no change event in a standard WinForms combo.
                        ctl.SelectedIndex = cmbAll.SelectedIndex;
                    }
                }
            }
            catch { 
            }
        }
        /// <summary>
        /// Keeps a port's checkbox in step with its combo. Choosing a value ticks the checkbox
        /// whose Tag equals the combo's Tag, so the new value is included in the next Set GPO
        /// click.
        /// </summary>
        private void gpoxComboBoxEx_SelectedIndexChanged(object sender, EventArgs e)
        {

            try
            {
                // The sender cast lets a single handler serve all 32 port combos. A sender that is
                // not a ComboBoxEx does nothing.
                var cmb = sender as ComboBoxEx;
                if (cmb != null)
                {
                    foreach (var obj in tbpGpo.Controls)
                    {
                        var ctl = obj as CheckBoxX;
                        // Pairing relies on Tag values. Every CheckBoxX on the page needs a
                        // non-null Tag, because a null Tag throws here, which ends the scan
                        // silently through the empty catch.
                        if (ctl != null && ctl.Tag.Equals(cmb.Tag))
                        {
                            // The box is only ever ticked here, never cleared, so deselecting a
                            // port remains a manual step.
                            ctl.Checked = true;
                        }
                    }
                }

            }
            catch { 
            }
        }
        /// <summary>
        /// GetEAS
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnGetEAs_Click(object sender, EventArgs e)
        {
            // This null check sits outside the try. With no connection the click returns without
            // touching the EAS controls.
            if (clientConn == null)
            {
                return;
            }
            try
            {
                // The reply carries the on/off flag, the memory area, the match offset, the match
                // data, the mask and two action values. All of them are read from the message
                // after the synchronous send.
                MsgAppGetEas msg = new MsgAppGetEas();
                clientConn.SendSynMsg(msg);

                if (msg.RtCode == 0)
                {
                    // OnOff and Area are used directly as combo indexes. So the order of items in
                    // cbxEasOnOff and cbxIntSection must match the numbering the reader uses. A
                    // value beyond the item count makes SelectedIndex throw
                    // ArgumentOutOfRangeException, which the empty catch hides, and the later
                    // fields then stay unfilled.
                    cbxEasOnOff.SelectedIndex = msg.OnOff;
                    cbxIntSection.SelectedIndex = msg.Area;
                    // The offset is shown as plain decimal text. btnSetEAS_Click parses it back
                    // with UInt16.Parse, so a value read here can be sent back unchanged.
                    txtTagDataToMatchOffset.Text = msg.MatchStart.ToString();
                    txtTagDataToMatch.Text = msg.SMatchData;
                    txtTagMask.Text = msg.SMatchMask;
                    // The matched and unmatched actions are handed to the two
                    // SetAddCompositeActionParam helpers. These are the counterparts of the
                    // CheckAddCompositeActionParam calls used when setting.
                    SetAddCompositeActionParam(msg.MatchAction);
                    SetAddCompositeActionParam2(msg.UnMatchAction);

                    // The success tip is shown only after every field is filled. An exception
                    // part-way through skips it.
                    ShowTip(GET_SUCCESS);
                }
                else
                {
                    // On failure the reader's own message text is shown, not a local string.
                    ShowTip(msg.RtMsg);
                }
            }
            catch
            {


            }
        }

        /// <summary>
        /// SetEAS
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSetEAS_Click(object sender, EventArgs e)
        {
            // With no connection nothing is validated or sent, and no tip appears.
            if (clientConn == null)
            {
                return;
            }
            try
            {
                // All five inputs must be present before any message is built. Whitespace-only
                // text counts as empty because of the Trim calls. If any input is missing, the
                // localized Set_EAS input error is thrown and shown through the catch.
                if (cbxEasOnOff.SelectedIndex >= 0
                    && cbxIntSection.SelectedIndex >= 0
                    && !string.IsNullOrEmpty(txtTagDataToMatchOffset.Text.Trim())
                    && !string.IsNullOrEmpty(txtTagDataToMatch.Text.Trim())
                    && !string.IsNullOrEmpty(txtTagMask.Text.Trim())
                    )
                {
                    // Match data and mask must have the same trimmed length, since the mask is
                    // paired character for character with the data. For example, data "E200" with
                    // mask "FFFF" (4 and 4) passes, but "E200" with "FF" (4 and 2) throws the
                    // localized length error before anything is sent.
                    if (txtTagDataToMatch.Text.Trim().Length != txtTagMask.Text.Trim().Length)
                    {
                        throw (new Exception(RCL.Val("Error.Length.Tag_Data_To_Match_And_Tag_Mask")));
                    }

                    MsgAppSetEas msg = new MsgAppSetEas();
                    // The combo indexes are cast straight to byte, the reverse of the mapping in
                    // btnGetEAs_Click. Both combos are already known to hold a selection of 0 or
                    // more.
                    msg.OnOff = (byte)cbxEasOnOff.SelectedIndex;
                    msg.Area = (byte)this.cbxIntSection.SelectedIndex;

                    // The offset must fit an unsigned 16-bit value. "16" parses to 16. "-1" or
                    // "70000" throws OverflowException and "abc" throws FormatException, and in
                    // each case the exception's message becomes the tip and nothing is sent.
                    msg.MatchStart = UInt16.Parse(txtTagDataToMatchOffset.Text.Trim());

                    // The trimmed strings are sent as typed. Only their presence and equal length
                    // are checked here.
                    msg.SMatchData = txtTagDataToMatch.Text.Trim();
                    msg.SMatchMask = txtTagMask.Text.Trim();
                    // The two action values are built by CheckAddCompositeActionParam and
                    // CheckAddCompositeActionParam2. Anything they throw also ends the click
                    // through the catch below, before the send.
                    msg.MatchAction = CheckAddCompositeActionParam();

                    msg.UnMatchAction = CheckAddCompositeActionParam2();

                    // The send happens only after every field has been set, so a validation or
                    // parse error never reaches the reader.
                    clientConn.SendSynMsg(msg);

                    if (msg.RtCode == 0)
                    {
                        ShowTip(SET_SUCCESS);
                    }
                    else
                    {
                        // A rejected request shows the reader's RtMsg, as the get handler does.
                        ShowTip(msg.RtMsg);
                    }

                }
                else
                {
                    throw (new Exception(RCL.Val("Error.Input.Set_EAS")));
                }
            }
            catch (Exception ex)
            {
                // Every failure path in this handler ends here: missing input, a length mismatch,
                // a bad offset, or an exception from sending. Its message is shown as the tip,
                // unlike the other handlers, which stay silent.
                ShowTip(ex.Message);
            }
        }

    }
}
