using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Com.Obvivio.OutpatientEMR.Entity.Common;
using Com.Obvivio.OutpatientEMR.PrescriptionTemplateManager;
using com.obvivio.his.model.emr.dto;
using com.obvivio.his.model.emr.ext;

namespace EditorExample
{
    /// <summary>
    /// The editor's part for FrmDiscountPackageQuote:
    /// package quote &lt;kind 6|2|3|4&gt; &lt;pharmacy&gt; &lt;package item ids&gt; opens it to quote the
    /// patient's package templates and prints what comes back on OK;
    /// package save &lt;kind&gt; &lt;pharmacy&gt; hands it two sample prescription lines to store as a template.
    /// </summary>
    public static class PackageQuoteExample
    {
        public static int Run(string[] args)
        {
            if (args.Length < 4 || (args[1] != "quote" && args[1] != "save") || (args[1] == "quote" && args.Length < 5))
            {
                Console.Error.WriteLine("usage: EditorExample package quote <6|2|3|4> <pharmacy> <ids> | package save <6|2|3|4> <pharmacy>");
                return 2;
            }
            string kind = args[2];
            int yfbmbh = int.Parse(args[3]);
            if (args[1] == "save")
            {
                using (Form editor = new Form())
                using (DataGridView lines = PrescriptionLines(kind))
                using (FrmDiscountPackageQuote frm = new FrmDiscountPackageQuote(kind, yfbmbh, lines, null))
                {
                    editor.Controls.Add(lines);
                    Console.WriteLine("result " + frm.ShowDialog());
                }
                return 0;
            }
            using (FrmDiscountPackageQuote frm = new FrmDiscountPackageQuote(kind, yfbmbh, "", args[4]))
            {
                // Mono destroys a closed dialog's window handle, and its TreeView then has no
                // SelectedNode: what the editor reads back is printed as the dialog closes.
                frm.FormClosed += delegate
                {
                    if (frm.DialogResult == DialogResult.OK)
                    {
                        Print(frm);
                    }
                };
                Console.WriteLine("result " + frm.ShowDialog());
            }
            return 0;
        }

        /// <summary>
        /// Prints what the editor reads back on OK: the quoted lines, the remark, the package item
        /// and the herbal usage.
        /// </summary>
        private static void Print(FrmDiscountPackageQuote frm)
        {
            foreach (object line in frm.listSelect)
            {
                Vw_xt_ypmbmxExtDTO drug = line as Vw_xt_ypmbmxExtDTO;
                Vw_xt_zlmbmxDTO item = line as Vw_xt_zlmbmxDTO;
                Console.WriteLine(drug != null
                    ? string.Format("drug {0} {1} {2}: {3} {4} {5} {6}, price {7}, stock {8}", drug.Mxid00, drug.Ypnm00, drug.Ypmc00, drug.Jl0000, drug.Ypyfmc ?? drug.Xmyfmc, drug.Pcmc00, drug.Yyzf00, drug.Lsdj00, drug.Ykkcsl)
                    : string.Format("item {0} {1} {2}: {3} {4}, specimen {5}, amount {6}", item.Mxid00, item.Zlxmid, item.Zlxmjc, item.Mcsl00, item.Dw0000, item.Bbid00, item.Xmje00));
            }
            Console.WriteLine("bz0000 " + frm.bz0000);
            Console.WriteLine("tcxmid " + frm.GetTcxmid());
            Console.WriteLine("zyzjyf " + frm.GetZyzjyf());
        }

