/*
 * Keeps the prescription-template quote form's detail fields and drug grids in step with the
 * template selection. A selection handler copies the current template's name, codes, validity,
 * notes and usage fields into the edit controls. It then joins the ids of every selected template
 * into one comma-separated string and passes it to BindDrugTemplate, which picks a binder by the
 * form-level template kind sXsMbnr. The New binders take the same id string plus a list of detail
 * ids, fetch details through handler into the shared list field, and fill dgvZy or dgvXcy with
 * only the listed details.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Com.Obvivio.PubSystem.Common.Util;
using Com.Obvivio.PubSystem.Common.Exceptions;
using com.obvivio.his.model.emr.ext;

namespace Com.Obvivio.OutpatientEMR.PrescriptionTemplateManager
{
    public partial class FrmPrescriptionTemplateQuote : Form
    {
        #region 加载
        /// <summary>
        /// Runs on every selection change in the template tree grid, fills the detail controls from
        /// its current row, then reloads the drug grid for all selected rows. A service failure
        /// shows its own message and info; any other exception shows its message and full text, so
        /// the handler never throws into the grid.
        /// </summary>
        private void dgvTemplate_tree_SelectionChanged(object sender, EventArgs e)
        {
            try
            {
                // The add button is turned on only in mode 1 while nothing has been saved; it is
                // never turned off here.
                if (quoteOrSave == 1 && !saved)
                {
                    btnAdd.Enabled = true;
                }
                if (dgvTemplate_tree.CurrentRow != null)
                {
                    // Convert.ToInt32 yields 0 for a null cell, so the Tag holds 0 rather than
                    // null when the id is empty.
                    this.txtMbmc00.Tag = (int?)Convert.ToInt32(dgvTemplate_tree.CurrentRow.Cells["tree_Mbid00"].Value);
                    mbid00 = Convert.ToString(dgvTemplate_tree.CurrentRow.Cells["tree_Mbid00"].Value);
                    // A null cell leaves the previous template's text in place, so the boxes are
                    // not cleared between selections.
                    if (dgvTemplate_tree.CurrentRow.Cells["tree_Mbmc00"].Value != null)
                    {
                        this.txtMbmc00.Text = dgvTemplate_tree.CurrentRow.Cells["tree_Mbmc00"].Value.ToString();
                    }
                    if (dgvTemplate_tree.CurrentRow.Cells["tree_Pysm00"].Value != null)
                    {
                        this.txtPysm00.Text = dgvTemplate_tree.CurrentRow.Cells["tree_Pysm00"].Value.ToString();
                    }
                    if (dgvTemplate_tree.CurrentRow.Cells["tree_Wbsm00"].Value != null)
                    {
                        this.txtWbsm00.Text = dgvTemplate_tree.CurrentRow.Cells["tree_Wbsm00"].Value.ToString();
                    }
                    if (dgvTemplate_tree.CurrentRow.Cells["tree_Yxbz00"].Value != null)
                    {
                        // The validity cell holds display text: "有效" selects value "1", and any
                        // other non-null text selects "0".
                        this.cbYxbz00.SelectedValue = dgvTemplate_tree.CurrentRow.Cells["tree_Yxbz00"].Value.ToString() == "有效" ? "1" : "0";
                    }
                    if (dgvTemplate_tree.CurrentRow.Cells["tree_Bz0000"].Value != null)
                    {
                        this.txtBz0000.Text = dgvTemplate_tree.CurrentRow.Cells["tree_Bz0000"].Value.ToString();
                    }
                    // Convert.ToString turns a null cell into an empty string before it is set as
                    // the selected value.
                    cbCyzjyf.SelectedValue = Convert.ToString(dgvTemplate_tree.CurrentRow.Cells["tree_Zyzjyf"].Value);
                    txtXdfkc.Text = Convert.ToString(dgvTemplate_tree.CurrentRow.Cells[XDFKC0.Name].Value);
                    // Any exception from setting this text is swallowed, so the rest of the load
                    // still runs.
                    try
                    {
                        cmbFs.Text = Convert.ToString(dgvTemplate_tree.CurrentRow.Cells[DJFSMC.Name].Value);
                    }
                    catch (Exception)
                    {
                    }
                }
                // Joins every selected id with a trailing comma, then trims it: ids 12 and 15 give
                // "12,15".
                string mbid00s = "";
                foreach (DataGridViewRow row in dgvTemplate_tree.SelectedRows)
                {
                    mbid00s += Convert.ToString(row.Cells["tree_Mbid00"].Value) + ",";
                }
                mbid00s = mbid00s.TrimEnd(',');
                // With no selected rows, or only empty ids, the string stays empty and the drug
                // grid is not reloaded.
                if (mbid00s != "")
                {
                    BindDrugTemplate(mbid00s);
                }
            }
            catch (ServiceException ex)
            {
                MessageBoxX.Show(ex.ErrMsg, ex.ErrInfo, "处方模板引用", MessageBoxIconX.错误);
            }
            catch (Exception ex)
            {
                MessageBoxX.Show(ex.Message, ex.ToString(), "处方模板引用", MessageBoxIconX.错误);
            }
        }

        /// <summary>
        /// Fills the detail fields and lists drugs for the templates selected in dgvTemplate_grid.
        /// Nothing happens while that grid is not shown (its tab is hidden in this layout).
        /// </summary>
        private void dgvTemplate_grid_SelectionChanged(object sender, EventArgs e)
        {
            if (!dgvTemplate_grid.Visible) return;
            try
            {
                if (dgvTemplate_tree.CurrentRow != null)
                {
                    this.txtMbmc00.Tag = (int?)Convert.ToInt32(dgvTemplate_tree.CurrentRow.Cells["grid_Mbid00"].Value);
                    if (dgvTemplate_tree.CurrentRow.Cells["grid_Mbmc00"].Value != null)
                    {
                        this.txtMbmc00.Text = dgvTemplate_tree.CurrentRow.Cells["grid_Mbmc00"].Value.ToString();
                    }
                    if (dgvTemplate_tree.CurrentRow.Cells["grid_Pysm00"].Value != null)
                    {
                        this.txtPysm00.Text = dgvTemplate_tree.CurrentRow.Cells["grid_Pysm00"].Value.ToString();
                    }
                    if (dgvTemplate_tree.CurrentRow.Cells["grid_Wbsm00"].Value != null)
                    {
                        this.txtWbsm00.Text = dgvTemplate_tree.CurrentRow.Cells["grid_Wbsm00"].Value.ToString();
                    }
                    if (dgvTemplate_tree.CurrentRow.Cells["grid_Yxbz00"].Value != null)
                    {
                        this.cbYxbz00.SelectedValue = dgvTemplate_tree.CurrentRow.Cells["grid_Yxbz00"].Value.ToString() == "有效" ? "1" : "0";
                    }
                    if (dgvTemplate_tree.CurrentRow.Cells["grid_Bz0000"].Value != null)
                    {
                        this.txtBz0000.Text = dgvTemplate_tree.CurrentRow.Cells["grid_Bz0000"].Value.ToString();
                    }
                }
                // The id list is built from dgvTemplate_grid's own selection and joined the same
                // way as in the tree handler.
                string mbid00s = "";
                foreach (DataGridViewRow row in dgvTemplate_grid.SelectedRows)
                {
                    mbid00s += Convert.ToString(row.Cells["grid_Mbid00"].Value) + ",";
                }
                mbid00s = mbid00s.TrimEnd(',');
                if (mbid00s != "")
                {
                    BindDrugTemplate(mbid00s);
                }
            }
            catch (ServiceException ex)
            {
                MessageBoxX.Show(ex.ErrMsg, ex.ErrInfo, "处方模板引用", MessageBoxIconX.错误);
            }
            catch (Exception ex)
            {
                MessageBoxX.Show(ex.Message, ex.ToString(), "处方模板引用", MessageBoxIconX.错误);
            }
        }

        /// <summary>
        /// Dispatches on the template kind: "6" to BindXcy, "2" to BindZy, and "3", "4" or "5" to
        /// BindZl. Any other value binds nothing and leaves the grids as they were.
        /// </summary>
        private void BindDrugTemplate(string mbid00s)
        {
            if (sXsMbnr == "6")         //西药普通处方
            {
                BindXcy(mbid00s);
            }
            else if (sXsMbnr == "2")    //中药普通处方
            {
                BindZy(mbid00s);
            }
            else if (sXsMbnr == "4" || sXsMbnr == "3" || sXsMbnr == "5")
            {
                BindZl(mbid00s);
            }
        }

        /// <summary>
        /// Public entry that binds only the listed detail ids. It handles kinds "6" and "2"; every
        /// other kind is ignored.
        /// </summary>
        public void BindDrugTemplateNew(string mbid00s, List<string> list)
        {
            if (sXsMbnr == "6")         //西药普通处方
            {
                BindXcyNew(mbid00s, list);
            }
            else if (sXsMbnr == "2")    //中药普通处方
            {
                BindZyNew(mbid00s, list);
            }
        }

        /// <summary>
        /// Rebuilds dgvZy from the fetched details whose Mxid00 text is in copylist, then copies
        /// first-row values into the shared controls. "-1" skips the fetch, but unsaved rows from
        /// listSave are still appended.
        /// </summary>
        private void BindZyNew(string mbid00s, List<string> copylist)
        {
            this.dgvZy.Rows.Clear();
            if (mbid00s != "-1")
            {
                // Replaces the form's list field, so later code reading list sees only these
                // templates' details.
                this.list = handler.GetDrugTemplateListFilter(yfbmbh, sXsMbnr, null, mbid00s, type, mbgl00);
                for (int i = 0; i < list.Count; i++)
                {
                    Xt_ypmbmxExtDTO drug = (Xt_ypmbmxExtDTO)list[i];
                    if (copylist.Contains(drug.Mxid00.ToString()))
                    {
                        this.dgvZy.Rows.Add(1);
                        this.dgvZy.Rows[this.dgvZy.Rows.Count - 1].Cells["dgvZy_Mxid00"].Value = drug.Mxid00;
                        this.dgvZy.Rows[this.dgvZy.Rows.Count - 1].Cells["dgvZy_Ypmc00"].Value = drug.Ypmc00;
                        this.dgvZy.Rows[this.dgvZy.Rows.Count - 1].Cells["dgvZy_Ypmc00"].Tag = drug.Ypnm00;
                        this.dgvZy.Rows[this.dgvZy.Rows.Count - 1].Cells["dgvZy_Jl0000"].Value = drug.Jl0000;
                        this.dgvZy.Rows[this.dgvZy.Rows.Count - 1].Cells["dgvZy_Jldw00"].Value = drug.Jldw00;
                        this.dgvZy.Rows[this.dgvZy.Rows.Count - 1].Cells["dgvZy_Xmyfmc"].Value = drug.Xmyfmc;
                        this.dgvZy.Rows[this.dgvZy.Rows.Count - 1].Cells["dgvZy_Xmyfmc"].Tag = drug.Yfid00;
                        this.dgvZy.Rows[this.dgvZy.Rows.Count - 1].Cells["dgvZy_Ts0000"].Value = drug.Ts0000;
                        this.dgvZy.Rows[this.dgvZy.Rows.Count - 1].Cells["dgvZy_Sfxdf0"].Value = drug.Xdfbz0;
                        this.dgvZy.Rows[this.dgvZy.Rows.Count - 1].Cells["dgvZy_Zffsbz"].Value = (drug.Zffsbz == "Y");

                        // Each matching drug with a non-empty Yyzf00 overwrites the box, so the
                        // last such drug wins.
                        if (drug.Yyzf00 != null && drug.Yyzf00 != "")
                        {
                            this.txtZf.Text = drug.Yyzf00;
                        }
                        // The select box is ticked unless system parameter YS_CFMBYYSFQX is
                        // exactly "N"; the default "Y" means ticked.
                        this.dgvZy.Rows[this.dgvZy.Rows.Count - 1].Cells[dgvZy_select.Name].Value = SystemUtil.GetSystemParameter("YS_CFMBYYSFQX", "Y") != "N";
                    }
                }
                // Days, usage and the XDF tick are taken from the first row only. ckbXDF is
                // checked only when that row's Sfxdf0 reads "1"; null or any other value clears
                // it.
                if (this.dgvZy.Rows.Count > 0)
                {
                    if (this.dgvZy.Rows[0].Cells["dgvZy_Ts0000"].Value != null)
                    {
                        this.txtTs.Text = this.dgvZy.Rows[0].Cells["dgvZy_Ts0000"].Value.ToString();
                    }
                    else
                    {
                        this.txtTs.Text = "";
                    }
                    if (this.dgvZy.Rows[0].Cells["dgvZy_Yfid00"].Value != null)
                    {
                        this.cbCyzjyf.SelectedValue = this.dgvZy.Rows[0].Cells["dgvZy_Yfid00"].Value.ToString();
                    }
                    if (this.dgvZy.Rows[0].Cells["dgvZy_Sfxdf0"].Value != null && Convert.ToString(this.dgvZy.Rows[0].Cells["dgvZy_Sfxdf0"].Value) == "1")
                    {
                        this.ckbXDF.Checked = true;
                    }
                    else
                    {
                        this.ckbXDF.Checked = false;
                    }
                }
            }
            // While unsaved, rows from listSave are appended after the template rows. Rows without
            // Ypnm00 are skipped, and appended rows carry no Mxid00.
            if (!this.saved && listSave != null)
            {
                foreach (DataGridViewRow row in listSave.Rows)
                {
                    if (row.Cells["Ypnm00"].Value == null)
                    {
                        continue;
                    }
                    this.dgvZy.Rows.Add(1);
                    this.dgvZy.Rows[this.dgvZy.Rows.Count - 1].Cells["dgvZy_Ypmc00"].Value = row.Cells["Ypmc00"].Value;
                    this.dgvZy.Rows[this.dgvZy.Rows.Count - 1].Cells["dgvZy_Ypmc00"].Tag = row.Cells["Ypnm00"].Value;
                    this.dgvZy.Rows[this.dgvZy.Rows.Count - 1].Cells["dgvZy_Jl0000"].Value = row.Cells["Csl000"].Value;
                    this.dgvZy.Rows[this.dgvZy.Rows.Count - 1].Cells["dgvZy_Jldw00"].Value = row.Cells["Jldw00"].Value;
                    this.dgvZy.Rows[this.dgvZy.Rows.Count - 1].Cells["dgvZy_Xmyfmc"].Value = row.Cells["Xmyfmc"].Value;
                    this.dgvZy.Rows[this.dgvZy.Rows.Count - 1].Cells["dgvZy_Yfid00"].Tag = row.Cells["XMYFID"].Value;
                    this.dgvZy.Rows[this.dgvZy.Rows.Count - 1].Cells[dgvZy_select.Name].Value = SystemUtil.GetSystemParameter("YS_CFMBYYSFQX", "Y") != "N";
                    // Red text marks these as rows not yet saved.
                    this.dgvZy.Rows[this.dgvZy.Rows.Count - 1].DefaultCellStyle.ForeColor = Color.Red;
                    this.dgvZy.Rows[this.dgvZy.Rows.Count - 1].Selected = false;
                }
            }
        }

        /// <summary>
        /// Rebuilds dgvXcy from the fetched details whose Mxid00 is in copylist. xcyHj counts added
        /// rows and doubles as the index of the row just added, which holds because the grid is
        /// cleared first.
        /// </summary>
        private void BindXcyNew(string mbid00s, List<string> copylist)
        {
            this.dgvXcy.Rows.Clear();
            int xcyHj = 0;
            if (mbid00s != "-1")
            {
                // Shares the list field with BindZyNew, and a later call overwrites it.
                this.list = handler.GetDrugTemplateListFilter(yfbmbh, sXsMbnr, null, mbid00s, type, mbgl00);
                foreach (Xt_ypmbmxExtDTO drug in list)
                {
                    // Only drugs whose Mxid00, as a string, is in copylist get a row; the match is
                    // exact text.
                    if (copylist.Contains(drug.Mxid00.ToString()))
                    {
                        this.dgvXcy.Rows.Add();
                        this.dgvXcy.Rows[xcyHj].Cells["dgvXcy_Mxid00"].Value = drug.Mxid00;
                        // The group tick is set only for a drug marked Zb0000 "1" whose Zbbh00
                        // equals that of the row above; the first row never gets it.
                        if (xcyHj > 0 && drug.Zb0000 == "1")
                        {
                            if (Convert.ToString(drug.Zbbh00) == Convert.ToString(this.dgvXcy.Rows[xcyHj - 1].Cells["dgvXcy_Zbbh00"].Value))
                            {
                                this.dgvXcy.Rows[xcyHj].Cells["dgvXcy_Zb0000"].Value = true;
                            }
                            else
                            {
                                this.dgvXcy.Rows[xcyHj].Cells["dgvXcy_Zb0000"].Value = false;
                            }
                        }
                        // Zbbh00 is written after the group check, so the comparison above sees
                        // only the previous row's number.
                        this.dgvXcy.Rows[xcyHj].Cells["dgvXcy_Zbbh00"].Value = drug.Zbbh00;
                        this.dgvXcy.Rows[xcyHj].Cells["dgvXcy_Ypmc00"].Value = drug.Ypmc00;
                        this.dgvXcy.Rows[xcyHj].Cells["dgvXcy_Ypgg00"].Value = drug.Ypgg00;
                        // The dose is divided by F2j000 and rounded to two decimals, so a quotient
                        // of 83.3333 shows as 83.33. The unit shown next is Mzkfdw to match.
                        this.dgvXcy.Rows[xcyHj].Cells["dgvXcy_Jl0000"].Value = Math.Round(Convert.ToDouble(drug.Jl0000 / drug.F2j000), 2);
                        this.dgvXcy.Rows[xcyHj].Cells["dgvXcy_Jldw00"].Value = drug.Mzkfdw;
                        this.dgvXcy.Rows[xcyHj].Cells["dgvXcy_Ypyfmc"].Value = drug.Ypyfmc;
                        this.dgvXcy.Rows[xcyHj].Cells["dgvXcy_Pcmc00"].Value = drug.Pcmc00;
                        this.dgvXcy.Rows[xcyHj].Cells["dgvXcy_Yysj00"].Value = drug.Yysj00;
                        this.dgvXcy.Rows[xcyHj].Cells["dgvXcy_Yysjdw"].Value = drug.Yysjdw;
                        this.dgvXcy.Rows[xcyHj].Cells["dgvXcy_Zsl000"].Value = drug.Zsl000;
                        this.dgvXcy.Rows[xcyHj].Cells["dgvXcy_Zldw00"].Value = drug.Zldw00;
                        this.dgvXcy.Rows[xcyHj].Cells["dgvXcy_Yyzf00"].Value = drug.Yyzf00;
                        // Uses the same YS_CFMBYYSFQX rule as dgvZy: every row is ticked unless
                        // the parameter is "N".
                        this.dgvXcy.Rows[xcyHj].Cells[dgvXcy_select.Name].Value = SystemUtil.GetSystemParameter("YS_CFMBYYSFQX", "Y") != "N";
                        // Advanced only for added rows, so skipped drugs leave no gaps in the row
                        // indexes.
                        xcyHj++;
                    }
                }
            }
        }
        #endregion
    }
}
