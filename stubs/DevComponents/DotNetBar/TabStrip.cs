// Stand-in for DevComponents DotNetBar (commercial, cannot be had): the tab strip that SuperTabControl and
// MetroShell share. Own code, written from the demo's calls: a ToolStrip shows one checked button per tab
// item (SuperTabItem, MetroTabItem) and every other item as it is (check boxes, the app menu); the host's
// child panels fill the rest, and only the selected tab's panel is visible.
using System;
using System.Linq;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    internal sealed class TabStrip
    {
        private readonly Control owner;
        private readonly Action<BaseItem> selected;
        private readonly Action<ToolStrip> extras;
        private int pendingIndex = -1;

        internal readonly ToolStrip Strip = new ToolStrip { GripStyle = ToolStripGripStyle.Hidden, Dock = DockStyle.Top };
        internal readonly SubItemsCollection Items;
        internal BaseItem Current;
        internal System.Drawing.Font SelectedFont;

        /// <param name="selected">told when the user or the code selects another tab (not while the form is built)</param>
        /// <param name="extras">adds host-specific items after each rebuild</param>
        internal TabStrip(Control owner, Action<BaseItem> selected, Action<ToolStrip> extras)
        {
            this.owner = owner;
            this.selected = selected;
            this.extras = extras;
            Items = new SubItemsCollection(Rebuild);
            owner.Controls.Add(Strip);
            owner.ControlAdded += (s, e) =>
            {
                e.Control.Dock = DockStyle.Fill;
                Strip.SendToBack(); // docked first, so the panels fill what it leaves
            };
        }

        internal int SelectedIndex
        {
            get => Current == null ? pendingIndex : Items.IndexOf(Current);
            set
            {
                pendingIndex = value;
                if (value >= 0 && value < Items.Count)
                    Select(Items[value]);
            }
        }

        /// <summary>Shows the items again, with their current texts, images and visibility.</summary>
        internal void Rebuild()
        {
            Strip.Items.Clear();
            foreach (BaseItem item in Items)
            {
                if (item.BeginGroup && Strip.Items.Count > 0)
                    Strip.Items.Add(new ToolStripSeparator());
                if (item.Page == null)
                {
                    Strip.Items.Add(item);
                    continue;
                }
                if (item.TabView == null)
                {
                    item.TabView = new ToolStripButton();
                    item.TabView.Click += (s, e) => Select(item);
                }
                item.TabView.Text = item.Text;
                item.TabView.ImageIndex = item.ImageIndex;
                item.TabView.Visible = item.Available;
                Strip.Items.Add(item.TabView);
            }
            extras?.Invoke(Strip);
            BaseItem tab = Items.Contains(Current) ? Current
                : pendingIndex >= 0 && pendingIndex < Items.Count && Items[pendingIndex].Page != null ? Items[pendingIndex]
                : Items.FirstOrDefault(i => i.Page != null && i.Checked) ?? Items.FirstOrDefault(i => i.Page != null);
            Select(tab);
        }

        internal void Select(BaseItem tab)
        {
            if (tab?.Page == null)
                return;
            BaseItem old = Current;
            Current = tab;
            foreach (BaseItem item in Items.Where(i => i.Page != null))
            {
                bool on = item == tab;
                item.Checked = on;
                item.Page.Visible = on;
                if (item.TabView != null)
                {
                    item.TabView.Checked = on;
                    item.TabView.Font = on && SelectedFont != null ? SelectedFont : Strip.Font;
                }
            }
            // Mono lays out a hidden page's toolbar with stale overflow items, which leaves an item that comes back
            // from the overflow at its place in the overflow menu (over the first button): lay it out once shown
            foreach (ToolStrip bar in tab.Page.Controls.OfType<ToolStrip>())
                bar.PerformLayout();
            if (old != tab && owner.Created)
                selected?.Invoke(tab);
        }
    }
}
