using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Com.Obvivio.OutpatientEMR.PrescriptionTemplateManager;
using DevComponents.DotNetBar;
using Xunit;

namespace PrescriptionTemplateManager.Tests
{
    /// <summary>
    /// The lines of a template (treatment, herbal, linked diseases), their deletion and order,
    /// package settings and import, driven through the manager as a user drives it.
    /// </summary>
    public class TemplateManagerLineTests
    {
        /// <summary>The values of a column in the open picker's list.</summary>
        private static List<string> Listed(string column)
        {
            // Reads each row's bound DataRowView, so a column of the picker's table can be read
            // even if the list does not show it; PickerList fails unless exactly one visible
            // picker is open.
            return ManagerHost.PickerList().Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(((DataRowView)r.DataBoundItem)[column])).ToList();
        }

        /// <summary>
        /// Returns the named columns of the query's first row as text, in the order asked; an empty
        /// result throws on Rows[0].
        /// </summary>
        private static string[] Row(string sql, params string[] columns)
        {
            DataRow row = ManagerHost.Query(sql).Rows[0];
            return columns.Select(c => Convert.ToString(row[c])).ToArray();
        }

        /// <summary>The first row of a query with the value bound to :v, as texts.</summary>
        private static string[] First(string sql, object v)
        {
            // ItemArray follows the select list, so the texts come back in the order the query
            // names its columns; a NULL becomes "" through Convert.ToString.
            return ManagerHost.Query(sql, v).Rows[0].ItemArray.Select(Convert.ToString).ToArray();
        }

        /// <summary>Makes a cell current and clicks it (sets the grid that Delete acts on).</summary>
        private static void ClickCell(DataGridView grid, int row, string column)
        {
            // Setting CurrentCell alone raises no CellClick, so the click is raised by reflection
            // afterwards.
            grid.CurrentCell = grid.Rows[row].Cells[column];
            ManagerHost.Raise(grid, "OnCellClick", new DataGridViewCellEventArgs(grid.CurrentCell.ColumnIndex, row));
        }

