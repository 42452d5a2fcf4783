using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Com.Obvivio.OutpatientEMR.PrescriptionTemplateManager;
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
            Form picker = Application.OpenForms.Cast<Form>().Single(f => f.Text == "字典选择" && f.Visible);
            return picker.Controls.OfType<DataGridView>().Single().Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(((DataRowView)r.DataBoundItem)[column])).ToList();
        }

        private static string[] Row(string sql, params string[] columns)
        {
            DataRow row = ManagerHost.Query(sql).Rows[0];
            return columns.Select(c => Convert.ToString(row[c])).ToArray();
        }

        /// <summary>Makes a cell current and clicks it (sets the grid that Delete acts on).</summary>
        private static void ClickCell(DataGridView grid, int row, string column)
        {
            grid.CurrentCell = grid.Rows[row].Cells[column];
            ManagerHost.Raise(grid, "OnCellClick", new DataGridViewCellEventArgs(grid.CurrentCell.ColumnIndex, row));
        }

        [Fact]
        public void J6_TreatmentLinesWithPickersBodySiteSpecimenAndFreeText()
        {
            using (ManagerHost m = new ManagerHost("1"))
            {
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
                Assert.Equal("01", g.Rows[2].Cells["dgvZl_Bbid00"].Value);

                // a free-text item
                m.Dialogs.Handler = f =>
                {
                    if (!(f is FrmMsxyzTemplete)) return false;
                    f.Controls["txtMsxyz"].Text = "测血压";
                    ((Button)f.Controls["btnOk"]).PerformClick();
                    return true;
                };
                m.Get<CheckBox>("ckbSdsr").Checked = true;
                m.Type(g, 3, "dgvZl_Zlxmjc", 'c');
                Assert.Equal("测血压", g.Rows[3].Cells["dgvZl_Zlxmjc"].Value);
                m.Click("btnSave");
                Assert.Equal("保存成功！", m.Dialogs.Texts.Single());

                m.SelectTemplate("银翘散");
                m.SelectTemplate("上呼吸道感染");
                Assert.Equal(new[] { "血常规", "胸部正位片", "血常规", "测血压" }, m.Cells("dgvZl", "dgvZl_Zlxmjc"));
                Assert.Equal(new[] { "每日一次", "2", "胸部" }, new[] { "dgvZl_Pcmc00", "dgvZl_Mcsl00", "BWMC00" }.Select(c => Convert.ToString(g.Rows[1].Cells[c].FormattedValue)));
                Assert.Equal(new[] { "302", "1", "2.00", "胸部" }, Row("select * from XT_ZLMBMX where MBID00 = 2 and ZLXMID = 302", "ZLXMID", "PCID00", "MCSL00", "BWMC00"));
                Assert.Equal("01", Row("select * from XT_ZLMBMX where MBID00 = 2 and ZLXMID = 301 and MXID00 > 1", "BBID00").Single());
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
                Assert.Equal(new[] { "0.5", "3", "25" }, Row("select * from XT_ZLMBMX where MXID00 = 6", "XMZK00", "MCSL00", "XMJE00").Select(v => Convert.ToDouble(v).ToString()));
            }
        }
    }
}
