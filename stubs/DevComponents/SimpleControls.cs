// Stand-in for the DevComponents DotNetBar controls: own code written from how src/ uses them, not
// the vendor's. Each control is its WinForms twin plus the style properties the designers set,
// which are only kept.
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    /// <summary>
    /// A push button.
    /// </summary>
    public class ButtonX : Button
    {
        public eButtonColor ColorTable { get; set; }

        public eHotTrackingStyle HotTrackingStyle { get; set; }

        public eImagePosition ImagePosition { get; set; }

        public ePopupSide PopupSide { get; set; }

        public eRenderMode RenderMode { get; set; }

        public eDotNetBarStyle Style { get; set; }

        public eButtonTextAlignment TextAlignment { get; set; }
    }

    /// <summary>
    /// A label.
    /// </summary>
    public class LabelX : Label
    {
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();

        public eBorderSide BorderSide { get; set; }

        public eBorderType BorderType { get; set; }

        public eImagePosition ImagePosition { get; set; }

        public eRenderMode RenderMode { get; set; }

        public eDotNetBarStyle Style { get; set; }

        public StringAlignment TextAlignment { get; set; }

        public StringAlignment TextLineAlignment { get; set; }

        public eOrientation TextOrientation { get; set; }
    }

    /// <summary>
    /// A panel with normal, mouse-down and mouse-over styles.
    /// </summary>
    public class PanelEx : Panel
    {
        public Color CanvasColor { get; set; }

        public eDotNetBarStyle ColorSchemeStyle { get; set; }

        public DialogResult DialogResult { get; set; }

        public PanelStyle Style { get; } = new PanelStyle();

        public PanelStyle StyleMouseDown { get; } = new PanelStyle();

        public PanelStyle StyleMouseOver { get; } = new PanelStyle();
    }
}

namespace DevComponents.DotNetBar.Controls
{
    /// <summary>
    /// A text box with a styled border and two optional custom buttons.
    /// </summary>
    public class TextBoxX : TextBox
    {
        public ElementStyle Border { get; } = new ElementStyle();

        public TextBoxButton ButtonCustom { get; } = new TextBoxButton();

        public TextBoxButton ButtonCustom2 { get; } = new TextBoxButton();

        public eRenderMode RenderMode { get; set; }

        public eWatermarkBehavior WatermarkBehavior { get; set; }
    }

    /// <summary>
    /// Settings of a <see cref="TextBoxX"/> custom button; kept, not shown.
    /// </summary>
    public class TextBoxButton
    {
        public eShortcut Shortcut { get; set; }
    }

    /// <summary>
    /// A combo box. When the designer makes it owner-drawn it draws each item's text itself.
    /// </summary>
    public class ComboBoxEx : ComboBox
    {
        public eDotNetBarStyle Style { get; set; }

        public eWatermarkBehavior WatermarkBehavior { get; set; }

        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            e.DrawBackground();
            if (e.Index >= 0 && e.Index < Items.Count)
            {
                TextRenderer.DrawText(e.Graphics, GetItemText(Items[e.Index]), e.Font, e.Bounds, e.ForeColor,
                    TextFormatFlags.Left | TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine);
            }
            e.DrawFocusRectangle();
            base.OnDrawItem(e);
        }
    }

    /// <summary>
    /// A check box.
    /// </summary>
    public class CheckBoxX : CheckBox
    {
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();

        public eCheckBoxPosition CheckBoxPosition { get; set; }

        public eCheckBoxStyle CheckBoxStyle { get; set; }

        public eRenderMode RenderMode { get; set; }

        public eDotNetBarStyle Style { get; set; }
    }

    /// <summary>
    /// A data grid view.
    /// </summary>
    public class DataGridViewX : DataGridView
    {
        public bool HighlightSelectedColumnHeaders { get; set; }

        /// <summary>
        /// .NET ignores a column's ReadOnly set while the grid is read-only (as designer code for a
        /// read-only grid does); Mono keeps it. So a grid made editable makes its columns editable.
        /// </summary>
        protected override void OnReadOnlyChanged(System.EventArgs e)
        {
            if (!ReadOnly)
            {
                foreach (DataGridViewColumn column in Columns)
                {
                    column.ReadOnly = false;
                }
            }
            base.OnReadOnlyChanged(e);
        }
    }
}