        /// <summary>
        /// Treatment lines in scope 1: picker-driven item, frequency and quantity, a body site, a
        /// specimen, a free-text line, then package amounts in scope 2 and charge-item lines when
        /// YS_SFXMKQYY is "Y".
        /// </summary>
        [Fact]
        public void J6_TreatmentLinesWithPickersBodySiteSpecimenAndFreeText()
        {
            using (ManagerHost m = new ManagerHost("1"))
            {
                // After each pick the manager moves the current cell on; the asserts check that it
                // moves from item to frequency and then to quantity.
                DataGridView g = m.Grid("dgvZl");
                m.Click("btnModify");
                m.Type(g, 1, "dgvZl_Zlxmjc", 'x');
                ManagerHost.Pick("ZLXMJC", "胸部正位片");
                Assert.Equal("dgvZl_Pcmc00", g.CurrentCell.OwningColumn.Name);
                m.Type(g, 1, "dgvZl_Pcmc00", 'm');
                ManagerHost.Pick("PCMC00", "每日一次");
                Assert.Equal("dgvZl_Mcsl00", g.CurrentCell.OwningColumn.Name);
                m.Edit(g, 1, "dgvZl_Mcsl00", "2");
                // body sites of the item's examination catalogue (放射: X线, CT, 头颅CT增强)
                m.Type(g, 1, "BWMC00", ' ');
                Assert.Equal(new[] { "胸部", "腹部", "头颅" }, Listed("ZDMSMC"));
                ManagerHost.Pick("ZDMSMC", "胸部");
                m.Type(g, 2, "dgvZl_Zlxmjc", 'x');
                ManagerHost.Pick("ZLXMJC", "血常规");
                // The cell's value is the specimen id "01"; its formatted text is 静脉血, as checked
                // after the reload.
                Assert.Equal("01", g.Rows[2].Cells["dgvZl_Bbid00"].Value);

                // a free-text item
                m.Dialogs.Handler = f =>
                {
                    if (!(f is FrmMsxyzTemplete)) return false;
                    f.Controls["txtMsxyz"].Text = "测血压";
                    ((Button)f.Controls["btnOk"]).PerformClick();
                    return true;
                };
                // With ckbSdsr checked, the key typed in the item cell leads to the free-text
                // dialog, whose text becomes the cell's value.
                m.Get<CheckBox>("ckbSdsr").Checked = true;
                m.Type(g, 3, "dgvZl_Zlxmjc", 'c');
                Assert.Equal("测血压", g.Rows[3].Cells["dgvZl_Zlxmjc"].Value);
                m.Click("btnSave");
                Assert.Equal("保存成功！", m.Dialogs.Texts.Single());

                // Leaving and reselecting the template reloads its lines from the database.
                m.SelectTemplate("银翘散");
                m.SelectTemplate("上呼吸道感染");
                // Row 0 is the sample's own 血常规; rows 1 to 3 are the ones added above.
                Assert.Equal(new[] { "血常规", "胸部正位片", "血常规", "测血压" }, m.Cells("dgvZl", "dgvZl_Zlxmjc"));
                Assert.Equal(new[] { "每日一次", "2", "胸部" }, new[] { "dgvZl_Pcmc00", "dgvZl_Mcsl00", "BWMC00" }.Select(c => Convert.ToString(g.Rows[1].Cells[c].FormattedValue)));
                // Compared as text, so the quantity's form as the query returns it ("2.00") is
                // part of the check.
                Assert.Equal(new[] { "302", "1", "2.00", "胸部" }, Row("select * from XT_ZLMBMX where MBID00 = 2 and ZLXMID = 302", "ZLXMID", "PCID00", "MCSL00", "BWMC00"));
                // MXID00 > 1 leaves out the template's first line, so the 血常规 added in row 2 is
                // the one read.
                Assert.Equal(new[] { "01", "静脉血" }, Row("select * from XT_ZLMBMX where MBID00 = 2 and ZLXMID = 301 and MXID00 > 1", "BBID00", "BB0000"));
                Assert.Equal("静脉血", m.Cells("dgvZl", "dgvZl_Bbid00")[2]);
                // A free-text line is saved with item id 0 and a quantity of 1 that was never
                // typed.
                Assert.Equal(new[] { "0", "1.00" }, Row("select * from XT_ZLMBMX where MBID00 = 2 and ZLXMJC = '测血压'", "ZLXMID", "MCSL00"));
            }

            // discount and reduction of a package's line: the amount is recomputed
            using (ManagerHost m = new ManagerHost("2"))
            {
                m.Select("全院模板\\入职体检");
                DataGridView g = m.Grid("dgvZl");
                m.Click("btnModify");
                m.Edit(g, 0, "dgvZl_Zkl000", "0.5");
                Assert.Equal("15", Convert.ToString(g.Rows[0].Cells["dgvZl_Xmje00"].Value));
                m.Edit(g, 0, "dgvZl_Mcsl00", "3");
                Assert.Equal("25", Convert.ToString(g.Rows[0].Cells["dgvZl_Xmje00"].Value));
                m.Click("btnSave");
                // Parsing to double and back gives "0.5" and "25" whatever scale the columns
                // return.
                Assert.Equal(new[] { "0.5", "3", "25" }, Row("select * from XT_ZLMBMX where MXID00 = 6", "XMZK00", "MCSL00", "XMJE00").Select(v => Convert.ToDouble(v).ToString()));

                // a new template in a category that has none recomputes its amounts too
                m.Select("全院模板\\老年体检");
                // btnAdd in a category with no templates starts a new template with an empty grid.
                m.Click("btnAdd");
                m.Type(g, 0, "dgvZl_Zlxmjc", 'x');
                ManagerHost.Pick("ZLXMJC", "血常规");
                // Enter sets the values without an editor or key events, and the amount still
                // updates to 10 from the discount.
                ManagerHost.Enter(g, 0, "dgvZl_Xmjm00", "0");
                ManagerHost.Enter(g, 0, "dgvZl_Zkl000", "0.5");
                Assert.Equal("10", Convert.ToString(g.Rows[0].Cells["dgvZl_Xmje00"].Value));
            }

            // a charge item (YS_SFXMKQYY "Y"): the row's type 材料 opens the charge-item picker; it
            // saves as a charge line of order type 2, reloads with its name and saves again unchanged
            using (ManagerHost m = new ManagerHost("1", "YS_SFXMKQYY", "Y"))
            {
                DataGridView g = m.Grid("dgvZl");
                m.Click("btnModify");
                // Setting the type code to "1" shows as 材料, so the column maps codes to texts.
                ManagerHost.Enter(g, 0, "dgvZl_Zlsfbz", "1");
                Assert.Equal("材料", m.Cells("dgvZl", "dgvZl_Zlsfbz").Single());
                m.Type(g, 0, "dgvZl_Zlxmjc", 'y');
                // The picker now lists charge items (column XMMC00) instead of treatment items.
                ManagerHost.Pick("XMMC00", "一次性换药包");
                m.Click("btnSave");
                // The expected saved line: item id 0, an item text of a single space, charge item
                // 401 with its name, type flag 1 and order type 2.
                string[] line = { "0", " ", "401", "一次性换药包", "1", "2" };
                Assert.Equal(line, Row("select * from XT_ZLMBMX where MXID00 = 1", "ZLXMID", "ZLXMJC", "SFXMID", "SFXMMC", "ZLSFBZ", "YZLB00"));
                m.SelectTemplate("银翘散");
                m.SelectTemplate("上呼吸道感染");
                Assert.Equal("一次性换药包", m.Cells("dgvZl", "dgvZl_Zlxmjc").Single());
                m.Click("btnModify");
                m.Click("btnSave");
                // Saving the reloaded line without changes must write the identical row, and both
                // saves report success.
                Assert.Equal(line, Row("select * from XT_ZLMBMX where MXID00 = 1", "ZLXMID", "ZLXMJC", "SFXMID", "SFXMMC", "ZLSFBZ", "YZLB00"));
                Assert.Equal(2, m.Dialogs.Texts.Count(t => t == "保存成功！"));
            }
        }

