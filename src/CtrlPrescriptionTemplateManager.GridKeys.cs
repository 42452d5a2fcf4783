/*
 * Handles keyboard input for the prescription template manager control. ProcessCmdKey sees command
 * keys before the focused control does. It saves a newly typed category in tvCategory when Space
 * is pressed during label editing, and it ends pending edits in the three grids when Enter is
 * pressed. KeyUp handlers move the current cell along a fixed column order in dgvXcy, dgvZl and
 * dgvZy. In dgvXcy, validating a cell recalculates the total through handler.CalculateGross. It
 * also copies usage values between a row and its neighbours flagged in Zb0000, so a run of flagged
 * rows ends up sharing those values. CaluateGross reads the selected tree node's Tag, so it needs
 * a saved category to be selected. Errors in ProcessCmdKey are shown in a message box, while
 * errors during validation and total calculation are silently swallowed.
 */
#region 命名空间
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using Com.Obvivio.PubSystem.ResidentControl;
using com.obvivio.his.model.emr.dto;
using Com.Obvivio.PubSystem.Common.Exceptions;
using Com.Obvivio.OutpatientEMR.Common.Handler;
using Com.Obvivio.PubSystem.Common.Handler;
using Com.Obvivio.PubSystem.Common.Util;
using Com.Obvivio.PubSystem.Common;
#endregion

namespace Com.Obvivio.OutpatientEMR.PrescriptionTemplateManager
{
    /// <summary>
    /// 处方模板管理控件
    /// </summary>
    public partial class CtrlPrescriptionTemplateManager : ResidentControl
    {

