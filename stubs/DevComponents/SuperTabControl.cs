// Stand-in for the DevComponents DotNetBar controls: own code written from how src/ uses them, not
// the vendor's. The tab control is a row of header buttons above the selected tab's panel.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    /// <summary>
    /// A tab control: a strip of header buttons, one for each visible <see cref="SuperTabItem"/> in
    /// <see cref="Tabs"/>, above the panel of the selected tab. Only the selected tab's
    /// <see cref="SuperTabItem.AttachedControl"/> is visible.
    /// </summary>
    public class SuperTabControl : Control, ISupportInitialize
    {
        private const int StripHeight = 26;

        private readonly FlowLayoutPanel strip;
        private readonly Dictionary<SuperTabItem, Button> headers = new Dictionary<SuperTabItem, Button>();
        private int selectedTabIndex;
        private Font tabFont;
        private Font selectedTabFont;

        public SuperTabControl()
        {
            strip = new FlowLayoutPanel();
            strip.Dock = DockStyle.Top;
            strip.Height = StripHeight;
            strip.WrapContents = false;
            Controls.Add(strip);
            Tabs = new BaseItemCollection(RebuildHeaders);
        }

        /// <summary>Raised when <see cref="SelectedTabIndex"/> changes, by code or by a header click.</summary>
        public event EventHandler<SuperTabStripSelectedTabChangedEventArgs> SelectedTabChanged;

        /// <summary>The tabs, in order; <see cref="SelectedTabIndex"/> counts in this order.</summary>
        public BaseItemCollection Tabs { get; }

        /// <summary>
        /// Index in <see cref="Tabs"/> of the selected tab. A value may be set before the tabs are
        /// added; it takes effect once they are.
        /// </summary>
        public int SelectedTabIndex
        {
            get { return selectedTabIndex; }
            set
            {
                if (selectedTabIndex == value)
                {
                    return;
                }
                selectedTabIndex = value;
                UpdateTabs();
                SelectedTabChanged?.Invoke(this, new SuperTabStripSelectedTabChangedEventArgs());
            }
        }

        /// <summary>The menu and close boxes; kept, not shown.</summary>
        public SuperTabControlBox ControlBox { get; } = new SuperTabControlBox();

        public eTabCloseButtonPosition CloseButtonPosition { get; set; }

        public bool ReorderTabsEnabled { get; set; }

        /// <summary>Font of the selected tab's header.</summary>
        public Font SelectedTabFont
        {
            get { return selectedTabFont; }
            set
            {
                selectedTabFont = value;
                UpdateTabs();
            }
        }

        /// <summary>Font of the other headers.</summary>
        public Font TabFont
        {
            get { return tabFont; }
            set
            {
                tabFont = value;
                UpdateTabs();
            }
        }

        /// <summary>Kept only: the strip is always above the panels.</summary>
        public eTabStripAlignment TabAlignment { get; set; }

        public eSuperTabLayoutType TabLayoutType { get; set; }

        public eSuperTabStyle TabStyle { get; set; }

        public eItemAlignment TextAlignment { get; set; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
            UpdateTabs();
        }

        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            // A size set while layout was suspended (designer code) leaves strip and panels unplaced.
            PerformLayout();
        }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            if (e.Control != strip)
            {
                // Docking runs from the back of the z-order, so the strip must be last to stay on top.
                strip.SendToBack();
                UpdateTabs();
            }
        }

        private void RebuildHeaders()
        {
            foreach (KeyValuePair<SuperTabItem, Button> pair in headers)
            {
                pair.Key.Changed -= TabChanged;
                pair.Value.Dispose();
            }
            headers.Clear();
            foreach (BaseItem baseItem in Tabs)
            {
                SuperTabItem item = baseItem as SuperTabItem;
                if (item == null || headers.ContainsKey(item))
                {
                    continue;
                }
                Button header = new Button();
                header.AutoSize = true;
                header.AutoSizeMode = AutoSizeMode.GrowAndShrink;
                header.FlatStyle = FlatStyle.Flat;
                header.Margin = new Padding(0, 0, 1, 0);
                header.Tag = item;
                header.Click += delegate { SelectedTabIndex = Tabs.IndexOf(item); };
                headers.Add(item, header);
                item.Changed += TabChanged;
                strip.Controls.Add(header);
            }
            UpdateTabs();
        }

        private void TabChanged(object sender, EventArgs e)
        {
            UpdateTabs();
        }

        private void UpdateTabs()
        {
            for (int i = 0; i < Tabs.Count; i++)
            {
                SuperTabItem item = Tabs[i] as SuperTabItem;
                if (item == null)
                {
                    continue;
                }
                bool selected = i == selectedTabIndex;
                Button header;
                if (headers.TryGetValue(item, out header))
                {
                    header.Text = item.Text;
                    header.Visible = item.Visible;
                    header.Font = selected ? (selectedTabFont ?? Font) : (tabFont ?? Font);
                    header.BackColor = selected ? SystemColors.Window : SystemColors.Control;
                }
                if (item.AttachedControl != null)
                {
                    item.AttachedControl.Visible = selected;
                }
            }
        }
    }

    /// <summary>
    /// A tab's page: the panel that a <see cref="SuperTabItem"/> shows while it is selected.
    /// </summary>
    public class SuperTabControlPanel : Panel
    {
        private SuperTabItem tabItem;

        /// <summary>The tab that shows this panel; linked both ways with <see cref="SuperTabItem.AttachedControl"/>.</summary>
        public SuperTabItem TabItem
        {
            get { return tabItem; }
            set
            {
                if (tabItem == value)
                {
                    return;
                }
                SuperTabItem oldItem = tabItem;
                tabItem = value;
                if (oldItem != null && oldItem.AttachedControl == this)
                {
                    oldItem.AttachedControl = null;
                }
                if (value != null)
                {
                    value.AttachedControl = this;
                }
            }
        }

        public eStyleBackgroundImage BackgroundImagePosition { get; set; }

        public eDotNetBarStyle ColorSchemeStyle { get; set; }

        public DialogResult DialogResult { get; set; }
    }

    /// <summary>
    /// Data of <see cref="SuperTabControl.SelectedTabChanged"/>; the handlers read the control's
    /// <see cref="SuperTabControl.SelectedTabIndex"/> instead.
    /// </summary>
    public class SuperTabStripSelectedTabChangedEventArgs : EventArgs
    {
    }
}