        /// <summary>
        /// A new herbal template with four herbs, days, decoction, usage, delivery and a
        /// fixed-formula stock, then the stock cleared when the flag is unchecked.
        /// </summary>
        [Fact]
        public void J7_HerbalLinesDaysUsageInstructionsFixedFormulaAndDelivery()
        {
            using (ManagerHost m = new ManagerHost("2"))
            {
                m.Select("全院模板\\常规检查");
                m.Click("btnAdd");
                m.Get<TextBox>("txtMbmc00").Text = "清热协定方";
                // Tab 2 holds the herbal grid dgvZy.
                m.Get<SuperTabControl>("superTabControl1").SelectedTabIndex = 2;
                DataGridView g = m.Grid("dgvZy");
                // three herbs a row, the fourth on the next row
                string[,] herbs = { { "金银花", "12", "先煎" }, { "连翘", "10", "后下" }, { "甘草", "6", "先煎" }, { "连翘", "8", "后下" } };
                for (int i = 0; i < 4; i++)
                {
                    // Herb i goes to row i / 3 and block i % 3 + 1: herbs 0 to 2 fill blocks _1 to
                    // _3 of row 0, and herb 3 goes to block _1 of row 1.
                    string b = "_" + (i % 3 + 1);
                    m.Type(g, i / 3, "dgvZy_Ypmc00" + b, 'j');
                    ManagerHost.Pick("YDYPMC", herbs[i, 0]);
                    // After a herb is picked, the current cell moves to the dose of the same
                    // block.
                    Assert.Equal("dgvZy_Jl0000" + b, g.CurrentCell.OwningColumn.Name);
                    m.Edit(g, i / 3, "dgvZy_Jl0000" + b, herbs[i, 1]);
                    m.Type(g, i / 3, "dgvZy_Xmyfmc" + b, 'x');
                    ManagerHost.Pick("YPYFMC", herbs[i, 2]);
                }
                m.Get<TextBox>("txtTs").Text = "7";
                m.Get<ComboBox>("cbCyzjyf").SelectedValue = "22";
                m.Get<TextBox>("txtZf").Text = "温服";
                m.Get<ComboBox>("cmbFs").SelectedValue = "2";
                CheckBox xdf = m.Get<CheckBox>("ckbXDF");
                Assert.True(xdf.Visible && xdf.Enabled);
                xdf.Checked = true;
                Assert.True(m.Get<TextBox>("txtXdfkc").Enabled);
                // A six-digit stock is refused with a message and nothing is saved; the second
                // save with 50 succeeds.
                m.Get<TextBox>("txtXdfkc").Text = "100000";
                m.Click("btnSave");
                Assert.Empty(ManagerHost.Column("select MBID00 from XT_YZMB00 where MBMC00 = '清热协定方'"));
                m.Get<TextBox>("txtXdfkc").Text = "50";
                m.Click("btnSave");
                Assert.Equal(new[] { "协定方库存不能超过5位数！", "保存成功！" }, m.Dialogs.Texts);
                string mbid = ManagerHost.Column("select MBID00 from XT_YZMB00 where MBMC00 = '清热协定方'").Single();

                m.SelectTemplate("血常规检查");
                m.SelectTemplate("清热协定方");
                // Index 1 is the new template, listed after 血常规检查 in 常规检查.
                Assert.Equal("草", m.Cells("dgvTemplate", "dgvTemplate_Mbnrbz")[1]);
                // Row 1 holds only the fourth herb, so its blocks _2 and _3 are empty.
                Assert.Equal(new[] { "金银花", "连翘" }, m.Cells("dgvZy", "dgvZy_Ypmc00_1"));
                Assert.Equal(new[] { "10", "" }, m.Cells("dgvZy", "dgvZy_Jl0000_2"));
                Assert.Equal(new[] { "先煎", "" }, m.Cells("dgvZy", "dgvZy_Xmyfmc_3"));
                Assert.Equal(new[] { "7", "代煎", "温服", "快递到家", "True", "50" }, new[] { m.Get<TextBox>("txtTs").Text, m.Get<ComboBox>("cbCyzjyf").Text,
                    m.Get<TextBox>("txtZf").Text, m.Get<ComboBox>("cmbFs").Text, xdf.Checked.ToString(), m.Get<TextBox>("txtXdfkc").Text });
                Assert.Equal(new[] { "22", "50", "2", "快递到家" }, First("select ZYZJYF, XDFKC0, DJFS00, DJFSMC from XT_YZMB00 where MBID00 = :v", mbid));
                // Each herb is its own line in typing order (ZNXH00); the days and usage typed
                // once on the header appear on every line, and the repeated 连翘 (20002) stays two
                // lines.
                Assert.Equal(new[] { "20001 12 11 7 温服 1", "20002 10 12 7 温服 1", "20003 6 11 7 温服 1", "20002 8 12 7 温服 1" }, ManagerHost.Column(
                    "select concat_ws(' ', YPNM00, round(JL0000), YFID00, TS0000, YYZF00, XDFBZ0) from XT_YPMBMX where YPLB00 = '1' and MBID00 = :v order by ZNXH00", mbid));

                // no longer a fixed formula: the stock is cleared
                m.Click("btnModify");
                // Unchecking the fixed-formula flag and saving clears the header's stock to NULL
                // ("") and sets each line's flag to 0; First reads only the first joined row.
                xdf.Checked = false;
                m.Click("btnSave");
                Assert.Equal(new[] { "", "0" }, First("select a.XDFKC0, b.XDFBZ0 from XT_YZMB00 a, XT_YPMBMX b where a.MBID00 = b.MBID00 and a.MBID00 = :v", mbid));
            }
        }

