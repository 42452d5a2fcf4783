/*
 * Drives the template import dialog as a user would and checks the result in the dialog texts and
 * in the XT_YZMB00, XT_YPMBMX and XT_ZLMBMX tables. The form is shown, and combo boxes are picked
 * with the committed-selection event raised. Buttons are clicked through PerformClick. One test
 * creates a target category and imports a source category's templates into it. The other walks
 * through each refused import, then opens the form under a sign-in whose department is not a
 * clinic and checks which target is chosen.
 */
using System;
using System.Collections.Generic;
using System.Data.OracleClient;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Com.Obvivio.OutpatientEMR.Entity.Common;
using Com.Obvivio.OutpatientEMR.PrescriptionTemplateManager;
using Com.Obvivio.PubSystem.Common.Data;
using Com.Obvivio.PubSystem.Common.Util;
using com.obvivio.his.model.emr.dto;
using Xunit;

namespace PrescriptionTemplateManager.Tests
{
    public class ImportTemplateTests
    {
        public ImportTemplateTests()
        {
            // xUnit creates a new instance per test, so each test begins from the reset data.
            TestDb.Reset();
        }

        private static T Find<T>(Form form, string name) where T : Control
        {
            // Searches nested controls too; Single throws when the name matches no control or more
            // than one.
            return (T)form.Controls.Find(name, true).Single();
        }

        /// <summary>
        /// Picks an item as a user does, raising SelectionChangeCommitted.
        /// </summary>
        private static void Pick(ComboBox combo, Func<object, bool> match)
        {
            // Setting SelectedIndex in code raises SelectedIndexChanged but not
            // SelectionChangeCommitted, so the protected raiser is invoked by reflection; with no
            // matching item FindIndex gives -1 and the selection is cleared.
            combo.SelectedIndex = combo.Items.Cast<object>().ToList().FindIndex(i => match(i));
            typeof(ComboBox).GetMethod("OnSelectionChangeCommitted", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(combo, new object[] { EventArgs.Empty });
        }

        private static List<string> TemplatesOf(object mblbid)
        {
            // Template names of one category in PLXH00 order, so whole lists can be compared.
            return OracleDataAccess.ExecuteDataSet("select MBMC00 from XT_YZMB00 where MBLBID = :mblbid order by PLXH00",
                new OracleParameter(":mblbid", mblbid)).Tables[0].Rows.Cast<System.Data.DataRow>().Select(r => (string)r[0]).ToList();
        }

        [Fact]
        public void ImportIntoANewTargetCategory()
        {
            using (Dialogs dialogs = new Dialogs())
            using (FrmImportTemplete form = new FrmImportTemplete())
            {
                // DoEvents lets the messages queued by showing the form run before any control is
                // read.
                form.Show();
                Application.DoEvents();
                ComboBox desDept = Find<ComboBox>(form, "cmb_DesDept");
                Assert.Equal("内科门诊", desDept.Text);
                Pick(Find<ComboBox>(form, "cmb_SourceDept"), i => ((NameValueEntity)i).Value == "外科门诊");
                ComboBox sourceNode = Find<ComboBox>(form, "cmb_SourceNode");
                Pick(sourceNode, i => ((Xt_yzmblbDTO)i).Mblbmc == "换药");

                Find<TextBox>(form, "txt_TempleteName").Text = "外科导入";
                // Creating the node selects it in cmb_DesNode and makes that box visible, which
                // the following asserts rely on.
                Find<Button>(form, "btn_createNode").PerformClick();
                ComboBox desNode = Find<ComboBox>(form, "cmb_DesNode");
                Xt_yzmblbDTO created = (Xt_yzmblbDTO)desNode.SelectedItem;
                Assert.Equal("外科导入", created.Mblbmc);
                Assert.Equal(101, created.Symbks);
                Assert.True(desNode.Visible);

                Find<Button>(form, "btn_Import").PerformClick();
                // Both confirmations must appear in this order, with no warning between them.
                Assert.Equal(new[] { "新建节点成功", "导入成功" }, dialogs.Texts);
                Assert.Equal(new[] { "外科换药" }, TemplatesOf(created.Mblbid));
                object copy = OracleDataAccess.ExecuteScalar("select MBID00 from XT_YZMB00 where MBLBID = :mblbid", new OracleParameter(":mblbid", created.Mblbid));
                // The copied template must carry two lines, counted over both detail tables.
                Assert.Equal(2, Convert.ToInt32(OracleDataAccess.ExecuteScalar(
                    "select (select count(*) from XT_YPMBMX where MBID00 = :mbid00) + (select count(*) from XT_ZLMBMX where MBID00 = :mbid00) from dual",
                    new OracleParameter(":mbid00", copy))));

                // back to a new category: the one imported into is not taken again
                Pick(Find<ComboBox>(form, "cmb_Type"), i => (string)i == "新建节点");
                Find<Button>(form, "btn_Import").PerformClick();
                Assert.Equal("请输入新建模板名称", dialogs.Texts.Last());
                // Still a single template, so the refused second import copied nothing.
                Assert.Equal(new[] { "外科换药" }, TemplatesOf(created.Mblbid));
            }
        }

        [Fact]
        public void ImportWithoutSourceCategoryOrNewNameIsRefused()
        {
            using (Dialogs dialogs = new Dialogs())
            using (FrmImportTemplete form = new FrmImportTemplete())
            {
                form.Show();
                Application.DoEvents();
                Assert.Equal("儿科门诊", Find<ComboBox>(form, "cmb_SourceDept").Text);
                // The first refusal: the source department shown on open is not accepted for
                // import.
                Find<Button>(form, "btn_Import").PerformClick();
                Pick(Find<ComboBox>(form, "cmb_SourceDept"), i => ((NameValueEntity)i).Value == "外科门诊");
                Find<Button>(form, "btn_Import").PerformClick();
                // A name of only a space counts as empty, so creating the node is refused.
                Find<TextBox>(form, "txt_TempleteName").Text = " ";
                Find<Button>(form, "btn_createNode").PerformClick();
                // a target department without categories leaves no category to import into
                Pick(Find<ComboBox>(form, "cmb_SourceNode"), i => ((Xt_yzmblbDTO)i).Mblbmc == "换药");
                Pick(Find<ComboBox>(form, "cmb_Type"), i => (string)i == "选择节点");
                Pick(Find<ComboBox>(form, "cmb_DesDept"), i => ((NameValueEntity)i).Value == "儿科门诊");
                Find<Button>(form, "btn_Import").PerformClick();
                // Four refusals in the order of the clicks, and no XT_YZMB00 row at or above
                // MBID00 1000 was written by any of them.
                Assert.Equal(new[] { "请选择模板科室", "请输入新建模板名称", "请输入新建节点名称", "请选择需要导入的节点" }, dialogs.Texts);
                Assert.Equal(0, Convert.ToInt32(OracleDataAccess.ExecuteScalar("select count(*) from XT_YZMB00 where MBID00 >= 1000")));
            }

            // signed in to a department that is not a clinic: the first clinic is the target
            Shell.ShellSignIn.SignIn(1001, 201);
            using (Dialogs dialogs = new Dialogs())
            using (FrmImportTemplete form = new FrmImportTemplete())
            {
                form.Show();
                Application.DoEvents();
                Assert.Equal("儿科门诊", Find<ComboBox>(form, "cmb_DesDept").Text);
                // No message appears while the form opens under this sign-in.
                Assert.Empty(dialogs.Texts);
            }
        }
    }
}
