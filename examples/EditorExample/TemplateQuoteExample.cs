using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Com.Obvivio.OutpatientEMR.PrescriptionTemplateManager;
using com.obvivio.his.model.emr.dto;
using com.obvivio.his.model.emr.ext;

namespace EditorExample
{
    /// <summary>
    /// The prescription editor's part for FrmPrescriptionTemplateQuote:
    /// template quote|save kind yfbmbh [cflsh0=..] [xdfbz0=..].
    /// Quote mode hooks the three delegates and prints what they and the OK result deliver; save mode
    /// hands over an editor grid of the kind, or with cflsh0= no grid and the stored prescription.
    /// </summary>
    public static class TemplateQuoteExample
    {
        public static int Run(string[] args)
        {
            if (args.Length < 4 || (args[1] != "quote" && args[1] != "save"))
            {
                Console.Error.WriteLine("usage: EditorExample template quote|save <kind 6|2|3|4> <yfbmbh> [cflsh0=CF0001] [xdfbz0=1]");
                return 2;
            }
            string kind = args[2], cflsh0 = null, xdfbz0 = null;
            int yfbmbh = int.Parse(args[3]);
            for (int i = 4; i < args.Length; i++)
            {
                string[] kv = args[i].Split(new[] { '=' }, 2);
                if (kv[0] == "cflsh0") cflsh0 = kv[1];
                else if (kv[0] == "xdfbz0") xdfbz0 = kv[1];
            }
            if (args[1] == "quote")
            {
                using (FrmPrescriptionTemplateQuote frm = new FrmPrescriptionTemplateQuote(kind, yfbmbh, "", ""))
                {
                    frm.xdfbz0 = xdfbz0;
                    frm.cflsh0 = cflsh0;
                    frm.QuoteTemplate = (list, bz0000, mbid00) => Print("QuoteTemplate", list, bz0000, mbid00);
                    frm.QuoteTemplate2 = list => Print("QuoteTemplate2", list, null, null);
                    frm.QuoteTemplateZjyf = zyzjyf => Console.WriteLine("QuoteTemplateZjyf: " + zyzjyf);
                    DialogResult result = frm.ShowDialog();
                    Console.WriteLine("result " + result);
                    if (result == DialogResult.OK)
                    {
                        Print("listSelect", frm.listSelect, frm.bz0000, frm.mbid00);
                        Console.WriteLine("GetZyzjyf: " + frm.GetZyzjyf());
                    }
                }
                return 0;
            }
            using (FrmPrescriptionTemplateQuote save = new FrmPrescriptionTemplateQuote(kind, yfbmbh, cflsh0 == null ? EditorGrid(kind) : null, ""))
            {
                save.cflsh0 = cflsh0;
                Console.WriteLine("result " + save.ShowDialog());
            }
            return 0;
        }