        /// <summary>
        /// Links diseases to template 2 through the picker, refuses a duplicate, saves the codes
        /// and names on the header, then removes each link with a confirmation.
        /// </summary>
        [Fact]
        public void J8J9_LinkedDiseasesAddedWithSpaceDuplicateRefusedSavedAndRemoved()
        {
            using (ManagerHost m = new ManagerHost("1"))
            {
                // Tab 3 holds the disease grid dgvBz.
                m.Get<SuperTabControl>("superTabControl1").SelectedTabIndex = 3;
                DataGridView bz = m.Grid("dgvBz");
                m.Click("btnModify");
                string[,] picks = { { "g", "高血压" }, { "g", "高血压" }, { "x", "心脑血管病" } };
                for (int i = 0; i < 3; i++)
                {
                    // Math.Min(i, 1) puts pick 0 in row 0 and picks 1 and 2 both in row 1: the
                    // duplicate 高血压 in row 1 is refused with a message, and 心脑血管病 then takes that
                    // row.
                    int row = Math.Min(i, 1);
                    bz.CurrentCell = bz.Rows[row].Cells["BZMC00"];
                    bz.BeginEdit(true);
                    bz.EditingControl.Text = picks[i, 0];
                    // Space released in the name editor opens the disease picker on the typed
                    // text.
                    ManagerHost.Raise(bz.EditingControl, "OnKeyUp", new KeyEventArgs(Keys.Space));
                    ManagerHost.Pick("MC0000", picks[i, 1]);
                    Application.DoEvents();
                    // Moving to PYSM00 ends the edit of the name cell before the next pick.
                    bz.CurrentCell = bz.Rows[row].Cells["PYSM00"];
                }
                Assert.Equal(new[] { "高血压", "心脑血管病" }, m.Cells("dgvBz", "BZMC00"));
                m.Click("btnSave");
                Assert.Equal(new[] { "已存在当前病种!", "保存成功！" }, m.Dialogs.Texts);
                // The links are stored as comma-joined codes and names in row order.
                Assert.Equal(new[] { "M001,M00", "高血压,心脑血管病" }, Row("select * from XT_YZMB00 where MBID00 = 2", "GLBZBH", "GLBZMC"));

                m.SelectTemplate("银翘散");
                Assert.Empty(m.Cells("dgvBz", "BZMC00"));
                m.SelectTemplate("上呼吸道感染");
                Assert.Equal(new[] { "高血压", "心脑血管病" }, m.Cells("dgvBz", "BZMC00"));
                Assert.Equal(new[] { "GXY", "XNXGB" }, m.Cells("dgvBz", "PYSM00"));
                // The template's content flag reads 西诊关 while diseases are linked and 西诊 again
                // once none remain.
                Assert.Equal("西诊关", m.Cells("dgvTemplate", "dgvTemplate_Mbnrbz")[0]);

                // remove one link (M00, a prefix of the other's code), then the other
                for (int left = 1; left >= 0; left--)
                {
                    // left = 1 deletes row 1 (M00) and leaves one row; left = 0 deletes row 0 and
                    // leaves none.
                    ClickCell(bz, left, "BZMC00");
                    m.Click("btnDelete");
                    Assert.Equal(left, bz.Rows.Cast<DataGridViewRow>().Count(r => !r.IsNewRow));
                }
                Assert.Equal("您确定要删除该关联病种吗？", m.Dialogs.Texts.Last());
                // With no link left both header fields read "" (NULL or empty).
                Assert.Equal(new[] { "", "" }, Row("select * from XT_YZMB00 where MBID00 = 2", "GLBZBH", "GLBZMC"));
                m.Click("btnRefesh");
                m.Select("内科模板\\呼吸道感染");
                Assert.Equal("西诊", m.Cells("dgvTemplate", "dgvTemplate_Mbnrbz")[0]);
            }
        }

