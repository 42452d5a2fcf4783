// Stand-in for the DevComponents DotNetBar controls: own code written from how src/ uses them, not
// the vendor's. Items are not controls: a Bar or SuperTabControl shows them and follows their
// changes through the internal Changed event.
using System;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    /// <summary>
    /// Common base of the items that a <see cref="Bar"/> or <see cref="SuperTabControl"/> holds.
    /// </summary>
    public abstract class BaseItem
    {
        private string text;
        private bool visible = true;

        /// <summary>Raised when a property that the hosting control shows changes.</summary>
        internal event EventHandler Changed;

        public string Name { get; set; }

        /// <summary>Text of the item's button or tab header.</summary>
        public string Text
        {
            get { return text; }
            set
            {
                text = value;
                NotifyChanged();
            }
        }

        /// <summary>Whether the item's button or tab header shows.</summary>
        public bool Visible
        {
            get { return visible; }
            set
            {
                visible = value;
                NotifyChanged();
            }
        }

        public AccessibleRole AccessibleRole { get; set; }

        public eItemAlignment ItemAlignment { get; set; }

        internal void NotifyChanged()
        {
            Changed?.Invoke(this, EventArgs.Empty);
        }
    }

    /// <summary>
    /// A list of items; the owning control rebuilds its buttons or headers when the list changes.
    /// </summary>
    public class BaseItemCollection : Collection<BaseItem>
    {
        private readonly Action onChanged;

        internal BaseItemCollection(Action onChanged)
        {
            this.onChanged = onChanged;
        }

        /// <summary>Appends the items in order.</summary>
        public void AddRange(BaseItem[] items)
        {
            foreach (BaseItem item in items)
            {
                Items.Add(item);
            }
            onChanged?.Invoke();
        }

        protected override void InsertItem(int index, BaseItem item)
        {
            base.InsertItem(index, item);
            onChanged?.Invoke();
        }

        protected override void SetItem(int index, BaseItem item)
        {
            base.SetItem(index, item);
            onChanged?.Invoke();
        }

        protected override void RemoveItem(int index)
        {
            base.RemoveItem(index);
            onChanged?.Invoke();
        }

        protected override void ClearItems()
        {
            base.ClearItems();
            onChanged?.Invoke();
        }
    }

    /// <summary>
    /// A button on a <see cref="Bar"/>; raises <see cref="Click"/> when its button is clicked.
    /// </summary>
    public class ButtonItem : BaseItem
    {
        private bool enabled = true;
        private Image image;

        /// <summary>Raised when the user clicks the item's button, or by <see cref="PerformClick"/>.</summary>
        public event EventHandler Click;

        /// <summary>Whether the item's button can be clicked.</summary>
        public bool Enabled
        {
            get { return enabled; }
            set
            {
                enabled = value;
                NotifyChanged();
            }
        }

        /// <summary>Image shown before the text.</summary>
        public Image Image
        {
            get { return image; }
            set
            {
                image = value;
                NotifyChanged();
            }
        }

        public eButtonStyle ButtonStyle { get; set; }

        public eButtonColor ColorTable { get; set; }

        public eHotTrackingStyle HotTrackingStyle { get; set; }

        public eButtonImageListSelection ImageListSizeSelection { get; set; }

        public eImagePosition ImagePosition { get; set; }

        public eMenuVisibility MenuVisibility { get; set; }

        public ePersonalizedMenus PersonalizedMenus { get; set; }

        public ePopupAnimation PopupAnimation { get; set; }

        public ePopupSide PopupSide { get; set; }

        public ePopupType PopupType { get; set; }

        /// <summary>Raises <see cref="Click"/> as a user's click would: only when the item is enabled and visible.</summary>
        public void PerformClick()
        {
            if (Enabled && Visible)
            {
                Click?.Invoke(this, EventArgs.Empty);
            }
        }
    }

    /// <summary>
    /// A tab of a <see cref="SuperTabControl"/>; its <see cref="AttachedControl"/> is the panel it shows.
    /// </summary>
    public class SuperTabItem : BaseItem
    {
        private Control attachedControl;

        /// <summary>The panel shown while this tab is selected; linked both ways with <see cref="SuperTabControlPanel.TabItem"/>.</summary>
        public Control AttachedControl
        {
            get { return attachedControl; }
            set
            {
                if (attachedControl == value)
                {
                    return;
                }
                SuperTabControlPanel oldPanel = attachedControl as SuperTabControlPanel;
                attachedControl = value;
                if (oldPanel != null && oldPanel.TabItem == this)
                {
                    oldPanel.TabItem = null;
                }
                SuperTabControlPanel panel = value as SuperTabControlPanel;
                if (panel != null)
                {
                    panel.TabItem = this;
                }
                NotifyChanged();
            }
        }

        public bool GlobalItem { get; set; }

        public eTabItemColor PredefinedColor { get; set; }
    }

    /// <summary>
    /// The menu and close boxes of a <see cref="SuperTabControl"/>'s tab strip; kept, not shown.
    /// </summary>
    public class SuperTabControlBox : BaseItem
    {
        internal SuperTabControlBox()
        {
            SubItems = new BaseItemCollection(null);
        }

        public ButtonItem MenuBox { get; } = new ButtonItem();

        public ButtonItem CloseBox { get; } = new ButtonItem();

        public BaseItemCollection SubItems { get; }
    }
}
