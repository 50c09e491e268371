// Stand-in for DevComponents DotNetBar (commercial, cannot be had): the Metro main window parts - the form,
// the ribbon shell with its tabs, tab panels and application menu, and the status bar. Own code, written
// from the demo's calls: MetroShell is a strip on top of the form (a TabStrip) holding the app menu
// button (its SubItems drop down), one tab per MetroTabItem that shows that item's MetroTabPanel (the
// panels hold the toolbars) and, at the right, the settings button; MetroStatusBar is a StatusStrip that
// shows its items' texts; MetroAppForm runs the ButtonItems' Shortcuts.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace DevComponents.DotNetBar.Metro
{
    public class MetroAppForm : Form
    {
        /// <summary>False: the user cannot resize the window.</summary>
        public bool Sizable
        {
            get => FormBorderStyle == FormBorderStyle.Sizable;
            set => FormBorderStyle = value ? FormBorderStyle.Sizable : FormBorderStyle.FixedSingle;
        }

        /// <summary>Runs the (visible, enabled) ButtonItem of any MetroShell whose Shortcuts hold the keys.</summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            eShortcut key = (eShortcut)(int)keyData;
            foreach (MetroShell shell in Shells(Controls))
            {
                ButtonItem item = shell.ButtonItems().FirstOrDefault(b => b.Shortcuts.Contains(key) && b.Available && b.Enabled);
                if (item != null)
                {
                    item.PerformClick();
                    return true;
                }
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        private static IEnumerable<MetroShell> Shells(Control.ControlCollection controls)
        {
            foreach (Control c in controls)
            {
                if (c is MetroShell shell)
                    yield return shell;
                foreach (MetroShell inner in Shells(c.Controls))
                    yield return inner;
            }
        }
    }

    public class MetroShell : Control
    {
        private readonly TabStrip tabs;

        public MetroShell()
        {
            tabs = new TabStrip(this, null, AddSettingsButton);
            Dock = DockStyle.Top;
        }

        protected override Size DefaultSize => new Size(800, 100);

        public event EventHandler SettingsButtonClick;

        public SubItemsCollection Items => tabs.Items;
        private string settingsButtonText;
        public string SettingsButtonText { get => settingsButtonText; set { settingsButtonText = value; if (Created) tabs.Rebuild(); } }
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
        public bool CaptionVisible { get; set; }
        public string HelpButtonText { get; set; }
        public bool HelpButtonVisible { get; set; }
        public Font KeyTipsFont { get; set; }
        public bool ShowIcon { get; set; }
        public MetroShellSystemText SystemText { get; } = new MetroShellSystemText();

        private void AddSettingsButton(ToolStrip strip)
        {
            if (string.IsNullOrEmpty(SettingsButtonText))
                return;
            ToolStripButton settings = new ToolStripButton(SettingsButtonText) { Alignment = ToolStripItemAlignment.Right };
            settings.Click += (s, e) => SettingsButtonClick?.Invoke(this, EventArgs.Empty);
            strip.Items.Add(settings);
        }

        internal IEnumerable<ButtonItem> ButtonItems()
        {
            Stack<BaseItem> open = new Stack<BaseItem>(Items);
            while (open.Count > 0)
            {
                BaseItem item = open.Pop();
                if (item is ButtonItem button)
                    yield return button;
                foreach (BaseItem sub in item.SubItems)
                    open.Push(sub);
            }
        }

        protected override void OnCreateControl()
        {
            tabs.Rebuild();
            base.OnCreateControl();
        }
    }

    /// <summary>The page of one ribbon tab (holds its toolbar); fills the MetroShell under the tabs.</summary>
    public class MetroTabPanel : Panel
    {
        public eDotNetBarStyle ColorSchemeStyle { get; set; }
        public ElementStyle Style { get; } = new ElementStyle();
        public ElementStyle StyleMouseDown { get; } = new ElementStyle();
        public ElementStyle StyleMouseOver { get; } = new ElementStyle();
    }

    /// <summary>A ribbon tab; Checked marks the selected one.</summary>
    public class MetroTabItem : BaseItem
    {
        public MetroTabPanel Panel { get; set; }
        internal override Control Page => Panel;
    }

    /// <summary>The application menu button at the left of the MetroShell; its SubItems drop down.</summary>
    public class MetroAppButton : ButtonItem
    {
        public MetroAppButton() { Text = "Menu"; }

        public bool AutoExpandOnClick { get; set; }
        public bool CanCustomize { get; set; }
        public Size ImageFixedSize { get; set; }
        public int ImagePaddingHorizontal { get; set; }
        public int ImagePaddingVertical { get; set; }
        public bool ShowSubItems { get; set; }
    }

    /// <summary>Captions of the ribbon's own commands (quick access toolbar): kept, not shown.</summary>
    public class MetroShellSystemText
    {
        public string MaximizeRibbonText { get; set; }
        public string MinimizeRibbonText { get; set; }
        public string QatAddItemText { get; set; }
        public string QatCustomizeMenuLabel { get; set; }
        public string QatCustomizeText { get; set; }
        public string QatDialogAddButton { get; set; }
        public string QatDialogCancelButton { get; set; }
        public string QatDialogCaption { get; set; }
        public string QatDialogCategoriesLabel { get; set; }
        public string QatDialogOkButton { get; set; }
        public string QatDialogPlacementCheckbox { get; set; }
        public string QatDialogRemoveButton { get; set; }
        public string QatPlaceAboveRibbonText { get; set; }
        public string QatPlaceBelowRibbonText { get; set; }
        public string QatRemoveItemText { get; set; }
    }

    /// <summary>Status bar at the bottom of the form; shows its items (LabelItem texts).</summary>
    public class MetroStatusBar : StatusStrip
    {
        public MetroStatusBar()
        {
            Items = new SubItemsCollection(() =>
            {
                base.Items.Clear();
                foreach (BaseItem item in Items)
                    base.Items.Add(item);
            });
        }

        public new SubItemsCollection Items { get; }
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
        public bool ContainerControlProcessDialogKey { get; set; }
        public bool DragDropSupport { get; set; }
    }
}
