/*
 * Manages prescription templates in a WinForms control: it adjusts the discount rate of the
 * category selected in the tree, links disease entries to template rows, and fills a
 * delivery-method combo box. Linking diseases runs in three steps: the grid's editing TextBox gets
 * a key handler, Space in the disease-name column opens the selector at that cell, and the
 * selector's value-changed handler writes the chosen disease into the disease grid and the current
 * template row. The deleteWhich field records which grid is active, set by clicking the disease
 * grid or by switching tabs.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using com.obvivio.his.model.emr.dto;
using Com.Obvivio.OutpatientEMR.Common.Handler;
using Com.Obvivio.OutpatientEMR.Entity.Common;
using CommonHandler = Com.Obvivio.PubSystem.Common.Handler.CommonHandler;
using DataGridViewNew = Com.Obvivio.PubSystem.Common.Controls.DataGridView.DataGridViewNew;
using System.Data.OracleClient;

namespace Com.Obvivio.OutpatientEMR.PrescriptionTemplateManager
{
    public partial class CtrlPrescriptionTemplateManager : Com.Obvivio.PubSystem.ResidentControl.ResidentControl
    {
        /// <summary>
        /// 折扣调整
        /// </summary>
        private void btnZktz_Click(object sender, EventArgs e)
        {
            // Any exception in this block is shown in a message box, including a null or
            // non-numeric selected tree node when the category id is parsed.
            try
            {
                int zkl;
                // Only whole numbers from 1 to 100 get through: "85" passes, while "0", "101",
                // "85.5" and blank text all get the same range message and return.
                if(int.TryParse(txtZkl.Text, out zkl))
                {
                    if (zkl <= 0 || zkl > 100)
                    {
                        MessageBox.Show("折扣率范围为0~100，请按范围输入!", "折扣率调整", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }
                }
                else
                {
                    MessageBox.Show("折扣率范围为0~100，请按范围输入!", "折扣率调整", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                //是否调整模板折扣
                if (MessageBox.Show("是否调整套餐整体折扣率，调整后套餐减免金额将被清空，项目折扣率将按照整体折扣率计算？",
                      "折扣率调整", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.No)
                    return;
                // The DTO carries only the new rate and the category id, which is parsed from the
                // selected tree node's Name. ResetDiscount runs before UpdateCategory.
                Xt_yzmblbDTO mblb = new Xt_yzmblbDTO();
                mblb.Zkl000 = zkl;
                mblb.Mblbid = int.Parse(tvCategory.SelectedNode.Name);
                Xt_yzmblbHandler.ResetDiscount(mblb);
                Xt_yzmblbHandler.UpdateCategory(mblb);
                MessageBox.Show("调整成功！", "折扣率调整", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                // Both refreshes come after the handler calls, so the label and the template grid
                // show data that already has the new rate.
                DisplayLblTcxx();
                BindDgvTemplate();

            }
            catch (Exception exception)
            {
                // The caption is the full exception text, so it includes the stack trace.
                MessageBox.Show(exception.Message, exception.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        private void dgvTemplate_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
        }

        /// <summary>
        /// 键盘弹起
        /// </summary>
        private void txtBz_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {

                // The current cell's rectangle is taken first so the selector can be placed on the
                // cell's top-left corner. A null CurrentCell throws here and ends in the catch
                // below.
                Rectangle rectangle = dgvBz.GetCellDisplayRectangle(dgvBz.CurrentCell.ColumnIndex, dgvBz.CurrentCell.RowIndex, true);
                if (dgvBz.Columns[dgvBz.CurrentCell.ColumnIndex].Name != null)
                {
                    if (dgvBz.Columns[dgvBz.CurrentCell.ColumnIndex].Name == "BZMC00")
                    {
                        if (e.KeyCode == Keys.Space)
                        {
                            // The selector is seeded with the text typed so far.
                            selTsbz.Location = new Point(rectangle.Location.X, rectangle.Location.Y);
                            selTsbz.Text = txtBz.Text;
                            // The selector's double-click handler is called directly with null
                            // arguments, so Space does whatever a double click on the selector
                            // does.
                            selTsbz.txtSelectBox_DoubleClick(null,null);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "诊疗输入法", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// 病种选择变化
        /// </summary>
        private void selTsbz_OnValueChanged(object sender, EventArgs e)
        {
            // Every row is compared by disease name, the current row included. A match stops the
            // handler before any cell is written.
            if (dgvBz.Rows.Count > 0) {
                for (int i = 0; i < dgvBz.Rows.Count; i++) {
                    string diagName = Convert.ToString(dgvBz.Rows[i].Cells["BZMC00"].Value);
                    if (!string.IsNullOrEmpty(diagName)) {
                        // Value cannot be null here because the empty-name check above has passed.
                        if (dgvBz.Rows[i].Cells["BZMC00"].Value.ToString() == selTsbz.ReturnObject["MC0000"].ToString()) {
                            MessageBox.Show("已存在当前病种!", "病种关联", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }
                    }
                }
            }
            // The code, name and both shorthand fields are copied into the current row. Focus then
            // returns to the name column.
            txtBz.Text = selTsbz.ReturnObject["MC0000"].ToString();
            dgvBz.CurrentRow.Cells["BH0000"].Value = selTsbz.ReturnObject["BH0000"].ToString();
            dgvBz.CurrentRow.Cells["BZMC00"].Value = selTsbz.ReturnObject["MC0000"].ToString();
            dgvBz.CurrentRow.Cells["PYSM00"].Value = selTsbz.ReturnObject["PYSM00"].ToString();
            dgvBz.CurrentRow.Cells["WBSM00"].Value = selTsbz.ReturnObject["WBSM00"].ToString();
            dgvBz.CurrentCell = dgvBz.CurrentRow.Cells[this.BZMC00.Name];

            // The template row keeps names and ids as two parallel comma-separated lists. With
            // names "A" and ids "1", choosing "B"/"2" gives "A,B" and "1,2". An empty name list is
            // replaced by the single new pair.
            if (dgvTemplate.CurrentRow != null) {
                string diagNameStr = Convert.ToString(dgvTemplate.CurrentRow.Cells["dgvTemplate_GLBZMC"].Value);
                string diagIDStr = Convert.ToString(dgvTemplate.CurrentRow.Cells["dgvTemplate_GLBZID"].Value);
                if (!string.IsNullOrEmpty(diagNameStr) && !string.IsNullOrEmpty(diagNameStr)) {
                    diagNameStr = diagNameStr + "," + selTsbz.ReturnObject["MC0000"].ToString();
                    diagIDStr = diagIDStr + "," + selTsbz.ReturnObject["BH0000"].ToString();
                }
                else {
                    diagNameStr = selTsbz.ReturnObject["MC0000"].ToString();
                    diagIDStr = selTsbz.ReturnObject["BH0000"].ToString();
                }
                dgvTemplate.CurrentRow.Cells["dgvTemplate_GLBZMC"].Value = diagNameStr;
                dgvTemplate.CurrentRow.Cells["dgvTemplate_GLBZID"].Value = diagIDStr;
            }
        }

        /// <summary>
        /// 病种关联对照控件绑定输入法事件
        /// </summary>
        private void dgvBz_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            if (e.Control is TextBox)
            {
                // The KeyUp handler is attached once per editing TextBox (a new one for each edit
                // where the grid does not reuse it); clearing txtBz for other editors lets it be
                // hooked again later.
                if (txtBz != e.Control)
                {
                    // The `as` cast cannot give null here, because the branch has already checked
                    // that e.Control is a TextBox.
                    txtBz = e.Control as TextBox;
                    txtBz.KeyUp += new KeyEventHandler(txtBz_KeyUp);
                }
            }
            else
            {
                txtBz = null;
            }
        }
        #region 隐藏其他控件默认控件
        private void dgvBz_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // deleteWhich holds the name of the grid that is currently active.
            deleteWhich = dgvBz.Name;
        }
        private void superTabControl1_SelectedTabChanged(object sender, DevComponents.DotNetBar.SuperTabStripSelectedTabChangedEventArgs e)
        {
            // Tab indexes 0 to 3 map to the four grids in order. Any other index leaves
            // deleteWhich at its previous value.
            if (this.superTabControl1.SelectedTabIndex == 0)
            {
                deleteWhich = dgvXcy.Name;
            }
            else if (this.superTabControl1.SelectedTabIndex == 1)
            {
                deleteWhich = dgvZl.Name;
            }
            else if (this.superTabControl1.SelectedTabIndex == 2)
            {
                deleteWhich = dgvZy.Name;
            }
            else if (this.superTabControl1.SelectedTabIndex == 3)
            {
                deleteWhich = dgvBz.Name;
            }
        }
        #endregion
        #region 

        private void selBw_OnValueChanged(object sender, EventArgs e)
        {
            // The selector's ZDMSMC value replaces the text box contents outright.
            txtZl.Text = selBw.ReturnObject["ZDMSMC"].ToString();
        }
        #endregion

        #region
        private void ckbXDF_CheckedChanged(object sender, EventArgs e)
        {
            // The text box is enabled only when the checkbox is both checked and enabled, so a
            // disabled but checked box also disables it.
            if (ckbXDF.Checked && ckbXDF.Enabled)
            {
                txtXdfkc.Enabled = true;
            }
            else
            {
                txtXdfkc.Enabled = false;
            }
        }
        #endregion

        /// <summary>
        /// 方式绑定
        /// </summary>
        private void BindDj()
        {
            // Only rows of this dictionary group whose validity flag is 1 are loaded, as
            // Name/Value pairs.
            string condition = " where  a.ZDMC00='草药方配送方式' and a.YXBZ00=1 ";
            ArrayList dmlist = Com.Obvivio.PubSystem.Common.Handler.CommonHandler.getComboxList("MC0000", "BH0000", "BM_TYZD00 a", condition);
            if (dmlist.Count > 0)
            {
                List<NameValueEntity> nvEntities = new List<NameValueEntity>();
                // The leading blank entry lets the combo box show no selection.
                nvEntities.Add(new NameValueEntity("", ""));
                Hashtable ht = new Hashtable();
                for (int i = 0; i < dmlist.Count; i++)
                {
                    // Every item must be a NameValueEntity, or this cast throws, and nothing in
                    // this method catches it.
                    NameValueEntity dc = (NameValueEntity)dmlist[i];
                    // Duplicates are removed by Name and the first one wins. Entries X/1 and X/2
                    // leave only X/1.
                    if (ht.Contains(dc.Name))
                    {
                        continue;
                    }
                    nvEntities.Add(dc);
                    ht.Add(dc.Name, "");
                }

                this.cmbFs.DataSource = nvEntities;
                this.cmbFs.DisplayMember = "Name";
                this.cmbFs.ValueMember = "Value";
            }
            else
            {
                // When the query returns no rows, a fixed list is used instead: a blank entry plus
                // two choices with values "0" and "1".
                NameValueEntity[] directionDataSource = { new NameValueEntity("", ""), new NameValueEntity("回家自煎", "0"),
                 new NameValueEntity("院方代煎", "1") };
                this.cmbFs.DataSource = directionDataSource;
                this.cmbFs.DisplayMember = "Name";
                this.cmbFs.ValueMember = "Value";
            }
        }

        /// <summary>
        /// 清理所有正在使用的资源
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The designer components are disposed only on an explicit dispose. The base class is
            // disposed in both cases.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
