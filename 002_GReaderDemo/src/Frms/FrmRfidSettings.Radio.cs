/*
 * Fills the radio settings dialog's drop-down lists when it loads, then reads the reader's
 * baseband, frequency range, auto-dormancy, power and other parameters into those lists, and
 * writes edited values back through matching set handlers. Each get and set handler builds one
 * protocol message, sends it synchronously over clientConn and treats RtCode 0 as success; a
 * non-zero code shows a tip, and any exception ends in an empty catch. Most lists send and receive
 * the selected index, so each list's item order must match the reader's numbering, while the
 * baseband speed list uses item Tags because its codes have gaps. The load handler must fill every
 * list before the first read, because the reads select items by index or by tag.
 */
#pragma warning disable CS0109
#pragma warning disable CS0219
#pragma warning disable CS0168
#pragma warning disable CS0169
#pragma warning disable CS0649

using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Runtime.CompilerServices;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using Newtonsoft.Json;
using DrataVel.Reader.Language;
using DrataVel.Reader.Api.DAL;
using DrataVel.Reader.Api.Protocol.Gx;

namespace DrataVel.Reader.Demo.Frms
{
    /// <summary>
    /// 射频参数设置窗体
    /// </summary>
    public partial class FrmRfidSettings : FrmBaseDialog
    {
        #region "窗体事件"

