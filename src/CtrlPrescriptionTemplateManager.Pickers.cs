/*
 * Event handlers for the prescription template manager control. Dragging a node in tvCategory
 * moves that category on the server, then moves it in the tree. Three grids (dgvXcy, dgvZl, dgvZy)
 * share one keyboard-to-picker flow. Each grid's EditingControlShowing handler stores its editing
 * TextBox in txtXcy, txtZl or txtZy and hooks a KeyPress handler. That handler checks the current
 * column and opens a picker over the cell, and the picker's OnValueChanged handler copies
 * ReturnObject fields into the current row and moves on to the next cell. These handlers rely on
 * the stored TextBox and on the current row still being the one the picker was opened from.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using Com.Obvivio.PubSystem.Common.Handler;
using Com.Obvivio.PubSystem.Common.Util;
using Com.Obvivio.PubSystem.Common.Exceptions;
using Com.Obvivio.PubSystem.Common.Data;
using Com.Obvivio.PubSystem.ResidentControl;
using System.Data.OracleClient;
using Com.Obvivio.OutpatientEMR.Common;
using Com.Obvivio.OutpatientEMR.Common.Handler;
using com.obvivio.his.model.emr.dto;
using com.obvivio.his.model.emr.ext;
using DevComponents.DotNetBar;

namespace Com.Obvivio.OutpatientEMR.PrescriptionTemplateManager
{
    public partial class CtrlPrescriptionTemplateManager : ResidentControl
    {
        /// <summary>
        /// Reads the dragged TreeNode from the drag data and finds the node under the drop point.
        /// It sends the move to Xt_yzmblbHandler.MoveCategory before changing the tree, so an
        /// exception from the server call leaves the tree as it was.
        /// </summary>
        private void tvCategory_DragDrop(object sender, DragEventArgs e)
        {
            try
            {
                TreeNode moveNode = (TreeNode)e.Data.GetData(typeof(TreeNode));

                // DragEventArgs gives screen coordinates, so they are converted to tvCategory
                // client coordinates before GetNodeAt.
                TreeNode targetNode = ((TreeView)sender).GetNodeAt(tvCategory.PointToClient(new Point(e.X, e.Y)));

                // A drop is ignored when it lands on empty space, on the dragged node itself, or
                // on one of its own descendants (deeper level whose path starts with the dragged
                // node's path and a separator); accepting a descendant would make the category its
                // own ancestor.
                if (targetNode==null || targetNode == moveNode || (targetNode.Level > moveNode.Level && targetNode.FullPath.StartsWith(moveNode.FullPath + tvCategory.PathSeparator)))
                {
                    return;
                }

                // Dropping onto the node's current parent would not change anything, so no server
                // call is made.
                if (targetNode == moveNode.Parent)
                    return;

                Xt_yzmblbExtDTO moveDto=new Xt_yzmblbExtDTO();
                // Pbh0000 comes from symbys when mbgs00 is "0" and from symbks when it is "1"; any
                // other mbgs00 leaves it at its default.
                if (mbgs00 == "0")
                    moveDto.Pbh0000 = symbys;
                else if(mbgs00 == "1")
                    moveDto.Pbh0000 = symbks;
                // Both Tags must be Xt_yzmblbDTO; otherwise the as-cast yields null, the property
                // access throws, and the general catch reports it before anything has moved.
                moveDto.Psolbbh = (moveNode.Tag as Xt_yzmblbDTO).Mblbbh;

                moveDto.Pdelbbh = (targetNode.Tag as Xt_yzmblbDTO).Mblbbh;
                moveDto.Pmbgs00 = mbgs00;
                moveDto.Popname = "M";
                // A user id that is not a valid Int32 makes Parse throw here, so no move request
                // is sent.
                moveDto.Pczy000 = Int32.Parse(CommonUIUtil.GetCurUserContext().getBm_ygbm00_ygbh00().ToString());
                moveDto.Pcommit = "Y";

                Xt_yzmblbHandler.MoveCategory(moveDto);

                // A TreeNode can sit in only one collection, so it is detached before being added
                // under the target.
                moveNode.Remove();

                targetNode.Nodes.Add(moveNode);

                // Collapsing and then expanding leaves the target open with the moved node listed
                // among its children.
                targetNode.Collapse();

                targetNode.Expand();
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

        private void btnRefesh_Click(object sender, EventArgs e)
        {
            this.BindTvCategory();
        }

        /// <summary>
        /// deleteWhich holds the Name of the grid clicked last.
        /// </summary>
        private void dgvTemplate_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            deleteWhich = dgvTemplate.Name;
        }

        private void dgvXcy_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            deleteWhich = dgvXcy.Name;
        }

        private void dgvZy_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            deleteWhich = dgvZy.Name;
        }

        /// <summary>
        /// A click on the category tree counts as a click on dgvTemplate.
        /// </summary>
        private void tvCategory_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            deleteWhich = dgvTemplate.Name;
        }

        private void dgvZl_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            deleteWhich = dgvZl.Name;
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            CloseForm.Invoke();
        }

        /// <summary>
        /// The editing control is a TextBox only for text columns; any other editor clears txtXcy,
        /// so the next text edit runs the hook block again.
        /// </summary>
        private void dgvXcy_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            //// 键盘事件
            if (e.Control is TextBox)
            {
                // The handler is attached once per editing TextBox; attaching it on every edit
                // would run the key handler once per attachment. A grid that makes a new editing
                // TextBox for each edit (as Mono's does) gets the new one hooked; removing before
                // adding keeps a reused TextBox hooked once.
                if (txtXcy != e.Control)
                {
                    txtXcy = e.Control as TextBox;
                    txtXcy.KeyPress -= new KeyPressEventHandler(txtXcy_KeyPress);
                    txtXcy.KeyPress += new KeyPressEventHandler(txtXcy_KeyPress);
                }
                
                // This runs on every edit, not only when hooking, because one editing TextBox is
                // reused across columns; shortcuts are enabled only in the dgvXcy_Yyzf00 column.
                if (dgvXcy.Columns[dgvXcy.CurrentCell.ColumnIndex].Name == dgvXcy_Yyzf00.Name)
                {
                    txtXcy.ShortcutsEnabled = true;
                }
                else
                {
                    txtXcy.ShortcutsEnabled = false;
                }
            }
            else
            {
                txtXcy = null;
            }
        }

        /// <summary>
        /// rtg is the current cell's display rectangle in grid coordinates, used to place the
        /// picker over the cell. Keys in columns that match no branch are typed normally.
        /// </summary>
        private void txtXcy_KeyPress(object sender, KeyPressEventArgs e)
        {
            //// 键盘事件
            try
            {
                System.Drawing.Rectangle rtg = dgvXcy.GetCellDisplayRectangle(dgvXcy.CurrentCell.ColumnIndex, dgvXcy.CurrentCell.RowIndex, true);

                if (dgvXcy.Columns[dgvXcy.CurrentCell.ColumnIndex].Name == dgvXcy_Ypmc00.Name)//药品名称
                {
                    // KeyChar 8 is backspace: it clears the text and the cell value, and is left
                    // unhandled so the TextBox still processes it.
                    if (e.KeyChar == 8)
                    {//退格键
                        txtXcy.Text = "";
                        dgvXcy.CurrentRow.Cells[dgvXcy.CurrentCell.ColumnIndex].Value = null;
                        return;
                    }
                    selYpmc.Location = new Point(rtg.Location.X, rtg.Location.Y);
                    selYpmc.Text = "";

                    // Any other key calls the picker's own double-click handler with empty search
                    // text. Marking the key as handled keeps the typed character out of the cell.
                    selYpmc.txtSelectBox_DoubleClick(null, null);

                    e.Handled = true;
                }
                else if (dgvXcy.Columns[dgvXcy.CurrentCell.ColumnIndex].Name == dgvXcy_Ypyfmc.Name)//药品用法
                {
                    if (e.KeyChar == 8)
                    {//退格键
                        txtXcy.Text = "";
                        dgvXcy.CurrentRow.Cells[dgvXcy.CurrentCell.ColumnIndex].Value = null;
                        return;
                    }
                    selYf.Location = new Point(rtg.Location.X, rtg.Location.Y);
                    selYf.Text = "";
                    selYf.txtSelectBox_DoubleClick(null, null);

                    e.Handled = true;
                }
                else if (dgvXcy.Columns[dgvXcy.CurrentCell.ColumnIndex].Name == dgvXcy_Pcmc00.Name)//用药频次
                {
                    if (e.KeyChar == 8)
                    {//退格键
                        txtXcy.Text = "";
                        dgvXcy.CurrentRow.Cells[dgvXcy.CurrentCell.ColumnIndex].Value = null;
                        return;
                    }
                    selPc.Location = new Point(rtg.Location.X, rtg.Location.Y);
                    selPc.Text = "";
                    selPc.txtSelectBox_DoubleClick(null, null);

                    e.Handled = true;
                }
                else if (dgvXcy.Columns[dgvXcy.CurrentCell.ColumnIndex].Name == dgvXcy_Yyzf00.Name)//药品注防
                {
                    // In the dgvXcy_Yyzf00 column only the space key opens the picker; every other
                    // key, backspace included, is typed as usual.
                    if (e.KeyChar == ' ')
                    {
                        selZf.Location = new Point(rtg.Location.X, rtg.Location.Y);
                        selZf.Text = "";
                        selZf.txtSelectBox_DoubleClick(null, null);

                        e.Handled = true;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "西成药输入法", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Writes the chosen name into the editing TextBox, so txtXcy must still hold the live
        /// editor. The id, spec, default dose and unit fields go into the row's other cells. The
        /// cursor then moves to the dose column so the default can be edited.
        /// </summary>
        private void selYpmc_OnValueChanged(object sender, EventArgs e)
        {
            txtXcy.Text = selYpmc.ReturnObject["YPMC00"].ToString();
            dgvXcy.CurrentRow.Cells[dgvXcy_Ypnm00.Name].Value = selYpmc.ReturnObject["YPNM00"].ToString();
            dgvXcy.CurrentRow.Cells[dgvXcy_Ypgg00.Name].Value = selYpmc.ReturnObject["YPGG00"].ToString();
            dgvXcy.CurrentRow.Cells[dgvXcy_Jl0000.Name].Value = selYpmc.ReturnObject["CYL000"].ToString();
            dgvXcy.CurrentRow.Cells[dgvXcy_Jldw00.Name].Value = selYpmc.ReturnObject["MZKFDW"].ToString();
            dgvXcy.CurrentRow.Cells[dgvXcy_Zldw00.Name].Value = selYpmc.ReturnObject["MZFYDW"].ToString();
            dgvXcy.CurrentRow.Cells[dgvXcy_M2j000.Name].Value = selYpmc.ReturnObject["M2J000"].ToString();
            dgvXcy.CurrentRow.Cells[dgvXcy_F2j000.Name].Value = selYpmc.ReturnObject["F2J000"].ToString();
            dgvXcy.CurrentRow.Cells[dgvXcy_Zhl000.Name].Value = selYpmc.ReturnObject["M2J000"].ToString();

            dgvXcy.CurrentCell = dgvXcy.CurrentRow.Cells[dgvXcy_Jl0000.Name];
        }
        /// <summary>
        /// Writes nothing into the row; it only moves the current cell on to the dgvXcy_Pcmc00
        /// column.
        /// </summary>
        private void selYf_OnValueChanged(object sender, EventArgs e)
        {
            dgvXcy.CurrentCell = dgvXcy.CurrentRow.Cells[dgvXcy_Pcmc00.Name];
        }
        /// <summary>
        /// Writes nothing into the row; it only moves the current cell on to the dgvXcy_Yysj00
        /// column.
        /// </summary>
        private void selPc_OnValueChanged(object sender, EventArgs e)
        {
            dgvXcy.CurrentCell = dgvXcy.CurrentRow.Cells[dgvXcy_Yysj00.Name];
        }
        /// <summary>
        /// Fills the editing text only; the current cell stays where it is.
        /// </summary>
        private void selZf_OnValueChanged(object sender, EventArgs e)
        {
            txtXcy.Text = selZf.ReturnObject["YFSMMC"].ToString();
        }

        /// <summary>
        /// Unlike dgvXcy, shortcuts are turned off once when the TextBox is hooked, so they stay
        /// off in every dgvZl column.
        /// </summary>
        private void dgvZl_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            //// 键盘事件
            if (e.Control is TextBox)
            {
                if (txtZl != e.Control)
                {
                    txtZl = e.Control as TextBox;
                    txtZl.KeyPress -= new KeyPressEventHandler(txt_KeyPress);
                    txtZl.KeyPress += new KeyPressEventHandler(txt_KeyPress);
                    txtZl.ShortcutsEnabled = false;
                }
            }
            else
            {
                txtZl = null;
            }
        }

        /// <summary>
        /// keyText is the pressed key in lower case and trimmed: 'A' gives "a", and a space gives
        /// "". Only the BWMC00 branch uses it, as the picker's starting search text.
        /// </summary>
        private void txt_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                Rectangle rtg = dgvZl.GetCellDisplayRectangle(dgvZl.CurrentCell.ColumnIndex, dgvZl.CurrentCell.RowIndex, true);

                string keyText = e.KeyChar.ToString().ToLower().Trim();
                int x = rtg.X;
                int y = rtg.Y;

                // Backspace clears as in the other grids. Any other key opens one of three inputs.
                // When the row's dgvZl_Zlsfbz cell is "1", it opens selSfxm. Otherwise, when
                // ckbSdsr is checked, it opens a free-text dialog; if not, it opens selZl. The key
                // is handled in all three cases.
                if (dgvZl.Columns[dgvZl.CurrentCell.ColumnIndex].Name == dgvZl_Zlxmjc.Name)//检查的项目
                {
                    if (e.KeyChar == 8)
                    {//退格键
                        txtZl.Text = "";
                        dgvZl.CurrentRow.Cells[dgvZl.CurrentCell.ColumnIndex].Value = null;
                        return;
                    }

                    // Convert.ToString turns a null cell into "", so a row with no flag goes to
                    // the else branch.
                    if (Convert.ToString(dgvZl.CurrentRow.Cells[dgvZl_Zlsfbz.Name].Value) == "1")
                    {
                        selSfxm.Location = new Point(rtg.Location.X, rtg.Location.Y);
                        selSfxm.Text = "";
                        selSfxm.txtSelectBox_DoubleClick(null, null);
                    }
                    else
                    {
                        if (ckbSdsr.Checked)
                        {
                            FrmMsxyzTemplete msxyzTemplete = new FrmMsxyzTemplete();
                            if (msxyzTemplete.ShowDialog() == DialogResult.OK)
                            {
                                // Text from the dialog gets item id 0, quantity 1 and charge 0.
                                // EndEdit then commits the text into the cell.
                                txtZl.Text = msxyzTemplete.msxyzStr;
                                dgvZl.CurrentRow.Cells["dgvZl_Zlxmid"].Value = 0;
                                dgvZl.CurrentRow.Cells[dgvZl_Mcsl00.Name].Value = 1;
                                dgvZl.CurrentRow.Cells[dgvZl_Sfje00.Name].Value = 0;
                                dgvZl.EndEdit();

                            }
                        }
                        else
                        {
                            selZl.Location = new Point(rtg.Location.X, rtg.Location.Y);
                            // selZl starts with whatever is already in the editing TextBox, unlike
                            // the other pickers, which start empty.
                            selZl.Text = txtZl.Text;
                            selZl.txtSelectBox_DoubleClick(null, null);
                        }
                           

                    }

                    e.Handled = true;
                }
                else if (dgvZl.Columns[dgvZl.CurrentCell.ColumnIndex].Name == dgvZl_Pcmc00.Name)//频次
                {
                    if (e.KeyChar == 8)
                    {//退格键
                        txtZl.Text = "";
                        dgvZl.CurrentRow.Cells[dgvZl.CurrentCell.ColumnIndex].Value = null;
                        return;
                    }
                    selZlpc.Location = new Point(rtg.Location.X, rtg.Location.Y);
                    selZlpc.Text = "";
                    selZlpc.txtSelectBox_DoubleClick(null, null);

                    e.Handled = true;
                }
                else if (dgvZl.Columns[dgvZl.CurrentCell.ColumnIndex].Name == "BWMC00")//部位选择
                {
                    if (e.KeyChar == 8)
                    {//退格键
                        txtZl.Text = "";
                        return;
                    }
                    // Appending "" turns a null value into "", so both checks reject empty ids. A
                    // value that does not parse leaves zlxmid at 0, and the query still runs with
                    // 0.
                    if (dgvZl.CurrentRow.Cells["dgvZl_Zlxmid"].Value != null && dgvZl.CurrentRow.Cells["dgvZl_Zlxmid"].Value+"" != "")
                    {
                        long zlxmid;
                        long.TryParse(dgvZl.CurrentRow.Cells["dgvZl_Zlxmid"].Value + "", out zlxmid);
                        StringBuilder s = new StringBuilder();
                        s.AppendFormat("select 1 from BM_ZDMS00 a");
                        // JCMLID and the ids from SF_ZS_GETFLIDSTR are wrapped in commas, and each
                        // position row's JCMLID is searched for as ",id,". For example, ",5,12,3,"
                        // contains ",12," but not ",2,", so an id never matches inside a longer
                        // one.
                        s.AppendFormat(" where  exists (select 1 from BM_JCMLBW  where instr((select ',' || JCMLID || ',' || SF_ZS_GETFLIDSTR(JCMLID) || ',' from BM_ZLZD00 ");
                        s.AppendFormat("                      where ZLXMID = {0}),  ',' || JCMLID || ',') > 0 and BWBH00 = a.ZDMSH0)", zlxmid);
                        DataTable dt = OracleDataAccess.ExecuteDataSet(s.ToString()).Tables[0];
                        // When the probe finds matching positions, the same exists clause, which
                        // refers to a.ZDMSH0, becomes the picker's filter. When it finds none,
                        // both filter and order are cleared so the full list is offered.
                        if (dt != null && dt.Rows.Count > 0)
                        {
                            s = new StringBuilder();
                            s.AppendFormat("  exists (select 1 from BM_JCMLBW  where instr((select ',' || JCMLID || ',' || SF_ZS_GETFLIDSTR(JCMLID) || ',' from BM_ZLZD00 ");
                            s.AppendFormat("                      where ZLXMID = {0}),  ',' || JCMLID || ',') > 0 and BWBH00 = a.ZDMSH0)", zlxmid);
                            selBw.Setting.WhereClause = s.ToString();
                        }
                        else
                        {
                            selBw.Setting.WhereClause = "";
                            selBw.Setting.OrderClause = "";
                        }

                        
                    }
                    else
                    {
                        // A row without a treatment item drops the previous row's filter.
                        selBw.Setting.WhereClause = "";
                    }
                    // When system parameter YS_BWSFZDYSR is "Y", only space opens the picker.
                    // Other keys return unhandled with focus kept on txtZl, so they are typed into
                    // the cell.
                    if (SystemUtil.GetSystemParameter("YS_BWSFZDYSR") == "Y")
                    {
                        if (e.KeyChar == ' ')
                        {
                            selBw.Location = new Point(x, y);
                            selBw.Text = keyText;
                            selBw.txtSelectBox_DoubleClick(null, null);
                        }
                        else
                        {
                            txtZl.Focus();
                            return;
                        }
                    }
                    else
                    {
                        selBw.Location = new Point(x, y);
                        // Otherwise every key opens the picker, seeded with keyText; typing 'H'
                        // starts the search with "h".
                        selBw.Text = keyText;
                        selBw.txtSelectBox_DoubleClick(null, null);
                    }
                    e.Handled = true;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "诊疗输入法", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }
        /// <summary>
        /// Copies item id, unit (trimmed) and charge into the row; the charge goes into both
        /// dgvZl_Sfje00 and dgvZl_Xmje00. It sets dgvZl_Zkl000 to 1 and sets the quantity to 1 only
        /// when the quantity is still empty, so a quantity already entered is kept.
        /// </summary>
        private void selZl_OnValueChanged(object sender, EventArgs e)
        {
            txtZl.Text = selZl.ReturnObject["ZLXMJC"].ToString();
            dgvZl.CurrentRow.Cells["dgvZl_Zlxmid"].Value = selZl.ReturnObject["ZLXMID"].ToString();
            dgvZl.CurrentRow.Cells["dgvZl_Dw0000"].Value = selZl.ReturnObject["DW0000"].ToString().Trim();
            dgvZl.CurrentRow.Cells["dgvZl_Sfje00"].Value = Convert.ToString(selZl.ReturnObject["SFJE00"]);
            dgvZl.CurrentRow.Cells[dgvZl_Xmje00.Index].Value = Convert.ToString(selZl.ReturnObject["SFJE00"]);
            dgvZl.CurrentRow.Cells[dgvZl_Zkl000.Index].Value = 1;

            if (dgvZl.CurrentRow.Cells[dgvZl_Mcsl00.Name].Value == null)
            {
                dgvZl.CurrentRow.Cells[dgvZl_Mcsl00.Name].Value = 1;
            }

            // The cursor goes to the frequency column when it is shown, otherwise to the quantity.
            // Changing CurrentCell ends the edit, which commits the name written to txtZl.
            if (dgvZl_Pcmc00.Visible)
            {
                dgvZl.CurrentCell = dgvZl.CurrentRow.Cells[dgvZl_Pcmc00.Name];
            }
            else
            {
                dgvZl.CurrentCell = dgvZl.CurrentRow.Cells[dgvZl_Mcsl00.Name];
            }
            dgvZl.CurrentRow.Cells[dgvZl_Yzlb00.Name].Value = Convert.ToString(selZl.ReturnObject["LBBH00"]);
            // The dgvZl_Bbid00 combo list is rebuilt for the chosen item, filtered on zlxmid and
            // sfyx00='1'. The cell's value is set only after DataSource and members, so it is
            // matched against the new list.
            DataGridViewComboBoxCell dgvComCell = (DataGridViewComboBoxCell)dgvZl.CurrentRow.Cells[dgvZl_Bbid00.Index];
            long zlxmid;
            long.TryParse(selZl.ReturnObject["ZLXMID"].ToString(), out zlxmid);
            dgvComCell.DataSource = CommonHandler.getComboxList(null, null, "a.BBMC00", "a.BBID00", " bm_bbzd00 a,bm_jyxmbb b", " where a.bbid00=b.bbid00 and a.sfyx00='1' and zlxmid=" + zlxmid, " ", "-1", 0);
            dgvComCell.ValueMember = "Value";
            dgvComCell.DisplayMember = "Name";
            dgvZl.CurrentRow.Cells[dgvZl_Bbid00.Index].Value = Convert.ToString(selZl.ReturnObject["BBID00"]);
        }
        /// <summary>
        /// Stores the frequency name, id and ZQDW00, then moves to the quantity column.
        /// </summary>
        private void selZlpc_OnValueChanged(object sender, EventArgs e)
        {
            txtZl.Text = selZlpc.ReturnObject["PCMC00"].ToString();
            dgvZl.CurrentRow.Cells["dgvZl_Pcid00"].Value = selZlpc.ReturnObject["PCID00"].ToString();
            dgvZl.CurrentRow.Cells["dgvZl_Tsdw00"].Value = selZlpc.ReturnObject["ZQDW00"].ToString();
            dgvZl.CurrentCell = dgvZl.CurrentRow.Cells[dgvZl_Mcsl00.Name];
        }

        private void dgvZy_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            //// 键盘事件
            if (e.Control is TextBox)
            {
                if (txtZy != e.Control)
                {
                    txtZy = e.Control as TextBox;
                    txtZy.KeyPress -= new KeyPressEventHandler(txtZy_KeyPress);
                    txtZy.KeyPress += new KeyPressEventHandler(txtZy_KeyPress);
                }
                // Shortcuts are turned off on every edit, whichever dgvZy column is being edited.
                txtZy.ShortcutsEnabled = false;
            }
            else
            {
                txtZy = null;
            }
        }

        private void txtZy_KeyPress(object sender, KeyPressEventArgs e)
        {
            //// 键盘事件
            try
            {
                Rectangle rtg = dgvZy.GetCellDisplayRectangle(dgvZy.CurrentCell.ColumnIndex, dgvZy.CurrentCell.RowIndex, true);

                // Each dgvZy row holds three column groups (_1, _2, _3). A key in any name column
                // opens selZy, and a key in any usage column opens selXmyf.
                if (dgvZy.Columns[dgvZy.CurrentCell.ColumnIndex].Name == dgvZy_Ypmc00_1.Name
                    || dgvZy.Columns[dgvZy.CurrentCell.ColumnIndex].Name == dgvZy_Ypmc00_2.Name
                    || dgvZy.Columns[dgvZy.CurrentCell.ColumnIndex].Name == dgvZy_Ypmc00_3.Name)//药品名称
                {
                    if (e.KeyChar == 8)
                    {//退格键
                        txtZy.Text = "";
                        dgvZy.CurrentRow.Cells[dgvZy.CurrentCell.ColumnIndex].Value = null;
                        return;
                    }
                    selZy.Location = new Point(rtg.Location.X, rtg.Location.Y);
                    selZy.Text = "";

                    selZy.txtSelectBox_DoubleClick(null, null);

                    e.Handled = true;
                }
                else if (dgvZy.Columns[dgvZy.CurrentCell.ColumnIndex].Name == dgvZy_Xmyfmc_1.Name
                    || dgvZy.Columns[dgvZy.CurrentCell.ColumnIndex].Name == dgvZy_Xmyfmc_2.Name
                    || dgvZy.Columns[dgvZy.CurrentCell.ColumnIndex].Name == dgvZy_Xmyfmc_3.Name)//药品用法
                {
                    if (e.KeyChar == 8)
                    {//退格键
                        txtZy.Text = "";
                        dgvZy.CurrentRow.Cells[dgvZy.CurrentCell.ColumnIndex].Value = null;
                        return;
                    }
                    selXmyf.Location = new Point(rtg.Location.X, rtg.Location.Y);
                    selXmyf.Text = "";

                    selXmyf.txtSelectBox_DoubleClick(null, null);

                    e.Handled = true;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "中药输入法", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// The drug id is kept in the cell's Tag while the cell shows the name. This depends on
        /// column order name, dose, unit. With the name at index 0, CYL000 goes to index 1 and
        /// JLDW00 to index 2, and the cursor moves to index 1.
        /// </summary>
        private void selZy_OnValueChanged(object sender, EventArgs e)
        {
            txtZy.Text = selZy.ReturnObject["YDYPMC"].ToString();
            dgvZy.CurrentCell.Tag = selZy.ReturnObject["YPNM00"].ToString();

            dgvZy.CurrentRow.Cells[dgvZy.CurrentCell.ColumnIndex + 1].Value = selZy.ReturnObject["CYL000"].ToString();
            dgvZy.CurrentRow.Cells[dgvZy.CurrentCell.ColumnIndex + 2].Value = selZy.ReturnObject["JLDW00"].ToString();

            dgvZy.CurrentCell = dgvZy.CurrentRow.Cells[dgvZy.CurrentCell.ColumnIndex + 1];
        }

        /// <summary>
        /// The usage id is kept in the cell's Tag. From the last column the cursor goes to the next
        /// row's first name column; on the last row it stays put.
        /// </summary>
        private void selXmyf_OnValueChanged(object sender, EventArgs e)
        {
            txtZy.Text = selXmyf.ReturnObject["YPYFMC"].ToString();
            dgvZy.CurrentCell.Tag = selXmyf.ReturnObject["YFID00"].ToString();

            if (dgvZy.CurrentCell.ColumnIndex + 1 == dgvZy.Columns.Count)
            {
                if (dgvZy.CurrentRow.Index + 1 < dgvZy.Rows.Count)
                {
                    dgvZy.CurrentCell = dgvZy.Rows[dgvZy.CurrentRow.Index + 1].Cells[dgvZy_Ypmc00_1.Name];
                }
            }
            else
            {
                // A hidden next column is skipped. For example, usage at index 4 with column 5
                // hidden moves the cursor to index 6.
                if (dgvZy.CurrentRow.Cells[dgvZy.CurrentCell.ColumnIndex + 1].Visible)
                {
                    dgvZy.CurrentCell = dgvZy.CurrentRow.Cells[dgvZy.CurrentCell.ColumnIndex + 1];
                }
                else 
                {
                    dgvZy.CurrentCell = dgvZy.CurrentRow.Cells[dgvZy.CurrentCell.ColumnIndex + 2];
                }
            }
        }

        /// <summary>
        /// Renames the selected tree node to JBMC00 and saves the new name. The node's Name must
        /// hold an integer category id for Int32.Parse. The tree Text is changed before
        /// UpdateCategory is called.
        /// </summary>
        private void selJb_OnValueChanged(object sender, EventArgs e)
        {
            tvCategory.SelectedNode.Text = selJb.ReturnObject["JBMC00"].ToString();
            Xt_yzmblbHandler.UpdateCategory(new Xt_yzmblbDTO() { Mblbid = Int32.Parse(tvCategory.SelectedNode.Name), Mblbmc = tvCategory.SelectedNode.Text });
        }
    }
}