        /// <summary>
        /// Deletes two western lines at once, the only treatment line, and one herb, each after its
        /// own confirmation, checking grids and database.
        /// </summary>
        [Fact]
        public void J9_DeleteWesternTreatmentAndHerbalLines()
        {
            using (ManagerHost m = new ManagerHost("1"))
            {
                DataGridView xcy = m.Grid("dgvXcy");
                ClickCell(xcy, 1, "dgvXcy_Ypmc00");
                xcy.Rows[3].Cells["dgvXcy_Ypmc00"].Selected = true;
                m.Click("btnDelete");
                Assert.Equal(new[] { "阿莫西林胶囊", "复方甘草片" }, m.Cells("dgvXcy", "dgvXcy_Ypmc00"));
                Assert.Equal(new[] { "3", "5" }, ManagerHost.Column("select MXID00 from XT_YPMBMX where MBID00 = 2 order by MXID00"));

                m.Get<SuperTabControl>("superTabControl1").SelectedTabIndex = 1;
                ClickCell(m.Grid("dgvZl"), 0, "dgvZl_Zlxmjc");
                m.Click("btnDelete");
                Assert.Empty(m.Cells("dgvZl", "dgvZl_Zlxmjc"));
                Assert.Empty(ManagerHost.Column("select MXID00 from XT_ZLMBMX where MBID00 = 2"));

                m.SelectTemplate("银翘散");
                // Deleting 连翘 from block _2 of 银翘散 moves 甘草 from block _3 into _2.
                ClickCell(m.Grid("dgvZy"), 0, "dgvZy_Ypmc00_2");
                m.Click("btnDelete");
                Assert.Equal(new[] { "金银花", "甘草" }, new[] { "dgvZy_Ypmc00_1", "dgvZy_Ypmc00_2" }.Select(c => m.Cells("dgvZy", c).Single()));
                Assert.Equal(new[] { "7", "9" }, ManagerHost.Column("select MXID00 from XT_YPMBMX where MBID00 = 3 order by MXID00"));
                Assert.Equal(new[] { "您确定要删除该西成药吗？", "您确定要删除该诊疗项目吗？", "您确定要删除该中药吗？" }, m.Dialogs.Texts);
            }
        }

