// Stand-in for DevComponents DotNetBar (commercial, cannot be had): SuperTabControl and its panels.
// Own code, written from the demo's calls: the tabs (Tabs) are shown by a TabStrip along the side that
// TabAlignment names, and a click shows the tab's panel (SuperTabItem.AttachedControl). Other items in
// Tabs (CheckBoxItem) sit in the strip as they are. The designers call BeginInit/EndInit through
// ISupportInitialize; EndInit shows the tabs with the texts and images set after Tabs.AddRange.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    public class SuperTabControl : Control, ISupportInitialize
    {
        private readonly TabStrip tabs;
        private eTabStripAlignment tabAlignment;

        public SuperTabControl()
        {
            tabs = new TabStrip(this, tab => SelectedTabChanged?.Invoke(this, new SuperTabStripSelectedTabChangedEventArgs(tab)), null);
        }

        public event EventHandler<SuperTabStripSelectedTabChangedEventArgs> SelectedTabChanged;

        public SuperTabControlBox ControlBox { get; } = new SuperTabControlBox();
        public SubItemsCollection Tabs => tabs.Items;
        public int SelectedTabIndex { get => tabs.SelectedIndex; set => tabs.SelectedIndex = value; }
        public ImageList ImageList { get => tabs.Strip.ImageList; set => tabs.Strip.ImageList = value; }
        public Font TabFont { get => tabs.Strip.Font; set => tabs.Strip.Font = value; }
        public Font SelectedTabFont { get => tabs.SelectedFont; set => tabs.SelectedFont = value; }
        public bool ReorderTabsEnabled { get; set; }
        public eSuperTabStyle TabStyle { get; set; }
        public int TabVerticalSpacing { get; set; }

        public eTabStripAlignment TabAlignment
        {
            get => tabAlignment;
            set
            {
                tabAlignment = value;
                tabs.Strip.Dock = value == eTabStripAlignment.Left ? DockStyle.Left : DockStyle.Top;
                tabs.Strip.LayoutStyle = value == eTabStripAlignment.Left
                    ? ToolStripLayoutStyle.VerticalStackWithOverflow : ToolStripLayoutStyle.HorizontalStackWithOverflow;
            }
        }

        public void BeginInit() { }

        public void EndInit() => tabs.Rebuild();

        protected override void OnCreateControl()
        {
            tabs.Rebuild();
            base.OnCreateControl();
        }
    }

    /// <summary>The page of one tab; fills the SuperTabControl under its tab strip.</summary>
    public class SuperTabControlPanel : Panel
    {
        public SuperTabItem TabItem { get; set; }
    }
}
