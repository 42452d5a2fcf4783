/*
 * Handles the quoting step of a prescription template dialog. Clicking the check-column header on
 * either grid ticks or unticks every row, and the OK button runs Quote. Quote reads the checked
 * rows for the branch chosen by sXsMbnr, checks them, and fills listSelect for the caller. In the
 * two drug branches, detail ids are sent to handler to load full records, and those records are
 * screened for a non-empty Tzrq00 (reported as stopped) and zero stock, with an optional swap to
 * replacement drugs through IsTHYP and newyplist. The other branch reads records straight from
 * list and can query stopped charge materials. Quote returns false whenever the user cancels or a
 * check fails, and btnOk sets DialogResult only when it returns true.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using Com.Obvivio.PubSystem.Common.Handler;
using Com.Obvivio.PubSystem.Common.Exceptions;
using Com.Obvivio.PubSystem.Common.Util;
using Com.Obvivio.OutpatientEMR.Entity.Common;
using com.obvivio.his.model.emr.ext;
using com.obvivio.his.model.emr.dto;
using DevComponents.DotNetBar;
using Com.Obvivio.PubSystem.Common.Controls.DataGridView;

namespace Com.Obvivio.OutpatientEMR.PrescriptionTemplateManager {
    public partial class FrmPrescriptionTemplateQuote : Form {

        #region DataGridView_CellClick

        //表格选择
        private void dgvZy_CellClick(object sender, DataGridViewCellEventArgs e) {
            // Records which grid was clicked last in deleteWhich. This happens on every click,
            // including clicks that change nothing.
            deleteWhich = dgvZy.Name;
            if (e.ColumnIndex > -1) {
                // Only a click on the header cell (RowIndex -1) of the check column toggles the
                // rows. Each row gets the negation of selectAll: if selectAll is false, every row
                // becomes ticked, selectAll flips to true, and the header then reads 全弃.
                if (e.RowIndex == -1 && ( dgvZy ).Columns[ e.ColumnIndex ].Name == "dgvZy_select") {
                    for (int i = 0; i < dgvZy.Rows.Count; i++) {
                        dgvZy.Rows[i].Cells[ "dgvZy_select" ].Value = !selectAll;
                    }
                    selectAll = !selectAll;
                    // EndEdit commits any cell still being edited so the grid keeps the values
                    // just assigned.
                    dgvZy.EndEdit();
                }
                // When quoteOrSave is 1 the header text is never changed. Otherwise it is
                // refreshed on any click in a real column, not only on header clicks.
                if (quoteOrSave != 1) {
                    dgvZy_select.HeaderText = selectAll ? "全弃" : "全选";
                }
            }
        }

        /// <summary>
        /// Mirrors dgvZy_CellClick for dgvZl. Both grids share the one selectAll flag, so toggling
        /// one grid sets the starting state for the other.
        /// </summary>
        private void dgvZl_CellClick(object sender, DataGridViewCellEventArgs e) {
            deleteWhich = dgvZl.Name;
            if (e.ColumnIndex > -1) {
                if (e.RowIndex == -1 && ( dgvZl ).Columns[ e.ColumnIndex ].Name == "dgvZl_select") {
                    for (int i = 0; i < dgvZl.Rows.Count; i++) {
                        dgvZl.Rows[i].Cells[ "dgvZl_select" ].Value = !selectAll;
                    }
                    selectAll = !selectAll;
                    dgvZl.EndEdit();
                }
                if (quoteOrSave != 1) {
                    dgvZl_select.HeaderText = selectAll ? "全弃" : "全选";
                }
            }
        }

        #endregion

        private void btnOk_Click(object sender, EventArgs e) {
            try {
                // While the OK button is hidden this handler does nothing, so the dialog cannot be
                // confirmed in that state.
                if (!btnOk.Visible) { return; }
                if (Quote()) {
                    // When the form is shown modally, setting DialogResult closes it. On a false
                    // result the form stays open with its current selection.
                    this.DialogResult = DialogResult.OK;
                }
            } catch (ServiceException se) {
                // A ServiceException shows its ErrMsg and ErrInfo. Any other exception shows its
                // message and full text. In both cases the dialog stays open.
                MessageBoxX.Show(se.ErrMsg, se.ErrInfo, "处方模板引用");         
            } catch (Exception ex) {
                MessageBoxX.Show(ex.Message, ex.ToString(), "处方模板引用");
            }
        }

        public bool Quote() {
            // Collects the template detail ids of checked rows that passed the level check. These
            // ids are then sent to handler in one call.
            ArrayList mxidList = new ArrayList();
            listSelect = new ArrayList();
            if (sXsMbnr == "6") {
                // Commits a pending check-box edit so a box ticked just before pressing OK is
                // read.
                dgvXcy.EndEdit();
                string cfjbMsg = "";
                for (int i = 0; i < dgvXcy.Rows.Count; i++) {
                    if (dgvXcy.Rows[i].Cells[ "dgvXcy_select" ].Value != null && (bool)dgvXcy.Rows[i].Cells[ "dgvXcy_select" ].Value) {
                        // A row whose Cfjb00 is above SystemUtil.giSjyscfjb is listed by name
                        // instead of being added; for example, level 3 against giSjyscfjb 2 is
                        // listed. Grid row i also indexes list, so grid and list order must match,
                        // and rows past list.Count are skipped.
                        if (dgvXcy.Rows[i].Cells[ dgvXcy_Cfjb00.Name ].Value != null && Convert.ToInt32(dgvXcy.Rows[i].Cells[ dgvXcy_Cfjb00.Name ].Value) > SystemUtil.giSjyscfjb) {
                            cfjbMsg += "\r\n" + dgvXcy.Rows[i].Cells[ dgvXcy_Ypmc00.Name ].Value;
                        } else if (i < list.Count) mxidList.Add((( Xt_ypmbmxExtDTO )list[ i ]).Mxid00);
                    }
                }
                // One over-level drug blocks the whole quote, even when the other rows passed.
                if (cfjbMsg != "") {
                    cfjbMsg = "以下药品医生处方级别不足：" + cfjbMsg;
                    System.Windows.Forms.MessageBox.Show(cfjbMsg, "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }
                if (mxidList.Count > 0) {
                    // Loads full detail records for the ids and the pharmacy code yfbmbh. All
                    // later checks work on these records, not on the grid.
                    listSelect = handler.GetVw_xt_ypmbmxExtDTOList(mxidList, yfbmbh);
                    //引用停用药品
                    string msg = "", tyyp = "", tymxid = "";
                    newyplist.Clear();
                    // Walks backwards so RemoveAt(i) never shifts entries not yet visited.
                    // Prepending keeps names in list order: if records A and B are both stopped, B
                    // is visited first and tyyp ends as "A,B,".
                    for (int i = listSelect.Count - 1; i >= 0; i--) {
                        Vw_xt_ypmbmxExtDTO mx = listSelect[ i ] as Vw_xt_ypmbmxExtDTO;
                        if (!string.IsNullOrEmpty(mx.Tzrq00)) {
                            msg = "\r\n" + mx.Ypmc00 + msg;
                            tyyp = mx.Ypmc00 + "," + tyyp;
                            tymxid = mx.Mxid00 + "," + tymxid;
                            // Stopped records are dropped unless this parameter is "Y". When it is
                            // "Y" they stay in listSelect and are only reported.
                            if (SystemUtil.GetSystemParameter("YS_CFYYKYYTYHWKCYP") != "Y") {
                                listSelect.RemoveAt(i);
                            }
                        }
                    }
                    // The replacement path runs when YS_MBYPTH is anything other than "N". A
                    // missing value defaults to "N".
                    if (SystemUtil.GetSystemParameter("YS_MBYPTH", "N") != "N") {
                        if (tyyp != "" && tyyp.Length > 0) {
                            // Strips the trailing comma, turning "A,B," into "A,B", and does the
                            // same for the id string.
                            tyyp = tyyp.Substring(0, tyyp.Length - 1);
                            tymxid = tymxid.Substring(0, tymxid.Length - 1);
                            Dictionary<string, string> dic = new Dictionary<string, string>();
                            // GetYPNM00 returns names and fills dic. Below, dic is indexed by each
                            // key of newyplist, which is read right after IsTHYP runs. A key
                            // missing from dic throws, and btnOk reports that.
                            string tyypmc = handler.GetYPNM00(tymxid, out dic);
                            IsTHYP(tyyp, yfbmbh, tyypmc);

                            if (newyplist != null && newyplist.Count > 0) {
                                string tyyplist = string.Empty;
                                foreach (string key in newyplist.Keys) {
                                    //历史药品编号
                                    string lsypbh = key;
                                    Bm_yd0000DTO dto = newyplist[ lsypbh ];
                                    tyyplist += "\r\n[" + dic[ lsypbh ] + "-" + dto.Ypmc00 + "]";
                                }
                                tyyp = tyyp + "药品已停用，是否自动引用到有效药品" + tyyplist + "？";
                                DialogResult result = System.Windows.Forms.MessageBox.Show(tyyp, "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                                // On Yes, the records returned by GetVw_xt_ypmbmxExtDTOListV2 are
                                // appended to listSelect. On No, the quote goes on without them
                                // and no separate stopped-drug prompt appears.
                                if (result == DialogResult.Yes) {
                                    ArrayList newList = handler.GetVw_xt_ypmbmxExtDTOListV2(tymxid, newyplist, yfbmbh.ToString().Trim());
                                    for (int i = 0; i < newList.Count; i++) {
                                        listSelect.Add(( Vw_xt_ypmbmxExtDTO )newList[ i ]);
                                    }
                                }
                            } else {
                                // With no replacements, this falls back to the plain continue
                                // prompt, and answering No aborts. When no record was stopped,
                                // nothing is shown.
                                if (msg != "") {
                                    msg = "以下药品已停用：" + msg + "\r\n\r\n是否继续？";
                                    DialogResult answer = System.Windows.Forms.MessageBox.Show(msg, "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                                    if (answer == DialogResult.No) {
                                        return false;
                                    }
                                }
                            }
                        }
                    } else {
                        if (msg != "") {
                            msg = "以下药品已停用：" + msg + "\r\n\r\n是否继续？";
                            DialogResult answer = System.Windows.Forms.MessageBox.Show(msg, "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                            if (answer == DialogResult.No) {
                                return false;
                            }
                        }
                    }
                    //引用库存数量不足药品
                    msg = "";

                    // Skips records with a Tzrq00, which can only still be here when the parameter
                    // is "Y", so no drug is reported both as stopped and as out of stock. A null
                    // Ykkcsl counts as zero stock.
                    for (int i = listSelect.Count - 1; i >= 0; i--) {
                        Vw_xt_ypmbmxExtDTO mx = listSelect[ i ] as Vw_xt_ypmbmxExtDTO;
                        if (string.IsNullOrEmpty(mx.Tzrq00) && (mx.Ykkcsl == null || mx.Ykkcsl == 0)) {
                            msg = "\r\n" + mx.Ypmc00 + msg;
                            if (SystemUtil.GetSystemParameter("YS_CFYYKYYTYHWKCYP") != "Y") {
                                listSelect.Remove(mx);
                            }
                        }
                    }
                    if (msg != "") {
                        msg = "以下药品库存不足：" + msg + "\r\n\r\n是否继续？";
                        DialogResult answer = System.Windows.Forms.MessageBox.Show(msg, "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                        if (answer == DialogResult.No) {
                            return false;
                        }
                    }
                } else {
                    // Reached when no id was collected, either because no box was ticked or
                    // because every ticked row lay past list.Count.
                    System.Windows.Forms.MessageBox.Show("请选择要引用的医嘱！", "处方模板管理", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return false;
                }
            } else if (sXsMbnr == "2") {
                dgvZy.EndEdit();
                // zyzjyf is cleared on each call. It is set to "text|value" only when cbCyzjyf has
                // both text and a non-empty selected value.
                zyzjyf = "";
                string cfjbMsg = "";
                if (cbCyzjyf.Text != "" && Convert.ToString(cbCyzjyf.SelectedValue) != "") {
                    zyzjyf = Convert.ToString(cbCyzjyf.Text) + "|" + Convert.ToString(cbCyzjyf.SelectedValue);
                }
                for (int i = 0; i < dgvZy.Rows.Count; i++) {
                    if (dgvZy.Rows[i].Cells[ "dgvZy_select" ].Value != null && (bool)dgvZy.Rows[i].Cells[ "dgvZy_select" ].Value) {
                        if (dgvZy.Rows[i].Cells[ dgvZy_Cfjb00.Name ].Value != null && Convert.ToInt32(dgvZy.Rows[i].Cells[ dgvZy_Cfjb00.Name ].Value) > SystemUtil.giSjyscfjb) {
                            cfjbMsg += "\r\n" + dgvZy.Rows[i].Cells[ dgvZy_Ypmc00.Name ].Value;
                        } else if (i < list.Count) mxidList.Add((( Xt_ypmbmxExtDTO )list[ i ]).Mxid00);
                    }
                }
                if (cfjbMsg != "") {
                    cfjbMsg = "以下药品医生处方级别不足：" + cfjbMsg;
                    System.Windows.Forms.MessageBox.Show(cfjbMsg, "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }
                if (mxidList.Count > 0) {
                    listSelect = handler.GetVw_xt_ypmbmxExtDTOList(mxidList, yfbmbh);
                    //引用停用药品
                    string msg = "", tyyp = "", tymxid = "";
                    newyplist.Clear();
                    for (int i = listSelect.Count - 1; i >= 0; i--) {
                        Vw_xt_ypmbmxExtDTO mx = listSelect[ i ] as Vw_xt_ypmbmxExtDTO;
                        if (!string.IsNullOrEmpty(mx.Tzrq00)) {
                            msg = "\r\n" + mx.Ypmc00 + msg;
                            tyyp = mx.Ypmc00 + "," + tyyp;
                            tymxid = mx.Mxid00 + "," + tymxid;
                            if (SystemUtil.GetSystemParameter("YS_CFYYKYYTYHWKCYP") != "Y") {
                                listSelect.RemoveAt(i);
                            }
                        }
                    }
                    if (SystemUtil.GetSystemParameter("YS_MBYPTH", "N") != "N") {
                        if (tyyp != "" && tyyp.Length > 0) {
                            tyyp = tyyp.Substring(0, tyyp.Length - 1);
                            tymxid = tymxid.Substring(0, tymxid.Length - 1);
                            Dictionary<string, string> dic = new Dictionary<string, string>();
                            string tyypmc = handler.GetYPNM00(tymxid, out dic);
                            IsTHYP(tyyp, yfbmbh, tyypmc);

                            if (newyplist != null && newyplist.Count > 0) {
                                string tyyplist = string.Empty;
                                foreach (string key in newyplist.Keys) {
                                    //历史药品编号
                                    string lsypbh = key;
                                    Bm_yd0000DTO dto = newyplist[ lsypbh ];
                                    tyyplist += "\r\n[" + dic[ lsypbh ] + "-" + dto.Ypmc00  + "]";
                                }
                                tyyp = tyyp + "药品已停用，是否自动引用到有效药品" + tyyplist + "？";
                                DialogResult result = System.Windows.Forms.MessageBox.Show(tyyp, "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                                if (result == DialogResult.Yes) {
                                    ArrayList newList = handler.GetVw_xt_ypmbmxExtDTOListV2(tymxid, newyplist, yfbmbh.ToString().Trim());
                                    for (int i = 0; i < newList.Count; i++) {
                                        listSelect.Add(( Vw_xt_ypmbmxExtDTO )newList[ i ]);
                                    }
                                }
                            } else {
                                // With ckbXDF ticked, stopped drugs block the quote outright here.
                                // In the non-replacement branch below, this also needs
                                // YS_SFQYXDFGN to be "Y".
                                if ((msg != "") && (ckbXDF.Checked == true)) {
                                    msg = "以下协定方药品已停用：" + msg + "\r\n无法引用！";
                                    System.Windows.Forms.MessageBox.Show(msg, "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    return false;
                                } else if (msg != "") {
                                    msg = "以下药品已停用：" + msg + "\r\n\r\n是否继续？";
                                    DialogResult answer = System.Windows.Forms.MessageBox.Show(msg, "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                                    if (answer == DialogResult.No) {
                                        return false;
                                    }
                                }
                            }
                        }
                    } else {
                        // Unlike the replacement branch, the hard block needs ckbXDF ticked and
                        // YS_SFQYXDFGN set to "Y". Otherwise the usual continue prompt follows.
                        if ((msg != "") && (ckbXDF.Checked == true) && SystemUtil.GetSystemParameter("YS_SFQYXDFGN", "N") == "Y") {
                            msg = "以下协定方药品已停用：" + msg + "\r\n无法引用！";
                            System.Windows.Forms.MessageBox.Show(msg, "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return false;
                        }
                        if (msg != "") {
                            msg = "以下药品已停用：" + msg + "\r\n\r\n是否继续？";
                            DialogResult answer = System.Windows.Forms.MessageBox.Show(msg, "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                            if (answer == DialogResult.No) {
                                return false;
                            }
                        }
                    }
                    //引用库存数量不足药品
                    msg = "";
                    // Becomes true if any visited record has Xdfbz0 equal to "1", including
                    // records removed in the same pass.
                    bool xdfFlag = false;             //协定方中药品缺药控制

                    for (int i = listSelect.Count - 1; i >= 0; i--) {
                        Vw_xt_ypmbmxExtDTO mx = listSelect[ i ] as Vw_xt_ypmbmxExtDTO;
                        if (string.IsNullOrEmpty(mx.Tzrq00) && (mx.Ykkcsl == null || mx.Ykkcsl == 0)) {
                            // Appends rather than prepends, so this message lists names in reverse
                            // list order, unlike the drug branch above.
                            msg = msg + "\r\n" + mx.Ypmc00;
                            if (SystemUtil.GetSystemParameter("YS_CFYYKYYTYHWKCYP") != "Y") {
                                listSelect.Remove(mx);
                            }
                        }
                        //判断协定方字段
                        if (mx.Xdfbz0 != null && mx.Xdfbz0 == "1") {
                            xdfFlag = true;
                        }
                        //单剂方式
                        mx.Djfs00 = cmbFs.SelectedValue.ToString();
                        mx.Djfsmc = cmbFs.Text;
                    }
                    // A shortage blocks the quote only when a record was flagged and YS_SFQYXDFGN
                    // is "Y". listSelect is then emptied so the caller gets nothing.
                    if (xdfFlag && (msg != "") && SystemUtil.GetSystemParameter("YS_SFQYXDFGN", "N") == "Y") {
                        msg = "以下协定方药品库存不足：" + msg + "\r\n无法引用！";
                        System.Windows.Forms.MessageBox.Show(msg, "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        this.listSelect = new ArrayList();
                        return false;
                    } else if (msg != "") {
                        msg = "以下药品库存不足：" + msg + "\r\n\r\n是否继续？";
                        DialogResult answer = System.Windows.Forms.MessageBox.Show(msg, "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                        if (answer == DialogResult.No) {
                            return false;
                        }
                    }
                } else {
                    System.Windows.Forms.MessageBox.Show("请选择要引用的医嘱！", "处方模板管理", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return false;
                }
            } else if (sXsMbnr == "4" || sXsMbnr == "3") {
                // Makes no handler call: records are taken directly from list by row index, so
                // grid and list order must match.
                dgvZl.EndEdit();
                string msg = "", zlxmids = "";
                for (int i = 0; i < dgvZl.Rows.Count; i++) {
                    if (dgvZl.Rows[i].Cells[ "dgvZl_select" ].Value != null && (bool)dgvZl.Rows[i].Cells[ "dgvZl_select" ].Value) {
                        // Only ticked rows without a Tzrq00 are added. Stopped rows are reported
                        // below whether they are ticked or not.
                        if (dgvZl.Rows[i].Cells[ "dgvZl_Tzrq00" ].Value == null || dgvZl.Rows[i].Cells[ "dgvZl_Tzrq00" ].Value.ToString() == "") {
                            listSelect.Add(list[i]);
                            // Wraps each id in single quotes with inner quotes doubled, then joins
                            // them with commas for the IN list; for example, 12 and O'B give
                            // '12','O''B'.
                            string zlxmid = "'" + Convert.ToString(dgvZl.Rows[i].Cells[ "dgvZl_Zlxmid" ].Value).Trim().Replace("'", "''") + "'";
                            zlxmids = zlxmids == "" ? zlxmid : zlxmids + "," + zlxmid;
                        }
                    }
                    //显示已停用诊疗项目
                    if (dgvZl.Rows[i].Cells[ "dgvZl_Tzrq00" ].Value != null && dgvZl.Rows[i].Cells[ "dgvZl_Tzrq00" ].Value.ToString() != "") {
                        if (msg == "") msg = "以下诊疗项目已停用：";
                        msg += "\r\n" + dgvZl.Rows[i].Cells[ "dgvZl_Zlxmjc" ].Value.ToString();
                    }
                }
                if (zlxmids != "" && SystemUtil.GetSystemParameter("YS_MBYYSFPDSFXM", "N") == "Y") {//是否判断诊疗项目收费相关  
                    // This local list hides the field list inside this block. Each result pairs an
                    // item short name (Name) with a charge item name (Value) from xt_zlsfgx links
                    // whose tybz00 is '1'.
                    ArrayList list = CommonHandler.getComboxList("(select zlxmjc from bm_zlzd00 where zlxmid=a.zlxmid and rownum=1)", "(select xmmc00 from bm_yysfxm where sfxmid=a.sfxmid and rownum=1)", "xt_zlsfgx a", " where tybz00='1' and zlxmid in(" + zlxmids + ") order by zlxmid", null, null, -1);
                    if (list != null && list.Count > 0) {
                        if (msg != "") msg += "\r\n\r\n";
                        msg += "您选择的诊疗项目中有部分材料已停用：";
                        for (int i = 0; i < list.Count; i++) {
                            NameValueEntity entity = (NameValueEntity)list[i];
                            msg += "\r\n【" + Convert.ToString(entity.Name) + "】中的：" + Convert.ToString(entity.Value);
                        }
                    }
                }
                // Stopped items and stopped materials share one prompt. Answering No clears
                // listSelect before returning false.
                if (msg != "") {
                    msg = msg + "\r\n\r\n是否继续？";
                    DialogResult answer = System.Windows.Forms.MessageBox.Show(msg, "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (answer == DialogResult.No) {
                        listSelect.Clear();
                        return false;
                    }
                }
            }
            //保存二级模板名称
            if (dgvTemplate_tree.CurrentRow != null)
                bz0000 = Convert.ToString(dgvTemplate_tree.CurrentRow.Cells[ tree_Bz0000.Name ].Value);
            return true;
        }
    }
}