        /// <summary>
        /// 初始化射频相关参数
        /// </summary>
        /// <param name="e"></param>
        /// <param name="m"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void FrmRfidSettings_Load(object e, EventArgs m)
        {
            //基带速率
            this.cmbBaseSpeed.Items.Clear();
            // Each speed entry gets a name built from the control's name plus a localized suffix,
            // and localized display text; its Tag holds the byte code that getBaseband matches
            // with SelectComboItemByTag and that setBaseband turns back into a byte with
            // byte.Parse.
            ComboBoxItem httpCl = new ComboBoxItem(((Control)this.cmbBaseSpeed).Name + LanguageBll.GetDefaultToastUnkonwValue(196), LanguageBll.GetDefaultToastUnkonwValue(204));
            // Tags run 0 to 7, then 10 to 13, then 255, so a list position does not equal the
            // code: for example the ninth item, at index 8, carries code 10.
            httpCl.Tag = 0;

            ComboBoxItem log = new ComboBoxItem(((Control)this.cmbBaseSpeed).Name + LanguageBll.GetDefaultToastUnkonwValue(212), LanguageBll.GetDefaultToastUnkonwValue(220) + RCL.Val(LanguageBll.GetDefaultToastUnkonwValue(222)));
            log.Tag = 1;

            ComboBoxItem ci = new ComboBoxItem(((Control)this.cmbBaseSpeed).Name + LanguageBll.GetDefaultToastUnkonwValue(228), LanguageBll.GetDefaultToastUnkonwValue(236));
            ci.Tag = 2;

            ComboBoxItem rc = new ComboBoxItem(((Control)this.cmbBaseSpeed).Name + LanguageBll.GetDefaultToastUnkonwValue(258), LanguageBll.GetDefaultToastUnkonwValue(266) + RCL.Val(LanguageBll.GetDefaultToastUnkonwValue(268)));
            rc.Tag = 3;

            ComboBoxItem rg = new ComboBoxItem(((Control)this.cmbBaseSpeed).Name + LanguageBll.GetDefaultToastUnkonwValue(288), LanguageBll.GetDefaultToastUnkonwValue(296));
            rg.Tag = 4;

            ComboBoxItem gg = new ComboBoxItem(((Control)this.cmbBaseSpeed).Name + LanguageBll.GetDefaultToastUnkonwValue(318), LanguageBll.GetDefaultToastUnkonwValue(326));
            gg.Tag = 5;

            ComboBoxItem clR = new ComboBoxItem(((Control)this.cmbBaseSpeed).Name + LanguageBll.GetDefaultToastUnkonwValue(348), LanguageBll.GetDefaultToastUnkonwValue(356));
            clR.Tag = 6;

            ComboBoxItem xG = new ComboBoxItem(((Control)this.cmbBaseSpeed).Name + LanguageBll.GetDefaultToastUnkonwValue(378), LanguageBll.GetDefaultToastUnkonwValue(386));
            xG.Tag = 7;

            ComboBoxItem ljL = new ComboBoxItem(((Control)this.cmbBaseSpeed).Name + LanguageBll.GetDefaultToastUnkonwValue(408), LanguageBll.GetDefaultToastUnkonwValue(416));
            // The code jumps from 7 to 10 here, which is why baseband speed is matched by Tag and
            // never by position.
            ljL.Tag = 10;

            ComboBoxItem brc = new ComboBoxItem(((Control)this.cmbBaseSpeed).Name + LanguageBll.GetDefaultToastUnkonwValue(436), LanguageBll.GetDefaultToastUnkonwValue(444));
            brc.Tag = 11;

            ComboBoxItem djj = new ComboBoxItem(((Control)this.cmbBaseSpeed).Name + LanguageBll.GetDefaultToastUnkonwValue(464), LanguageBll.GetDefaultToastUnkonwValue(472));
            djj.Tag = 12;

            ComboBoxItem axv = new ComboBoxItem(((Control)this.cmbBaseSpeed).Name + LanguageBll.GetDefaultToastUnkonwValue(492), LanguageBll.GetDefaultToastUnkonwValue(500));
            axv.Tag = 13;

            ComboBoxItem aOp = new ComboBoxItem(((Control)this.cmbBaseSpeed).Name + LanguageBll.GetDefaultToastUnkonwValue(520), LanguageBll.GetDefaultToastUnkonwValue(528));
            // 255 is the largest byte value, so byte.Parse in setBaseband still accepts this Tag.
            aOp.Tag = 255;

            // The order of these adds sets only the display order; reads and writes go through
            // each item's Tag, so reordering them would not change the codes sent.
            this.cmbBaseSpeed.Items.Add(httpCl);
            this.cmbBaseSpeed.Items.Add(log);
            this.cmbBaseSpeed.Items.Add(ci);
            this.cmbBaseSpeed.Items.Add(rc);
            this.cmbBaseSpeed.Items.Add(rg);
            this.cmbBaseSpeed.Items.Add(gg);
            this.cmbBaseSpeed.Items.Add(clR);
            this.cmbBaseSpeed.Items.Add(xG);
            this.cmbBaseSpeed.Items.Add(ljL);
            this.cmbBaseSpeed.Items.Add(brc);
            this.cmbBaseSpeed.Items.Add(djj);
            this.cmbBaseSpeed.Items.Add(axv);
            this.cmbBaseSpeed.Items.Add(aOp);


            // Session is sent and read as the raw SelectedIndex, so these four entries must keep
            // this order: index 0 stands for session value 0 and index 3 for value 3.
            this.cmbSession.Items.Clear();
            this.cmbSession.Items.Add(LanguageBll.GetDefaultToastUnkonwValue(10448));
            this.cmbSession.Items.Add(LanguageBll.GetDefaultToastUnkonwValue(38340));
            this.cmbSession.Items.Add(LanguageBll.GetDefaultToastUnkonwValue(38230));
            this.cmbSession.Items.Add(LanguageBll.GetDefaultToastUnkonwValue(38108));

            // Sixteen entries give indices 0 to 15; getBaseband assigns QValue directly as the
            // index, so a reported value above 15 throws and the empty catch skips the inventory
            // flag assignment that follows it.
            this.cmbQValue.Items.Clear();
            this.cmbQValue.Items.Add(LanguageBll.GetDefaultToastUnkonwValue(538) + RCL.Val(LanguageBll.GetDefaultToastUnkonwValue(540)));
            this.cmbQValue.Items.Add(LanguageBll.GetDefaultToastUnkonwValue(38340));
            this.cmbQValue.Items.Add(LanguageBll.GetDefaultToastUnkonwValue(38230));
            this.cmbQValue.Items.Add(LanguageBll.GetDefaultToastUnkonwValue(38108));
            this.cmbQValue.Items.Add(LanguageBll.GetDefaultToastUnkonwValue(588) + RCL.Val(LanguageBll.GetDefaultToastUnkonwValue(590)));
            this.cmbQValue.Items.Add(LanguageBll.GetDefaultToastUnkonwValue(37864));
            this.cmbQValue.Items.Add(LanguageBll.GetDefaultToastUnkonwValue(37742));
            this.cmbQValue.Items.Add(LanguageBll.GetDefaultToastUnkonwValue(37620));
            this.cmbQValue.Items.Add(LanguageBll.GetDefaultToastUnkonwValue(37498));
            this.cmbQValue.Items.Add(LanguageBll.GetDefaultToastUnkonwValue(38302));
            this.cmbQValue.Items.Add(LanguageBll.GetDefaultToastUnkonwValue(38190));
            this.cmbQValue.Items.Add(LanguageBll.GetDefaultToastUnkonwValue(38068));
            this.cmbQValue.Items.Add(LanguageBll.GetDefaultToastUnkonwValue(37946));
            this.cmbQValue.Items.Add(LanguageBll.GetDefaultToastUnkonwValue(37824));
            this.cmbQValue.Items.Add(LanguageBll.GetDefaultToastUnkonwValue(37702));
            this.cmbQValue.Items.Add(LanguageBll.GetDefaultToastUnkonwValue(37580));

            // These items carry Tags 0 to 2 that match their positions, but getBaseband and
            // setBaseband use SelectedIndex rather than the Tag, so the Tags and the order must
            // stay aligned.
            this.cmbInventoryFlag.Items.Clear();
            ComboBoxItem tp = new ComboBoxItem(((Control)this.cmbInventoryFlag).Name + LanguageBll.GetDefaultToastUnkonwValue(196), RCL.Val(LanguageBll.GetDefaultToastUnkonwValue(646)));
            tp.Tag = 0;

            ComboBoxItem ctp = new ComboBoxItem(((Control)this.cmbInventoryFlag).Name + LanguageBll.GetDefaultToastUnkonwValue(212), RCL.Val(LanguageBll.GetDefaultToastUnkonwValue(672)));
            ctp.Tag = 1;

            ComboBoxItem lg = new ComboBoxItem(((Control)this.cmbInventoryFlag).Name + LanguageBll.GetDefaultToastUnkonwValue(228), RCL.Val(LanguageBll.GetDefaultToastUnkonwValue(698)));
            lg.Tag = 2;

            this.cmbInventoryFlag.Items.Add(tp);
            this.cmbInventoryFlag.Items.Add(ctp);
            this.cmbInventoryFlag.Items.Add(lg);


            // Both frequency lists are filled by the same helper, so the single index the reader
            // reports selects the same entry in each of them.
            this.InitFrequencyRangeCombo(this.cmbFreqRange);
            this.InitFrequencyRangeCombo(this.cmbFreqArea);

            // setAutoDormancy treats index 1 as the state that also sends an idle time, so this
            // entry must stay first and the next one second.
            this.cmbAutoDormancy.Items.Clear();
            ComboBoxItem jwE = new ComboBoxItem(((Control)this.cmbAutoDormancy).Name + LanguageBll.GetDefaultToastUnkonwValue(196), RCL.Val(LanguageBll.GetDefaultToastUnkonwValue(700)));
            jwE.Tag = 0;

            ComboBoxItem dj = new ComboBoxItem(((Control)this.cmbAutoDormancy).Name + LanguageBll.GetDefaultToastUnkonwValue(212), RCL.Val(LanguageBll.GetDefaultToastUnkonwValue(702)));
            dj.Tag = 1;

            this.cmbAutoDormancy.Items.Add(jwE);
            this.cmbAutoDormancy.Items.Add(dj);


            //初始化功率选择控件
            foreach (Control item in this.pnlPower.Controls)
            {
                // Only drop-downs in the power panel are prepared here; the check boxes in the
                // same panel are left for PowerItem_Click to find by Tag.
                ComboBoxEx powerItem = item as ComboBoxEx;
                // A drop-down whose Tag equals the localized value fetched with 704 is left out of
                // power setup and gets no click handler; Equals is called on Tag, so each
                // drop-down in the panel needs a non-null Tag.
                if (powerItem != null && !powerItem.Tag.Equals(LanguageBll.GetDefaultToastUnkonwValue(704)))
                {
                    this.InitPowerCombo(powerItem);
                    // The same handler serves every power drop-down; it finds the matching check
                    // box through the shared Tag.
                    powerItem.Click += (PowerItem_Click);
                }

            }

            // The result of this base version query, sent with a timeout argument of 1000, decides
            // whether any of the parameter reads below run.
            MsgAppGetBaseVersion msgGetBaseVersion = new MsgAppGetBaseVersion();
            // Without a connection the lists stay filled but nothing in them is selected, and no
            // tip is shown.
            if (this.clientConn != null)
            {
                this.clientConn.SendSynMsg(msgGetBaseVersion, 1000);
                // A failed version query shows the get-failure tip and returns, so none of the
                // five reads run and the lists keep no selection.
                if (msgGetBaseVersion.RtCode != 0)
                {
                    base.ShowTip(FrmBaseDialog.GET_FAILURE, 2000);
                    return;
                }

                //各种读取参数
                this.getBaseband_Click(null, null);
                // The read handlers ignore their sender and arguments, so null is passed; each has
                // its own try and catch, so a failing read does not stop the reads after it.
                this.getFrequency_Click(null, null);
                this.getAutoDormancy_Click(null, null);
                this.getPower_Click(null, null);
                // Runs last and chains three further reads of its own.
                this.readerGetDate_Click(null, null);
            }

        }

