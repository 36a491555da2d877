// Stand-in for DevComponents DotNetBar: a tab control made of a header strip of buttons and the selected tab's panel.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    /// <summary>
    /// Adding a tab to Tabs sets its owner and puts its header button in the strip. Selecting a
    /// tab, by index or by a header click, calls UpdateView. UpdateView shows only that tab's
    /// attached control, bolds its header and splits the strip's width equally among the headers.
    /// </summary>
    public static class TabStrip
    {
        public delegate void SelectedTabChangedEventHandler(object sender, TabStripTabChangedEventArgs e);
    }

    public class TabStripTabChangedEventArgs : EventArgs { }

    public class TabItem : Component
    {
        string text = "";
        Control attached;
        internal TabControl Owner;
        internal readonly Button Header = new Button { FlatStyle = FlatStyle.Flat, AutoEllipsis = true, TabStop = false };

        public TabItem(IContainer container)
        {
            if (container != null) container.Add(this);
            Header.Click += (s, e) => { if (Owner != null) Owner.SelectedTab = this; };
        }

        public string Name { get; set; }
        public string Text { get { return text; } set { text = value ?? ""; Header.Text = text; } }
        public Control AttachedControl { get { return attached; } set { attached = value; Owner?.UpdateView(); } }
    }

    public class TabControlPanel : Panel
    {
        public ItemStyle Style { get; } = new ItemStyle();
        public TabItem TabItem { get; set; }
    }

    public class TabsCollection : Collection<TabItem>
    {
        readonly TabControl owner;
        internal TabsCollection(TabControl owner) { this.owner = owner; }

        protected override void InsertItem(int index, TabItem item)
        {
            base.InsertItem(index, item);
            item.Owner = owner;
            owner.Strip.Controls.Add(item.Header);
            owner.UpdateView();
        }
    }

    public class TabControl : Control, ISupportInitialize
    {
        internal readonly Panel Strip = new Panel { Dock = DockStyle.Top, Height = 26 };
        int selectedIndex;
        Font selectedTabFont, boldFont;

        public TabControl()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            Tabs = new TabsCollection(this);
            Strip.Layout += (s, e) => PlaceHeaders();
            Controls.Add(Strip);
        }

        public TabsCollection Tabs { get; }
        /// <summary>
        /// Style, TabLayoutType and CanReorderTabs are only stored here. Nothing is drawn
        /// differently and no tab can be dragged, unlike DotNetBar, which uses them for drawing and
        /// tab dragging.
        /// </summary>
        public eTabStripStyle Style { get; set; }
        public eTabLayoutType TabLayoutType { get; set; }
        public bool CanReorderTabs { get; set; }
        public Font SelectedTabFont { get { return selectedTabFont; } set { selectedTabFont = value; UpdateView(); } }

        public event TabStrip.SelectedTabChangedEventHandler SelectedTabChanged;

        // May be set before the tabs are added: the tab at that index is shown once it comes.
        public int SelectedTabIndex
        {
            get { return selectedIndex < Tabs.Count ? selectedIndex : -1; }
            set
            {
                int old = SelectedTabIndex;
                selectedIndex = value;
                UpdateView();
                if (old != SelectedTabIndex && SelectedTabIndex >= 0)
                    SelectedTabChanged?.Invoke(this, new TabStripTabChangedEventArgs());
            }
        }

        public TabItem SelectedTab
        {
            get { int i = SelectedTabIndex; return i >= 0 ? Tabs[i] : null; }
            set { if (Tabs.Contains(value)) SelectedTabIndex = Tabs.IndexOf(value); }
        }

        // The header strip must be laid out first so the panels docked Fill take the room below it.
        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            if (e.Control != Strip) { Strip.SendToBack(); UpdateView(); }
        }

        // Designers resume layout without performing it; lay out the strip and panels once shown.
        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            PerformLayout();
        }

        internal void UpdateView()
        {
            TabItem sel = SelectedTab;
            foreach (Control c in Controls)
                if (c != Strip) c.Visible = sel != null && c == sel.AttachedControl;
            foreach (TabItem t in Tabs)
            {
                bool on = t == sel;
                t.Header.Font = on ? (selectedTabFont ?? (boldFont = boldFont ?? new Font(Font, FontStyle.Bold))) : Font;
                t.Header.BackColor = on ? SystemColors.Window : SystemColors.Control;
            }
            PlaceHeaders();
        }

        void PlaceHeaders()
        {
            int n = Tabs.Count, w = Strip.ClientSize.Width;
            for (int i = 0; i < n; i++)
                Tabs[i].Header.SetBounds(i * w / n, 1, (i + 1) * w / n - i * w / n, Strip.Height - 1);
        }

        public void BeginInit() { }
        public void EndInit() { }
    }
}