        #region 键盘事件
        /// <summary>
        /// Runs before the focused control handles the key; returning true consumes the key so
        /// neither the base class nor the control acts on it.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            try
            {
                // isReturn is rewritten on every command key, so it only ever reflects the most
                // recent key: true for Left or Shift+Tab, false for anything else.
                if (keyData == Keys.Left || keyData == (Keys.Tab | Keys.Shift))
                {
                    isReturn = true;
                }
                else
                {
                    isReturn = false;
                }
                // Space is intercepted only while the selected tree node's label is being edited,
                // so typing a space never reaches the label editor.
                if (keyData == Keys.Space && tvCategory.SelectedNode != null && tvCategory.SelectedNode.IsEditing == true)
                {
                    // A saved node has its Name set to the new category id further down, so this
                    // save branch runs once per node; pressing Space again later skips straight to
                    // the selJb step.
                    if (tvCategory.SelectedNode.Name == "")//只有一添加才走这个分支
                    {
                        Xt_yzmblbDTO lb = new Xt_yzmblbDTO();
                        // A top-level node has no parent, so the parent number is empty. A child
                        // node takes its parent number from its parent's Tag.
                        if (tvCategory.SelectedNode.Level == 0)
                        {
                            lb.Mblbbh = "";
                        }
                        else
                        {
                            // The parent's Tag must already hold a saved Xt_yzmblbDTO; if the cast
                            // yields null, the property access throws and the general catch below
                            // reports it.
                            lb.Mblbbh = (tvCategory.SelectedNode.Parent.Tag as Xt_yzmblbDTO).Mblbbh;
                        }
                        // The owner fields come from the control's own state, so the category is
                        // filed under whatever symbys, symbks and mbgs00 currently hold.
                        lb.Symbys = symbys;
                        lb.Symbks = symbks;
                        lb.Mbgs00 = mbgs00.ToString();
                        lb.Mblbmc = tvCategory.SelectedNode.Text;
                        // The date is stored as eight digits (year, month, day) and the time as
                        // HH:mm:ss, both taken from the local clock at the moment Space is
                        // pressed.
                        lb.Cjrq00 = DateTime.Now.ToString("yyyyMMdd");
                        lb.Cjsj00 = DateTime.Now.ToString("HH:mm:ss");
                        // The employee number is turned into text and parsed to int; a non-numeric
                        // value throws FormatException, which the general catch reports, and
                        // nothing is saved.
                        lb.Czy000 = int.Parse(CommonUIUtil.GetCurUserContext().getBm_ygbm00_ygbh00().ToString());
                        // The DTO returned by AddCategory replaces lb, so the lines after this
                        // read the Mblbid it carries rather than the one on the object that was
                        // sent.
                        lb = Xt_yzmblbHandler.AddCategory(lb);
                        // Storing the returned DTO in Tag lets CaluateGross and child categories
                        // read Mbfl00 and Mblbbh from this node later.
                        tvCategory.SelectedNode.Tag = lb;
                        // A non-empty Name marks the node as saved, which stops the add branch
                        // above from running for this node again.
                        tvCategory.SelectedNode.Name = lb.Mblbid.ToString();
                        // Refreshes the template grid now that the node stands for a stored
                        // category.
                        BindDgvTemplate();
                    }

                    // selJb is moved to the node's Bounds X and Y and cleared, then its
                    // double-click handler is called with null sender and arguments.
                    selJb.Location = new Point(tvCategory.SelectedNode.Bounds.X, tvCategory.SelectedNode.Bounds.Y);
                    selJb.Text = "";
                    selJb.txtSelectBox_DoubleClick(null, null);
                    // Consumes the Space whether or not a save happened.
                    return true;
                }
                else if (keyData == Keys.Return)
                {
                    // Commits any cell edit still open in all three grids first, so the typed
                    // values are in the cells before focus moves.
                    dgvXcy.EndEdit();
                    dgvZl.EndEdit();
                    dgvZy.EndEdit();
                    // The checks short-circuit: dgvZl is only tried if dgvXcy cannot take focus,
                    // and dgvZy only if neither can. When one of them accepts focus, Enter is
                    // consumed and the grid's own Enter handling does not run.
                    if (dgvXcy.Focus() || dgvZl.Focus() || dgvZy.Focus())
                    {
                        return true;
                    }
                }
                // Every other key, and Enter when no grid accepts focus, goes through the normal
                // base handling.
                return base.ProcessCmdKey(ref msg, keyData);
            }
            catch (ServiceException ex)
            {
                // A ServiceException shows its ErrMsg with ErrInfo as detail, and the key counts
                // as handled.
                MessageBoxX.Show(ex.ErrMsg, ex.ErrInfo, "错误信息", MessageBoxIconX.Error);
                return true;
            }
            catch (Exception ex)
            {
                // Any other exception shows its message with the full ToString as detail; the key
                // is still consumed, so a failing save never types the Space.
                MessageBoxX.Show(ex.Message, ex.ToString(), "错误信息", MessageBoxIconX.Error);
                return true;
            }
        }
        #endregion

        #region xcy 按键事件

