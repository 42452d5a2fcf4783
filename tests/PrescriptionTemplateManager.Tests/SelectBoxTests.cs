using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Com.Obvivio.PubSystem.Common.Data;
using Medical.Control.DictionarySelector;
using Xunit;

namespace PrescriptionTemplateManager.Tests
{
    public class SelectBoxTests : IDisposable
    {
        private readonly Form form = new Form { Size = new Size(500, 400) };
        private readonly SelectBox box = new SelectBox { Location = new Point(10, 10) };
        private readonly List<string> events = new List<string>();

        public SelectBoxTests()
        {
            TestDb.Reset();
            form.Controls.Add(box);
            form.Show();
            box.SelectChange += () => events.Add("SelectChange");
            box.OnValueChanged += (s, e) => events.Add("OnValueChanged");
        }

        public void Dispose()
        {
            form.Dispose();
        }

        /// <summary>The settings of the manager's drug picker selYpmc.</summary>
        private static SelectSettingEntity DrugSetting()
        {
            SelectSettingEntity s = new SelectSettingEntity
            {
                TableName = "bm_yd0000",
                NameField = "ypmc00",
                WhereClause = "LBBH00 IN ('0','1', '3') AND TZRQ00 IS NULL",
                OrderClause = "PYSM00",
                SelectMatch = SelectMatch.Mach_PY,
                Top = "100",
                SelectorSize = new Size(412, 298),
            };
            s.FieldList.Add(new FieldEntity("YPMC00", "药品名称", 150));
            s.FieldList.Add(new FieldEntity("YPGG00", "规格", 100));
            s.SelectFieldList.Add(new SelectFieldEntity("PYSM00"));
            return s;
        }

        private Form Popup()
        {
            return Application.OpenForms.Cast<Form>().SingleOrDefault(f => f.Owner == form && f.Visible);
        }

        private DataGridView Grid()
        {
            return Popup().Controls.OfType<DataGridView>().Single();
        }

        private List<string> Shown(string column)
        {
            return Grid().Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(((DataRowView)r.DataBoundItem)[column])).ToList();
        }

        private List<string> Open(SelectSettingEntity setting, string text, string column)
        {
            box.Setting = setting;
            box.Text = text;
            box.txtSelectBox_DoubleClick(null, null);
            Application.DoEvents();
            return Shown(column);
        }

        private void Press(Keys key)
        {
            DataGridView grid = Grid();
            Message msg = Message.Create(grid.Handle, 0x100, (IntPtr)(int)key, IntPtr.Zero);
            Assert.True(grid.PreProcessMessage(ref msg));
            Application.DoEvents();
        }

        [Fact]
        public void DrugPickerFindsByPinyinLocatesAndPicksOnEnter()
        {
            Hashtable own = new Hashtable { { "OLD", 1 } };
            box.ReturnObject = own;
            Assert.Equal(new[] { "阿莫西林胶囊" }, Open(DrugSetting(), "amx", "YPMC00"));
            Form popup = Popup();
            Assert.Equal(new Size(412, 298), popup.Size);
            Assert.False(popup.ShowInTaskbar);
            Assert.Equal(new[] { "药品名称", "规格" }, Grid().Columns.Cast<DataGridViewColumn>().Select(c => c.HeaderText));
            Assert.True(popup.Top >= form.PointToScreen(new Point(0, box.Bottom)).Y - 1);

            box.Text = "胶囊";
            Assert.Equal(new[] { "阿莫西林胶囊", "布洛芬缓释胶囊", "头孢克肟胶囊" }, Shown("YPMC00"));
            box.Text = "";
            Assert.Equal(5, Shown("YPMC00").Count);
            box.Locate("ypnm00", "10005");
            Assert.Equal("头孢克肟胶囊", ((DataRowView)Grid().CurrentRow.DataBoundItem)["YPMC00"]);
            box.Locate("YPNM00", "10001");
            Assert.Equal("阿莫西林胶囊", ((DataRowView)Grid().CurrentRow.DataBoundItem)["YPMC00"]);

            Press(Keys.Enter);
            Assert.Null(Popup());
            Assert.Same(own, box.ReturnObject);
            Assert.False(own.ContainsKey("OLD"));
            Assert.Equal("阿莫西林胶囊", own["YPMC00"]);
            Assert.Equal("10001", own["YPNM00"].ToString());
            Assert.True(own.ContainsKey("TZRQ00"));
            Assert.Null(own["TZRQ00"]);
            Assert.Equal("阿莫西林胶囊", box.Text);
            Assert.Equal(new[] { "SelectChange", "OnValueChanged" }, events);
        }

