/*
 * Opens FrmDiscountPackageQuote on a freshly reset database with a fixed registration and patient
 * in SystemUtil, then drives it as a user would: it sets control values, clicks toolbar and
 * context-menu items, and calls protected On… methods through reflection where no public path
 * raises the event. A Dialogs instance answers every modal box and keeps its text, so a test sets
 * Answer before an action and checks Texts afterwards. Results are read from grid columns, from
 * the form's listSelect and getters, and from row counts in the database. The form last opened is
 * kept in frm, and Dispose disposes it.
 */
using System;
using System.Collections;
using System.Data.OracleClient;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Com.Obvivio.OutpatientEMR.PrescriptionTemplateManager;
using Com.Obvivio.PubSystem.Common.Data;
using Com.Obvivio.PubSystem.Common.Util;
using Com.Obvivio.PubSystem.Entity.Outp;
using com.obvivio.his.model.emr.dto;
using com.obvivio.his.model.emr.ext;
using EditorExample;
using Xunit;

namespace PrescriptionTemplateManager.Tests
{
    /// <summary>
    /// FrmDiscountPackageQuote opened as the prescription editor opens it, for patient 50001 whose
    /// 体检套餐 (312) has used up 肝功能, driven through its controls on the sample data.
    /// </summary>
    public class DiscountPackageQuoteTests : IDisposable
    {
        /// <summary>
        /// Its timer starts in the constructor, so boxes are answered from the first action on, and
        /// the default answer is Yes.
        /// </summary>
        private readonly Dialogs dialogs = new Dialogs();
        private FrmDiscountPackageQuote frm;

        /// <summary>
        /// xUnit builds a new instance for each test, so every test starts from TestDb.Reset and
        /// the same SystemUtil session values.
        /// </summary>
        public DiscountPackageQuoteTests()
        {
            TestDb.Reset();
            // These are static, so they must be set before Open builds the form.
            SystemUtil.dqghxx00 = new Mz_ghxx00DTO { Brid00 = 50001 };
            SystemUtil.patient = new Bm_brxx00DTO { Fbbh00 = 2, Ybbrlb = "11", Ybzxlb = "01" };
        }

        public void Dispose()
        {
            // Stops the answering timer, so it cannot act on forms opened by the next test; frm is
            // null when a test never opened a form.
            dialogs.Dispose();
            if (frm != null)
            {
                frm.Dispose();
            }
        }

        /// <summary>
        /// With no editor grid, the constructor takes the package ids in tcxmids; with a grid, the
        /// editor's lines go in and the last argument is empty. DoEvents processes pending window
        /// messages before the test reads the controls.
        /// </summary>
        private void Open(string kind, int yfbmbh, string tcxmids, DataGridView lines = null)
        {
            frm = lines == null ? new FrmDiscountPackageQuote(kind, yfbmbh, "", tcxmids) : new FrmDiscountPackageQuote(kind, yfbmbh, lines, "");
            frm.Show();
            Application.DoEvents();
        }

        /// <summary>
        /// Searches nested controls too; Single throws when the name is missing or repeated, so a
        /// renamed control fails the test at once.
        /// </summary>
        private T Find<T>(string name) where T : Control
        {
            return (T)frm.Controls.Find(name, true).Single();
        }

        /// <summary>
        /// Toolbar items are not Controls, so they are looked up in toolStrip1.Items; the search
        /// box txtSearch is one of these items.
        /// </summary>
        private ToolStripItem Button(string name)
        {
            return Find<ToolStrip>("toolStrip1").Items[name];
        }

        private ToolStripItem Menu(string name)
        {
            return Find<TreeView>("tvCategory").ContextMenuStrip.Items[name];
        }

        private TreeView Tree
        {
            get { return Find<TreeView>("tvCategory"); }
        }

        /// <summary>
        /// Raises a protected On... event method where no public path raises it (grid and form
        /// events a mouse or key would raise).
        /// </summary>
        private static void Raise(Control control, string method, EventArgs e)
        {
            // The lookup matches the exact runtime type of e, so e must be the exact argument type
            // the On… method declares, for example DataGridViewCellMouseEventArgs for
            // OnColumnHeaderMouseClick.
            control.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic, null, new[] { e.GetType() }, null).Invoke(control, new object[] { e });
        }