        /// <summary>
        /// 计算西成药总量（当数量发生变化式调用）
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvXcy_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
            // Three independent checks run in order on the validated column. Whatever they throw,
            // such as a bad row index, is swallowed by the empty catch at the end.
            try
            {
                // A change to frequency (Pcmc00), dose (Jl0000) or Yysj00 recalculates the total
                // for the current row.
                if (dgvXcy.Columns[e.ColumnIndex].Name == dgvXcy_Pcmc00.Name || dgvXcy.Columns[e.ColumnIndex].Name == dgvXcy_Jl0000.Name || dgvXcy.Columns[e.ColumnIndex].Name == dgvXcy_Yysj00.Name)
                {
                    CaluateGross(dgvXcy.CurrentRow); //计算总量
                }
                // When the current row is flagged in Zb0000 and either that flag or Ypmc00 is
                // validated, the row takes Ypyfmc, Yfid00, Pcmc00, Pcid00, Yysj00 and Zqcs00 from
                // the row above.
                if (dgvXcy.Columns[e.ColumnIndex].Name == dgvXcy_Zb0000.Name || dgvXcy.Columns[e.ColumnIndex].Name == dgvXcy_Ypmc00.Name)
                {
                    // The check-box value is compared through its text, so only a value that
                    // prints as "True" counts as flagged; null or "False" does not.
                    if (dgvXcy.CurrentRow.Cells[dgvXcy_Zb0000.Name].Value != null && dgvXcy.CurrentRow.Cells[dgvXcy_Zb0000.Name].Value.ToString() == "True")
                    {
                        // On the first row prerowindex is -1, so Rows[-1] throws; the empty catch
                        // swallows it and nothing is copied.
                        int prerowindex = dgvXcy.CurrentRow.Index - 1;
                        // Each column is copied only when the source cell has a value, so a null
                        // above leaves the current row's value as it was.
                        if (dgvXcy.Rows[prerowindex].Cells[dgvXcy_Ypyfmc.Name].Value != null)
                        {
                            dgvXcy.CurrentRow.Cells[dgvXcy_Ypyfmc.Name].Value = dgvXcy.Rows[prerowindex].Cells[dgvXcy_Ypyfmc.Name].Value.ToString();
                        }
                        if (dgvXcy.Rows[prerowindex].Cells[dgvXcy_Yfid00.Name].Value != null)
                        {
                            dgvXcy.CurrentRow.Cells[dgvXcy_Yfid00.Name].Value = dgvXcy.Rows[prerowindex].Cells[dgvXcy_Yfid00.Name].Value.ToString();
                        }
                        if (dgvXcy.Rows[prerowindex].Cells[dgvXcy_Pcmc00.Name].Value != null)
                        {
                            dgvXcy.CurrentRow.Cells[dgvXcy_Pcmc00.Name].Value = dgvXcy.Rows[prerowindex].Cells[dgvXcy_Pcmc00.Name].Value.ToString();
                        }
                        if (dgvXcy.Rows[prerowindex].Cells[dgvXcy_Pcid00.Name].Value != null)
                        {
                            dgvXcy.CurrentRow.Cells[dgvXcy_Pcid00.Name].Value = dgvXcy.Rows[prerowindex].Cells[dgvXcy_Pcid00.Name].Value.ToString();
                        }
                        if (dgvXcy.Rows[prerowindex].Cells[dgvXcy_Yysj00.Name].Value != null)
                        {
                            dgvXcy.CurrentRow.Cells[dgvXcy_Yysj00.Name].Value = dgvXcy.Rows[prerowindex].Cells[dgvXcy_Yysj00.Name].Value.ToString();
                        }
                        if (dgvXcy.Rows[prerowindex].Cells[dgvXcy_Zqcs00.Name].Value != null)
                        {
                            dgvXcy.CurrentRow.Cells[dgvXcy_Zqcs00.Name].Value = dgvXcy.Rows[prerowindex].Cells[dgvXcy_Zqcs00.Name].Value.ToString();
                        }
                    }
                }
                // A change to Ypyfmc, Pcmc00 or Yysj00 spreads the current row's values down
                // through the flagged rows below it, then up if the current row is itself flagged.
                if (dgvXcy.Columns[e.ColumnIndex].Name == dgvXcy_Ypyfmc.Name || dgvXcy.Columns[e.ColumnIndex].Name == dgvXcy_Pcmc00.Name || dgvXcy.Columns[e.ColumnIndex].Name == dgvXcy_Yysj00.Name)
                {
                    // The loop stops before Rows.Count - 1, so the last row is never visited; for
                    // example, with 5 rows and the current row at index 1, only rows 2 and 3 are
                    // checked.
                    for (int rowIndex = dgvXcy.CurrentRow.Index + 1; rowIndex < dgvXcy.Rows.Count - 1; ++rowIndex)
                    {
                        // The first unflagged row ends the downward walk, so only the unbroken
                        // flagged run directly below the current row is updated.
                        if (dgvXcy.Rows[rowIndex].Cells[dgvXcy_Zb0000.Name].Value == null || dgvXcy.Rows[rowIndex].Cells[dgvXcy_Zb0000.Name].Value.ToString() == "False")
                            break;
                        if (dgvXcy.Rows[rowIndex].Cells[dgvXcy_Zb0000.Name].Value != null && dgvXcy.Rows[rowIndex].Cells[dgvXcy_Zb0000.Name].Value.ToString() == "True")
                        {
                            if (dgvXcy.CurrentRow.Cells[dgvXcy_Ypyfmc.Name].Value != null)
                            {
                                dgvXcy.Rows[rowIndex].Cells[dgvXcy_Ypyfmc.Name].Value = dgvXcy.CurrentRow.Cells[dgvXcy_Ypyfmc.Name].Value.ToString();
                            }
                            if (dgvXcy.CurrentRow.Cells[dgvXcy_Yfid00.Name].Value != null)
                            {
                                dgvXcy.Rows[rowIndex].Cells[dgvXcy_Yfid00.Name].Value = dgvXcy.CurrentRow.Cells[dgvXcy_Yfid00.Name].Value.ToString();
                            }
                            if (dgvXcy.CurrentRow.Cells[dgvXcy_Pcmc00.Name].Value != null)
                            {
                                dgvXcy.Rows[rowIndex].Cells[dgvXcy_Pcmc00.Name].Value = dgvXcy.CurrentRow.Cells[dgvXcy_Pcmc00.Name].Value.ToString();
                            }
                            if (dgvXcy.CurrentRow.Cells[dgvXcy_Pcid00.Name].Value != null)
                            {
                                dgvXcy.Rows[rowIndex].Cells[dgvXcy_Pcid00.Name].Value = dgvXcy.CurrentRow.Cells[dgvXcy_Pcid00.Name].Value.ToString();
                            }
                            if (dgvXcy.CurrentRow.Cells[dgvXcy_Yysj00.Name].Value != null)
                            {
                                dgvXcy.Rows[rowIndex].Cells[dgvXcy_Yysj00.Name].Value = dgvXcy.CurrentRow.Cells[dgvXcy_Yysj00.Name].Value.ToString();
                            }
                            // The downward copy also carries Yysjdw, which the upward copy below
                            // does not.
                            if (dgvXcy.CurrentRow.Cells[dgvXcy_Yysjdw.Name].Value != null)
                            {
                                dgvXcy.Rows[rowIndex].Cells[dgvXcy_Yysjdw.Name].Value = dgvXcy.CurrentRow.Cells[dgvXcy_Yysjdw.Name].Value.ToString();
                            }
                            if (dgvXcy.CurrentRow.Cells[dgvXcy_Zqcs00.Name].Value != null)
                            {
                                dgvXcy.Rows[rowIndex].Cells[dgvXcy_Zqcs00.Name].Value = dgvXcy.CurrentRow.Cells[dgvXcy_Zqcs00.Name].Value.ToString();
                            }
                            // Each updated row gets its total recalculated, because its frequency
                            // or Yysj00 may have just changed.
                            CaluateGross(dgvXcy.Rows[rowIndex]); //计算总量
                        }
                    }
                    // The upward copy runs only from a flagged row, since only a flagged row
                    // belongs to a group with the rows above it.
                    if (dgvXcy.CurrentRow.Cells[dgvXcy_Zb0000.Name].Value != null && dgvXcy.CurrentRow.Cells[dgvXcy_Zb0000.Name].Value.ToString() == "True")
                    {
                        // Each row is updated before its flag is checked, so the first unflagged
                        // row above is updated too before the walk stops. For example, with row 0
                        // unflagged, rows 1 and 2 flagged and row 2 edited, row 1 is updated and
                        // the walk goes on, then row 0 is updated and the walk stops.
                        for (int rowIndex = dgvXcy.CurrentRow.Index - 1; rowIndex >= 0; --rowIndex)
                        {
                            if (dgvXcy.CurrentRow.Cells[dgvXcy_Ypyfmc.Name].Value != null)
                            {
                                dgvXcy.Rows[rowIndex].Cells[dgvXcy_Ypyfmc.Name].Value = dgvXcy.CurrentRow.Cells[dgvXcy_Ypyfmc.Name].Value.ToString();
                            }
                            if (dgvXcy.CurrentRow.Cells[dgvXcy_Yfid00.Name].Value != null)
                            {
                                dgvXcy.Rows[rowIndex].Cells[dgvXcy_Yfid00.Name].Value = dgvXcy.CurrentRow.Cells[dgvXcy_Yfid00.Name].Value.ToString();
                            }
                            if (dgvXcy.CurrentRow.Cells[dgvXcy_Pcmc00.Name].Value != null)
                            {
                                dgvXcy.Rows[rowIndex].Cells[dgvXcy_Pcmc00.Name].Value = dgvXcy.CurrentRow.Cells[dgvXcy_Pcmc00.Name].Value.ToString();
                            }
                            if (dgvXcy.CurrentRow.Cells[dgvXcy_Pcid00.Name].Value != null)
                            {
                                dgvXcy.Rows[rowIndex].Cells[dgvXcy_Pcid00.Name].Value = dgvXcy.CurrentRow.Cells[dgvXcy_Pcid00.Name].Value.ToString();
                            }
                            if (dgvXcy.CurrentRow.Cells[dgvXcy_Yysj00.Name].Value != null)
                            {
                                dgvXcy.Rows[rowIndex].Cells[dgvXcy_Yysj00.Name].Value = dgvXcy.CurrentRow.Cells[dgvXcy_Yysj00.Name].Value.ToString();
                            }
                            CaluateGross(dgvXcy.Rows[rowIndex]); //计算总量
                            // The check comes after the copy on purpose, so that the unflagged row
                            // heading the group also receives the values.
                            if (dgvXcy.Rows[rowIndex].Cells[dgvXcy_Zb0000.Name].Value == null || dgvXcy.Rows[rowIndex].Cells[dgvXcy_Zb0000.Name].Value.ToString() == "False")
                                break;
                        }
                    }
                }
            }
            catch { }
        }
        /// <summary>
        /// 计算总量
        /// </summary>
        /// <param name="row"></param>
        private void CaluateGross(DataGridViewRow row)
        {
            // Fills Zsl000 with the total returned by handler.CalculateGross. Any exception leaves
            // the cell as it was.
            try
            {
                // If any of these cells is null, the row keeps its old Zsl000. Zhl000 and Zldw00
                // are not checked: a null there reaches the call as 0 and as an empty string.
                if (row.Cells[dgvXcy_Ypnm00.Name].Value == null || row.Cells[dgvXcy_Jl0000.Name].Value == null || row.Cells[dgvXcy_M2j000.Name].Value == null || row.Cells[dgvXcy_Pcid00.Name].Value == null || row.Cells[dgvXcy_Yysj00.Name].Value == null || row.Cells[dgvXcy_F2j000.Name].Value == null) return;
                // "1" is the default passed for any Mbfl00 other than the three listed below.
                string zylx = "1";
                // Needs a selected tree node whose Tag is a saved Xt_yzmblbDTO; with no selection,
                // or an unsaved node, the property access throws and the catch leaves the total
                // unchanged.
                Xt_yzmblbDTO lb = tvCategory.SelectedNode.Tag as Xt_yzmblbDTO;
                // Maps the category's Mbfl00 to the code passed as zylx: "01" gives "6", "00"
                // gives "5", "05" gives "3".
                switch (lb.Mbfl00)
                {
                    case "01"://中成药
                        zylx = "6";
                        break;
                    case "00"://西成药
                        zylx = "5";
                        break;
                    case "05"://西药制剂
                        zylx = "3";
                        break;
                }
                double zsl = 0;
                // Ypnm00 goes through long.Parse, and Pcid00 and Yysj00 through Convert.ToInt32; a
                // value that fails to convert throws and the total is not updated.
                Hashtable result = handler.CalculateGross(zylx, long.Parse(row.Cells[dgvXcy_Ypnm00.Name].Value.ToString()), Convert.ToDouble(row.Cells[dgvXcy_Jl0000.Name].Value), Convert.ToDouble(row.Cells[dgvXcy_Zhl000.Name].Value), Convert.ToString(row.Cells[dgvXcy_Zldw00.Name].Value), Convert.ToInt32(row.Cells[dgvXcy_Pcid00.Name].Value), Convert.ToInt32(row.Cells[dgvXcy_Yysj00.Name].Value), Convert.ToDouble(row.Cells[dgvXcy_F2j000.Name].Value));
                zsl = Convert.ToDouble(result["p_zsl000"]);
                row.Cells[dgvXcy_Zsl000.Name].Value = zsl;
            }
            catch (Exception) { }
        }
        /// <summary>
        /// 西成药键盘事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvXcy_KeyUp(object sender, KeyEventArgs e)
        {
            // Enter walks the row in this order: Zb0000, Ypmc00, Jl0000, Ypyfmc, Pcmc00, Yysj00,
            // Zsl000, Yyzf00, then Ypmc00 on the next row. Ypgg00, Jldw00, Yysjdw and Zldw00 move
            // on the same way as the column each shares a branch with.
            if (e.KeyCode == Keys.Return)
            {
                if (dgvXcy.Columns[dgvXcy.CurrentCell.ColumnIndex].Name == dgvXcy_Zb0000.Name)
                {
                    dgvXcy.CurrentCell = dgvXcy.CurrentRow.Cells[dgvXcy_Ypmc00.Name];
                }
                else if (dgvXcy.Columns[dgvXcy.CurrentCell.ColumnIndex].Name == dgvXcy_Ypmc00.Name || dgvXcy.Columns[dgvXcy.CurrentCell.ColumnIndex].Name == dgvXcy_Ypgg00.Name)
                {
                    dgvXcy.CurrentCell = dgvXcy.CurrentRow.Cells[dgvXcy_Jl0000.Name];
                }
                else if (dgvXcy.Columns[dgvXcy.CurrentCell.ColumnIndex].Name == dgvXcy_Jl0000.Name || dgvXcy.Columns[dgvXcy.CurrentCell.ColumnIndex].Name == dgvXcy_Jldw00.Name)
                {
                    dgvXcy.CurrentCell = dgvXcy.CurrentRow.Cells[dgvXcy_Ypyfmc.Name];
                }
                else if (dgvXcy.Columns[dgvXcy.CurrentCell.ColumnIndex].Name == dgvXcy_Ypyfmc.Name)
                {
                    dgvXcy.CurrentCell = dgvXcy.CurrentRow.Cells[dgvXcy_Pcmc00.Name];
                }
                else if (dgvXcy.Columns[dgvXcy.CurrentCell.ColumnIndex].Name == dgvXcy_Pcmc00.Name)
                {
                    dgvXcy.CurrentCell = dgvXcy.CurrentRow.Cells[dgvXcy_Yysj00.Name];
                }
                else if (dgvXcy.Columns[dgvXcy.CurrentCell.ColumnIndex].Name == dgvXcy_Yysj00.Name || dgvXcy.Columns[dgvXcy.CurrentCell.ColumnIndex].Name == dgvXcy_Yysjdw.Name)
                {
                    dgvXcy.CurrentCell = dgvXcy.CurrentRow.Cells[dgvXcy_Zsl000.Name];
                }
                else if (dgvXcy.Columns[dgvXcy.CurrentCell.ColumnIndex].Name == dgvXcy_Zsl000.Name || dgvXcy.Columns[dgvXcy.CurrentCell.ColumnIndex].Name == dgvXcy_Zldw00.Name)
                {
                    dgvXcy.CurrentCell = dgvXcy.CurrentRow.Cells[dgvXcy_Yyzf00.Name];
                }
                else if (dgvXcy.Columns[dgvXcy.CurrentCell.ColumnIndex].Name == dgvXcy_Yyzf00.Name)
                {
                    // On the last row, Enter in Yyzf00 leaves the current cell where it is.
                    if (dgvXcy.CurrentRow.Index + 1 < dgvXcy.Rows.Count)
                    {
                        dgvXcy.CurrentCell = dgvXcy.Rows[dgvXcy.CurrentRow.Index + 1].Cells[dgvXcy_Ypmc00.Name];
                    }
                }
            }
        }
        #endregion

        #region Zl 按键事件
        /// <summary>
        /// Zl 键盘事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvZl_KeyUp(object sender, KeyEventArgs e)
        {
            // Enter walks Clbz00, Zlxmjc, Pcmc00, Mcsl00, Ts0000, Bz0000, then Zlxmjc on the next
            // row. Dw0000 and Tsdw00 move on like Mcsl00 and Ts0000.
            if (e.KeyCode == Keys.Return)
            {
                if (dgvZl.Columns[dgvZl.CurrentCell.ColumnIndex].Name == dgvZl_Clbz00.Name)
                {
                    dgvZl.CurrentCell = dgvZl.CurrentRow.Cells[dgvZl_Zlxmjc.Name];
                }
                else if (dgvZl.Columns[dgvZl.CurrentCell.ColumnIndex].Name == dgvZl_Zlxmjc.Name)
                {
                    // Pcmc00 may be hidden, and making a hidden cell current throws
                    // InvalidOperationException, so the walk jumps straight to Mcsl00 instead.
                    if (dgvZl_Pcmc00.Visible)
                    {
                        dgvZl.CurrentCell = dgvZl.CurrentRow.Cells[dgvZl_Pcmc00.Name];
                    }
                    else
                    {
                        dgvZl.CurrentCell = dgvZl.CurrentRow.Cells[dgvZl_Mcsl00.Name];
                    }
                }
                else if (dgvZl.Columns[dgvZl.CurrentCell.ColumnIndex].Name == dgvZl_Pcmc00.Name)
                {
                    dgvZl.CurrentCell = dgvZl.CurrentRow.Cells[dgvZl_Mcsl00.Name];
                }
                else if (dgvZl.Columns[dgvZl.CurrentCell.ColumnIndex].Name == dgvZl_Mcsl00.Name || dgvZl.Columns[dgvZl.CurrentCell.ColumnIndex].Name == dgvZl_Dw0000.Name)
                {
                    // Ts0000 is skipped the same way when hidden, going straight to Bz0000.
                    if (dgvZl_Ts0000.Visible)
                    {
                        dgvZl.CurrentCell = dgvZl.CurrentRow.Cells[dgvZl_Ts0000.Name];
                    }
                    else
                    {
                        dgvZl.CurrentCell = dgvZl.CurrentRow.Cells[dgvZl_Bz0000.Name];
                    }
                }
                else if (dgvZl.Columns[dgvZl.CurrentCell.ColumnIndex].Name == dgvZl_Ts0000.Name || dgvZl.Columns[dgvZl.CurrentCell.ColumnIndex].Name == dgvZl_Tsdw00.Name)
                {
                    dgvZl.CurrentCell = dgvZl.CurrentRow.Cells[dgvZl_Bz0000.Name];
                }
                else if (dgvZl.Columns[dgvZl.CurrentCell.ColumnIndex].Name == dgvZl_Bz0000.Name)
                {
                    // Bz0000 on the last row keeps the current cell in place.
                    if (dgvZl.CurrentRow.Index + 1 < dgvZl.Rows.Count)
                    {
                        dgvZl.CurrentCell = dgvZl.Rows[dgvZl.CurrentRow.Index + 1].Cells[dgvZl_Zlxmjc.Name];
                    }
                }
            }
        }
        #endregion

        #region Zy
        /// <summary>
        /// Zy 键盘事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvZy_KeyUp(object sender, KeyEventArgs e)
        {
            // Each row holds three entries of Ypmc00, Jl0000 and Xmyfmc, numbered _1 to _3, and
            // Enter walks them in that order. For example, Xmyfmc_1 moves to Ypmc00_2, and each
            // Jldw00 column moves on like its Jl0000.
            if (e.KeyCode == Keys.Return)
            {
                if (dgvZy.Columns[dgvZy.CurrentCell.ColumnIndex].Name == dgvZy_Ypmc00_1.Name)
                {
                    dgvZy.CurrentCell = dgvZy.CurrentRow.Cells[dgvZy_Jl0000_1.Name];
                }
                else if (dgvZy.Columns[dgvZy.CurrentCell.ColumnIndex].Name == dgvZy_Jl0000_1.Name || dgvZy.Columns[dgvZy.CurrentCell.ColumnIndex].Name == dgvZy_Jldw00_1.Name)
                {
                    dgvZy.CurrentCell = dgvZy.CurrentRow.Cells[dgvZy_Xmyfmc_1.Name];
                }
                else if (dgvZy.Columns[dgvZy.CurrentCell.ColumnIndex].Name == dgvZy_Xmyfmc_1.Name)
                {
                    dgvZy.CurrentCell = dgvZy.CurrentRow.Cells[dgvZy_Ypmc00_2.Name];
                }
                else if (dgvZy.Columns[dgvZy.CurrentCell.ColumnIndex].Name == dgvZy_Ypmc00_2.Name)
                {
                    dgvZy.CurrentCell = dgvZy.CurrentRow.Cells[dgvZy_Jl0000_2.Name];
                }
                else if (dgvZy.Columns[dgvZy.CurrentCell.ColumnIndex].Name == dgvZy_Jl0000_2.Name || dgvZy.Columns[dgvZy.CurrentCell.ColumnIndex].Name == dgvZy_Jldw00_2.Name)
                {
                    dgvZy.CurrentCell = dgvZy.CurrentRow.Cells[dgvZy_Xmyfmc_2.Name];
                }
                else if (dgvZy.Columns[dgvZy.CurrentCell.ColumnIndex].Name == dgvZy_Xmyfmc_2.Name)
                {
                    dgvZy.CurrentCell = dgvZy.CurrentRow.Cells[dgvZy_Ypmc00_3.Name];
                }
                else if (dgvZy.Columns[dgvZy.CurrentCell.ColumnIndex].Name == dgvZy_Ypmc00_3.Name)
                {
                    dgvZy.CurrentCell = dgvZy.CurrentRow.Cells[dgvZy_Jl0000_3.Name];
                }
                else if (dgvZy.Columns[dgvZy.CurrentCell.ColumnIndex].Name == dgvZy_Jl0000_3.Name || dgvZy.Columns[dgvZy.CurrentCell.ColumnIndex].Name == dgvZy_Jldw00_3.Name)
                {
                    dgvZy.CurrentCell = dgvZy.CurrentRow.Cells[dgvZy_Xmyfmc_3.Name];
                }
                else if (dgvZy.Columns[dgvZy.CurrentCell.ColumnIndex].Name == dgvZy_Xmyfmc_3.Name)
                {
                    // After Xmyfmc_3, Enter goes to Ypmc00_1 on the next row if there is one;
                    // otherwise the current cell stays where it is.
                    if (dgvZy.CurrentRow.Index + 1 < dgvZy.Rows.Count)
                    {
                        dgvZy.CurrentCell = dgvZy.Rows[dgvZy.CurrentRow.Index + 1].Cells[dgvZy_Ypmc00_1.Name];
                    }
                }
            }
        }
        #endregion
    }
}