        /// <summary>
        /// Reorders western lines, a herbal row and treatment lines, checking that the order
        /// survives a refresh without a save.
        /// </summary>
        [Fact]
        public void J10_WesternHerbalAndTreatmentLinesMoveUpAndDownKeptAfterRefresh()
        {
            // herbal usage not required: 银翘散's 甘草 has none
            using (ManagerHost m = new ManagerHost("1", "YS_CFMBWHZCYXMYFSFBT", "N"))
            {
                DataGridView xcy = m.Grid("dgvXcy");
                // Row 2 moved up gives 阿莫西林, 复方甘草片, 感冒清热, 头孢克肟; row 0 moved down then swaps the
                // first two.
                foreach (int row in new[] { 2, 0 })
                {
                    xcy.CurrentCell = xcy.Rows[row].Cells["dgvXcy_Ypmc00"];
                    // The mouse click makes this grid the one the up and down buttons act on.
                    ManagerHost.MouseClick(xcy);
                    m.Click(row == 2 ? "btn_UP" : "btn_Down");
                }
                Assert.Equal(new[] { "复方甘草片", "阿莫西林胶囊", "感冒清热颗粒", "头孢克肟胶囊" }, m.Cells("dgvXcy", "dgvXcy_Ypmc00"));

                // a fourth herb on a second row of 银翘散, then that row moved up
                m.SelectTemplate("银翘散");
                DataGridView zy = m.Grid("dgvZy");
                m.Click("btnModify");
                m.Type(zy, 1, "dgvZy_Ypmc00_1", 'g');
                ManagerHost.Pick("YDYPMC", "甘草");
                m.Click("btnSave");
                Assert.Equal(new[] { "金银花", "甘草" }, m.Cells("dgvZy", "dgvZy_Ypmc00_1"));
                zy.CurrentCell = zy.Rows[1].Cells["dgvZy_Ypmc00_1"];
                ManagerHost.MouseClick(zy);
                // Moves row 1, which holds only the new 甘草, above row 0.
                m.Click("btn_UP");

                m.Click("btnRefesh");
                m.Select("内科模板\\呼吸道感染");
                m.SelectTemplate("上呼吸道感染");
                Assert.Equal(new[] { "复方甘草片", "阿莫西林胶囊", "感冒清热颗粒", "头孢克肟胶囊" }, m.Cells("dgvXcy", "dgvXcy_Ypmc00"));
                m.SelectTemplate("银翘散");
                // Reads all three blocks of both rows and drops the empty ones, so the moved 甘草
                // comes first.
                Assert.Equal(new[] { "甘草", "金银花", "连翘", "甘草" }, new[] { 0, 1 }.SelectMany(r => new[] { 1, 2, 3 }.Select(b => Convert.ToString(zy.Rows[r].Cells["dgvZy_Ypmc00_" + b].Value))).Where(n => n != ""));
                // Only the herb's save shows a dialog; the moves are stored without one.
                Assert.Equal(new[] { "保存成功！" }, m.Dialogs.Texts);
            }

            using (ManagerHost m = new ManagerHost("2"))
            {
                DataGridView zl = m.Grid("dgvZl");
                // Row 2 (尿常规) moves up above 胸部正位片.
                zl.CurrentCell = zl.Rows[2].Cells["dgvZl_Zlxmjc"];
                ManagerHost.MouseClick(zl);
                m.Click("btn_UP");
                m.Click("btnRefesh");
                m.Select("全院模板\\常规检查");
                Assert.Equal(new[] { "血常规", "尿常规", "胸部正位片" }, m.Cells("dgvZl", "dgvZl_Zlxmjc"));
                Assert.Empty(m.Dialogs.Texts);
            }
        }

