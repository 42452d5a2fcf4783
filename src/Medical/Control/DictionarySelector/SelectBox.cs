using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.OracleClient;
using System.Drawing;
using System.Globalization;
using System.Text;
using System.Windows.Forms;
using Com.Obvivio.PubSystem.Common.Data;
using Com.Obvivio.PubSystem.Common.Util;

namespace Medical.Control.DictionarySelector
{
    /// <summary>
    /// A dictionary picker: a text box that opens a list of the rows of
    /// <see cref="SelectSettingEntity.TableName"/> matching its text, and hands the picked row
    /// over in <see cref="ReturnObject"/>.
    /// </summary>
    /// <remarks>
    /// The list is a borderless window owned by the box's form, placed under the box. It stays
    /// open (it is not modal), so that <see cref="Locate"/> can select a row right after
    /// <see cref="txtSelectBox_DoubleClick"/> opened it. In the list, Enter or a double click
    /// picks the current row, Esc closes the list, and typed characters (and Backspace) edit the
    /// box's text, which queries again.
    /// </remarks>
    public class SelectBox : System.Windows.Forms.Control
    {
        private readonly TextBox txtSelectBox;
        private SelectSettingEntity setting = new SelectSettingEntity();
        private SelectorForm selector;

        /// <summary>Creates a picker with a default setting.</summary>
        public SelectBox()
        {
            txtSelectBox = new TextBox();
            txtSelectBox.Name = "txtSelectBox";
            txtSelectBox.Dock = DockStyle.Fill;
            txtSelectBox.DoubleClick += TextBoxDoubleClick;
            txtSelectBox.TextChanged += TextBoxTextChanged;
            txtSelectBox.KeyDown += TextBoxKeyDown;
            Controls.Add(txtSelectBox);
            Size = new Size(100, 21);
        }

        /// <summary>
        /// Raised after a pick has filled <see cref="ReturnObject"/> and the text, before
        /// <see cref="OnValueChanged"/>.
        /// </summary>
        public event RefreshHandler SelectChange;

        /// <summary>Raised after a pick, after <see cref="SelectChange"/>.</summary>
        public event EventHandler OnValueChanged;

        /// <summary>
        /// The picked row: every column under its upper-case name, DBNull as null. A pick
        /// clears and refills the assigned table; when none is assigned it assigns a new one.
        /// </summary>
        public Hashtable ReturnObject { get; set; }

        /// <summary>What the picker queries and shows; never null.</summary>
        public SelectSettingEntity Setting
        {
            get { return setting; }
            set { setting = value ?? new SelectSettingEntity(); }
        }

        /// <summary>A preloaded data set (kept only; the picker always queries).</summary>
        public DataSet GlobalDataSet { get; set; }

        /// <summary>The search text, and after a pick the name field of the picked row.</summary>
        public override string Text
        {
            get { return txtSelectBox.Text; }
            set { txtSelectBox.Text = value; }
        }

        /// <summary>Whether the list window is open.</summary>
        private bool SelectorOpen
        {
            get { return selector != null && !selector.IsDisposed && selector.Visible; }
        }

        /// <summary>
        /// Opens the list (or queries it again when it is open) with the rows matching
        /// <see cref="Text"/>. The signature is that of the text box's DoubleClick handler; the
        /// callers pass nulls.
        /// </summary>
        public void txtSelectBox_DoubleClick(object sender, EventArgs e)
        {
            DataTable table = Query(Text);
            if (selector == null || selector.IsDisposed)
            {
                selector = new SelectorForm(this);
            }
            selector.Size = Setting.SelectorSize.IsEmpty ? new Size(400, 300) : Setting.SelectorSize;
            selector.ShowRows(table, Setting.FieldList);
            if (!selector.Visible)
            {
                selector.Location = SelectorLocation(selector.Size);
                Form owner = FindForm();
                if (owner != null && owner != selector)
                {
                    selector.Show(owner);
                }
                else
                {
                    selector.Show();
                }
            }
            selector.Activate();
            selector.FocusList();
        }

