/*
 * Drives FrmPrescriptionTemplateQuote end to end against the reset test database. Opened with
 * empty strings, it works in quote mode; opened with the editor's grid, it works in save mode.
 * Private fields are read by reflection. Protected raisers such as OnCellClick, OnKeyDown and
 * OnAfterLabelEdit are invoked directly where a real click or keystroke would fire them. System
 * parameters in XT_XTCS00 are rewritten before a form opens, so its load code sees them. Each form
 * opened goes into a list disposed after the test, and one Dialogs instance collects the message
 * texts and supplies the confirmation answer.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.OracleClient;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Com.Obvivio.OutpatientEMR.Entity.Common;
using Com.Obvivio.OutpatientEMR.PrescriptionTemplateManager;
using Com.Obvivio.PubSystem.Common.Data;
using Com.Obvivio.PubSystem.Common.Util;
using Com.Obvivio.PubSystem.Entity.Outp;
using com.obvivio.his.model.emr.dto;
using com.obvivio.his.model.emr.ext;
using Xunit;
using Shell;

namespace PrescriptionTemplateManager.Tests
{
    /// <summary>
    /// FrmPrescriptionTemplateQuote driven as the prescription editor opens it and a doctor uses it.
    /// </summary>
    public class PrescriptionTemplateQuoteTests : IDisposable
    {
        /// <summary>
        /// Each form opened through Open, disposed together in Dispose.
        /// </summary>
        private readonly List<Form> forms = new List<Form>();
        private readonly Dialogs dialogs = new Dialogs();

        public PrescriptionTemplateQuoteTests()
        {
            // The patient goes into the shared SystemUtil.patient before any form can read it.
            TestDb.Reset();
            SystemUtil.patient = new Bm_brxx00DTO { Fbbh00 = 2, Ybbrlb = "11", Ybzxlb = "01" };
        }

        public void Dispose()
        {
            // xUnit calls Dispose after each test, closing every form the test opened.
            forms.ForEach(f => f.Dispose());
            dialogs.Dispose();
        }

        private static void Param(string name, string value)
        {
            // Updates only an existing row; a name missing from XT_XTCS00 changes nothing.
            OracleDataAccess.ExecuteNoneQuery("update XT_XTCS00 set CSZ000 = :csz000 where CSMC00 = :csmc00",
                new OracleParameter(":csz000", value), new OracleParameter(":csmc00", name));
        }

        private FrmPrescriptionTemplateQuote Open(FrmPrescriptionTemplateQuote form, string xdfbz0 = null, string cflsh0 = null)
        {
            // Set before Show, so code that runs on load already sees them.
            form.xdfbz0 = xdfbz0;
            form.cflsh0 = cflsh0;
            forms.Add(form);
            form.Show();
            Application.DoEvents();
            return form;
        }

        private FrmPrescriptionTemplateQuote Quote(string kind, int yfbmbh = 201, string xdfbz0 = null, string cflsh0 = null)
        {
            // Empty strings for the last two arguments open the form in quote mode, titled 处方模板引用.
            return Open(new FrmPrescriptionTemplateQuote(kind, yfbmbh, "", ""), xdfbz0, cflsh0);
        }

        private static T F<T>(Form form, string name)
        {
            // GetField gives null for an unknown name, so a misspelt field ends in a
            // NullReferenceException.
            return (T)typeof(FrmPrescriptionTemplateQuote).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(form);
        }

        private static void Raise(object target, string method, EventArgs e)
        {
            // Matches the exact runtime type of e, so KeyEventArgs finds OnKeyDown(KeyEventArgs);
            // the first match is used.
            target.GetType().GetMethods(BindingFlags.Instance | BindingFlags.NonPublic)
                .First(m => m.Name == method && m.GetParameters().Length == 1 && m.GetParameters()[0].ParameterType == e.GetType()).Invoke(target, new object[] { e });
        }

        private static void Click(Form form, string button)
        {
            ((ToolStripButton)F<ToolStrip>(form, "toolStrip1").Items[button]).PerformClick();
            // Flushes the messages the click queued before the next assert runs.
            Application.DoEvents();
        }

        /// <summary>
        /// A mouse click on a cell; on the column header (row -1) the CellClick that .NET raises there
        /// (Mono raises none for header clicks).
        /// </summary>
        private static void ClickCell(DataGridView grid, string column, int row)
        {
            int col = grid.Columns[column].Index;
            if (row < 0)
            {
                // Header clicks call the handlers stored in the grid's Events list under the
                // static CellClickEvent key; CurrentCell is not moved, and with no handler
                // attached the call throws NullReferenceException.
                object key = typeof(DataGridView).GetField("CellClickEvent", BindingFlags.Static | BindingFlags.NonPublic).GetValue(null);
                EventHandlerList events = (EventHandlerList)typeof(Component).GetProperty("Events", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(grid);
                ((DataGridViewCellEventHandler)events[key])(grid, new DataGridViewCellEventArgs(col, row));
                return;
            }
            // CurrentCell moves first, so handlers reading the current row see the clicked one.
            grid.CurrentCell = grid[col, row];
            Raise(grid, "OnCellClick", new DataGridViewCellEventArgs(col, row));
        }

        /// <summary>
        /// The stored drug lines of a template: JL0000 ZBBH00 ZB0000 YPZSL0 ZLDW00 each.
        /// </summary>
        private static List<string> StoredLines(string mbmc00)
        {
            // Decimals use 0.##, so 500.00 reads 500 and 0.50 reads 0.5; nulls become empty,
            // giving strings such as "12 2 0 120 盒" in ZNXH00 order.
            return OracleDataAccess.ExecuteDataSet("select m.JL0000, m.ZBBH00, m.ZB0000, m.YPZSL0, m.ZLDW00 from XT_YPMBMX m, XT_YZMB00 t"
                + " where m.MBID00 = t.MBID00 and t.MBMC00 = :mbmc00 order by m.ZNXH00", new OracleParameter(":mbmc00", mbmc00)).Tables[0].Rows
                .Cast<System.Data.DataRow>().Select(r => string.Join(" ", r.ItemArray.Select(v => v is decimal ? ((decimal)v).ToString("0.##") : Convert.ToString(v)))).ToList();
        }

        private static TreeNode Node(Form form, string text)
        {
            // The first match anywhere in the tree; Nodes flattens it depth first, with each
            // parent before its children.
            return Nodes(F<TreeView>(form, "tvCategory").Nodes).First(n => n.Text == text);
        }

        private static IEnumerable<TreeNode> Nodes(TreeNodeCollection nodes)
        {
            return nodes.Cast<TreeNode>().SelectMany(n => new[] { n }.Concat(Nodes(n.Nodes)));
        }

        private static List<string> Column(DataGridView grid, string column)
        {
            // Convert.ToString gives "" for a null cell and True or False for a tick, which is how
            // the asserts spell them.
            return grid.Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells[column].Value)).ToList();
        }

        private static List<string> Names(ArrayList list)
        {
            // Drug lines give Ypmc00; anything else is cast to a treatment line and gives Zlxmjc,
            // so any other type throws.
            return list.Cast<object>().Select(i => i is Vw_xt_ypmbmxExtDTO ? ((Vw_xt_ypmbmxExtDTO)i).Ypmc00 : ((Vw_xt_zlmbmxDTO)i).Zlxmjc).ToList();
        }

        /// <summary>
        /// The department scope with the category tree (YS_CFMBYYSFQFMBFL "N"), category 呼吸道感染 and a template picked.
        /// </summary>
        private FrmPrescriptionTemplateQuote DeptTemplate(string kind, string template, string cflsh0 = null)
        {
            Param("YS_CFMBYYSFQFMBFL", "N");
            // Herbal templates open with 202, all other kinds with 201.
            FrmPrescriptionTemplateQuote form = Quote(kind, kind == "2" ? 202 : 201, null, cflsh0);
            F<RadioButton>(form, "rbDept").PerformClick();
            F<TreeView>(form, "tvCategory").SelectedNode = Node(form, "呼吸道感染");
            DataGridView list = F<DataGridView>(form, "dgvTemplate_tree");
            // A template name that is not listed gives IndexOf -1, which ClickCell treats as a
            // header click.
            ClickCell(list, "tree_Mbmc00", Column(list, "tree_Mbmc00").IndexOf(template));
            return form;
        }

        [Fact]
        public void J1_OpensInQuoteAndSaveModeForEachKind()
        {
            // Quote mode shows OK and quote-and-continue, hides save and delete, shows the drug
            // grid and disables the tree.
            FrmPrescriptionTemplateQuote western = Quote("6");
            Assert.Equal("处方模板引用", western.Text);
            ToolStrip bar = F<ToolStrip>(western, "toolStrip1");
            Assert.True(bar.Items["btnOk"].Visible && bar.Items["toolStripButton1"].Visible && !bar.Items["btnSave"].Visible && !bar.Items["btnDelete"].Visible);
            Assert.True(F<DataGridView>(western, "dgvXcy").Visible);
            Assert.False(F<TreeView>(western, "tvCategory").Enabled);
            Assert.Equal(new[] { "按拼音码搜索", "按五笔码搜索" }, F<ToolStripComboBox>(western, "tscb_SearchType").Items.Cast<KeyValuePair<string, string>>().Select(k => k.Key));

            // Kind 2 shows the herbal panel, whose decoction and delivery choices each begin with
            // an empty item.
            FrmPrescriptionTemplateQuote herbal = Quote("2", 202);
            Assert.True(F<Panel>(herbal, "panZy").Visible);
            Assert.Equal(new[] { "", "水煎服", "代煎" }, F<ComboBox>(herbal, "cbCyzjyf").Items.Cast<NameValueEntity>().Select(i => i.Name));
            Assert.Equal(new[] { "", "患者自取", "快递到家" }, F<ComboBox>(herbal, "cmbFs").Items.Cast<NameValueEntity>().Select(i => i.Name));

            // Kind 4 shows the treatment grid together with its Bbid00 column.
            FrmPrescriptionTemplateQuote lab = Quote("4");
            Assert.True(F<DataGridView>(lab, "dgvZl").Visible && F<DataGridViewColumn>(lab, "dgvZl_Bbid00").Visible);

            // Passing the editor's grid switches to save mode and lists the editor's lines in the
            // drug grid.
            FrmPrescriptionTemplateQuote save = Open(new FrmPrescriptionTemplateQuote("6", 201, EditorExample.TemplateQuoteExample.EditorGrid("6"), ""));
            Assert.Equal("处方模板另存", save.Text);
            bar = F<ToolStrip>(save, "toolStrip1");
            Assert.True(bar.Items["btnSave"].Visible && bar.Items["btnDelete"].Visible && !bar.Items["btnOk"].Visible);
            Assert.Equal(new[] { "阿莫西林胶囊", "布洛芬缓释胶囊", "感冒清热颗粒" }, Column(F<DataGridView>(save, "dgvXcy"), "dgvXcy_Ypmc00"));
            Assert.Empty(dialogs.Texts);
        }

        [Fact]
        public void J2_J3_ScopesAndCategoriesWithTheTree()
        {
            // With YS_CFMBYYSFQFMBFL set to N, the category tree is enabled.
            Param("YS_CFMBYYSFQFMBFL", "N");
            FrmPrescriptionTemplateQuote form = Quote("6");
            TreeView tree = F<TreeView>(form, "tvCategory");
            DataGridView list = F<DataGridView>(form, "dgvTemplate_tree");
            Assert.True(tree.Enabled);
            // Only named nodes are compared; the first node is selected on open and its templates
            // are listed at once.
            Assert.Equal(new[] { "我的模板", "感冒" }, Nodes(tree.Nodes).Where(n => n.Name != "").Select(n => n.Text));
            Assert.Same(tree.Nodes[0], tree.SelectedNode);
            Assert.Equal(new[] { "抗感染" }, Column(list, "tree_Mbmc00"));
            tree.SelectedNode = Node(form, "感冒");
            Assert.Equal(new[] { "感冒西药" }, Column(list, "tree_Mbmc00"));

            // Switching scope rebuilds the tree with the department's categories.
            F<RadioButton>(form, "rbDept").PerformClick();
            Assert.Equal(new[] { "内科模板", "呼吸道感染" }, Nodes(tree.Nodes).Where(n => n.Name != "").Select(n => n.Text));
            tree.SelectedNode = Node(form, "呼吸道感染");
            Assert.Equal(new[] { "上呼吸道感染", "银翘散" }, Column(list, "tree_Mbmc00"));
            Assert.Equal(new[] { "有效", "有效" }, Column(list, "tree_Yxbz00"));
            // mbid00 already reads 2 once the category is chosen, before any row click.
            Assert.Equal("2", form.mbid00);

            F<RadioButton>(form, "rbHos").PerformClick();
            Assert.Equal("全院模板", tree.Nodes[0].Text);
            // The hospital scope lists three categories under its root.
            Assert.Equal(new[] { "常规检查", "入职体检", "老年体检" }, tree.Nodes[0].Nodes.Cast<TreeNode>().Select(n => n.Text));
            tree.SelectedNode = Node(form, "常规检查");
            Assert.Equal(new[] { "血常规检查" }, Column(list, "tree_Mbmc00"));

            // the default node in the personal scope
            Param("YS_CFMBYYJMMRGSYJD", "个人,我的模板-感冒");
            FrmPrescriptionTemplateQuote personal = Quote("6");
            // The parameter's scope and path, root then category joined by a dash, pick the node
            // selected on open.
            Assert.Equal("感冒", F<TreeView>(personal, "tvCategory").SelectedNode.Text);
            Assert.Equal(new[] { "感冒西药" }, Column(F<DataGridView>(personal, "dgvTemplate_tree"), "tree_Mbmc00"));

            // the hospital scope, asked for by the editor and set as the default alike
            Param("YS_CFMBYYJMMRGSYJD", "全院");
            FrmPrescriptionTemplateQuote hospital = Quote("6", 201, "1");
            Assert.Equal("全院模板", F<TreeView>(hospital, "tvCategory").Nodes[0].Text);
            Assert.Empty(dialogs.Texts);
        }

        [Fact]
        public void J4_SearchByPinyinAndWubiInTheDefaultLayoutKeepsScopeAndXdfFilter()
        {
            FrmPrescriptionTemplateQuote form = Quote("6");
            DataGridView list = F<DataGridView>(form, "dgvTemplate_tree");
            TextBox search = F<ToolStripTextBox>(form, "txtSearch").TextBox;
            // On open the list is empty until something is typed.
            Assert.Equal(0, list.Rows.Count);
            // Each text change runs the search at once, here by pinyin, the first search type.
            search.Text = "GM";
            Assert.Equal(new[] { "感冒西药" }, Column(list, "tree_Mbmc00"));
            Assert.Equal(new[] { "阿莫西林胶囊", "布洛芬缓释胶囊" }, Column(F<DataGridView>(form, "dgvXcy"), "dgvXcy_Ypmc00"));
            // The template found is previewed in the drug grid and its id is held in mbid00.
            Assert.Equal("1", form.mbid00);

            F<RadioButton>(form, "rbDept").PerformClick();
            // Index 1 switches the search to wubi codes.
            F<ToolStripComboBox>(form, "tscb_SearchType").SelectedIndex = 1;
            search.Text = "HKK";
            Assert.Equal(new[] { "上呼吸道感染" }, Column(list, "tree_Mbmc00"));
            Assert.Equal("2", form.mbid00);
            search.Text = "QAA";
            Assert.Equal(new[] { "银翘散" }, Column(list, "tree_Mbmc00"));
            search.Text = "DJSA";
            // A text with no match empties both the list and the preview.
            Assert.Equal(0, list.Rows.Count);
            Assert.Equal(0, F<DataGridView>(form, "dgvXcy").Rows.Count);

            FrmPrescriptionTemplateQuote xdf = Quote("6", 201, "1");
            // xdfbz0 of 1 opens in the hospital scope; after switching to the department scope the
            // search keeps that filter.
            Assert.True(F<RadioButton>(xdf, "rbHos").Checked);
            F<RadioButton>(xdf, "rbDept").PerformClick();
            F<ToolStripTextBox>(xdf, "txtSearch").TextBox.Text = "S";
            Assert.Equal(new[] { "上呼吸道感染" }, Column(F<DataGridView>(xdf, "dgvTemplate_tree"), "tree_Mbmc00"));
            Assert.Empty(dialogs.Texts);
        }

        [Fact]
        public void J5_J6_PreviewOneAndSeveralTemplatesAndTickLines()
        {
            // Seven rows: the template's four lines followed by three more.
            FrmPrescriptionTemplateQuote form = DeptTemplate("6", "上呼吸道感染", "CF0001");
            DataGridView xcy = F<DataGridView>(form, "dgvXcy");
            Assert.Equal(new[] { "阿莫西林胶囊", "感冒清热颗粒", "复方甘草片", "头孢克肟胶囊", "阿莫西林胶囊", "布洛芬缓释胶囊", "感冒清热颗粒" }, Column(xcy, "dgvXcy_Ypmc00"));
            Assert.Equal(new[] { "2", "1", "2", "1" }, Column(xcy, "dgvXcy_Jl0000").Take(4));
            // Only the template's four lines start ticked; the three rows after them have no tick
            // value, and the first of them is drawn in red.
            Assert.Equal(new[] { "True", "True", "True", "True", "", "", "" }, Column(xcy, "dgvXcy_select"));
            Assert.Equal(Color.Red, xcy.Rows[4].DefaultCellStyle.ForeColor);
            Assert.Equal(new[] { "", "", "", "", "False", "True", "False" }, Column(xcy, "dgvXcy_Zb0000"));
            Assert.Equal("上呼吸道感染", F<TextBox>(form, "txtMbmc00").Text);

            // The first header click clears every tick and relabels the header 全选; the second
            // ticks all and relabels it 全弃.
            ClickCell(xcy, "dgvXcy_select", -1);
            Assert.Equal(new[] { "False", "False", "False", "False", "False", "False", "False" }, Column(xcy, "dgvXcy_select"));
            Assert.Equal("全选", F<DataGridViewColumn>(form, "dgvXcy_select").HeaderText);
            ClickCell(xcy, "dgvXcy_select", -1);
            Assert.Equal(Enumerable.Repeat("True", 7), Column(xcy, "dgvXcy_select"));
            Assert.Equal("全弃", F<DataGridViewColumn>(form, "dgvXcy_select").HeaderText);
            // Quote succeeds but keeps only two of the seven ticked rows.
            Assert.True(form.Quote());
            Assert.Equal(new[] { "阿莫西林胶囊", "感冒清热颗粒" }, Names(form.listSelect));

            F<RadioButton>(form, "rbUser").PerformClick();
            // In the personal scope, G lists two templates.
            F<ToolStripTextBox>(form, "txtSearch").TextBox.Text = "G";
            DataGridView list = F<DataGridView>(form, "dgvTemplate_tree");
            Assert.Equal(new[] { "感冒西药", "抗感染" }, Column(list, "tree_Mbmc00"));
            Assert.Equal(new[] { "", "True" }, Column(xcy, "dgvXcy_Zb0000").Take(2));
            // Selecting the second row changes the preview; its first five lines are checked, and
            // mbid00 reads 1.
            list.Rows[1].Selected = true;
            Assert.Equal(new[] { "阿莫西林胶囊", "布洛芬缓释胶囊", "头孢克肟颗粒", "布洛芬缓释胶囊", "阿莫西林胶囊" }, Column(xcy, "dgvXcy_Ypmc00").Take(5));
            Assert.Equal("1", form.mbid00);

            // the editor quotes line 22 alone (not 2, whose id it holds)
            for (int i = 0; i < 3; i++)
            {
                // Unticking the first three rows leaves IsQuoteNew to decide which line is quoted.
                xcy.Rows[i].Cells["dgvXcy_select"].Value = false;
            }
            form.IsQuoteNew(new List<string> { "22" });
            Assert.Equal(new[] { "布洛芬缓释胶囊" }, Names(form.listSelect));

            // the editor's copy of some lines: a row each, the second in the first one's group
            form.BindDrugTemplateNew("2,31", new List<string> { "3", "31", "32" });
            Assert.Equal(new[] { "阿莫西林胶囊", "阿莫西林胶囊", "布洛芬缓释胶囊" }, Column(xcy, "dgvXcy_Ypmc00").Take(3));
            Assert.Equal(new[] { "", "False", "True" }, Column(xcy, "dgvXcy_Zb0000").Take(3));
            // Exactly three rows are not drawn in red after the rebind.
            Assert.Equal(3, xcy.Rows.Cast<DataGridViewRow>().Count(r => r.DefaultCellStyle.ForeColor != Color.Red));
        }

        [Fact]
        public void J7_OkChecksLevelAsksAboutStoppedAndShortDrugsAndOffersSubstitutes()
        {
            FrmPrescriptionTemplateQuote form = DeptTemplate("6", "上呼吸道感染");
            // Under this sign-in, one drug needs a higher prescribing level: a single message,
            // nothing quoted, and the form stays open without OK.
            ShellSignIn.SignIn(1002, 102);
            Click(form, "btnOk");
            Assert.Equal("以下药品医生处方级别不足：\r\n头孢克肟胶囊", dialogs.Texts.Single());
            Assert.Empty(form.listSelect);
            Assert.NotEqual(DialogResult.OK, form.DialogResult);

            // Back to the default sign-in, with the message list cleared.
            ShellSignIn.SignIn();
            dialogs.Texts.Clear();
            // Enter acts as OK: the stopped drug and the short-stock drug are each confirmed, in
            // that order, and only the other two lines are quoted along with the template's remark
            // and id.
            Raise(form, "OnKeyDown", new KeyEventArgs(Keys.Enter));
            Assert.Equal(new[] { "以下药品已停用：\r\n复方甘草片\r\n\r\n是否继续？", "以下药品库存不足：\r\n头孢克肟胶囊\r\n\r\n是否继续？" }, dialogs.Texts);
            Assert.Equal(DialogResult.OK, form.DialogResult);
            Assert.Equal(new[] { "阿莫西林胶囊", "感冒清热颗粒" }, Names(form.listSelect));
            Assert.Equal("上感", form.bz0000);
            Assert.Equal("2", form.mbid00);

            FrmPrescriptionTemplateQuote substitute = Quote("6");
            dialogs.Texts.Clear();
            // KGR finds template 21 in the personal list, which holds a stopped drug that has a
            // substitute.
            F<ToolStripTextBox>(substitute, "txtSearch").TextBox.Text = "KGR";
            Click(substitute, "btnOk");
            Assert.Equal("头孢克肟颗粒药品已停用，是否自动引用到有效药品\r\n[头孢克肟颗粒-头孢克肟分散片]？", dialogs.Texts.Single());
            Assert.Equal(DialogResult.OK, substitute.DialogResult);
            // Accepting the offer quotes the substitute in place of the stopped drug, with its
            // stock of 40.
            Assert.Equal(new[] { "布洛芬缓释胶囊", "头孢克肟分散片" }, Names(substitute.listSelect));
            Assert.Equal(40, ((Vw_xt_ypmbmxExtDTO)substitute.listSelect[1]).Ykkcsl);
            Assert.Equal("21", substitute.mbid00);

            FrmPrescriptionTemplateQuote herbal = DeptTemplate("2", "银翘散");
            // Index 2 picks 快递到家, which the quoted herbal lines carry as Djfsmc.
            F<ComboBox>(herbal, "cmbFs").SelectedIndex = 2;
            Click(herbal, "btnOk");
            Assert.Equal(DialogResult.OK, herbal.DialogResult);
            Assert.Equal(new[] { "金银花", "连翘", "甘草" }, Names(herbal.listSelect));
            Assert.Equal("快递到家", ((Vw_xt_ypmbmxExtDTO)herbal.listSelect[0]).Djfsmc);
            // GetZyzjyf returns two values joined by a bar, here 水煎服 and 21.
            Assert.Equal("水煎服|21", herbal.GetZyzjyf());
            Assert.Equal("3", herbal.mbid00);
        }

        [Fact]
        public void J8_QuoteAndContinueDeliversThroughTheDelegates()
        {
            FrmPrescriptionTemplateQuote form = DeptTemplate("6", "上呼吸道感染");
            List<string> got = new List<string>();
            // Each delegate records its call, so both the order and the arguments can be compared.
            form.QuoteTemplate = (list, bz0000, mbid00) => got.Add("1:" + string.Join(",", Names(list)) + "|" + bz0000 + "|" + mbid00);
            form.QuoteTemplate2 = list => got.Add("2:" + list.Count);
            form.QuoteTemplateZjyf = zyzjyf => got.Add("z:" + zyzjyf);
            // Quote-and-continue calls the three delegates in order, shows four messages and
            // leaves the form open.
            Click(form, "toolStripButton1");
            Assert.Equal(new[] { "1:阿莫西林胶囊,感冒清热颗粒|上感|2", "2:2", "z:" }, got);
            Assert.Equal(4, dialogs.Texts.Count);
            Assert.True(form.Visible);

            got.Clear();
            // With every confirmation answered No, only the decoction delegate is called, still
            // with an empty value.
            dialogs.Answer = DialogResult.No;
            Click(form, "toolStripButton1");
            Assert.Equal(new[] { "z:" }, got);
        }

        [Fact]
        public void J10_SaveTheEditorsLinesAsNewTemplateAndIntoAnExistingOne()
        {
            Param("YS_CFMBYYSFQFMBFL", "N");
            FrmPrescriptionTemplateQuote form = Open(new FrmPrescriptionTemplateQuote("6", 201, EditorExample.TemplateQuoteExample.EditorGrid("6"), ""));
            F<RadioButton>(form, "rbDept").PerformClick();
            F<TreeView>(form, "tvCategory").SelectedNode = Node(form, "呼吸道感染");
            // btnAdd starts a new template, and typing its name fills in the pinyin code GMLC.
            Click(form, "btnAdd");
            F<TextBox>(form, "txtMbmc00").Text = "感冒另存";
            Assert.Equal("GMLC", F<TextBox>(form, "txtPysm00").Text);
            // Saving shows no message, appends the new template to the category's list and makes
            // it the current row, marked 西.
            Click(form, "btnSave");
            Assert.Empty(dialogs.Texts);
            DataGridView list = F<DataGridView>(form, "dgvTemplate_tree");
            Assert.Equal(new[] { "上呼吸道感染", "银翘散", "感冒另存" }, Column(list, "tree_Mbmc00"));
            Assert.Equal("西", Convert.ToString(list.CurrentRow.Cells["tree_Mbnrbz"].Value));
            Assert.Equal(new[] { "阿莫西林胶囊", "布洛芬缓释胶囊", "感冒清热颗粒" }, Column(F<DataGridView>(form, "dgvXcy"), "dgvXcy_Ypmc00"));
            // The editor's three drug lines are stored in the order they came.
            Assert.Equal(new[] { "500 1 1 6000 盒", "300 1 1 6000 盒", "12 2 0 120 盒" }, StoredLines("感冒另存"));

            FrmPrescriptionTemplateQuote herbal = Open(new FrmPrescriptionTemplateQuote("2", 202, EditorExample.TemplateQuoteExample.EditorGrid("2"), ""));
            F<RadioButton>(herbal, "rbDept").PerformClick();
            F<TreeView>(herbal, "tvCategory").SelectedNode = Node(herbal, "呼吸道感染");
            // Row 1 is an existing template, and saving appends the editor's herbal lines after
            // its own three.
            ClickCell(F<DataGridView>(herbal, "dgvTemplate_tree"), "tree_Mbmc00", 1);
            Click(herbal, "btnSave");
            Assert.Equal(new[] { "金银花", "连翘", "甘草", "连翘", "甘草" }, Column(F<DataGridView>(herbal, "dgvZy"), "dgvZy_Ypmc00"));

            // Clears YYSJ00 on one line of prescription CF0001 before the next form reads it.
            OracleDataAccess.ExecuteNoneQuery("update YS_CFMX00 set YYSJ00 = null where CFLSH0 = :cflsh0 and YPNM00 = :ypnm00",
                new OracleParameter(":cflsh0", "CF0001"), new OracleParameter(":ypnm00", 10003));
            // This form gets no grid, only cflsh0 CF0001, and saving into the first template of 感冒
            // then lists five lines.
            FrmPrescriptionTemplateQuote stored = Open(new FrmPrescriptionTemplateQuote("6", 201, (DataGridView)null, ""), null, "CF0001");
            F<TreeView>(stored, "tvCategory").SelectedNode = Node(stored, "感冒");
            ClickCell(F<DataGridView>(stored, "dgvTemplate_tree"), "tree_Mbmc00", 0);
            Click(stored, "btnSave");
            Assert.Equal(new[] { "阿莫西林胶囊", "布洛芬缓释胶囊", "阿莫西林胶囊", "布洛芬缓释胶囊", "感冒清热颗粒" }, Column(F<DataGridView>(stored, "dgvXcy"), "dgvXcy_Ypmc00"));

            FrmPrescriptionTemplateQuote treatment = Open(new FrmPrescriptionTemplateQuote("4", 201, EditorExample.TemplateQuoteExample.EditorGrid("4"), ""));
            F<RadioButton>(treatment, "rbHos").PerformClick();
            F<TreeView>(treatment, "tvCategory").SelectedNode = Node(treatment, "常规检查");
            Click(treatment, "btnAdd");
            F<TextBox>(treatment, "txtMbmc00").Text = "检查另存";
            Click(treatment, "btnSave");
            // Treatment lines saved into a new template each store an XMZK00 of 1.
            Assert.Equal(new[] { "1", "1" }, OracleDataAccess.ExecuteDataSet("select m.XMZK00 from XT_ZLMBMX m, XT_YZMB00 t where m.MBID00 = t.MBID00 and t.MBMC00 = :mbmc00",
                new OracleParameter(":mbmc00", "检查另存")).Tables[0].Rows.Cast<System.Data.DataRow>().Select(r => Convert.ToDecimal(r[0]).ToString("0.##")));
            Assert.Empty(dialogs.Texts);
        }

        [Fact]
        public void J11_J12_J13_DeleteLinesAndTemplatesEditCategoriesAndExit()
        {
            Param("YS_CFMBYYSFQFMBFL", "N");
            // In save mode for treatments, the template's three lines come first and the editor's
            // two follow; the third row cannot be ticked.
            FrmPrescriptionTemplateQuote form = Open(new FrmPrescriptionTemplateQuote("4", 201, EditorExample.TemplateQuoteExample.EditorGrid("4"), ""));
            F<RadioButton>(form, "rbHos").PerformClick();
            F<TreeView>(form, "tvCategory").SelectedNode = Node(form, "常规检查");
            DataGridView zl = F<DataGridView>(form, "dgvZl");
            Assert.Equal(new[] { "血常规", "胸部正位片", "尿常规", "血常规", "胸部正位片" }, Column(zl, "dgvZl_Zlxmjc"));
            Assert.True(zl.Rows[2].Cells["dgvZl_select"].ReadOnly);
            ClickCell(zl, "dgvZl_Zlxmjc", 1);
            // Deleting a line asks first and then removes only the clicked row.
            Click(form, "btnDelete");
            Assert.Equal(new[] { "血常规", "尿常规", "血常规", "胸部正位片" }, Column(zl, "dgvZl_Zlxmjc"));
            ClickCell(F<DataGridView>(form, "dgvTemplate_tree"), "tree_Mbmc00", 0);
            // Deleting after a template row click removes that template from the list and from
            // XT_YZMB00.
            Click(form, "btnDelete");
            Assert.Equal(new[] { "您确定要删除该诊疗项目吗？", "您确定要删除该医嘱模板吗？" }, dialogs.Texts);
            Assert.Equal(0, F<DataGridView>(form, "dgvTemplate_tree").Rows.Count);
            Assert.Null(OracleDataAccess.ExecuteScalar("select MBID00 from XT_YZMB00 where MBID00 = 5"));

            TreeView tree = F<TreeView>(form, "tvCategory");
            tree.SelectedNode = tree.Nodes[0];
            // A new category under the root: its first label edit stores it and tags the node
            // 0107, and the second edit renames it in the database.
            F<ContextMenuStrip>(form, "contextMenuStrip1").Items["新建分类ToolStripMenuItem"].PerformClick();
            TreeNode added = tree.SelectedNode;
            Raise(tree, "OnAfterLabelEdit", new NodeLabelEditEventArgs(added, "体检"));
            Assert.Equal("0107", added.Tag);
            Raise(tree, "OnAfterLabelEdit", new NodeLabelEditEventArgs(added, "健康体检"));
            Assert.Equal("健康体检", OracleDataAccess.ExecuteScalar("select MBLBMC from XT_YZMBLB where MBLBBH = '0107'"));
            // Deleting removes both the XT_YZMBLB row and the tree node.
            F<ContextMenuStrip>(form, "contextMenuStrip1").Items["删除分类ToolStripMenuItem"].PerformClick();
            Assert.Null(OracleDataAccess.ExecuteScalar("select MBLBID from XT_YZMBLB where MBLBBH = '0107'"));
            Assert.DoesNotContain(added, Nodes(tree.Nodes));

            // a new sub-category of a collapsed category stays
            tree.SelectedNode = Node(form, "常规检查");
            tree.SelectedNode.Collapse();
            F<ContextMenuStrip>(form, "contextMenuStrip1").Items["新建分类ToolStripMenuItem"].PerformClick();
            // The label edit stores the row under the node's Tag code, and the node stays a child
            // of 常规检查.
            Raise(tree, "OnAfterLabelEdit", new NodeLabelEditEventArgs(tree.SelectedNode, "血液"));
            Assert.Equal("血液", OracleDataAccess.ExecuteScalar("select MBLBMC from XT_YZMBLB where MBLBBH = :mblbbh", new OracleParameter(":mblbbh", tree.SelectedNode.Tag)));
            Assert.Same(Node(form, "常规检查"), tree.SelectedNode.Parent);

            // the root: this scope's, not another scope's "01"
            tree.SelectedNode = tree.Nodes[0];
            F<ContextMenuStrip>(form, "contextMenuStrip1").Items["删除分类ToolStripMenuItem"].PerformClick();
            // Deleting the root clears every row with MBGS00 '2', while both rows with '0' remain.
            Assert.Equal("0", Convert.ToString(OracleDataAccess.ExecuteScalar("select count(*) from XT_YZMBLB where MBGS00 = '2'")));
            Assert.Equal("2", Convert.ToString(OracleDataAccess.ExecuteScalar("select count(*) from XT_YZMBLB where MBGS00 = '0'")));

            Click(form, "btnExit");
            // Exit either disposes the form or hides it.
            Assert.True(form.IsDisposed || !form.Visible);
        }

        [Fact]
        public void TreatmentQuoteSkipsStoppedItems()
        {
            Param("YS_CFMBYYSFQFMBFL", "N");
            FrmPrescriptionTemplateQuote form = Quote("4");
            F<RadioButton>(form, "rbHos").PerformClick();
            F<TreeView>(form, "tvCategory").SelectedNode = Node(form, "常规检查");
            DataGridView zl = F<DataGridView>(form, "dgvZl");
            // The stopped item is drawn in red and starts unticked; after two header clicks every
            // row is ticked, yet OK asks about that item and quotes only the other two.
            Assert.Equal(Color.Red, zl.Rows[2].DefaultCellStyle.ForeColor);
            Assert.Equal(new[] { "True", "True", "" }, Column(zl, "dgvZl_select"));
            ClickCell(zl, "dgvZl_select", -1);
            ClickCell(zl, "dgvZl_select", -1);
            Click(form, "btnOk");
            Assert.Equal("以下诊疗项目已停用：\r\n尿常规\r\n\r\n是否继续？", dialogs.Texts.Single());
            Assert.Equal(new[] { "血常规", "胸部正位片" }, Names(form.listSelect));
            // The template's remark comes back in bz0000.
            Assert.Equal("常规", form.bz0000);
        }
    }
}