        private static string[] Column(DataGridView grid, string column)
        {
            // Convert.ToString turns null into "" and true into "True", which is why the expected
            // arrays are written as strings.
            return grid.Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells[column].Value)).ToArray();
        }

        private void SelectTemplate(int row)
        {
            DataGridView templates = Find<DataGridView>("dgvTemplate_tree");
            // Setting CurrentCell moves the current row, as a click on that template would.
            templates.CurrentCell = templates["tree_Mbmc00", row];
        }

        /// <summary>
        /// The example's two prescription lines of the kind, in a grid on the editor's form.
        /// </summary>
        private static DataGridView EditorLines(string kind)
        {
            DataGridView lines = PackageQuoteExample.PrescriptionLines(kind);
            new Form().Controls.Add(lines);
            return lines;
        }

        private static int Count(string sql, params OracleParameter[] parms)
        {
            // Also reads a single value other than a count, as the MBLBID check after saving does.
            return Convert.ToInt32(OracleDataAccess.ExecuteScalar(sql, parms));
        }

        [Fact]
        public void BrowsesThePatientsPackageCategoriesTheirTemplatesAndLines()
        {
            Open("6", 201, "311,312");
            Assert.Equal(new[] { "感冒套餐【311】", "体检套餐【312】" }, Tree.Nodes.Cast<TreeNode>().Select(n => n.Text));
            DataGridView templates = Find<DataGridView>("dgvTemplate_tree");
            Assert.Equal(new[] { "感冒套餐西药", "感冒套餐中药" }, Column(templates, "tree_Mbmc00"));
            DataGridView xcy = Find<DataGridView>("dgvXcy");
            Assert.Equal(new[] { "阿莫西林胶囊", "布洛芬缓释胶囊", "复方甘草片", "头孢克肟胶囊" }, Column(xcy, "dgvXcy_Ypmc00"));
            // Only the second line is ticked in Zb0000; the unticked cells read "" because their
            // value is null.
            Assert.Equal(new[] { "", "True", "", "" }, Column(xcy, "dgvXcy_Zb0000"));
            Assert.Equal(new[] { "2", "1", "2", "1" }, Column(xcy, "dgvXcy_Jl0000"));
            Assert.Equal("套餐西药", Find<Control>("txtBz0000").Text);

            // Search text that matches no template empties the line grid; the second search leaves
            // one template.
            Button("txtSearch").Text = "none";
            Assert.Empty(Column(xcy, "dgvXcy_Ypmc00"));
            Button("txtSearch").Text = "gmtczy";
            Assert.Equal(new[] { "感冒套餐中药" }, Column(templates, "tree_Mbmc00"));
            // Choosing the second category node replaces the template list, and GetTcxmid then
            // reports that node's package id.
            Tree.SelectedNode = Tree.Nodes[1];
            Assert.Equal(new[] { "体检套餐项目" }, Column(templates, "tree_Mbmc00"));
            Assert.Equal("312", frm.GetTcxmid());

            frm.Dispose();
            // Reopens for herbal lines, pharmacy 202 and a single package, and selects the second
            // template so its herb lines, days and usage fields fill in.
            Open("2", 202, "311");
            SelectTemplate(1);
            Assert.Equal(new[] { "甘草", "金银花", "连翘" }, Column(Find<DataGridView>("dgvZy"), "dgvZy_Ypmc00"));
            Assert.Equal(new[] { "7", "水煎服", "饭后温服" }, new[] { Find<Control>("txtTs").Text, Find<Control>("cbCyzjyf").Text, Find<Control>("txtZf").Text });
            Assert.Empty(dialogs.Texts);
        }

        [Fact]
        public void TickedLinesBecomeListSelectInOrderAndTheHeaderTicksAll()
        {
            Open("2", 202, "311");
            SelectTemplate(1);
            DataGridView zy = Find<DataGridView>("dgvZy");
            Assert.Equal(new[] { "True", "True", "True" }, Column(zy, "dgvZy_select"));
            // Column index 1 with row index -1 is a click on that column's header.
            DataGridViewCellMouseEventArgs header = new DataGridViewCellMouseEventArgs(1, -1, 5, 5, new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));
            Raise(zy, "OnColumnHeaderMouseClick", header);
            Assert.Equal(new[] { "True", "True", "True" }, Column(zy, "dgvZy_select"));
            Raise(zy, "OnColumnHeaderMouseClick", header);
            Assert.Equal(new[] { "False", "False", "False" }, Column(zy, "dgvZy_select"));
            // The lines are ticked in the order row 2, then row 0, but listSelect comes back in
            // grid order, 35 then 37.
            zy.Rows[2].Cells["dgvZy_select"].Value = true;
            zy.Rows[0].Cells["dgvZy_select"].Value = true;

            Button("btnOk").PerformClick();
            Assert.Empty(dialogs.Texts);
            Assert.Equal(DialogResult.OK, frm.DialogResult);
            Assert.Equal(new[] { 35, 37 }, frm.listSelect.Cast<Vw_xt_ypmbmxExtDTO>().Select(l => l.Mxid00));
            Assert.Equal(new[] { "甘草", "连翘" }, frm.listSelect.Cast<Vw_xt_ypmbmxExtDTO>().Select(l => l.Ypmc00));
            Assert.Equal(new object[] { "套餐草药", "311", "水煎服|21" }, new object[] { frm.bz0000, frm.GetTcxmid(), frm.GetZyzjyf() });
        }

        [Fact]
        public void QuotingDrugsReportsAndLeavesOutDiscontinuedAndShortStockLines()
        {
            Open("6", 201, "311");
            dialogs.Answer = DialogResult.No;
            // Return does the same check as OK. Answering No to the discontinued-drug prompt ends
            // there: the stock prompt never appears and the form stays open.
            Raise(frm, "OnKeyDown", new KeyEventArgs(Keys.Return));
            Assert.Equal(new[] { "以下药品已停用：\r\n复方甘草片\r\n\r\n是否继续？" }, dialogs.Texts);
            Assert.Equal(DialogResult.None, frm.DialogResult);
            dialogs.Answer = DialogResult.Yes;
            dialogs.Texts.Clear();
            Button("btnOk").PerformClick();
            // Answered Yes, the two prompts come in order, discontinued first and then short
            // stock, and both of those lines are left out of listSelect.
            Assert.Equal(new[] { "以下药品已停用：\r\n复方甘草片\r\n\r\n是否继续？", "以下药品库存不足：\r\n头孢克肟胶囊\r\n\r\n是否继续？" }, dialogs.Texts);
            Assert.Equal(DialogResult.OK, frm.DialogResult);
            Assert.Equal(new[] { "阿莫西林胶囊", "布洛芬缓释胶囊" }, frm.listSelect.Cast<Vw_xt_ypmbmxExtDTO>().Select(l => l.Ypmc00));
            // These are the pharmacy's stock figures, which the quote query rounds up with ceil.
            Assert.Equal(new int?[] { 120, 50 }, frm.listSelect.Cast<Vw_xt_ypmbmxExtDTO>().Select(l => l.Ykkcsl));
        }

        [Fact]
        public void QuotingItemsMarksAndLocksUsedPackageLinesAndReportsStoppedItemsAndMaterials()
        {
            Open("4", 201, "312");
            DataGridView zl = Find<DataGridView>("dgvZl");
            Assert.Equal(new[] { "肝功能", "胸部正位片", "尿常规" }, Column(zl, "dgvZl_Zlxmjc"));
            // The used-up line is marked 是, made read-only and shown in red, yet it stays ticked
            // and is quoted, as the listSelect check below shows.
            Assert.Equal(new[] { "是", "否", "否" }, Column(zl, "SFSY00"));
            Assert.Equal(new[] { true, false, false }, zl.Rows.Cast<DataGridViewRow>().Select(r => r.ReadOnly));
            Assert.Equal(Color.Red, zl.Rows[0].DefaultCellStyle.ForeColor);
            // The stopped item's tick cell is read-only and empty, so it can never be quoted.
            Assert.True(zl.Rows[2].Cells["dgvZl_select"].ReadOnly);
            Assert.Equal(new[] { "True", "True", "" }, Column(zl, "dgvZl_select"));
            Assert.Equal("01", zl.Rows[0].Cells["dgvZl_Bbid00"].Value);

            // One prompt covers both stopped items and stopped materials, naming each material
            // under its item.
            string prompt = "以下诊疗项目已停用：\r\n尿常规\r\n\r\n您选择的诊疗项目中有部分材料已停用：\r\n【肝功能】中的：一次性采血针\r\n\r\n是否继续？";
            dialogs.Answer = DialogResult.No;
            Button("btnOk").PerformClick();
            Assert.Equal(new[] { prompt }, dialogs.Texts);
            Assert.Empty(frm.listSelect);
            dialogs.Answer = DialogResult.Yes;
            // A double-click on a line runs the same check as OK, so the prompt shows a second
            // time; answered Yes, the form closes.
            Raise(zl, "OnCellDoubleClick", new DataGridViewCellEventArgs(3, 1));
            Assert.Equal(new[] { prompt, prompt }, dialogs.Texts);
            Assert.Equal(DialogResult.OK, frm.DialogResult);
            Assert.Equal(new[] { "31:肝功能:01", "32:胸部正位片:" }, frm.listSelect.Cast<Vw_xt_zlmbmxDTO>().Select(l => l.Mxid00 + ":" + l.Zlxmjc + ":" + l.Bbid00));
            Assert.Equal(new object[] { "空腹", "312" }, new object[] { frm.bz0000, frm.GetTcxmid() });
        }

        /// <summary>
        /// Each case gives the kind, the expected saved lines as "column:column" joined by commas,
        /// the line table, and the columns read back.
        /// </summary>
        [Theory]
        [InlineData("6", "阿莫西林胶囊:500:1:1:盒,布洛芬缓释胶囊:300:1:1:盒", "XT_YPMBMX", "YPMC00, JL0000, ZB0000, ZBBH00, ZLDW00")]
        [InlineData("4", "血常规:01:静脉血,胸部正位片::", "XT_ZLMBMX", "ZLXMJC, BBID00, BB0000")]
        [InlineData("2", "金银花:10.5,甘草:6", "XT_YPMBMX", "YPMC00, JL0000")]
        public void SavesTheEditorsLinesAsANewTemplateAndListsIt(string kind, string lines, string table, string line)
        {
            DataGridView editor = EditorLines(kind);
            if (kind == "2")
            {
                // A fractional herb dose checks that decimals survive saving, 10.5 rather than 10
                // or 11.
                editor.Rows[0].Cells["Csl000"].Value = "10.5";
            }
            Open(kind, 201, null, editor);
            // Without package ids, the tree holds only the top-level node, with empty brackets.
            Assert.Equal(new[] { "全院模板【】" }, Tree.Nodes.Cast<TreeNode>().Select(n => n.Text));
            Find<Control>("txtMbmc00").Text = "套餐另存";
            // Typing the name fills the pinyin code from it.
            Assert.Equal("TCLC", Find<Control>("txtPysm00").Text);
            Raise(frm, "OnKeyDown", new KeyEventArgs(Keys.Return));
            Button("btnSave").PerformClick();
            Assert.Empty(dialogs.Texts);
            // Neither Return nor saving closes the form when it was opened with editor lines.
            Assert.Equal(DialogResult.None, frm.DialogResult);

            DataGridView templates = Find<DataGridView>("dgvTemplate_tree");
            Assert.Equal(new[] { "住院感冒处理", "套餐另存" }, Column(templates, "tree_Mbmc00"));
            Assert.Equal(kind == "6" ? "西" : kind == "2" ? "草" : "诊", Convert.ToString(templates.CurrentRow.Cells["tree_Mbnrbz"].Value));
            Assert.Equal("套餐另存", Convert.ToString(templates.CurrentRow.Cells["tree_Mbmc00"].Value));
            // The save button is disabled once the new template is saved and selected.
            Assert.False(Button("btnSave").Enabled);
            int mbid00 = Convert.ToInt32(templates.CurrentRow.Cells["tree_Mbid00"].Value);
            Assert.Equal(5, Count("select MBLBID from XT_YZMB00 where MBID00 = :mbid00", new OracleParameter(":mbid00", mbid00)));
            // Decimals go through "0.##", so 500.00 gives "500" and 10.50 gives "10.5"; DBNull
            // gives "", which makes "胸部正位片::".
            Assert.Equal(lines, string.Join(",", OracleDataAccess.ExecuteDataSet("select " + line + " from " + table + " where MBID00 = :id order by MXID00",
                new OracleParameter(":id", mbid00)).Tables[0].Rows.Cast<System.Data.DataRow>().Select(r => string.Join(":", r.ItemArray.Select(v => v is decimal ? ((decimal)v).ToString("0.##") : v.ToString())))));
        }

        [Fact]
        public void DeletesALineAndATemplate()
        {
            Open("6", 201, null, EditorLines("6"));
            SelectTemplate(0);
            DataGridView xcy = Find<DataGridView>("dgvXcy");
            Assert.Equal(new[] { "阿莫西林胶囊", "阿莫西林胶囊", "布洛芬缓释胶囊" }, Column(xcy, "dgvXcy_Ypmc00"));
            xcy.CurrentCell = xcy["dgvXcy_Ypmc00", 0];
            // Clicking a line cell makes the line the target of btnDelete; the template-grid click
            // further down moves the target to the template.
            Raise(xcy, "OnCellClick", new DataGridViewCellEventArgs(4, 0));
            Button("btnDelete").PerformClick();
            Assert.Equal(new[] { "您确定要删除该西成药吗？" }, dialogs.Texts);
            Assert.Equal(0, Count("select count(*) from XT_YPMBMX where MXID00 = 10"));
            Assert.Equal(new[] { "阿莫西林胶囊", "布洛芬缓释胶囊" }, Column(xcy, "dgvXcy_Ypmc00"));

            DataGridView templates = Find<DataGridView>("dgvTemplate_tree");
            Raise(templates, "OnCellClick", new DataGridViewCellEventArgs(2, 0));
            Button("btnDelete").PerformClick();
            Assert.Equal(new[] { "您确定要删除该西成药吗？", "您确定要删除该医嘱模板吗？" }, dialogs.Texts);
            Assert.Equal(0, templates.Rows.Count);
            Assert.Equal(0, Count("select count(*) from XT_YZMB00 where MBID00 = 6"));
        }

        [Fact]
        public void CategoryMenuAddsRenamesAndDeletesCategoriesThenExitCloses()
        {
            Open("6", 201, "311,312");
            Rectangle bounds = Tree.Nodes[0].Bounds;
            // A right-click at the node's bounds selects that node before the menu opens; new
            // top-level category is hidden while a node is selected.
            Raise(Tree, "OnMouseDown", new MouseEventArgs(MouseButtons.Right, 1, bounds.X + 2, bounds.Y + 2, 0));
            Assert.Same(Tree.Nodes[0], Tree.SelectedNode);
            Assert.Equal(new[] { true, true, true, false }, new[] { "新建分类ToolStripMenuItem", "修改分类ToolStripMenuItem", "删除分类ToolStripMenuItem", "新建顶级分类ToolStripMenuItem" }.Select(n => Menu(n).Available));

            Menu("新建分类ToolStripMenuItem").PerformClick();
            TreeNode added = Tree.SelectedNode;
            Assert.Equal("请输入", added.Text);
            // Committing the label stores the category: Tag holds its new code and Name holds its
            // MBLBID.
            Raise(Tree, "OnAfterLabelEdit", new NodeLabelEditEventArgs(added, "流感"));
            Assert.Equal("01060101", added.Tag);
            Assert.Equal(1, Count("select count(*) from XT_YZMBLB where MBLBBH = '01060101' and MBLBMC = '流感' and MBGS00 = '2' and MBLBID = :mblbid", new OracleParameter(":mblbid", added.Name)));

            Tree.SelectedNode = Tree.Nodes[1];
            Menu("修改分类ToolStripMenuItem").PerformClick();
            // The 【312】 suffix shown in the label is stripped from the stored name, and TCXMID
            // stays 312.
            Raise(Tree, "OnAfterLabelEdit", new NodeLabelEditEventArgs(Tree.Nodes[1], "体检【312】Z"));
            Assert.Equal(1, Count("select count(*) from XT_YZMBLB where MBLBID = 12 and MBLBMC = '体检Z' and TCXMID = 312"));

            Tree.SelectedNode = added;
            // Deleting asks for confirmation first; with the default Yes, the node and its row are
            // removed.
            Menu("删除分类ToolStripMenuItem").PerformClick();
            Assert.Equal(new[] { "您确定要删除该类别吗？" }, dialogs.Texts);
            Assert.Empty(Tree.Nodes[0].Nodes);
            Assert.Equal(0, Count("select count(*) from XT_YZMBLB where MBLBBH = '01060101'"));

            Button("btnExit").PerformClick();
            Assert.True(frm.IsDisposed);
        }
    }
}
