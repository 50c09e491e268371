// Stand-in for DevComponents DotNetBar (commercial, cannot be had): the plain controls of the demo's forms.
// Own code, written from the demo's calls: each derives from its WinForms twin and adds the members the demo
// sets. Properties that only change looks are kept and ignored; TextColor is the fore colour, LabelX's
// alignments set TextAlign, ComboBoxEx draws its items' texts (the designers make it OwnerDrawFixed),
// RangeSlider is two track bars giving Value.Min and Value.Max.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    public class ButtonX : Button, PopupItemControl
    {
        public eButtonColor ColorTable { get; set; }
        public eDotNetBarStyle Style { get; set; }
        public Color TextColor { get => ForeColor; set => ForeColor = value; }
    }

    public class LabelX : Label, BaseItemControl
    {
        private StringAlignment alignment = StringAlignment.Near;
        private StringAlignment lineAlignment = StringAlignment.Center;

        public LabelX() { SetTextAlign(); }

        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
        public eDotNetBarStyle Style { get; set; }

        public StringAlignment TextAlignment { get => alignment; set { alignment = value; SetTextAlign(); } }
        public StringAlignment TextLineAlignment { get => lineAlignment; set { lineAlignment = value; SetTextAlign(); } }

        // ContentAlignment: one bit per cell, rows (top, middle, bottom) 4 bits apart.
        private void SetTextAlign() => TextAlign = (ContentAlignment)(1 << (4 * (int)lineAlignment + (int)alignment));
    }

    public class PanelEx : Panel
    {
        public Color CanvasColor { get; set; }
        public eDotNetBarStyle ColorSchemeStyle { get; set; }
        public Color DisabledBackColor { get; set; }
        public ItemStyle Style { get; } = new ItemStyle();
    }

    public class ExpandableSplitter : Splitter
    {
        public Color BackColor2 { get; set; }
        public Color ExpandFillColor { get; set; }
        public Color ExpandLineColor { get; set; }
        public Color GripDarkColor { get; set; }
        public Color GripLightColor { get; set; }
        public Color HotBackColor { get; set; }
        public Color HotBackColor2 { get; set; }
        public Color HotExpandFillColor { get; set; }
        public Color HotExpandLineColor { get; set; }
        public Color HotGripDarkColor { get; set; }
        public Color HotGripLightColor { get; set; }
        public eColorSchemePart BackColorSchemePart { get; set; }
        public eColorSchemePart BackColor2SchemePart { get; set; }
        public eColorSchemePart ExpandFillColorSchemePart { get; set; }
        public eColorSchemePart ExpandLineColorSchemePart { get; set; }
        public eColorSchemePart GripDarkColorSchemePart { get; set; }
        public eColorSchemePart GripLightColorSchemePart { get; set; }
        public eColorSchemePart HotBackColorSchemePart { get; set; }
        public eColorSchemePart HotBackColor2SchemePart { get; set; }
        public eColorSchemePart HotExpandFillColorSchemePart { get; set; }
        public eColorSchemePart HotExpandLineColorSchemePart { get; set; }
        public eColorSchemePart HotGripDarkColorSchemePart { get; set; }
        public eColorSchemePart HotGripLightColorSchemePart { get; set; }
        public eSplitterStyle Style { get; set; }
    }

    /// <summary>Message box with the owner, caption, buttons and icon the caller names.</summary>
    public static class MessageBoxEx
    {
        public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
            => MessageBox.Show(owner, text, caption, buttons, icon);
    }

    /// <summary>Shows a message (with its image) over the parent's form for timeoutInterval milliseconds.</summary>
    public static class ToastNotification
    {
        public static void Show(Control parent, string message, Image image, int timeoutInterval, eToastGlowColor glowColor, eToastPosition position)
        {
            if (parent.InvokeRequired)
            {
                parent.BeginInvoke((MethodInvoker)(() => Show(parent, message, image, timeoutInterval, glowColor, position)));
                return;
            }
            Control host = parent.FindForm() ?? parent;
            FlowLayoutPanel toast = new FlowLayoutPanel
            {
                AutoSize = true,
                AutoSizeMode = AutoSizeMode.GrowAndShrink,
                WrapContents = false,
                Padding = new Padding(8),
                BackColor = Color.FromArgb(235, 243, 255),
                BorderStyle = BorderStyle.FixedSingle,
            };
            if (image != null)
                toast.Controls.Add(new PictureBox { Image = image, SizeMode = PictureBoxSizeMode.AutoSize });
            toast.Controls.Add(new Label { AutoSize = true, Text = message, ForeColor = Color.Black, Anchor = AnchorStyles.Left, Font = new Font(host.Font.FontFamily, host.Font.Size + 1) });
            host.Controls.Add(toast);
            toast.Location = new Point((host.ClientSize.Width - toast.Width) / 2, (host.ClientSize.Height - toast.Height) / 2);
            toast.BringToFront();
            Timer timer = new Timer { Interval = Math.Max(1, timeoutInterval) };
            timer.Tick += (s, e) =>
            {
                timer.Dispose();
                toast.Dispose();
            };
            timer.Start();
        }
    }
}