        /// <summary>
        /// The editor's prescription grid with the columns the dialog reads for the kind, holding
        /// two sample lines; unit cells are combo cells whose Value is the unit's code.
        /// </summary>
        public static DataGridView PrescriptionLines(string kind)
        {
            DataGridView grid = new DataGridView();
            object[][] rows;
            if (kind == "6")
            {
                Columns(grid, "Ypnm00", "Ypmc00", "Zb0000", "Ypgg00", "Csl000");
                grid.Columns.Add(Combo("Jldw00", "MZKFDW", "粒", "JLDW00", "mg"));
                Columns(grid, "Ypyfmc", "Yfid00", "Pcmc00", "Pcid00", "Yysj00", "Yysjdw", "Ypzsl0", "Zhl000");
                grid.Columns.Add(Combo("Cfdw00", "MZFYDW", "盒", "MZKFDW", "粒"));
                Columns(grid, "Yyzf00", "ZJJL2J", "M2J000", "F2J000", "K2J000");
                rows = new[]
                {
                    new object[] { 10001L, "阿莫西林胶囊", "False", "0.25g*24粒", "2", "MZKFDW", "口服", "01", "每日三次", "3", "3", "日", "1", "6000", "MZFYDW", "饭后", 1000, 6000, 250, 6000 },
                    new object[] { 10002L, "布洛芬缓释胶囊", "True", "0.3g*20粒", "1", "MZKFDW", "口服", "01", "每日三次", "3", "3", "日", "1", "6000", "MZFYDW", null, 1000, 6000, 300, 6000 }
                };
            }
            else if (kind == "2")
            {
                Columns(grid, "Ypnm00", "Ypmc00", "Csl000", "Jldw00", "Xmyfmc", "Xmyfid", "Ypzsl0", "Cfdw00", "Yyzf00");
                rows = new[]
                {
                    new object[] { 20001L, "金银花", "10", "g", "后下", "12", "70", "g", null },
                    new object[] { 20003L, "甘草", "6", "g", null, null, "42", "g", "少放" }
                };
            }
            else
            {
                Columns(grid, "Zlxmid", "Zlxmjc", "Sl0000", "Dw0000");
                grid.Columns.Add(Combo("Bbid00", "01", "静脉血", "02", "尿液"));
                Columns(grid, "Fjdjbz", "Sfxmid");
                rows = new[]
                {
                    new object[] { 301, "血常规", "1", "次", "01", null, null },
                    new object[] { 302, "胸部正位片", "1", "次", null, null, null }
                };
            }
            foreach (object[] row in rows)
            {
                grid.Rows.Add(row);
            }
            return grid;
        }

        private static void Columns(DataGridView grid, params string[] names)
        {
            foreach (string name in names)
            {
                grid.Columns.Add(name, name);
            }
        }

        private static DataGridViewComboBoxColumn Combo(string name, params string[] codesAndTexts)
        {
            List<NameValueEntity> units = new List<NameValueEntity>();
            for (int i = 0; i < codesAndTexts.Length; i += 2)
            {
                units.Add(new NameValueEntity(codesAndTexts[i + 1], codesAndTexts[i]));
            }
            return new DataGridViewComboBoxColumn { CellTemplate = new TextCell(), Name = name, HeaderText = name, DataSource = units, ValueMember = "Value", DisplayMember = "Name" };
        }

        /// <summary>
        /// A combo cell whose FormattedValue is the text of its Value, as on .NET Framework (Mono's
        /// combo cell gives the Value itself).
        /// </summary>
        private class TextCell : DataGridViewComboBoxCell
        {
            protected override object GetFormattedValue(object value, int rowIndex, ref DataGridViewCellStyle cellStyle,
                TypeConverter valueTypeConverter, TypeConverter formattedValueTypeConverter, DataGridViewDataErrorContexts context)
            {
                DataGridViewComboBoxColumn column = OwningColumn as DataGridViewComboBoxColumn;
                NameValueEntity entry = column == null ? null : ((List<NameValueEntity>)column.DataSource).Find(u => u.Value == Convert.ToString(value));
                return entry != null ? entry.Name : base.GetFormattedValue(value, rowIndex, ref cellStyle, valueTypeConverter, formattedValueTypeConverter, context);
            }
        }
    }
}
