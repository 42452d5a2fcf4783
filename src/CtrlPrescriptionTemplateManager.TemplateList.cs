/*
 * Manages the category tree and the template list of a prescription template screen. Each category
 * node keeps its Xt_yzmblbDTO in Tag and its Mblbid, as a string, in Name. The node's label edit,
 * the menu items and Xt_yzmblbHandler create, rename and delete categories. Selecting a category
 * sets up the detail area from the category's Mbfl00 and Sftcmb and loads its templates into
 * dgvTemplate through BindDgvTemplate. Selecting a template fills the edit fields and rebuilds the
 * detail grids, BindDgvXcy among them, from the template's Mbid00 cell.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using Com.Obvivio.OutpatientEMR.Common;
using Com.Obvivio.OutpatientEMR.Entity.Common;
using Com.Obvivio.PubSystem.Common.Util;
using Com.Obvivio.PubSystem.Common.Handler;
using com.obvivio.his.model.emr.dto;
using com.obvivio.his.model.emr.ext;
using Com.Obvivio.PubSystem.Common.Exceptions;
using Com.Obvivio.OutpatientEMR.Common.Handler;


namespace Com.Obvivio.OutpatientEMR.PrescriptionTemplateManager
{
    public partial class CtrlPrescriptionTemplateManager : Com.Obvivio.PubSystem.ResidentControl.ResidentControl
    {

        /// <summary>
        /// Saves a finished label edit. A node with no Tag is a category not yet stored, so it is
        /// inserted and then given the returned DTO as Tag and its Mblbid as Name. A node with a
        /// Tag is renamed by its id.
        /// </summary>
        void tvCategory_AfterLabelEdit(object sender, System.Windows.Forms.NodeLabelEditEventArgs e)
        {
            try
            {
                // A null label means the edit was cancelled. A blank label is cancelled too, so an
                // existing category keeps its name. A new node that returns here still has no
                // Tag, so the finally block removes it.
                if (e.Label == null || e.Label.Trim() == "")
                {
                    e.CancelEdit = true;
                    return;
                }
                if (e.Node.Tag == null)
                {
                    Xt_yzmblbDTO dto = new Xt_yzmblbDTO();
                    // A top-level category gets an empty Mblbbh. A child takes its parent's
                    // Mblbbh, and below also its Mbfl00 and Sftcmb, so a new subcategory inherits
                    // the parent's classification.
                    if (e.Node.Level == 0)
                    {
                        dto.Mblbbh = "";
                    }
                    else
                    {
                        dto.Mblbbh = (e.Node.Parent.Tag as Xt_yzmblbDTO).Mblbbh;
                    }
                    dto.Symbys = this.symbys;
                    dto.Symbks = this.symbks;
                    dto.Mbgs00 = mbgs00.ToString();
                    dto.Mblbmc = e.Label;
                    dto.Cjrq00 = DateTime.Now.ToString("yyyyMMdd");
                    dto.Cjsj00 = DateTime.Now.ToString("HH:mm:ss");
                    dto.Czy000 = this.userId;
                    if (e.Node.Parent != null)
                    {
                        dto.Mbfl00 = (e.Node.Parent.Tag as Xt_yzmblbDTO).Mbfl00;
                    }
                    // Mzzybz is set only when this system parameter equals "Y"; otherwise the DTO
                    // keeps its default.
                    if (SystemUtil.GetSystemParameter("ZS_YZMBSFQFMZZY") == "Y") {
                        dto.Mzzybz = "0";
                    }
                    if (e.Node.Parent != null)
                    {
                        dto.Sftcmb = (e.Node.Parent.Tag as Xt_yzmblbDTO).Sftcmb;
                    }
                    // The returned record supplies the Mblbid that the node Name, renames, deletes
                    // and template queries all rely on.
                    dto = Xt_yzmblbHandler.AddCategory(dto);
                    e.Node.Tag = dto;
                    e.Node.Name = dto.Mblbid.ToString();
                    // BindDgvTemplate works on the selected node. A node created by the top-level
                    // menu was selected while its Name was still empty, so this is the first call
                    // that finds an id to load.
                    BindDgvTemplate();
                }
                else
                {
                    // The edit stays cancelled until the update succeeds, so a failed rename
                    // keeps the saved name on screen.
                    e.CancelEdit = true;
                    Xt_yzmblbDTO dto = new Xt_yzmblbDTO();
                    // The id comes from the node Name set at creation, not from the Tag.
                    dto.Mblbid = int.Parse(e.Node.Name);
                    dto.Mblbmc = e.Label;
                    dto.Cjrq00 = DateTime.Now.ToString("yyyyMMdd");
                    dto.Cjsj00 = DateTime.Now.ToString("HH:mm:ss");
                    dto.Czy000 = this.userId;
                    Xt_yzmblbHandler.UpdateCategory(dto);
                    e.CancelEdit = false;
                }
            }
            catch (ServiceException ex)
            {
                MessageBoxX.Show(ex.ErrMsg, ex.ErrInfo, "处方模板管理");
            }
            catch (Exception ex)
            {
                MessageBoxX.Show(ex.Message, ex.ToString(), "处方模板管理");
            }
            finally
            {
                // This also covers AddCategory throwing: the error is shown first, and then the
                // unsaved node is dropped.
                if (e.Node.Tag == null)
                {
                    e.Node.Remove();
                }
            }
        }

        private void 修改分类ToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            // The edit ends in tvCategory_AfterLabelEdit, which takes the rename branch for a node
            // that has a Tag.
            this.tvCategory.SelectedNode.BeginEdit();
        }

        private void 删除分类ToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            try
            {
                // A node without a Tag was never stored, so there is nothing to delete on the
                // server.
                if (this.tvCategory.SelectedNode == null || this.tvCategory.SelectedNode.Tag == null)
                {
                    System.Windows.Forms.MessageBox.Show("请选择要删除的类别！", "处方模板管理", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                    return;
                }
                DialogResult result = System.Windows.Forms.MessageBox.Show("您确定要删除该类别吗？", "处方模板管理", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Asterisk);
                if (result == System.Windows.Forms.DialogResult.Yes)
                {
                    // The delete is keyed on the category's own Mblbid and Czy000, not on the
                    // current user.
                    Xt_yzmblbHandler.DeleteCategory(new Xt_yzmblbDTO { Mblbid = (this.tvCategory.SelectedNode.Tag as Xt_yzmblbDTO).Mblbid, Mblbbh = (this.tvCategory.SelectedNode.Tag as Xt_yzmblbDTO).Mblbbh, Czy000 = (this.tvCategory.SelectedNode.Tag as Xt_yzmblbDTO).Czy000 });
                    // The node is removed only after DeleteCategory returns. If it throws, the
                    // node stays and the error is shown.
                    this.tvCategory.SelectedNode.Remove();
                }
            }
            catch (ServiceException ex)
            {
                MessageBoxX.Show(ex.ErrMsg, ex.ErrInfo, "处方模板管理");
            }
            catch (Exception ex)
            {
                MessageBoxX.Show(ex.Message, ex.ToString(), "处方模板管理");
            }
        }

        private void 新建顶级分类ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // The node starts with placeholder text and no Tag or Name. AfterLabelEdit stores
                // it when the user confirms a non-blank label and removes it otherwise.
                TreeNode node = new TreeNode();
                node.Text = "请输入";
                this.tvCategory.Nodes.Add(node);
                this.tvCategory.SelectedNode = node;
                node.BeginEdit();
            }
            catch (ServiceException ex)
            {
                MessageBoxX.Show(ex.ErrMsg, ex.ErrInfo, "处方模板管理");
            }
            catch (Exception ex)
            {
                MessageBoxX.Show(ex.Message, ex.ToString(), "处方模板管理");
            }
        }

        private void tvCategory_AfterSelect(object sender, TreeViewEventArgs e)
        {

            // Unless this parameter is "N" (default "Y"), top-level nodes act as groups. Selecting
            // one moves the selection to its first child, which raises AfterSelect again for that
            // child, so nothing below runs for the group. A group with no children stays selected
            // and loads nothing.
            bool result = this.tvCategory.SelectedNode.Level == 0 && SystemUtil.GetSystemParameter("YS_CFMBYYSFQFMBFL", "Y") != "N";
            if (result)
            {
                if (this.tvCategory.SelectedNode.Nodes.Count > 0)
                {
                    this.tvCategory.SelectedNode = this.tvCategory.SelectedNode.Nodes[0];
                }
            }
            else
            {

                // Only a category whose Sftcmb is "1" shows panelEx1 and the Zkl000, Xmjm00 and
                // Xmje00 columns and fills them from the category; any other category hides them
                // and clears selTcxm.
                result = this.tvCategory.SelectedNode.Tag != null && ((Xt_yzmblbDTO)this.tvCategory.SelectedNode.Tag).Sftcmb != null && ((Xt_yzmblbDTO)this.tvCategory.SelectedNode.Tag).Sftcmb == "1";
                if (result)
                {
                    this.panelEx1.Visible = true;
                    this.dgvZl_Zkl000.Visible = true;
                    this.dgvZl_Xmjm00.Visible = true;
                    this.dgvZl_Xmje00.Visible = true;
                    this.selTcxm.Tag = ((Xt_yzmblbDTO)this.tvCategory.SelectedNode.Tag).Tcxmid;
                    // Convert.ToString yields "" for a null Zkl000, which leaves the box empty.
                    this.txtZkl.Text = Convert.ToString(((Xt_yzmblbDTO)this.tvCategory.SelectedNode.Tag).Zkl000);
                    if (((Xt_yzmblbDTO)this.tvCategory.SelectedNode.Tag).Tcxmid != null && ((Xt_yzmblbDTO)this.tvCategory.SelectedNode.Tag).Tcxmid != 0)
                    {
                        // The display text is looked up in bm_zlzd00 by Tcxmid. The first returned
                        // entry is used, and no match clears the text.
                        ArrayList list = CommonHandler.getComboxList("zlxmjc", "zlxmjc", "bm_zlzd00", " where zlxmid=" + ((Xt_yzmblbDTO)this.tvCategory.SelectedNode.Tag).Tcxmid, null, null, -1);
                        if (list != null && list.Count > 0)
                        {
                            this.selTcxm.Text = ((NameValueEntity)list[0]).Name;
                        }
                        else
                        {
                            this.selTcxm.Text = "";
                        }
                    }
                    else
                    {
                        this.selTcxm.Text = "";
                    }
                    DisplayLblTcxx();
                }
                else
                {
                    this.panelEx1.Visible = false;
                    this.dgvZl_Zkl000.Visible = false;
                    this.dgvZl_Xmjm00.Visible = false;
                    this.dgvZl_Xmje00.Visible = false;
                    this.selTcxm.Text = "";
                    this.selTcxm.Tag = null;
                }
                // This runs before the switch. BindDgvTemplate ends in
                // dgvTemplate_SelectionChanged, which picks a tab from the template's Mbnrbz text,
                // and the switch then overrides that tab for the listed Mbfl00 codes. For any
                // other code, the tab chosen from the template stays.
                BindDgvTemplate();
                if (this.tvCategory.SelectedNode.Tag != null)
                {
                    switch (((Xt_yzmblbDTO)this.tvCategory.SelectedNode.Tag).Mbfl00)
                    {
                        case "00":
                            superTabControl1.SelectedTabIndex = 0;
                            break;
                        case "01":
                            superTabControl1.SelectedTabIndex = 0;
                            break;
                        case "05":
                            superTabControl1.SelectedTabIndex = 0;
                            break;
                        case "06":
                            superTabControl1.SelectedTabIndex = 0;
                            // "06" and "17" each move their own grid into splitContainer1.Panel2
                            // and bring it to the front, showing one of dgvXcy and dgvZl and
                            // hiding the other. The other codes leave both grids as they were.
                            dgvXcy.Parent = this.splitContainer1.Panel2;
                            dgvXcy.BringToFront();
                            dgvXcy.Visible = true;
                            dgvZl.Visible = false;
                            break;
                        case "02":
                            superTabControl1.SelectedTabIndex = 2;
                            break;
                        case "03":
                            superTabControl1.SelectedTabIndex = 2;
                            break;
                        case "04":
                            superTabControl1.SelectedTabIndex = 2;
                            break;
                        case "13":
                            // For "13" the filter is LBBH00=3 unless YS_JYJCSFTJMLR is "Y"
                            // (default "N"). In that case it widens to 3 and 4 and shows
                            // dgvZl_Bbid00. "14" widens the same way but always shows that column.
                            selZl.Setting.WhereClause = "LBBH00=3";
                            result = SystemUtil.GetSystemParameter("YS_JYJCSFTJMLR", "N") == "Y";
                            if (result)
                            {
                                selZl.Setting.WhereClause = "LBBH00 in (3,4)";
                                dgvZl_Bbid00.Visible = true;
                            }
                            else
                            {
                                dgvZl_Bbid00.Visible = false;
                            }
                            superTabControl1.SelectedTabIndex = 1;
                            break;
                        case "14":
                            selZl.Setting.WhereClause = "LBBH00=4";
                            result = SystemUtil.GetSystemParameter("YS_JYJCSFTJMLR", "N") == "Y";
                            if (result)
                            {
                                selZl.Setting.WhereClause = "LBBH00 in (3,4)";
                            }
                            superTabControl1.SelectedTabIndex = 1;
                            dgvZl_Bbid00.Visible = true;
                            break;
                        case "15":
                            selZl.Setting.WhereClause = "LBBH00 in(1,2,5,7,8,9,10)";
                            superTabControl1.SelectedTabIndex = 1;
                            dgvZl_Bbid00.Visible = false;
                            break;
                        case "16":
                            selZl.Setting.WhereClause = "LBBH00=6";
                            superTabControl1.SelectedTabIndex = 1;
                            dgvZl_Bbid00.Visible = false;
                            break;
                        case "17":
                            // Clears any LBBH00 filter left by an earlier selection.
                            selZl.Setting.WhereClause = "";
                            superTabControl1.SelectedTabIndex = 1;
                            dgvZl_Bbid00.Visible = false;
                            dgvZl.Parent = this.splitContainer1.Panel2;
                            dgvZl.BringToFront();
                            dgvXcy.Visible = false;
                            dgvZl.Visible = true;
                            break;
                        default:
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// 绑定处方模板数据表格
        /// </summary>
        private void BindDgvTemplate()
        {
            try
            {
                // A new, unsaved node has an empty Name, so nothing is loaded for it. Otherwise
                // Name holds the category id parsed below.
                if (this.tvCategory.SelectedNode == null || this.tvCategory.SelectedNode.Name == null || this.tvCategory.SelectedNode.Name == "")
                {
                    return;
                }
                // The remembered value is a row position, not a template id, so after a reload or
                // reorder a different template can land on it.
                int index = -1;
                if (this.dgvTemplate.CurrentRow != null)
                {
                    index = this.dgvTemplate.CurrentRow.Index;
                }
                // The handler is detached while the DataSource is replaced and the current cell is
                // set, so the detail panes are not reloaded for every intermediate selection. It
                // is reattached and called once at the end; after an error, the finally block
                // reattaches it.
                this.dgvTemplate.SelectionChanged -= new EventHandler(this.dgvTemplate_SelectionChanged);
                this.dgvTemplate.DataSource = Xt_yzmb00Handler.GetTemplateList(int.Parse(this.tvCategory.SelectedNode.Name), null);
                if (this.dgvTemplate.Rows.Count > 0)
                {
                    bool needsRenumber = false;
                    // The loop stops at the first row whose Plxh00 is empty; Convert.ToString
                    // turns a null cell into "" as well.
                    foreach (DataGridViewRow row in this.dgvTemplate.Rows)
                    {
                        needsRenumber = Convert.ToString(row.Cells["dgvTemplate_Plxh00"].Value) == "";
                        if (needsRenumber)
                        {
                            needsRenumber = true;
                            break;
                        }
                    }
                    // If any row lacks an order number, every row is renumbered by its grid
                    // position and all are saved together. For example, three rows get 0, 1 and 2
                    // even if two of them already had numbers.
                    if (needsRenumber)
                    {
                        List<Xt_yzmb00DTO> list = new List<Xt_yzmb00DTO>();
                        foreach (DataGridViewRow row in this.dgvTemplate.Rows)
                        {
                            Xt_yzmb00DTO dto = new Xt_yzmb00DTO();
                            dto.Mbid00 = Convert.ToInt32(row.Cells[this.dgvTemplate_Mbid00.Name].Value);
                            dto.Plxh00 = row.Index;
                            list.Add(dto);
                            row.Cells[this.dgvTemplate_Plxh00.Name].Value = row.Index;
                        }
                        Xt_yzmb00Handler.UpdateTemplateIndex(list);
                    }
                }
                // When type is "增加" and btnSave is enabled, the last row is chosen instead of the
                // remembered position.
                if (type == "增加" && btnSave.Enabled)
                {
                    index = this.dgvTemplate.Rows.Count - 1;
                }
                // An out-of-range index leaves the grid's own current cell, for example 5
                // remembered with only 3 rows now, or -1 when no row was current. Column 1 is the
                // cell made current.
                if (index >= 0 && index < this.dgvTemplate.Rows.Count)
                {
                    this.dgvTemplate.CurrentCell = this.dgvTemplate.Rows[index].Cells[1];
                }

                this.dgvTemplate.SelectionChanged += new EventHandler(this.dgvTemplate_SelectionChanged);
                // The handler is called directly so the detail panes refresh even when setting
                // CurrentCell raised no event while it was detached.
                this.dgvTemplate_SelectionChanged(null, null);
            }
            catch (ServiceException ex)
            {
                MessageBoxX.Show(ex.ErrMsg, ex.ErrInfo, "处方模板管理");
            }
            catch (Exception ex)
            {
                MessageBoxX.Show(ex.Message, ex.ToString(), "处方模板管理");
            }
            finally
            {
                // Removing before adding keeps exactly one subscription. On success the handler is
                // already attached, so this pair leaves it attached once, not twice. After an
                // error the removal does nothing and the add restores it.
                this.dgvTemplate.SelectionChanged -= new EventHandler(this.dgvTemplate_SelectionChanged);
                this.dgvTemplate.SelectionChanged += new EventHandler(this.dgvTemplate_SelectionChanged);
            }
        }

        /// <summary>
        /// Copies the current template row into the edit fields and rebuilds the detail grids.
        /// txtMbmc00.Tag carries the template's Mbid00 for later use.
        /// </summary>
        private void dgvTemplate_SelectionChanged(object sender, EventArgs e)
        {
            try
            {
                if (this.dgvTemplate.CurrentRow != null)
                {
                    this.txtMbmc00.Tag = Convert.ToInt32(this.dgvTemplate.CurrentRow.Cells["dgvTemplate_Mbid00"].Value);

                    // A null cell leaves the text box with the value from the previously shown
                    // template.
                    if (this.dgvTemplate.CurrentRow.Cells["dgvTemplate_Mbmc00"].Value != null)
                    {
                        this.txtMbmc00.Text = this.dgvTemplate.CurrentRow.Cells["dgvTemplate_Mbmc00"].Value.ToString();
                    }
                    if (this.dgvTemplate.CurrentRow.Cells["dgvTemplate_Pysm00"].Value != null)
                    {
                        this.txtPysm00.Text = this.dgvTemplate.CurrentRow.Cells["dgvTemplate_Pysm00"].Value.ToString();
                    }
                    if (this.dgvTemplate.CurrentRow.Cells["dgvTemplate_Wbsm00"].Value != null)
                    {
                        this.txtWbsm00.Text = this.dgvTemplate.CurrentRow.Cells["dgvTemplate_Wbsm00"].Value.ToString();
                    }
                    if (this.dgvTemplate.CurrentRow.Cells["dgvTemplate_Yxbz00"].Value != null)
                    {
                        // Any value other than "有效" maps to "0".
                        this.cbYxbz00.SelectedValue = this.dgvTemplate.CurrentRow.Cells["dgvTemplate_Yxbz00"].Value.ToString() == "有效" ? "1" : "0";
                    }
                    if (this.dgvTemplate.CurrentRow.Cells["dgvTemplate_Bz0000"].Value != null)
                    {
                        this.txtBz0000.Text = this.dgvTemplate.CurrentRow.Cells["dgvTemplate_Bz0000"].Value.ToString();
                    }
                    this.cbCyzjyf.SelectedValue = Convert.ToString(this.dgvTemplate.CurrentRow.Cells["dgvTemplate_Zyzjyf"].Value);
                    this.txtXdfkc.Text = Convert.ToString(this.dgvTemplate.CurrentRow.Cells[this.XDFKC0.Name].Value);
                    // Errors from setting cmbFs.Text are ignored so the rest of the refresh still
                    // runs.
                    try
                    {
                        this.cmbFs.Text = Convert.ToString(this.dgvTemplate.CurrentRow.Cells[this.DJFSMC.Name].Value);
                    }
                    catch (Exception)
                    { }
                    string content = Convert.ToString(this.dgvTemplate.CurrentRow.Cells["dgvTemplate_Mbnrbz"].Value);
                    // The first match wins, checked in the order 西, 诊, 草, 关, for tabs 0 to 3. Text
                    // containing both 西 and 草 selects tab 0, and text with none of them leaves the
                    // tab unchanged.
                    if (content.Contains("西"))
                    {
                        superTabControl1.SelectedTabIndex = 0;
                    }
                    else if (content.Contains("诊"))
                    {
                        superTabControl1.SelectedTabIndex = 1;
                    }
                    else if (content.Contains("草"))
                    {
                        superTabControl1.SelectedTabIndex = 2;
                    }
                    else if (content.Contains("关"))
                    {
                        superTabControl1.SelectedTabIndex = 3;
                    }
                }
                // These calls run even with no current row, so BindDgvXcy then clears its grid.
                BindDgvXcy();
                BindDgvZl();
                BindDgvZy();
                // BindDgvBz runs only when YS_SFKQMBSYCSPXGLBZ is "Y" (default "N").
                if (SystemUtil.GetSystemParameter("YS_SFKQMBSYCSPXGLBZ", "N") == "Y")
                {
                    BindDgvBz();
                }
            }
            catch (ServiceException ex)
            {
                MessageBoxX.Show(ex.ErrMsg, ex.ErrInfo, "处方模板管理");
            }
            catch (Exception ex)
            {
                MessageBoxX.Show(ex.Message, ex.ToString(), "处方模板管理");
            }
        }

        #region 中药处方操作

        /// <summary>
        /// 绑定中药开药数据表格 
        /// </summary>
        private void BindDgvXcy()
        {
            // Rebuilds dgvXcy from the drug rows of the current template's Mbid00. Because the
            // grid is cleared first, index is both the list position and the row position.
            this.dgvXcy.Rows.Clear();
            if (this.dgvTemplate.CurrentRow == null)
            {
                return;
            }
            int index = 0;
            ArrayList list = handler.GetDrugList(Convert.ToInt32(this.dgvTemplate.CurrentRow.Cells["dgvTemplate_Mbid00"].Value), 0);
            foreach (Xt_ypmbmxExtDTO dto in list)
            {
                this.dgvXcy.Rows.Add(1);
                this.dgvXcy.Rows[index].Cells["dgvXcy_Mxid00"].Value = dto.Mxid00;
                //判断是否显示中包组号
                if (index > 0 && dto.Zb0000 == "1")
                {
                    if (dto.Zbbh00 == (list[index - 1] as Xt_ypmbmxExtDTO).Zbbh00)
                    {
                        this.dgvXcy.Rows[index].Cells["dgvXcy_Zb0000"].Value = true;
                    }
                    else
                    {
                        this.dgvXcy.Rows[index].Cells["dgvXcy_Zb0000"].Value = false;
                    }
                }
                this.dgvXcy.Rows[index].Cells["dgvXcy_Ypmc00"].Value = dto.Ypmc00;
                this.dgvXcy.Rows[index].Cells["dgvXcy_Ypgg00"].Value = dto.Ypgg00;
                // Jl0000 is shown divided by F2j000 and rounded to three decimals; for example,
                // 500 and 1000 give 0.5.
                this.dgvXcy.Rows[index].Cells["dgvXcy_Jl0000"].Value = Math.Round(Convert.ToDouble(dto.Jl0000 / dto.F2j000), 3);
                this.dgvXcy.Rows[index].Cells["dgvXcy_Jldw00"].Value = dto.Mzkfdw;
                this.dgvXcy.Rows[index].Cells["dgvXcy_Ypyfmc"].Value = dto.Ypyfmc;
                this.dgvXcy.Rows[index].Cells["dgvXcy_Pcmc00"].Value = dto.Pcmc00;
                this.dgvXcy.Rows[index].Cells["dgvXcy_Yysj00"].Value = dto.Yysj00;
                this.dgvXcy.Rows[index].Cells["dgvXcy_Yysjdw"].Value = dto.Yysjdw;
                // Zsl000 times Zhl000, divided by M2j000, is rounded to a whole number with
                // Math.Round's default round-to-even rule. For example, 3 × 10 / 4 = 7.5 gives 8,
                // while 2.5 would give 2.
                this.dgvXcy.Rows[index].Cells["dgvXcy_Zsl000"].Value = Math.Round(Convert.ToDouble(((dto.Zsl000 * dto.Zhl000) / dto.M2j000)), 0);
                this.dgvXcy.Rows[index].Cells["dgvXcy_Zldw00"].Value = dto.Mzfydw;
                this.dgvXcy.Rows[index].Cells["dgvXcy_Yyzf00"].Value = dto.Yyzf00;
                this.dgvXcy.Rows[index].Cells["dgvXcy_Ypnm00"].Value = dto.Ypnm00;
                this.dgvXcy.Rows[index].Cells["dgvXcy_Yfid00"].Value = dto.Yfid00;
                this.dgvXcy.Rows[index].Cells["dgvXcy_Pcid00"].Value = dto.Pcid00;
                this.dgvXcy.Rows[index].Cells["dgvXcy_Zqcs00"].Value = dto.Zqcs00;
                // The raw conversion factors are kept in the row next to the converted values they
                // produced.
                this.dgvXcy.Rows[index].Cells["dgvXcy_M2j000"].Value = dto.M2j000;
                this.dgvXcy.Rows[index].Cells["dgvXcy_F2j000"].Value = dto.F2j000;
                this.dgvXcy.Rows[index].Cells["dgvXcy_Zhl000"].Value = dto.Zhl000;
                this.dgvXcy.Rows[index].Cells[this.dgvXcy_Plxh00.Name].Value = dto.Plxh00;
                index++;
            }
            // The first row has no earlier row to share a Zbbh00 with, so its checkbox is made
            // read-only.
            this.dgvXcy.Rows[0].Cells["dgvXcy_Zb0000"].ReadOnly = true;
        }
        #endregion

    }
}
