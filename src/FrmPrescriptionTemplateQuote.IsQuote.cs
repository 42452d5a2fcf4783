/*
 * Checks the rows ticked on the template-quote form before they are quoted, and fills listSelect
 * with the items to quote. The grid it reads depends on sXsMbnr. For dgvXcy and dgvZy it
 * re-fetches the ticked template detail rows through the handler and treats any ticked row the
 * handler did not return as a stopped drug. When YS_MBYPTH is not "N" it can offer replacement
 * drugs through GetYPNM00, IsTHYP and newyplist, and it then drops entries with no stock. For
 * dgvZl it keeps ticked rows that have no stop date, and when YS_MBYYSFPDSFXM is "Y" it warns
 * about stopped materials linked to them. Every warning is a Yes/No dialog, and the answers decide
 * what the method returns and what listSelect keeps.
 */
using Com.Obvivio.OutpatientEMR.Entity.Common;
using Com.Obvivio.PubSystem.Common.Handler;
using DevComponents.DotNetBar;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using com.obvivio.his.model.emr.dto;
using com.obvivio.his.model.emr.ext;
using Com.Obvivio.PubSystem.Common.Util;

namespace Com.Obvivio.OutpatientEMR.PrescriptionTemplateManager
{
    public partial class FrmPrescriptionTemplateQuote : Form
    {
        /// <summary>
        /// Returns true when the user declines a warning, when no row is ticked in the "6" branch,
        /// or when a replacement is accepted, and false otherwise. The caller reads listSelect, and
        /// also zyzjyf and bz0000 where they were set, after this call. Any sXsMbnr value other
        /// than "6", "2", "3" or "4" skips every check and only updates bz0000.
        /// </summary>
        public bool IsQuote()
        {
            // Every early exit returns true through assignment to this variable, so it stays false
            // only when the method reaches its last line.
            bool isNoAllow = false;
            ArrayList arrMxid00 = new ArrayList();
            // listSelect is replaced on every call, so nothing from an earlier quote survives. The
            // drug branches replace it again with the handler's result.
            listSelect = new ArrayList();

            if (sXsMbnr == "6")
            {
                // EndEdit commits a pending checkbox edit, so the select cell read below holds the
                // user's latest click and not the value from before the edit.
                dgvXcy.EndEdit();
                for (int i = 0; i < dgvXcy.Rows.Count; i++)
                {
                    if (dgvXcy.Rows[i].Cells["dgvXcy_select"].Value != null && (bool)dgvXcy.Rows[i].Cells["dgvXcy_select"].Value)
                    {
                        // list[i] is taken by row index, so this relies on list holding the grid's
                        // rows in the same order and count as they are displayed.
                        arrMxid00.Add(((com.obvivio.his.model.emr.ext.Xt_ypmbmxExtDTO)list[i]).Mxid00);
                    }
                }
                if (arrMxid00.Count > 0)
                {

                    // Only rows the handler returns for these ids and yfbmbh end up in listSelect.
                    // Any ticked id missing from the result is reported as stopped in the scan
                    // below.
                    listSelect = handler.GetVw_xt_ypmbmxExtDTOList(arrMxid00, this.yfbmbh);

                    string str_tyName = "";     //停用药品
                    string str_tyMc = "";       //停用药品名称，逗号分隔
                    string str_tyId = "";       //停用药品id
                    string str_tyId_01 = "";     //停用药品id 不含范本中药品

                    // newyplist is cleared here so that, after IsTHYP runs, any entries it holds
                    // come only from this call's stopped drugs.
                    this.newyplist.Clear();
                    for (int i = 0; i < dgvXcy.Rows.Count; i++)
                    {
                        if (dgvXcy.Rows[i].Cells["dgvXcy_select"].Value != null && (bool)dgvXcy.Rows[i].Cells["dgvXcy_select"].Value)
                        {
                            bool isHave = false;
                            // Ids are matched as trimmed strings, so a grid value of "12 " matches
                            // a returned Mxid00 of 12. Each ticked row costs one pass over
                            // listSelect.
                            foreach (var item in listSelect)
                            {
                                com.obvivio.his.model.emr.ext.Vw_xt_ypmbmxExtDTO yp = (com.obvivio.his.model.emr.ext.Vw_xt_ypmbmxExtDTO)item;
                                if (dgvXcy.Rows[i].Cells[dgvXcy_Mxid00.Name].Value.ToString().Trim() == yp.Mxid00.ToString().Trim())
                                {
                                    isHave = true;
                                    break;
                                }
                            }
                            // A ticked row with no match goes into all three accumulators. The
                            // name is newline-prefixed for the dialog, and the name and id are
                            // comma-terminated for the handler calls.
                            if (!isHave)
                            {
                                str_tyName += "\r\n" + dgvXcy.Rows[i].Cells[dgvXcy_Ypmc00.Name].Value.ToString();
                                str_tyMc += dgvXcy.Rows[i].Cells[dgvXcy_Ypmc00.Name].Value.ToString() + ",";
                                str_tyId += dgvXcy.Rows[i].Cells[dgvXcy_Mxid00.Name].Value.ToString() + ",";

                            }
                        }
                    }
                    //如果模板药品自动替换
                    if (SystemUtil.GetSystemParameter("YS_MBYPTH", "N") != "N")
                    {
                        // Replacement is attempted only when at least one ticked drug is missing.
                        // With YS_MBYPTH on and nothing missing, no stopped-drug dialog appears at
                        // all.
                        if (str_tyMc != "" && str_tyMc.Length > 0)
                        {
                            // Drops the trailing comma left by the accumulation, so "A,B," becomes
                            // "A,B". This is safe because the check above guarantees at least one
                            // character.
                            str_tyMc = str_tyMc.Substring(0, str_tyMc.Length - 1);
                            str_tyId = str_tyId.Substring(0, str_tyId.Length - 1);

                            Dictionary<String, String> p_ywId_dic = new Dictionary<string, string>();

                            // GetYPNM00 takes the comma-separated ids and returns, through its out
                            // parameter, the dictionary used below to label each replacement by
                            // its newyplist key.
                            str_tyId_01 = handler.GetYPNM00(str_tyId, out p_ywId_dic); //用于范本库替换

                            // newyplist is read right after this call as a map from key to the
                            // replacement Bm_yd0000DTO.
                            this.IsTHYP(str_tyMc, this.yfbmbh, str_tyId_01);

                            if (newyplist != null && newyplist.Count > 0)
                            {
                                string str_thName = string.Empty;
                                foreach (var item in newyplist.Keys)
                                {
                                    string p_ywid = item;
                                    com.obvivio.his.model.emr.dto.Bm_yd0000DTO bm_yd0000 = newyplist[p_ywid];
                                    // The Dictionary indexer throws KeyNotFoundException if a
                                    // newyplist key is absent from p_ywId_dic. Each line shows as
                                    // "[label-replacement name]".
                                    str_thName += ("\r\n[" + p_ywId_dic[p_ywid] + "-" + bm_yd0000.Ypmc00 + "]");
                                }
                                str_tyMc = str_tyMc + "药品已停用，是否自动引用到有效药品" + str_thName + "？";
                                DialogResult result = MessageBox.Show(str_tyMc, "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                                if (result == DialogResult.Yes)
                                {
                                    // The replacement rows are appended to listSelect beside the
                                    // rows that were found. The return that follows gives true and
                                    // skips the stock check and the bz0000 update.
                                    ArrayList tempAllList = handler.GetVw_xt_ypmbmxExtDTOListV2(str_tyId, newyplist, this.yfbmbh.ToString().Trim());
                                    for (int j = 0; j < tempAllList.Count; j++)
                                    {
                                        listSelect.Add((com.obvivio.his.model.emr.ext.Vw_xt_ypmbmxExtDTO)tempAllList[j]);
                                    }
                                    return isNoAllow = true;
                                }
                            }
                            else
                            {
                                // When no replacement is offered, the plain stopped-drug dialog is
                                // shown instead. Answering No on the replacement prompt above
                                // shows neither dialog and goes straight on to the stock check.
                                if (str_tyName != "")
                                {
                                    str_tyName = "以下药品已停用：" + str_tyName + "\r\n\r\n是否继续？";
                                    DialogResult result = MessageBox.Show(str_tyName, "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                                    if (result == DialogResult.No)
                                    {
                                        return isNoAllow = true;
                                    }
                                }
                            }
                        }
                    }
                    else
                    {
                        // With YS_MBYPTH set to "N", or absent so that the default "N" applies,
                        // stopped drugs only get the continue-or-stop dialog and are never
                        // replaced.
                        if (str_tyName != "")
                        {
                            str_tyName = "以下药品已停用：" + str_tyName + "\r\n\r\n是否继续？";
                            DialogResult result = MessageBox.Show(str_tyName, "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                            if (result == DialogResult.No)
                            {
                                return isNoAllow = true;
                            }
                        }
                    }

                    //药品库存不足
                    string str_kckc = "";
                    // The loop walks backwards because items are removed inside it. Walking
                    // forwards would skip the element that slides into a removed slot.
                    for (int i = listSelect.Count - 1; i >= 0; i--)
                    {

                        com.obvivio.his.model.emr.ext.Vw_xt_ypmbmxExtDTO yp = listSelect[i] as com.obvivio.his.model.emr.ext.Vw_xt_ypmbmxExtDTO;
                        // Only a null or zero Ykkcsl counts as out of stock, so a negative value
                        // keeps the drug in listSelect. Removed drugs stay removed even if the
                        // user answers Yes.
                        if (yp.Ykkcsl == null || yp.Ykkcsl == 0)
                        {
                            str_kckc += "\r\n" + yp.Ypmc00;
                            listSelect.Remove(yp);
                        }
                    }
                    if (str_kckc != "")
                    {
                        str_kckc = "以下药品库存不足：" + str_kckc + "\r\n\r\n是否继续？";
                        DialogResult result = MessageBox.Show(str_kckc, "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                        // Answering Yes keeps listSelect without the out-of-stock drugs. Answering
                        // No returns true.
                        if (result == DialogResult.No)
                        {
                            return isNoAllow = true;
                        }
                    }
                }
                else
                {
                    // In this branch an empty selection also returns true.
                    MessageBox.Show("请选择要引用的医嘱！", "处方模板管理", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return isNoAllow = true;
                }
            }
            else if (sXsMbnr == "2")
            {
                // From here down the branch repeats the dgvXcy checks on dgvZy. The one addition
                // is the zyzjyf string built just below.
                dgvZy.EndEdit();

                //替换用药用法+剂型+用量+用量单位为规定的用量
                if (cbCyzjyf.Text != "" && Convert.ToString(cbCyzjyf.SelectedValue) != "")
                {
                    // zyzjyf gets the combo's display text and selected value joined by a pipe,
                    // for example "A|B". It is set only when both are non-empty, otherwise it
                    // keeps its previous value.
                    zyzjyf = Convert.ToString(cbCyzjyf.Text) + "|" + Convert.ToString(cbCyzjyf.SelectedValue);
                }

                for (int i = 0; i < dgvZy.Rows.Count; i++)
                {
                    if (dgvZy.Rows[i].Cells["dgvZy_select"].Value != null && (bool)dgvZy.Rows[i].Cells["dgvZy_select"].Value)
                    {

                        // As in the first branch, list[i] must line up with the dgvZy row index.
                        arrMxid00.Add(((com.obvivio.his.model.emr.ext.Xt_ypmbmxExtDTO)list[i]).Mxid00);
                    }
                }
                if (arrMxid00.Count > 0)
                {

                    // This uses the same handler call and the same missing-means-stopped scan as
                    // the dgvXcy branch.
                    listSelect = handler.GetVw_xt_ypmbmxExtDTOList(arrMxid00, this.yfbmbh);

                    string str_tyName = "";     //停用药品
                    string str_tyMc = "";       //停用药品名称，逗号分隔
                    string str_tyId = "";       //停用药品id
                    string str_tyId_01 = "";     //停用药品id 不含范本中药品

                    newyplist.Clear();
                    for (int i = 0; i < dgvZy.Rows.Count; i++)
                    {
                        if (dgvZy.Rows[i].Cells["dgvZy_select"].Value != null && (bool)dgvZy.Rows[i].Cells["dgvZy_select"].Value)
                        {
                            bool isHave = false;
                            foreach (var item in listSelect)
                            {
                                com.obvivio.his.model.emr.ext.Vw_xt_ypmbmxExtDTO yp = (com.obvivio.his.model.emr.ext.Vw_xt_ypmbmxExtDTO)item;
                                if (dgvZy.Rows[i].Cells[dgvZy_Mxid00.Name].Value.ToString().Trim() == yp.Mxid00.ToString().Trim())
                                {
                                    isHave = true;
                                    break;
                                }
                            }
                            if (!isHave)
                            {
                                str_tyName += "\r\n" + dgvZy.Rows[i].Cells[dgvZy_Ypmc00.Name].Value.ToString();
                                str_tyMc += dgvZy.Rows[i].Cells[dgvZy_Ypmc00.Name].Value.ToString() + ",";
                                str_tyId += dgvZy.Rows[i].Cells[dgvZy_Mxid00.Name].Value.ToString() + ",";

                            }
                        }
                    }
                    //如果药剂科或药房有配置“模板”中药品听用的药品，可自动替换为有效药品，则此处处理逻辑应为：如果模板中药品为停用，且此药品在有效药品字典中有配置，则选择时直接替换为有效药品（规则参考处方调剂）
                    if (SystemUtil.GetSystemParameter("YS_MBYPTH", "N") != "N")
                    {
                        // This is the same replacement flow as above. Accepting it also returns
                        // true here and skips the stock check.
                        if (str_tyMc != "" && str_tyMc.Length > 0)
                        {
                            str_tyMc = str_tyMc.Substring(0, str_tyMc.Length - 1);
                            str_tyId = str_tyId.Substring(0, str_tyId.Length - 1);

                            Dictionary<String, String> p_ywId_dic = new Dictionary<string, string>();

                            str_tyId_01 = handler.GetYPNM00(str_tyId, out p_ywId_dic); //用于范本库替换

                            this.IsTHYP(str_tyMc, this.yfbmbh, str_tyId_01);

                            if (newyplist != null && newyplist.Count > 0)
                            {
                                string str_thName = string.Empty;
                                foreach (var item in newyplist.Keys)
                                {
                                    string p_ywid = item;
                                    com.obvivio.his.model.emr.dto.Bm_yd0000DTO bm_yd0000 = newyplist[p_ywid];
                                    str_thName += ("\r\n[" + p_ywId_dic[p_ywid] + "-" + bm_yd0000.Ypmc00 + "]");
                                }
                                str_tyMc = str_tyMc + "药品已停用，是否自动引用到有效药品" + str_thName + "？";
                                DialogResult result = MessageBox.Show(str_tyMc, "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                                if (result == DialogResult.Yes)
                                {
                                    ArrayList tempAllList = handler.GetVw_xt_ypmbmxExtDTOListV2(str_tyId, newyplist, this.yfbmbh.ToString().Trim());
                                    for (int j = 0; j < tempAllList.Count; j++)
                                    {
                                        listSelect.Add((com.obvivio.his.model.emr.ext.Vw_xt_ypmbmxExtDTO)tempAllList[j]);
                                    }
                                    // Accepted replacements are appended to listSelect before
                                    // returning true.
                                    return isNoAllow = true;
                                }
                            }
                            else
                            {
                                if (str_tyName != "")
                                {
                                    str_tyName = "以下药品已停用：" + str_tyName + "\r\n\r\n是否继续？";
                                    DialogResult result = MessageBox.Show(str_tyName, "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                                    if (result == DialogResult.No)
                                    {
                                        return isNoAllow = true;
                                    }
                                }
                            }
                        }
                    }
                    else
                    {
                        if (str_tyName != "")
                        {
                            str_tyName = "以下药品已停用：" + str_tyName + "\r\n\r\n是否继续？";
                            DialogResult result = MessageBox.Show(str_tyName, "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                            if (result == DialogResult.No)
                            {
                                return isNoAllow = true;
                            }
                        }
                    }

                    //药品库存不足
                    string str_kckc = "";
                    // The same backward removal of null-stock and zero-stock drugs happens here.
                    for (int i = listSelect.Count - 1; i >= 0; i--)
                    {

                        com.obvivio.his.model.emr.ext.Vw_xt_ypmbmxExtDTO yp = listSelect[i] as com.obvivio.his.model.emr.ext.Vw_xt_ypmbmxExtDTO;
                        if (yp.Ykkcsl == null || yp.Ykkcsl == 0)
                        {
                            str_kckc += "\r\n" + yp.Ypmc00;
                            listSelect.Remove(yp);
                        }
                    }
                    if (str_kckc != "")
                    {
                        str_kckc = "以下药品库存不足：" + str_kckc + "\r\n\r\n是否继续？";
                        DialogResult result = MessageBox.Show(str_kckc, "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                        if (result == DialogResult.No)
                        {
                            return isNoAllow = true;
                        }
                    }
                }
                else
                {
                    // Unlike the "6" branch, this empty-selection path does not return true. It
                    // falls through to the bz0000 update and returns false.
                    MessageBox.Show("请选择要引用的医嘱！", "处方模板管理", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            else if (sXsMbnr == "4" || sXsMbnr == "3")
            {
                // Both "3" and "4" use dgvZl. This branch never calls the handler, so listSelect
                // is filled straight from list.
                dgvZl.EndEdit();
                string str_yjzlxm = "";
                string zlxmids = "";
                for (int i = 0; i < dgvZl.Rows.Count; i++)
                {
                    if (dgvZl.Rows[i].Cells["dgvZl_select"].Value != null && (bool)dgvZl.Rows[i].Cells["dgvZl_select"].Value)
                    {
                        // A ticked row is kept only when its Tzrq00 cell is null or empty. Ticked
                        // rows that have a value there are left out of listSelect.
                        if (dgvZl.Rows[i].Cells["dgvZl_Tzrq00"].Value == null || dgvZl.Rows[i].Cells["dgvZl_Tzrq00"].Value.ToString() == "")
                        {
                            this.listSelect.Add(this.list[i]);
                            // Each id is trimmed, its single quotes are doubled and it is wrapped
                            // in quotes, so ab'c becomes 'ab''c'. zlxmids grows as 'a','b' for the
                            // IN clause below.
                            string zlxmid = "'" + Convert.ToString(dgvZl.Rows[i].Cells["dgvZl_Zlxmid"].Value).Trim().Replace("'", "''") + "'";
                            zlxmids = zlxmids == "" ? zlxmid : zlxmids + "," + zlxmid;
                        }
                    }
                    // This stop-date test runs on every row, ticked or not, so the warning lists
                    // each stopped project in the grid.
                    if (dgvZl.Rows[i].Cells["dgvZl_Tzrq00"].Value != null && dgvZl.Rows[i].Cells["dgvZl_Tzrq00"].Value.ToString() != "")
                    {
                        if (str_yjzlxm == "")
                            str_yjzlxm = "以下诊疗项目已停用：";
                        str_yjzlxm = str_yjzlxm + "\r\n" + dgvZl.Rows[i].Cells["dgvZl_Zlxmjc"].Value.ToString();
                    }
                }
                // The stopped-material lookup runs only when at least one project was kept and
                // YS_MBYYSFPDSFXM is exactly "Y".
                if (zlxmids!="" && SystemUtil.GetSystemParameter("YS_MBYYSFPDSFXM", "N") == "Y")
                {
                    // The query returns one row per stopped (tybz00='1') xt_zlsfgx link of the
                    // kept projects. The first subquery gives the Name and the second gives the
                    // Value.
                    var stoppedMaterials = CommonHandler.getComboxList("(select zlxmjc from bm_zlzd00 where zlxmid=a.zlxmid and rownum=1)", "(select xmmc00 from bm_yysfxm where sfxmid=a.sfxmid and rownum=1)", "xt_zlsfgx a", " where tybz00='1' and zlxmid in(" + zlxmids + ") order by zlxmid", null, null, -1);
                    if (stoppedMaterials!=null && stoppedMaterials.Count>0)
                    {
                        // A blank line separates the material warning from the stopped-project
                        // list when both are present.
                        if (str_yjzlxm != "") str_yjzlxm += "\r\n\r\n";
                        str_yjzlxm += "您选择的诊疗项目中有部分材料已停用：";
                        for (int i = 0; i < stoppedMaterials.Count; i++)
                        {
                            NameValueEntity item = (NameValueEntity)stoppedMaterials[i];
                            // Each line reads as project name in 【】 followed by the stopped
                            // material name.
                            str_yjzlxm += "\r\n【"+ Convert.ToString(item.Name) + "】中的：" + Convert.ToString(item.Value);
                        }
                    }
                }
                if (str_yjzlxm != "")
                {
                    str_yjzlxm += "\r\n\r\n是否继续？";
                    DialogResult result = MessageBox.Show(str_yjzlxm, "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (result == DialogResult.No)
                    {
                        // Answering No empties listSelect but still returns false, so the caller
                        // sees nothing to quote rather than a refusal. Answering Yes keeps the
                        // ticked projects even if some of their materials are stopped.
                        listSelect.Clear();
                    }
                }
            }
            // bz0000 is refreshed only when the tree has a current row, otherwise it keeps its
            // previous value. Early returns skip this step.
            if (this.dgvTemplate_tree.CurrentRow != null)
            {
                this.bz0000 = Convert.ToString(dgvTemplate_tree.CurrentRow.Cells[tree_Bz0000.Name].Value);
            }
            // False is returned here unless the caller took one of the early-return paths above.
            return isNoAllow;
        }
    }
}
