/*
 * Saves a prescription template in two stages and handles deletes and drag-start in the same form.
 * SaveYzmb writes the template header first: it adds a new template or updates an existing one,
 * depending on `type`. The detail saves come next. SaveXcy, SaveZy and SaveZl turn the rows of
 * dgvXcy, dgvZy and dgvZl into DTO lists and hand each list to a handler in a single call. All
 * four share txtMbmc00.Tag as the current template id. Because each detail save returns false
 * while that Tag is null, a new template's header must be saved before its details.
 * btnDelete_Click acts on whichever grid `deleteWhich` names.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.Collections;
using DevComponents.DotNetBar;
using Com.Obvivio.OutpatientEMR.Common.Handler;
using Com.Obvivio.PubSystem.Common.Exceptions;
using Com.Obvivio.PubSystem.Common.Util;
using Com.Obvivio.PubSystem.Common.Data;
using com.obvivio.his.model.emr.dto;

namespace Com.Obvivio.OutpatientEMR.PrescriptionTemplateManager
{
    public partial class CtrlPrescriptionTemplateManager : Com.Obvivio.PubSystem.ResidentControl.ResidentControl
    {
        /// <summary>
        /// Collects the header fields from the form controls and checks the stock field. It returns
        /// false only when that check fails, and nothing is written in that case. On a successful
        /// add, the id of the new template is left in txtMbmc00.Tag.
        /// </summary>
        private bool SaveYzmb()
        {
            Xt_yzmb00DTO yzmb00 = new Xt_yzmb00DTO();
            //处理病种ID与病种名称
            yzmb00.Glbzbh = "";
            yzmb00.Glbzmc = "";
            int i = 0;
            foreach (DataGridViewRow row in this.dgvBz.Rows)
            {
                if (!string.IsNullOrEmpty(Convert.ToString(row.Cells["BZMC00"].Value)))
                {
                    if (i == 0)
                    {
                        yzmb00.Glbzbh += Convert.ToString(row.Cells["BH0000"].Value);
                        yzmb00.Glbzmc += Convert.ToString(row.Cells["BZMC00"].Value);
                    }
                    else
                    {
                        yzmb00.Glbzbh += "," + Convert.ToString(row.Cells["BH0000"].Value);
                        yzmb00.Glbzmc += "," + Convert.ToString(row.Cells["BZMC00"].Value);
                    }
                    i++;
                }
            }
            yzmb00.Mbmc00 = this.txtMbmc00.Text;
            yzmb00.Pysm00 = this.txtPysm00.Text;
            yzmb00.Wbsm00 = this.txtWbsm00.Text;
            // cbYxbz00 must have a selection here, because ToString on a null SelectedValue
            // throws.
            yzmb00.Yxbz00 = this.cbYxbz00.SelectedValue.ToString();
            yzmb00.Bz0000 = this.txtBz0000.Text;
            // The user id from the context is parsed as an int, so a value that is not numeric
            // throws FormatException.
            yzmb00.Czy000 = int.Parse(CommonUIUtil.GetCurUserContext().getBm_ygbm00_ygbh00().ToString());
            yzmb00.Zyzjyf = Convert.ToString(cbCyzjyf.SelectedValue);

            #region 不用加载的医嘱类别
            // Mbnrbz is three "0"/"1" flags in the fixed order Xcy, Zl, Zy. A grid counts as
            // non-empty only with more than one row, because its last row is never saved by the
            // save methods. Example: drugs in dgvXcy and dgvZy only give "101".
            String XCY = "0", CLZL = "0", ZY = "0";
            if (dgvXcy.Rows.Count > 1)
            {
                XCY = "1";
            }
            if (dgvZl.Rows.Count > 1)
            {
                CLZL = "1";
            }
            if (dgvZy.Rows.Count > 1)
            {
                ZY = "1";
            }
            yzmb00.Mbnrbz = XCY + CLZL + ZY;
            #endregion

            #region 协定方库存
            int xdfkc;
            // The stock is read only when the checkbox is ticked and the text is non-empty;
            // otherwise Xdfkc0 stays unset on the DTO. Text that does not parse is refused, and so
            // is any value above 99999 (more than five digits). Refusing returns false before
            // anything is saved.
            if (ckbXDF.Checked && txtXdfkc.Text != "")
            {
                xdfkc = 0;
                if (int.TryParse(this.txtXdfkc.Text, out xdfkc))
                {
                    if (xdfkc > 99999)
                    {
                        MessageBox.Show("协定方库存不能超过5位数！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        txtXdfkc.Focus();
                        return false;
                    }
                    yzmb00.Xdfkc0 = xdfkc;
                }
                else
                {
                    MessageBox.Show("协定方库存输入有误！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    txtXdfkc.Focus();
                    return false;
                }
            }
            #endregion

            // The two dispensing fields are filled only while cmbFs is shown; otherwise they stay
            // unset.
            if (cmbFs.Visible)
            {
                yzmb00.Djfs00 = cmbFs.SelectedValue.ToString();
                yzmb00.Djfsmc = cmbFs.Text;
            }

            // On the add path, the category comes from the Name of the selected tree node, parsed
            // as an int, so a node must be selected. The creation date is stamped as yyyyMMdd and
            // the time as HH:mm:ss. Plxh00 is one more than the current maximum within that
            // category: a maximum of 7 gives 8.
            if (type == "增加")
            {
                yzmb00.Mblbid = int.Parse(this.tvCategory.SelectedNode.Name);
                yzmb00.Cjrq00 = DateTime.Now.ToString("yyyyMMdd");
                yzmb00.Cjsj00 = DateTime.Now.ToString("HH:mm:ss");

                // Mzzybz is set to "0" only when this system parameter is "Y"; otherwise it is
                // left unset.
                if (SystemUtil.GetSystemParameter("ZS_YZMBSFQFMZZY") == "Y")
                {
                    yzmb00.Mzzybz = "0";
                }

                yzmb00.Plxh00 = Convert.ToInt32(Xt_yzmb00Handler.GetMaxPlxh00(yzmb00.Mblbid.ToString())) + 1;
                // AddTemplate returns the stored DTO, and its Mbid00 is used as the template id
                // from here on.
                yzmb00 = Xt_yzmb00Handler.AddTemplate(yzmb00);
                // SaveXcy, SaveZy and SaveZl read this Tag as the Mbid00 for detail rows that have
                // no id yet.
                this.txtMbmc00.Tag = yzmb00.Mbid00;  //模板ID作为标志变量
            }
            else
            {
                // On the edit path, the id comes from the Tag set when the template was added or
                // loaded.
                yzmb00.Mbid00 = Convert.ToInt32(this.txtMbmc00.Tag);
                Xt_yzmb00Handler.UpdateTemplate(yzmb00);
                // With the checkbox off or the stock text blank, XDFKC0 is set to null directly by
                // SQL for this template id.
                if (!ckbXDF.Checked || txtXdfkc.Text.Trim() == "")
                {
                    OracleDataAccess.ExecuteNoneQuery("update XT_YZMB00 set XDFKC0=null where MBID00=" + yzmb00.Mbid00);
                }
            }

            return true;
        }

        /// <summary>
        /// Builds one Xt_ypmbmxDTO per filled drug row and sends them all to handler.AddUpdateDrug
        /// after the loop. Because of that, a row that fails the dose/total check returns false
        /// before anything from this grid is written.
        /// </summary>
        private bool SaveXcy()
        {
                int zbbh = 0;  //组编号
                if (this.txtMbmc00.Tag == null)
                {
                    return false;
                }
                // EndEdit commits a cell that is still being edited, so its value is seen by the
                // reads below.
                dgvXcy.EndEdit();
                ArrayList drugList = new ArrayList();
                int n = 0;  //用于医滤过最后一行
                int plxhOffset = 1;//变更模板添加数据时候，排列序号
                //添加视图中的项
                foreach (DataGridViewRow drugRow in dgvXcy.Rows)
                { 
                    // The last grid row is never saved. `n` is advanced only for rows that reach
                    // the end of the loop body.
                    if (n == dgvXcy.Rows.Count - 1) break;  //过滤最后一行
                    if (drugRow.Cells["dgvXcy_Ypnm00"].Value == null) continue;
                    if (Convert.ToString(drugRow.Cells["dgvXcy_Jl0000"].Value).Trim() == "" && Convert.ToString(drugRow.Cells["dgvXcy_Zsl000"].Value).Trim() == "")
                    {
                        MessageBox.Show("剂量或总量必须填写其中一个!", "西成药保存", MessageBoxButtons.OK, MessageBoxIcon.Warning); 
                        return false;
                    }
                    Xt_ypmbmxDTO drug = new Xt_ypmbmxDTO();

                    // Rows that already have an entry id keep their id and sequence when editing.
                    // All other rows are new entries under the current template and take the
                    // sequences after the current maximum, one each in grid order.
                    if (type == "修改" && drugRow.Cells["dgvXcy_Mxid00"].Value != null && drugRow.Cells["dgvXcy_Mxid00"].Value.ToString() != "")
                    {
                        drug.Mxid00 = Convert.ToInt32(drugRow.Cells["dgvXcy_Mxid00"].Value);
                        drug.Plxh00 = Convert.ToInt32(drugRow.Cells[dgvXcy_Plxh00.Name].Value);
                    }
                    else
                    {
                        drug.Mbid00 = Convert.ToInt32(this.txtMbmc00.Tag);
                        // No row is written until after the loop, so the maximum read here stays
                        // the same for every new row, and plxhOffset spreads them out. Example:
                        // with a maximum of 5, two new rows get 6 and 7.
                        drug.Plxh00 = Convert.ToInt32(handler.GetMaxPLXH00(drug.Mbid00)) + plxhOffset;
                        plxhOffset++;
                    }
                    if (drugRow.Cells["dgvXcy_Zb0000"].Value == null)
                    {
                        // A null group flag is set to false in the grid so that the checks below
                        // compare "False" rather than an empty string.
                        drugRow.Cells["dgvXcy_Zb0000"].Value = false;
                    }
                    #region 判断AddUpdate()方法中处理方式
                    if (drugRow.Cells["dgvXcy_Yfid00"].Value != null)
                    {
                        drug.Yfid00 = drugRow.Cells["dgvXcy_Yfid00"].Value.ToString();
                    }
                    if (drugRow.Cells["dgvXcy_Pcid00"].Value != null)
                    {
                        drug.Pcid00 = Convert.ToInt32(drugRow.Cells["dgvXcy_Pcid00"].Value);
                    }
                    #endregion

                    drug.Ypnm00 = long.Parse(drugRow.Cells["dgvXcy_Ypnm00"].Value.ToString());//药品编码
                    //变更时修改项目组、项目序号 （前项目为组）
                    if (Convert.ToString(drugRow.Cells["dgvXcy_Zb0000"].Value) == "True" || Convert.ToString(dgvXcy.Rows[drugRow.Index + 1].Cells["dgvXcy_Zb0000"].Value) == "True")
                    {
                        drug.Zb0000 = "1"; //是否组标志
                    }
                    else
                    {
                        drug.Zb0000 = "0";

                    }
                    //组功能
                    if (n == 0 || Convert.ToString(drugRow.Cells["dgvXcy_Zb0000"].Value) != "True")
                    {
                        zbbh++;
                    }
                    drug.Zbbh00 = zbbh;  //组编号
                    drug.Znxh00 = n; //组内序号
                    drug.Ypmc00 = Convert.ToString(drugRow.Cells["dgvXcy_Ypmc00"].Value); //药品名称
                    //剂量F2J
                    if (drugRow.Cells["dgvXcy_Jl0000"].Value != null)
                    {
                        // The stored dose is the entered dose times the row's F2j000 factor: 2
                        // with a factor of 0.5 stores 1. An empty factor cell converts to 0, so
                        // the stored value is 0. The total is scaled the same way by M2j000.
                        drug.Jl0000 = Convert.ToDouble(drugRow.Cells["dgvXcy_Jl0000"].Value) * Convert.ToDouble(drugRow.Cells["dgvXcy_F2j000"].Value);
                    }
                    drug.Yysj00 = Convert.ToInt32(drugRow.Cells["dgvXcy_Yysj00"].Value); //医嘱时间
                    drug.Yysjdw = Convert.ToString(drugRow.Cells["dgvXcy_Yysjdw"].Value); //医嘱时间单位	总量*M2J
                    if (drugRow.Cells["dgvXcy_Zsl000"].Value != null)
                    {
                        drug.Ypzsl0 = Convert.ToDouble(drugRow.Cells["dgvXcy_Zsl000"].Value) * Convert.ToDouble(drugRow.Cells["dgvXcy_M2j000"].Value); 
                    }
                    drug.Zldw00 = Convert.ToString(drugRow.Cells["dgvXcy_Zldw00"].Value); //总量单位
                    drug.Yyzf00 = Convert.ToString(drugRow.Cells["dgvXcy_Yyzf00"].Value); //医嘱嘱附
                    drugList.Add(drug);
                    n++;
                }
                if (drugList.Count > 0)
                {
                    // The handler is called only when at least one row was collected.
                    handler.AddUpdateDrug(drugList);
                }
                return true;
        }

        /// <summary>
        /// Each dgvZy row holds side-by-side blocks of six columns: detail id, name (whose Tag
        /// carries the drug code), amount, an extra cell, usage (whose Tag carries Yfid00) and a
        /// tick. Every filled block becomes one DTO with Yplb00 "1". Znxh numbers blocks across all
        /// rows in reading order, starting at 0.
        /// </summary>
        private bool SaveZy()
        {
                if (txtMbmc00.Tag == null)
                {
                    return false;
                }
                dgvZy.EndEdit();
                ArrayList drugList = new ArrayList();
                int n = 0;
                int znxh = 0;
                foreach (DataGridViewRow row in dgvZy.Rows)
                {
                    if (n == dgvZy.Rows.Count - 1) break;
                    // The loop steps through the columns six at a time: 12 columns give blocks
                    // starting at 0 and 6. The column count has to be a multiple of six, or the
                    // offset reads run past the last column.
                    for (int i = 0; i < dgvZy.Columns.Count; i += 6)
                    {
                        // A block is skipped when its name, amount, extra and usage cells are all
                        // null, or when its name cell carries no drug code in its Tag.
                        if (row.Cells[i + 1].Value == null && row.Cells[i + 2].Value == null && row.Cells[i + 3].Value == null && row.Cells[i + 4].Value == null) continue;
                        if (row.Cells[i + 1].Tag == null) continue;
                        Xt_ypmbmxDTO drug = new Xt_ypmbmxDTO();
                        drug.Yplb00 = "1";
                        if (type == "修改" && row.Cells[i].Value != null && row.Cells[i].Value.ToString() != "")
                        {
                            drug.Mxid00 = Convert.ToInt32(row.Cells[i].Value);
                        }
                        else
                        {
                            drug.Mbid00 = Convert.ToInt32(txtMbmc00.Tag);
                        }
                        drug.Ypnm00 = long.Parse(row.Cells[i + 1].Tag.ToString());
                        drug.Ypmc00 = Convert.ToString(row.Cells[i + 1].Value);
                        // A block passes the check above with only some of its cells filled, so an
                        // empty (null) amount cell reaches this point and is refused here.
                        if (Convert.ToString(row.Cells[i + 2].Value) == "")
                        {
                            MessageBox.Show("该处方模板草药处方中存在数量为空的记录，请录入后再保存！", "处方模板管理", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                return false;
                        }
                        drug.Jl0000 = Convert.ToDouble(row.Cells[i + 2].Value); //剂量
                        // The parameter defaults to "Y", so a usage is required unless the
                        // parameter is exactly "N".
                        if (SystemUtil.GetSystemParameter("YS_CFMBWHZCYXMYFSFBT", "Y") != "N")
                        {
                            if (row.Cells[i + 4].Value == null)
                            {
                                MessageBox.Show("该处方模板草药处方中存在细目用法为空的记录，请录入后再保存！", "处方模板管理", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                return false;
                            }
                        }
                        drug.Xmyfmc = Convert.ToString(row.Cells[i + 4].Value);
                        int ts0000;
                        // The day count comes from the shared txtTs box, so every block gets the
                        // same value. It is set only when the text parses as an int.
                        if (int.TryParse(txtTs.Text.Trim(), out ts0000))
                        {
                            drug.Ts0000 = ts0000;
                        }
                        drug.Yfid00 = Convert.ToString(row.Cells[i + 4].Tag);
                        drug.Yyzf00 = this.txtZf.Text;
                        drug.Znxh00 = znxh;  //组内序号
                        drug.Xdfbz0 = ckbXDF.Checked ? "1" : "0";
                        // An empty tick cell converts to false and is stored as "N".
                        drug.Zffsbz = Convert.ToBoolean(row.Cells[i + 5].Value) ? "Y" : "N"; //追方对号标识
                        drugList.Add(drug);
                        znxh++;
                    }
                    n++;
                }
                if (drugList.Count > 0)
                {
                    handler.AddUpdateDrug(drugList);
                }

                return true;
        }

        /// <summary>
        /// Turns each dgvZl row that has an item id into an Xt_zlmbmxDTO and sends the list to
        /// Xt_zlmbmxHandler.AddUpdateClinics after the loop. Rows with an Mxid00 keep it when
        /// editing; other rows get the template id from the Tag.
        /// </summary>
        private bool SaveZl()
        {
                if (txtMbmc00.Tag == null)
                {
                    return false;
                }
                dgvZl.EndEdit();
                ArrayList clinicsList = new ArrayList();
                int n = 0;
                int plxhOffset = 1;
                foreach (DataGridViewRow row in dgvZl.Rows)
                {
                    if (n == dgvZl.Rows.Count - 1) break;
                    if (row.Cells["dgvZl_Zlxmid"].Value == null)
                    {
                        continue;
                    }
                    Xt_zlmbmxDTO clinic = new Xt_zlmbmxDTO();
                    if (type == "修改" && row.Cells["dgvZl_Mxid00"].Value != null && row.Cells["dgvZl_Mxid00"].Value.ToString() != "")
                        clinic.Mxid00 = Convert.ToInt32(row.Cells["dgvZl_Mxid00"].Value);
                    else
                    {
                        clinic.Mbid00 = Convert.ToInt32(txtMbmc00.Tag);
                        plxhOffset++;
                    }
                    clinic.Zlxmid = Convert.ToInt32(row.Cells["dgvZl_Zlxmid"].Value);
                    // The flag is stored inverted: a ticked cell is stored as "0", and an unticked
                    // or empty cell as "1".
                    if (row.Cells["dgvZl_Clbz00"].Value != null && row.Cells["dgvZl_Clbz00"].Value.ToString() == "True")
                    {
                        clinic.Clbz00 = "0";
                    }
                    else
                    {
                        clinic.Clbz00 = "1";
                    }
                    clinic.Zlxmjc = Convert.ToString(row.Cells["dgvZl_Zlxmjc"].Value);
                    clinic.Pcmc00 = Convert.ToString(row.Cells["dgvZl_Pcmc00"].Value);
                    clinic.Xmzk00 = Convert.ToDouble(row.Cells[clm_xmzk00.Name].Value);
                    if (row.Cells["dgvZl_Pcid00"].Value != null)
                        clinic.Pcid00 = Convert.ToInt32(row.Cells["dgvZl_Pcid00"].Value);

                    clinic.Mcsl00 = Convert.ToDouble(row.Cells["dgvZl_Mcsl00"].Value);
                    clinic.Dw0000 = Convert.ToString(row.Cells["dgvZl_Dw0000"].Value);
                    clinic.Mcsl00 = Convert.ToDouble(row.Cells["dgvZl_Mcsl00"].Value);
                    clinic.Ts0000 = Convert.ToInt32(row.Cells["dgvZl_Ts0000"].Value);
                    clinic.Tsdw00 = Convert.ToString(row.Cells["dgvZl_Tsdw00"].Value);
                    clinic.Bz0000 = Convert.ToString(row.Cells["dgvZl_Bz0000"].Value);
                    // When a specimen is chosen, both its id (Value) and its displayed text
                    // (FormattedValue) are stored.
                    if (Convert.ToString(row.Cells["dgvZl_Bbid00"].Value) != "")
                    {
                        clinic.Bbid00 = Convert.ToString(row.Cells["dgvZl_Bbid00"].Value);
                        clinic.Bb0000 = Convert.ToString(row.Cells["dgvZl_Bbid00"].FormattedValue);
                    }
                    #region 医技项目
                    // With YS_SFXMKQYY set to "Y", a row whose Zlsfbz is "1" is saved as a charge
                    // item. Its id and name move to Sfxmid and Sfxmmc, Zlxmid becomes 0, Zlxmjc
                    // becomes a single space, and Yzlb00 is set to 2.
                    if (YS_SFXMKQYY == "Y")
                    {
                        clinic.Zlsfbz = Convert.ToString(row.Cells[dgvZl_Zlsfbz.Name].Value);
                        if (clinic.Zlsfbz == "1")
                        {
                            clinic.Sfxmid = Convert.ToInt32(row.Cells["dgvZl_Zlxmid"].Value);
                            clinic.Sfxmmc = Convert.ToString(row.Cells["dgvZl_Zlxmjc"].Value);
                            clinic.Zlxmid = 0;
                            clinic.Zlxmjc = " ";
                            clinic.Yzlb00 = 2;
                        }
                    }
                    #endregion

                    // While panelEx1 is shown, the three amount columns are read. This replaces
                    // the Xmzk00 value taken earlier from clm_xmzk00 with the value from
                    // dgvZl_Zkl000.
                    if (this.panelEx1.Visible)
                    {
                        clinic.Xmjm00 = Convert.ToDouble(row.Cells[this.dgvZl_Xmjm00.Index].Value);
                        clinic.Xmzk00 = Convert.ToDouble(row.Cells[this.dgvZl_Zkl000.Index].Value);
                        clinic.Xmje00 = Convert.ToDouble(row.Cells[this.dgvZl_Xmje00.Index].Value);
                    }

                    // The `??` keeps the 2 set by the charge-item branch; any other row takes its
                    // order category from the grid.
                    clinic.Yzlb00 = clinic.Yzlb00 ?? Convert.ToInt32(row.Cells[this.dgvZl_Yzlb00.Index].Value);
                    // Zffsbz stays unset when the cell is null.
                    if (row.Cells[this.dgvZl_Zffsbz.Name].Value != null)
                    {
                        if (Convert.ToBoolean(row.Cells[this.dgvZl_Zffsbz.Name].Value))
                        {
                            clinic.Zffsbz = "Y";
                        }
                        else
                        {
                            clinic.Zffsbz = "N";
                        }
                    }
                    // Both the display order and the sort order are the running count of saved
                    // rows, starting at 0, so the stored order follows the grid order.
                    clinic.Xsxh00 = n;
                    clinic.Plxh00 = n;
                    clinic.Bwmc00 = Convert.ToString(row.Cells[this.BWMC00.Name].Value);

                    clinicsList.Add(clinic);
                    n++;
                }

                if (clinicsList.Count > 0)
                {
                    Xt_zlmbmxHandler.AddUpdateClinics(clinicsList);
                }
                return true;
        }

        /// <summary>
        /// Both code boxes are regenerated from the template name on every text change, overwriting
        /// any manual edit made to them.
        /// </summary>
        private void txtMbmc00_TextChanged(object sender, EventArgs e)
        {
            this.txtPysm00.Text = Chinese.GetPYSM(this.txtMbmc00.Text);
            this.txtWbsm00.Text = Chinese.GetWBSM(this.txtMbmc00.Text);
        }

        /// <summary>
        /// Deletes from the grid whose Name is held in deleteWhich; each branch confirms with a
        /// Yes/No prompt first. A ServiceException is shown using its ErrMsg and ErrInfo, and any
        /// other exception with its message and full text.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            try
            {
                if (deleteWhich == dgvTemplate.Name)
                {
                    if (dgvTemplate.CurrentRow == null)
                    {
                        MessageBox.Show("请选择要删除的医嘱模板！", "处方模板管理", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }
                    if (MessageBox.Show("您确定要删除该医嘱模板吗？", "处方模板管理", MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.Yes)
                    {
                        // The template is deleted by the id in the current row, and the template
                        // grid is then reloaded.
                        Xt_yzmb00Handler.DeleteTemplate(Convert.ToInt32(dgvTemplate.CurrentRow.Cells["dgvTemplate_Mbid00"].Value));
                        BindDgvTemplate();
                    }
                }
                else if (deleteWhich == dgvXcy.Name)
                {
                    // Every row whose name cell is selected and that has a detail id is deleted on
                    // the server. The grid rows are then removed walking backward from Count - 2,
                    // which skips the last row and keeps the indices not yet visited in place.
                    // Nothing is removed unless at least one selected row had an id.
                    if (MessageBox.Show("您确定要删除该西成药吗？", "处方模板管理", MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.Yes)
                    {
                        
                            ArrayList drugList = new ArrayList();
                            foreach (DataGridViewRow row in dgvXcy.Rows)
                            {
                                if (row.Cells[dgvXcy_Ypmc00.Name].Selected && row.Cells["dgvXcy_Mxid00"].Value != null)
                                {
                                    Xt_ypmbmxDTO drug = new Xt_ypmbmxDTO();
                                    drug.Mxid00 = Convert.ToInt32(row.Cells["dgvXcy_Mxid00"].Value);
                                    drugList.Add(drug);
                                }
                            }
                            if (drugList.Count > 0)
                            {
                                handler.DeleteDrug(drugList);
                                for (int r = dgvXcy.Rows.Count - 2; r >= 0; r--)
                                {
                                    DataGridViewRow row = dgvXcy.Rows[r];
                                    if (row.Cells[dgvXcy_Ypmc00.Name].Selected) dgvXcy.Rows.Remove(row);
                                }
                            }
                        
                    }
                }
                else if (deleteWhich == dgvZy.Name)
                {
                    // The check uses only the current row's first id column, but the delete
                    // collects every block in the grid that has an id and a selected name cell,
                    // and then reloads dgvZy.
                    if (dgvZy.CurrentRow == null || dgvZy.CurrentRow.Cells["dgvZy_Mxid00_1"].Value == null)
                    {
                        MessageBox.Show("请选择要删除的中药！", "处方模板管理", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }
                    if (MessageBox.Show("您确定要删除该中药吗？", "处方模板管理", MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.Yes)
                    {
                        
                            ArrayList drugList = new ArrayList();
                            foreach (DataGridViewRow row in dgvZy.Rows)
                            {
                                for (int i = 0; i < dgvZy.Columns.Count; i += 6)
                                {
                                    if (row.Cells[i].Value != null && row.Cells[i + 1].Selected)
                                    {
                                        Xt_ypmbmxDTO drug = new Xt_ypmbmxDTO();
                                        drug.Mxid00 = Convert.ToInt32(row.Cells[i].Value);
                                        drugList.Add(drug);
                                    }
                                }
                            }
                            if (drugList.Count > 0)
                            {
                                handler.DeleteDrug(drugList);
                                BindDgvZy();
                            }
                        
                    }
                }
                else if (deleteWhich == dgvZl.Name)
                {
                    // The check uses the current row, while the delete takes every row whose name
                    // cell is selected and has an id, and then reloads dgvZl.
                    if (dgvZl.CurrentRow == null || dgvZl.CurrentRow.Cells["dgvZl_Mxid00"].Value == null)
                    {
                        MessageBox.Show("请选择要删除的诊疗项目！", "处方模板管理", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }
                    if (MessageBox.Show("您确定要删除该诊疗项目吗？", "处方模板管理", MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.Yes)
                    {
                        
                            ArrayList clinicList = new ArrayList();
                            foreach (DataGridViewRow row in dgvZl.Rows)
                            {
                                if (row.Cells[dgvZl_Zlxmjc.Name].Selected && row.Cells["dgvZl_Mxid00"].Value != null)
                                {
                                    Xt_zlmbmxDTO clinic = new Xt_zlmbmxDTO();
                                    clinic.Mxid00 = Convert.ToInt32(row.Cells["dgvZl_Mxid00"].Value);
                                    clinicList.Add(clinic);
                                }
                            }
                            if (clinicList.Count > 0)
                            {
                                Xt_zlmbmxHandler.DeleteClinics(clinicList);
                                BindDgvZl();
                            }
                        
                    }
                }
                else if (deleteWhich == dgvBz.Name)
                {
                    // Here no detail row is deleted on the server. The template's linked code and
                    // name lists are rebuilt without the current row and saved through
                    // UpdateTemplate with only Mbid00, Glbzbh and Glbzmc set. Example: codes A,B,C
                    // with B current give "A,C".
                    if (dgvBz.CurrentRow == null || dgvBz.CurrentRow.Cells["BH0000"].Value == null)
                    {
                        MessageBox.Show("请选择要删除的关联病种！", "处方模板管理", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }
                    if (MessageBox.Show("您确定要删除该关联病种吗？", "处方模板管理", MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.Yes)
                    {
                        // Nothing happens after confirmation unless a template row is current and
                        // has a non-empty id.
                        if (dgvTemplate.CurrentRow != null)
                        {
                            if (!string.IsNullOrEmpty(Convert.ToString(dgvTemplate.CurrentRow.Cells["dgvTemplate_Mbid00"].Value)))
                            {
                                string bh = string.Empty;
                                string bzmc = string.Empty;
                                int i = 0;
                                //处理病种编号+病种名称
                                foreach (DataGridViewRow row in dgvBz.Rows)
                                {
                                    if (row.Cells["BH0000"].Value != null)
                                    {
                                        // The remaining list keeps the rows whose code differs
                                        // from the current row's code. It is rebuilt
                                        // comma-joined, like the header save.
                                        if (Convert.ToString(row.Cells["BH0000"].Value) != Convert.ToString(dgvBz.CurrentRow.Cells["BH0000"].Value))
                                        {
                                            if (i == 0)
                                            {
                                                bh += Convert.ToString(row.Cells["BH0000"].Value);
                                                bzmc += Convert.ToString(row.Cells["BZMC00"].Value);
                                            }
                                            else
                                            {
                                                bh += "," + Convert.ToString(row.Cells["BH0000"].Value);
                                                bzmc += "," + Convert.ToString(row.Cells["BZMC00"].Value);
                                            }
                                            i++;
                                        }
                                    }
                                }
                                dgvTemplate.ReadOnly = true;
                                // The rebuilt lists are also written into the current template
                                // row, so that grid shows them without a reload.
                                this.dgvTemplate.CurrentRow.Cells["dgvTemplate_GLBZID"].Value = bh;
                                this.dgvTemplate.CurrentRow.Cells["dgvTemplate_GLBZMC"].Value = bzmc;
                                dgvTemplate.ReadOnly = false;
                                //更新到数据库
                                Xt_yzmb00DTO yzmb00 = new Xt_yzmb00DTO();
                                yzmb00.Mbid00 = Convert.ToInt32(this.dgvTemplate.CurrentRow.Cells["dgvTemplate_Mbid00"].Value);
                                yzmb00.Glbzbh = bh;
                                yzmb00.Glbzmc = bzmc;
                                Xt_yzmb00Handler.UpdateTemplate(yzmb00);

                                BindDgvBz();
                            }
                        }
                    }
                }
            }
            catch (ServiceException se)
            {
                MessageBoxX.Show(se.ErrMsg, se.ErrInfo, "处方模板管理", MessageBoxIconX.Warning);
            }
            catch (Exception ex)
            {
                MessageBoxX.Show(ex.Message, ex.ToString(), "处方模板管理", MessageBoxIconX.Warning);
            }
        }

        #region 拖动
        /// <summary>
        /// A left-button drag of a tree item starts a Move drag; drags with other buttons do
        /// nothing.
        /// </summary>
        private void tvCategory_ItemDrag(object sender, ItemDragEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                DoDragDrop(e.Item, DragDropEffects.Move);
            }
        }
        private void tvCategory_DragEnter(object sender, DragEventArgs e)
        {
            // Only TreeNode data is accepted with a Move effect; any other data gets None, so no
            // drop is offered.
            object item = e.Data.GetData(typeof(TreeNode));
            if (item != null)
            {
                e.Effect = DragDropEffects.Move;
            }
            else
            {
                e.Effect = DragDropEffects.None;
            }
        }
        #endregion
    }
}
