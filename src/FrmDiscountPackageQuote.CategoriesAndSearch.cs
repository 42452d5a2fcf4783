/*
 * Handles the category tree, template entry, deletion, search and keyboard actions of the template
 * picker form. Category nodes carry their saved Mblbbh in Tag and their numeric Mblbid in Name;
 * adding templates, renaming categories and searching all read these values. The deleteWhich field
 * names the grid that the delete button acts on, and a cell click in the template grid sets it to
 * that grid. quoteOrSave decides whether the form opens straight into new-template entry or into
 * search. Most handlers catch ServiceException and other exceptions and show them in a warning box
 * instead of letting them escape.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using com.obvivio.his.model.emr.dto;
using Com.Obvivio.OutpatientEMR.Common.Handler;
using Com.Obvivio.PubSystem.Common.Exceptions;

namespace Com.Obvivio.OutpatientEMR.PrescriptionTemplateManager
{
    public partial class FrmDiscountPackageQuote : Form
    {
        /// <summary>
        /// Saves a finished label edit. A node with no Tag is a new category and is created on the
        /// server. A node with a Tag is an existing category and is renamed. Errors are shown
        /// rather than rethrown.
        /// </summary>
        private void tvCategory_AfterLabelEdit(object sender, NodeLabelEditEventArgs e)
        {
            try
            {
                // A null Label means the edit was cancelled. A blank label is cancelled too, so an
                // existing category keeps its old name. A new node that returns here is then
                // removed by the finally block.
                if (e.Label == null || e.Label.Trim() == "")
                {
                    e.CancelEdit = true;
                    return;
                }

                // Tag is null only until AddCategory succeeds. The finally block uses that same
                // test to tell a saved node from one that failed.
                if (e.Node.Tag == null)
                {
                    Xt_yzmblbDTO yzmblDTO = new Xt_yzmblbDTO();
                    // A top-level node sends an empty parent code. A child node sends its parent's
                    // Tag, so the parent must already be saved; a null parent Tag throws here and
                    // the new node is removed.
                    if (e.Node.Level == 0)
                    {
                        yzmblDTO.Mblbbh = "";
                    }
                    else
                    {
                        yzmblDTO.Mblbbh = e.Node.Parent.Tag.ToString();
                    }

                    yzmblDTO.Symbys = symbys;
                    yzmblDTO.Symbks = symbks;
                    yzmblDTO.Mbgs00 = mbgs00.ToString();
                    yzmblDTO.Mblbmc = e.Label;
                    // Date and time come from two separate DateTime.Now reads, formatted as
                    // yyyyMMdd and HH:mm:ss.
                    yzmblDTO.Cjrq00 = DateTime.Now.ToString("yyyyMMdd");
                    yzmblDTO.Cjsj00 = DateTime.Now.ToString("HH:mm:ss");
                    // The operator id must parse as an int. A FormatException is caught below, and
                    // the unsaved node is then removed.
                    yzmblDTO.Czy000 = int.Parse(Com.Obvivio.PubSystem.Common.Util.CommonUIUtil.GetCurUserContext().getBm_ygbm00_ygbh00().ToString());
                    // The returned DTO supplies the Mblbbh and Mblbid that are stored on the node.
                    // Later renames, template saves and searches depend on them.
                    yzmblDTO = Xt_yzmblbHandler.AddCategory(yzmblDTO);
                    e.Node.Tag = yzmblDTO.Mblbbh;
                    e.Node.Name = yzmblDTO.Mblbid.ToString();

                    BindDgvTemplate();
                }
                else
                {
                    // The edit stays cancelled until the update succeeds, so a failed rename
                    // keeps the saved name on screen.
                    e.CancelEdit = true;
                    Xt_yzmblbDTO yzmblDTO = new Xt_yzmblbDTO();
                    // Name holds the numeric Mblbid written when the category was added. Renaming
                    // sends only the id, the new name without the "【package item】" that the tree
                    // added to this node's text (wherever it stands in the label), and the audit
                    // fields.
                    yzmblDTO.Mblbid = int.Parse(e.Node.Name);
                    // The match is the last bracketed part of the current node text. For example,
                    // with text "Checkup【12】" and label "Checkup【12】 Plus", "【12】" is found at
                    // index 7 and removed, so "Checkup Plus" is sent. If the label no longer
                    // contains it, the label is sent as typed.
                    string added = Regex.Match(e.Node.Text, "【[^】]*】", RegexOptions.RightToLeft).Value;
                    int at = added.Length == 0 ? -1 : e.Label.IndexOf(added, StringComparison.Ordinal);
                    yzmblDTO.Mblbmc = at < 0 ? e.Label : e.Label.Remove(at, added.Length);
                    yzmblDTO.Cjrq00 = DateTime.Now.ToString("yyyyMMdd");
                    yzmblDTO.Cjsj00 = DateTime.Now.ToString("HH:mm:ss");
                    yzmblDTO.Czy000 = int.Parse(Com.Obvivio.PubSystem.Common.Util.CommonUIUtil.GetCurUserContext().getBm_ygbm00_ygbh00().ToString());
                    Xt_yzmblbHandler.UpdateCategory(yzmblDTO);
                    // This is reached only if UpdateCategory did not throw. The tree then keeps
                    // the label exactly as typed, bracket included.
                    e.CancelEdit = false;
                }
            }
            catch (ServiceException ex)
            {
                MessageBoxX.Show(ex.ErrMsg, ex.ErrInfo, "处方模板管理", MessageBoxIconX.Warning);
            }
            catch (Exception ex)
            {
                MessageBoxX.Show(ex.Message, ex.ToString(), "处方模板管理", MessageBoxIconX.Warning);
            }
            finally
            {
                // This also runs after an exception from AddCategory or a parse, so a half-created
                // node never stays in the tree.
                if (e.Node.Tag == null)
                {
                    e.Node.Remove();
                }
            }
        }

        /// <summary>
        /// Resets the form for a new template. It clears the template grid's current cell and the
        /// entry fields, sets the valid-flag combo to "1", disables btnAdd, shows panTemplate and
        /// binds the item grids for template id "-1".
        /// </summary>
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            this.dgvTemplate_tree.CurrentCell = null;
            txtMbmc00.Clear();
            txtPysm00.Clear();
            txtWbsm00.Clear();
            cbYxbz00.SelectedValue = "1";
            txtBz0000.Clear();
            txtTs.Clear();
            txtZf.Clear();
            btnAdd.Enabled = false;
            this.panTemplate.Visible = true;
            BindDrugTemplate("-1");
            this.txtMbmc00.Focus();
        }

        /// <summary>
        /// Builds a template from the entry fields and the selected category, saves it, and keeps
        /// the new Mbid00 in txtMbmc00.Tag. It returns true whenever it finishes; any failure
        /// reaches the caller as an exception.
        /// </summary>
        private bool SaveYzmb()
        {
            Xt_yzmb00DTO ent_yzmb = new Xt_yzmb00DTO();
            ent_yzmb.Mbmc00 = this.txtMbmc00.Text;
            ent_yzmb.Pysm00 = this.txtPysm00.Text;
            // Both search codes are cut to their first 10 characters. A 14-character code keeps
            // characters 0 to 9.
            if (ent_yzmb.Pysm00.Length > 10)
            {
                ent_yzmb.Pysm00 = ent_yzmb.Pysm00.Substring(0, 10);
            }

            ent_yzmb.Wbsm00 = this.txtWbsm00.Text;
            if (ent_yzmb.Wbsm00.Length > 10)
            {
                ent_yzmb.Wbsm00 = ent_yzmb.Wbsm00.Substring(0, 10);
            }

            // SelectedValue must not be null here, or ToString throws.
            ent_yzmb.Yxbz00 = this.cbYxbz00.SelectedValue.ToString();
            ent_yzmb.Bz0000 = this.txtBz0000.Text;
            ent_yzmb.Czy000 = int.Parse(Com.Obvivio.PubSystem.Common.Util.CommonUIUtil.GetCurUserContext().getBm_ygbm00_ygbh00().ToString());
            ent_yzmb.Mbnrbz = "000";
            // A category must be selected, and its Name must hold the numeric Mblbid set when the
            // category was added.
            ent_yzmb.Mblbid = int.Parse(this.tvCategory.SelectedNode.Name);
            // The new template sorts after the category's current maximum; a maximum of 4 gives 5.
            // If the handler returns null, Convert.ToInt32 yields 0 and the order becomes 1.
            ent_yzmb.Plxh00 = Convert.ToInt32(Xt_yzmb00Handler.GetMaxPlxh00(ent_yzmb.Mblbid.Value.ToString())) + 1;
            ent_yzmb.Cjrq00 = DateTime.Now.ToString("yyyyMMdd");
            ent_yzmb.Cjsj00 = DateTime.Now.ToString("HH:mm:ss");
            ent_yzmb = Xt_yzmb00Handler.AddTemplate(ent_yzmb);
            this.txtMbmc00.Tag = ent_yzmb.Mbid00;
            return true;
        }

        /// <summary>
        /// Recomputes both code boxes from the name on every change, so manual edits to them are
        /// overwritten by the next keystroke in the name box.
        /// </summary>
        private void txtMbmc00_TextChanged(object sender, EventArgs e)
        {
            this.txtPysm00.Text = Com.Obvivio.PubSystem.Common.Util.Chinese.GetPYSM(this.txtMbmc00.Text);
            this.txtWbsm00.Text = Com.Obvivio.PubSystem.Common.Util.Chinese.GetWBSM(this.txtMbmc00.Text);
        }

        /// <summary>
        /// deleteWhich selects one of four branches. Each branch checks for a usable current row,
        /// asks for confirmation, deletes and rebinds. If deleteWhich matches no grid name, the
        /// click does nothing.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            try
            {
                if (deleteWhich == this.dgvTemplate_tree.Name)
                {
                    if (this.dgvTemplate_tree.CurrentRow == null)
                    {
                        MessageBox.Show("请选择要删除的医嘱模板！", "处方模板管理", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }

                    if (MessageBox.Show("您确定要删除该医嘱模板吗？", "处方模板管理", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.Yes)
                    {
                        // Only the current template row is deleted, even if several are selected.
                        // BindDgv then reloads the list.
                        Xt_yzmb00Handler.DeleteTemplate(Convert.ToInt32(this.dgvTemplate_tree.CurrentRow.Cells["tree_Mbid00"].Value));
                        BindDgv();
                    }
                }
                else if (deleteWhich == this.dgvXcy.Name)
                {
                    // A current row whose id cell is null counts as no selection, so rows without
                    // a saved id are never sent for deletion.
                    if (this.dgvXcy.CurrentRow == null || this.dgvXcy.CurrentRow.Cells["dgvXcy_Mxid00"].Value == null)
                    {
                        MessageBox.Show("请选择要删除的西成药！", "处方模板管理", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }

                    if (MessageBox.Show("您确定要删除该西成药吗？", "处方模板管理", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.Yes)
                    {
                        System.Collections.ArrayList delC = new System.Collections.ArrayList();
                        // Unlike the template branch, every selected row is deleted, not just the
                        // current one.
                        foreach (DataGridViewRow r in this.dgvXcy.SelectedRows)
                        {
                            Xt_ypmbmxDTO ent_mx = new Xt_ypmbmxDTO();
                            ent_mx.Mxid00 = Convert.ToInt32(r.Cells["dgvXcy_Mxid00"].Value);
                            delC.Add(ent_mx);
                        }

                        if (delC.Count > 0)
                        {
                            xt_ypmbmxHandler.DeleteDrug(delC);
                            // The items are rebound for whichever template is current in the
                            // template grid.
                            BindDrugTemplate(Convert.ToString(this.dgvTemplate_tree.CurrentRow.Cells["tree_Mbid00"].Value));
                        }
                    }
                }
                else if (deleteWhich == this.dgvZy.Name)
                {
                    if (this.dgvZy.CurrentRow == null || this.dgvZy.CurrentRow.Cells["dgvZy_Mxid00"].Value == null)
                    {
                        MessageBox.Show("请选择要删除的中药！", "处方模板管理", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }

                    if (MessageBox.Show("您确定要删除该中药吗？", "处方模板管理", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.Yes)
                    {
                        System.Collections.ArrayList delZ = new System.Collections.ArrayList();
                        // Same multi-row deletion as the Western-drug branch, but it reads the
                        // dgvZy id column.
                        foreach (DataGridViewRow r in this.dgvZy.SelectedRows)
                        {
                            Xt_ypmbmxDTO ent_mx = new Xt_ypmbmxDTO();
                            ent_mx.Mxid00 = Convert.ToInt32(r.Cells["dgvZy_Mxid00"].Value);
                            delZ.Add(ent_mx);
                        }

                        if (delZ.Count > 0)
                        {
                            xt_ypmbmxHandler.DeleteDrug(delZ);
                            BindDrugTemplate(Convert.ToString(this.dgvTemplate_tree.CurrentRow.Cells["tree_Mbid00"].Value));
                        }
                    }
                }
                else if (deleteWhich == this.dgvZl.Name)
                {
                    if (this.dgvZl.CurrentRow == null || this.dgvZl.CurrentRow.Cells["dgvZl_Mxid00"].Value == null)
                    {
                        MessageBox.Show("请选择要删除的诊疗项目！", "处方模板管理", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }

                    if (MessageBox.Show("您确定要删除该诊疗项目吗？", "处方模板管理", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.Yes)
                    {
                        System.Collections.ArrayList delMx = new System.Collections.ArrayList();
                        // Clinic items are built as Xt_zlmbmxDTO and deleted through a different
                        // handler from the two drug grids.
                        foreach (DataGridViewRow r in this.dgvZl.SelectedRows)
                        {
                            Xt_zlmbmxDTO ent_mx = new Xt_zlmbmxDTO();
                            ent_mx.Mxid00 = Convert.ToInt32(r.Cells["dgvZl_Mxid00"].Value);
                            delMx.Add(ent_mx);
                        }

                        if (delMx.Count > 0)
                        {
                            Xt_zlmbmxHandler.DeleteClinics(delMx);
                            BindDrugTemplate(Convert.ToString(this.dgvTemplate_tree.CurrentRow.Cells["tree_Mbid00"].Value));
                        }
                    }
                }
            }
            catch (ServiceException ex)
            {
                MessageBoxX.Show(ex.ErrMsg, ex.ErrInfo, "处方模板管理", MessageBoxIconX.Warning);
            }
            catch (Exception ex)
            {
                MessageBoxX.Show(ex.Message, ex.ToString(), "处方模板管理", MessageBoxIconX.Warning);
            }
        }

        /// <summary>
        /// The next delete will target templates rather than template items.
        /// </summary>
        private void dgvTemplate_tree_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            this.deleteWhich = this.dgvTemplate_tree.Name;
        }

        /// <summary>
        /// Reacts to the right button only. It selects the node under the pointer so the context
        /// menu acts on it; clicking empty space selects null and hides the three node actions. The
        /// top-level add item appears only while the tree is empty.
        /// </summary>
        private void tvCategory_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Right)
            {
                return;
            }

            Point point = new Point();
            point.X = e.X;
            point.Y = e.Y;
            TreeNode node = this.tvCategory.GetNodeAt(point);
            this.tvCategory.SelectedNode = node;
            if (node == null)
            {
                this.新建分类ToolStripMenuItem.Visible = false;
                this.修改分类ToolStripMenuItem.Visible = false;
                this.删除分类ToolStripMenuItem.Visible = false;
            }
            else
            {
                this.新建分类ToolStripMenuItem.Visible = true;
                this.修改分类ToolStripMenuItem.Visible = true;
                this.删除分类ToolStripMenuItem.Visible = true;
            }

            if (this.tvCategory.Nodes.Count == 0)
            {
                this.新建顶级分类ToolStripMenuItem.Visible = true;
            }
            else
            {
                this.新建顶级分类ToolStripMenuItem.Visible = false;
            }
        }

        private void FrmDiscountPackageQuote_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Enter anywhere on the form acts as OK (nothing in save mode). Handled stops
                // further processing of the key.
                btnOk_Click(null, null);
                e.Handled = true;
            }
        }

        /// <summary>
        /// Reloads templates for the selected category, filtered by the search text, on every
        /// change. With no category selected, the lookup throws and a warning is shown.
        /// </summary>
        private void txtSearch_TextChanged(object sender, EventArgs e)
        {
            try
            {
                this.dgvTemplate_tree.AutoGenerateColumns = false;
                this.dgvTemplate_tree.DataSource = Xt_yzmb00Handler.GetTemplateList(int.Parse(this.tvCategory.SelectedNode.Name), txtSearch.Text);
                // When nothing matches, the three item grids are emptied so they don't keep the
                // items of a template that is no longer listed.
                if (this.dgvTemplate_tree.Rows.Count == 0)
                {
                    this.dgvXcy.Rows.Clear();
                    this.dgvZy.Rows.Clear();
                    this.dgvZl.Rows.Clear();
                }
            }
            catch (ServiceException ex)
            {
                MessageBoxX.Show(ex.ErrMsg, ex.ErrInfo, "处方模板检索", MessageBoxIconX.Warning);
            }
            catch (Exception ex)
            {
                MessageBoxX.Show(ex.Message, ex.ToString(), "处方模板检索", MessageBoxIconX.Warning);
            }
        }

        private void FrmDiscountPackageQuote_Shown(object sender, EventArgs e)
        {
            // A value of 1 opens the form in entry mode. toolStripButton1_Click then shows the
            // panel and moves focus to the name box again.
            if (quoteOrSave == 1)
            {
                txtMbmc00.Focus();
                toolStripButton1_Click(null, null);
            }
            else
            {
                this.txtSearch.Focus();
            }
        }

        /// <summary>
        /// Double-clicking a template, herbal or clinic row confirms the choice just as the OK
        /// button does.
        /// </summary>
        private void dgvTemplate_tree_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            btnOk_Click(null, null);
        }

        private void dgvZy_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            btnOk_Click(null, null);
        }

        private void dgvZl_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            btnOk_Click(null, null);
        }

        /// <summary>
        /// Up and Down in the search box move the template grid's current row by one while focus
        /// stays in the box. Up on the first row and Down on the last row do nothing.
        /// </summary>
        private void txtSearch_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Up && this.dgvTemplate_tree.CurrentRow != null && this.dgvTemplate_tree.CurrentRow.Index > 0)
            {
                // The handler is detached while CurrentCell moves and then called once by hand.
                // This way it runs exactly once per key press. Column 1 must exist in the grid.
                this.dgvTemplate_tree.SelectionChanged -= new EventHandler(this.dgvTemplate_tree_SelectionChanged);
                this.dgvTemplate_tree.CurrentCell = this.dgvTemplate_tree[1, this.dgvTemplate_tree.CurrentRow.Index - 1];
                this.dgvTemplate_tree.SelectionChanged += new EventHandler(this.dgvTemplate_tree_SelectionChanged);
                dgvTemplate_tree_SelectionChanged(null, null);
            }
            else if (e.KeyCode == Keys.Down && this.dgvTemplate_tree.CurrentRow != null && this.dgvTemplate_tree.CurrentRow.Index < this.dgvTemplate_tree.Rows.Count - 1)
            {
                this.dgvTemplate_tree.SelectionChanged -= new EventHandler(this.dgvTemplate_tree_SelectionChanged);
                this.dgvTemplate_tree.CurrentCell = this.dgvTemplate_tree[1, this.dgvTemplate_tree.CurrentRow.Index + 1];
                this.dgvTemplate_tree.SelectionChanged += new EventHandler(this.dgvTemplate_tree_SelectionChanged);
                dgvTemplate_tree_SelectionChanged(null, null);
            }
        }

        public string GetZyzjyf()
        {
            return this.zyzjyf;
        }

        public string GetTcxmid()
        {
            // Returns the text after the first 【 with every 】 removed. "Checkup【12】" splits into
            // "Checkup" and "12】", giving "12". A text without 【 throws IndexOutOfRangeException,
            // and so does having no selected node.
            return this.tvCategory.SelectedNode.Text.Split(new char[] { '【' })[1].Replace("】", "");
        }

        protected override void Dispose(bool disposing)
        {
            // Disposes the container's components only on an explicit dispose, then lets the base
            // Form release the rest.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
