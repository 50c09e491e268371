// Stand-in for DevComponents DotNetBar (commercial, cannot be had): the items (BaseItem and its kinds) that
// the demo puts into menus, the ribbon shell, the status bar, tab strips and combo boxes. Written from the
// demo's calls. Every item is a ToolStripMenuItem, so it shows and clicks in a ToolStrip as it is: its
// SubItems become its drop-down, a CheckBoxItem checks on click, a ButtonItem's Shortcuts are shown beside
// its caption and run by MetroAppForm. Tab items (SuperTabItem, MetroTabItem) are shown by their host as
// tab buttons (see TabStrip.cs).
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    public class BaseItem : ToolStripMenuItem
    {
        /// <summary>The tab button that shows this item in a TabStrip (tab items only).</summary>
        internal ToolStripButton TabView;

        public BaseItem()
        {
            SubItems = new SubItemsCollection(ShowSubItems);
            TextChanged += (s, e) => { if (TabView != null) TabView.Text = Text; };
        }

        /// <summary>The panel a tab item shows; null for items that are not tabs.</summary>
        internal virtual Control Page => null;

        public SubItemsCollection SubItems { get; }
        public bool GlobalItem { get; set; }
        /// <summary>Draws a separator before the item.</summary>
        public bool BeginGroup { get; set; }
        public string Category { get; set; }
        public string Description { get; set; }
        public object CommandParameter { get; set; }
        public string Tooltip { get => ToolTipText; set => ToolTipText = value; }

        private void ShowSubItems()
        {
            DropDownItems.Clear();
            foreach (BaseItem item in SubItems)
            {
                if (item.BeginGroup && DropDownItems.Count > 0)
                    DropDownItems.Add(new ToolStripSeparator());
                DropDownItems.Add(item);
            }
        }

        public override string ToString() => Text;
    }

    /// <summary>Items of an item or a host; tells its owner when it changes.</summary>
    public class SubItemsCollection : Collection<BaseItem>
    {
        private readonly Action changed;

        internal SubItemsCollection(Action changed) { this.changed = changed; }

        public void AddRange(BaseItem[] items)
        {
            foreach (BaseItem item in items)
                Add(item);
        }

        protected override void InsertItem(int index, BaseItem item) { base.InsertItem(index, item); changed(); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); changed(); }
        protected override void ClearItems() { base.ClearItems(); changed(); }
    }

    /// <summary>A menu command; its Shortcuts run it from anywhere in a MetroAppForm.</summary>
    public class ButtonItem : BaseItem
    {
        public ButtonItem() { Shortcuts = new ShortcutsCollection(this); }

        public ShortcutsCollection Shortcuts { get; }
    }

    public class ShortcutsCollection : Collection<eShortcut>
    {
        private readonly ButtonItem owner;

        internal ShortcutsCollection(ButtonItem owner) { this.owner = owner; }

        protected override void InsertItem(int index, eShortcut item)
        {
            base.InsertItem(index, item);
            KeysConverter keys = new KeysConverter();
            owner.ShortcutKeyDisplayString = string.Join(", ", this.Select(s => keys.ConvertToString((Keys)s)));
        }
    }

    /// <summary>A line of text, e.g. in the status bar.</summary>
    public class LabelItem : BaseItem
    {
        public bool Stretch { get; set; }
        public override bool CanSelect => false;
    }

    /// <summary>A check box item: a click toggles Checked, then raises Click; its image is a check box.</summary>
    public class CheckBoxItem : BaseItem
    {
        private static readonly Image[] Boxes = { Box(ButtonState.Normal), Box(ButtonState.Checked) };

        public CheckBoxItem()
        {
            CheckOnClick = true;
            Image = Boxes[0];
        }

        private static Image Box(ButtonState state)
        {
            Bitmap box = new Bitmap(13, 13);
            using (Graphics g = Graphics.FromImage(box))
                ControlPaint.DrawCheckBox(g, 0, 0, 13, 13, state | ButtonState.Flat);
            return box;
        }

        protected override void OnCheckedChanged(EventArgs e)
        {
            Image = Boxes[Checked ? 1 : 0];
            base.OnCheckedChanged(e);
        }

        public bool AutoCollapseOnClick { get; set; }
        public eCheckBoxPosition CheckBoxPosition { get; set; }
        public Size CheckSignSize { get; set; }
    }

    /// <summary>A combo box entry: shows its text, carries its Tag.</summary>
    public class ComboBoxItem : BaseItem
    {
        public ComboBoxItem(string sName, string ItemText)
        {
            Name = sName;
            Text = ItemText;
        }
    }

    /// <summary>A tab of a SuperTabControl; AttachedControl is the panel it shows.</summary>
    public class SuperTabItem : BaseItem
    {
        public Control AttachedControl { get; set; }
        public eTabItemColor PredefinedColor { get; set; }
        internal override Control Page => AttachedControl;
    }

    public class SuperTabControlBox : BaseItem
    {
        public SuperTabMenuBox MenuBox { get; } = new SuperTabMenuBox();
        public SuperTabCloseBox CloseBox { get; } = new SuperTabCloseBox();
    }

    public class SuperTabMenuBox : BaseItem { }

    public class SuperTabCloseBox : BaseItem { }

    public class SuperTabStripSelectedTabChangedEventArgs : EventArgs
    {
        public SuperTabStripSelectedTabChangedEventArgs(BaseItem newValue) { NewValue = newValue; }

        public BaseItem NewValue { get; }
    }
}
