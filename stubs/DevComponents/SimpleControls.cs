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
        private bool storing;
        private readonly System.Collections.Generic.Dictionary<Point, object> changing = new System.Collections.Generic.Dictionary<Point, object>();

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

        /// <summary>
        /// .NET raises CellValidated once the edited value is in the cell; Mono's CommitEdit raises
        /// it before storing the value. So an edited value is stored first, as in .NET.
        /// </summary>
        protected override void OnCellValidated(DataGridViewCellEventArgs e)
        {
            DataGridViewCell cell = CurrentCell;
            if (!storing && IsCurrentCellInEditMode && cell != null && cell.ColumnIndex == e.ColumnIndex && cell.RowIndex == e.RowIndex)
            {
                storing = true;
                try
                {
                    cell.Value = cell.ParseFormattedValue(cell.EditedFormattedValue, cell.InheritedStyle, null, null);
                }
                finally
                {
                    storing = false;
                }
            }
            base.OnCellValidated(e);
        }

        /// <summary>
        /// .NET shows a combo cell's value as the display member of its item and stores the value
        /// member of the item picked; Mono's combo cell shows and stores the display text (on a
        /// new-entry row too). So combo columns get cells that map both ways, as in .NET.
        /// </summary>
        protected override void OnColumnAdded(DataGridViewColumnEventArgs e)
        {
            DataGridViewComboBoxColumn combo = e.Column as DataGridViewComboBoxColumn;
            if (combo != null && !(combo.CellTemplate is MappedComboBoxCell))
            {
                combo.CellTemplate = new MappedComboBoxCell();
            }
            base.OnColumnAdded(e);
        }

        private class MappedComboBoxCell : DataGridViewComboBoxCell
        {
            protected override object GetFormattedValue(object value, int rowIndex, ref DataGridViewCellStyle cellStyle,
                System.ComponentModel.TypeConverter valueTypeConverter, System.ComponentModel.TypeConverter formattedValueTypeConverter, DataGridViewDataErrorContexts context)
            {
                object item = Item(ValueMember, value);
                return base.GetFormattedValue(item == null ? value : Member(item, DisplayMember), rowIndex, ref cellStyle, valueTypeConverter, formattedValueTypeConverter, context);
            }

            public override object ParseFormattedValue(object formattedValue, DataGridViewCellStyle cellStyle,
                System.ComponentModel.TypeConverter formattedValueTypeConverter, System.ComponentModel.TypeConverter valueTypeConverter)
            {
                object value = base.ParseFormattedValue(formattedValue, cellStyle, formattedValueTypeConverter, valueTypeConverter);
                object item = Item(ValueMember, value) == null ? Item(DisplayMember, value) : null;
                return item == null ? value : Member(item, ValueMember);
            }

            /// <summary>The item whose member (the item itself if none) has the value's text.</summary>
            private object Item(string member, object value)
            {
                foreach (object item in (DataSource as System.Collections.IList) ?? Items)
                {
                    if (value != null && System.Convert.ToString(Member(item, member)) == System.Convert.ToString(value))
                    {
                        return item;
                    }
                }
                return null;
            }

            private static object Member(object item, string member)
            {
                System.ComponentModel.PropertyDescriptor property = string.IsNullOrEmpty(member) ? null : System.ComponentModel.TypeDescriptor.GetProperties(item).Find(member, true);
                return property == null ? item : property.GetValue(item);
            }
        }

        /// <summary>
        /// .NET raises no CellValueChanged when a cell is given the primitive value it holds; Mono
        /// does. So a handler that sets its own cell again gets no second event.
        /// </summary>
        protected override void OnCellValueChanged(DataGridViewCellEventArgs e)
        {
            Point key = new Point(e.ColumnIndex, e.RowIndex);
            object value = e.RowIndex >= 0 && e.ColumnIndex >= 0 ? this[e.ColumnIndex, e.RowIndex].Value : null;
            object before;
            if (value != null && value.GetType().IsPrimitive && changing.TryGetValue(key, out before) && value.Equals(before))
            {
                return;
            }
            changing[key] = value;
            try
            {
                base.OnCellValueChanged(e);
            }
            finally
            {
                changing.Remove(key);
            }
        }
    }
}
