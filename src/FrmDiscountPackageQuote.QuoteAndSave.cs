/*
 * Handles the confirm, save-as and menu actions of the template dialog. btnOk_Click reads the
 * checked rows of the grid chosen by sXsMbnr, runs them through handler lookups for stop dates and
 * stock, and asks the user after each filter. The remaining rows are left in listSelect, and the
 * method then sets DialogResult.OK. btnSave_Click turns the rows of listSave into template line
 * DTOs for one template id and passes them to the drug or clinic handler. It then sets saved so it
 * cannot run twice, and rebinds the template list. The radio buttons reset the scope fields
 * mbgs00, symbys and symbks before BindTvCategory reloads the category tree, which the
 * context-menu handlers edit.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using Com.Obvivio.PubSystem.Common.Exceptions;
using Com.Obvivio.PubSystem.Common.Util;

using DevComponents.DotNetBar;
using com.obvivio.his.model.emr.dto;
using com.obvivio.his.model.emr.ext;
using Com.Obvivio.PubSystem.Common.Handler;
using Com.Obvivio.PubSystem.Common.Controls;
using Com.Obvivio.OutpatientEMR.Entity.Common;
using Com.Obvivio.OutpatientEMR.Common.Handler;

namespace Com.Obvivio.OutpatientEMR.PrescriptionTemplateManager
{
    public partial class FrmDiscountPackageQuote : Form
    {
        #region 模板引用
        /// <summary>
        /// Fills listSelect and then sets DialogResult.OK; every early return leaves DialogResult
        /// unset, so the dialog stays open. sXsMbnr "6" and "2" read dgvXcy and dgvZy and query
        /// their lines again. "4" and "3" read dgvZl directly. Any other value goes straight to the
        /// bz0000 step with listSelect untouched.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            // Enter and the double-clicks also come here: in save mode there is nothing to quote.
            if (quoteOrSave != 0) return;
            try
            {
                // Collects the Mxid00 of each checked row. It reads this.list by grid row index,
                // so list and the grid rows must stay in the same order and count.
                ArrayList mxid00List = new ArrayList();
                if (sXsMbnr == "6")//西药引用
                {
                    // EndEdit commits a checkbox the user is still editing; without it the last
                    // click would not yet be in the cell Value.
                    dgvXcy.EndEdit();
                    for (int i = 0; i < this.dgvXcy.Rows.Count; i++)
                    {
                        // A checkbox cell that was never touched holds null, which counts as
                        // unchecked.
                        if (dgvXcy.Rows[i].Cells["dgvXcy_select"].Value != null && (bool)dgvXcy.Rows[i].Cells["dgvXcy_select"].Value)
                        {
                            mxid00List.Add(((com.obvivio.his.model.emr.ext.Xt_ypmbmxExtDTO)this.list[i]).Mxid00);
                        }
                    }
                    if (mxid00List.Count > 0)
                    {
                        // The handler is given the pharmacy code yfbmbh. A checked line whose
                        // Mxid00 does not come back, or comes back with a stop date, is reported
                        // below as discontinued and left out.
                        listSelect = handler.GetVw_xt_ypmbmxExtDTOList(mxid00List, yfbmbh);
                        RemoveStopped(listSelect);
                        string strMsg = "";
                        // Each checked row whose Mxid00 is not among the lines left in listSelect
                        // is named in the message; the ids are compared as trimmed strings.
                        for (int i = 0; i < this.dgvXcy.Rows.Count; i++)
                        {
                            if (this.dgvXcy.Rows[i].Cells["dgvXcy_select"].Value != null && (bool)this.dgvXcy.Rows[i].Cells["dgvXcy_select"].Value)
                            {
                                bool isExist = false;
                                foreach (Vw_xt_ypmbmxExtDTO listDto in listSelect)
                                {
                                    if (this.dgvXcy.Rows[i].Cells[this.dgvXcy_Mxid00.Name].Value.ToString().Trim() == listDto.Mxid00.ToString().Trim())
                                    {
                                        isExist = true;
                                        break;
                                    }
                                }
                                if (!isExist)
                                {
                                    strMsg += "\r\n" + this.dgvXcy.Rows[i].Cells[this.dgvXcy_Ypmc00.Name].Value.ToString();
                                }
                            }
                        }
                        if (strMsg != "")
                        {
                            strMsg = "以下药品已停用：" + strMsg + "\r\n\r\n是否继续？";
                            // Answering No returns with listSelect already filled, but
                            // DialogResult is not set, so the form stays open.
                            DialogResult result = MessageBox.Show(strMsg, "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                            if (result == DialogResult.No) { return; }
                        }
                        string cfmcStrkcbz = "";
                        // Runs backwards so that removing an item does not shift the next one out
                        // of the loop. A null or zero Ykkcsl drops the line and names it; for
                        // example, three lines with stock 5, 0 and null leave only the first.
                        for (int i = listSelect.Count - 1; i >= 0; i--)
                        {
                            Vw_xt_ypmbmxExtDTO model = listSelect[i] as Vw_xt_ypmbmxExtDTO;
                            if (model.Ykkcsl == null || model.Ykkcsl == 0)
                            {
                                cfmcStrkcbz += "\r\n" + model.Ypmc00;
                                listSelect.Remove(model);
                            }
                        }
                        if (cfmcStrkcbz != "")
                        {
                            cfmcStrkcbz = "以下药品库存不足：" + cfmcStrkcbz + "\r\n\r\n是否继续？";
                            DialogResult result = MessageBox.Show(cfmcStrkcbz, "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                            // Yes carries on with only the lines that still have stock.
                            if (result == DialogResult.No) { return; }
                        }
                    }
                    else
                    {
                        // With no row checked there is nothing to query, so the dialog stays open.
                        MessageBox.Show("请选择要引用的医嘱！", "处方模板管理", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }
                }
                else if (sXsMbnr == "2")//中药引用
                {
                    dgvZy.EndEdit();
                    // zyzjyf holds the combo's shown text and its selected value joined by "|"; a
                    // null SelectedValue gives an empty part after the bar.
                    zyzjyf = Convert.ToString(cbCyzjyf.Text) + "|" + Convert.ToString(cbCyzjyf.SelectedValue);
                    for (int i = 0; i < this.dgvZy.Rows.Count; i++)
                    {
                        if (this.dgvZy.Rows[i].Cells["dgvZy_select"].Value != null && (bool)this.dgvZy.Rows[i].Cells["dgvZy_select"].Value)
                        {
                            mxid00List.Add(((com.obvivio.his.model.emr.ext.Xt_ypmbmxExtDTO)this.list[i]).Mxid00);
                        }
                    }
                    if (mxid00List.Count > 0)
                    {
                        // Same lookup and the same two filters as the dgvXcy branch, applied to
                        // the dgvZy rows.
                        listSelect = handler.GetVw_xt_ypmbmxExtDTOList(mxid00List, yfbmbh);
                        RemoveStopped(listSelect);
                        string strMsg = "";
                        for (int i = 0; i < this.dgvZy.Rows.Count; i++)
                        {
                            if (this.dgvZy.Rows[i].Cells["dgvZy_select"].Value != null && (bool)this.dgvZy.Rows[i].Cells["dgvZy_select"].Value)
                            {
                                bool isExist = false;
                                foreach (Vw_xt_ypmbmxExtDTO listDto in listSelect)
                                {
                                    if (this.dgvZy.Rows[i].Cells[this.dgvZy_Mxid00.Name].Value.ToString().Trim() == listDto.Mxid00.ToString().Trim())
                                    {
                                        isExist = true;
                                        break;
                                    }
                                }
                                if (!isExist)
                                {
                                    strMsg += "\r\n" + this.dgvZy.Rows[i].Cells[this.dgvZy_Ypmc00.Name].Value.ToString();
                                }
                            }
                        }
                        if (strMsg != "")
                        {
                            strMsg = "以下药品已停用：" + strMsg + "\r\n\r\n是否继续？";
                            DialogResult result = MessageBox.Show(strMsg, "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                            if (result == DialogResult.No) { return; }
                        }
                        string cfmcStrkcbz = "";
                        for (int i = listSelect.Count - 1; i >= 0; i--)
                        {
                            Vw_xt_ypmbmxExtDTO model = listSelect[i] as Vw_xt_ypmbmxExtDTO;
                            if (model.Ykkcsl == null || model.Ykkcsl == 0)
                            {
                                cfmcStrkcbz += "\r\n" + model.Ypmc00;
                                listSelect.Remove(model);
                            }
                        }
                        if (cfmcStrkcbz != "")
                        {
                            cfmcStrkcbz = "以下药品库存不足：" + cfmcStrkcbz + "\r\n\r\n是否继续？";
                            DialogResult result = MessageBox.Show(cfmcStrkcbz, "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                            if (result == DialogResult.No) { return; }
                        }
                    }
                    else
                    {
                        MessageBox.Show("请选择要引用的医嘱！", "处方模板管理", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }
                }
                else if (sXsMbnr == "4" || sXsMbnr == "3")//诊疗引用
                {
                    // No lookup is made here. Checked rows without a stop date in dgvZl_Tzrq00 go
                    // from this.list into listSelect, which is added to, not replaced.
                    dgvZl.EndEdit();
                    string strMsg = "";
                    string sfxmStr = "";
                    for (int i = 0; i < this.dgvZl.Rows.Count; i++)
                    {
                        if (this.dgvZl.Rows[i].Cells["dgvZl_select"].Value != null && (bool)this.dgvZl.Rows[i].Cells["dgvZl_select"].Value)
                        {
                            // A checked row that has a stop date is not taken.
                            if (this.dgvZl.Rows[i].Cells["dgvZl_Tzrq00"].Value == null || this.dgvZl.Rows[i].Cells["dgvZl_Tzrq00"].Value.ToString() == "")
                            {
                                listSelect.Add(this.list[i]);
                                long zlxmid;
                                // Zlxmid values that parse as long are joined with commas, for
                                // example "101,205", for the IN list below. A row whose id does
                                // not parse is still taken but is left out of that list.
                                if (long.TryParse(Convert.ToString(this.dgvZl.Rows[i].Cells["dgvZl_Zlxmid"].Value).Trim(), out zlxmid))
                                    sfxmStr = sfxmStr == "" ? zlxmid.ToString() : sfxmStr + "," + zlxmid.ToString();
                            }
                        }
                        // This test sits outside the checked test, so every row in dgvZl with a
                        // stop date is named in the message, checked or not.
                        if (this.dgvZl.Rows[i].Cells["dgvZl_Tzrq00"].Value != null && this.dgvZl.Rows[i].Cells["dgvZl_Tzrq00"].Value.ToString() != "")
                        {
                            if (strMsg == "")
                                 strMsg = "以下诊疗项目已停用：";
                            strMsg = strMsg + "\r\n" + this.dgvZl.Rows[i].Cells["dgvZl_Zlxmjc"].Value.ToString();
                        }
                    }
                    // The extra check runs only when at least one id was collected and the system
                    // parameter YS_MBYYSFPDSFXM is "Y"; its default is "N".
                    if (sfxmStr != "" && SystemUtil.GetSystemParameter("YS_MBYYSFPDSFXM", "N") == "Y")
                    {
                        // Reads the xt_zlsfgx rows with tybz00 '1' for the collected ids, ordered
                        // by zlxmid. Each comes back as a name/value pair: the item's zlxmjc and
                        // the linked bm_yysfxm xmmc00. Each pair becomes one "【name】中的：value" line
                        // in the message.
                        ArrayList listClfjBhql = Com.Obvivio.PubSystem.Common.Handler.CommonHandler.getComboxList("(select zlxmjc from bm_zlzd00 where zlxmid=a.zlxmid and rownum=1)",
                                    "(select xmmc00 from bm_yysfxm where sfxmid=a.sfxmid and rownum=1)",
                                    "xt_zlsfgx a", " where tybz00='1' and zlxmid in(" + sfxmStr + ") order by zlxmid", null, null, -1);
                        if (listClfjBhql != null && listClfjBhql.Count > 0)
                        {
                            if (strMsg != "")
                                strMsg += "\r\n\r\n";
                            strMsg += "您选择的诊疗项目中有部分材料已停用：";
                            for (int i = 0; i < listClfjBhql.Count; i++)
                            {
                                Com.Obvivio.OutpatientEMR.Entity.Common.NameValueEntity entity = (Com.Obvivio.OutpatientEMR.Entity.Common.NameValueEntity)listClfjBhql[i];
                                strMsg += "\r\n【" + Convert.ToString(entity.Name) + "】中的：" + Convert.ToString(entity.Value);
                            }
                        }
                    }
                    // One question covers both lists. No empties listSelect and returns, so
                    // nothing from this branch is kept.
                    if (strMsg != "")
                    {
                        strMsg += "\r\n\r\n是否继续？";
                        DialogResult result = MessageBox.Show(strMsg, "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                        if (result == DialogResult.No) { listSelect.Clear(); return; }
                    }
                }
                #region 老数据兼容性处理
                // bz0000 is taken from the selected template row when there is one; with no
                // current row it keeps its earlier value.
                if (this.dgvTemplate_tree.CurrentRow != null)
                {
                    bz0000 = Convert.ToString(this.dgvTemplate_tree.CurrentRow.Cells[this.tree_Bz0000.Name].Value);
                }
                #endregion
                // Setting DialogResult to OK closes a form shown with ShowDialog and reports OK.
                this.DialogResult = DialogResult.OK;
            }
            catch (ServiceException se)
            {
                // A ServiceException shows its ErrMsg with ErrInfo as detail; any other error
                // shows its message with the full exception text. In both cases DialogResult stays
                // unset.
                MessageBoxX.Show(se.ErrMsg, se.ErrInfo, "处方模板引用", MessageBoxIconX.Exclamation);
            }
            catch (Exception ex)
            {
                MessageBoxX.Show(ex.Message, ex.ToString(), "处方模板引用", MessageBoxIconX.Exclamation);
            }
        }

        /// <summary>
        /// Leaves out the lines that come back with a stop date (Tzrq00), so that btnOk_Click
        /// reports them as discontinued.
        /// </summary>
        private static void RemoveStopped(ArrayList lines)
        {
            // Enumerates a copy because removing from the list being enumerated would throw. The
            // foreach cast throws if an element is not a Vw_xt_ypmbmxExtDTO.
            foreach (Vw_xt_ypmbmxExtDTO stopped in new ArrayList(lines))
            {
                if (!string.IsNullOrEmpty(stopped.Tzrq00))
                {
                    lines.Remove(stopped);
                }
            }
        }
        #endregion

        #region 另存为模板
        /// <summary>
        /// Writes the rows of listSave into one template. The template id mbbh comes, in this
        /// order, from a newly named template, the selected tree row on tab 0, or the selected grid
        /// row on any other tab. After a successful save, saved is true and both buttons are
        /// disabled.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // Stops repeated clicks once a save has gone through.
                if (saved)//已另存为了模板
                {
                    return;
                }
                int mbbh = 0;
                // With no current cell in the template tree, a new template is created from the
                // name in txtMbmc00.
                if (this.dgvTemplate_tree.CurrentCell == null)
                {
                    #region 输入名称保存另存为模板
                    if (txtMbmc00.Text.Trim() == "")
                    {
                        MessageBox.Show("请填写模板名称！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        txtMbmc00.Focus(); return;
                    }
                    SaveYzmb();
                    // mbbh is read from txtMbmc00.Tag after SaveYzmb runs. Convert.ToInt32 turns a
                    // null Tag into 0, which falls through to the row lookups below.
                    mbbh = Convert.ToInt32(txtMbmc00.Tag);
                    #endregion
                }
                // Each tab reads the Mbid00 cell of its own current row: the first tab uses the
                // tree, any other tab the flat grid.
                if (mbbh == 0)
                {
                    //获取模板编号
                    if (superTabControl1.SelectedTabIndex == 0)
                    {
                        if (this.dgvTemplate_tree.CurrentRow != null && this.dgvTemplate_tree.CurrentRow.Cells["tree_Mbid00"].Value != null)
                        {
                            mbbh = Convert.ToInt32((this.dgvTemplate_tree.CurrentRow.Cells["tree_Mbid00"].Value));
                        }
                    }
                    else
                    {
                        if (this.dgvTemplate_grid.CurrentRow != null && this.dgvTemplate_grid.CurrentRow.Cells["grid_Mbid00"].Value != null)
                        {
                            mbbh = Convert.ToInt32((this.dgvTemplate_grid.CurrentRow.Cells["grid_Mbid00"].Value));
                        }
                    }
                }
                if (mbbh == 0)
                {
                    MessageBox.Show("请选择模板！", "另存为模板", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                // zbbh ends as the Zbbh00 of the last dgvXcy row before the first row without one.
                // For example, values 1, 1, 2 followed by an empty row give 2, so the saved groups
                // are numbered from 3 on.
                int zbbh = 0;
                foreach (DataGridViewRow row in this.dgvXcy.Rows)
                {
                    if (row.Cells[this.dgvXcy_Zbbh00.Name].Value == null) break;
                    zbbh = Convert.ToInt32(row.Cells["dgvXcy_Zbbh00"].Value);
                }
                // sXsMbnr "0", "1", "2" and "6" save Xt_ypmbmxDTO drug lines; any other value
                // saves clinic lines.
                if (sXsMbnr == "0" || sXsMbnr == "1" || sXsMbnr == "2" || sXsMbnr == "6")   //药品
                {
                    ArrayList drugList = new ArrayList();
                    foreach (DataGridViewRow row in this.listSave.Rows)
                    {
                        #region 保存药品
                        // Rows without Ypnm00, such as the grid's empty last row, are skipped.
                        if (row.Cells["Ypnm00"].Value == null)//最后一行为空就跳过 
                        {
                            continue;
                        }
                        Xt_ypmbmxDTO dto = new Xt_ypmbmxDTO();
                        dto.Mbid00 = mbbh;
                        // The "6" rows get Yplb00 "0", unit conversion and group numbers; the
                        // other drug kinds get Yplb00 "1".
                        if (sXsMbnr == "6")//西药
                        {
                            dto.Yplb00 = "0";
                            if (row.Cells["Yfid00"].Value != null) dto.Yfid00 = row.Cells["Yfid00"].Value.ToString();
                            if (row.Cells["Pcid00"].Value != null && row.Cells["Pcid00"].Value.ToString() != "") dto.Pcid00 = Convert.ToInt32(row.Cells["Pcid00"].Value);
                            if (row.Cells["Ypnm00"].Value != null) dto.Ypnm00 = Convert.ToInt64(row.Cells["Ypnm00"].Value.ToString());
                            //组包标志
                            if (Convert.ToString(row.Cells["ZB0000"].Value) == "True" || (row.Index + 1 < listSave.Rows.Count && Convert.ToString(listSave.Rows[row.Index + 1].Cells["ZB0000"].Value) == "True"))
                                dto.Zb0000 = "1";
                            else dto.Zb0000 = "0";
                            // A row with ZB0000 "True" joins the group above it. Zb0000 is "1" for
                            // such a row and for the row just before it. The group number rises
                            // only on the first row or on a row that is not joined. For example,
                            // zbbh 2 and rows A False, B True, C False give A group 3 with "1", B
                            // group 3 with "1", and C group 4 with "0".
                            if (row.Index == 0 || Convert.ToString(row.Cells["ZB0000"].Value) != "True")
                                zbbh++;
                            dto.Zbbh00 = zbbh;
                            // Znxh00 is the row's position in listSave, and that count includes
                            // skipped rows.
                            dto.Znxh00 = row.Index;
                            if (row.Cells["Ypmc00"].Value != null) dto.Ypmc00 = row.Cells["Ypmc00"].Value.ToString();
                            //剂量单位
                            double jldw = 1;
                            // JLDW00 names the column that scales the entered amount. ZJJLDW uses
                            // ZJJL2J, MZFYDW uses M2J000, and DW0000 and MZKFDW use F2J000; any
                            // other value keeps the factor at 1.
                            switch (row.Cells["JLDW00"].Value.ToString())
                            {
                                case "ZJJLDW":
                                    jldw = Convert.ToDouble(row.Cells["ZJJL2J"].Value); break;
                                case "MZFYDW":
                                    jldw = Convert.ToDouble(row.Cells["M2J000"].Value); break;
                                case "DW0000":
                                case "MZKFDW":
                                    jldw = Convert.ToDouble(row.Cells["F2J000"].Value); break;
                            }
                            // Jl0000 is Csl000 times the factor, so Csl000 2 with a factor of 0.5
                            // gives 1. A blank Csl000 saves 1, unscaled.
                            if (row.Cells["Csl000"].Value != null && row.Cells["Csl000"].Value.ToString() != "")
                                dto.Jl0000 = Convert.ToDouble(row.Cells["Csl000"].Value) * jldw;
                            else dto.Jl0000 = 1;
                            if (row.Cells["Yysj00"].Value != null && row.Cells["Yysj00"].Value.ToString() != "")
                                dto.Yysj00 = Convert.ToInt32(row.Cells["Yysj00"].Value);
                            if (row.Cells["Yysjdw"].Value != null) dto.Yysjdw = row.Cells["Yysjdw"].Value.ToString().Trim();
                            //实际单位
                            double sjdw = 1;
                            // CFDW00 chooses the factor for the total quantity in the same way.
                            // ZJJLDW uses ZJJL2J, CFDW00 and MZFYDW use M2J000, MZKFDW uses F2J000
                            // and KCDW00 uses K2J000; any other value keeps 1.
                            switch (row.Cells["CFDW00"].Value.ToString())
                            {
                                case "ZJJLDW":
                                    sjdw = Convert.ToDouble(row.Cells["ZJJL2J"].Value); break;
                                case "CFDW00":
                                case "MZFYDW":
                                    sjdw = Convert.ToDouble(row.Cells["M2J000"].Value); break;
                                case "MZKFDW":
                                    sjdw = Convert.ToDouble(row.Cells["F2J000"].Value); break;
                                case "KCDW00":
                                    sjdw = Convert.ToDouble(row.Cells["K2J000"].Value); break;
                            }
                            // Ypzsl0 is set, scaled, only when both the Ypzsl0 and Zhl000 cells
                            // are non-null.
                            if (row.Cells["Ypzsl0"].Value != null && row.Cells["Zhl000"].Value != null)
                                dto.Ypzsl0 = Convert.ToDouble(row.Cells["Ypzsl0"].Value) * sjdw;
                            // Zldw00 stores the combo cell's displayed text, not its value.
                            if (row.Cells["Cfdw00"].Value != null) dto.Zldw00 = ((DataGridViewComboBoxCell)(row.Cells["Cfdw00"]))
                                    .FormattedValue.ToString();
                            if (row.Cells["Yyzf00"].Value != null) dto.Yyzf00 = row.Cells["Yyzf00"].Value.ToString();

                        }
                        else
                        {
                            // The other drug kinds store the amount and total unscaled, the raw
                            // value of the unit cell, and Xmyfid as Yfid00.
                            dto.Yplb00 = "1";
                            if (row.Cells["Ypnm00"].Value != null) dto.Ypnm00 = Convert.ToInt64(row.Cells["Ypnm00"].Value.ToString());
                            if (row.Cells["Ypmc00"].Value != null) dto.Ypmc00 = row.Cells["Ypmc00"].Value.ToString();
                            if (row.Cells["Csl000"].Value != null) dto.Jl0000 = Convert.ToDouble(row.Cells["Csl000"].Value);
                            if (row.Cells["Xmyfmc"].Value != null) dto.Xmyfmc = row.Cells["Xmyfmc"].Value.ToString();
                            // Ts0000 is set only when txtTs holds an integer. The parse writes
                            // into zbbh, which this branch does not use for group numbers.
                            if (Int32.TryParse(txtTs.Text.Trim(), out zbbh))
                            {
                                dto.Ts0000 = zbbh;
                            }
                            if (row.Cells["Xmyfid"].Value != null) dto.Yfid00 = row.Cells["Xmyfid"].Value.ToString();
                            if (row.Cells["Yyzf00"].Value != null) dto.Yyzf00 = row.Cells["Yyzf00"].Value.ToString();
                            if (row.Cells["Ypzsl0"].Value != null) dto.Ypzsl0 = Convert.ToDouble(row.Cells["Ypzsl0"].Value);
                            if (row.Cells["CFDW00"].Value != null) dto.Zldw00 = row.Cells["CFDW00"].Value.ToString();
                            if (row.Cells["YYZF00"].Value != null) dto.Yyzf00 = row.Cells["YYZF00"].Value.ToString();
                        }
    
                        drugList.Add(dto);
                        #endregion
                    }
                    // The drug handler is called only when at least one row produced a line.
                    if (drugList.Count > 0)
                    {
                        new Xt_ypmbmxHandler().AddUpdateDrug(drugList);
                    }
                }
                else//诊疗
                {
                    #region 保存诊疗分类
                    ArrayList list = new ArrayList();
                    foreach (DataGridViewRow row in this.listSave.Rows)
                    {
                        // Rows without Zlxmid are skipped. Mcsl00 comes from Sl0000, and a null
                        // there gives 0.
                        if (row.Cells["Zlxmid"].Value == null) continue;
                        Xt_zlmbmxDTO dto = new Xt_zlmbmxDTO();
                        dto.Clbz00 = "0";
                        dto.Mbid00 = mbbh;
                        dto.Zlxmid = Convert.ToInt32(row.Cells["Zlxmid"].Value);
                        dto.Zlxmjc = row.Cells["Zlxmjc"].Value.ToString();
                        dto.Mcsl00 = Convert.ToDouble(row.Cells["Sl0000"].Value);
                        if (row.Cells["Dw0000"].Value != null) dto.Dw0000 = row.Cells["Dw0000"].Value.ToString();
                        dto.Xsxh00 = 0;
                        // Only sXsMbnr "4" stores Bbid00, as both the cell value and its displayed
                        // text.
                        if (sXsMbnr == "4")
                        {
                            dto.Bbid00 = Convert.ToString(row.Cells["Bbid00"].Value);
                            dto.Bb0000 = Convert.ToString(row.Cells["Bbid00"].FormattedValue);
                        }
                        // When YS_SFXMKQYY is "Y", a row with Fjdjbz "9" is saved as a charge item
                        // line. It gets Zlsfbz "1", its Sfxmid and shown name, Zlxmid 0, a blank
                        // Zlxmjc and Yzlb00 2. Other rows get Zlsfbz "0"; with the flag off,
                        // Zlsfbz is not set.
                        if (YS_SFXMKQYY == "Y")//收费项目对照选药
                        {
                            if (Convert.ToString(row.Cells["Fjdjbz"].Value) == "9")//放置型材料,诊治收费
                            {
                                dto.Zlsfbz = "1";
                                dto.Sfxmid = Convert.ToInt32(row.Cells["Sfxmid"].Value);
                                dto.Sfxmmc = Convert.ToString(row.Cells["Zlxmjc"].Value);
                                dto.Zlxmid = 0;
                                dto.Zlxmjc = " ";
                                dto.Yzlb00 = 2;
                            }
                            else dto.Zlsfbz = "0";
                        }
                        list.Add(dto);
                    }
                    if (list.Count > 0)
                    {
                        Xt_zlmbmxHandler.AddUpdateClinics(list);
                    }
                    #endregion
                }
                // These steps run only after the save call returns without an exception. A failed
                // save leaves saved false, so it can be retried. The template's content flags
                // (MBNRBZ) follow the lines just saved.
                handler.SetMBNRBZ(mbbh);
                // saved blocks later clicks here. It also stops rbUser_CheckedChanged from
                // resetting the form when the scope changes.
                saved = true;
                this.btnAdd.Enabled = this.btnSave.Enabled = false;
                BindDgv();
                // After BindDgv rebinds the list, this loop reselects the saved template in the
                // tree and loads its lines. If no row has that id, nothing is selected.
                foreach (DataGridViewRow dgvRow in dgvTemplate_tree.Rows)
                {
                    if (dgvRow.Cells["tree_Mbid00"].Value.ToString() == mbbh.ToString())
                    {
                        // Setting CurrentCell moves the selection to that row's tree_Mbnrbz cell.
                        dgvTemplate_tree.CurrentCell = dgvTemplate_tree["tree_Mbnrbz", dgvRow.Index];
                        BindDrugTemplate(mbbh.ToString());
                        break;
                    }
                }
            }
            catch (ServiceException se)
            {
                // A ServiceException shows ErrMsg with ErrInfo as detail; other exceptions show
                // the message with the full text.
                MessageBoxX.Show(se.ErrMsg, se.ErrInfo, "处方模板另存", MessageBoxIconX.Exclamation);
            }
            catch (Exception ex)
            {
                MessageBoxX.Show(ex.Message, ex.ToString(), "处方模板另存", MessageBoxIconX.Exclamation);
            }
        }
        #endregion
        #region ========界面操作====
        private void btnExit_Click(object sender, EventArgs e)
        {
            // Closes the form without touching listSelect or DialogResult.
            this.Close();
        }
        /// <summary>
        /// Works from whichever button is checked now, not from the sender, so a call from a button
        /// losing its check gives the same result. User scope sets mbgs00 "2" with the user's
        /// employee number in symbys. Department scope sets "1" with the login department in
        /// symbks. Hospital scope sets "2" with both at 0.
        /// </summary>
        private void rbUser_CheckedChanged(object sender, EventArgs e)
        {
            if (this.rbUser.Checked)
            {
                mbgs00 = "2";
                symbys = int.Parse(CommonUIUtil.GetCurUserContext().getBm_ygbm00_ygbh00().ToString());
                symbks = 0;
                BindTvCategory();
            }
            else if (this.rbDept.Checked)
            {
                mbgs00 = "1";
                symbys = 0;
                symbks = int.Parse(CommonUIUtil.GetCurUserContext().getLoginBmbh00());
                BindTvCategory();
            }
            else if (this.rbHos.Checked)
            {
                mbgs00 = "2";
                symbys = 0;
                symbks = 0;
                BindTvCategory();
            }
            // Before a save, when quoteOrSave is 1, it also calls the toolStripButton1 click
            // handler with null sender and args, then puts focus in the name box.
            if (quoteOrSave == 1 && !saved)
            {
                toolStripButton1_Click(null, null);
                this.txtMbmc00.Focus();
            }
        }
        #endregion
        #region 菜单展开事件
        /// <summary>
        /// Adds a child under the selected category with the text "请输入" and starts label editing.
        /// The new node has no Name and a null Tag, so deleting it straight away hits the guard in
        /// 删除分类. With no node selected, the Add throws and the general catch shows the error.
        /// </summary>
        private void 新建分类ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                TreeNode node = new TreeNode();
                node.Text = "请输入";
                tvCategory.SelectedNode.Nodes.Add(node);
                tvCategory.SelectedNode = node;
                // BeginEdit throws InvalidOperationException unless the tree's LabelEdit is true.
                node.BeginEdit();
            }
            catch (ServiceException se)
            {
                MessageBoxX.Show(se.ErrMsg, se.ErrInfo, "处方模板管理", MessageBoxIconX.Exclamation);
            }
            catch (Exception ex)
            {
                MessageBoxX.Show(ex.Message, ex.ToString(), "处方模板管理", MessageBoxIconX.Exclamation);
            }
        }
        private void 修改分类ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Starts label editing of the selected category; nothing is stored by this handler.
            tvCategory.SelectedNode.BeginEdit();
        }

        private void 删除分类ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // A node needs a Tag, because the Tag supplies Mblbbh for the delete call.
                if (tvCategory.SelectedNode == null || tvCategory.SelectedNode.Tag == null)
                {
                    MessageBox.Show("请选择要删除的类别！", "处方模板管理", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                if (MessageBox.Show("您确定要删除该类别吗？", "处方模板管理", MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.Yes)
                {
                    // Mblbid comes from the node's Name; if int.Parse cannot read it as a number,
                    // the general catch reports the error. The node leaves the tree only after
                    // DeleteCategory returns, so a failed delete leaves it shown.
                    Xt_yzmblbHandler.DeleteCategory(new Xt_yzmblbDTO { Mblbid = int.Parse(this.tvCategory.SelectedNode.Name), Mblbbh = this.tvCategory.SelectedNode.Tag.ToString() });
                    tvCategory.SelectedNode.Remove();
                }
            }
            catch (ServiceException se)
            {
                MessageBoxX.Show(se.ErrMsg, se.ErrInfo, "处方模板管理", MessageBoxIconX.Exclamation);
            }
            catch (Exception ex)
            {
                MessageBoxX.Show(ex.Message, ex.ToString(), "处方模板管理", MessageBoxIconX.Exclamation);
            }
        }

        /// <summary>
        /// Same as 新建分类 but adds the node at the tree's root, so it does not depend on a selected
        /// node.
        /// </summary>
        private void 新建顶级分类ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                TreeNode node = new TreeNode();
                node.Text = "请输入";
                tvCategory.Nodes.Add(node);
                tvCategory.SelectedNode = node;
                node.BeginEdit();
            }
            catch (ServiceException se)
            {
                MessageBoxX.Show(se.ErrMsg, se.ErrInfo, "处方模板管理", MessageBoxIconX.Exclamation);
            }
            catch (Exception ex)
            {
                MessageBoxX.Show(ex.Message, ex.ToString(), "处方模板管理", MessageBoxIconX.Exclamation);
            }
        }

        #endregion
    }
}
