/*
 * Fills the prescription template editor's panes and drives its add, modify, cancel and save
 * buttons. When a template row is selected in dgvTemplate, BindDgvZl, BindDgvZy and BindDgvBz each
 * read that row's Mbid00 or its linked disease names. They then rebuild the treatment, herbal and
 * disease grids from handler or query results. btnAdd_Click and btnModify_Click set the shared
 * type field to 增加 or 修改 and call SetEdit, which locks navigation and unlocks the editing grids.
 * btnCanal_Click and a successful btnSave_Click call SetNotEdit to reverse that. Saving runs
 * SaveYzmb, SaveXcy, SaveZl and SaveZy in that order.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Com.Obvivio.PubSystem.ResidentControl;
using Com.Obvivio.PubSystem.Common;
using Com.Obvivio.OutpatientEMR.Common;
using System.Collections;
using Com.Obvivio.OutpatientEMR.Common.Handler;
using Com.Obvivio.OutpatientEMR.Entity.Common;
using Com.Obvivio.PubSystem.Common.sqlite;
using Com.Obvivio.PubSystem.Common.Exceptions;
using Com.Obvivio.PubSystem.Common.Handler;
using com.obvivio.his.model.emr.dto;
using com.obvivio.his.model.emr.ext;

namespace Com.Obvivio.OutpatientEMR.PrescriptionTemplateManager
{
    public partial class CtrlPrescriptionTemplateManager : ResidentControl
    {
        /// <summary>
        /// 绑定中录模版数据
        /// </summary>
        private void BindDgvZl()
        {
            // The change handler is detached while rows are filled so loading a template does not
            // run edit logic on every cell; the finally block reattaches it on every path out.
            dgvZl.CellValueChanged -= new DataGridViewCellEventHandler(dgvZl_CellValueChanged);
            try
            {
                // Clearing comes before the selection check, so an empty selection leaves the grid
                // empty instead of showing the previous template's lines.
                dgvZl.Rows.Clear();
                if (dgvTemplate.CurrentRow == null) { return; }
                // index tracks the row just appended by Rows.Add(1), so each pass fills that row
                // by position.
                int index = 0;
                // Lines arrive in the order Xt_zlmbmxHandler.GetClinicsList returns them for the
                // selected row's Mbid00 cell value.
                foreach(Xt_zlmbmxDTO dto in Xt_zlmbmxHandler.GetClinicsList(Convert.ToInt32(dgvTemplate.CurrentRow.Cells["dgvTemplate_Mbid00"].Value)))
                {
                    dgvZl.Rows.Add(1);
                    // The check column is the inverse of the stored flag: Clbz00 "0" shows as
                    // "True", and any other value, null included, shows as "False".
                    if (dto.Clbz00 == "0") { dgvZl.Rows[index].Cells["dgvZl_Clbz00"].Value = "True"; } else { dgvZl.Rows[index].Cells["dgvZl_Clbz00"].Value = "False"; }
                    dgvZl.Rows[index].Cells["dgvZl_Mxid00"].Value = dto.Mxid00;
                    // A charge line (stored with Zlxmid 0) shows its charge item, as selSfxm enters it
                    // and SaveZl reads it back.
                    bool charge = YS_SFXMKQYY == "Y" && dto.Zlsfbz == "1";
                    dgvZl.Rows[index].Cells["dgvZl_Zlxmjc"].Value = charge ? dto.Sfxmmc : dto.Zlxmjc;
                    dgvZl.Rows[index].Cells["dgvZl_Pcmc00"].Value = dto.Pcmc00;
                    dgvZl.Rows[index].Cells["dgvZl_Mcsl00"].Value =dto.Mcsl00;
                    dgvZl.Rows[index].Cells["dgvZl_Dw0000"].Value = dto.Dw0000;
                    dgvZl.Rows[index].Cells["dgvZl_Ts0000"].Value = dto.Ts0000;
                    dgvZl.Rows[index].Cells["dgvZl_Tsdw00"].Value = dto.Tsdw00;
                    dgvZl.Rows[index].Cells["dgvZl_Bz0000"].Value = dto.Bz0000;
                    // The cast to object lets both branches of the conditional share one type; for
                    // a charge line the id column holds Sfxmid in place of Zlxmid.
                    dgvZl.Rows[index].Cells["dgvZl_Zlxmid"].Value = charge ? (object)dto.Sfxmid : dto.Zlxmid;
                    dgvZl.Rows[index].Cells["dgvZl_Pcid00"].Value = dto.Pcid00;
                    dgvZl.Rows[index].Cells[dgvZl_Plxh00.Name].Value = dto.Plxh00;
                    // Xmzk00 goes through GetXmzk, so the combo cell only receives a value its
                    // column lists.
                    dgvZl.Rows[index].Cells[clm_xmzk00.Name].Value = GetXmzk(dto.Xmzk00.ToString());
                    // When Bbid00 is null the cell is left unset rather than written.
                    if(dto.Bbid00 != null)
                    {
                        dgvZl.Rows[index].Cells["dgvZl_Bbid00"].Value = dto.Bbid00;
                    }
                    dgvZl.Rows[index].Cells[dgvZl_Zlsfbz.Name].Value = dto.Zlsfbz;
                    dgvZl.Rows[index].Cells[dgvZl_Sfje00.Name].Value = dto.Sfje00;
                    dgvZl.Rows[index].Cells[dgvZl_Zkl000.Name].Value = dto.Xmzk00;
                    dgvZl.Rows[index].Cells[dgvZl_Xmjm00.Name].Value = dto.Xmjm00;
                    dgvZl.Rows[index].Cells[dgvZl_Xmje00.Name].Value = dto.Xmje00;
                    dgvZl.Rows[index].Cells[dgvZl_Yzlb00.Name].Value = dto.Yzlb00;
                    // A null Zffsbz leaves the checkbox cell unset; otherwise only "Y" checks it.
                    if (dto.Zffsbz != null)
                    {
                        dgvZl.Rows[index].Cells[dgvZl_Zffsbz.Name].Value = dto.Zffsbz == "Y";
                    }
                    dgvZl.Rows[index].Cells[BWMC00.Name].Value = dto.Bwmc00;
                    index++;
                }
            }
            finally
            {
                dgvZl.CellValueChanged += new DataGridViewCellEventHandler(dgvZl_CellValueChanged);
            }
        }

        /// <summary>
        /// Returns the discount text unchanged when some item of the clm_xmzk00 column matches it
        /// by ToString, and "1" otherwise. For example, "0.8" with no matching item becomes "1",
        /// which keeps the combo cell from holding a value outside its list.
        /// </summary>
        private string GetXmzk(string xmzk00)
        {
            foreach (Object item in clm_xmzk00.Items)
            {
                if (item.ToString() == xmzk00) return xmzk00;
            }
            return "1";
        }

        /// <summary>
        /// 绑定中药模版数据
        /// </summary>
        private void BindDgvZy()
        {
            // Unlike BindDgvZl, this method does not detach a change handler while filling.
            dgvZy.Rows.Clear();
            if (dgvTemplate.CurrentRow == null) { return; }
            // Usage, day count and the XDF box are reset first, so a template with no drugs leaves
            // them blank.
            txtTs.Text = "";
            txtZf.Text = "";
            ckbXDF.Checked = false;
            ArrayList drugList = handler.GetDrugList(Convert.ToInt32(dgvTemplate.CurrentRow.Cells["dgvTemplate_Mbid00"].Value), 1);
            for (int i = 0; i < drugList.Count; i++)
            {
                Xt_ypmbmxExtDTO dto = (Xt_ypmbmxExtDTO)drugList[i];
                // Drugs are laid out three per grid row, and i % 3 picks the slot. With five
                // drugs, i = 0 adds row 1 and fills slot 1, i = 1 and 2 fill slots 2 and 3, i = 3
                // adds row 2 and fills its slot 1, and i = 4 fills its slot 2, leaving slot 3
                // empty.
                if (i % 3 == 0)
                {
                    dgvZy.Rows.Add(1);
                    // Rows.Count - 2 reaches the row just added only while the grid keeps a
                    // trailing new-entry row below it. Slots 2 and 3 reuse the same index because
                    // no row is added for them.
                    dgvZy.Rows[dgvZy.Rows.Count - 2].Cells["dgvZy_Mxid00_1"].Value = dto.Mxid00;
                    dgvZy.Rows[dgvZy.Rows.Count - 2].Cells["dgvZy_Ypmc00_1"].Value = dto.Ypmc00;
                    // The name cell's Tag carries Ypnm00 and the usage cell's Tag carries Yfid00,
                    // so the ids travel with the displayed names.
                    dgvZy.Rows[dgvZy.Rows.Count - 2].Cells["dgvZy_Ypmc00_1"].Tag = dto.Ypnm00;
                    dgvZy.Rows[dgvZy.Rows.Count - 2].Cells["dgvZy_Jl0000_1"].Value = dto.Jl0000;
                    dgvZy.Rows[dgvZy.Rows.Count - 2].Cells["dgvZy_Jldw00_1"].Value = dto.Jldw00;
                    dgvZy.Rows[dgvZy.Rows.Count - 2].Cells["dgvZy_Xmyfmc_1"].Value = dto.Xmyfmc;
                    dgvZy.Rows[dgvZy.Rows.Count - 2].Cells["dgvZy_Xmyfmc_1"].Tag = dto.Yfid00;
                    dgvZy.Rows[dgvZy.Rows.Count - 2].Cells["dgvZy_Zffsbz_1"].Value =dto.Zffsbz == "Y";
                }
                else if (i % 3 == 1)
                {
                    dgvZy.Rows[dgvZy.Rows.Count - 2].Cells["dgvZy_Mxid00_2"].Value = dto.Mxid00;
                    dgvZy.Rows[dgvZy.Rows.Count - 2].Cells["dgvZy_Ypmc00_2"].Value = dto.Ypmc00;
                    dgvZy.Rows[dgvZy.Rows.Count - 2].Cells["dgvZy_Ypmc00_2"].Tag = dto.Ypnm00;
                    dgvZy.Rows[dgvZy.Rows.Count - 2].Cells["dgvZy_Jl0000_2"].Value = dto.Jl0000;
                    dgvZy.Rows[dgvZy.Rows.Count - 2].Cells["dgvZy_Jldw00_2"].Value = dto.Jldw00;
                    dgvZy.Rows[dgvZy.Rows.Count - 2].Cells["dgvZy_Xmyfmc_2"].Value = dto.Xmyfmc;
                    dgvZy.Rows[dgvZy.Rows.Count - 2].Cells["dgvZy_Xmyfmc_2"].Tag = dto.Yfid00;
                    dgvZy.Rows[dgvZy.Rows.Count - 2].Cells["dgvZy_Zffsbz_2"].Value = dto.Zffsbz == "Y";
                }
                else if (i % 3 == 2)
                {
                    dgvZy.Rows[dgvZy.Rows.Count - 2].Cells["dgvZy_Mxid00_3"].Value = dto.Mxid00;
                    dgvZy.Rows[dgvZy.Rows.Count - 2].Cells["dgvZy_Ypmc00_3"].Value = dto.Ypmc00;
                    dgvZy.Rows[dgvZy.Rows.Count - 2].Cells["dgvZy_Ypmc00_3"].Tag = dto.Ypnm00;
                    dgvZy.Rows[dgvZy.Rows.Count - 2].Cells["dgvZy_Jl0000_3"].Value = dto.Jl0000;
                    dgvZy.Rows[dgvZy.Rows.Count - 2].Cells["dgvZy_Jldw00_3"].Value = dto.Jldw00;
                    dgvZy.Rows[dgvZy.Rows.Count - 2].Cells["dgvZy_Xmyfmc_3"].Value = dto.Xmyfmc;
                    dgvZy.Rows[dgvZy.Rows.Count - 2].Cells["dgvZy_Xmyfmc_3"].Tag = dto.Yfid00;
                    dgvZy.Rows[dgvZy.Rows.Count - 2].Cells["dgvZy_Zffsbz_3"].Value = dto.Zffsbz == "Y";
                }
                // Usage, day count and the XDF flag are read from every drug, and each pass
                // overwrites the controls, so the last drug's values are the ones that remain.
                if (dto.Yyzf00 != "" && dto.Yyzf00 != null)
                {
                    txtZf.Text = dto.Yyzf00;
                }
                else
                {
                    txtZf.Text = "";
                }
                // A day count of 0 shows as an empty box, the same as a missing one.
                if (dto.Ts0000.HasValue && Convert.ToInt32(dto.Ts0000) != 0)
                {
                    txtTs.Text = dto.Ts0000.ToString();
                }
                else
                {
                    txtTs.Text = "";
                }
                if (dto.Xdfbz0 == "1")
                {
                    ckbXDF.Checked = true;
                }
                else
                {
                    ckbXDF.Checked = false;
                }
            }
        }

        /// <summary>
        /// 绑定病种数据
        /// </summary>
        private void BindDgvBz()
        {
            try
            {
                // DataSource is reset before the null check, so no stale diseases remain shown
                // when nothing is selected.
                dgvBz.DataSource = null;
                if (dgvTemplate.CurrentRow == null) { return; }
                // The template row keeps its linked disease names as one comma-separated string in
                // GLBZMC.
                string bzmc= Convert.ToString(dgvTemplate.CurrentRow.Cells["dgvTemplate_GLBZMC"].Value);
                if (!string.IsNullOrEmpty(bzmc))
                {
                    string[] bzmcArray = bzmc.Split(',');
                    List<string> bzmcList = new List<string>();
                    DataTable dtBz = new DataTable();
                    int count = 0;
                    for (int i = 0; i < bzmcArray.Length; i++)
                    {
                        // Empty pieces, such as the middle of "A,,B" or after a trailing comma,
                        // are skipped without a query.
                        if (bzmcArray[i] != "")
                        {
                            // Single quotes in a name are doubled before it is placed inside the
                            // quoted literal; rows match by exact MC0000 under fixed filters on
                            // TSBZFL, SFYX00 and MZZYBZ.
                            string sql = @" Select DISTINCT    BH0000,MC0000,PYSM00,WBSM00 from bm_tsbzb0 where MC0000 ='" + bzmcArray[i].Replace("'", "''")
                         + "'  and TSBZFL=0 and SFYX00=1  AND MZZYBZ IN( '0','2')   ";

                            DataTable dt = SqliteQueryMgr.getInstance().queryDataServiceOracle(sql);
                            if (count == 0)
                            {
                                if (dt != null && dt.Rows.Count > 0)
                                {
                                    // The result table takes its column layout from the first
                                    // query that returns rows; until then dtBz has no columns,
                                    // so rows from later queries can only be added once some query
                                    // has matched.
                                    dtBz = dt.Clone();
                                }
                            }
                            for (int j = 0; j < dt.Rows.Count; j++)
                            {
                                // bzmcList drops duplicate names across all queries: for "A,A" the
                                // second lookup adds nothing.
                                if (!bzmcList.Contains(Convert.ToString(dt.Rows[j]["MC0000"])))
                                {
                                    bzmcList.Add(Convert.ToString(dt.Rows[j]["MC0000"]));
                                    dtBz.Rows.Add(dt.Rows[j].ItemArray);
                                }
                            }
                            // count counts the queries that returned rows; here its only use is to
                            // pick the first such result for Clone.
                            if (dt != null && dt.Rows.Count > 0)
                            {
                                count++;
                            }
                        }
                    }

                    // AutoGenerateColumns is turned off so the grid keeps its own columns instead
                    // of adding one per query column.
                    dgvBz.AutoGenerateColumns = false;
                    dgvBz.DataSource = dtBz;
                }

            }
            catch (Exception)
            {

                // throw; rethrows the same exception, so callers see it unchanged.
                throw;            
            }
        }

        private void tvCategory_KeyDown(object sender, KeyEventArgs e)
        {
            // F2 starts in-place label editing of the selected category node; with no node
            // selected the key does nothing.
            if (e.KeyCode == Keys.F2)
            {
                if (tvCategory.SelectedNode != null)
                {
                    tvCategory.SelectedNode.BeginEdit();
                }
            }
        }
        /// <summary>
        /// 修改按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnModify_Click(object sender, EventArgs e)
        {
            // With no template row selected, the user is told to pick one and the edit state is
            // left as it is.
            if (dgvTemplate.CurrentRow == null) { MessageBox.Show("请选择一条记录，再进行修改操作！", "修改", MessageBoxButtons.OK, MessageBoxIcon.Information); }
            else
            {
                // type is set before SetEdit; btnAdd_Click sets 增加 instead, and a successful save
                // sets it back to 修改.
                type = "修改";
                SetEdit();
            }
        }
        /// <summary>
        /// 开启编辑状态
        /// </summary>
        private void SetEdit()
        {
            // While editing, only save and cancel stay enabled, so the selected template and
            // category cannot change during the edit.
            btnAdd.Enabled = false;
            btnDelete.Enabled = false;
            btnModify.Enabled = false;
            btnRefesh.Enabled = false;
            btnSave.Enabled = true;
            btnCanal.Enabled = true;
            panTemplate.Visible = true; ;
            tvCategory.Enabled = false;
            dgvBz.ReadOnly = false;
            // Within the disease grid only the name column is editable; the two code columns stay
            // read-only.
            this.BZMC00.ReadOnly = false;
            this.PYSM00.ReadOnly = true;
            this.WBSM00.ReadOnly = true;

            dgvXcy.ReadOnly = false;
            // Indexing Rows[0] needs dgvXcy to hold at least one row. Its unit and specification
            // columns stay read-only after the grid itself is opened.
            dgvXcy.Rows[0].Cells["dgvXcy_Zb0000"].ReadOnly = true;
            this.dgvXcy_Jldw00.ReadOnly = true;
            this.dgvXcy_Yysjdw.ReadOnly = true;
            this.dgvXcy_Zldw00.ReadOnly = true;
            this.dgvXcy_Ypgg00.ReadOnly = true;
            // The unit columns of all three herbal slots stay read-only.
            this.dgvZy_Jldw00_1.ReadOnly = true;
            this.dgvZy_Jldw00_2.ReadOnly = true;
            this.dgvZy_Jldw00_3.ReadOnly = true;
            dgvZl.ReadOnly = false;
            dgvZy.ReadOnly = false;
            txtTs.ReadOnly = false;
            txtZf.ReadOnly = false;
            cbCyzjyf.Enabled = true;
            ckbXDF.Enabled = true;
            this.btn_UP.Enabled = false;
            this.btn_Down.Enabled = false;
            if (dgvTemplate.CurrentRow != null)
            {
                // The row under edit is painted orange and the template grid is disabled, so that
                // row stays current until SetNotEdit paints it white again.
                dgvTemplate.CurrentRow.DefaultCellStyle.BackColor = Color.Orange;
            }
            dgvTemplate.Enabled = false;
            // txtXdfkc is enabled only when the XDF box is already checked on entry.
            if (ckbXDF.Checked)
            {
                txtXdfkc.Enabled = true;
            }
            cmbFs.Enabled = true;
        }
        /// <summary>
        /// 取消按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCanal_Click(object sender, EventArgs e)
        {
            // SetNotEdit runs first; the selection handler is then called directly with null
            // arguments to rerun the selection-change logic on the current row.
            SetNotEdit();
            dgvTemplate_SelectionChanged(null, null);
        }
        /// <summary>
        /// 取消编辑状态
        /// </summary>
        private void SetNotEdit()
        {
            // The grid-level ReadOnly flags close editing again while the column flags set by
            // SetEdit are left as they are; txtXdfkc is disabled whatever the XDF box shows.
            btnAdd.Enabled = true;
            btnDelete.Enabled = true;
            btnModify.Enabled = true;
            btnRefesh.Enabled = true;
            btnSave.Enabled = false;
            btnCanal.Enabled = false;
            panTemplate.Visible = false;
            tvCategory.Enabled = true;
            dgvXcy.ReadOnly = true;
            dgvZl.ReadOnly = true;
            dgvZy.ReadOnly = true;
            txtTs.ReadOnly = true;
            txtZf.ReadOnly = true;
            cbCyzjyf.Enabled = false;
            dgvBz.ReadOnly = true;
            ckbXDF.Enabled = false;
            this.btn_UP.Enabled = true;
            this.btn_Down.Enabled = true;
            dgvTemplate.Enabled = true;
            if (dgvTemplate.CurrentRow != null)
            {
                dgvTemplate.CurrentRow.DefaultCellStyle.BackColor = Color.White;
            }
            txtXdfkc.Enabled = false;
            cmbFs.Enabled = false;
        }
        /// <summary>
        /// 新增按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            // The selected category node must carry an Xt_yzmblbDTO in Tag; with no node selected
            // nothing is added. A package category with no linked package item, null or 0, cannot
            // get new templates.
            if (tvCategory.SelectedNode == null)
            {
                MessageBox.Show("请选择节点", "新增", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // Tag is cast to Xt_yzmblbDTO on each test. For example, Sftcmb "1" with Tcxmid 0
            // shows the warning, while Sftcmb "0" passes whatever Tcxmid holds.
            if (((Xt_yzmblbDTO)tvCategory.SelectedNode.Tag).Sftcmb != null && ((Xt_yzmblbDTO)tvCategory.SelectedNode.Tag).Sftcmb.Equals("1")
                && (((Xt_yzmblbDTO)tvCategory.SelectedNode.Tag).Tcxmid==null || ((Xt_yzmblbDTO)tvCategory.SelectedNode.Tag).Tcxmid == 0))
            {          
                MessageBox.Show("套餐模板，必须选择对应的套餐项目!", "新增", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // type is set to 增加 before SetEdit, and then every input is cleared so the new
            // template starts blank.
            type = "增加";
            this.SetEdit();
            this.txtMbmc00.Clear();
            this.txtPysm00.Clear();
            this.txtWbsm00.Clear();
            this.cbYxbz00.SelectedValue = "1";
            this.txtBz0000.Clear();
            this.txtTs.Clear();
            this.txtZf.Clear();
            dgvXcy.Rows.Clear();
            dgvZl.Rows.Clear();
            dgvZy.Rows.Clear();
            // dgvBz is unbound before Rows.Clear, because DataGridView does not allow clearing the
            // rows of a bound grid.
            dgvBz.DataSource = null;
            dgvBz.Rows.Clear();
            ckbXDF.Checked = false;
            this.txtXdfkc.Clear();
            this.cmbFs.SelectedValue = "";
        }
        /// <summary>
        /// 保存按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // A name made only of spaces counts as empty; focus returns to the name box and
                // nothing is saved.
                if (txtMbmc00.Text.Trim() == "")
                {
                    MessageBox.Show("模板名称不能为空！", "保存提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    txtMbmc00.Focus();
                    return;
                }
                // && runs the saves in order and stops at the first false. If SaveXcy returns
                // false, SaveZl and SaveZy do not run, and the form stays in edit mode with no
                // success message.
                if (SaveYzmb()&&SaveXcy() && SaveZl() && SaveZy())
                {
                    // The template list is rebound before the form leaves edit mode.
                    BindDgvTemplate();
                    if (tvCategory.SelectedNode != null && ((Xt_yzmblbDTO)tvCategory.SelectedNode.Tag).Sftcmb != null && ((Xt_yzmblbDTO)tvCategory.SelectedNode.Tag).Sftcmb=="1")
                    {
                        // For a package category, the amount is recomputed as the sum of xmje00
                        // over the treatment lines of every template in this category, returned as
                        // text through getComboxList.
                        ArrayList tcjeList = CommonHandler.getComboxList("to_char( sum(xmje00))", "to_char( sum(xmje00))", "xt_zlmbmx", " where mbid00 in (select mbid00 from xt_yzmb00 where mblbid=" + ((Xt_yzmblbDTO)tvCategory.SelectedNode.Tag).Mblbid + ")", null, null, -1);
                        if (tcjeList != null && tcjeList.Count > 0)
                        {
                            // An empty sum text, as when no lines exist, is read as 0. The total
                            // is then written to the category's Tcje00.
                            double je = Convert.ToDouble(((NameValueEntity)tcjeList[0]).Name == "" ? "0" : ((NameValueEntity)tcjeList[0]).Name);
                            Xt_yzmblbHandler.UpdateCategory(new Xt_yzmblbDTO() { Tcje00=je,  Mblbid = ((Xt_yzmblbDTO)tvCategory.SelectedNode.Tag).Mblbid });
                        }
                        DisplayLblTcxx();
                    }
                    SetNotEdit();
                    type = "修改";
                    MessageBox.Show("保存成功！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch(ServiceException serviceException)
            {
                // A ServiceException is shown with its ErrMsg and ErrInfo, and any other exception
                // with its message and full text. In both cases SetNotEdit is skipped, so the form
                // stays in edit mode.
                MessageBoxX.Show(serviceException.ErrMsg, serviceException.ErrInfo, "处方模板管理", MessageBoxIconX.Warning);
            }
            catch (Exception exc)
            {
                MessageBoxX.Show(exc.Message, exc.ToString(), "处方模板管理", MessageBoxIconX.Warning);
            }
        }  
    }
}
