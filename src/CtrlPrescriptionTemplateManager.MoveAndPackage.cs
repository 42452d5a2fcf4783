/*
 * Drives the editing and reordering of prescription templates and their item grids, and shows the
 * price summary for a discount package. Entering the usage or frequency cell of the western-drug
 * grid (dgvXcy) opens a picker over that cell, and the picker's select handler writes the chosen
 * values back into the current row. Clicking a control records it in str_lastActiveControl and
 * lastActiveControl. The up and down buttons use that record to call MoveTree for the category
 * tree or MoveDgv for one of the four grids. After a grid row is moved, UpdatePLXH saves the new
 * order through the matching handler. The package section reads the selected package item from
 * selTcxm.Tag and uses it both to build the label summary and to save the package onto the
 * selected category.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using com.obvivio.his.model.emr.dto;
using Com.Obvivio.OutpatientEMR.Common;
using Com.Obvivio.OutpatientEMR.Common.Handler;
using Com.Obvivio.OutpatientEMR.Entity.Common;
using Com.Obvivio.PubSystem.Common;
using Com.Obvivio.PubSystem.Common.Exceptions;
using Com.Obvivio.PubSystem.Common.Handler;
using Com.Obvivio.PubSystem.ResidentControl;

namespace Com.Obvivio.OutpatientEMR.PrescriptionTemplateManager
{
    public partial class CtrlPrescriptionTemplateManager : Com.Obvivio.PubSystem.ResidentControl.ResidentControl
    {
        #region 事件

        #region 绑定项目数据

        /// <summary>
        ///     Handles the CellEnter event of the dgvXcy control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">
        ///     The <see cref="System.Windows.Forms.DataGridViewCellEventArgs" />
        ///     instance containing the event data.
        /// </param>
        private void dgvXcy_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            // Entering the usage-name column opens the selYf picker over that cell, provided
            // isReturn is false. Both picker branches set isReturn back to false when they finish.
            if (dgvXcy.Columns[dgvXcy.CurrentCell.ColumnIndex].Name == dgvXcy_Ypyfmc.Name && !isReturn)
            {
                // With cutOverflow set to true, GetCellDisplayRectangle returns only the visible
                // part of the cell, in grid coordinates. The picker is placed at the top-left
                // corner of that rectangle.
                Rectangle rectangle = dgvXcy.GetCellDisplayRectangle(dgvXcy.CurrentCell.ColumnIndex,
                    dgvXcy.CurrentCell.RowIndex, true);
                selYf.Location = new Point(rectangle.Location.X, rectangle.Location.Y);
                string fYpyfid = "";
                // If the id cell is empty, fYpyfid stays "" and that empty string is what gets
                // passed to Locate.
                if (dgvXcy.CurrentRow.Cells[dgvXcy_Yfid00.Name].Value != null)
                {
                    fYpyfid = dgvXcy.CurrentRow.Cells[dgvXcy_Yfid00.Name].Value.ToString().Trim();
                }
                selYf.Text = "";
                // Runs the picker's own double-click handler. Locate then moves to the entry whose
                // YFID00 equals the row's current usage id.
                selYf.txtSelectBox_DoubleClick(null, null);
                selYf.Locate("YFID00", fYpyfid);
                isReturn = false;
            }
            else if (dgvXcy.Columns[dgvXcy.CurrentCell.ColumnIndex].Name == dgvXcy_Pcmc00.Name && !isReturn)
            {
                // The frequency column goes through the same steps, using selPc and keying on
                // PCID00.
                Rectangle rectangle = dgvXcy.GetCellDisplayRectangle(dgvXcy.CurrentCell.ColumnIndex,
                    dgvXcy.CurrentCell.RowIndex, true);
                selPc.Location = new Point(rectangle.Location.X, rectangle.Location.Y);
                string fYpPcid = "";
                if (dgvXcy.CurrentRow.Cells[dgvXcy_Pcid00.Name].Value != null)
                {
                    fYpPcid = dgvXcy.CurrentRow.Cells[dgvXcy_Pcid00.Name].Value.ToString().Trim();
                }
                selPc.Text = "";
                selPc.txtSelectBox_DoubleClick(null, null);
                selPc.Locate("PCID00", fYpPcid);
                isReturn = false;
            }

            // This part runs on every cell entry, whatever isReturn holds. Only the Yyzf00 column
            // gets ImeMode.Hangul, and every other column has ImeMode.Disable.
            if (dgvXcy.Columns[dgvXcy.CurrentCell.ColumnIndex].Name == dgvXcy_Yyzf00.Name)
            {
                dgvXcy.ImeMode = ImeMode.Hangul;
            }
            else
            {
                dgvXcy.ImeMode = ImeMode.Disable;
            }
        }

        /// <summary>
        ///     选择药品形式之后做的处理
        /// </summary>
        private void selYf_SelectChange()
        {
            // If a ReturnObject value is null, the matching cell keeps its previous content.
            // txtXcy is written only when it exists.
            if (txtXcy != null && selYf.ReturnObject["YPYFMC"] != null)
            {
                txtXcy.Text = selYf.ReturnObject["YPYFMC"].ToString();
            }
            if (selYf.ReturnObject["YPYFMC"] != null)
            {
                // The value is written into CurrentRow, so this relies on the current row still
                // being the one whose cell opened the picker in dgvXcy_CellEnter.
                dgvXcy.CurrentRow.Cells["dgvXcy_Ypyfmc"].Value = selYf.ReturnObject["YPYFMC"].ToString();
            }
            if (selYf.ReturnObject["YFID00"] != null)
            {
                dgvXcy.CurrentRow.Cells["dgvXcy_Yfid00"].Value = selYf.ReturnObject["YFID00"].ToString();
            }
        }

        /// <summary>
        ///     选择频次之后做的处理
        /// </summary>
        private void selPc_SelectChange()
        {
            // Works like selYf_SelectChange. In addition, ZQCS00 and ZQDW00 fill the Zqcs00 and
            // Yysjdw cells, so the row's period count and unit follow the chosen frequency.
            if (txtXcy != null && selPc.ReturnObject["PCMC00"] != null)
            {
                txtXcy.Text = selPc.ReturnObject["PCMC00"].ToString();
            }
            if (selPc.ReturnObject["PCMC00"] != null)
            {
                dgvXcy.CurrentRow.Cells["dgvXcy_Pcmc00"].Value = selPc.ReturnObject["PCMC00"].ToString();
            }
            if (selPc.ReturnObject["PCID00"] != null)
            {
                dgvXcy.CurrentRow.Cells["dgvXcy_Pcid00"].Value = selPc.ReturnObject["PCID00"].ToString();
            }
            if (selPc.ReturnObject["ZQCS00"] != null)
            {
                dgvXcy.CurrentRow.Cells["dgvXcy_Zqcs00"].Value = selPc.ReturnObject["ZQCS00"].ToString();
            }
            if (selPc.ReturnObject["ZQDW00"] != null)
            {
                dgvXcy.CurrentRow.Cells["dgvXcy_Yysjdw"].Value = selPc.ReturnObject["ZQDW00"].ToString();
            }
        }
        #endregion

        #region 绑定诊疗数据
        /// <summary>
        ///     选择诊疗项目之后的处理
        /// </summary>
        /// <param name="sender">事件源</param>
        /// <param name="e">事件参数</param>
        private void selSfxm_OnValueChanged(object sender, EventArgs e)
        {
            // Copies the chosen item's name, id, unit and price into the current dgvZl row. The
            // price goes through Convert.ToString, so a null price becomes "".
            txtZl.Text = selSfxm.ReturnObject["XMMC00"].ToString();
            dgvZl.CurrentRow.Cells["dgvZl_Zlxmid"].Value = selSfxm.ReturnObject["SFXMID"].ToString(); //诊疗项目id
            dgvZl.CurrentRow.Cells["dgvZl_Dw0000"].Value = selSfxm.ReturnObject["DW0000"].ToString().Trim(); //单位
            dgvZl.CurrentRow.Cells["dgvZl_Sfje00"].Value = Convert.ToString(selSfxm.ReturnObject["SFJE00"]); //价格
            // The quantity is filled only when it is empty, so picking the item again keeps a
            // quantity the user already entered.
            if (dgvZl.CurrentRow.Cells[dgvZl_Mcsl00.Name].Value == null)
            {
                dgvZl.CurrentRow.Cells[dgvZl_Mcsl00.Name].Value = 1; //默认数量
            }
            // Moves the cursor to the next cell to fill in: the frequency cell when that column is
            // visible, otherwise the quantity cell.
            if (dgvZl_Pcmc00.Visible)
            {
                dgvZl.CurrentCell = dgvZl.CurrentRow.Cells[dgvZl_Pcmc00.Name];
            }
            else
            {
                dgvZl.CurrentCell = dgvZl.CurrentRow.Cells[dgvZl_Mcsl00.Name];
            }
        }

        /// <summary>
        /// Gives the new row's Zlsfbz flag the value from the row above. It falls back to "0" for
        /// the first row or when the row above is blank. Example: if row 2 holds "1", the new row 3
        /// gets "1".
        /// </summary>
        private void dgvZl_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            var defaultValue = "0";
            // If the user is still editing the flag cell, EndEdit commits that edit first, so the
            // copy below reads the committed value.
            if (dgvZl.CurrentCell != null && dgvZl.Columns[dgvZl.CurrentCell.ColumnIndex].Name == dgvZl_Zlsfbz.Name)
            {
                dgvZl.EndEdit();
            }
            if (e.RowIndex > 0 && Convert.ToString(dgvZl.Rows[e.RowIndex - 1].Cells[dgvZl_Zlsfbz.Name].Value) != "")
            {
                defaultValue = Convert.ToString(dgvZl.Rows[e.RowIndex - 1].Cells[dgvZl_Zlsfbz.Name].Value);
            }
            dgvZl.Rows[e.RowIndex].Cells[dgvZl_Zlsfbz.Name].Value = defaultValue;
        }

        #endregion

        #region 操作方法

        /// <summary>
        ///     上移 事件
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs" /> instance containing the event data.</param>
        private void btn_UP_Click(object sender, EventArgs e)
        {
            // If moving fails, btnRefesh_Click reloads the data before the message appears, so the
            // screen shows the stored order again.
            try
            {
                MoveItem(-1);
            }
            catch (Exception err)
            {
                btnRefesh_Click(null, null);
                MessageBox.Show(err.Message);
            }
        }

        /// <summary>
        ///     下移 事件
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs" /> instance containing the event data.</param>
        private void btn_Down_Click(object sender, EventArgs e)
        {
            try
            {
                // A failed move down only shows the message; nothing is reloaded.
                MoveItem(1);
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message);
            }
        }

        /// <summary>
        ///     上移或者下移 item项
        /// </summary>
        /// <param name="orientation">移动方向: -1: 前移, 1: 后移</param>
        private void MoveItem(int orientation)
        {
            // Only a step of exactly -1 or 1 is accepted; any other value does nothing.
            if (orientation != 1 && orientation != -1) return;
            // The target is whichever control Control_MouseClick recorded last. If the last click
            // was on none of these five controls, nothing moves.
            if (str_lastActiveControl == tvCategory.Name)
            {
                MoveTree(orientation);
            }
            else if (str_lastActiveControl == dgvTemplate.Name ||
                     str_lastActiveControl == dgvZl.Name ||
                     str_lastActiveControl == dgvXcy.Name ||
                     str_lastActiveControl == dgvZy.Name)
            {
                MoveDgv(orientation);
            }
        }

        /// <summary>
        ///     执行移动 datagridview中的行
        /// </summary>
        /// <param name="orientation">The orientation.</param>
        private void MoveDgv(int orientation)
        {
            try
            {
                // The handler is detached so that removing, inserting and reselecting rows does
                // not run dgvTemplate_SelectionChanged partway through the move. The finally block
                // reattaches it on every path, including the early returns.
                this.dgvTemplate.SelectionChanged -= new EventHandler(this.dgvTemplate_SelectionChanged);
                // lastActiveControl holds the control that was last clicked. If it is not a
                // DataGridViewX, the method returns here.
                DevComponents.DotNetBar.Controls.DataGridViewX _objDataGrid = lastActiveControl as DevComponents.DotNetBar.Controls.DataGridViewX;
                if (_objDataGrid == null) return;
                //当前项的行索引index
                int currentpt = _objDataGrid.CurrentRow.Index;
                //要置换的项的序号
                int swapIndex = 0;
                // Moving up inserts before the row above, at currentpt - 1. Moving down inserts at
                // currentpt + 2, because the original row still holds its slot until it is
                // removed. Example: moving row 2 down inserts the copy at 4, then removes the
                // original at 2, so the copy ends at 3.
                if (orientation < 0) swapIndex = _objDataGrid.CurrentRow.Index - 1;
                else swapIndex = _objDataGrid.CurrentRow.Index + 2;
                // swapIndex can only be negative when row 0 is being moved up.
                if (swapIndex < 0)
                {
                    MessageBox.Show("改项目已经是第一项，不能向前移动");
                    return;
                }
                // rowCount counts data rows only. A trailing new row, or a last row whose first
                // cell is null, is left out.
                int rowCount = _objDataGrid.Rows.Count;
                //有些datagridview会自带一个空白的新建行(空的Row.Cell[0]) ,
                //为了防止空白行被替换到最前面去 ,需要特殊处理, 执行下一行代码；否则算Row.Count的值会把空白行算上去
                if (_objDataGrid.Rows[rowCount - 1].IsNewRow || _objDataGrid.Rows[rowCount - 1].Cells[0].Value == null)
                    rowCount--;
                // Moving the last data row down gives swapIndex = rowCount + 1, which is refused.
                // Example: with 5 data rows, moving row 4 gives 6 > 5 and is refused, while moving
                // row 3 gives 5, an insert at the end.
                if (swapIndex > rowCount)
                {
                    MessageBox.Show("改项目已经是最后一项，不能向后移动");
                    return;
                }
                swapIndex = swapIndex < 0 ? 0 : swapIndex;
                swapIndex = swapIndex > rowCount ? rowCount : swapIndex;
                //判断bingdingSouc是否有值 , 有的话需要移动 bingdingSouc对应下标的值 和 datagridview中 下标的位置的值, 以完成该功能
                if (_objDataGrid.DataSource == null)
                {
                    // For an unbound grid, the row object itself is removed and reinserted one
                    // place over. It lands at currentpt + orientation without using swapIndex.
                    DataGridViewRow dr = new DataGridViewRow();
                    dr = _objDataGrid.Rows[currentpt];
                    _objDataGrid.Rows.RemoveAt(currentpt);
                    _objDataGrid.Rows.Insert(currentpt + orientation, dr);
                }
                else
                {
                    // A grid bound to a data source does not allow rows to be added or removed
                    // through its Rows collection. So the move is made in the DataTable or
                    // ArrayList, and the source is then assigned back.
                    DataTable objTable = _objDataGrid.DataSource as DataTable;
                    if (objTable != null)
                    {
                        // A row already in the table cannot be inserted again, so a copy goes in.
                        DataRow moved = objTable.NewRow();
                        moved.ItemArray = objTable.Rows[currentpt].ItemArray;
                        objTable.Rows.InsertAt(moved, swapIndex); //移动
                        // As with the ArrayList below: moving up, the original was pushed to currentpt + 1.
                        objTable.Rows.RemoveAt(orientation > 0 ? currentpt : currentpt + 1); //删除移走的那行
                        _objDataGrid.DataSource = objTable;
                    }
                    else
                    {
                        ArrayList alist = _objDataGrid.DataSource as ArrayList;
                        if (alist != null)
                        {
                            // Uses the same insert-then-remove as the DataTable branch. When
                            // moving down, the original is still at currentpt and is removed
                            // there, which shifts the inserted entry back to currentpt + 1.
                            alist.Insert(swapIndex, alist[currentpt]); //移动
                            if (orientation > 0) alist.RemoveAt(currentpt);
                            else alist.RemoveAt(currentpt + 1); //删除移走的那行
                            _objDataGrid.DataSource = alist;
                            _objDataGrid.Refresh();
                        }
                    }
                }
                //前滚
                _objDataGrid.Rows[currentpt].Selected = false;
                // After either branch, the moved item sits at currentpt + orientation. The
                // selection follows it, and the current cell becomes its first visible cell.
                _objDataGrid.Rows[currentpt + orientation].Selected = true;
                foreach (DataGridViewCell cell in _objDataGrid.Rows[currentpt + orientation].Cells)
                {
                    if (cell.Visible)
                    {
                        _objDataGrid.CurrentCell = cell;
                        break;
                    }
                }
                _objDataGrid.Refresh();
                // UpdatePLXH runs after the reorder, so it reads both rows in their new positions.
                UpdatePLXH(currentpt, orientation, _objDataGrid.Name);
                _objDataGrid.Refresh();
            }
            catch (ServiceException err)
            {
                // A ServiceException shows its ErrMsg and ErrInfo. Any other exception shows its
                // message and its full text.
                MessageBoxX.Show(err.ErrMsg, err.ErrInfo, "移动", MessageBoxIconX.Error);
            }
            catch (Exception err)
            {
                MessageBoxX.Show(err.Message, err.ToString(), "移动", MessageBoxIconX.Error);
            }
            finally
            {
                this.dgvTemplate.SelectionChanged += new EventHandler(this.dgvTemplate_SelectionChanged);
            }
        }

        /// <summary>
        ///     根据控件名称修改对应的 排列序号
        /// </summary>
        /// <param name="currentpt">当前行</param>
        /// <param name="orientation">移动方向</param>
        /// <param name="currentControlName">控件名称</param>
        private void UpdatePLXH(int currentpt, int orientation, string currentControlName)
        {
            // For the three flat grids, the two rows exchange their Plxh00 numbers. Row currentpt
            // now holds the displaced neighbour, which takes the number the moved item had, and
            // the moved item takes the neighbour's number. Example: the moved item is at row 2
            // with number 3 and its neighbour is at row 3 with number 4. After moving down, dto1
            // gives the neighbour 3 and dto2 gives the moved item 4.
            if (currentControlName == dgvTemplate.Name)
            {
                var list = new List<Xt_yzmb00DTO>();
                var dto1 = new Xt_yzmb00DTO();
                dto1.Mbid00 =
                    Convert.ToInt32(dgvTemplate.Rows[currentpt].Cells[dgvTemplate_Mbid00.Name].Value);
                dto1.Plxh00 =
                    Convert.ToInt32(dgvTemplate.Rows[currentpt + orientation].Cells[dgvTemplate_Plxh00.Name].Value);
                var dto2 = new Xt_yzmb00DTO();
                dto2.Mbid00 =
                    Convert.ToInt32(dgvTemplate.Rows[currentpt + orientation].Cells[dgvTemplate_Mbid00.Name].Value);
                dto2.Plxh00 =
                    Convert.ToInt32(dgvTemplate.Rows[currentpt].Cells[dgvTemplate_Plxh00.Name].Value);
                list.Add(dto1);
                list.Add(dto2);
                // The new numbers are saved first and written to the cells afterwards. If the
                // handler call throws, the cells keep their old numbers.
                Xt_yzmb00Handler.UpdateTemplateIndex(list);
                // Writing the swapped numbers back keeps the cell values in step with the row
                // positions for the next move.
                dgvTemplate.Rows[currentpt].Cells[dgvTemplate_Plxh00.Name].Value = dto1.Plxh00;
                dgvTemplate.Rows[currentpt + orientation].Cells[dgvTemplate_Plxh00.Name].Value = dto2.Plxh00;
            }
            //选择项目编辑
            else if (currentControlName == dgvXcy.Name)
            {
                // Drug detail rows use the same swap, keyed by Mxid00 and saved through
                // handler.UpdateDrupIndex.
                var list = new List<Xt_ypmbmxDTO>();
                var dto1 = new Xt_ypmbmxDTO();
                dto1.Mxid00 = Convert.ToInt32(dgvXcy.Rows[currentpt].Cells[dgvXcy_Mxid00.Name].Value);
                dto1.Plxh00 = Convert.ToInt32(dgvXcy.Rows[currentpt + orientation].Cells[dgvXcy_Plxh00.Name].Value);
                var dto2 = new Xt_ypmbmxDTO();
                dto2.Mxid00 = Convert.ToInt32(dgvXcy.Rows[currentpt + orientation].Cells[dgvXcy_Mxid00.Name].Value);
                dto2.Plxh00 = Convert.ToInt32(dgvXcy.Rows[currentpt].Cells[dgvXcy_Plxh00.Name].Value);

                list.Add(dto1);
                list.Add(dto2);
                handler.UpdateDrupIndex(list);
                dgvXcy.Rows[currentpt].Cells[dgvXcy_Plxh00.Name].Value = dto1.Plxh00;
                dgvXcy.Rows[currentpt + orientation].Cells[dgvXcy_Plxh00.Name].Value = dto2.Plxh00;
            }
            else if (currentControlName == dgvZl.Name)
            {
                // Clinic detail rows use the same swap, saved through
                // Xt_zlmbmxHandler.UpdateClinicsIndex.
                var list = new List<Xt_zlmbmxDTO>();
                var dto1 = new Xt_zlmbmxDTO();
                dto1.Mxid00 = Convert.ToInt32(dgvZl.Rows[currentpt].Cells[dgvZl_Mxid00.Name].Value);
                dto1.Plxh00 = Convert.ToInt32(dgvZl.Rows[currentpt + orientation].Cells[dgvZl_Plxh00.Name].Value);
                var dto2 = new Xt_zlmbmxDTO();
                dto2.Mxid00 = Convert.ToInt32(dgvZl.Rows[currentpt + orientation].Cells[dgvZl_Mxid00.Name].Value);
                dto2.Plxh00 = Convert.ToInt32(dgvZl.Rows[currentpt].Cells[dgvZl_Plxh00.Name].Value);
                list.Add(dto1);
                list.Add(dto2);
                Xt_zlmbmxHandler.UpdateClinicsIndex(list);
                dgvZl.Rows[currentpt].Cells[dgvZl_Plxh00.Name].Value = dto1.Plxh00;
                dgvZl.Rows[currentpt + orientation].Cells[dgvZl_Plxh00.Name].Value = dto2.Plxh00;
            }
            else if (currentControlName == dgvZy.Name)
            {
                // Herbs load three a row in PLXH00 order, so each stored herb takes its place in
                // the grid (rows, then the six-column blocks) as its number.
                var list = new List<Xt_ypmbmxDTO>();
                // Renumbers every herb instead of swapping two. The column at every sixth index
                // holds a herb's Mxid00, and empty slots are skipped so the numbers stay
                // consecutive from 1. Example: two full rows and one herb in the third row give
                // numbers 1 to 7. The cells themselves are not updated here.
                foreach (DataGridViewRow row in dgvZy.Rows)
                {
                    for (int i = 0; i < dgvZy.Columns.Count; i += 6)
                    {
                        if (row.Cells[i].Value != null)
                        {
                            list.Add(new Xt_ypmbmxDTO { Mxid00 = Convert.ToInt32(row.Cells[i].Value), Plxh00 = list.Count + 1 });
                        }
                    }
                }
                handler.UpdateDrupIndex(list);
            }
        }

        /// <summary>
        ///     执行移动 treeview中的node
        /// </summary>
        /// <param name="orientation">移动方向</param>
        private void MoveTree(int orientation)
        {
            // swapIndex holds the node's current position among its siblings.
            int swapIndex = 0;
            // This is a direct cast. MoveItem calls this method only when the tree was the last
            // control clicked.
            TreeView _objTreeView = (TreeView)lastActiveControl;
            TreeNode tn = _objTreeView.SelectedNode;
            if (tn == null)
            {
                MessageBox.Show("请选择节点");
            }
            else
            {
                TreeNode _objParentNode = tn.Parent;
                // A top-level node cannot move. Only siblings under the same parent can swap
                // places.
                if (_objParentNode == null)
                {
                    MessageBox.Show("不能移动顶级节点");
                }
                else
                {
                    swapIndex = tn.Index; //当前序号
                    // Bounds are checked within the parent: the first child cannot move up, and
                    // the last child cannot move down.
                    if (tn.Index + orientation < 0)
                    {
                        MessageBox.Show("该项是所在树节点的首项，不能向上移动");
                    }
                    else if (tn.Index + orientation > _objParentNode.Nodes.Count - 1)
                    {
                        MessageBox.Show("该项是所在树节点的尾项，不能像下移动");
                    }
                    else
                    {
                        // The swap removes one node and reinserts it. Moving down removes tn and
                        // reinserts it at swapIndex + 1. Moving up removes the sibling above and
                        // reinserts that sibling at swapIndex. Example: tn at 2 moving up: the
                        // sibling at 1 is removed, tn shifts to 1, and the sibling is inserted at
                        // 2.
                        TreeNode _objSwapNode = _objParentNode.Nodes[swapIndex + orientation];

                        //在TreeView里面移动节点
                        _objParentNode.Nodes.RemoveAt(orientation > 0 ? swapIndex : swapIndex + orientation);
                        _objParentNode.Nodes.Insert(
                            orientation > 0 ? swapIndex + 1 : swapIndex, orientation > 0 ? tn : _objSwapNode
                            );
                        // In both directions tn ends up at swapIndex + orientation, and it is
                        // reselected there.
                        _objTreeView.SelectedNode = _objParentNode.Nodes[swapIndex + orientation];

                        //在数据库里面移动
                        var list = new List<Xt_yzmblbDTO>();
                        // Each of the two nodes has its Name parsed as the category id. Its new
                        // zero-based Index is stored as the Plxh00 string.
                        var dto1 = new Xt_yzmblbDTO();
                        dto1.Mblbid = Convert.ToInt32(_objParentNode.Nodes[swapIndex].Name);
                        dto1.Plxh00 = _objParentNode.Nodes[swapIndex].Index.ToString();
                        var dto2 = new Xt_yzmblbDTO();
                        dto2.Mblbid = Convert.ToInt32(_objParentNode.Nodes[swapIndex + orientation].Name);
                        dto2.Plxh00 = _objParentNode.Nodes[swapIndex + orientation].Index.ToString();
                        list.Add(dto1);
                        list.Add(dto2);
                        Xt_yzmblbHandler.UpdateCategoryIndex(list);
                    }
                }
            }
        }

        /// <summary>
        ///     Control的MouseClick事件记录最后激活的控件
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.Windows.Forms.MouseEventArgs" /> instance containing the event data.</param>
        private void Control_MouseClick(object sender, MouseEventArgs e)
        {
            // MoveItem reads these two fields. Clicking is what updates them here, so moving
            // keyboard focus alone does not change the move target.
            str_lastActiveControl = ((Control)sender).Name;
            lastActiveControl = sender;
        }

        /// <summary>
        ///     导入处方模板
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs" /> instance containing the event data.</param>
        private void btn_ImportTemplete_Click(object sender, EventArgs e)
        {
            // The dialog is modal. The refresh runs after it closes, whatever result it returns.
            var frm = new FrmImportTemplete();
            frm.ShowDialog();
            btnRefesh_Click(null, null);
        }

        #endregion


        #region 处方模板套餐折扣


        /// <summary>
        /// 当下拉框值变化时，设置套餐项目Tag值
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void selTcxm_OnValueChanged(object sender, System.EventArgs e)
        {
            try
            {
                // Text shows ZLXMJC, while Tag keeps ZLXMID. DisplayLblTcxx and btnTcxmSave read
                // the id from Tag, not from Text.
                selTcxm.Text = this.selTcxm.ReturnObject["ZLXMJC"].ToString();
                selTcxm.Tag = this.selTcxm.ReturnObject["ZLXMID"].ToString();
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.Message, ex.ToString(), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
            }
        }

        private void SaveDiscountPackage()
        {
            try
            {

            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.Message, ex.ToString(), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Builds the label from four figures: the package price, the total already maintained for
        /// the category, the items' original total, and the reduction, which is the original total
        /// minus the package price. Example: an original total of 120 with a package price of 100
        /// shows 20. If Tag is empty, the label stays blank.
        /// </summary>
        private void DisplayLblTcxx()
        {
            try
            {
                lblTcxx.Text = "";
                var zlxmid = Convert.ToString(selTcxm.Tag);
                double tcm = 0;
                double xmyj = 0;

                //当套餐项目ID不为空
                if (!string.IsNullOrEmpty(zlxmid))
                {
                    //获取当前套餐zlxmid价格
                    var tclist = CommonHandler.getComboxList("to_char(DJ0000)", "to_char(DJ0000)", "vw_bm_zlzd00", " where zlxmid=" + Convert.ToInt64(zlxmid), null, null, -1);
                    // The package price is DJ0000 from vw_bm_zlzd00, returned as text. Only the
                    // first entry is used, and it is parsed into tcm.
                    if (tclist != null && tclist.Count > 0)
                    {
                        lblTcxx.Text = "套餐金额：" + ((NameValueEntity)tclist[0]).Name + "元";
                        tcm = Convert.ToDouble(((NameValueEntity)tclist[0]).Name);
                    }
                    //获取当前处方套餐已配置价格
                    var tcypzjg = CommonHandler.getComboxList("to_char( sum(xmje00*nvl(mcsl00,1)))", "to_char( sum(xmje00*nvl(mcsl00,1)))", "vw_xt_zlmbmx", " where mbid00 in (select mbid00 from xt_yzmb00 where mblbid=" + ((Xt_yzmblbDTO)tvCategory.SelectedNode.Tag).Mblbid + ")", null, null, -1);
                    // The sum covers every template detail whose template belongs to the category
                    // selected in tvCategory. A null mcsl00 counts as a quantity of 1. An empty
                    // sum is shown as 0.
                    if (tcypzjg != null && tcypzjg.Count > 0)
                    {
                        lblTcxx.Text = lblTcxx.Text + "  套餐已维护金额：" + (((NameValueEntity)tcypzjg[0]).Name == "" ? "0" : ((NameValueEntity)tcypzjg[0]).Name) + "元";
                    }
                    //获取当前处方套餐处方收费项目配置价格
                    var tccfjg = CommonHandler.getComboxList("to_char( sum(sfje00*nvl(mcsl00,1)))", "to_char( sum(sfje00*nvl(mcsl00,1)))", "vw_xt_zlmbmx", " where mbid00 in (select mbid00 from xt_yzmb00 where mblbid=" + ((Xt_yzmblbDTO)tvCategory.SelectedNode.Tag).Mblbid + ")", null, null, -1);
                    // The original total uses sfje00 instead of xmje00. Only a non-empty value is
                    // parsed into xmyj; otherwise xmyj stays 0.
                    if (tcypzjg != null && tcypzjg.Count > 0)
                    {
                        lblTcxx.Text = lblTcxx.Text + "  项目原价格：" + (((NameValueEntity)tccfjg[0]).Name == "" ? "0" : ((NameValueEntity)tccfjg[0]).Name) + "元";
                        if (((NameValueEntity)tccfjg[0]).Name != "")
                            xmyj = Convert.ToDouble(((NameValueEntity)tccfjg[0]).Name);
                    }
                    //计算折扣减免
                    lblTcxx.Text = lblTcxx.Text + "  折扣减免价格：" + Convert.ToString(xmyj - tcm);
                }
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.Message, ex.ToString(), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Recomputes the package summary label when this button is clicked.
        /// </summary>
        private void buttonItem1_Click(object sender, EventArgs e)
        {
            this.DisplayLblTcxx();
        }

        /// <summary>
        /// 直接保存到处方类别中
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnTcxmSave_Click(object sender, EventArgs e)
        {
            try
            {
                // If no package item has been chosen, nothing is saved.
                if (selTcxm.Text == "")
                {
                    System.Windows.Forms.MessageBox.Show("请先选择套餐项目，再进行保存操作！", "套餐项目保存", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                // The category id comes from the selected node's Name and the package id from
                // selTcxm.Tag. Cjrq00 and Cjsj00 hold the local time as yyyyMMdd and HH:mm:ss
                // strings.
                Xt_yzmblbDTO mblb = new Xt_yzmblbDTO();
                mblb.Mblbid = int.Parse(tvCategory.SelectedNode.Name);
                mblb.Tcxmid = Convert.ToInt64(selTcxm.Tag);
                mblb.Cjrq00 = DateTime.Now.ToString("yyyyMMdd");
                mblb.Cjsj00 = DateTime.Now.ToString("HH:mm:ss");
                mblb.Czy000 = userId;
                // Zkl000 is set only when a value was typed. int.Parse throws on a non-integer
                // value, and the catch below shows that error.
                if (!string.IsNullOrEmpty(txtZkl.Text))
                    mblb.Zkl000 = int.Parse(txtZkl.Text);
                Xt_yzmblbHandler.UpdateCategory(mblb);
                // The tree is rebound so it shows the updated category.
                BindTvCategory();
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.Message, ex.ToString(), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
            }
        }


        /// <summary>
        /// dgv即刻编辑
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvZl_CurrentCellDirtyStateChanged(object sender, System.EventArgs e)
        {
            // Committing as soon as the discount, reduction or quantity cell becomes dirty makes
            // dgvZl_CellValueChanged recalculate right away, instead of only when the user leaves
            // the cell.
            if (dgvZl.CurrentCell.ColumnIndex == dgvZl_Zkl000.Index || dgvZl.CurrentCell.ColumnIndex == dgvZl_Xmjm00.Index || dgvZl.CurrentCell.ColumnIndex == dgvZl_Mcsl00.Index)
                dgvZl.CommitEdit(DataGridViewDataErrorContexts.Commit);
        }

        /// <summary>
        /// When one of those three columns changes, Xmje00 is recalculated as unit price × discount
        /// × quantity − reduction. Example: 50 × 1 × 2 − 10 = 90.
        /// </summary>
        private void dgvZl_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            //当单元格值发生变化时，触发该事件
            try
            {
                if (dgvZl.CurrentCell != null && (dgvZl.CurrentCell.ColumnIndex == dgvZl_Zkl000.Index || dgvZl.CurrentCell.ColumnIndex == dgvZl_Xmjm00.Index || dgvZl.CurrentCell.ColumnIndex == dgvZl_Mcsl00.Index) && dgvZl.CurrentCell.RowIndex != -1)
                {
                    double zkl = 0; double jmje = 0; double mcsl = 0;
                    if (double.TryParse(Convert.ToString(dgvZl.CurrentRow.Cells[dgvZl_Zkl000.Name].Value), out zkl) && double.TryParse(Convert.ToString(dgvZl.CurrentRow.Cells[dgvZl_Xmjm00.Name].Value), out jmje) && double.TryParse(Convert.ToString(dgvZl.CurrentRow.Cells[dgvZl_Mcsl00.Name].Value), out mcsl))
                    {
                        double djje = System.Convert.ToDouble(dgvZl.CurrentRow.Cells[dgvZl_Sfje00.Index].Value); //单价金额
                        dgvZl.CurrentRow.Cells[dgvZl_Xmje00.Index].Value = djje * zkl * mcsl - jmje;
                    }
                }
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.Message, ex.ToString(), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
            }
        }
        #endregion

        #endregion
    }
}
