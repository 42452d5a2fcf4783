/*
 * Fills three grids of a quote form from prescription template details and lets the user toggle
 * row selection. Each Bind method clears its grid and loads template rows through handler into the
 * shared list field unless the id string is "-1". Then, while saved is false, it appends red rows
 * copied from listSave and, for the two drug grids, from a ys_cfmx00/yf_mzcfmx query keyed by
 * cflsh0. Each grid's select cells are seeded from system parameter YS_CFMBYYSFQX, which also
 * resets the shared selectAll flag and the header caption at the end of each Bind. So calling one
 * Bind changes the flag that the dgvXcy header click handler reads next.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Com.Obvivio.PubSystem.Common.Data;
using Com.Obvivio.PubSystem.Common.Util;
using DevComponents.DotNetBar;

namespace Com.Obvivio.OutpatientEMR.PrescriptionTemplateManager
{
    public partial class FrmPrescriptionTemplateQuote : Form
    {
        #region 中药
        /// <summary>
        /// Rebuilds dgvZy in three passes: template rows, then unsaved rows from listSave, then
        /// rows read by cflsh0, with the last two painted red. Passing "-1" skips only the template
        /// pass and the header controls that depend on it.
        /// </summary>
        private void BindZy(string mbid00s)
        {
            // Clearing first lets every later Add land at the end of a known set, so Rows.Count -
            // 1 addresses the row just added.
            dgvZy.Rows.Clear();

            if (mbid00s != "-1")
            {
                // i counts template rows and is stored as their Znxh00 order, so the first
                // template row gets 0, the second 1, and so on.
                int i = 0;
                // Overwrites the shared list field, which BindXcy and BindZl also reassign, so it
                // holds only the template rows of whichever grid was bound last.
                list = handler.GetDrugTemplateListFilter(yfbmbh, sXsMbnr, null, mbid00s, type, mbgl00);
                for (int j = 0; j < list.Count; j++)
                {
                    com.obvivio.his.model.emr.ext.Xt_ypmbmxExtDTO dto = (com.obvivio.his.model.emr.ext.Xt_ypmbmxExtDTO)list[j];
                    dgvZy.Rows.Add(1);
                    dgvZy.Rows[dgvZy.Rows.Count - 1].Cells["dgvZy_Mxid00"].Value = dto.Mxid00;
                    dgvZy.Rows[dgvZy.Rows.Count - 1].Cells["dgvZy_Ypmc00"].Value = dto.Ypmc00;
                    // The drug identifier is kept in the name cell's Tag rather than in a column
                    // of its own.
                    dgvZy.Rows[dgvZy.Rows.Count - 1].Cells["dgvZy_Ypmc00"].Tag = dto.Ypnm00;
                    dgvZy.Rows[dgvZy.Rows.Count - 1].Cells["dgvZy_Jl0000"].Value = dto.Jl0000;
                    dgvZy.Rows[dgvZy.Rows.Count - 1].Cells["dgvZy_Jldw00"].Value = dto.Jldw00;
                    dgvZy.Rows[dgvZy.Rows.Count - 1].Cells["dgvZy_Xmyfmc"].Value = dto.Xmyfmc;
                    // Yfid00 likewise travels in the Tag of the Xmyfmc cell.
                    dgvZy.Rows[dgvZy.Rows.Count - 1].Cells["dgvZy_Xmyfmc"].Tag = dto.Yfid00;
                    dgvZy.Rows[dgvZy.Rows.Count - 1].Cells["dgvZy_Ts0000"].Value = dto.Ts0000;
                    dgvZy.Rows[dgvZy.Rows.Count - 1].Cells["dgvZy_Znxh00"].Value = i;
                    dgvZy.Rows[dgvZy.Rows.Count - 1].Cells["dgvZy_Sfxdf0"].Value = dto.Xdfbz0;
                    dgvZy.Rows[dgvZy.Rows.Count - 1].Cells["dgvZy_Cfjb00"].Value = dto.Cfjb00;
                    // Only the exact string "Y" checks this cell; null or any other value gives
                    // false.
                    dgvZy.Rows[dgvZy.Rows.Count - 1].Cells["dgvZy_Zffsbz"].Value = dto.Zffsbz == "Y";
                    i++;
                    // Each non-empty Yyzf00 overwrites txtZf, so the last template row that has
                    // one wins; rows without one leave earlier text in place.
                    if (dto.Yyzf00 != null && dto.Yyzf00 != "")
                    {
                        txtZf.Text = dto.Yyzf00;
                    }
                    // The row starts checked unless the parameter reads "N"; any other value
                    // checks it.
                    dgvZy.Rows[dgvZy.Rows.Count - 1].Cells[dgvZy_select.Name].Value = !(SystemUtil.GetSystemParameter("YS_CFMBYYSFQX", "Y") == "N");
                }
                // The header controls take their values from the first row only; later rows'
                // Ts0000 and Sfxdf0 are not compared.
                if (dgvZy.Rows.Count > 0)
                {
                    // A null Ts0000 blanks txtTs instead of leaving an earlier value.
                    if (dgvZy.Rows[0].Cells["dgvZy_Ts0000"].Value != null)
                    {
                        txtTs.Text = dgvZy.Rows[0].Cells["dgvZy_Ts0000"].Value.ToString();
                    }
                    else
                    {
                        txtTs.Text = "";
                    }
                    if (dgvZy.Rows[0].Cells["dgvZy_Yfid00"].Value != null)
                    {
                        cbCyzjyf.SelectedValue = dgvZy.Rows[0].Cells["dgvZy_Yfid00"].Value.ToString();
                    }
                    // Convert.ToString makes the number 1 and the string "1" both pass; anything
                    // else clears ckbXDF.
                    if (dgvZy.Rows[0].Cells["dgvZy_Sfxdf0"].Value != null && Convert.ToString(dgvZy.Rows[0].Cells["dgvZy_Sfxdf0"].Value) == "1")
                    {
                        ckbXDF.Checked = true;
                        // Unless quoteOrSave is 1, every select cell is locked on and painted one
                        // grey for text and background, so the tick can neither be seen nor
                        // changed by the user. This runs before the listSave and query rows are
                        // added, so those rows are not locked.
                        if (quoteOrSave != 1)
                        {
                            for (int j = 0; j < dgvZy.Rows.Count; j++)
                            {
                                dgvZy.Rows[j].Cells["dgvZy_select"].ReadOnly = true;
                                dgvZy.Rows[j].Cells["dgvZy_select"].Value = true;
                                dgvZy.Rows[j].Cells["dgvZy_select"].Style.BackColor = Color.FromArgb(210, 210, 210);
                                dgvZy.Rows[j].Cells["dgvZy_select"].Style.ForeColor = Color.FromArgb(210, 210, 210);
                                dgvZy.Rows[j].Cells["dgvZy_select"].Style.SelectionBackColor = Color.FromArgb(210, 210, 210);
                                dgvZy.Rows[j].Cells["dgvZy_select"].Style.SelectionForeColor = Color.FromArgb(210, 210, 210);
                            }
                        }
                    }
                    else
                    {
                        ckbXDF.Checked = false;
                    }
                }
            }
            // listSave's rows are cast to DataGridViewRow, so listSave must be a grid whose rows
            // carry Ypnm00, Ypmc00, Csl000, Jldw00, Xmyfmc and XMYFID cells.
            if (!saved && listSave != null)
            {
                DataGridViewRow row;
                foreach (object item in listSave.Rows)
                {
                    row = (DataGridViewRow)item;
                    // Rows with no Ypnm00, such as an empty entry row, are skipped.
                    if (row.Cells["Ypnm00"].Value == null)
                    {
                        continue;
                    }
                    dgvZy.Rows.Add(1);
                    dgvZy.Rows[dgvZy.Rows.Count - 1].Cells["dgvZy_Ypmc00"].Value = row.Cells["Ypmc00"].Value;
                    dgvZy.Rows[dgvZy.Rows.Count - 1].Cells["dgvZy_Ypmc00"].Tag = row.Cells["Ypnm00"].Value;
                    // The source grid's Csl000 fills the dose column here.
                    dgvZy.Rows[dgvZy.Rows.Count - 1].Cells["dgvZy_Jl0000"].Value = row.Cells["Csl000"].Value;
                    dgvZy.Rows[dgvZy.Rows.Count - 1].Cells["dgvZy_Jldw00"].Value = row.Cells["Jldw00"].Value;
                    dgvZy.Rows[dgvZy.Rows.Count - 1].Cells["dgvZy_Xmyfmc"].Value = row.Cells["Xmyfmc"].Value;
                    dgvZy.Rows[dgvZy.Rows.Count - 1].Cells["dgvZy_Yfid00"].Tag = row.Cells["XMYFID"].Value;
                    dgvZy.Rows[dgvZy.Rows.Count - 1].Cells[dgvZy_select.Name].Value = !(SystemUtil.GetSystemParameter("YS_CFMBYYSFQX", "Y") == "N");
                    // Red marks rows that did not come from the template; clearing Selected keeps
                    // the new row from showing as highlighted.
                    dgvZy.Rows[dgvZy.Rows.Count - 1].DefaultCellStyle.ForeColor = System.Drawing.Color.Red;
                    dgvZy.Rows[dgvZy.Rows.Count - 1].Selected = false;
                }
            }
            // Single quotes in cflsh0 are doubled before it goes into the SQL text, so O'1 becomes
            // O''1.
            if (!saved && !string.IsNullOrEmpty(cflsh0))
            {
                string sql = "select a.ypmc00,a.ypnm00,a.csl000,a.jldw00,a.xmyfmc,a.xmyfid from ys_cfmx00 a,yf_mzcfmx b where a.cfid00=b.cfid00 and a.cflsh0='" + cflsh0.Replace("'", "''") + "'";
                // Only the first table of the result is read; an empty result adds no rows.
                DataTable dt = OracleDataAccess.ExecuteDataSet(sql).Tables[0];
                foreach (DataRow row in dt.Rows)
                {
                    dgvZy.Rows.Add();
                    dgvZy.Rows[dgvZy.Rows.Count - 1].Cells["dgvZy_Ypmc00"].Value = row["Ypmc00"];
                    dgvZy.Rows[dgvZy.Rows.Count - 1].Cells["dgvZy_Ypmc00"].Tag = row["Ypnm00"];
                    dgvZy.Rows[dgvZy.Rows.Count - 1].Cells["dgvZy_Jl0000"].Value = row["Csl000"];
                    dgvZy.Rows[dgvZy.Rows.Count - 1].Cells["dgvZy_Jldw00"].Value = row["Jldw00"];
                    dgvZy.Rows[dgvZy.Rows.Count - 1].Cells["dgvZy_Xmyfmc"].Value = row["Xmyfmc"];
                    dgvZy.Rows[dgvZy.Rows.Count - 1].Cells["dgvZy_Yfid00"].Tag = row["XMYFID"];
                    dgvZy.Rows[dgvZy.Rows.Count - 1].DefaultCellStyle.ForeColor = System.Drawing.Color.Red;
                }
            }
            // Unlike the per-row test, selectAll is true only when the parameter is exactly "Y";
            // it picks the header caption and decides what the next header click writes.
            selectAll = SystemUtil.GetSystemParameter("YS_CFMBYYSFQX") == "Y";
            dgvZy_select.HeaderText = selectAll ? "全弃" : "全选";
        }
        #endregion

        #region 西药
        /// <summary>
        /// Same three-pass build as BindZy, but rows are addressed by a running index shared by all
        /// passes. It must advance once for every Add, or later cells land on the wrong row.
        /// </summary>
        private void BindXcy(string mbid00s)
        {
            dgvXcy.Rows.Clear();
            int index = 0;
            if (mbid00s != "-1")
            {
                list = handler.GetDrugTemplateListFilter(yfbmbh, sXsMbnr, null, mbid00s, type, mbgl00);
                foreach (com.obvivio.his.model.emr.ext.Xt_ypmbmxExtDTO dto in list)
                {
                    dgvXcy.Rows.Add();
                    dgvXcy.Rows[index].Cells["dgvXcy_Mxid00"].Value = dto.Mxid00;
                    //有分组 判断是不是该组第一个药物
                    if (index > 0 && dto.Zb0000 == "1")
                    {
                        // list[index - 1] is the previous item because index equals dto's position
                        // in list throughout this loop.
                        if (dto.Zbbh00 == ((com.obvivio.his.model.emr.ext.Xt_ypmbmxExtDTO)list[index - 1]).Zbbh00)//与上一个药物编号相同
                        {
                            dgvXcy.Rows[index].Cells["dgvXcy_Zb0000"].Value = true;
                        }
                        else
                        {
                            dgvXcy.Rows[index].Cells["dgvXcy_Zb0000"].Value = false;
                        }
                    }
                    dgvXcy.Rows[index].Cells["dgvXcy_Zbbh00"].Value = dto.Zbbh00;
                    dgvXcy.Rows[index].Cells["dgvXcy_Ypmc00"].Value = dto.Ypmc00;
                    dgvXcy.Rows[index].Cells["dgvXcy_Ypgg00"].Value = dto.Ypgg00;
                    // The dose is divided by F2j000 and rounded to two places, so a quotient of
                    // 0.3333 shows as 0.33.
                    dgvXcy.Rows[index].Cells["dgvXcy_Jl0000"].Value = Math.Round(Convert.ToDouble(dto.Jl0000 / dto.F2j000), 2);
                    // The unit column takes Mzkfdw, not Jldw00.
                    dgvXcy.Rows[index].Cells["dgvXcy_Jldw00"].Value = dto.Mzkfdw;
                    dgvXcy.Rows[index].Cells["dgvXcy_Ypyfmc"].Value = dto.Ypyfmc;
                    dgvXcy.Rows[index].Cells["dgvXcy_Pcmc00"].Value = dto.Pcmc00;
                    dgvXcy.Rows[index].Cells["dgvXcy_Yysj00"].Value = dto.Yysj00;
                    dgvXcy.Rows[index].Cells["dgvXcy_Yysjdw"].Value = dto.Yysjdw;
                    dgvXcy.Rows[index].Cells["dgvXcy_Zsl000"].Value = dto.Zsl000;
                    dgvXcy.Rows[index].Cells["dgvXcy_Zldw00"].Value = dto.Zldw00;
                    dgvXcy.Rows[index].Cells["dgvXcy_Yyzf00"].Value = dto.Yyzf00;
                    dgvXcy.Rows[index].Cells["dgvXcy_Znxh00"].Value = dto.Znxh00;
                    dgvXcy.Rows[index].Cells["dgvXcy_Cfjb00"].Value = dto.Cfjb00;
                    dgvXcy.Rows[index].Cells[dgvXcy_select.Name].Value = !(SystemUtil.GetSystemParameter("YS_CFMBYYSFQX", "Y") == "N");
                    index++;
                }
            }
            if (!saved && listSave != null)
            {
                DataGridViewRow row;
                foreach (object item in listSave.Rows)
                {
                    row = (DataGridViewRow)item;
                    if (row.Cells["Ypnm00"].Value == null)
                    {
                        continue;
                    }
                    dgvXcy.Rows.Add();
                    dgvXcy.Rows[index].Cells["dgvXcy_Ypmc00"].Value = row.Cells["Ypmc00"].Value;
                    // A saved row is marked grouped only when it is not the source grid's first
                    // row and its Zb0000 value prints as "True"; the group number itself is not
                    // copied.
                    if (row.Index > 0 &&
                        Convert.ToString(row.Cells["Zb0000"].Value) == "True")
                    {
                        dgvXcy.Rows[index].Cells["dgvXcy_Zb0000"].Value = true;
                    }
                    else
                    {
                        dgvXcy.Rows[index].Cells["dgvXcy_Zb0000"].Value = false;
                    }
                    dgvXcy.Rows[index].Cells["dgvXcy_Ypgg00"].Value = row.Cells["Ypgg00"].Value;
                    dgvXcy.Rows[index].Cells["dgvXcy_Jl0000"].Value = row.Cells["Csl000"].Value;
                    // These casts need Jldw00 and Cfdw00 to be combo box cells, or
                    // InvalidCastException is thrown; FormattedValue yields the displayed text
                    // rather than the stored value.
                    dgvXcy.Rows[index].Cells["dgvXcy_Jldw00"].Value = ((DataGridViewComboBoxCell)row.Cells["Jldw00"]).FormattedValue;
                    dgvXcy.Rows[index].Cells["dgvXcy_Ypyfmc"].Value = row.Cells["Ypyfmc"].Value;
                    dgvXcy.Rows[index].Cells["dgvXcy_Pcmc00"].Value = row.Cells["Pcmc00"].Value;
                    dgvXcy.Rows[index].Cells["dgvXcy_Yysj00"].Value = row.Cells["Yysj00"].Value;
                    dgvXcy.Rows[index].Cells["dgvXcy_Yysjdw"].Value = row.Cells["Yysjdw"].Value;
                    dgvXcy.Rows[index].Cells["dgvXcy_Zsl000"].Value = Convert.ToDouble(row.Cells["Ypzsl0"].Value);
                    dgvXcy.Rows[index].Cells["dgvXcy_Zldw00"].Value = ((DataGridViewComboBoxCell)row.Cells["Cfdw00"]).FormattedValue;
                    dgvXcy.Rows[index].Cells["dgvXcy_Yyzf00"].Value = row.Cells["Yyzf00"].Value;
                    dgvXcy.Rows[index].DefaultCellStyle.ForeColor = System.Drawing.Color.Red;
                    dgvXcy.Rows[index].Selected = false;
                    index++;
                }
            }
            if (!saved && !string.IsNullOrEmpty(cflsh0))
            {
                string sql = "select a.ypmc00,a.zb0000,a.ypgg00,a.csl000,a.jldw00,b.ypyfmc,b.pcmc00,a.yysj00,a.yysjdw,a.ypzsl0,a.cfdw00,a.yyzf00 from ys_cfmx00 a,yf_mzcfmx b where a.cfid00=b.cfid00 and a.cflsh0='" + cflsh0.Replace("'", "''") + "'";
                DataTable dt = OracleDataAccess.ExecuteDataSet(sql).Tables[0];
                // k is the row's position in dt, kept apart from index, which also counts the
                // template and listSave rows added before.
                int k = 0;
                foreach (DataRow row in dt.Rows)
                {
                    dgvXcy.Rows.Add();
                    dgvXcy.Rows[index].Cells["dgvXcy_Ypmc00"].Value = row["Ypmc00"];
                    // Here grouping compares zb0000 text with the previous query row, so values 1,
                    // 1, 0 give false, true, false; the first query row is always false.
                    if (k > 0 && row["zb0000"] != null && row["zb0000"].ToString() == dt.Rows[k - 1]["zb0000"].ToString())
                    {
                        dgvXcy.Rows[index].Cells["dgvXcy_Zb0000"].Value = true;
                    }
                    else
                    {
                        dgvXcy.Rows[index].Cells["dgvXcy_Zb0000"].Value = false;
                    }
                    dgvXcy.Rows[index].Cells["dgvXcy_Ypgg00"].Value = row["Ypgg00"];
                    dgvXcy.Rows[index].Cells["dgvXcy_Jl0000"].Value = row["Csl000"];
                    dgvXcy.Rows[index].Cells["dgvXcy_Jldw00"].Value = row["Jldw00"];
                    dgvXcy.Rows[index].Cells["dgvXcy_Ypyfmc"].Value = row["Ypyfmc"];
                    dgvXcy.Rows[index].Cells["dgvXcy_Pcmc00"].Value = row["Pcmc00"];
                    dgvXcy.Rows[index].Cells["dgvXcy_Yysj00"].Value = row["Yysj00"];
                    dgvXcy.Rows[index].Cells["dgvXcy_Yysjdw"].Value = row["Yysjdw"];
                    dgvXcy.Rows[index].Cells["dgvXcy_Zsl000"].Value = row["Ypzsl0"];
                    dgvXcy.Rows[index].Cells["dgvXcy_Zldw00"].Value = row["Cfdw00"];
                    dgvXcy.Rows[index].Cells["dgvXcy_Yyzf00"].Value = row["Yyzf00"];
                    dgvXcy.Rows[index].DefaultCellStyle.ForeColor = System.Drawing.Color.Red;
                    dgvXcy.Rows[index].Selected = false;
                    index++; k++;
                }
            }
            // Resets the shared flag and caption the same way as at the end of BindZy.
            selectAll = SystemUtil.GetSystemParameter("YS_CFMBYYSFQX") == "Y";
            dgvXcy_select.HeaderText = selectAll ? "全弃" : "全选";
        }
        #endregion

        #region 诊疗
        /// <summary>
        /// Builds dgvZl from clinic template items and then from listSave, with a running index as
        /// in BindXcy; there is no query pass.
        /// </summary>
        private void BindZl(string mbid00s)
        {
            dgvZl.Rows.Clear();
            int index = 0;

            if (mbid00s != "-1")
            {
                this.list = handler.GetClinicsTemplateListFilter(null, mbid00s, mbgl00);
                foreach (com.obvivio.his.model.emr.dto.Vw_xt_zlmbmxDTO zlmx in list)
                {
                    dgvZl.Rows.Add();
                    // Clbz00 "0" shows the first caption; null or any other value shows the
                    // second.
                    if (zlmx.Clbz00 == "0")
                    {
                        dgvZl.Rows[index].Cells["dgvZl_Clbz00"].Value = "长";
                    }
                    else
                    {
                        dgvZl.Rows[index].Cells["dgvZl_Clbz00"].Value = "临";
                    }
                    dgvZl.Rows[index].Cells["dgvZl_Mxid00"].Value = zlmx.Mxid00;
                    dgvZl.Rows[index].Cells["dgvZl_Zlxmjc"].Value = zlmx.Zlxmjc;
                    dgvZl.Rows[index].Cells["dgvZl_Pcmc00"].Value = zlmx.Pcmc00;
                    dgvZl.Rows[index].Cells["dgvZl_Mcsl00"].Value = zlmx.Mcsl00;
                    dgvZl.Rows[index].Cells["dgvZl_Dw0000"].Value = zlmx.Dw0000;
                    dgvZl.Rows[index].Cells["dgvZl_Ts0000"].Value = zlmx.Ts0000;
                    dgvZl.Rows[index].Cells["dgvZl_Tsdw00"].Value = zlmx.Tsdw00;
                    dgvZl.Rows[index].Cells["dgvZl_Bz0000"].Value = zlmx.Bz0000;
                    dgvZl.Rows[index].Cells["dgvZl_Tzrq00"].Value = zlmx.Tzrq00;
                    dgvZl.Rows[index].Cells[clm_xmzk00.Name].Value = zlmx.Xmzk00;
                    // A non-blank Tzrq00 (blank includes whitespace, due to Trim) turns the row
                    // red and makes its select cell read-only without a value, so it starts
                    // unticked and the user cannot tick it.
                    if (zlmx.Tzrq00 != null && zlmx.Tzrq00.Trim() != "")
                    {
                        dgvZl.Rows[index].DefaultCellStyle.ForeColor = System.Drawing.Color.Red;
                        dgvZl.Rows[index].Cells[dgvZl_select.Name].ReadOnly = true;
                    }
                    else
                        dgvZl.Rows[index].Cells[dgvZl_select.Name].Value = !(SystemUtil.GetSystemParameter("YS_CFMBYYSFQX", "Y") == "N");
                    dgvZl.Rows[index].Cells["dgvZl_Zlxmid"].Value = zlmx.Zlxmid;
                    // Bbid00 is copied only when present; otherwise the cell stays empty.
                    if (zlmx.Bbid00 != null)
                    {
                        dgvZl.Rows[index].Cells["dgvZl_Bbid00"].Value = zlmx.Bbid00;
                    }
                    dgvZl.Rows[index].Cells[dgvZl_Zffsbz.Name].Value = zlmx.Zffsbz == "Y";
                    dgvZl.Rows[index].Cells[BWMC00.Name].Value = zlmx.Bwmc00;
                    index++;
                }
            }

            if (!saved && listSave != null)
            {
                DataGridViewRow row;
                foreach (object item in listSave.Rows)
                {
                    row = (DataGridViewRow)item;
                    // Source rows without Zlxmid are skipped.
                    if (row.Cells["Zlxmid"].Value == null)
                    {
                        continue;
                    }
                    dgvZl.Rows.Add();
                    // Saved rows take the fixed text "True" in this column rather than one of the
                    // two captions used for template rows.
                    dgvZl.Rows[index].Cells["dgvZl_Clbz00"].Value = "True";
                    dgvZl.Rows[index].Cells["dgvZl_Zlxmjc"].Value = row.Cells["Zlxmjc"].Value;
                    dgvZl.Rows[index].Cells["dgvZl_Mcsl00"].Value = row.Cells["Sl0000"].Value;
                    dgvZl.Rows[index].Cells["dgvZl_Dw0000"].Value = row.Cells["Dw0000"].Value;
                    dgvZl.Rows[index].DefaultCellStyle.ForeColor = System.Drawing.Color.Red;
                    dgvZl.Rows[index].Selected = false;
                    if (row.Cells["Bbid00"].Value != null)
                    {
                        dgvZl.Rows[index].Cells["dgvZl_Bbid00"].Value = row.Cells["Bbid00"].Value;
                    }
                    dgvZl.Rows[index].Cells[clm_xmzk00.Name].Value = row.Cells["clm_xmzk00"].Value;
                    // The part name is copied only when YS_XMMBLCWSFBCBW is exactly "Y"; otherwise
                    // BWMC00 stays empty for saved rows.
                    if (SystemUtil.GetSystemParameter("YS_XMMBLCWSFBCBW") == "Y") //是否保存项目部位
                    {
                        dgvZl.Rows[index].Cells[BWMC00.Name].Value = row.Cells["Bwmc00"].Value;
                    }
                    index++;

                }
            }
            // Resets the shared flag and caption as the other Bind methods do.
            selectAll = SystemUtil.GetSystemParameter("YS_CFMBYYSFQX") == "Y";
            dgvZl_select.HeaderText = selectAll ? "全弃" : "全选";
        }

        #endregion

        #region Event
        /// <summary>
        /// Records dgvXcy as the grid a later delete acts on, then turns a click on the select
        /// column header into a flip of every row. Example: with selectAll false, every select cell
        /// becomes true, selectAll turns true and the caption becomes "全弃".
        /// </summary>
        private void dgvXcy_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            deleteWhich = this.dgvXcy.Name;
            // ColumnIndex -1 is the row header column, so such clicks only set deleteWhich.
            if (e.ColumnIndex > -1)
            {
                if (e.RowIndex == -1 && dgvXcy.Columns[e.ColumnIndex].Name == "dgvXcy_select")
                {
                    for (int i = 0; i < this.dgvXcy.Rows.Count; i++)
                    {
                        this.dgvXcy.Rows[i].Cells["dgvXcy_select"].Value = !selectAll;
                    }
                    selectAll = !selectAll;
                    // Commits any cell still in edit mode so its shown state matches the value
                    // just written.
                    this.dgvXcy.EndEdit();
                }
                // The caption follows selectAll only when quoteOrSave is not 1; otherwise the
                // header keeps its text even though the flag flipped.
                if (quoteOrSave != 1)
                {
                    dgvXcy_select.HeaderText = selectAll ? "全弃" : "全选";
                }
            }
        }
        #endregion
    }
}