        /// <summary>
        /// Imports a category of another department into 呼吸道感染 through the import dialog and checks
        /// the imported template and its lines.
        /// </summary>
        [Fact]
        public void J12_ImportInDepartmentScopeThenTheManagerShowsTheImportedTemplates()
        {
            using (ManagerHost m = new ManagerHost("1"))
            {
                // 外科门诊's category 换药 into 呼吸道感染, then the dialog closed
                m.Dialogs.Handler = f =>
                {
                    if (!(f is FrmImportTemplete)) return false;
                    // BeginInvoke queues the steps on the dialog's thread, so they run only after
                    // the handler has returned and the dialog processes messages.
                    f.BeginInvoke((Action)(() =>
                    {
                        // Pairs of combo name and text, set in order: source department, source
                        // node, import type and destination node.
                        foreach (string[] pick in new[] { new[] { "cmb_SourceDept", "外科门诊" }, new[] { "cmb_SourceNode", "换药" }, new[] { "cmb_Type", "选择节点" }, new[] { "cmb_DesNode", "呼吸道感染" } })
                        {
                            ComboBox combo = (ComboBox)f.Controls.Find(pick[0], true).Single();
                            // Setting SelectedIndex raises no SelectionChangeCommitted, so that
                            // event is raised by reflection after each choice.
                            combo.SelectedIndex = combo.FindStringExact(pick[1]);
                            ManagerHost.Raise(combo, "OnSelectionChangeCommitted", EventArgs.Empty);
                        }
                        ((Button)f.Controls.Find("btn_Import", true).Single()).PerformClick();
                        f.Close();
                    }));
                    return true;
                };
                m.Click("btn_ImportTemplete");
                Assert.Equal("导入成功", m.Dialogs.Texts.Single());
                m.Select("内科模板\\呼吸道感染");
                // The imported template is listed after the category's three existing templates.
                Assert.Equal(new[] { "上呼吸道感染", "银翘散", "停用的感冒方", "外科换药" }, m.Cells("dgvTemplate", "dgvTemplate_Mbmc00"));
                m.SelectTemplate("外科换药");
                Assert.Equal("布洛芬缓释胶囊", m.Cells("dgvXcy", "dgvXcy_Ypmc00").Single());
                Assert.Equal("换药", m.Cells("dgvZl", "dgvZl_Zlxmjc").Single());
            }
        }
    }
}
