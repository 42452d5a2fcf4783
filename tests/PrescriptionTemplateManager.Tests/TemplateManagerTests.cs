/*
 * Opens the program's main window with the template manager for one scope (the mbgs00 passed to
 * CreateMainForm) on a freshly reset database, optionally overriding system parameters first.
 * ManagerHost offers the actions a user takes: toolbar buttons, tree menu items, tree nodes and
 * template rows, typing into grid cells and the dictionary picker. It also reads cells and
 * database rows. Most actions end with Application.DoEvents so that queued handlers run before the
 * next step, and protected event methods are called by reflection where WinForms has no public way
 * to raise them. TemplateManagerTests uses it to check browsing, categories, template headers,
 * western lines, deletion, ordering and package settings.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OracleClient;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Com.Obvivio.OutpatientEMR.PrescriptionTemplateManager;
using Com.Obvivio.PubSystem.Common.Data;
using Com.Obvivio.PubSystem.Common.Util;
using DevComponents.DotNetBar;
using Xunit;

namespace PrescriptionTemplateManager.Tests
{
    /// <summary>
    /// The template manager in the program's main window on the sample data, driven as a user
    /// drives it.
    /// </summary>
    public sealed class ManagerHost : IDisposable
    {
        public readonly Form Form;
        public readonly CtrlPrescriptionTemplateManager Ctrl;
        /// <summary>
        /// Each host has its own Dialogs, disposed with the host.
        /// </summary>
        public readonly Dialogs Dialogs = new Dialogs();

        /// <summary>
        /// parameters are name/value pairs: even indexes are parameter names (CSMC00), odd ones
        /// their values, e.g. ("YS_SFXMKQYY", "Y") sets CSZ000 to "Y"; an odd count throws on
        /// parameters[i + 1]; the values are written after the reset and before the form is
        /// created.
        /// </summary>
        public ManagerHost(string mbgs00, params string[] parameters)
        {
            TestDb.Reset();
            for (int i = 0; i < parameters.Length; i += 2)
            {
                // The value is passed first because Parameters binds by position: first to :v,
                // second to :k.
                Sql("update XT_XTCS00 set CSZ000 = :v where CSMC00 = :k", parameters[i + 1], parameters[i]);
            }
            Form = Program.CreateMainForm(mbgs00);
            // Throws unless exactly one manager control sits directly on the form.
            Ctrl = Form.Controls.OfType<CtrlPrescriptionTemplateManager>().Single();
            Form.Show();
            Application.DoEvents();
        }

        public void Dispose()
        {
            // ToList copies OpenForms before closing, since closing changes that collection;
            // pickers or dialogs left open would otherwise make PickerList's Single fail in a
            // later test.
            foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f != Form && f.Visible).ToList())
            {
                f.Close();
            }
            Form.Dispose();
            Dialogs.Dispose();
        }

        /// <summary>Runs SQL with the values bound to :v and :k in that order.</summary>
        public static void Sql(string sql, params object[] values)
        {
            OracleDataAccess.ExecuteNoneQuery(sql, Parameters(values));
        }

        private static OracleParameter[] Parameters(object[] values)
        {
            // Names are taken by position: one value binds :v, two bind :v and :k; a third or
            // later value gets no parameter.
            return new[] { ":v", ":k" }.Take(values.Length).Select((n, i) => new OracleParameter(n, values[i])).ToArray();
        }

        public static DataTable Query(string sql, params object[] values)
        {
            return OracleDataAccess.ExecuteDataSet(sql, Parameters(values)).Tables[0];
        }

        public static List<string> Column(string sql, params object[] values)
        {
            // The first column of every row as text; a NULL gives "".
            return Query(sql, values).Rows.Cast<DataRow>().Select(r => Convert.ToString(r[0])).ToList();
        }

        public T Get<T>(string name) where T : Control
        {
            // Searches all nested controls by name; a missing, duplicate or differently typed
            // control throws.
            return (T)Ctrl.Controls.Find(name, true).Single();
        }

        public TreeView Tree
        {
            get { return Get<TreeView>("tvCategory"); }
        }

        public DataGridView Grid(string name)
        {
            return Get<DataGridView>(name);
        }

        /// <summary>Clicks a toolbar button.</summary>
        public void Click(string button)
        {
            // Looks only at ButtonItems in the items of Bars placed directly on the control;
            // asserting Enabled makes a disabled button fail the test, with its name as the
            // message, instead of a click that does nothing.
            ButtonItem item = Ctrl.Controls.OfType<Bar>().SelectMany(b => b.Items.Cast<BaseItem>()).OfType<ButtonItem>().Single(i => i.Name == button);
            Assert.True(item.Enabled, button);
            item.PerformClick();
            Application.DoEvents();
        }

        public void Menu(string item)
        {
            Tree.ContextMenuStrip.Items[item].PerformClick();
            Application.DoEvents();
        }

        public TreeNode Node(string path)
        {
            // FullPath joins texts with the tree's path separator, the backslash used in the paths
            // the tests pass.
            return Nodes(Tree.Nodes).Single(n => n.FullPath == path);
        }

        /// <summary>
        /// Depth-first walk: each node is yielded before its children, so every node at any depth
        /// is searched.
        /// </summary>
        private static IEnumerable<TreeNode> Nodes(TreeNodeCollection nodes)
        {
            foreach (TreeNode n in nodes)
            {
                yield return n;
                foreach (TreeNode c in Nodes(n.Nodes))
                {
                    yield return c;
                }
            }
        }

        public void Select(string path)
        {
            // Setting SelectedNode raises the tree's selection events, which load the node's
            // templates.
            Tree.SelectedNode = Node(path);
            Application.DoEvents();
        }

        /// <summary>The texts of a grid column, the new-entry row left out.</summary>
        public List<string> Cells(string grid, string column)
        {
            // FormattedValue gives the text shown, so code columns come back as their display
            // names.
            return Grid(grid).Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow).Select(r => Convert.ToString(r.Cells[column].FormattedValue)).ToList();
        }

        /// <summary>Makes a row of dgvTemplate current, as a click on it does.</summary>
        public void SelectTemplate(string name)
        {
            DataGridView grid = Grid("dgvTemplate");
            // Names must be unique in the grid, or Single throws.
            grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().Single(r => Convert.ToString(r.Cells["dgvTemplate_Mbmc00"].Value) == name).Cells["dgvTemplate_Mbmc00"];
            Application.DoEvents();
        }

        /// <summary>Raises a protected On... event method of a control (no public path exists).</summary>
        public static void Raise(Control control, string method, EventArgs e)
        {
            // Looks the method up by name and the exact type of e, e.g. OnKeyUp for KeyEventArgs;
            // NonPublic finds protected methods of base classes too.
            control.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic, null, new[] { e.GetType() }, null).Invoke(control, new object[] { e });
            Application.DoEvents();
        }

        /// <summary>A left click on a control (records it as the last active one).</summary>
        public static void MouseClick(Control control)
        {
            // One left click at (5, 5) in the control.
            Raise(control, "OnMouseClick", new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));
        }

        /// <summary>Types a key into the focused control through the key pipeline.</summary>
        public static bool Key(Control control, Keys key)
        {
            // 0x100 is WM_KEYDOWN; PreProcessMessage runs the key through the command and dialog
            // key handling and returns true when a control consumes it, which the tests assert for
            // Enter and Esc.
            Message msg = Message.Create(control.Handle, 0x100, (IntPtr)(int)key, IntPtr.Zero);
            bool done = control.PreProcessMessage(ref msg);
            Application.DoEvents();
            return done;
        }

        /// <summary>Releases a key over a control as the message loop does, message filters first.</summary>
        public static void KeyUp(Control control, Keys key)
        {
            // 0x101 is WM_KEYUP; an installed message filter that takes the message stops OnKeyUp
            // from being raised, as in the message loop.
            Message msg = Message.Create(control.Handle, 0x101, (IntPtr)(int)key, IntPtr.Zero);
            if (!Application.FilterMessage(ref msg))
            {
                Raise(control, "OnKeyUp", new KeyEventArgs(key));
            }
        }

        /// <summary>Makes a cell current and types a character into its editor.</summary>
        public void Type(DataGridView grid, int row, string column, char key)
        {
            grid.Focus();
            grid.CurrentCell = grid.Rows[row].Cells[column];
            // BeginEdit(true) selects the cell's text; the assert message lists grid and cell
            // state for the case where no editor appears.
            bool began = grid.BeginEdit(true);
            Application.DoEvents();
            Assert.True(grid.EditingControl != null, began + " " + grid.CurrentCell.ReadOnly + " " + grid.CurrentCell.OwningColumn.Name + " " + grid.Visible + " " + grid.ReadOnly + " " + grid.IsCurrentCellInEditMode);
            // The character goes to the editing control's KeyPress handlers.
            Raise(grid.EditingControl, "OnKeyPress", new KeyPressEventArgs(key));
        }

        /// <summary>Types a value into a cell and leaves the cell.</summary>
        public static void Enter(DataGridView grid, int row, string column, string text)
        {
            grid.Focus();
            grid.CurrentCell = grid.Rows[row].Cells[column];
            // Sets the value without an editor or key events, so only value-change handling runs.
            grid.CurrentCell.Value = text;
            Application.DoEvents();
        }

        /// <summary>Types a value into a cell's editor and presses Enter, as a user does.</summary>
        public void Edit(DataGridView grid, int row, string column, string text)
        {
            grid.Focus();
            grid.CurrentCell = grid.Rows[row].Cells[column];
            grid.BeginEdit(true);
            grid.EditingControl.Text = text;
            // Enter goes through key preprocessing to commit the edit, and the grid then gets the
            // key-up a real press would also send.
            Key(grid.EditingControl, Keys.Enter);
            Raise(grid, "OnKeyUp", new KeyEventArgs(Keys.Enter));
        }

        /// <summary>The list of the open picker.</summary>
        public static DataGridView PickerList()
        {
            // Fails unless exactly one visible form is titled 字典选择 and it holds exactly one
            // DataGridView directly.
            return Application.OpenForms.Cast<Form>().Single(f => f.Text == "字典选择" && f.Visible).Controls.OfType<DataGridView>().Single();
        }

        /// <summary>Picks the row of the open picker whose column holds the value (Enter).</summary>
        public static void Pick(string column, string value)
        {
            DataGridView list = PickerList();
            // The first row whose bound column equals the value becomes current; Enter must be
            // handled by the list.
            list.CurrentCell = list.Rows.Cast<DataGridViewRow>().First(r => Convert.ToString(((DataRowView)r.DataBoundItem)[column]) == value).Cells[0];
            Assert.True(Key(list, Keys.Enter));
        }

        /// <summary>
        /// Types characters ('\b' for Backspace) into the open picker's list, as a user does, and
        /// picks its current row with Enter.
        /// </summary>
        public static void TypeAndPick(string keys)
        {
            DataGridView list = PickerList();
            foreach (char key in keys)
            {
                // Each character goes through the list's KeyPress, so "tbkwx\bf" leaves tbkwf
                // typed.
                Raise(list, "OnKeyPress", new KeyPressEventArgs(key));
            }
            Assert.True(Key(list, Keys.Enter));
        }

        /// <summary>The value the open picker has selected in a column.</summary>
        public static string Located(string column)
        {
            return Convert.ToString(((DataRowView)PickerList().CurrentRow.DataBoundItem)[column]);
        }

        /// <summary>The TextBox of the label being edited in the tree.</summary>
        public TextBox LabelEditor
        {
            // Fails unless exactly one visible TextBox sits on the tree, i.e. while a label is
            // being edited.
            get { return Tree.Controls.OfType<TextBox>().Single(t => t.Visible); }
        }

        public void EditLabel(TreeNode node, string text)
        {
            LabelEditor.Text = text;
            // EndEdit(false) commits the typed text rather than cancelling it.
            node.EndEdit(false);
            Application.DoEvents();
        }
    }

    public class TemplateManagerTests
    {
        /// <summary>
        /// For each scope, the node selected on opening and the names of its templates.
        /// </summary>
        [Theory]
        [InlineData("0", "我的模板\\感冒", "感冒西药")]
        [InlineData("1", "内科模板\\呼吸道感染", "上呼吸道感染,银翘散,停用的感冒方")]
        [InlineData("2", "全院模板\\常规检查", "血常规检查")]
        public void J0J1_OpensAndBrowsesEachScope(string mbgs00, string first, string templates)
        {
            using (ManagerHost m = new ManagerHost(mbgs00))
            {
                Assert.Equal(first, m.Tree.SelectedNode.FullPath);
                Assert.Equal(templates, string.Join(",", m.Cells("dgvTemplate", "dgvTemplate_Mbmc00")));
                Assert.Empty(m.Dialogs.Texts);
                SuperTabControl tabs = m.Get<SuperTabControl>("superTabControl1");
                // Scope 1 opens on the western tab with four lines; selecting the herbal 银翘散
                // switches to tab 2 and empties the western grid.
                if (mbgs00 == "1")
                {
                    Assert.Equal(0, tabs.SelectedTabIndex);
                    Assert.Equal(new[] { "阿莫西林胶囊", "感冒清热颗粒", "复方甘草片", "头孢克肟胶囊" }, m.Cells("dgvXcy", "dgvXcy_Ypmc00"));
                    Assert.Equal(new[] { "2", "1", "2", "1" }, m.Cells("dgvXcy", "dgvXcy_Jl0000"));
                    Assert.Equal("血常规", m.Cells("dgvZl", "dgvZl_Zlxmjc").Single());
                    m.SelectTemplate("银翘散");
                    Assert.Equal(2, tabs.SelectedTabIndex);
                    Assert.Equal(new[] { "金银花", "连翘", "甘草" }, new[] { "dgvZy_Ypmc00_1", "dgvZy_Ypmc00_2", "dgvZy_Ypmc00_3" }.Select(c => m.Cells("dgvZy", c).Single()));
                    Assert.Equal("7", m.Get<TextBox>("txtTs").Text);
                    Assert.Empty(m.Cells("dgvXcy", "dgvXcy_Ypmc00"));
                    // Selecting a group node selects its first child instead.
                    m.Select("内科模板");
                    Assert.Equal("内科模板\\呼吸道感染", m.Tree.SelectedNode.FullPath);
                }
                else if (mbgs00 == "2")
                {
                    // Scope 2 opens on the treatment tab; 入职体检 shows the package panel with its
                    // linked item and one template.
                    Assert.Equal(1, tabs.SelectedTabIndex);
                    Assert.Equal(new[] { "血常规", "胸部正位片", "尿常规" }, m.Cells("dgvZl", "dgvZl_Zlxmjc"));
                    m.Select("全院模板\\入职体检");
                    Assert.True(m.Get<Control>("panelEx1").Visible);
                    Assert.Equal("入职体检套餐", m.Get<Control>("selTcxm").Text);
                    Assert.Equal("入职体检项目", m.Cells("dgvTemplate", "dgvTemplate_Mbmc00").Single());
                }
                else
                {
                    Assert.Equal(new[] { "阿莫西林胶囊", "布洛芬缓释胶囊" }, m.Cells("dgvXcy", "dgvXcy_Ypmc00"));
                    // The group flag shown as text: the second line is grouped.
                    Assert.Equal(new[] { "False", "True" }, m.Cells("dgvXcy", "dgvXcy_Zb0000"));
                }
            }
        }

        /// <summary>
        /// Creates, renames and deletes categories, one of them named from the disease dictionary,
        /// then deletes a top-level category.
        /// </summary>
        [Fact]
        public void J2_NewRenameDeleteAndNameFromDiseases()
        {
            using (ManagerHost m = new ManagerHost("1"))
            {
                m.Select("内科模板\\呼吸道感染");
                // The new category is added under the selected node and its label edit starts
                // without any dialog.
                m.Menu("新建分类ToolStripMenuItem");
                TreeNode added = m.Tree.SelectedNode;
                Assert.Empty(m.Dialogs.Texts);
                Assert.True(added.IsEditing);
                m.EditLabel(added, "支气管炎");
                Assert.Equal("内科模板\\呼吸道感染\\支气管炎", added.FullPath);
                Assert.Equal("支气管炎", ManagerHost.Column("select MBLBMC from XT_YZMBLB where MBLBID = :v", added.Name).Single());
                // Code 010201 here and 010202 for the next new sibling, so sibling codes count up.
                Assert.Equal("010201", ManagerHost.Column("select MBLBBH from XT_YZMBLB where MBLBID = :v", added.Name).Single());

                // F2 renames
                m.Tree.SelectedNode = added;
                // F2 reaches the tree only through OnKeyDown, raised here by reflection.
                ManagerHost.Raise(m.Tree, "OnKeyDown", new KeyEventArgs(Keys.F2));
                Assert.True(added.IsEditing);
                m.EditLabel(added, "慢性支气管炎");
                Assert.Equal("慢性支气管炎", ManagerHost.Column("select MBLBMC from XT_YZMBLB where MBLBID = :v", added.Name).Single());

                // a new category named from the disease dictionary with Space (the root is a group:
                // selecting it selects its first child)
                m.Select("内科模板");
                Assert.Equal("内科模板\\呼吸道感染", m.Tree.SelectedNode.FullPath);
                m.Menu("新建分类ToolStripMenuItem");
                TreeNode named = m.Tree.SelectedNode;
                // Space in the label editor opens the disease picker; the category row already has
                // an id (Name) before the pick.
                Assert.True(ManagerHost.Key(m.LabelEditor, Keys.Space));
                Assert.NotEqual("", named.Name);
                DataGridView list = ManagerHost.PickerList();
                list.CurrentCell = list.Rows.Cast<DataGridViewRow>().Single(r => Convert.ToString(r.Cells["JBMC00"].Value) == "高血压").Cells["JBMC00"];
                Assert.True(ManagerHost.Key(list, Keys.Enter));
                // EndEdit(true) cancels the label edit, so the text 高血压 comes from the pick, not
                // from the editor.
                named.EndEdit(true);
                Application.DoEvents();
                Assert.Equal("高血压", named.Text);
                DataRow row = ManagerHost.Query("select MBLBMC, MBLBBH, CJSJ00 from XT_YZMBLB where MBLBID = :v", named.Name).Rows[0];
                Assert.Equal("高血压", row["MBLBMC"]);
                Assert.Equal("010202", row["MBLBBH"]);
                // CJSJ00 holds a 24-hour time of day, hh:mm:ss.
                Assert.Matches("^([01][0-9]|2[0-3]):[0-5][0-9]:[0-5][0-9]$", (string)row["CJSJ00"]);
                Assert.Empty(m.Dialogs.Texts);
                m.Select("内科模板\\呼吸道感染\\高血压");
                Assert.Equal(0, m.Grid("dgvTemplate").Rows.Count);

                // delete
                m.Tree.SelectedNode = named;
                m.Menu("删除分类ToolStripMenuItem");
                // Delete asks for confirmation, then removes the row and the node, which no longer
                // belongs to a tree.
                Assert.Equal("您确定要删除该类别吗？", m.Dialogs.Texts.Single());
                Assert.Empty(ManagerHost.Column("select MBLBMC from XT_YZMBLB where MBLBID = :v", named.Name));
                Assert.Null(named.TreeView);
            }

            // a top-level category: its own subtree goes, not another scope's root "01"
            using (ManagerHost m = new ManagerHost("1", "YS_CFMBYYSFQFMBFL", "N"))
            {
                m.Select("内科模板");
                m.Menu("删除分类ToolStripMenuItem");
                // After the top-level category is deleted no scope-1 category with SYMBKS 101
                // remains, the scope-0 categories are untouched, and both template rows 1 and 21
                // still exist.
                Assert.Empty(ManagerHost.Column("select MBLBMC from XT_YZMBLB where MBGS00 = '1' and SYMBKS = 101"));
                Assert.Equal(new[] { "我的模板", "感冒" }, ManagerHost.Column("select MBLBMC from XT_YZMBLB where MBGS00 = '0' order by MBLBBH"));
                Assert.Equal("2", ManagerHost.Column("select count(*) from XT_YZMB00 where MBID00 in (1, 21)").Single());

                // no category left to add a template to
                m.Click("btnAdd");
                // With no category left, Add shows a message and the edit panel stays hidden.
                Assert.Equal("请选择节点", m.Dialogs.Texts.Last());
                Assert.False(m.Get<Control>("panTemplate").Visible);
            }
        }

        /// <summary>
        /// Moves a category by drag and drop and by the up and down buttons, checking codes, order
        /// in the database and the order after a refresh.
        /// </summary>
        [Fact]
        public void J3_MovesCategoriesByDragAndDropAndUpDown()
        {
            using (ManagerHost m = new ManagerHost("2"))
            {
                TreeNode moved = m.Node("全院模板\\老年体检");
                TreeNode target = m.Node("全院模板\\常规检查");
                // The drop point is 5 pixels inside the target's bounds, in screen coordinates;
                // the data object carries the dragged TreeNode.
                Point at = m.Tree.PointToScreen(new Point(target.Bounds.X + 5, target.Bounds.Y + 5));
                ManagerHost.Raise(m.Tree, "OnDragDrop", new DragEventArgs(new DataObject(moved), 0, at.X, at.Y, DragDropEffects.Move, DragDropEffects.Move));
                Assert.Equal("全院模板\\常规检查\\老年体检", m.Node("全院模板\\常规检查\\老年体检").FullPath);
                // The moved category takes the child code 010301 under its new parent.
                Assert.Equal("010301", ManagerHost.Column("select MBLBBH from XT_YZMBLB where MBLBID = 10").Single());

                m.Select("全院模板\\入职体检");
                // The mouse click makes the tree the target of btn_UP and btn_Down.
                ManagerHost.MouseClick(m.Tree);
                m.Click("btn_UP");
                Assert.Equal(new[] { "入职体检", "常规检查" }, m.Node("全院模板").Nodes.Cast<TreeNode>().Select(n => n.Text));
                Assert.Equal("入职体检", m.Tree.SelectedNode.Text);
                // PLXH00 holds the order: after up 入职体检 sorts first, and after down it sorts last
                // again.
                Assert.Equal(new[] { "入职体检", "常规检查" }, ManagerHost.Column("select MBLBMC from XT_YZMBLB where MBLBID in (6, 9) order by PLXH00"));
                m.Click("btn_Down");
                Assert.Equal(new[] { "常规检查", "入职体检" }, ManagerHost.Column("select MBLBMC from XT_YZMBLB where MBLBID in (6, 9) order by PLXH00"));
                m.Click("btnRefesh");
                Assert.Equal(new[] { "常规检查", "入职体检" }, m.Node("全院模板").Nodes.Cast<TreeNode>().Select(n => n.Text));
                Assert.Empty(m.Dialogs.Texts);
            }
        }

        [Fact]
        public void J4_AddModifyCancelAndSaveTemplateHeader()
        {
            using (ManagerHost m = new ManagerHost("1"))
            {
                // Add shows the edit panel and disables the tree until save or cancel.
                m.Click("btnAdd");
                Assert.True(m.Get<Control>("panTemplate").Visible);
                Assert.False(m.Tree.Enabled);
                m.Get<TextBox>("txtMbmc00").Text = "咳嗽西药";
                // The pinyin and wubi codes are filled from the typed name.
                Assert.Equal("KSXY", m.Get<TextBox>("txtPysm00").Text);
                Assert.Equal("KKSA", m.Get<TextBox>("txtWbsm00").Text);
                m.Get<TextBox>("txtBz0000").Text = "干咳";
                m.Click("btnSave");
                Assert.Equal("保存成功！", m.Dialogs.Texts.Last());
                DataRow row = ManagerHost.Query("select * from XT_YZMB00 where MBMC00 = '咳嗽西药'").Rows[0];
                // MBLBID comes back as a decimal (4m), so it is compared as one.
                Assert.Equal(new object[] { "KSXY", "KKSA", "干咳", "1", 4m }, new[] { row["PYSM00"], row["WBSM00"], row["BZ0000"], row["YXBZ00"], row["MBLBID"] });
                Assert.Equal("上呼吸道感染,银翘散,停用的感冒方,咳嗽西药", string.Join(",", m.Cells("dgvTemplate", "dgvTemplate_Mbmc00")));
                Assert.False(m.Get<Control>("panTemplate").Visible);

                m.SelectTemplate("停用的感冒方");
                m.Click("btnModify");
                m.Get<TextBox>("txtMbmc00").Text = "感冒方";
                m.Get<ComboBox>("cbYxbz00").SelectedValue = "1";
                m.Click("btnSave");
                // Renaming regenerates the pinyin code (GMF), and the template becomes valid.
                Assert.Equal(new[] { "感冒方", "GMF", "1" }, ManagerHost.Query("select MBMC00, PYSM00, YXBZ00 from XT_YZMB00 where MBID00 = 4").Rows[0].ItemArray.Select(Convert.ToString));
                Assert.Equal("有效", m.Cells("dgvTemplate", "dgvTemplate_Yxbz00")[2]);

                m.SelectTemplate("银翘散");
                m.Click("btnModify");
                m.Get<TextBox>("txtMbmc00").Text = "不要的名字";
                // Cancel restores the saved name, writes nothing and enables the tree again.
                m.Click("btnCanal");
                Assert.Equal("银翘散", m.Get<TextBox>("txtMbmc00").Text);
                Assert.Equal("银翘散", ManagerHost.Column("select MBMC00 from XT_YZMB00 where MBID00 = 3").Single());
                Assert.True(m.Tree.Enabled);
                // Only the two saves showed dialogs; cancel shows none.
                Assert.Equal(2, m.Dialogs.Texts.Count);
            }
        }

        /// <summary>
        /// Western lines: picking a drug by its code, dose, usage, frequency and days with the cell
        /// moving on after each, grouping, totals and saving.
        /// </summary>
        [Fact]
        public void J5_WesternLinesWithPickersGroupsAndTotals()
        {
            using (ManagerHost m = new ManagerHost("1"))
            {
                DataGridView g = m.Grid("dgvXcy");
                m.Click("btnModify");
                // the key that opens the list is not kept; the code is typed into the list (TBKWFSP)
                m.Type(g, 4, "dgvXcy_Ypmc00", 't');
                ManagerHost.TypeAndPick("tbkwx\bf");
                // KeyUp goes through message filters first, as the message loop sends it, and
                // moves the cell on to the dose with a default of 1.
                ManagerHost.KeyUp(g, Keys.Enter);
                Assert.Equal("头孢克肟分散片", g.Rows[4].Cells["dgvXcy_Ypmc00"].Value);
                Assert.Equal("dgvXcy_Jl0000", g.CurrentCell.OwningColumn.Name);
                Assert.Equal(1m, Convert.ToDecimal(g.Rows[4].Cells["dgvXcy_Jl0000"].Value));
                m.Edit(g, 4, "dgvXcy_Jl0000", "2");
                // After the dose is entered the usage picker opens by itself, then the frequency
                // picker.
                ManagerHost.Pick("YPYFMC", "口服");
                Assert.Equal("dgvXcy_Pcmc00", g.CurrentCell.OwningColumn.Name);
                ManagerHost.Pick("PCMC00", "每日两次");
                Assert.Equal("dgvXcy_Yysj00", g.CurrentCell.OwningColumn.Name);
                m.Edit(g, 4, "dgvXcy_Yysj00", "3");
                Assert.Equal("dgvXcy_Zsl000", g.CurrentCell.OwningColumn.Name);
                // Entering days 3 fills the total with 2.
                Assert.Equal("2", Convert.ToString(g.Rows[4].Cells["dgvXcy_Zsl000"].Value));

                // the frequency picker is located at the row's frequency
                g.CurrentCell = g.Rows[1].Cells["dgvXcy_Jl0000"];
                // Moving into row 1's frequency cell opens the picker on that row's 每日两次, and the
                // pick changes it to 每日三次, as saved.
                g.CurrentCell = g.Rows[1].Cells["dgvXcy_Pcmc00"];
                Application.DoEvents();
                Assert.Equal("每日两次", ManagerHost.Located("PCMC00"));
                ManagerHost.Pick("PCMC00", "每日三次");

                // group with the row above (Mono raises no CellValidated on leaving an unedited
                // cell, .NET does: raised here); days changed on the head follow, totals recomputed
                g.CurrentCell = g.Rows[4].Cells["dgvXcy_Zb0000"];
                g.CurrentCell.Value = true;
                ManagerHost.Raise(g, "OnCellValidated", new DataGridViewCellEventArgs(g.CurrentCell.ColumnIndex, 4));
                m.Edit(g, 3, "dgvXcy_Yysj00", "6");
                // After grouping, row 4 takes its head's usage and frequency, and the head's new
                // days 6 reach it: its total becomes 4 while the head's stays 2.
                Assert.Equal(new[] { "口服", "每日两次", "6", "4" }, new[] { "dgvXcy_Ypyfmc", "dgvXcy_Pcmc00", "dgvXcy_Yysj00", "dgvXcy_Zsl000" }.Select(c => Convert.ToString(g.Rows[4].Cells[c].Value)));
                Assert.Equal("2", Convert.ToString(g.Rows[3].Cells["dgvXcy_Zsl000"].Value));

                m.Click("btnSave");
                Assert.Equal("保存成功！", m.Dialogs.Texts.Last());
                m.SelectTemplate("银翘散");
                m.SelectTemplate("上呼吸道感染");
                Assert.Equal(new[] { "阿莫西林胶囊", "感冒清热颗粒", "复方甘草片", "头孢克肟胶囊", "头孢克肟分散片" }, m.Cells("dgvXcy", "dgvXcy_Ypmc00"));
                Assert.Equal(new[] { "2", "1", "2", "1", "2" }, m.Cells("dgvXcy", "dgvXcy_Jl0000"));
                Assert.Equal("每日三次", m.Cells("dgvXcy", "dgvXcy_Pcmc00")[1]);
                DataRow line = ManagerHost.Query("select * from XT_YPMBMX where MBID00 = 2 and YPNM00 = 10006").Rows[0];
                // YPNM00 10006 is the picked drug; parsing to double normalizes the numbers' text.
                Assert.Equal(new[] { "200", "1", "2", "6", "2400", "1" }, new[] { "JL0000", "YFID00", "PCID00", "YYSJ00", "YPZSL0", "ZB0000" }.Select(c => Convert.ToDouble(line[c]).ToString()));
                // Only the save produced a dialog.
                Assert.Equal(1, m.Dialogs.Texts.Count);
            }

            // a line typed without a drug is not saved; a group after it still flags its head
            using (ManagerHost m = new ManagerHost("1"))
            {
                DataGridView g = m.Grid("dgvXcy");
                m.Click("btnModify");
                m.Edit(g, 4, "dgvXcy_Yyzf00", "饭后");
                m.Type(g, 5, "dgvXcy_Ypmc00", 'b');
                ManagerHost.TypeAndPick("blf");
                m.Type(g, 6, "dgvXcy_Ypmc00", 'a');
                ManagerHost.TypeAndPick("amxl");
                g.CurrentCell = g.Rows[6].Cells["dgvXcy_Zb0000"];
                g.CurrentCell.Value = true;
                ManagerHost.Raise(g, "OnCellValidated", new DataGridViewCellEventArgs(g.CurrentCell.ColumnIndex, 6));
                m.Click("btnSave");
                // One dialog only, so the line without a drug causes no message.
                Assert.Equal("保存成功！", m.Dialogs.Texts.Single());
                Assert.Equal("1", ManagerHost.Column("select ZB0000 from XT_YPMBMX where MBID00 = :v and YPNM00 = :k", 2, 10002).Single());
            }
        }

        /// <summary>
        /// Moves a template up, deletes one and exits, checking the database and the list after a
        /// refresh.
        /// </summary>
        [Fact]
        public void J9J10J12_DeleteReorderRefreshAndExit()
        {
            using (ManagerHost m = new ManagerHost("1"))
            {
                m.SelectTemplate("银翘散");
                // The click makes the template grid the target of btn_UP.
                ManagerHost.MouseClick(m.Grid("dgvTemplate"));
                m.Click("btn_UP");
                Assert.Equal(new[] { "银翘散", "上呼吸道感染", "停用的感冒方" }, ManagerHost.Column("select MBMC00 from XT_YZMB00 where MBLBID = 4 order by PLXH00"));
                m.Click("btnRefesh");
                m.Select("内科模板\\呼吸道感染");
                Assert.Equal(new[] { "银翘散", "上呼吸道感染", "停用的感冒方" }, m.Cells("dgvTemplate", "dgvTemplate_Mbmc00"));

                m.SelectTemplate("停用的感冒方");
                // After the move 停用的感冒方 is row 2; the click there makes the template grid the
                // target of Delete.
                ManagerHost.Raise(m.Grid("dgvTemplate"), "OnCellClick", new DataGridViewCellEventArgs(2, 2));
                m.Click("btnDelete");
                Assert.Empty(ManagerHost.Column("select MBMC00 from XT_YZMB00 where MBID00 = 4"));
                Assert.Equal(new[] { "银翘散", "上呼吸道感染" }, m.Cells("dgvTemplate", "dgvTemplate_Mbmc00"));

                m.Click("btnExit");
                // Exit either disposes or hides the main form.
                Assert.True(m.Form.IsDisposed || !m.Form.Visible);
            }
        }

        /// <summary>
        /// Links another package item to a category, checks the package summary and adjusts the
        /// discount rate.
        /// </summary>
        [Fact]
        public void J11_PackageItemLinkSummaryAndDiscountRate()
        {
            using (ManagerHost m = new ManagerHost("2"))
            {
                // link another package item with the picker (a double click opens it)
                m.Select("全院模板\\老年体检");
                Control item = m.Get<Control>("selTcxm");
                Assert.Equal("老年体检套餐", item.Text);
                // The summary text starts with the linked package's amount.
                Assert.StartsWith("套餐金额：200.00元", m.Get<Control>("lblTcxx").Text);
                item.Text = "gm";
                ((Medical.Control.DictionarySelector.SelectBox)item).txtSelectBox_DoubleClick(null, null);
                ManagerHost.Pick("ZLXMJC", "感冒套餐");
                m.Get<Button>("btnTcxmSave").PerformClick();
                // The pick is stored as the category's TCXMID only when btnTcxmSave is clicked.
                Assert.Equal(307m, ManagerHost.Query("select TCXMID from XT_YZMBLB where MBLBID = 10").Rows[0][0]);
                m.Select("全院模板\\老年体检");
                Assert.Equal("感冒套餐", item.Text);
                // With no lines the original price is 0, so the reduction is 0 − 50 = −50.
                Assert.Equal("套餐金额：50.00元  套餐已维护金额：0元  项目原价格：0元  折扣减免价格：-50", m.Get<Control>("lblTcxx").Text);

                // the summary of a category with lines: the original price less the package price
                m.Select("全院模板\\入职体检");
                // With lines: 108 − 100 = 8.
                Assert.Matches("^套餐金额：100.00元 .*项目原价格：108(.0+)?元  折扣减免价格：8$", m.Get<Control>("lblTcxx").Text);
                // Entering 150 stores 90, and entering 80 stores 80 with the message 调整成功！.
                m.Get<TextBox>("txtZkl").Text = "150";
                m.Get<Button>("btnZktz").PerformClick();
                Application.DoEvents();
                Assert.Equal(90m, ManagerHost.Query("select ZKL000 from XT_YZMBLB where MBLBID = 9").Rows[0][0]);
                m.Get<TextBox>("txtZkl").Text = "80";
                m.Get<Button>("btnZktz").PerformClick();
                Application.DoEvents();
                Assert.Equal("调整成功！", m.Dialogs.Texts.Last());
                Assert.Equal(80m, Convert.ToDecimal(ManagerHost.Query("select ZKL000 from XT_YZMBLB where MBLBID = 9").Rows[0][0]));
            }
        }
    }
}