        /// <summary>
        /// 各种功率项只要有变化都会打开对应的开关
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        void PowerItem_Click(object e, EventArgs m)
        {
            try
            {
                // The sender is the clicked power drop-down; anything else is ignored.
                ComboBoxEx item = e as ComboBoxEx;
                if (item != null)
                {
                    foreach (object obj in this.pnlPower.Controls)
                    {
                        CheckBoxX checkbox = obj as CheckBoxX;
                        // Tag is the only link between a power drop-down and its check box: a box
                        // is ticked when its Tag equals the clicked drop-down's Tag, and clicking
                        // alone ticks it even when the value is not changed. A check box with a
                        // null Tag throws, and the empty catch stops the scan there.
                        if (checkbox != null && ((Control)checkbox).Tag.Equals(((Control)item).Tag))
                        {
                            checkbox.Checked = true;//关联显示Checkbox
                        }
                    }
                }
            }
            catch { }
        }

        #endregion


        #region "读取射频参数事件"

        /// <summary>
        /// 读取基带
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void getBaseband_Click(object e, EventArgs m)
        {
            try
            {
                if (this.clientConn != null)
                {
                    MsgBaseGetBaseband msgGetBaseband = new MsgBaseGetBaseband();
                    this.clientConn.SendSynMsg(msgGetBaseband);
                    // Only RtCode 0 updates the lists; otherwise they keep whatever was shown
                    // before.
                    if (msgGetBaseband.RtCode == 0)
                    {
                        // Speed is matched by Tag because its codes have gaps; the other three
                        // values are used directly as list indexes, so for example Session 2
                        // selects the third entry.
                        base.SelectComboItemByTag(this.cmbBaseSpeed, msgGetBaseband.BaseSpeed);
                        // An index outside a list's range throws, and the empty catch leaves the
                        // lists after it unchanged.
                        this.cmbSession.SelectedIndex = (int)msgGetBaseband.Session;
                        this.cmbQValue.SelectedIndex = (int)msgGetBaseband.QValue;
                        this.cmbInventoryFlag.SelectedIndex = (int)msgGetBaseband.InventoryFlag;
                    }
                    else
                    {
                        base.ShowTip(FrmBaseDialog.GET_FAILURE, 2000);
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// 设置基带
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void setBaseband_Click(object e, EventArgs m)
        {
            try
            {
                if (this.clientConn != null)
                {
                    MsgBaseSetBaseband msgSetBaseband = new MsgBaseSetBaseband();
                    // A null selection throws here, so nothing is sent and no tip is shown;
                    // otherwise the item's Tag, for example 10 for the ninth entry, becomes the
                    // speed byte.
                    msgSetBaseband.BaseSpeed = byte.Parse(((ComboBoxItem)this.cmbBaseSpeed.SelectedItem).Tag.ToString());
                    // With no selection SelectedIndex is -1, which the unchecked byte cast turns
                    // into 255; the same holds for the next two lines.
                    msgSetBaseband.Session = (byte)this.cmbSession.SelectedIndex;
                    msgSetBaseband.QValue = (byte)this.cmbQValue.SelectedIndex;
                    msgSetBaseband.InventoryFlag = (byte)this.cmbInventoryFlag.SelectedIndex;

                    // When the persistence box is ticked, IsPersistence keeps the value the
                    // message was created with; only an unticked box forces it to 0x00.
                    if (!this.chkPersetPower.Checked)
                    {
                        msgSetBaseband.IsPersistence = 0x00;
                    }

                    this.clientConn.SendSynMsg(msgSetBaseband);
                    if (msgSetBaseband.RtCode == 0)
                    {
                        base.ShowTip(FrmBaseDialog.SET_SUCCESS, 2000);
                    }
                    else
                    {
                        // Set failures show the reader's own RtMsg text, while the reads show the
                        // generic GET_FAILURE tip.
                        base.ShowTip(msgSetBaseband.RtMsg, 2000);
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// 读取频段
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void getFrequency_Click(object e, EventArgs m)
        {
            try
            {
                if (this.clientConn != null)
                {
                    MsgBaseGetFreqRange msgGetFreqRange = new MsgBaseGetFreqRange();
                    this.clientConn.SendSynMsg(msgGetFreqRange);
                    if (msgGetFreqRange.RtCode == 0)
                    {
                        // Both lists receive the same index; this is correct only because the load
                        // handler filled both with InitFrequencyRangeCombo.
                        this.cmbFreqRange.SelectedIndex = ((int)msgGetFreqRange.FreqRangeIndex);
                        this.cmbFreqArea.SelectedIndex = ((int)msgGetFreqRange.FreqRangeIndex);
                    }
                    else
                    {
                        base.ShowTip(FrmBaseDialog.GET_FAILURE, 2000);
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// 设置频段
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void setFrequency_Click(object e, EventArgs m)
        {
            try
            {
                if (this.clientConn != null)
                {
                    MsgBaseSetFreqRange msgSetFreqRange = new MsgBaseSetFreqRange();
                    // Only the index from cmbFreqRange is sent; cmbFreqArea is not read here and
                    // changes only after the reader accepts the new range.
                    msgSetFreqRange.FreqRangeIndex = (byte)this.cmbFreqRange.SelectedIndex;

                    // Same persistence rule as setBaseband: an unticked box sends IsPersistence
                    // 0x00.
                    if (!this.chkPersetPower.Checked)
                    {
                        msgSetFreqRange.IsPersistence = 0x00;
                    }

                    this.clientConn.SendSynMsg(msgSetFreqRange);
                    if (msgSetFreqRange.RtCode == 0)
                    {
                        // Copies the accepted index so both lists show the range now active on the
                        // reader.
                        this.cmbFreqArea.SelectedIndex = this.cmbFreqRange.SelectedIndex;
                        base.ShowTip(FrmBaseDialog.SET_SUCCESS, 2000);
                    }
                    else
                    {
                        base.ShowTip(msgSetFreqRange.RtMsg, 2000);
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// 读取自动休眠
        /// </summary>

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void getAutoDormancy_Click(object e, EventArgs m)
        {
            try
            {
                if (this.clientConn != null)
                {
                    MsgBaseGetAutoDormancy msgGetAutoDormancy = new MsgBaseGetAutoDormancy();
                    this.clientConn.SendSynMsg(msgGetAutoDormancy);
                    if (msgGetAutoDormancy.RtCode == 0)
                    {
                        // OnOff is used directly as the list index: 0 selects the first entry and
                        // 1 the second; any other value throws and leaves the idle time text
                        // unchanged.
                        this.cmbAutoDormancy.SelectedIndex = msgGetAutoDormancy.OnOff;
                        // The idle time is shown as its decimal text, which setAutoDormancy parses
                        // back.
                        this.txtDormancyIdleTime.Text = msgGetAutoDormancy.FreeTime.ToString();
                    }
                    else
                    {
                        base.ShowTip(FrmBaseDialog.GET_FAILURE, 2000);
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// 设置自动休眠
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void setAutoDormancy_Click(object e, EventArgs m)
        {
            try
            {
                if (this.clientConn != null)
                {
                    MsgBaseSetAutoDormancy msgSetAutoDormancy = new MsgBaseSetAutoDormancy();
                    msgSetAutoDormancy.OnOff = (byte)this.cmbAutoDormancy.SelectedIndex;
                    // The idle time is parsed only when index 1 is selected; otherwise FreeTime
                    // keeps the message's initial value and the text box is ignored.
                    if (msgSetAutoDormancy.OnOff == 1)
                    {
                        // The text is trimmed, then parsed: " 30 " gives 30, while empty text,
                        // non-numeric text or a value above 65535 throws, and the empty catch
                        // skips sending with no tip.
                        msgSetAutoDormancy.FreeTime = UInt16.Parse(this.txtDormancyIdleTime.Text.Trim());
                    }

                    this.clientConn.SendSynMsg(msgSetAutoDormancy);
                    if (msgSetAutoDormancy.RtCode == 0)
                    {
                        base.ShowTip(FrmBaseDialog.SET_SUCCESS, 2000);
                    }
                    else
                    {
                        base.ShowTip(msgSetAutoDormancy.RtMsg, 2000);
                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// 读取功率
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void getPower_Click(object e, EventArgs m)
        {
            try
            {
                if (this.clientConn != null)
                {
                    MsgBaseGetPower msgGetPower = new MsgBaseGetPower();
                    // Index 0 leaves Flag at the message's initial value; an index n above 0 sends
                    // n - 1, so index 2 sends Flag 1.
                    if (this.cmbPowerReadFlag.SelectedIndex > 0)
                    {
                        msgGetPower.Flag = (byte)(this.cmbPowerReadFlag.SelectedIndex - 1);
                    }

                    this.clientConn.SendSynMsg(msgGetPower);

                    // A missing DicPower counts as a failure even when RtCode is 0.
                    if (msgGetPower.RtCode == 0 && msgGetPower.DicPower != null)
                    {

                        // Each key from 1 to 16 names cmbPower1 through cmbPower16, and its value
                        // is used directly as that drop-down's index; keys outside 1 to 16 are
                        // skipped.
                        foreach (KeyValuePair<byte, byte> list in msgGetPower.DicPower)
                        {
                            switch (list.Key)
                            {
                                case 1:
                                    // A value beyond the drop-down's item count throws, and the
                                    // empty catch abandons the rest of the dictionary, leaving
                                    // later drop-downs unchanged.
                                    this.cmbPower1.SelectedIndex = list.Value;
                                    break;
                                case 2:
                                    this.cmbPower2.SelectedIndex = list.Value;
                                    break;
                                case 3:
                                    this.cmbPower3.SelectedIndex = list.Value;
                                    break;
                                case 4:
                                    this.cmbPower4.SelectedIndex = list.Value;
                                    break;
                                case 0x05:
                                    this.cmbPower5.SelectedIndex = list.Value;
                                    break;
                                case 0x06:
                                    this.cmbPower6.SelectedIndex = list.Value;
                                    break;
                                case 0x07:
                                    this.cmbPower7.SelectedIndex = list.Value;
                                    break;
                                case 0x08:
                                    this.cmbPower8.SelectedIndex = list.Value;
                                    break;
                                case 0x09:
                                    this.cmbPower9.SelectedIndex = list.Value;
                                    break;
                                case 0x0a:
                                    this.cmbPower10.SelectedIndex = list.Value;
                                    break;
                                case 0x0b:
                                    this.cmbPower11.SelectedIndex = list.Value;
                                    break;
                                case 0x0c:
                                    this.cmbPower12.SelectedIndex = list.Value;
                                    break;
                                case 0x0d:
                                    this.cmbPower13.SelectedIndex = list.Value;
                                    break;
                                case 0x0e:
                                    this.cmbPower14.SelectedIndex = list.Value;
                                    break;
                                case 0x0f:
                                    this.cmbPower15.SelectedIndex = list.Value;
                                    break;
                                case 0x10:
                                    this.cmbPower16.SelectedIndex = list.Value;
                                    break;
                            }
                        }

                    }
                    else
                    {
                        base.ShowTip(FrmBaseDialog.GET_FAILURE, 2000);
                    }
                }
            }
            catch
            { }
        }

        /// <summary>
        /// Reads the other parameters: frequency hopping, tag de-duplication, dwell time
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void readerGetDate_Click(object e, EventArgs m)
        {
            // These three reads run in this order with no check between them, each passing null as
            // sender and arguments.
            this.InitFrequencyHopping();
            this.btnGetTagLog_Click(null, null);
            this.btnGetResidenceTime_Click(null, null);
        }
        #endregion

    }
}