        /// <summary>
        /// The editor's prescription grid of the kind (on a form of its own, as the combo cells need), with the columns the dialog reads: for "6"
        /// three Western lines (the second continues the first one's group) with unit combo cells whose
        /// values are the unit column codes; for "2" two herbal lines; otherwise two treatment items.
        /// </summary>
        public static DataGridView EditorGrid(string kind)
        {
            DataGridView grid = new DataGridView { AllowUserToAddRows = false };
            new Form().Controls.Add(grid);
            if (kind == "6")
            {
                Columns(grid, "Ypnm00,Ypmc00,Zb0000,Ypgg00,Csl000,Jldw00*,Ypyfmc,Pcmc00,Yysj00,Yysjdw,Ypzsl0,Cfdw00*,Yyzf00,Yfid00,Pcid00,ZJJL2J,M2J000,F2J000,K2J000,Zhl000");
                Row(grid, 10001L, "阿莫西林胶囊", "False", "0.25g*24粒", 2, "MZKFDW", "口服", "每日三次", 3, "日", 1, "MZFYDW", "饭后", "01", 3, 1000, 6000, 250, 6000, 6000);
                Row(grid, 10002L, "布洛芬缓释胶囊", "True", "0.3g*20粒", 1, "MZKFDW", "口服", "每日三次", 3, "日", 1, "MZFYDW", null, "01", 3, 1000, 6000, 300, 6000, 6000);
                Row(grid, 10003L, "感冒清热颗粒", "False", "12g*10袋", 12, "ZJJLDW", "口服", "每日两次", 3, "日", 1, "MZFYDW", "开水冲服", "01", 2, 1, 120, 12, 120, 120);
            }
            else if (kind == "2")
            {
                Columns(grid, "Ypnm00,Ypmc00,Csl000,Jldw00,Xmyfmc,XMYFID,Yyzf00,Ypzsl0,CFDW00");
                Row(grid, 20002L, "连翘", 12, "g", "先煎", "11", null, 84, "g");
                Row(grid, 20003L, "甘草", 6, "g", null, null, "少放", 42, "g");
            }
            else
            {
                Columns(grid, "Zlxmid,Zlxmjc,Sl0000,Dw0000,Bbid00,clm_xmzk00,Bwmc00,Fjdjbz,Sfxmid");
                Row(grid, 301, "血常规", 1, "次", null, 1, null, "0", null);
                Row(grid, 302, "胸部正位片", 1, "次", null, 1, "胸部", "0", null);
            }
            return grid;
        }

        private static readonly List<KeyValuePair<string, string>> Units = new List<KeyValuePair<string, string>>
        {
            new KeyValuePair<string, string>("JLDW00", "mg"), new KeyValuePair<string, string>("ZJJLDW", "g"),
            new KeyValuePair<string, string>("MZKFDW", "粒"), new KeyValuePair<string, string>("MZFYDW", "盒")
        };

        /// <summary>
        /// Adds text columns; a name ending in * is a unit combo column (value = unit column code).
        /// </summary>
        private static void Columns(DataGridView grid, string names)
        {
            foreach (string name in names.Split(','))
            {
                if (name.EndsWith("*"))
                {
                    grid.Columns.Add(new DataGridViewComboBoxColumn
                    {
                        Name = name.TrimEnd('*'), CellTemplate = new UnitCell(), DataSource = Units, DisplayMember = "Value", ValueMember = "Key"
                    });
                }
                else
                {
                    grid.Columns.Add(name, name);
                }
            }
        }

        /// <summary>
        /// A unit cell whose formatted value is the unit's name, as on .NET (Mono's combo cell gives the value).
        /// </summary>
        private class UnitCell : DataGridViewComboBoxCell
        {
            protected override object GetFormattedValue(object value, int rowIndex, ref DataGridViewCellStyle cellStyle,
                TypeConverter valueTypeConverter, TypeConverter formattedValueTypeConverter, DataGridViewDataErrorContexts context)
            {
                return Units.Find(u => u.Key == (string)value).Value;
            }
        }

        private static void Row(DataGridView grid, params object[] values)
        {
            grid.Rows[grid.Rows.Add()].SetValues(values);
        }

        private static void Print(string what, ArrayList list, string bz0000, string mbid00)
        {
            Console.WriteLine(what + ": " + (list == null ? 0 : list.Count) + " lines, bz0000=" + bz0000 + ", mbid00=" + mbid00);
            foreach (object item in list ?? new ArrayList())
            {
                Vw_xt_ypmbmxExtDTO drug = item as Vw_xt_ypmbmxExtDTO;
                Vw_xt_zlmbmxDTO treatment = item as Vw_xt_zlmbmxDTO;
                Console.WriteLine(drug != null
                    ? "  drug mxid00=" + drug.Mxid00 + " " + drug.Ypnm00 + " " + drug.Ypmc00 + " stock=" + drug.Ykkcsl + " stopped=" + drug.Tzrq00 + " delivery=" + drug.Djfsmc
                    : "  item mxid00=" + treatment.Mxid00 + " " + treatment.Zlxmjc + " " + treatment.Mcsl00 + treatment.Dw0000);
            }
        }
    }
}
