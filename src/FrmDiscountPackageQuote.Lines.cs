/*
 * Fills three grids (dgvZy, dgvXcy, dgvZl) with template detail rows loaded through handler, then,
 * while saved is false, appends the rows held in listSave in red after them. BindZl also runs two
 * lookups for the current patient (SystemUtil.dqghxx00.Brid00): from Tcxmids to package ids, then
 * to detail ids. Template rows whose Mxid00 is in that detail-id list are flagged "是" and forced
 * selected. The Bind methods share the list field, which holds whatever the most recent call
 * loaded. Clicking the select-column header in any grid toggles every row through one selectAll
 * flag, and any cell click records that grid's name in deleteWhich.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using Com.Obvivio.OutpatientEMR.Entity.Common;
using Com.Obvivio.PubSystem.Common.Handler;
using Com.Obvivio.PubSystem.Common.Util;
using com.obvivio.his.model.emr.dto;
using com.obvivio.his.model.emr.ext;

namespace Com.Obvivio.OutpatientEMR.PrescriptionTemplateManager {
	public partial class FrmDiscountPackageQuote : Form {
		#region 绑定数据
        /// <summary>
        /// 绑定中药
        /// </summary>
        /// <param name="mbid00s"></param>
        private void BindZy(string mbid00s)
        {
            // Clearing first makes each call a full rebuild. A mbid00s of "-1" skips the template
            // query, but the unsaved listSave rows below are still appended.
            dgvZy.Rows.Clear();
            if (!"-1".Equals(mbid00s))
            {
                // Stores the result in the shared list field, replacing whatever BindXcy or BindZl
                // last put there.
                list = handler.GetDrugTemplateList(yfbmbh, sXsMbnr, null, mbid00s,this.type);
                for (int i = 0; i < list.Count; i++)
                {
                    // The direct cast assumes every element is an Xt_ypmbmxExtDTO. Any other
                    // element type throws InvalidCastException.
                    Xt_ypmbmxExtDTO item = (Xt_ypmbmxExtDTO)list[i];
                    dgvZy.Rows.Add(1);
                    dgvZy.Rows[dgvZy.Rows.Count - 1].Cells[dgvZy_Mxid00.Name].Value = item.Mxid00;
                    dgvZy.Rows[dgvZy.Rows.Count - 1].Cells[dgvZy_Ypmc00.Name].Value = item.Ypmc00;
                    // The cell shows the name in Value and keeps Ypnm00 in Tag. The unsaved-row
                    // loop below follows the same Value/Tag split.
                    dgvZy.Rows[dgvZy.Rows.Count - 1].Cells[dgvZy_Ypmc00.Name].Tag = item.Ypnm00;
                    dgvZy.Rows[dgvZy.Rows.Count - 1].Cells[dgvZy_Jl0000.Name].Value = item.Jl0000;
                    dgvZy.Rows[dgvZy.Rows.Count - 1].Cells[dgvZy_Jldw00.Name].Value = item.Jldw00;
                    dgvZy.Rows[dgvZy.Rows.Count - 1].Cells[dgvZy_Xmyfmc.Name].Value = item.Xmyfmc;
                    dgvZy.Rows[dgvZy.Rows.Count - 1].Cells[dgvZy_Xmyfmc.Name].Tag = item.Yfid00;
                    dgvZy.Rows[dgvZy.Rows.Count - 1].Cells[dgvZy_Ts0000.Name].Value = item.Ts0000;

                    // Each item with a non-empty Yyzf00 overwrites txtZf, so the last such item
                    // wins.
                    if (item.Yyzf00 != null && item.Yyzf00 != "")
                        this.txtZf.Text = item.Yyzf00;
                    // Every select box starts checked unless system parameter YS_CFMBYYSFQX is
                    // exactly "N". When the parameter is unset, the default "Y" applies.
                    dgvZy.Rows[dgvZy.Rows.Count - 1].Cells[this.dgvZy_select.Name].Value = SystemUtil.GetSystemParameter("YS_CFMBYYSFQX", "Y") != "N";
                }
                // At this point the grid holds only template rows, because unsaved rows are
                // appended later.
                if (dgvZy.Rows.Count > 0)
                {
                    // Days and usage come only from the first row. Nothing above fills the Yfid00
                    // cell, so it keeps whatever the grid gives it.
                    if (dgvZy.Rows[0].Cells[dgvZy_Ts0000.Name].Value != null)
                    {
                        this.txtTs.Text = dgvZy.Rows[0].Cells[dgvZy_Ts0000.Name].Value.ToString();
                    }
                    else
                    {
                        this.txtTs.Text = "";
                    }

                    if (dgvZy.Rows[0].Cells[dgvZy_Yfid00.Name].Value != null)
                    {
                        this.cbCyzjyf.SelectedValue = dgvZy.Rows[0].Cells[dgvZy_Yfid00.Name].Value.ToString();
                    }
                }
            }

            // When saved is false, rows still in listSave follow the template rows, so the grid
            // shows both.
            if (!saved)
            {
                if (this.listSave != null)
                {
                    foreach (DataGridViewRow saveRow in this.listSave.Rows)
                    {
                        // listSave rows with no Ypnm00, such as an untouched blank row, are
                        // skipped.
                        if (saveRow.Cells["Ypnm00"].Value == null) continue;

                        dgvZy.Rows.Add(1);

                        dgvZy.Rows[dgvZy.Rows.Count - 1].Cells[this.dgvZy_Ypmc00.Name].Value = saveRow.Cells["Ypmc00"].Value;
                        dgvZy.Rows[dgvZy.Rows.Count - 1].Cells[this.dgvZy_Ypmc00.Name].Tag = saveRow.Cells["Ypnm00"].Value;
                        // The listSave Csl000 column feeds the dose column, and its Jldw00 feeds
                        // the unit.
                        dgvZy.Rows[dgvZy.Rows.Count - 1].Cells[this.dgvZy_Jl0000.Name].Value = saveRow.Cells["Csl000"].Value;
                        dgvZy.Rows[dgvZy.Rows.Count - 1].Cells[this.dgvZy_Jldw00.Name].Value = saveRow.Cells["Jldw00"].Value;
                        dgvZy.Rows[dgvZy.Rows.Count - 1].Cells[this.dgvZy_Xmyfmc.Name].Value = saveRow.Cells["Xmyfmc"].Value;
                        // For these rows, XMYFID goes into the Tag of the Yfid00 cell. Template
                        // rows instead keep Yfid00 in the Tag of the Xmyfmc cell.
                        dgvZy.Rows[dgvZy.Rows.Count - 1].Cells[this.dgvZy_Yfid00.Name].Tag = saveRow.Cells["XMYFID"].Value;
                        dgvZy.Rows[dgvZy.Rows.Count - 1].Cells[this.dgvZy_select.Name].Value = SystemUtil.GetSystemParameter("YS_CFMBYYSFQX", "Y") != "N";
                        // Red text marks rows that came from listSave rather than from the
                        // template.
                        dgvZy.Rows[dgvZy.Rows.Count - 1].DefaultCellStyle.ForeColor = Color.Red;
                        dgvZy.Rows[dgvZy.Rows.Count - 1].Selected = false;
                    }
                }
            }
        }

        /// <summary>
        /// 绑定西药
        /// </summary>
        /// <param name="mbid00s"></param>
        private void BindXcy(string mbid00s)
        {
            dgvXcy.Rows.Clear();
            // rowIndex indexes the template rows and then continues through the unsaved rows, so both
            // parts share one running row index.
            int rowIndex = 0;
            if (!"-1".Equals(mbid00s))
            {
                // Same query as in BindZy, again overwriting the shared list field.
                this.list = handler.GetDrugTemplateList(this.yfbmbh, this.sXsMbnr, null, mbid00s, this.type);

                foreach (Xt_ypmbmxExtDTO item in list)
                {
                    dgvXcy.Rows.Add();
                    this.dgvXcy.Rows[rowIndex].Cells[this.dgvXcy_Mxid00.Name].Value = item.Mxid00;
                    // The first row never gets the Zb0000 cell set. A later row with Zb0000 "1" is
                    // marked only when its Zbbh00 equals the previous item's, and is set false
                    // otherwise.
                    if (rowIndex > 0 && item.Zb0000 == "1")
                    {
                        // list[rowIndex - 1] is the previous item because rowIndex advances once per item, in
                        // the same order as the foreach.
                        if (item.Zbbh00 == ((Xt_ypmbmxExtDTO)list[rowIndex - 1]).Zbbh00)
                        {
                            this.dgvXcy.Rows[rowIndex].Cells["dgvXcy_Zb0000"].Value = true;
                        }
                        else
                        {
                            this.dgvXcy.Rows[rowIndex].Cells["dgvXcy_Zb0000"].Value = false;
                        }
                    }
                    this.dgvXcy.Rows[rowIndex].Cells["dgvXcy_Zbbh00"].Value = item.Zbbh00;
                    this.dgvXcy.Rows[rowIndex].Cells["dgvXcy_Ypmc00"].Value = item.Ypmc00;
                    this.dgvXcy.Rows[rowIndex].Cells["dgvXcy_Ypgg00"].Value = item.Ypgg00;

                    // The dose is shown as Jl0000 divided by F2j000 and rounded to two decimals.
                    // For example, Jl0000 500 with F2j000 250 shows 2. Its unit comes from Mzkfdw,
                    // not Jldw00.
                    this.dgvXcy.Rows[rowIndex].Cells["dgvXcy_Jl0000"].Value = Math.Round(Convert.ToDouble(item.Jl0000 / item.F2j000), 2);
                    this.dgvXcy.Rows[rowIndex].Cells["dgvXcy_Jldw00"].Value = item.Mzkfdw;
                    this.dgvXcy.Rows[rowIndex].Cells["dgvXcy_Ypyfmc"].Value = item.Ypyfmc;
                    this.dgvXcy.Rows[rowIndex].Cells["dgvXcy_Pcmc00"].Value = item.Pcmc00;
                    this.dgvXcy.Rows[rowIndex].Cells["dgvXcy_Yysj00"].Value = item.Yysj00;
                    this.dgvXcy.Rows[rowIndex].Cells["dgvXcy_Yysjdw"].Value = item.Yysjdw;
                    this.dgvXcy.Rows[rowIndex].Cells["dgvXcy_Zsl000"].Value = item.Zsl000;
                    this.dgvXcy.Rows[rowIndex].Cells["dgvXcy_Zldw00"].Value = item.Zldw00;
                    this.dgvXcy.Rows[rowIndex].Cells["dgvXcy_Yyzf00"].Value = item.Yyzf00;
                    this.dgvXcy.Rows[rowIndex].Cells[this.dgvXcy_select.Name].Value = SystemUtil.GetSystemParameter("YS_CFMBYYSFQX", "Y") != "N";
                    rowIndex++;
                }
            }
            if (!saved)
            {
                if (this.listSave != null)
                {
                    foreach (DataGridViewRow saveRow in this.listSave.Rows)
                    {
                        if (saveRow.Cells["Ypnm00"].Value == null) continue;

                        this.dgvXcy.Rows.Add();
                        this.dgvXcy.Rows[rowIndex].Cells["dgvXcy_Ypmc00"].Value = saveRow.Cells["Ypmc00"].Value;
                        // The group flag is read as text and must equal "True". The first listSave
                        // row (Index 0) is always false. The test uses the listSave index, not
                        // rowIndex.
                        if (saveRow.Index > 0 && Convert.ToString(saveRow.Cells["Zb0000"].Value) == "True")
                        {
                            this.dgvXcy.Rows[rowIndex].Cells["dgvXcy_Zb0000"].Value = true;
                        }
                        else
                        {
                            this.dgvXcy.Rows[rowIndex].Cells["dgvXcy_Zb0000"].Value = false;
                        }
                        this.dgvXcy.Rows[rowIndex].Cells["dgvXcy_Ypgg00"].Value = saveRow.Cells["Ypgg00"].Value;
                        this.dgvXcy.Rows[rowIndex].Cells["dgvXcy_Jl0000"].Value = saveRow.Cells["Csl000"].Value;
                        // FormattedValue copies the text the combo box displays, not its
                        // underlying value. The same applies to Cfdw00 below.
                        this.dgvXcy.Rows[rowIndex].Cells["dgvXcy_Jldw00"].Value = ((DataGridViewComboBoxCell)saveRow.Cells["Jldw00"]).FormattedValue;
                        this.dgvXcy.Rows[rowIndex].Cells["dgvXcy_Ypyfmc"].Value = saveRow.Cells["Ypyfmc"].Value;
                        this.dgvXcy.Rows[rowIndex].Cells["dgvXcy_Pcmc00"].Value = saveRow.Cells["Pcmc00"].Value;
                        this.dgvXcy.Rows[rowIndex].Cells["dgvXcy_Yysj00"].Value = saveRow.Cells["Yysj00"].Value;
                        this.dgvXcy.Rows[rowIndex].Cells["dgvXcy_Yysjdw"].Value = saveRow.Cells["Yysjdw"].Value;
                        this.dgvXcy.Rows[rowIndex].Cells["dgvXcy_Zsl000"].Value = Convert.ToDouble(saveRow.Cells["Ypzsl0"].Value);
                        this.dgvXcy.Rows[rowIndex].Cells["dgvXcy_Zldw00"].Value = ((DataGridViewComboBoxCell)saveRow.Cells["Cfdw00"]).FormattedValue;
                        this.dgvXcy.Rows[rowIndex].Cells["dgvXcy_Yyzf00"].Value = saveRow.Cells["Yyzf00"].Value;
                        this.dgvXcy.Rows[rowIndex].DefaultCellStyle.ForeColor = Color.Red;
                        this.dgvXcy.Rows[rowIndex].Selected = false;
                        rowIndex++;
                    }
                }
            }
        }

        /// <summary>
        /// 绑定诊疗
        /// </summary>
        /// <param name="mbid00s"></param>
        private void BindZl(string mbid00s)
        {
            //折扣寸套餐
            string tcid00s = "";
            // Gets TCID00 values from SF_BRTCXM for the current patient, limited to package items
            // in Tcxmids whose ZT0000 is '0' or '1'. Tcxmids passes through OnlyIdList first. Each
            // entry's Name carries the id.
            ArrayList tcidList = CommonHandler.getComboxList("to_char(TCID00)", "to_char(TCID00)", "SF_BRTCXM", " where brid00=" + SystemUtil.dqghxx00.Brid00 + " and TCXMID in(" + OnlyIdList(this.Tcxmids) + ") and ZT0000 in ('0','1')", null, null, -1);
            if (tcidList != null && tcidList.Count > 0)
            {
                for (int i = 0; i < tcidList.Count; i++)
                {
                    // Joins the Names with commas. For example, Names "7" and "9" give "7,9".
                    tcid00s = !(tcid00s == "") ? tcid00s + "," + ((NameValueEntity)tcidList[i]).Name : ((NameValueEntity)tcidList[i]).Name;
                }
            }
            // TCID00 values from the first query are joined into the IN list; when the patient
            // has no matching package, tcid00s stays "" and OnlyIdList makes the clause "in(-1)".
            ArrayList mbmxidList = CommonHandler.getComboxList("to_char(MBMXID)", "to_char(MBMXID)", "sf_tcxfmx", " where  brid00=" + SystemUtil.dqghxx00.Brid00 + " and TCID00 in(" + OnlyIdList(tcid00s) + ")", null, null, -1);
            string mbmxids = "";
            if (mbmxidList != null && mbmxidList.Count > 0)
            {
                for (int i = 0; i < mbmxidList.Count; i++)
                {
                    // Same joining as for tcid00s. The resulting mbmxids is matched against each
                    // template row's Mxid00 further down.
                    mbmxids = !(mbmxids == "") ? mbmxids + "," + ((NameValueEntity)mbmxidList[i]).Name : ((NameValueEntity)mbmxidList[i]).Name;
                }
            }

            this.dgvZl.Rows.Clear();
            int rowIndex = 0;
            if (!"-1".Equals(mbid00s))
            {
                // Here list holds Vw_xt_zlmbmxDTO items. The foreach casts each element to that
                // type.
                this.list = this.handler.GetClinicsTemplateList(null, mbid00s);

                foreach (Vw_xt_zlmbmxDTO item in list)
                {
                    this.dgvZl.Rows.Add();
                    // Clbz00 "0" becomes the string "True" and anything else becomes "False", so
                    // the cell holds text, not a bool.
                    if (item.Clbz00 == "0")
                    {
                        this.dgvZl.Rows[rowIndex].Cells[this.dgvZl_Clbz00.Name].Value = "True";
                    }
                    else
                    {
                        this.dgvZl.Rows[rowIndex].Cells[this.dgvZl_Clbz00.Name].Value = "False";
                    }

                    this.dgvZl.Rows[rowIndex].Cells[this.dgvZl_Mxid00.Name].Value = item.Mxid00;
                    this.dgvZl.Rows[rowIndex].Cells[this.dgvZl_Zlxmjc.Name].Value = item.Zlxmjc;
                    this.dgvZl.Rows[rowIndex].Cells[this.dgvZl_Pcmc00.Name].Value = item.Pcmc00;
                    this.dgvZl.Rows[rowIndex].Cells[this.dgvZl_Mcsl00.Name].Value = item.Mcsl00;
                    this.dgvZl.Rows[rowIndex].Cells[this.dgvZl_Dw0000.Name].Value = item.Dw0000;
                    this.dgvZl.Rows[rowIndex].Cells[this.dgvZl_Ts0000.Name].Value = item.Ts0000;
                    this.dgvZl.Rows[rowIndex].Cells[this.dgvZl_Tsdw00.Name].Value = item.Tsdw00;
                    this.dgvZl.Rows[rowIndex].Cells[this.dgvZl_Bz0000.Name].Value = item.Bz0000;
                    this.dgvZl.Rows[rowIndex].Cells[this.dgvZl_Tzrq00.Name].Value = item.Tzrq00;

                    //折扣
                    this.dgvZl.Rows[rowIndex].Cells[this.clm_xmzk00.Name].Value = item.Xmzk00;
                    this.dgvZl.Rows[rowIndex].Cells[this.dgvZl_Xmje00.Name].Value = item.Xmje00;

                    //确定哪些行可用
                    if (item.Tzrq00 != null && item.Tzrq00.Trim() != "")
                    {
                        this.dgvZl.Rows[rowIndex].DefaultCellStyle.ForeColor = Color.Red;
                        this.dgvZl.Rows[rowIndex].Cells[this.dgvZl_select.Name].ReadOnly = true;
                    }
                    else
                        this.dgvZl.Rows[rowIndex].Cells[this.dgvZl_select.Name].Value = SystemUtil.GetSystemParameter("YS_CFMBYYSFQX", "Y") != "N";

                    this.dgvZl.Rows[rowIndex].Cells[this.dgvZl_Zlxmid.Name].Value = item.Zlxmid;
                    // Bbid00 is filled only when sXsMbnr is "4". The unsaved-row loop follows the
                    // same rule.
                    if (this.sXsMbnr == "4")
                    {
                        this.dgvZl.Rows[rowIndex].Cells[this.dgvZl_Bbid00.Name].Value = item.Bbid00;
                    }

                    // Both sides are wrapped in commas so an id matches only a whole entry: with
                    // mbmxids "12,345", Mxid00 "34" tests ",34," against ",12,345," and misses.
                    if ((("," + mbmxids + ",").Contains("," + (item.Mxid00 + ","))))
                    {
                        // A matched row is marked "是", shown red even when selected, and set
                        // selected. It is also made read-only unless YS_SFQYTCGN is "Y". This
                        // happens after the Tzrq00 handling, so it still checks a select cell that
                        // was made read-only there.
                        this.dgvZl.Rows[rowIndex].Cells[this.SFSY00.Index].Value = "是";

                        this.dgvZl.Rows[rowIndex].DefaultCellStyle.ForeColor = System.Drawing.Color.Red;
                        this.dgvZl.Rows[rowIndex].DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Red;
                        if (SystemUtil.GetSystemParameter("YS_SFQYTCGN", "N") != "Y")
                        {
                            this.dgvZl.Rows[rowIndex].ReadOnly = true;
                        }

                        this.dgvZl.Rows[rowIndex].Cells[this.dgvZl_select.Index].Value = true;
                    }
                    else
                    {
                        this.dgvZl.Rows[rowIndex].Cells[this.SFSY00.Index].Value = "否";
                    }
                    rowIndex++;
                }
            }
            if (!this.saved)
            {
                if (this.listSave != null)
                {
                    foreach (DataGridViewRow saveRow in this.listSave.Rows)
                    {
                        if (saveRow.Cells["Zlxmid"].Value == null) continue;

                        this.dgvZl.Rows.Add();

                        // Rows from listSave always get Clbz00 "True". They are given no select
                        // value and no SFSY00 mark.
                        this.dgvZl.Rows[rowIndex].Cells[this.dgvZl_Clbz00.Name].Value = "True";
                        this.dgvZl.Rows[rowIndex].Cells[this.dgvZl_Zlxmjc.Name].Value = saveRow.Cells["Zlxmjc"].Value;
                        this.dgvZl.Rows[rowIndex].Cells[this.dgvZl_Mcsl00.Name].Value = saveRow.Cells["Sl0000"].Value;
                        this.dgvZl.Rows[rowIndex].Cells[this.dgvZl_Dw0000.Name].Value = saveRow.Cells["Dw0000"].Value;
                        this.dgvZl.Rows[rowIndex].DefaultCellStyle.ForeColor = Color.Red;
                        this.dgvZl.Rows[rowIndex].Selected = false;

                        if (this.sXsMbnr == "4")
                        {
                            this.dgvZl.Rows[rowIndex].Cells[this.dgvZl_Bbid00.Name].Value = saveRow.Cells["Bbid00"].Value;
                        }

                        rowIndex++;
                    }
                }
            }
        }

        /// <summary>
        /// 只保留数字和逗号的内码列表；为空时给 "-1"（不匹配任何内码）
        /// </summary>
        private static string OnlyIdList(string ids)
        {
            // A null input returns "", not "-1". Only input that is empty, or has no digits or
            // commas left after filtering, gives "-1".
            if (ids == null) return "";
            StringBuilder sb = new StringBuilder();
            foreach (char c in ids)
            {
                // Other characters are dropped rather than treated as separators. For example,
                // "12, 3a;4" becomes "12,34".
                if (char.IsDigit(c) || c == ',') sb.Append(c);
            }
            return sb.Length == 0 ? "-1" : sb.ToString();
        }
		#endregion
		#region 事件
		/// <summary>
		/// The grid's name is recorded on any cell click. Only a click on the dgvXcy_select header,
		/// where RowIndex is -1, toggles all rows.
		/// </summary>
		private void dgvXcy_CellClick(object sender, DataGridViewCellEventArgs e) {
			this.deleteWhich = this.dgvXcy.Name;
			if (e.ColumnIndex > -1) {
				if (e.RowIndex == -1 && this.dgvXcy.Columns[e.ColumnIndex].Name == "dgvXcy_select") {
					for (int i = 0; i < this.dgvXcy.Rows.Count; i++) {
						// selectAll is one field shared by all three grids. After a select-all in
						// dgvXcy, a header click in dgvZy therefore clears every dgvZy box.
						this.dgvXcy.Rows[i].Cells["dgvXcy_select"].Value = !this.selectAll;
					}
					this.selectAll = !this.selectAll;
					// EndEdit commits the current cell edit so the new checkbox values show.
					this.dgvXcy.EndEdit();
				}
			}
		}

		/// <summary>
		/// Same header toggle as dgvXcy_CellClick, applied to dgvZy_select and sharing the same
		/// selectAll flag.
		/// </summary>
		private void dgvZy_CellClick(object sender, DataGridViewCellEventArgs e) {
			this.deleteWhich = this.dgvZy.Name;
			if (e.ColumnIndex > -1) {
				if (e.RowIndex == -1 && this.dgvZy.Columns[e.ColumnIndex].Name == "dgvZy_select") {
					for (int i = 0; i < this.dgvZy.Rows.Count; i++) {
						this.dgvZy.Rows[i].Cells["dgvZy_select"].Value = !this.selectAll;
					}
					this.selectAll = !this.selectAll;
					this.dgvZy.EndEdit();
				}
			}
		}

		/// <summary>
		/// Same header toggle for dgvZl_select. It also overwrites read-only select cells, such as
		/// rows with a Tzrq00, because setting Value in code ignores ReadOnly.
		/// </summary>
		private void dgvZl_CellClick(object sender, DataGridViewCellEventArgs e) {
			this.deleteWhich = this.dgvZl.Name;
			if (e.ColumnIndex > -1) {
				if (e.RowIndex == -1 && this.dgvZl.Columns[e.ColumnIndex].Name == "dgvZl_select") {
					for (int i = 0; i < this.dgvZl.Rows.Count; i++) {
                         this.dgvZl.Rows[i].Cells["dgvZl_select"].Value = !this.selectAll;
					}
					this.selectAll = !this.selectAll;
					this.dgvZl.EndEdit();
				}
			}
		}
		#endregion
	}
}