        /// <summary>
        /// Selects the first row of the open list whose column <paramref name="field"/> (name
        /// case ignored) holds <paramref name="value"/>. Does nothing when the list is closed or
        /// no row matches.
        /// </summary>
        public void Locate(string field, string value)
        {
            if (SelectorOpen)
            {
                selector.Locate(field, value);
            }
        }

        /// <summary>
        /// Builds the picker's query: <c>select * from TableName where (WhereClause) and
        /// (match on the text) order by OrderClause</c>, wrapped in <c>select * from (...) where
        /// rownum &lt;= Top</c> when Top is a positive number. The text and Top go in as parameters.
        /// </summary>
        internal static string BuildSql(SelectSettingEntity setting, string text, List<OracleParameter> parms)
        {
            List<string> conditions = new List<string>();
            if (!string.IsNullOrWhiteSpace(setting.WhereClause))
            {
                conditions.Add("(" + setting.WhereClause + ")");
            }
            text = (text ?? "").Trim();
            if (text.Length > 0)
            {
                string match = MatchCondition(setting, text, parms);
                if (match.Length > 0)
                {
                    conditions.Add(match);
                }
            }
            StringBuilder sql = new StringBuilder("select * from ").Append(setting.TableName);
            if (conditions.Count > 0)
            {
                sql.Append(" where ").Append(string.Join(" and ", conditions));
            }
            if (!string.IsNullOrWhiteSpace(setting.OrderClause))
            {
                sql.Append(" order by ").Append(setting.OrderClause);
            }
            int top;
            if (int.TryParse((setting.Top ?? "").Trim(), out top) && top > 0)
            {
                parms.Add(new OracleParameter(":top", top));
                return "select * from (" + sql + ") where rownum <= :top";
            }
            return sql.ToString();
        }

        /// <summary>
        /// The condition on the typed text as <see cref="SelectSettingEntity.SelectMatch"/> says,
        /// over the search columns (the name field when there are none); "" when there is no
        /// column to match.
        /// </summary>
        private static string MatchCondition(SelectSettingEntity setting, string text, List<OracleParameter> parms)
        {
            if (setting.SelectMatch == SelectMatch.Mach_PY)
            {
                parms.Add(new OracleParameter(":py", text.ToUpperInvariant() + "%"));
                if (string.IsNullOrWhiteSpace(setting.NameField))
                {
                    return "(upper(PYSM00) like :py)";
                }
                parms.Add(new OracleParameter(":txt", "%" + text + "%"));
                return "(upper(PYSM00) like :py or " + setting.NameField + " like :txt)";
            }
            List<string> columns = new List<string>();
            foreach (SelectFieldEntity field in setting.SelectFieldList)
            {
                if (field != null && !string.IsNullOrWhiteSpace(field.FieldName))
                {
                    columns.Add(field.FieldName.Trim());
                }
            }
            if (columns.Count == 0 && !string.IsNullOrWhiteSpace(setting.NameField))
            {
                columns.Add(setting.NameField.Trim());
            }
            if (columns.Count == 0)
            {
                return "";
            }
            string op = " like :txt";
            switch (setting.SelectMatch)
            {
                case SelectMatch.In:
                    op = " = :txt";
                    parms.Add(new OracleParameter(":txt", text));
                    break;
                case SelectMatch.begin_with:
                    parms.Add(new OracleParameter(":txt", text + "%"));
                    break;
                default:
                    parms.Add(new OracleParameter(":txt", "%" + text + "%"));
                    break;
            }
            return "(" + string.Join(" or ", columns.ConvertAll(c => c + op)) + ")";
        }

        private DataTable Query(string text)
        {
            List<OracleParameter> parms = new List<OracleParameter>();
            string sql = BuildSql(Setting, text, parms);
            return OracleDataAccess.ExecuteDataSet(sql, parms.ToArray()).Tables[0];
        }