namespace DevComponents.DotNetBar.Controls
{
    public class TextBoxX : TextBox
    {
        public ElementStyle Border { get; } = new ElementStyle();
        /// <summary>Buttons inside the text box; the demo never makes them visible.</summary>
        public DevComponents.Editors.InputButtonSettings ButtonCustom { get; } = new DevComponents.Editors.InputButtonSettings();
        public DevComponents.Editors.InputButtonSettings ButtonCustom2 { get; } = new DevComponents.Editors.InputButtonSettings();
        public Color DisabledBackColor { get; set; }
        public bool PreventEnterBeep { get; set; }
        public string WatermarkText { get; set; }
    }

    public class CheckBoxX : CheckBox, BaseItemControl
    {
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
        public eDotNetBarStyle Style { get; set; }
        public Color TextColor { get => ForeColor; set => ForeColor = value; }
        public object CheckValue { get; set; }
    }

    /// <summary>Combo box whose owner-drawn items show their text (ComboItem, ComboBoxItem, strings, numbers).</summary>
    public class ComboBoxEx : ComboBox
    {
        public eDotNetBarStyle Style { get; set; }

        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            e.DrawBackground();
            if (e.Index >= 0 && e.Index < Items.Count)
                TextRenderer.DrawText(e.Graphics, GetItemText(Items[e.Index]), e.Font ?? Font, e.Bounds, e.ForeColor,
                    TextFormatFlags.Left | TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine);
            e.DrawFocusRectangle();
            base.OnDrawItem(e);
        }
    }

    public class GroupPanel : GroupBox
    {
        public Color CanvasColor { get; set; }
        public eDotNetBarStyle ColorSchemeStyle { get; set; }
        public Color DisabledBackColor { get; set; }
        public ElementStyle Style { get; } = new ElementStyle();
        public ElementStyle StyleMouseDown { get; } = new ElementStyle();
        public ElementStyle StyleMouseOver { get; } = new ElementStyle();
    }

    /// <summary>Picks a range: the upper track bar sets Value.Min, the lower one Value.Max (kept Min &lt;= Max).</summary>
    public class RangeSlider : UserControl
    {
        private readonly TrackBar min = new TrackBar { Dock = DockStyle.Top, TickStyle = TickStyle.None };
        private readonly TrackBar max = new TrackBar { Dock = DockStyle.Top, TickStyle = TickStyle.None };

        public RangeSlider()
        {
            Controls.Add(max);
            Controls.Add(min);
            SelectAll();
            min.ValueChanged += (s, e) => { if (max.Value < min.Value) max.Value = min.Value; ValueChanged?.Invoke(this, EventArgs.Empty); };
            max.ValueChanged += (s, e) => { if (min.Value > max.Value) min.Value = max.Value; ValueChanged?.Invoke(this, EventArgs.Empty); };
        }

        public event EventHandler ValueChanged;

        /// <summary>Bounds (the demo's missing designer sets them); setting one selects the whole range.</summary>
        public int Minimum { get => min.Minimum; set { min.Minimum = max.Minimum = value; SelectAll(); } }
        public int Maximum { get => max.Maximum; set { min.Maximum = max.Maximum = value; SelectAll(); } }

        private void SelectAll()
        {
            min.Value = min.Minimum;
            max.Value = max.Maximum;
        }

        public RangeValue Value
        {
            get => new RangeValue(min.Value, max.Value);
            set { max.Value = value.Max; min.Value = value.Min; }
        }
    }

    public class RangeValue
    {
        public RangeValue(int min, int max)
        {
            Min = min;
            Max = max;
        }

        public int Min { get; }
        public int Max { get; }
    }
}

namespace DevComponents.Editors
{
    /// <summary>A combo box entry: shows its Text.</summary>
    public class ComboItem : System.ComponentModel.Component
    {
        public string Text { get; set; }
        public override string ToString() => Text;
    }

    public class InputButtonSettings
    {
        public int DisplayPosition { get; set; }
        public Image Image { get; set; }
        public string Text { get; set; }
        public string Tooltip { get; set; }
    }
}
