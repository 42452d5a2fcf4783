/*
 * Draws grouped column headers. AddSpanHeader registers a run of columns. OnCellPainting paints
 * the header cells of that run with their own text in the lower half, and OnPaint then draws the
 * shared upper band over the visible part of the run. Width changes and scrolling repaint the
 * whole grid because the band follows the columns' positions. Header clicks also raise CellClick
 * when running on Mono.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar.Controls;

namespace Com.Obvivio.PubSystem.Common.Controls.DataGridView
{
    /// <summary>
    /// A grid whose column headers can carry a second, upper header spanning several columns.
    /// </summary>
    public class DataGridViewNew : DataGridViewX
    {
        /// <summary>
        /// Kept in the order they were added; OnPaint draws every span, so a later band is painted
        /// over an earlier one where they overlap.
        /// </summary>
        private readonly List<SpanHeader> spans = new List<SpanHeader>();

        /// <summary>
        /// Draws one upper header with the text over count columns from firstColumn on; the
        /// columns' own header texts move to the lower half.
        /// </summary>
        public void AddSpanHeader(int firstColumn, int count, string text)
        {
            spans.Add(new SpanHeader { First = firstColumn, Count = count, Text = text });
            Invalidate();
        }

        protected override void OnCellPainting(DataGridViewCellPaintingEventArgs e)
        {
            base.OnCellPainting(e);
            if (e.RowIndex == -1 && e.ColumnIndex >= 0 && Find(e.ColumnIndex) != null)
            {
                e.PaintBackground(e.CellBounds, false);
                // The lower half takes the rounding remainder: a 41-pixel header gives an upper
                // part of 20 pixels and a lower part of 21 pixels starting at Y + 20.
                Rectangle lower = new Rectangle(e.CellBounds.X, e.CellBounds.Y + e.CellBounds.Height / 2,
                    e.CellBounds.Width, e.CellBounds.Height - e.CellBounds.Height / 2);
                TextRenderer.DrawText(e.Graphics, System.Convert.ToString(e.FormattedValue), e.CellStyle.Font, lower,
                    e.CellStyle.ForeColor, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
                // Handled stops the default painting, which would otherwise draw the header text
                // over the cell's full height.
                e.Handled = true;
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            foreach (SpanHeader span in spans)
            {
                Rectangle area = Rectangle.Empty;
                // Columns scrolled out of view have a zero-width display rectangle and are left
                // out, so the band covers only the visible columns; indexes past the last column
                // are ignored.
                for (int i = span.First; i < span.First + span.Count && i < Columns.Count; i++)
                {
                    Rectangle cell = GetCellDisplayRectangle(i, -1, false);
                    if (cell.Width > 0)
                    {
                        area = area.IsEmpty ? cell : Rectangle.Union(area, cell);
                    }
                }
                if (area.IsEmpty)
                {
                    continue;
                }
                // Taking one pixel off the width and height keeps DrawRectangle's border inside
                // the union, because the pen also draws on the right and bottom edges at X + Width
                // and Y + Height.
                Rectangle upper = new Rectangle(area.X, area.Y, area.Width - 1, area.Height / 2 - 1);
                using (Brush back = new SolidBrush(ColumnHeadersDefaultCellStyle.BackColor))
                using (Pen line = new Pen(GridColor))
                {
                    e.Graphics.FillRectangle(back, upper);
                    e.Graphics.DrawRectangle(line, upper);
                }
                TextRenderer.DrawText(e.Graphics, span.Text, ColumnHeadersDefaultCellStyle.Font, upper,
                    ColumnHeadersDefaultCellStyle.ForeColor, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
            }
        }

        protected override void OnColumnWidthChanged(DataGridViewColumnEventArgs e)
        {
            base.OnColumnWidthChanged(e);
            Invalidate();
        }

        protected override void OnScroll(ScrollEventArgs e)
        {
            base.OnScroll(e);
            Invalidate();
        }

        /// <summary>
        /// A click on a column header also raises CellClick with RowIndex -1, as WinForms on .NET
        /// Framework does; Mono raises only ColumnHeaderMouseClick there, and its OnCellClick
        /// takes no header cell, so the handlers are called from its event list.
        /// </summary>
        protected override void OnColumnHeaderMouseClick(DataGridViewCellMouseEventArgs e)
        {
            base.OnColumnHeaderMouseClick(e);
            // This is the static key of the CellClick event in the base grid's event list. The
            // handler is read only when that key exists and Mono.Runtime is loaded, so on .NET
            // Framework the handlers are not called a second time.
            System.Reflection.FieldInfo key = typeof(System.Windows.Forms.DataGridView).GetField("CellClickEvent",
                System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.NonPublic);
            DataGridViewCellEventHandler handler = key == null || System.Type.GetType("Mono.Runtime") == null
                ? null : (DataGridViewCellEventHandler)Events[key.GetValue(null)];
            if (handler != null)
            {
                // RowIndex -1 marks the header cell, as on .NET Framework.
                handler(this, new DataGridViewCellEventArgs(e.ColumnIndex, -1));
            }
        }

        private SpanHeader Find(int column)
        {
            return spans.Find(s => column >= s.First && column < s.First + s.Count);
        }

        private class SpanHeader
        {
            public int First;
            public int Count;
            public string Text;
        }
    }
}
