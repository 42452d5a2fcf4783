/*
 * Saves the current prescription or item lines as a template, and maintains the category tree and
 * owner scope the templates are filed under. btnSave_Click takes a template id in one of two ways:
 * it creates a new template header through SaveYzmb when no template row is selected, or it reads
 * the id from the selected row. It then turns the lines into detail DTOs, either from listSave or
 * from a prescription loaded by cflsh0, and passes them to a handler in one batch. The category
 * handlers share two conventions. A node's Name holds the category id and its Tag holds the
 * category code, and a node with a null Tag is not yet stored. New categories take their owner
 * from mbgs00, symbys and symbks, which rbUser_CheckedChanged sets.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using com.obvivio.his.model.emr.dto;
using Com.Obvivio.OutpatientEMR.Common.Handler;
using Com.Obvivio.PubSystem.Common;
using Com.Obvivio.PubSystem.Common.Data;
using Com.Obvivio.PubSystem.Common.Exceptions;
using Com.Obvivio.PubSystem.Common.Util;
using Com.Obvivio.OutpatientEMR.Common;
using Com.Obvivio.PubSystem.Common.Controls.DataGridView;
using Com.Obvivio.PubSystem.Common.Controls;
namespace Com.Obvivio.OutpatientEMR.PrescriptionTemplateManager
{
	public partial class FrmPrescriptionTemplateQuote : Form
	{
		/// <summary>
		/// Runs as a one-shot save: after a success it sets saved and disables the buttons, and it
		/// then re-selects the template so its new content shows.
		/// </summary>
		private void btnSave_Click(object sender, EventArgs e)
		{
			try
			{
				// Once saved is set, later clicks return before touching any data.
				if (this.saved)
				{
					return;
				}
				int templateId = 0;
				// With no selected template row, the click creates a new template first, so a name
				// is required before anything is written.
				if (this.dgvTemplate_tree.CurrentCell == null)
				{
					if (this.txtMbmc00.Text.Trim() == "")
					{
						MessageBox.Show("请填写模板名称！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
						this.txtMbmc00.Focus();
						return;
					}
					this.SaveYzmb();
					// SaveYzmb leaves the new template's id in the name box's Tag, which is the
					// only way it hands the id back.
					templateId = Convert.ToInt32(this.txtMbmc00.Tag);
				}
				if (templateId == 0)
				{
					// The first tab lists templates in the tree grid and the other tab in the flat
					// grid. The id comes from whichever one is showing.
					if (this.superTabControl1.SelectedTabIndex == 0)
					{
						if (this.dgvTemplate_tree.CurrentRow != null && this.dgvTemplate_tree.CurrentRow.Cells["tree_Mbid00"].Value != null)
						{
							templateId = Convert.ToInt32(this.dgvTemplate_tree.CurrentRow.Cells["tree_Mbid00"].Value);
						}
					}
					else if (this.dgvTemplate_grid.CurrentRow != null && this.dgvTemplate_grid.CurrentRow.Cells["grid_Mbid00"].Value != null)
					{
						templateId = Convert.ToInt32(this.dgvTemplate_grid.CurrentRow.Cells["grid_Mbid00"].Value);
					}
				}
				if (templateId == 0)
				{
					MessageBox.Show("请选择模板！", "另存为模板", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
					return;
				}
				int groupNumber = 0;
				int orderNumber = 0;
				// groupNumber ends as the group number of the last filled row in dgvXcy, stopping at the
				// first empty row. New groups are numbered after it.
				foreach (DataGridViewRow row in this.dgvXcy.Rows)
				{
					if (row.Cells[this.dgvXcy_Zbbh00.Name].Value == null)
					{
						break;
					}
					groupNumber = Convert.ToInt32(row.Cells["dgvXcy_Zbbh00"].Value);
				}
				if (this.sXsMbnr == "6")
				{
					// orderNumber becomes the last existing order number plus one, so appended rows
					// continue the sequence. For existing 1, 2, 3 it starts at 4. With no rows it
					// stays 0.
					foreach (DataGridViewRow row in this.dgvXcy.Rows)
					{
						if (row.Cells[this.dgvXcy_Znxh00.Name].Value == null)
						{
							break;
						}
						orderNumber = Convert.ToInt32(row.Cells["dgvXcy_Znxh00"].Value);
						orderNumber++;
					}
				}
				else
				{
					// Other content kinds continue the order sequence of dgvZy under the same
					// rule: last value plus one, stopping at the first empty row.
					foreach (DataGridViewRow row in this.dgvZy.Rows)
					{
						if (row.Cells[this.dgvZy_Znxh00.Name].Value == null)
						{
							break;
						}
						orderNumber = Convert.ToInt32(row.Cells["dgvZy_Znxh00"].Value);
						orderNumber++;
					}
				}
				// Content kinds "0", "1", "2" and "6" are saved as drug detail lines. Every other
				// kind is saved as clinical item lines.
				if (this.sXsMbnr == "0" || this.sXsMbnr == "1" || this.sXsMbnr == "2" || this.sXsMbnr == "6")
				{
					ArrayList list = new ArrayList();
					// Lines on screen take precedence. The prescription serial cflsh0 is read only
					// when there is no listSave grid.
					if (this.listSave != null)
					{
						foreach (DataGridViewRow row in this.listSave.Rows)
						{
							// Rows without a drug code are skipped and do not use up an order
							// number.
							if (row.Cells["Ypnm00"].Value != null)
							{
								Xt_ypmbmxDTO xt_ypmbmxDTO = new Xt_ypmbmxDTO();
								xt_ypmbmxDTO.Mbid00 = templateId;
								if (this.sXsMbnr == "6")
								{
									xt_ypmbmxDTO.Yplb00 = "0";
									if (row.Cells["Yfid00"].Value != null)
									{
										xt_ypmbmxDTO.Yfid00 = row.Cells["Yfid00"].Value.ToString();
									}
									if (row.Cells["Pcid00"].Value != null && row.Cells["Pcid00"].Value.ToString() != "")
									{
										xt_ypmbmxDTO.Pcid00 = Convert.ToInt32(row.Cells["Pcid00"].Value);
									}
									if (row.Cells["Ypnm00"].Value != null)
									{
										xt_ypmbmxDTO.Ypnm00 = Convert.ToInt64(row.Cells["Ypnm00"].Value.ToString());
									}
									// Zb0000 is "1" when this row continues a group or the next
									// row continues it, so the first row of a group is flagged
									// too. For A, B (marked), C, the rows A and B get "1" and C
									// gets "0".
									if (Convert.ToString(row.Cells["ZB0000"].Value) == "True" || (row.Index + 1 < this.listSave.Rows.Count && Convert.ToString(this.listSave.Rows[row.Index + 1].Cells["ZB0000"].Value) == "True"))
									{
										xt_ypmbmxDTO.Zb0000 = "1";
									}
									else
									{
										xt_ypmbmxDTO.Zb0000 = "0";
									}
									// A new group number starts on the first row and on every row
									// not marked as a continuation. For A, B (marked), C with groupNumber
									// = 4, A and B get 5 and C gets 6.
									if (row.Index == 0 || Convert.ToString(row.Cells["ZB0000"].Value) != "True")
									{
										groupNumber++;
									}
									xt_ypmbmxDTO.Zbbh00 = groupNumber;
									xt_ypmbmxDTO.Znxh00 = orderNumber;
									orderNumber++;
									if (row.Cells["Ypmc00"].Value != null)
									{
										xt_ypmbmxDTO.Ypmc00 = row.Cells["Ypmc00"].Value.ToString();
									}
									double doseFactor = 1.0;
									// The unit chosen for the dose picks the factor that converts
									// the entered amount. For example, an amount of 2 in unit
									// ZJJLDW with ZJJL2J = 0.5 stores Jl0000 = 1.0. An unlisted
									// unit keeps the factor 1.0. A null unit cell throws, which
									// ends the save after any header SaveYzmb already created.
									switch (row.Cells["JLDW00"].Value.ToString())
									{
										case "JLDW00":
											doseFactor = 1.0;
											break;
										case "ZJJLDW":
											doseFactor = Convert.ToDouble(row.Cells["ZJJL2J"].Value);
											break;
										case "MZFYDW":
											doseFactor = Convert.ToDouble(row.Cells["M2J000"].Value);
											break;
										case "DW0000":
										case "MZKFDW":
											doseFactor = Convert.ToDouble(row.Cells["F2J000"].Value);
											break;
									}
									// An empty dose is stored as 1.0, not left unset.
									if (row.Cells["Csl000"].Value != null && row.Cells["Csl000"].Value.ToString() != "")
									{
										xt_ypmbmxDTO.Jl0000 = Convert.ToDouble(row.Cells["Csl000"].Value) * doseFactor;
									}
									else
									{
										xt_ypmbmxDTO.Jl0000 = 1.0;
									}
									if (row.Cells["Yysj00"].Value != null && row.Cells["Yysj00"].Value.ToString() != "")
									{
										xt_ypmbmxDTO.Yysj00 = Convert.ToInt32(row.Cells["Yysj00"].Value);
									}
									if (row.Cells["Yysjdw"].Value != null)
									{
										xt_ypmbmxDTO.Yysjdw = row.Cells["Yysjdw"].Value.ToString().Trim();
									}
									// The total quantity is converted the same way through its own
									// unit. For example, 3 in KCDW00 with K2J000 = 10 stores 30.
									double quantityFactor = 1.0;
									switch (row.Cells["CFDW00"].Value.ToString())
									{
										case "JLDW00":
											quantityFactor = 1.0;
											break;
										case "ZJJLDW":
											quantityFactor = Convert.ToDouble(row.Cells["ZJJL2J"].Value);
											break;
										case "CFDW00":
										case "MZFYDW":
											quantityFactor = Convert.ToDouble(row.Cells["M2J000"].Value);
											break;
										case "MZKFDW":
											quantityFactor = Convert.ToDouble(row.Cells["F2J000"].Value);
											break;
										case "KCDW00":
											quantityFactor = Convert.ToDouble(row.Cells["K2J000"].Value);
											break;
									}
									// The quantity is stored only when Zhl000 is also filled,
									// although only Ypzsl0 enters the product.
									if (row.Cells["Ypzsl0"].Value != null && row.Cells["Zhl000"].Value != null)
									{
										xt_ypmbmxDTO.Ypzsl0 = Convert.ToDouble(row.Cells["Ypzsl0"].Value) * quantityFactor;
									}
									if (row.Cells["Cfdw00"].Value != null)
									{
										// FormattedValue gives the text the combo box displays, so
										// the unit name is stored rather than the code behind it.
										xt_ypmbmxDTO.Zldw00 = ((DataGridViewComboBoxCell)row.Cells["Cfdw00"]).FormattedValue.ToString();
									}
									if (row.Cells["Yyzf00"].Value != null)
									{
										xt_ypmbmxDTO.Yyzf00 = row.Cells["Yyzf00"].Value.ToString();
									}
								}
								else
								{
									// Lines of the other drug kinds carry no group numbers. Only
									// the order number advances.
									xt_ypmbmxDTO.Yplb00 = "1";
									if (row.Cells["Ypnm00"].Value != null)
									{
										xt_ypmbmxDTO.Ypnm00 = Convert.ToInt64(row.Cells["Ypnm00"].Value.ToString());
									}
									if (row.Cells["Ypmc00"].Value != null)
									{
										xt_ypmbmxDTO.Ypmc00 = row.Cells["Ypmc00"].Value.ToString();
									}
									if (row.Cells["Csl000"].Value != null)
									{
										xt_ypmbmxDTO.Jl0000 = Convert.ToDouble(row.Cells["Csl000"].Value);
									}
									if (row.Cells["Xmyfmc"].Value != null)
									{
										xt_ypmbmxDTO.Xmyfmc = row.Cells["Xmyfmc"].Value.ToString();
									}
									// The days come from the form's single text box, so every line
									// gets the same value. Text that does not parse leaves Ts0000
									// unset.
									if (int.TryParse(this.txtTs.Text.Trim(), out int days))
									{
										xt_ypmbmxDTO.Ts0000 = days;
									}
									if (row.Cells["Xmyfid"].Value != null)
									{
										xt_ypmbmxDTO.Yfid00 = row.Cells["Xmyfid"].Value.ToString();
									}
									if (row.Cells["Yyzf00"].Value != null)
									{
										xt_ypmbmxDTO.Yyzf00 = row.Cells["Yyzf00"].Value.ToString();
									}
									if (row.Cells["Ypzsl0"].Value != null)
									{
										xt_ypmbmxDTO.Ypzsl0 = Convert.ToDouble(row.Cells["Ypzsl0"].Value);
									}
									if (row.Cells["CFDW00"].Value != null)
									{
										xt_ypmbmxDTO.Zldw00 = row.Cells["CFDW00"].Value.ToString();
									}
									// When both usage cells are filled, this later assignment
									// replaces the value set from Yyzf00 above.
									if (row.Cells["YYZF00"].Value != null)
									{
										xt_ypmbmxDTO.Yyzf00 = row.Cells["YYZF00"].Value.ToString();
									}
									xt_ypmbmxDTO.Znxh00 = orderNumber;
									orderNumber++;
								}
								list.Add(xt_ypmbmxDTO);
							}
						}
					}
					else if (!string.IsNullOrEmpty(this.cflsh0))
					{
						if (this.sXsMbnr == "6")
						{
							// The serial is put into the SQL text with single quotes doubled, so a
							// quote in it cannot end the literal.
							string cmdText = "select a.ypdlbh,b.yfid00,b.pcid00,b.ypnm00,b.zb0000,b.ypmc00,b.csl000,b.f2j000,b.yysj00,b.yysjdw,b.ypzsl0,b.zhl000,b.cfdw00,b.yyzf00 from ys_cfxxb0 a,ys_cfmx00 b where a.cflsh0=b.cflsh0 and a.cflsh0='" + this.cflsh0.Replace("'", "''") + "'";
							DataTable dataTable = OracleDataAccess.ExecuteDataSet(cmdText).Tables[0];
							int rowIndex = 0;

							foreach (DataRow dataRow in dataTable.Rows)
							{
								Xt_ypmbmxDTO xt_ypmbmxDTO = new Xt_ypmbmxDTO();
								xt_ypmbmxDTO.Mbid00 = templateId;
								xt_ypmbmxDTO.Yplb00 = "0";
								xt_ypmbmxDTO.Yfid00 = dataRow["Yfid00"] + "";
								xt_ypmbmxDTO.Pcid00 = Convert.ToInt32(dataRow["Pcid00"]);
								xt_ypmbmxDTO.Ypnm00 = Convert.ToInt64(dataRow["Ypnm00"]);
								// A line is flagged as grouped when its zb0000 equals that of
								// either neighbour. For zb0000 values 7, 7, 8 the flags are "1",
								// "1", "0".
								if (dataRow["zb0000"] != null && ((rowIndex > 0 && dataRow["Zb0000"].Equals(dataTable.Rows[rowIndex - 1]["Zb0000"])) || (rowIndex < dataTable.Rows.Count - 1 && dataRow["Zb0000"].Equals(dataTable.Rows[rowIndex + 1]["Zb0000"]))))
								{
									xt_ypmbmxDTO.Zb0000 = "1";
								}
								else
								{
									xt_ypmbmxDTO.Zb0000 = "0";
								}
								// A new group number starts on the first line and wherever zb0000
								// changes. With groupNumber = 4, the values 7, 7, 8 get the groups
								// 5, 5, 6.
								if (rowIndex == 0 || !dataRow["Zb0000"].Equals(dataTable.Rows[rowIndex - 1]["Zb0000"]))
								{
									groupNumber++;
								}
								xt_ypmbmxDTO.Zbbh00 = groupNumber;
								xt_ypmbmxDTO.Znxh00 = orderNumber;
								orderNumber++;
								xt_ypmbmxDTO.Ypmc00 = dataRow["Ypmc00"].ToString();
								// The stored dose is the prescribed amount times f2j000. For
								// example, 2 × 0.5 stores 1.0.
								xt_ypmbmxDTO.Jl0000 = Convert.ToDouble(dataRow["Csl000"]) * Convert.ToDouble(dataRow["f2j000"]);
								// A missing time value is stored as null instead of going through
								// Convert.
								xt_ypmbmxDTO.Yysj00 = dataRow["Yysj00"] == DBNull.Value ? null : new int?(Convert.ToInt32(dataRow["Yysj00"]));
								xt_ypmbmxDTO.Yysjdw = dataRow["Yysjdw"].ToString().Trim();
								xt_ypmbmxDTO.Ypzsl0 = Convert.ToDouble(dataRow["Ypzsl0"]) * Convert.ToDouble(dataRow["zhl000"]);
								xt_ypmbmxDTO.Zldw00 = dataRow["cfdw00"].ToString();
								xt_ypmbmxDTO.Yyzf00 = dataRow["Yyzf00"] + "";
								list.Add(xt_ypmbmxDTO);
								rowIndex++;
							}
						}
						else
						{
							// This query also reads zyts00 from the prescription header, so each
							// line takes the prescription's own days.
							string cmdText = "select b.Ypnm00,b.ypmc00,b.csl000,b.xmyfmc,a.zyts00,b.xmyfid,b.yyzf00,b.ypzsl0,b.cfdw00 from ys_cfxxb0 a,ys_cfmx00 b where a.cflsh0=b.cflsh0 and a.cflsh0='" + this.cflsh0.Replace("'", "''") + "'";
							DataTable dataTable = OracleDataAccess.ExecuteDataSet(cmdText).Tables[0];
							int rowIndex = 0;
							foreach (DataRow dataRow in dataTable.Rows)
							{
								Xt_ypmbmxDTO xt_ypmbmxDTO = new Xt_ypmbmxDTO();
								xt_ypmbmxDTO.Mbid00 = templateId;
								xt_ypmbmxDTO.Yplb00 = "1";
								xt_ypmbmxDTO.Ypnm00 = Convert.ToInt64(dataRow["Ypnm00"]);
								xt_ypmbmxDTO.Ypmc00 = dataRow["Ypmc00"].ToString();
								xt_ypmbmxDTO.Jl0000 = Convert.ToDouble(dataRow["Csl000"]);
								xt_ypmbmxDTO.Xmyfmc = dataRow["Xmyfmc"] + "";
								xt_ypmbmxDTO.Ts0000 = Convert.ToInt32(dataRow["zyts00"]);
								xt_ypmbmxDTO.Yfid00 = dataRow["Xmyfid"] + "";
								xt_ypmbmxDTO.Yyzf00 = dataRow["Yyzf00"] + "";
								xt_ypmbmxDTO.Ypzsl0 = Convert.ToDouble(dataRow["Ypzsl0"]);
								xt_ypmbmxDTO.Zldw00 = dataRow["CFDW00"].ToString();
								xt_ypmbmxDTO.Znxh00 = orderNumber;
								orderNumber++;
								list.Add(xt_ypmbmxDTO);
							}
						}
					}
					// The handler is called only when at least one line was built. An empty source
					// saves no lines but still marks the template as saved below.
					if (list.Count > 0)
					{
						new Xt_ypmbmxHandler().AddUpdateDrug(list);
					}
				}
				else
				{
					ArrayList list = new ArrayList();
					foreach (DataGridViewRow row in this.listSave.Rows)
					{
						if (row.Cells["Zlxmid"].Value != null)
						{
							Xt_zlmbmxDTO xt_zlmbmxDTO = new Xt_zlmbmxDTO();
							// Each item line starts with Clbz00 "0" and display order 0.
							xt_zlmbmxDTO.Clbz00 = "0";
							xt_zlmbmxDTO.Mbid00 = templateId;
							xt_zlmbmxDTO.Zlxmid = Convert.ToInt32(row.Cells["Zlxmid"].Value);
							xt_zlmbmxDTO.Zlxmjc = row.Cells["Zlxmjc"].Value.ToString();
							xt_zlmbmxDTO.Mcsl00 = Convert.ToDouble(row.Cells["Sl0000"].Value);
							if (row.Cells["Dw0000"].Value != null)
							{
								xt_zlmbmxDTO.Dw0000 = row.Cells["Dw0000"].Value.ToString();
							}
							xt_zlmbmxDTO.Xsxh00 = 0;
							// A Bbid00 of "-1" or empty means no specimen was chosen. Otherwise
							// both the id and the text the cell displays are kept.
							if (Convert.ToString(row.Cells["Bbid00"].Value) != "-1" && Convert.ToString(row.Cells["Bbid00"].Value) != "")
							{
								xt_zlmbmxDTO.Bbid00 = Convert.ToString(row.Cells["Bbid00"].Value);
								xt_zlmbmxDTO.Bb0000 = Convert.ToString(row.Cells["Bbid00"].FormattedValue);
							}
							// With YS_SFXMKQYY on, a row whose Fjdjbz is "9" is saved as a charge
							// item: its id and name go to the Sfxm fields, the clinical item id is
							// cleared to 0, Zlxmjc becomes a single space and the kind becomes 2.
							if (this.YS_SFXMKQYY == "Y")
							{
								if (Convert.ToString(row.Cells["Fjdjbz"].Value) == "9")
								{
									xt_zlmbmxDTO.Zlsfbz = "1";
									xt_zlmbmxDTO.Sfxmid = (long)Convert.ToInt32(row.Cells["Sfxmid"].Value);
									xt_zlmbmxDTO.Sfxmmc = Convert.ToString(row.Cells["Zlxmjc"].Value);
									xt_zlmbmxDTO.Zlxmid = 0;
									xt_zlmbmxDTO.Zlxmjc = " ";
									xt_zlmbmxDTO.Yzlb00 = 2;
								}
								else
								{
									xt_zlmbmxDTO.Zlsfbz = "0";
								}
							}
							// Rows not turned into charge items default to kind 5.
							if (!xt_zlmbmxDTO.Yzlb00.HasValue)
								xt_zlmbmxDTO.Yzlb00 = 5;
							xt_zlmbmxDTO.Xmzk00 = Convert.ToDouble(row.Cells["clm_xmzk00"].Value);
							// The body part name is stored only when YS_XMMBLCWSFBCBW is "Y". The
							// parameter is read again for each row.
							if (SystemUtil.GetSystemParameter("YS_XMMBLCWSFBCBW") == "Y")
							{
								xt_zlmbmxDTO.Bwmc00 = Convert.ToString(row.Cells["BWMC00"].Value);
							}
							list.Add(xt_zlmbmxDTO);
						}
					}
					if (list.Count > 0)
					{
						Xt_zlmbmxHandler.AddUpdateClinics(list);
					}
				}
				// This step is reached only after all detail lines are stored. The flag and the
				// disabled buttons stop a second save from this form.
				this.saved = true;
				this.btnAdd.Enabled = false;
				this.btnSave.Enabled = false;
				// The template's content flag is updated by id after the lines are stored and
				// before the grids are rebound, so the rebind shows the new flag.
				this.handler.SetMBNRBZ(templateId);
				this.BindDgv();
				// The rebind drops the selection, so the saved template's row is found by id and
				// made current, and its content is loaded into the detail grid.
				foreach (DataGridViewRow row in this.dgvTemplate_tree.Rows)
				{
					if (row.Cells["tree_Mbid00"].Value.ToString() == templateId.ToString())
					{
						this.dgvTemplate_tree.CurrentCell = this.dgvTemplate_tree["tree_Mbnrbz", row.Index];
						this.BindDrugTemplate(templateId.ToString());
						break;
					}
				}
			}
			catch (ServiceException ex)
			{
				// Service errors show their own message and detail. Any other exception shows its
				// message with the full exception text.
				MessageBoxX.Show(ex.ErrMsg, ex.ErrInfo, "处方模板另存", MessageBoxIconX.Error);
			}
			catch (Exception ex)
			{
				MessageBoxX.Show(ex.Message, ex.ToString(), "处方模板另存", MessageBoxIconX.Error);
			}
		}

		private void btnExit_Click(object sender, EventArgs e)
		{
			base.Close();
		}

		/// <summary>
		/// Sets the owner scope for new categories. "0" is personal, with symbys set to the user's
		/// employee number. "1" is department, with symbks set to the login department. "2" is
		/// hospital, with both ids 0. The category tree is then rebound for that scope.
		/// </summary>
		private void rbUser_CheckedChanged(object sender, EventArgs e)
		{
			if (this.rbUser.Checked)
			{
				this.mbgs00 = "0";
				this.symbys = int.Parse(CommonUIUtil.GetCurUserContext().getBm_ygbm00_ygbh00().ToString());
				this.symbks = 0;
				this.BindTvCategory();
			}
			else if (this.rbDept.Checked)
			{
				this.mbgs00 = "1";
				this.symbys = 0;
				this.symbks = int.Parse(CommonUIUtil.GetCurUserContext().getLoginBmbh00());
				this.BindTvCategory();
			}
			else if (this.rbHos.Checked)
			{
				this.mbgs00 = "2";
				this.symbys = 0;
				this.symbks = 0;
				this.BindTvCategory();
			}
			// In save mode (quoteOrSave 1), switching scope before saving clears the form for a
			// new template and leaves focus on the category tree, where the template will be
			// filed.
			if (this.quoteOrSave == 1 && !this.saved)
			{
				this.toolStripButton1_Click(null, null);
				this.txtMbmc00.Focus();
				this.tvCategory.Focus();
			}
			// The XDF controls show only for hospital scope and only when YS_SFQYXDFGN is "Y". The
			// parameter defaults to "N".
			if (this.rbHos.Checked && SystemUtil.GetSystemParameter("YS_SFQYXDFGN", "N") == "Y")
			{
				this.ckbXDF.Visible = true;
				this.lblXdfkc.Visible = true;
				this.txtXdfkc.Visible = true;
				return;
			}
			this.ckbXDF.Visible = false;
			this.lblXdfkc.Visible = false;
			this.txtXdfkc.Visible = false;
		}

		private void 新建分类ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			try
			{
				TreeNode treeNode = new TreeNode();
				treeNode.Text = "请输入";
				// Throws when no category is selected. The general handler below reports it. The
				// node is expanded first: expanding it later (selecting treeNode does) reloads its
				// children and would drop treeNode.
				this.tvCategory.SelectedNode.Expand();
				this.tvCategory.SelectedNode.Nodes.Add(treeNode);
				this.tvCategory.SelectedNode = treeNode;
				treeNode.BeginEdit();
			}
			catch (ServiceException ex)
			{
				MessageBoxX.Show(ex.ErrMsg, ex.ErrInfo, "处方模板管理", MessageBoxIconX.Error);
			}
			catch (Exception ex)
			{
				MessageBoxX.Show(ex.Message, ex.ToString(), "处方模板管理", MessageBoxIconX.Error);
			}
		}

		private void 修改分类ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			// The rename is stored when editing ends, in tvCategory_AfterLabelEdit.
			this.tvCategory.SelectedNode.BeginEdit();
		}

		private void 删除分类ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			try
			{
				// A node with a null Tag was never stored, so it cannot be deleted.
				if (this.tvCategory.SelectedNode == null || this.tvCategory.SelectedNode.Tag == null)
				{
					MessageBox.Show("请选择要删除的类别！", "处方模板管理", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				}
				else if (MessageBox.Show("您确定要删除该类别吗？", "处方模板管理", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.Yes)
				{
					// The delete call sends the id from the node's Name and the code from its Tag.
					// The node leaves the tree only if the call returns without throwing.
					Xt_yzmblbHandler.DeleteCategory(new Xt_yzmblbDTO
					{
						Mblbid = int.Parse(this.tvCategory.SelectedNode.Name),
						Mblbbh = this.tvCategory.SelectedNode.Tag.ToString()
					});
					this.tvCategory.SelectedNode.Remove();
				}
			}
			catch (ServiceException ex)
			{
				MessageBoxX.Show(ex.ErrMsg, ex.ErrInfo, "处方模板管理", MessageBoxIconX.Error);
			}
			catch (Exception ex)
			{
				MessageBoxX.Show(ex.Message, ex.ToString(), "处方模板管理", MessageBoxIconX.Error);
			}
		}

		private void 新建顶级分类ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			try
			{
				TreeNode treeNode = new TreeNode();
				treeNode.Text = "请输入";
				// A top-level node has Level 0, so AfterLabelEdit stores it with an empty parent
				// code.
				this.tvCategory.Nodes.Add(treeNode);
				this.tvCategory.SelectedNode = treeNode;
				treeNode.BeginEdit();
			}
			catch (ServiceException ex)
			{
				MessageBoxX.Show(ex.ErrMsg, ex.ErrInfo, "处方模板管理", MessageBoxIconX.Error);
			}
			catch (Exception ex)
			{
				MessageBoxX.Show(ex.Message, ex.ToString(), "处方模板管理", MessageBoxIconX.Error);
			}
		}

		private void tvCategory_AfterLabelEdit(object sender, NodeLabelEditEventArgs e)
		{
			try
			{
				// Label is null when the edit is cancelled or the text is unchanged. A new "请输入"
				// node left as it is therefore falls into the blank branch and is removed in
				// finally.
				if (e.Label != null && e.Label.Trim() != "")
				{
					if (e.Node.Tag == null)
					{
						Xt_yzmblbDTO xt_yzmblbDTO = new Xt_yzmblbDTO();
						if (e.Node.Level == 0)
						{
							// Top-level categories get an empty parent code. Child categories take
							// their parent's code from the parent node's Tag.
							xt_yzmblbDTO.Mblbbh = "";
						}
						else
						{
							xt_yzmblbDTO.Mblbbh = e.Node.Parent.Tag.ToString();
						}
						xt_yzmblbDTO.Symbys = this.symbys;
						xt_yzmblbDTO.Symbks = this.symbks;
						xt_yzmblbDTO.Mbgs00 = this.mbgs00.ToString();
						xt_yzmblbDTO.Mblbmc = e.Label;
						xt_yzmblbDTO.Cjrq00 = DateTime.Now.ToString("yyyyMMdd");
						xt_yzmblbDTO.Cjsj00 = DateTime.Now.ToString("HH:mm:ss");
						xt_yzmblbDTO.Czy000 = int.Parse(CommonUIUtil.GetCurUserContext().getBm_ygbm00_ygbh00().ToString());
						// The returned DTO carries the code and id the service assigned. These are
						// written to the node, and that marks it as stored.
						xt_yzmblbDTO = Xt_yzmblbHandler.AddCategory(xt_yzmblbDTO);
						e.Node.Tag = xt_yzmblbDTO.Mblbbh;
						e.Node.Name = xt_yzmblbDTO.Mblbid.ToString();
						this.BindDgvTemplate();
					}
					else
					{
						// The edit stays cancelled until the update succeeds, so a failed rename
						// keeps the saved name on screen.
						e.CancelEdit = true;
						Xt_yzmblbDTO xt_yzmblbDTO = new Xt_yzmblbDTO();
						xt_yzmblbDTO.Mblbid = int.Parse(e.Node.Name);
						xt_yzmblbDTO.Mblbmc = e.Label;
						xt_yzmblbDTO.Cjrq00 = DateTime.Now.ToString("yyyyMMdd");
						xt_yzmblbDTO.Cjsj00 = DateTime.Now.ToString("HH:mm:ss");
						xt_yzmblbDTO.Czy000 = int.Parse(CommonUIUtil.GetCurUserContext().getBm_ygbm00_ygbh00().ToString());
						Xt_yzmblbHandler.UpdateCategory(xt_yzmblbDTO);
						e.CancelEdit = false;
					}
				}
				else
				{
					// A blank name is cancelled: the category keeps its name on screen too.
					e.CancelEdit = true;
				}
			}
			catch (ServiceException ex)
			{
				MessageBoxX.Show(ex.ErrMsg, ex.ErrInfo, "处方模板管理", MessageBoxIconX.Error);
			}
			catch (Exception ex)
			{
				MessageBoxX.Show(ex.Message, ex.ToString(), "处方模板管理", MessageBoxIconX.Error);
			}
			finally
			{
				// Any node still without a Tag is removed here: a blank or unchanged new node, or
				// one whose AddCategory call threw. This keeps unsaved categories out of the tree.
				if (e.Node.Tag == null)
				{
					e.Node.Remove();
				}
			}
		}

		/// <summary>
		/// Resets the form for a new template. Clearing CurrentCell is what makes btnSave_Click
		/// create a new header instead of adding lines to a selected one.
		/// </summary>
		private void toolStripButton1_Click(object sender, EventArgs e)
		{
			this.dgvTemplate_tree.CurrentCell = null;
			this.txtMbmc00.Clear();
			this.txtPysm00.Clear();
			this.txtWbsm00.Clear();
			this.cbYxbz00.SelectedValue = "1";
			this.txtBz0000.Clear();
			this.txtTs.Clear();
			this.txtZf.Clear();
			this.btnAdd.Enabled = false;
			this.panTemplate.Visible = true;
			// Binds the detail grid with id -1, so it shows no template's lines.
			this.BindDrugTemplate("-1");
			this.txtMbmc00.Focus();
		}

		/// <summary>
		/// Creates the template header in the selected category and stores the new id in
		/// txtMbmc00.Tag for btnSave_Click. It needs a selected category node, because its Name
		/// supplies Mblbid. It returns true every time it returns at all, and errors reach the
		/// caller as exceptions.
		/// </summary>
		private bool SaveYzmb()
		{
			Xt_yzmb00DTO xt_yzmb00DTO = new Xt_yzmb00DTO();
			xt_yzmb00DTO.Mbmc00 = this.txtMbmc00.Text;
			xt_yzmb00DTO.Pysm00 = this.txtPysm00.Text;
			// The pinyin and wubi codes are cut to their first 10 characters.
			if (xt_yzmb00DTO.Pysm00.Length > 10)
			{
				xt_yzmb00DTO.Pysm00 = xt_yzmb00DTO.Pysm00.Substring(0, 10);
			}
			xt_yzmb00DTO.Wbsm00 = this.txtWbsm00.Text;
			if (xt_yzmb00DTO.Wbsm00.Length > 10)
			{
				xt_yzmb00DTO.Wbsm00 = xt_yzmb00DTO.Wbsm00.Substring(0, 10);
			}
			xt_yzmb00DTO.Yxbz00 = this.cbYxbz00.SelectedValue.ToString();
			xt_yzmb00DTO.Bz0000 = this.txtBz0000.Text;
			xt_yzmb00DTO.Czy000 = int.Parse(CommonUIUtil.GetCurUserContext().getBm_ygbm00_ygbh00().ToString());
			xt_yzmb00DTO.Mbnrbz = "000";
			xt_yzmb00DTO.Mblbid = int.Parse(this.tvCategory.SelectedNode.Name);
			// The new template goes after the others in its category. For example, a highest
			// Plxh00 of 7 gives 8.
			xt_yzmb00DTO.Plxh00 = Convert.ToInt32(Xt_yzmb00Handler.GetMaxPlxh00(xt_yzmb00DTO.Mblbid.Value.ToString())) + 1;
			xt_yzmb00DTO.Cjrq00 = DateTime.Now.ToString("yyyyMMdd");
			xt_yzmb00DTO.Cjsj00 = DateTime.Now.ToString("HH:mm:ss");
			xt_yzmb00DTO = Xt_yzmb00Handler.AddTemplate(xt_yzmb00DTO);
			this.txtMbmc00.Tag = xt_yzmb00DTO.Mbid00;
			return true;
		}

		/// <summary>
		/// Each change to the name regenerates both lookup codes, replacing anything typed into
		/// those boxes by hand.
		/// </summary>
		private void txtMbmc00_TextChanged(object sender, EventArgs e)
		{
			this.txtPysm00.Text = Chinese.GetPYSM(this.txtMbmc00.Text);
			this.txtWbsm00.Text = Chinese.GetWBSM(this.txtMbmc00.Text);
		}
	}
}
