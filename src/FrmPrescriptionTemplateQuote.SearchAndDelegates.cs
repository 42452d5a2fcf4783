/*
 * Lets the user search, browse and delete prescription templates and their detail rows, and hands
 * a chosen template to subscribers through the three delegate types declared below. The shared
 * field deleteWhich holds the Name of a grid, and the Delete button acts only on the grid it
 * names; the tree grid's click handler sets it to the tree and also stores the template id in
 * mbid00. Typing in the search box reloads the template grid through handler.GetTemplateList,
 * while the arrow keys move through the results without leaving the box. Enter, double-clicks and
 * the toolbar quote button all deliver the selection through btnOk_Click or Quote(). BindDj fills
 * the delivery-method combo from a dictionary query and falls back to a fixed list.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Com.Obvivio.OutpatientEMR.Common.Handler;
using Com.Obvivio.OutpatientEMR.Entity.Common;
using Com.Obvivio.PubSystem.Common.Exceptions;
using Com.Obvivio.PubSystem.Common.Handler;
using com.obvivio.his.model.emr.dto;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;

namespace Com.Obvivio.OutpatientEMR.PrescriptionTemplateManager
{
    /// <summary>
    /// 开医嘱模板引用记录
    /// </summary>
    public partial class FrmPrescriptionTemplateQuote : Form
    {
        /// <summary>
        /// 1:将模板内容=>处方内容
        /// 2:询问是否引用;
        /// 3:删除药品模板；
        /// 4:写方=>模板内容
        /// </summary>
        /// <param name="listSelect"></param>
        public delegate void QuoteTemplateHandler(ArrayList listSelect, string who, string mbid00);

        /// <summary>
        /// 1:询问是否引用；
        /// 2:将模板内容=>皮试单
        /// </summary>
        /// <param name="listSelect"></param>
        public delegate void QuoteTemplateHandler2(ArrayList listSelect);

        /// <summary>
        /// 中药方发药方式
        /// </summary>
        /// <param name="zyzjyf"></param>
        public delegate void QuoteTemplateHandlerZjyf(string zyzjyf);

        /// <summary>
        /// 删除模板：删除的时候要判断是删除最顶级医嘱模板，还是表格中的药品
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            //为空，说明选中的地方无效
            try
            {
                // deleteWhich is compared with grid names to decide what kind of record to delete;
                // a value that matches none of the four grids makes the click do nothing.
                if (deleteWhich == dgvTemplate_tree.Name)
                {
                    // CurrentRow is null when the grid is empty or has no current cell, so the
                    // prompt stops the delete before any id is read.
                    if (dgvTemplate_tree.CurrentRow == null)
                    {
                        MessageBox.Show("请选择要删除的医嘱模板！", "处方模板管理", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }

                    var result = MessageBox.Show("您确定要删除该医嘱模板吗？", "处方模板管理", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk);
                    if (result == DialogResult.Yes)
                    {
                        // The template id comes from the tree_Mbid00 cell; a value that can't be
                        // converted throws and is reported by the general catch. BindDgv then
                        // reloads the grid so the deleted template no longer shows.
                        Xt_yzmb00Handler.DeleteTemplate(Convert.ToInt32(dgvTemplate_tree.CurrentRow.Cells["tree_Mbid00"].Value));
                        BindDgv();
                    }
                }
                else
                {
                    //西成药
                    if (deleteWhich == dgvXcy.Name)
                    {
                        // This guard looks only at the current row, while the loop below deletes
                        // every row in SelectedRows.
                        if (dgvXcy.CurrentRow == null || dgvXcy.CurrentRow.Cells["dgvXcy_Mxid00"].Value == null)
                        {
                            MessageBox.Show("请选择要删除的西成药！", "处方模板管理", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            return;
                        }

                        var result = MessageBox.Show("您确定要删除该西成药吗？", "处方模板管理", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk);
                        if (result == DialogResult.Yes)
                        {
                            var listDel = new ArrayList();
                            // One DTO is built per selected row and carries only the detail id
                            // Mxid00, which is all DeleteDrug is given; the rows are sent as one
                            // batch.
                            foreach (var row in dgvXcy.SelectedRows)
                            {
                                var tmpRow = (DataGridViewRow)row;
                                var mbDto = new Xt_ypmbmxDTO
                                {
                                    Mxid00 = Convert.ToInt32(tmpRow.Cells["dgvXcy_Mxid00"].Value)
                                };
                                listDel.Add(mbDto);
                            }
                            if (listDel.Count > 0)
                            {
                                xt_ypmbmxHandler.DeleteDrug(listDel);
                                // The detail grids are rebuilt from the template that is current
                                // in the tree, so removed rows disappear and the remaining ones
                                // keep their template.
                                string tmpMbid00 = Convert.ToString(dgvTemplate_tree.CurrentRow.Cells["tree_Mbid00"].Value);
                                BindDrugTemplate(tmpMbid00);
                            }
                        }
                    }
                    //中成药
                    else if (deleteWhich == dgvZy.Name)
                    {
                        // Same check as for the Western-drug grid, applied to the herbal grid and
                        // its own id column.
                        if (dgvZy.CurrentRow == null || dgvZy.CurrentRow.Cells["dgvZy_Mxid00"].Value == null)
                        {
                            MessageBox.Show("请选择要删除的中药！", "处方模板管理", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            return;
                        }

                        var result = MessageBox.Show("您确定要删除该中药吗？", "处方模板管理", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk);
                        if (result == DialogResult.Yes)
                        {
                            // Herbal rows use the same DTO type and DeleteDrug call as the
                            // Western-drug grid.
                            var listDel = new ArrayList();
                            foreach (var row in dgvZy.SelectedRows)
                            {
                                var tmpRow = (DataGridViewRow)row;
                                var mbDto = new Xt_ypmbmxDTO
                                {
                                    Mxid00 = Convert.ToInt32(tmpRow.Cells["dgvZy_Mxid00"].Value)
                                };
                                listDel.Add(mbDto);
                            }
                            if (listDel.Count > 0)
                            {
                                xt_ypmbmxHandler.DeleteDrug(listDel);
                                string tmpMbid00 = Convert.ToString(dgvTemplate_tree.CurrentRow.Cells["tree_Mbid00"].Value);
                                BindDrugTemplate(tmpMbid00);
                            }
                        }
                    }
                    else if (deleteWhich == dgvZl.Name)
                    {
                        // Clinic-item rows use their own id column and guard.
                        if (dgvZl.CurrentRow == null || dgvZl.CurrentRow.Cells["dgvZl_Mxid00"].Value == null)
                        {
                            MessageBox.Show("请选择要删除的诊疗项目！", "处方模板管理", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            return;
                        }

                        var result = MessageBox.Show("您确定要删除该诊疗项目吗？", "处方模板管理", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk);
                        if (result == DialogResult.Yes)
                        {
                            var listDel = new ArrayList();
                            foreach (var row in dgvZl.SelectedRows)
                            {
                                var tmpRow = (DataGridViewRow)row;
                                // Clinic items are deleted as Xt_zlmbmxDTO through DeleteClinics,
                                // but the refresh below still goes through BindDrugTemplate for
                                // the current template.
                                var zlmbmxDtoTmp = new Xt_zlmbmxDTO
                                {
                                    Mxid00 = Convert.ToInt32(tmpRow.Cells["dgvZl_Mxid00"].Value)
                                };
                                listDel.Add(zlmbmxDtoTmp);
                            }
                            if (listDel.Count > 0)
                            {
                                Xt_zlmbmxHandler.DeleteClinics(listDel);
                                string tmpMbid00 = Convert.ToString(dgvTemplate_tree.CurrentRow.Cells["tree_Mbid00"].Value);
                                BindDrugTemplate(tmpMbid00);
                            }
                        }
                    }
                }
            }
            catch (ServiceException ex)
            {
                // ServiceException is caught first so its ErrMsg and ErrInfo are shown. Any other
                // exception shows its message, with the full ToString text as the detail.
                MessageBoxX.Show(ex.ErrMsg, ex.ErrInfo, "处方模板管理", MessageBoxIconX.Error);
            }
            catch (Exception ex)
            {
                MessageBoxX.Show(ex.Message, ex.ToString(), "处方模板管理", MessageBoxIconX.Error);
            }
        }

        private void dgvTemplate_tree_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // A click on the template grid makes it the delete target and records the clicked
            // template's id for the quote callbacks.
            deleteWhich = dgvTemplate_tree.Name;
            if (dgvTemplate_tree.CurrentRow != null)
            {
                mbid00 = Convert.ToString(dgvTemplate_tree.CurrentRow.Cells["tree_Mbid00"].Value);
            }
        }


        /// <summary>
        /// 右键菜单
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tvCategory_MouseDown(object sender, MouseEventArgs e)
        {
            // Only the right button adjusts the menu; left clicks fall through to normal tree
            // behaviour.
            if (e.Button == MouseButtons.Right)
            {
                var p = new Point();
                p.X = e.X;
                p.Y = e.Y;

                // The node under the pointer is selected so the menu commands act on the node that
                // was right-clicked. A click on empty space gives null and hides the node-level
                // items.
                var treeNode = tvCategory.GetNodeAt(p);
                tvCategory.SelectedNode = treeNode;
                if (treeNode == null)
                {
                    新建分类ToolStripMenuItem.Visible = false;
                    修改分类ToolStripMenuItem.Visible = false;
                    删除分类ToolStripMenuItem.Visible = false;
                }
                else
                {
                    新建分类ToolStripMenuItem.Visible = true;
                    修改分类ToolStripMenuItem.Visible = true;
                    删除分类ToolStripMenuItem.Visible = true;
                }

                // The top-level category item is offered only while the tree has no nodes, so this
                // menu can create a root only in an empty tree.
                if (tvCategory.Nodes.Count == 0)
                {
                    新建顶级分类ToolStripMenuItem.Visible = true;
                }
                else
                {
                    新建顶级分类ToolStripMenuItem.Visible = false;
                }
            }
        }

        //按回车执行引用（确定）
        private void FrmPrescriptionTemplateQuote_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Enter runs the same path as the OK button, called with null sender and args.
                // Handled stops the key from being processed further.
                btnOk_Click(null, null);
                e.Handled = true;
            }
        }

        private void txtSearch_TextChanged(object sender, EventArgs e)
        {
            try
            {
                dgvTemplate_tree.AutoGenerateColumns = false;

                ArrayList templateList = new ArrayList();

                // A null category means no category filter.
                Nullable<int> nmbfl00 = null;
                string tmpmbgs = null;
                // With an empty search box the list is filtered by the selected category, whose id
                // is parsed from the node's Name. A null SelectedNode or a non-numeric Name
                // throws, and the catches below report it.
                if (txtSearch.Text.Trim() == "")
                {
                    nmbfl00 = int.Parse(tvCategory.SelectedNode.Name);
                }
                else
                {
                    // With search text the category filter is dropped and the mbgs00 value is
                    // passed instead.
                    tmpmbgs = mbgs00;

                }

                // The search type combo decides which argument gets the text: if its text contains
                // "五笔" the text goes in the third argument, otherwise in the second, and the other
                // one is passed empty.
                if (tscb_SearchType.Text.Contains("五笔"))
                {
                    templateList = handler.GetTemplateList(nmbfl00, "", txtSearch.Text, xdfbz0, tmpmbgs);


                }
                else
                {
                    templateList = handler.GetTemplateList(nmbfl00, txtSearch.Text, "", xdfbz0, tmpmbgs);
                }
                dgvTemplate_tree.DataSource = templateList;

                // When nothing matches, the three detail grids are cleared so they don't keep
                // showing rows from the template that was shown before.
                if (dgvTemplate_tree.Rows.Count == 0)
                {
                    dgvXcy.Rows.Clear();
                    dgvZy.Rows.Clear();
                    dgvZl.Rows.Clear();
                    return;
                }
            }
            catch (ServiceException ex)
            {
                MessageBoxX.Show(ex.ErrMsg, ex.ErrInfo, "处方模板检索", MessageBoxIconX.Error);
            }
            catch (Exception ex)
            {
                MessageBoxX.Show(ex.Message, ex.ToString(), "处方模板检索", MessageBoxIconX.Error);
            }
        }

        private void FrmPrescriptionTemplateQuote_Shown(object sender, EventArgs e)
        {
            // In mode 1 the form opens with focus on the template name box and runs
            // toolStripButton1_Click, then returns before focusing the search box.
            if (quoteOrSave == 1)
            {
                txtMbmc00.Focus();
                toolStripButton1_Click(null, null);
                return;
            }
            txtSearch.Focus();
        }

        /// <summary>
        /// 双击调用模板
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvTemplate_tree_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex is -1 for the header row, so double-clicking a header doesn't quote.
            if (e.RowIndex == -1)
            {
                return;
            }
            btnOk_Click(null, null);
        }

        private void dgvZy_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Same header guard for the herbal grid; a double-click on a data row quotes.
            if (e.RowIndex == -1)
            {
                return;
            }
            btnOk_Click(null, null);
        }

        private void dgvZl_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Same header guard for the clinic grid.
            if (e.RowIndex == -1)
            {
                return;
            }
            btnOk_Click(null, null);
        }

        /// <summary>
        /// 向上向下触发问题
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtSearch_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Up)
            {
                // Up and Down in the search box move the template grid's selection while focus
                // stays in the box. The SelectionChanged handler is detached while CurrentCell
                // changes and then called once by hand, so it runs exactly once per key press.
                if (dgvTemplate_tree.CurrentRow != null && dgvTemplate_tree.CurrentRow.Index > 0)
                {
                    dgvTemplate_tree.SelectionChanged -= dgvTemplate_tree_SelectionChanged;
                    // The current cell is set in column 1 of the row above; the Index > 0 check
                    // keeps this from going past the first row.
                    dgvTemplate_tree.CurrentCell = dgvTemplate_tree[1, dgvTemplate_tree.CurrentRow.Index - 1];
                    dgvTemplate_tree.SelectionChanged += dgvTemplate_tree_SelectionChanged;

                    dgvTemplate_tree_SelectionChanged(null, null);
                }
            }
            else if (e.KeyCode == Keys.Down)
            {
                // The upper bound Rows.Count - 1 stops the move at the last row. For example, with
                // 5 rows and index 4 nothing happens.
                if (dgvTemplate_tree.CurrentRow != null && dgvTemplate_tree.CurrentRow.Index < dgvTemplate_tree.Rows.Count - 1)
                {
                    dgvTemplate_tree.SelectionChanged -= dgvTemplate_tree_SelectionChanged;
                    dgvTemplate_tree.CurrentCell = dgvTemplate_tree[1, dgvTemplate_tree.CurrentRow.Index + 1];
                    dgvTemplate_tree.SelectionChanged += dgvTemplate_tree_SelectionChanged;

                    dgvTemplate_tree_SelectionChanged(null, null);
                }
            }
        }

        /// <summary>
        /// 获取中药煎法
        /// </summary>
        /// <returns></returns>
        public string GetZyzjyf()
        {
            // Returns whatever value zyzjyf currently holds.
            return zyzjyf;
        }

        private void toolStripButton1_Click_1(object sender, EventArgs e)
        {
            try
            {
                // Each subscribed callback is run in turn, so one click can fill both the
                // prescription and the skin-test sheet. Quote() is called again before each
                // callback so that each gets a freshly built listSelect, and a callback runs only
                // when Quote() accepts.
                if (QuoteTemplate != null)
                {
                    if (Quote()) QuoteTemplate(listSelect, bz0000, mbid00);
                }

                if (QuoteTemplate2 != null)
                {
                    if (Quote()) QuoteTemplate2(listSelect);
                }

                if (QuoteTemplateZjyf != null)
                {
                    // The decoction-method callback runs whether or not Quote() accepted, and gets
                    // the current zyzjyf.
                    QuoteTemplateZjyf(zyzjyf);
                }
            }
            catch (ServiceException ex)
            {
                MessageBoxX.Show(ex.ErrMsg, ex.ErrInfo, "模板引用", MessageBoxIconX.Error);
            }
            catch (Exception ex)
            {
                MessageBoxX.Show(ex.Message, ex.ToString(), "模板引用", MessageBoxIconX.Error);
            }
        }

        private void tvCategory_DragDrop(object sender, DragEventArgs e)
        {

        }

        private void tvCategory_DrawNode(object sender, DrawTreeNodeEventArgs e)
        {
            // Each node handed to the draw event is marked checked.
            TreeNode node = e.Node;
            if (node != null)
            {
                node.Checked = true;
            }
        }

        private void dgvTemplate_tree_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Updates mbid00 like CellClick does, but leaves deleteWhich unchanged.
            if (dgvTemplate_tree.CurrentRow != null)
            {
                mbid00 = Convert.ToString(dgvTemplate_tree.CurrentRow.Cells["tree_Mbid00"].Value);
            }
        }

        private void BindDj()
        {
            // Only active entries (YXBZ00=1) of the dictionary entry named 草药方配送方式 in BM_TYZD00
            // are read.
            string whereZD = " where  a.ZDMC00='草药方配送方式' and a.YXBZ00=1 ";
            ArrayList listzd = CommonHandler.getComboxList("MC0000", "BH0000", "BM_TYZD00 a", whereZD);
            if (listzd.Count > 0)
            {
                var data = new List<NameValueEntity>();
                // A blank first item lets the combo start with no method chosen.
                data.Add(new NameValueEntity("", ""));
                // The Hashtable keyed by Name drops later entries that share a display name and
                // keeps the first. For example, rows (A,"1"), (A,"2"), (B,"3") give the list "",
                // A/1, B/3.
                Hashtable zdmc00reocrd = new Hashtable();
                for (int i = 0; i < listzd.Count; i++)
                {
                    NameValueEntity n = (NameValueEntity) listzd[i];
                    if (zdmc00reocrd.Contains(n.Name))
                    {
                        continue;
                    }
                    else
                    {
                        data.Add(n);
                        zdmc00reocrd.Add(n.Name, "");
                    }

                }
                // The list is bound with Name shown and Value returned as SelectedValue.
                cmbFs.DataSource = data;
                cmbFs.DisplayMember = "Name";
                cmbFs.ValueMember = "Value";
            }
            else
            {
                // If the dictionary query returns no rows, a fixed list is used instead: a blank
                // item plus two methods with values "0" and "1".
                NameValueEntity[] data = new[]
                {new NameValueEntity("", ""), new NameValueEntity("回家自煎", "0"), new NameValueEntity("院方代煎", "1")};
                cmbFs.DataSource = data;
                cmbFs.DisplayMember = "Name";
                cmbFs.ValueMember = "Value";
            }
        }

        protected override void Dispose(bool disposing)
        {
            // components holds the designer-created components. They are disposed only on an
            // explicit Dispose, not from a finalizer, before the base Form releases its own
            // resources.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
