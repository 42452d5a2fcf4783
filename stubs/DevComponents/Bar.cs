// Stand-in for the DevComponents DotNetBar controls: own code written from how src/ uses them, not
// the vendor's. The bar shows its ButtonItems as a row of ordinary buttons.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    /// <summary>
    /// A tool bar: each <see cref="ButtonItem"/> in <see cref="Items"/> is a button in a row that follows
    /// the item's Text, Image, Enabled and Visible and raises the item's Click.
    /// </summary>
    public class Bar : Control, ISupportInitialize
    {
        private readonly FlowLayoutPanel row;
        private readonly Dictionary<ButtonItem, Button> buttons = new Dictionary<ButtonItem, Button>();

        public Bar()
        {
            row = new FlowLayoutPanel();
            row.Dock = DockStyle.Fill;
            row.WrapContents = false;
            row.Margin = Padding.Empty;
            Controls.Add(row);
            Items = new BaseItemCollection(RebuildButtons);
        }

        /// <summary>The items shown, in order.</summary>
        public BaseItemCollection Items { get; }

        public bool AntiAlias { get; set; }

        public eBackgroundImagePosition BackgroundImagePosition { get; set; }

        public eBarType BarType { get; set; }

        public eOrientation DockOrientation { get; set; }

        public eTabStripAlignment DockTabAlignment { get; set; }

        public eBorderType DockedBorderStyle { get; set; }

        public eGrabHandleStyle GrabHandleStyle { get; set; }

        public eBarImageSize ImageSize { get; set; }

        public eLayoutType LayoutType { get; set; }

        public ePopupAnimation PopupAnimation { get; set; }

        public eRenderMode RenderMode { get; set; }

        public bool Stretch { get; set; }

        public eDotNetBarStyle Style { get; set; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        private void RebuildButtons()
        {
            foreach (KeyValuePair<ButtonItem, Button> pair in buttons)
            {
                pair.Key.Changed -= ItemChanged;
                pair.Value.Dispose();
            }
            buttons.Clear();
            foreach (BaseItem baseItem in Items)
            {
                ButtonItem item = baseItem as ButtonItem;
                if (item == null || buttons.ContainsKey(item))
                {
                    continue;
                }
                Button button = new Button();
                button.AutoSize = true;
                button.AutoSizeMode = AutoSizeMode.GrowAndShrink;
                button.TextImageRelation = TextImageRelation.ImageBeforeText;
                button.Margin = new Padding(1);
                button.Tag = item;
                button.Click += delegate { item.PerformClick(); };
                buttons.Add(item, button);
                item.Changed += ItemChanged;
                SyncButton(item, button);
                row.Controls.Add(button);
            }
        }

        private void ItemChanged(object sender, EventArgs e)
        {
            ButtonItem item = (ButtonItem)sender;
            Button button;
            if (buttons.TryGetValue(item, out button))
            {
                SyncButton(item, button);
            }
        }

        private static void SyncButton(ButtonItem item, Button button)
        {
            button.Text = item.Text;
            button.Image = item.Image;
            button.Enabled = item.Enabled;
            button.Visible = item.Visible;
        }
    }
}