        /// <summary>
        /// Fills <see cref="ReturnObject"/> from the row, closes the list, sets the text to the
        /// row's name field and raises <see cref="SelectChange"/> and then
        /// <see cref="OnValueChanged"/>.
        /// </summary>
        internal void Pick(DataRow row)
        {
            Hashtable values = ReturnObject ?? new Hashtable();
            values.Clear();
            foreach (DataColumn column in row.Table.Columns)
            {
                object value = row[column];
                values[column.ColumnName.ToUpperInvariant()] = value == DBNull.Value ? null : value;
            }
            ReturnObject = values;
            CloseSelector();
            DataColumn nameColumn = string.IsNullOrEmpty(Setting.NameField) ? null : row.Table.Columns[Setting.NameField];
            if (nameColumn != null)
            {
                Text = Convert.ToString(row[nameColumn]);
            }
            if (SelectChange != null)
            {
                SelectChange();
            }
            if (OnValueChanged != null)
            {
                OnValueChanged(this, EventArgs.Empty);
            }
        }

        /// <summary>Closes the list without a pick.</summary>
        internal void CloseSelector()
        {
            if (selector != null && !selector.IsDisposed)
            {
                selector.Close();
            }
            selector = null;
        }

        /// <summary>
        /// The screen position for the list: under the box, or above it when there is no room
        /// below, moved left when it would pass the screen's right edge.
        /// </summary>
        private Point SelectorLocation(Size size)
        {
            Point below = Parent.PointToScreen(new Point(Left, Bottom));
            Rectangle area = Screen.FromPoint(below).WorkingArea;
            int x = Math.Min(below.X, area.Right - size.Width);
            int y = below.Y + size.Height > area.Bottom ? below.Y - Height - size.Height : below.Y;
            return new Point(x, y);
        }

        private void TextBoxDoubleClick(object sender, EventArgs e)
        {
            OpenShowingErrors();
        }

        private void TextBoxTextChanged(object sender, EventArgs e)
        {
            OnTextChanged(e);
            if (SelectorOpen)
            {
                OpenShowingErrors();
            }
        }

        private void TextBoxKeyDown(object sender, KeyEventArgs e)
        {
            if (!SelectorOpen)
            {
                return;
            }
            if (e.KeyCode == Keys.Down)
            {
                selector.FocusList();
                e.Handled = true;
            }
            else if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Escape)
            {
                selector.HandleKey(e.KeyCode);
                e.Handled = true;
            }
        }