        [Fact]
        public void EscClosesWithoutPick()
        {
            Open(DrugSetting(), "", "YPMC00");
            Press(Keys.Escape);
            Assert.Null(Popup());
            Assert.Null(box.ReturnObject);
            Assert.Empty(events);
            box.Locate("YPNM00", "10001");
        }

        [Fact]
        public void MatchModesWhereOrderAndTop()
        {
            Func<SelectMatch, string, List<string>> open = (match, text) =>
            {
                SelectSettingEntity s = new SelectSettingEntity { TableName = "bm_ypyfsm", NameField = "yfsmmc", OrderClause = "YFSMID", SelectMatch = match };
                s.SelectFieldList.Add(new SelectFieldEntity("YFSMMC"));
                s.SelectFieldList.Add(new SelectFieldEntity("PYSM00"));
                return Open(s, text, "YFSMMC");
            };
            Assert.Equal(new[] { "饭后" }, open(SelectMatch.In, "FH"));
            Assert.Empty(open(SelectMatch.In, "F"));
            Assert.Equal(new[] { "睡前", "饭前" }, open(SelectMatch.Contain, "Q"));
            Assert.Equal(new[] { "睡前", "饭前" }, open(SelectMatch.Lilke, "Q"));
            Assert.Equal(new[] { "饭后", "饭前" }, open(SelectMatch.begin_with, "F"));
            Assert.Equal(new[] { "饭后", "饭前" }, open(SelectMatch.Mach_PY, "f"));
            Assert.Equal(new[] { "睡前", "饭前" }, open(SelectMatch.Mach_PY, "前"));
            Assert.Equal(3, open(SelectMatch.Contain, "").Count);

            SelectSettingEntity tsbz = new SelectSettingEntity
            {
                TableName = "(select distinct BH0000,pysm00,wbsm00,MC0000,MZZYBZ,TSBZFL,SFYX00 from BM_TSBZB0 )",
                NameField = "MC0000",
                WhereClause = "SFYX00='1' AND TSBZFL='0' AND MZZYBZ IN( '0','2')",
                OrderClause = "BH0000 desc",
                SelectMatch = SelectMatch.begin_with,
                Top = "1",
            };
            tsbz.SelectFieldList.Add(new SelectFieldEntity("PYSM00"));
            Assert.Equal(new[] { "糖尿病" }, Open(tsbz, "", "MC0000"));
            tsbz.Top = "100";
            Assert.Equal(new[] { "高血压" }, Open(tsbz, "G", "MC0000"));
        }

        [Fact]
        public void BodySitesOfAnExaminationItemThroughSfZsGetflidstr()
        {
            string exists = " exists (select 1 from BM_JCMLBW  where instr((select ',' || JCMLID || ',' || SF_ZS_GETFLIDSTR(JCMLID) || ',' from BM_ZLZD00 "
                + "                      where ZLXMID = {0}),  ',' || JCMLID || ',') > 0 and BWBH00 = a.ZDMSH0)";
            Func<long, int> count = id => OracleDataAccess.ExecuteDataSet("select 1 from BM_ZDMS00 a where " + string.Format(exists, id)).Tables[0].Rows.Count;
            Assert.Equal(3, count(302));
            Assert.Equal(0, count(301));

            SelectSettingEntity s = new SelectSettingEntity
            {
                TableName = "BM_ZDMS00 a",
                NameField = "ZDMSMC",
                WhereClause = string.Format(exists, 302),
                OrderClause = "ZDMSH0",
                SelectMatch = SelectMatch.Mach_PY,
            };
            Assert.Equal(new[] { "胸部", "腹部", "头颅" }, Open(s, "", "ZDMSMC"));
            Assert.Equal(new[] { "头颅" }, Open(s, "TL", "ZDMSMC"));
        }

        [Fact]
        public void ColumnsReadFromResourceText()
        {
            FieldEntity f = (FieldEntity)TypeDescriptor.GetConverter(typeof(FieldEntity)).ConvertFromInvariantString("YPMC00:药品名称:120");
            Assert.Equal(new object[] { "YPMC00", "药品名称", 120 }, new object[] { f.FieldName, f.Caption, f.Width });
            f = (FieldEntity)TypeDescriptor.GetConverter(typeof(FieldEntity)).ConvertFromInvariantString("PYSM00");
            Assert.Equal(new object[] { "PYSM00", "PYSM00", FieldEntity.DefaultWidth }, new object[] { f.FieldName, f.Caption, f.Width });
            SelectFieldEntity sf = (SelectFieldEntity)TypeDescriptor.GetConverter(typeof(SelectFieldEntity)).ConvertFromInvariantString(" PYSM00 ");
            Assert.Equal("PYSM00", sf.FieldName);
        }
    }
}
