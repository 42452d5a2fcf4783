using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Medical.Control.DictionarySelector;
using Xunit;

namespace PrescriptionTemplateManager.Tests
{
    /// <summary>
    /// The manager's own pickers: what their match mode and row cap list, and Esc.
    /// </summary>
    public class SelectBoxTests
    {
        /// <summary>
        /// Opens a picker of the manager on a text and gives a column of its list; then Esc closes
        /// the list without a pick.
        /// </summary>
        private static List<string> Listed(ManagerHost m, string picker, string text, string column)
        {
            SelectBox box = m.Get<SelectBox>(picker);
            box.Text = text;
            box.txtSelectBox_DoubleClick(null, null);
            Application.DoEvents();
            DataGridView list = ManagerHost.PickerList();
            List<string> values = list.Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(((DataRowView)r.DataBoundItem)[column])).ToList();
            Assert.True(ManagerHost.Key(list, Keys.Escape));
            Assert.DoesNotContain(Application.OpenForms.Cast<Form>(), f => f.Text == "字典选择" && f.Visible);
            Assert.Empty(box.ReturnObject ?? new Hashtable());
            Assert.Equal(text, box.Text);
            return values;
        }

        [Fact]
        public void PickersListByTheirMatchModeUpToTheirCapAndEscPicksNothing()
        {
            using (ManagerHost m = new ManagerHost("1"))
            {
                // begin_with (diseases): 心脑血管病 (XNXGB), not 高血压 (GXY)
                Assert.Equal(new[] { "心脑血管病" }, Listed(m, "selTsbz", "X", "MC0000"));
                // Mach_PY (drugs): the name holds the text (the pinyin code: TemplateManagerTests J5)
                Assert.Equal(new[] { "阿莫西林胶囊", "布洛芬缓释胶囊", "头孢克肟胶囊" }, Listed(m, "selYpmc", "胶囊", "YPMC00"));
                // Contain (package items): a search column holds the text anywhere
                Assert.Equal(new[] { "体检套餐", "入职体检套餐", "老年体检套餐" }, Listed(m, "selTcxm", "TJ", "ZLXMJC").OrderBy(n => n, StringComparer.Ordinal));

                // at most Top (100) rows: 103 usage notes
                for (int i = 0; i < 100; i++)
                {
                    ManagerHost.Sql("insert into BM_YPYFSM (YFSMID, YFSMMC) values (:v, :k)", "9" + i, "说明" + i);
                }
                Assert.Equal(100, Listed(m, "selZf", "", "YFSMMC").Count);
            }
        }
    }
}
