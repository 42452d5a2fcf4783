/*
 * Checks the prescription-template rows a user has chosen to quote, builds the list of detail
 * records to quote in listSelect, and warns about discontinued or out-of-stock items before
 * continuing. IsQuoteNew branches on sXsMbnr. Under "6" and "2" it works on drug grids, under "3"
 * and "4" on the treatment-item grid. For drugs, ids that the handler lookup does not return are
 * treated as discontinued. When the YS_MBYPTH parameter is on, IsTHYP fills the shared newyplist
 * with in-stock substitutes that the user may accept. Every path reports through modal Yes/No
 * dialogs, and the grid state, listSelect, newyplist and bz0000 are fields shared with the rest of
 * the form.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using com.obvivio.his.model.emr;
using com.obvivio.his.model.emr.dto;
using com.obvivio.his.model.emr.ext;
using Com.Obvivio.OutpatientEMR.Entity.Common;
using Com.Obvivio.PubSystem.Common.Handler;
using Com.Obvivio.PubSystem.Common.sqlite;
using Com.Obvivio.PubSystem.Common.Util;

namespace Com.Obvivio.OutpatientEMR.PrescriptionTemplateManager
{
    public partial class FrmPrescriptionTemplateQuote : Form
    {
        /// <summary>
        /// Returns true on every early exit: when the user answers No, when the user accepts
        /// substitutes, and when the "6" branch finds no match. Otherwise it returns false, with
        /// listSelect holding whatever survived the checks. An sXsMbnr value other than "2", "3",
        /// "4" or "6" leaves listSelect empty and returns false.
        /// </summary>
        public bool IsQuoteNew(List<string> mxidlist)
        {
            // Only the early returns set this to true, so the final return always yields false.
            bool result = false;
            ArrayList arrMxid00 = new ArrayList();
            // listSelect is rebuilt on every call, so nothing from an earlier quote carries over.
            // The "3"/"4" branch appends to this fresh list.
            this.listSelect = new ArrayList();
            if (sXsMbnr.Equals("6"))
            {
                // Commits any pending checkbox edit, so the "dgvXcy_select" values read below
                // reflect the user's last click.
                dgvXcy.EndEdit();
                // Keeps only the ids in mxidlist that also appear in the loaded template list.
                // Matching compares strings, so mxidlist entries must use the same text form as
                // Mxid00.ToString(). A duplicate in either list adds the id more than once.
                for (int i = 0; i < mxidlist.Count; i++)
                {
                    for (int j = 0; j < list.Count; j++)
                    {
                        Xt_ypmbmxExtDTO dto = (Xt_ypmbmxExtDTO)list[j];
                        if (mxidlist[i] == dto.Mxid00.ToString())
                        {
                            arrMxid00.Add(dto.Mxid00);
                        }
                    }
                }
                if (arrMxid00.Count > 0)
                {
                    // The handler returns records only for ids it can resolve for pharmacy yfbmbh.
                    // Any checked grid row whose Mxid00 is missing from this result is treated as
                    // a discontinued drug below.
                    listSelect = handler.GetVw_xt_ypmbmxExtDTOList(arrMxid00, yfbmbh);
                    string ypmc00 = "";
                    string ypmc00s = "";
                    string mxid00s = "";
                    // IsTHYP only ever adds to newyplist, so it is emptied here so that no
                    // substitutes from a previous call remain.
                    this.newyplist.Clear();
                    for (int i = 0; i < dgvXcy.Rows.Count; i++)
                    {
                        // The discontinued check walks the checked grid rows, not mxidlist. Rows
                        // with a null select value are skipped.
                        if (dgvXcy.Rows[i].Cells["dgvXcy_select"].Value != null && (bool)dgvXcy.Rows[i].Cells["dgvXcy_select"].Value == true)
                        {
                            bool isok = false;
                            foreach (Vw_xt_ypmbmxExtDTO dto in listSelect)
                            {
                                if (dgvXcy.Rows[i].Cells[dgvXcy_Mxid00.Name].Value.ToString().Trim() == dto.Mxid00.ToString().Trim())
                                {
                                    isok = true;
                                    break;
                                }
                            }
                            if (!isok)
                            {
                                // ypmc00 is the newline-separated list for the plain warning.
                                // ypmc00s and mxid00s are comma-terminated lists, kept in the same
                                // order, for the replacement lookup.
                                ypmc00 = ypmc00 + "\r\n" + dgvXcy.Rows[i].Cells[dgvXcy_Ypmc00.Name].Value.ToString();

                                ypmc00s = ypmc00s + dgvXcy.Rows[i].Cells[dgvXcy_Ypmc00.Name].Value.ToString() + ",";

                                mxid00s = mxid00s + dgvXcy.Rows[i].Cells[dgvXcy_Mxid00.Name].Value.ToString() + ",";

                            }
                        }
                    }
                    // Any value of YS_MBYPTH other than "N" turns on substitute lookup. With the
                    // default "N" only the plain warning in the else branch is shown.
                    if (SystemUtil.GetSystemParameter("YS_MBYPTH", "N") != "N")
                    {
                        // An empty ypmc00s means every checked row was resolved. In that case no
                        // dialog appears here and control goes straight to the stock check.
                        if (ypmc00s != "" && ypmc00s.Length > 0)
                        {
                            // Strips the trailing comma. mxid00s is cut at the same point, which is
                            // valid because both lists gain one entry per missing row. For
                            // example, "A,B," becomes "A,B".
                            ypmc00s = ypmc00s.Substring(0, ypmc00s.Length - 1);
                            mxid00s = mxid00s.Substring(0, mxid00s.Length - 1);
                            Dictionary<string, string> ypmcDic = new Dictionary<string, string>();
                            // ypmcDic is filled by the handler. The loop below indexes ypmcDic by
                            // newyplist keys, so every key IsTHYP adds must also be a key in
                            // ypmcDic, or a KeyNotFoundException is thrown.
                            string ypnm00s = handler.GetYPNM00(mxid00s, out ypmcDic);
                            //调用查询方法 查询新的库存药品 根据返回状态查看其它药品是否有库存
                            IsTHYP(ypmc00s, yfbmbh, ypnm00s);

                            // Substitutes were found for at least one discontinued drug. Note that
                            // the plain discontinued warning is not shown on this path.
                            if (this.newyplist != null && this.newyplist.Count > 0)
                            {
                                string ypinof = string.Empty;
                                foreach (string s in this.newyplist.Keys)
                                {
                                    string ypnm00 = s;
                                    Bm_yd0000DTO yddto = this.newyplist[ypnm00];
                                    // Each found substitute adds one line pairing the old name
                                    // from ypmcDic with the substitute's name. For example, old
                                    // drug X with substitute Y gives "\r\n[X-Y]".
                                    ypinof = ypinof + "\r\n[" + ypmcDic[ypnm00] + "-" + yddto.Ypmc00 + "]";
                                }
                                // The prompt starts with the comma-joined names of all missing
                                // rows, for example "A,B", then asks whether to switch
                                // automatically to valid drugs and lists the pairs.
                                ypmc00s += "药品已停用，是否自动引用到有效药品" + ypinof + "？";
                                DialogResult dr = MessageBox.Show(ypmc00s, "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                                if (dr == DialogResult.Yes)
                                {
                                    // On Yes, the substitute records are appended to listSelect
                                    // and the method returns true at once, so the out-of-stock
                                    // filter below is skipped. On No, control falls through to the
                                    // stock check with no further warning about the discontinued
                                    // drugs.
                                    ArrayList listtmp = handler.GetVw_xt_ypmbmxExtDTOListV2(mxid00s, this.newyplist, yfbmbh.ToString().Trim());
                                    for (int i = 0; i < listtmp.Count; i++)
                                    {
                                        this.listSelect.Add((Vw_xt_ypmbmxExtDTO)listtmp[i]);
                                    }
                                    return result = true;
                                }
                            }
                            else
                            {
                                // No substitutes were found, so the plain discontinued list is
                                // shown instead. Answering No aborts with true.
                                if (ypmc00 != "")
                                {
                                    ypmc00 = "以下药品已停用：" + ypmc00 + "\r\n\r\n是否继续？";
                                    DialogResult selectRes = MessageBox.Show(ypmc00, "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                                    if (selectRes == DialogResult.No)
                                    {
                                        return result = true;
                                    }
                                }
                            }
                        }
                    }
                    else
                    {
                        // Substitution is off: the user is warned about the discontinued drugs and
                        // may abort with No.
                        if (ypmc00 != "")
                        {
                            ypmc00 = "以下药品已停用：" + ypmc00 + "\r\n\r\n是否继续？";
                            DialogResult selectRes = MessageBox.Show(ypmc00, "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                            if (selectRes == DialogResult.No)
                            {
                                return result = true;
                            }
                        }
                    }
                    // ypmc00 is reused here to collect the names of drugs with no stock.
                    ypmc00 = "";
                    // Iterates backwards because Remove shifts the later elements down. Walking
                    // from the end means no element is skipped.
                    for (int i = listSelect.Count - 1; i >= 0; i--)
                    {
                        Vw_xt_ypmbmxExtDTO dto = listSelect[i] as Vw_xt_ypmbmxExtDTO;

                        // A stock quantity of 0 or null drops the record. The record is removed
                        // before the dialog, so it stays out of listSelect even if the user
                        // answers Yes.
                        if (dto.Ykkcsl == 0 || dto.Ykkcsl == null)
                        {
                            ypmc00 = ypmc00 + "\r\n" + dto.Ypmc00;
                            listSelect.Remove(dto);
                        }
                    }
                    if (ypmc00 != "")
                    {
                        ypmc00 = "以下药品库存不足：" + ypmc00 + "\r\n\r\n是否继续？";
                        DialogResult selectRes = MessageBox.Show(ypmc00, "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                        // Answering No aborts. Answering Yes continues with only the in-stock
                        // records.
                        if (selectRes == DialogResult.No)
                        {
                            return result = true;
                        }
                    }
                }
                else
                {
                    // None of the requested ids exist in the loaded template list, so the method
                    // stops and returns true.
                    MessageBox.Show("请选择要引用的医嘱！", "处方模板管理", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return result = true;
                }
            }
            else if (sXsMbnr.Equals("2"))
            {
                dgvZy.EndEdit();
                // Records the chosen usage method as "text|value", but only when both the text and
                // the selected value are non-empty. Otherwise zyzjyf keeps its previous value.
                if (!string.IsNullOrEmpty(cbCyzjyf.Text) && !string.IsNullOrEmpty(Convert.ToString(cbCyzjyf.SelectedValue)))
                {
                    zyzjyf = Convert.ToString(cbCyzjyf.Text) + "|" + Convert.ToString(cbCyzjyf.SelectedValue);
                }
                // From here the branch repeats the "6" logic step by step on dgvZy and its
                // columns.
                for (int i = 0; i < mxidlist.Count; i++)
                {
                    for (int j = 0; j < list.Count; j++)
                    {
                        Xt_ypmbmxExtDTO dto = (Xt_ypmbmxExtDTO)list[j];
                        if (mxidlist[i] == dto.Mxid00.ToString())
                        {
                            arrMxid00.Add(dto.Mxid00);
                        }
                    }
                }
                if (arrMxid00.Count > 0)
                {

                    listSelect = handler.GetVw_xt_ypmbmxExtDTOList(arrMxid00, yfbmbh);
                    string ypmc00 = "";
                    string ypmc00s = "";
                    string mxid00s = "";
                    this.newyplist.Clear();
                    for (int i = 0; i < dgvZy.Rows.Count; i++)
                    {
                        if (dgvZy.Rows[i].Cells["dgvZy_select"].Value != null && (bool)dgvZy.Rows[i].Cells["dgvZy_select"].Value == true)
                        {
                            bool isok = false;
                            foreach (Vw_xt_ypmbmxExtDTO dto in listSelect)
                            {
                                if (dgvZy.Rows[i].Cells[dgvZy_Mxid00.Name].Value.ToString().Trim() == dto.Mxid00.ToString().Trim())
                                {
                                    isok = true;
                                    break;
                                }
                            }
                            if (!isok)
                            {
                                ypmc00 = ypmc00 + "\r\n" + dgvZy.Rows[i].Cells[dgvZy_Ypmc00.Name].Value.ToString();
                                ypmc00s = ypmc00s + dgvZy.Rows[i].Cells[dgvZy_Ypmc00.Name].Value.ToString() + ",";
                                mxid00s = mxid00s + dgvZy.Rows[i].Cells[dgvZy_Mxid00.Name].Value.ToString() + ",";
                            }
                        }
                    }
                    if (SystemUtil.GetSystemParameter("YS_MBYPTH", "N") != "N")
                    {
                        if (ypmc00s != "" && ypmc00s.Length > 0)
                        {
                            ypmc00s = ypmc00s.Substring(0, ypmc00s.Length - 1);
                            mxid00s = mxid00s.Substring(0, mxid00s.Length - 1);

                            Dictionary<string, string> ypmcDic = new Dictionary<string, string>();
                            // Same call as in the "6" branch; ypmcDic must contain every key that
                            // IsTHYP adds to newyplist.
                            string ypnm00s = handler.GetYPNM00(mxid00s, out ypmcDic);
                            //调用查询方法 查询新的库存药品 根据返回状态查看其它药品是否有库存
                            IsTHYP(ypmc00s, yfbmbh, ypnm00s);

                            if (this.newyplist != null && this.newyplist.Count > 0)
                            {
                                string ypinof = string.Empty;
                                foreach (string s in this.newyplist.Keys)
                                {
                                    string ypnm00 = s;
                                    Bm_yd0000DTO yddto = this.newyplist[ypnm00];
                                    ypinof = ypinof + "\r\n[" + ypmcDic[ypnm00] + "-" + yddto.Ypmc00 + "]";
                                }
                                ypmc00s += "药品已停用，是否自动引用到有效药品" + ypinof + "？";
                                DialogResult dr = MessageBox.Show(ypmc00s, "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                                if (dr == DialogResult.Yes)
                                {
                                    ArrayList listtmp = handler.GetVw_xt_ypmbmxExtDTOListV2(mxid00s, this.newyplist, yfbmbh.ToString().Trim());
                                    for (int i = 0; i < listtmp.Count; i++)
                                    {
                                        this.listSelect.Add((Vw_xt_ypmbmxExtDTO)listtmp[i]);
                                    }
                                    // Accepting substitutes returns true and skips the stock
                                    // filter, as in the "6" branch.
                                    return result = true;
                                }
                            }
                            else
                            {
                                if (ypmc00 != "")
                                {
                                    ypmc00 = "以下药品已停用：" + ypmc00 + "\r\n\r\n是否继续？";
                                    DialogResult selectRes = MessageBox.Show(ypmc00, "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                                    if (selectRes == DialogResult.No)
                                    {
                                        return result = true;
                                    }
                                }
                            }
                        }
                    }
                    else
                    {
                        if (ypmc00 != "")
                        {
                            ypmc00 = "以下药品已停用：" + ypmc00 + "\r\n\r\n是否继续？";
                            DialogResult selectRes = MessageBox.Show(ypmc00, "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                            if (selectRes == DialogResult.No)
                            {
                                return result = true;
                            }
                        }
                    }
                    ypmc00 = "";
                    for (int i = listSelect.Count - 1; i >= 0; i--)
                    {
                        Vw_xt_ypmbmxExtDTO dto = listSelect[i] as Vw_xt_ypmbmxExtDTO;

                        if (dto.Ykkcsl == 0 || dto.Ykkcsl == null)
                        {
                            ypmc00 = ypmc00 + "\r\n" + dto.Ypmc00;
                            listSelect.Remove(dto);
                        }
                    }
                    if (ypmc00 != "")
                    {
                        ypmc00 = "以下药品库存不足：" + ypmc00 + "\r\n\r\n是否继续？";
                        DialogResult selectRes = MessageBox.Show(ypmc00, "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                        if (selectRes == DialogResult.No)
                        {
                            return result = true;
                        }
                    }
                }
                else
                {
                    // Unlike the "6" branch, this does not return early. Control reaches the
                    // bz0000 update and the method returns false with an empty listSelect.
                    MessageBox.Show("请选择要引用的医嘱！", "处方模板管理", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            else if (sXsMbnr.Equals("4") || sXsMbnr.Equals("3"))
            {
                // Treatment items are selected straight from the grid; mxidlist is not used in
                // this branch.
                string message = "";
                string zlxmidstr = "";
                dgvZl.EndEdit();
                for (int i = 0; i < dgvZl.Rows.Count; i++)
                {
                    if (dgvZl.Rows[i].Cells["dgvZl_select"].Value != null && (bool)dgvZl.Rows[i].Cells["dgvZl_select"].Value == true)
                    {
                        // Only checked rows without a stop date (Tzrq00) are selected. Checked
                        // rows that have a stop date are reported but not quoted.
                        if (dgvZl.Rows[i].Cells[dgvZl_Tzrq00.Name].Value == null || dgvZl.Rows[i].Cells[dgvZl_Tzrq00.Name].Value.ToString() == "")
                        {
                            // Takes list[i] by grid row index, so this relies on dgvZl rows being
                            // in the same order as list.
                            listSelect.Add(list[i]);

                            // Builds a quoted SQL literal with single quotes doubled. For example,
                            // id ab'c becomes 'ab''c', and successive ids are joined as 'x','y'.
                            string zlxmid = "'" + Convert.ToString(dgvZl.Rows[i].Cells["dgvZl_Zlxmid"].Value).Trim().Replace("'", "''") + "'";
                            zlxmidstr = (zlxmidstr == "") ? zlxmid : zlxmidstr + "," + zlxmid;
                        }
                    }

                    // Every row with a stop date goes into the warning, whether or not it is
                    // checked.
                    if (dgvZl.Rows[i].Cells[dgvZl_Tzrq00.Name].Value != null && dgvZl.Rows[i].Cells[dgvZl_Tzrq00.Name].Value.ToString() != "")
                    {
                        if (message == "") message = "以下诊疗项目已停用：";
                        message += "\r\n" + dgvZl.Rows[i].Cells[dgvZl_Zlxmjc.Name].Value.ToString();
                    }
                }

                // The material check runs only when YS_MBYYSFPDSFXM is exactly "Y" and at least
                // one item was selected.
                if (zlxmidstr != "" && SystemUtil.GetSystemParameter("YS_MBYYSFPDSFXM", "N") == "Y")
                {
                    // Looks up linked charge items flagged tybz00='1' for the selected items. Each
                    // NameValueEntity carries the item abbreviation as Name and the charge-item
                    // name as Value, ordered by zlxmid.
                    ArrayList stoppedMaterials = CommonHandler.getComboxList("(select zlxmjc from bm_zlzd00 where zlxmid=a.zlxmid and rownum=1)", "(select xmmc00 from bm_yysfxm where sfxmid=a.sfxmid and rownum=1)", "xt_zlsfgx a", " where tybz00='1' and zlxmid in(" + zlxmidstr + ") order by zlxmid",null,null,-1);
                    if (stoppedMaterials != null && stoppedMaterials.Count>0)
                    {
                        if (message != "") message += "\r\n\r\n";

                        message += "您选择的诊疗项目中有部分材料已停用：";
                        for (int i = 0; i < stoppedMaterials.Count; i++)
                        {
                            NameValueEntity entity = (NameValueEntity)stoppedMaterials[i];
                            // For example, Name "P" and Value "M" add the line "\r\n【P】中的：M".
                            message += "\r\n【" + Convert.ToString(entity.Name) + "】中的：" + Convert.ToString(entity.Value);
                        }
                    }
                }

                if (message != "")
                {
                    message += "\r\n\r\n是否继续？";

                    DialogResult selectRes = MessageBox.Show(message, "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    // Answering No empties the selection but does not return true, so the method
                    // still returns false.
                    if (selectRes == DialogResult.No)
                    {
                        listSelect.Clear();
                    }
                }
            }

            // Runs on every path that did not return early. It copies the Bz0000 cell of the
            // current template-tree row into bz0000.
            if (dgvTemplate_tree.CurrentRow != null)
            {
                bz0000 = Convert.ToString(dgvTemplate_tree.CurrentRow.Cells[tree_Bz0000.Name].Value);
            }
            return result;
        }

        /// <summary>
        /// Looks up an in-stock substitute for each comma-separated drug id in ypnm00 at pharmacy
        /// yfbmbh and adds it to newyplist, keyed by the original id. It makes three passes in
        /// priority order: same bmmc00 group, then same drug name, then same yppzbh. A later pass
        /// fills only ids that earlier passes left unmatched. ypmc00 acts only as a non-empty flag.
        /// </summary>
        private void IsTHYP(string ypmc00, int yfbmbh, string ypnm00)
        {
            // An empty ypnm00 yields one empty entry. Its queries then match nothing unless the
            // database holds an empty id.
            string[] ypnm00array = ypnm00.Split(new char[] { ',' });
            for (int i = 0; i < ypnm00array.Length; i++)
            {
                // Pass 1 looks for drugs in the same bmmc00 group as this id. The source must be
                // valid (sfyx00=1) and stocked at yfbmbh; the candidate must be valid, not stopped
                // (tzrq00 null) and have YKKCSL > 0 at yfbmbh.
                string sql = @"  select a.ypnm00, b.ypmc00,c.yfbmbh from bm_ypbm00 a, bm_yd0000 b, yf_ypkcxx c where  1=1   and a.ypnm00=c.ypnm00  and a.ypnm00=b.ypnm00   and a.sfyx00=1  and a.bmmc00 in ( select a.bmmc00 from bm_ypbm00 a, bm_yd0000 b, yf_ypkcxx c where  1=1  and a.ypnm00=c.ypnm00  " +
" and a.ypnm00=b.ypnm00   and a.sfyx00=1       and  yfbmbh='" + yfbmbh + "' and a.ypnm00 in ('" + ypnm00array[i].Replace("'", "''") + "'))    and b.tzrq00 is null    and  yfbmbh='" + yfbmbh + "' and c.YKKCSL > 0 ";
                // All three passes run only when ypmc00 is non-empty. The callers guarantee this,
                // because they call here only after ypmc00s has been checked.
                if (!string.IsNullOrEmpty(ypmc00))
                {
                    DataTable dt = SqliteQueryMgr.getInstance().queryDataServiceOracle(sql);
                    if (dt != null && dt.Rows.Count > 0)
                    {
                        // The first match for an id wins, so matches from later passes or repeated
                        // ids never overwrite it.
                        if (!this.newyplist.ContainsKey(ypnm00array[i].Trim()))
                        {
                            Bm_yd0000DTO dto = new Bm_yd0000DTO();

                            // The query has no ORDER BY, so when several candidates match, which
                            // row comes first is up to the database.
                            dto.Ypnm00 = Convert.ToInt64(dt.Rows[0]["ypnm00"].ToString());
                            dto.Ypmc00 = dt.Rows[0]["ypmc00"].ToString();
                            this.newyplist.Add(ypnm00array[i], dto);
                        }
                    }
                }
            }
            // Pass 2 looks for a not-stopped drug with exactly the same ypmc00 name as this id,
            // with positive stock at yfbmbh. The subquery must return at most one name.
            for (int i = 0; i < ypnm00array.Length; i++)
            {
                string sql = @" select a.ypnm00, a.ypmc00,c.yfbmbh from bm_yd0000 a, yf_ypkcxx c where  1=1  and a.ypnm00=c.ypnm00   and a.tzrq00 is null ";
                if (!string.IsNullOrEmpty(ypmc00))
                {
                    sql = sql + " and  c.yfbmbh='" + yfbmbh + "' and a.ypmc00 = (select b.ypmc00 from bm_yd0000 b where b.ypnm00='" + ypnm00array[i].Replace("'", "''") + "') and c.YKKCSL > 0  ";
                    DataTable dt = SqliteQueryMgr.getInstance().queryDataServiceOracle(sql);
                    if (dt != null && dt.Rows.Count > 0)
                    {
                        if (!this.newyplist.ContainsKey(ypnm00array[i].Trim()))
                        {
                            Bm_yd0000DTO dto = new Bm_yd0000DTO();

                            dto.Ypnm00 = Convert.ToInt64(dt.Rows[0]["ypnm00"].ToString());
                            dto.Ypmc00 = dt.Rows[0]["ypmc00"].ToString();
                            this.newyplist.Add(ypnm00array[i], dto);
                        }
                    }
                }
            }
            // Pass 3 looks for a not-stopped, in-stock drug sharing the yppzbh of this id. The
            // subquery takes yppzbh from this id's stock row at yfbmbh, so it must return at most
            // one value.
            for (int i = 0; i < ypnm00array.Length; i++)
            {
                string sql = @"  select a.ypnm00,a.ypmc00 from bm_yd0000 a,yf_ypkcxx d where a.ypnm00 = d.ypnm00 and a.yppzbh =(select b.yppzbh from bm_yd0000 b,yf_ypkcxx c  where  1=1  and b.ypnm00=c.ypnm00 and  c.yfbmbh='" + yfbmbh + @"'     ";
                if (!string.IsNullOrEmpty(ypmc00))
                {
                    sql = sql + " and b.ypnm00 ='" + ypnm00array[i].Replace("'", "''") + "') and a.tzrq00 is null and d.yfbmbh='" + yfbmbh + "' and d.YKKCSL > 0  ";
                    DataTable dt = SqliteQueryMgr.getInstance().queryDataServiceOracle(sql);
                    if (dt != null && dt.Rows.Count > 0)
                    {
                        if (!this.newyplist.ContainsKey(ypnm00array[i].Trim()))
                        {
                            Bm_yd0000DTO dto = new Bm_yd0000DTO();

                            dto.Ypnm00 = Convert.ToInt64(dt.Rows[0]["ypnm00"].ToString());
                            dto.Ypmc00 = dt.Rows[0]["ypmc00"].ToString();
                            this.newyplist.Add(ypnm00array[i], dto);
                        }
                    }
                }
            }
        }
    }
}
