/*
 * Base dialog form that builds in-memory tables of selectable frequency strings per
 * eFrequencyRange value, then uses them to fill DotNetBar combo boxes, alongside helpers for
 * power-level combos, tag-based selection, random hex strings and key-press filtering. The
 * constructor fills the dictionaries, so any combo helper can run once the form exists.
 * InitFrequencyRangeCombo lists ranges by display name, and InitFrequencyCombo then lists the
 * frequency strings of one chosen range. The KeyPress handlers attach to TextBox events and reject
 * a key by setting its KeyChar to '\0'.
 */
namespace DrataVel.Reader.Demo.Frms
{
    using DevComponents.DotNetBar;
    using DevComponents.DotNetBar.Controls;
    using DrataVel.Reader.Api.Protocol.Gx;
    using DrataVel.Reader.Language;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Runtime.CompilerServices;
    using System.Text;
    using System.Text.RegularExpressions;
    using System.Windows.Forms;

    public class FrmBaseDialog : BaseForm
    {
        /// <summary>
        /// Localized status texts are read through RCL.Val once, when the class is first
        /// initialized; they are public mutable statics shared by every dialog.
        /// </summary>
        public static string GET_SUCCESS = RCL.Val("FrmBaseDialog.todo2023822GET_SUCCESS");
        public static string GET_FAILURE = RCL.Val("FrmBaseDialog.todo2023822GET_FAILURE");
        public static string SET_SUCCESS = RCL.Val("FrmBaseDialog.todo2023822SET_SUCCESS");
        public static string SET_FAILURE = RCL.Val("FrmBaseDialog.todo2023822SET_FAILURE");
        public static string OPTION_SUCCESS = RCL.Val("FrmBaseDialog.todo2023822OPTION_SUCCESS");
        /// <summary>
        /// Default bounds for the parameterless InitPowerCombo; with 0 and 0x24 the combo gets 37
        /// entries, 0 through 36.
        /// </summary>
        public int maxPower = 0x24;
        public int minPower = 0;
        /// <summary>
        /// Maps each range to its generated frequency strings; filled by AddFrequencyRange, which
        /// appends when a range is added more than once.
        /// </summary>
        public Dictionary<eFrequencyRange, List<string>> dicFrequency;
        /// <summary>
        /// Display names shown in the range combo; keys must match those in dicFrequency for
        /// InitFrequencyCombo to find a list.
        /// </summary>
        public Dictionary<eFrequencyRange, string> dicFrequencyRangeName;
        /// <summary>
        /// Hand-listed frequency strings per range, filled inline here and kept apart from the
        /// computed lists in dicFrequency.
        /// </summary>
        public Dictionary<eFrequencyRange, List<string>> dicFrequencyRangeChild;
        private IContainer components = null;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public FrmBaseDialog()
        {
            this.dicFrequency = new Dictionary<eFrequencyRange, List<string>>();
            this.dicFrequencyRangeName = new Dictionary<eFrequencyRange, string>();
            this.dicFrequencyRangeChild = new Dictionary<eFrequencyRange, List<string>> { { 
            eFrequencyRange.Gb920_925, new List<string> { "902.25", "903.25", "904.25", "905.25", "906.25", "907.25" } }, { 
            eFrequencyRange.Gb840_845, new List<string> { "920.875" } }, { 
            eFrequencyRange.Gb840_845_920_925, new List<string> { "902.75" } }, { 
            eFrequencyRange.FCC902_928, new List<string> { "865.7", "866.3", "866.9", "867.5", "868.1", "868.7", "869.3" } }, { 
            eFrequencyRange.ETSI866_868, new List<string> { "869.525" } }, { 
            eFrequencyRange.JP916_8_920_4, new List<string> { "917.1", "917.9", "918.7", "919.5" } }, { 
            eFrequencyRange.TW922_25_927_75, new List<string> { "917.1" } }, { 
            eFrequencyRange.ID923_125_925_125, new List<string> { "922.75" } }, { 
            eFrequencyRange.RUS866_6_867_4, new List<string> { "866.8" } }, { 
            eFrequencyRange.TEST802_75_998_75, new List<string> { 
            "803.25", "866.25", "866.75", "867.55", "868.55", "869.05", "869.55", "870.05", "870.55", "871.05", "871.55", "872.25", "872.75", "873.25", "873.75", "874.25", "874.75", "875.25", "876.25", "877.25"
             } }, { 
            eFrequencyRange.JPLBT_916_8_920_8, new List<string> { "917.1", "917.9", "918.7", "919.5", "920.875", "921.625" } } };
            // The dictionaries are created above, before InitFrequencyData adds to them;
            // InitFrequencyRangeNames uses Add, so running it a second time would throw on
            // duplicate keys.
            this.InitializeComponent();
            this.InitFrequencyData();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void InitFrequencyData()
        {
            this.InitFrequencies();
            this.InitFrequencyRangeNames();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void InitFrequencies()
        {
            this.AddFrequencyRange(eFrequencyRange.Gb920_925, 920.625f, 924.375f, 0.25f);
            this.AddFrequencyRange(eFrequencyRange.Gb840_845, 840.625f, 844.375f, 0.25f);
            // Two calls with the same key merge both bands into one list: 16 entries from 840.625
            // to 844.375, then 16 from 920.625 to 924.375, 32 in total.
            this.AddFrequencyRange(eFrequencyRange.Gb840_845_920_925, 840.625f, 844.375f, 0.25f);
            this.AddFrequencyRange(eFrequencyRange.Gb840_845_920_925, 920.625f, 924.375f, 0.25f);
            this.AddFrequencyRange(eFrequencyRange.FCC902_928, 902.75f, 927.25f, 0.5f);
            this.AddFrequencyRange(eFrequencyRange.ETSI866_868, 865.7f, 868.1f, 0.6f);
            this.AddFrequencyRange(eFrequencyRange.JP916_8_920_4, 916.8f, 920.4f, 1.2f);
            this.AddFrequencyRange(eFrequencyRange.TW922_25_927_75, 922.25f, 927.75f, 0.5f);
            this.AddFrequencyRange(eFrequencyRange.ID923_125_925_125, 923.125f, 925.125f, 0.25f);
            this.AddFrequencyRange(eFrequencyRange.RUS866_6_867_4, 866.6f, 867.4f, 0.2f);
            this.AddFrequencyRange(eFrequencyRange.TEST802_75_998_75, 802.75f, 998.75f, 1f);
            // The LBT range is built from two segments in sequence; the second call appends its
            // values after the first segment's values.
            this.AddFrequencyRange(eFrequencyRange.JPLBT_916_8_920_8, 916.8f, 920.4f, 1.2f);
            this.AddFrequencyRange(eFrequencyRange.JPLBT_916_8_920_8, 920.6f, 920.8f, 0.2f);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void InitFrequencyRangeNames()
        {
            this.dicFrequencyRangeName.Add(eFrequencyRange.Gb920_925, "GB 920~925MHz");
            this.dicFrequencyRangeName.Add(eFrequencyRange.Gb840_845, "GB 840~845MHz");
            this.dicFrequencyRangeName.Add(eFrequencyRange.Gb840_845_920_925, "GB 840~845MHz, 920~925MHz");
            this.dicFrequencyRangeName.Add(eFrequencyRange.FCC902_928, "FCC 902~928MHz");
            this.dicFrequencyRangeName.Add(eFrequencyRange.ETSI866_868, "ETSI 866~868MHz");
            this.dicFrequencyRangeName.Add(eFrequencyRange.JP916_8_920_4, "JP 916.8~920.4MHz");
            this.dicFrequencyRangeName.Add(eFrequencyRange.TW922_25_927_75, "TW 922.25~927.75MHz");
            this.dicFrequencyRangeName.Add(eFrequencyRange.ID923_125_925_125, "ID 923.125~925.125MHz");
            this.dicFrequencyRangeName.Add(eFrequencyRange.RUS866_6_867_4, "RUS 866.6~867.4MHz");
            this.dicFrequencyRangeName.Add(eFrequencyRange.TEST802_75_998_75, "TEST 802.75~998.75MHz");
            this.dicFrequencyRangeName.Add(eFrequencyRange.JPLBT_916_8_920_8, "JP LBT 916.8~920.8MHz");
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void AddFrequencyRange(eFrequencyRange range, float start, float end, float step)
        {
            List<string> list = new List<string>();
            // The loop advances a float by step and includes end when it is reached exactly; e.g.
            // 920.625 to 924.375 by 0.25 yields 16 values, formatted with three decimals as
            // "920.625" … "924.375".
            for (; start <= end; start += step)
            {
                list.Add(start.ToString("0.000"));
            }
            // A first call stores the new list; later calls for the same range append to the
            // stored list, keeping the call order of the segments.
            if (!this.dicFrequency.ContainsKey(range))
            {
                this.dicFrequency.Add(range, list);
            }
            else
            {
                foreach (string str in list)
                {
                    this.dicFrequency[range].Add(str);
                }
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void InitFrequencyRangeCombo(ComboBoxEx cmbEx)
        {
            // Any exception is swallowed, leaving the combo in whatever state it reached.
            try
            {
                if (cmbEx != null)
                {
                    if ((this.dicFrequencyRangeName != null) && (this.dicFrequencyRangeName.Count > 0))
                    {
                        // The combo is cleared only when there are names to add, so an empty name
                        // table leaves existing items untouched.
                        cmbEx.Items.Clear();
                        foreach (KeyValuePair<eFrequencyRange, string> pair in this.dicFrequencyRangeName)
                        {
                            // Each item's identifier is the combo's name joined with the enum key
                            // name, and its text is the display name.
                            cmbEx.Items.Add(new ComboBoxItem(cmbEx.Name + pair.Key, pair.Value));
                        }
                        // The first enumerated range is selected, which fires the combo's
                        // selection event where one is wired.
                        if (cmbEx.Items.Count > 0)
                        {
                            cmbEx.SelectedIndex = 0;
                        }
                    }
                }
            }
            catch
            {
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void InitFrequencyCombo(eFrequencyRange eFreqRange, ComboBoxEx cmbEx)
        {
            try
            {
                if (cmbEx != null)
                {
                    // An unknown range leaves the combo as it was; unlike the other fillers, no
                    // item is selected after filling.
                    if ((this.dicFrequency != null) && this.dicFrequency.ContainsKey(eFreqRange))
                    {
                        cmbEx.Items.Clear();
                        List<string> list = this.dicFrequency[eFreqRange];
                        for (int i = 0; i < list.Count; i++)
                        {
                            cmbEx.Items.Add(list[i]);
                        }
                    }
                }
            }
            catch
            {
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void InitPowerCombo(ComboBoxEx cmbEx, int min, int max)
        {
            // Requires max greater than min and min not negative; otherwise the combo is left
            // unchanged, e.g. min 5 and max 5 adds nothing.
            if ((max > min) && (min >= 0))
            {
                if (cmbEx != null)
                {
                    cmbEx.Items.Clear();
                    int num = min;
                    // Adds ints inclusive of both bounds, so min 0 and max 3 gives 0, 1, 2, 3.
                    while (num <= max)
                    {
                        cmbEx.Items.Add(num);
                        num++;
                    }
                    if (cmbEx.Items.Count > 0)
                    {
                        cmbEx.SelectedIndex = 0;
                    }
                }
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void InitPowerCombo(ComboBoxEx cmbEx)
        {
            this.InitPowerCombo(cmbEx, this.minPower, this.maxPower);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SelectComboItemByTag(ComboBoxEx cmbEx, object tag)
        {
            try
            {
                // The loop does not stop at a match, so when several items share a tag the last
                // one is selected; tags are compared by their ToString text, and a null tag or
                // item Tag throws into the empty catch.
                foreach (object obj2 in cmbEx.Items)
                {
                    ComboBoxItem item = obj2 as ComboBoxItem;
                    if ((item != null) && item.Tag.ToString().Equals(tag.ToString()))
                    {
                        cmbEx.SelectedItem = item;
                    }
                }
            }
            catch
            {
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public string GetRandomToHex(int wLen)
        {
            StringBuilder builder = new StringBuilder();
            // Each pass appends two random bytes as four uppercase hex digits, so wLen 2 gives an
            // 8-character string such as "3FA0C21B".
            Random random = new Random();
            for (int i = 0; i < wLen; i++)
            {
                builder.Append(string.Format("{0:X2}", (byte)random.Next(0, 0x100)) + string.Format("{0:X2}", (byte)random.Next(0, 0x100)));
            }
            return builder.ToString();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Only_Number_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Space is turned into '\0' so it is never inserted.
            if (e.KeyChar == ' ')
            {
                e.KeyChar = '\0';
            }
            // A leading '-' on an empty box skips validation so a negative number can be started.
            if ((e.KeyChar != '-') || (((TextBox)sender).Text.Length != 0))
            {
                // Control keys such as Backspace (at or below ' ') pass untouched; printable keys
                // are tested by parsing the current text with the key appended at the end, e.g.
                // "12" plus 'a' fails and is dropped.
                if (e.KeyChar > ' ')
                {
                    try
                    {
                        double.Parse(((TextBox)sender).Text + e.KeyChar);
                    }
                    catch
                    {
                        e.KeyChar = '\0';
                    }
                }
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Only_Hex_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == ' ')
            {
                e.KeyChar = '\0';
            }
            if ((e.KeyChar != '-') || (((TextBox)sender).Text.Length != 0))
            {
                if (e.KeyChar > ' ')
                {
                    try
                    {
                        string input = ((TextBox)sender).Text + e.KeyChar;
                        // Only hex digits are accepted: "1F" plus 'g' fails the pattern, the
                        // thrown exception is caught, and the key is cancelled.
                        if (!Regex.IsMatch(input, "^[0-9A-Fa-f]+$"))
                        {
                            throw new Exception("FrmBaseDialog.todo2023822Only_Hex_Error");
                        }
                    }
                    catch
                    {
                        e.KeyChar = '\0';
                    }
                }
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Only_Hex_KeyPress_Null(object sender, KeyPressEventArgs e)
        {
            // No space-blanking step here, and a space is not above ' ', so spaces pass through as
            // separators.
            if ((e.KeyChar != '-') || (((TextBox)sender).Text.Length != 0))
            {
                if (e.KeyChar > ' ')
                {
                    try
                    {
                        string input = ((TextBox)sender).Text + e.KeyChar;
                        // Whitespace is stripped before matching, so "AB C" plus 'D' checks as
                        // "ABCD" and is accepted.
                        input = Regex.Replace(input, @"\s", "");
                        if (!Regex.IsMatch(input, "^[0-9A-Fa-f]+$"))
                        {
                            throw new Exception("FrmBaseDialog.todo2023822Only_Hex_Error");
                        }
                    }
                    catch
                    {
                        e.KeyChar = '\0';
                    }
                }
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void Dispose(bool disposing)
        {
            // The components container is released only on explicit disposal; base.Dispose must
            // still run in both cases.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void InitializeComponent()
        {
            base.SuspendLayout();
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new System.Drawing.Size(0x180, 0xd3);
            base.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            base.FormBorderStyle = FormBorderStyle.FixedDialog;
            base.MaximizeBox = false;
            base.Name = "FrmBaseDialog";
            base.ShowIcon = false;
            base.Text = "FrmBaseDialog";
            base.ResumeLayout(false);
        }
    }
}