        private void OpenShowingErrors()
        {
            try
            {
                txtSelectBox_DoubleClick(this, EventArgs.Empty);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "字典选择", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <inheritdoc/>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                CloseSelector();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The borderless list window: a read-only, full-row-select grid of the shown columns.
        /// </summary>
        private sealed class SelectorForm : Form
        {
            private readonly SelectBox box;
            private readonly DataGridView grid;

            public SelectorForm(SelectBox box)
            {
                this.box = box;
                FormBorderStyle = FormBorderStyle.None;
                ShowInTaskbar = false;
                StartPosition = FormStartPosition.Manual;
                Padding = new Padding(1);
                BackColor = SystemColors.ControlDark;
                Text = "字典选择";

                grid = new DataGridView();
                grid.Dock = DockStyle.Fill;
                grid.ReadOnly = true;
                grid.AllowUserToAddRows = false;
                grid.AllowUserToDeleteRows = false;
                grid.AllowUserToResizeRows = false;
                grid.MultiSelect = false;
                grid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
                grid.RowHeadersVisible = false;
                grid.BorderStyle = BorderStyle.None;
                grid.BackgroundColor = SystemColors.Window;
                grid.AutoGenerateColumns = false;
                grid.CellDoubleClick += GridCellDoubleClick;
                grid.KeyPress += GridKeyPress;
                Controls.Add(grid);
            }

            /// <summary>Shows the rows with the given columns (every column when none).</summary>
            public void ShowRows(DataTable table, IList<FieldEntity> fields)
            {
                grid.DataSource = null;
                grid.Columns.Clear();
                grid.AutoGenerateColumns = fields.Count == 0;
                foreach (FieldEntity field in fields)
                {
                    DataColumn column = field == null || string.IsNullOrEmpty(field.FieldName) ? null : table.Columns[field.FieldName];
                    if (column == null)
                    {
                        continue;
                    }
                    DataGridViewTextBoxColumn shown = new DataGridViewTextBoxColumn();
                    shown.Name = column.ColumnName;
                    shown.DataPropertyName = column.ColumnName;
                    shown.HeaderText = string.IsNullOrEmpty(field.Caption) ? column.ColumnName : field.Caption;
                    shown.Width = field.Width > 0 ? field.Width : FieldEntity.DefaultWidth;
                    shown.SortMode = DataGridViewColumnSortMode.NotSortable;
                    grid.Columns.Add(shown);
                }
                grid.DataSource = table;
                if (grid.Rows.Count > 0 && grid.Columns.Count > 0)
                {
                    SelectRow(grid.Rows[0]);
                }
            }

            public void FocusList()
            {
                grid.Focus();
            }

            public void Locate(string field, string value)
            {
                DataTable table = grid.DataSource as DataTable;
                DataColumn column = table == null || string.IsNullOrEmpty(field) ? null : table.Columns[field];
                if (column == null)
                {
                    return;
                }
                foreach (DataGridViewRow row in grid.Rows)
                {
                    DataRowView view = row.DataBoundItem as DataRowView;
                    if (view != null && SameValue(view.Row[column], value))
                    {
                        SelectRow(row);
                        return;
                    }
                }
            }

            /// <summary>
            /// Enter picks the current row, Esc closes; true when the key was used. The key-up of
            /// the Enter that picks is dropped, so that it does not move the cell that the pick's
            /// handlers made current once more.
            /// </summary>
            public bool HandleKey(Keys key)
            {
                if (key == Keys.Enter)
                {
                    DataRowView view = grid.CurrentRow == null ? null : grid.CurrentRow.DataBoundItem as DataRowView;
                    if (view != null)
                    {
                        Application.AddMessageFilter(new EnterKeyUpFilter());
                        box.Pick(view.Row);
                    }
                    return true;
                }
                if (key == Keys.Escape)
                {
                    box.CloseSelector();
                    return true;
                }
                return false;
            }

            protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
            {
                return HandleKey(keyData) || base.ProcessCmdKey(ref msg, keyData);
            }

            /// <summary>Drops the next Enter key-up; any key message before it ends the filter.</summary>
            private sealed class EnterKeyUpFilter : IMessageFilter
            {
                private const int WM_KEYDOWN = 0x100;
                private const int WM_KEYUP = 0x101;

                public bool PreFilterMessage(ref Message m)
                {
                    if (m.Msg != WM_KEYDOWN && m.Msg != WM_KEYUP)
                    {
                        return false;
                    }
                    Application.RemoveMessageFilter(this);
                    return m.Msg == WM_KEYUP && (Keys)(int)m.WParam.ToInt64() == Keys.Enter;
                }
            }

            private static bool SameValue(object cell, string value)
            {
                string text = Convert.ToString(cell);
                if (string.Equals(text, value, StringComparison.Ordinal))
                {
                    return true;
                }
                decimal a, b;
                return decimal.TryParse(text, NumberStyles.Number, CultureInfo.InvariantCulture, out a)
                    && decimal.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out b)
                    && a == b;
            }

            private void SelectRow(DataGridViewRow row)
            {
                foreach (DataGridViewColumn column in grid.Columns)
                {
                    if (column.Visible)
                    {
                        grid.CurrentCell = row.Cells[column.Index];
                        break;
                    }
                }
                row.Selected = true;
            }

            private void GridCellDoubleClick(object sender, DataGridViewCellEventArgs e)
            {
                if (e.RowIndex >= 0 && e.RowIndex < grid.Rows.Count)
                {
                    DataRowView view = grid.Rows[e.RowIndex].DataBoundItem as DataRowView;
                    if (view != null)
                    {
                        box.Pick(view.Row);
                    }
                }
            }

            private void GridKeyPress(object sender, KeyPressEventArgs e)
            {
                if (e.KeyChar == '\b')
                {
                    string text = box.Text;
                    box.Text = text.Length > 0 ? text.Substring(0, text.Length - 1) : text;
                    e.Handled = true;
                }
                else if (!char.IsControl(e.KeyChar))
                {
                    box.Text += e.KeyChar;
                    e.Handled = true;
                }
            }
        }
    }
}
